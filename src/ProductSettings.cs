/// <summary>
/// Holds a label, two flags, an array of PayloadHolder entries and two indexes, each exposed
/// through a plain getter and setter with no checks, so the array is stored and returned as the
/// same reference. Both indexes start at -1 until set, and GetDefaultResult returns the default
/// ItemKind.
/// </summary>
internal sealed class ProductSettings : HeaderInfo
{
    private string label;
    private bool active;
    private bool flagged;
    private PayloadHolder[] entries;
    /// <summary>
    /// -1 stands for an index that has not been set; nothing here checks either index against the
    /// length of entries.
    /// </summary>
    private int index = -1;
    private int secondaryIndex = -1;

    public ProductSettings()
    {
    }

    public string GetLabel()
    {
        return label;
    }

    public void SetLabel(string value)
    {
        label = value;
    }

    public bool GetActive()
    {
        return active;
    }

    public void SetActive(bool value)
    {
        active = value;
    }

    public bool GetFlagged()
    {
        return flagged;
    }

    public void SetFlagged(bool value)
    {
        flagged = value;
    }

    public PayloadHolder[] GetEntries()
    {
        return entries;
    }

    public void SetEntries(PayloadHolder[] value)
    {
        entries = value;
    }

    public int GetIndex()
    {
        return index;
    }

    public void SetIndex(int value)
    {
        index = value;
    }

    public int GetSecondaryIndex()
    {
        return secondaryIndex;
    }

    public void SetSecondaryIndex(int value)
    {
        secondaryIndex = value;
    }

    public override ItemKind GetDefaultResult()
    {
        return default(ItemKind);
    }
}
