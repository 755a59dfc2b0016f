/// <summary>
/// Carries a target payload holder, a label and an enabled flag, each behind paired get and set
/// methods, and reports ItemKind.Record through the Kind property it overrides from HeaderInfo.
/// </summary>
internal sealed class RecordState : HeaderInfo
{
    private PayloadHolder target;

    private string label;

    private bool enabled;

    public PayloadHolder Target()
    {
        return this.target;
    }

    public void Target(PayloadHolder value)
    {
        this.target = value;
    }

    public string Label()
    {
        return this.label;
    }

    public void Label(string value)
    {
        this.label = value;
    }

    public bool Enabled()
    {
        return this.enabled;
    }

    public void Enabled(bool value)
    {
        this.enabled = value;
    }

    public override ItemKind Kind
    {
        get
        {
            return ItemKind.Record;
        }
    }
}
