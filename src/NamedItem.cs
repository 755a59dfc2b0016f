/// <summary>
/// Number, name and active flag of a zone, as a grid row shows them.
/// </summary>
public sealed class NamedItem
{
    private int id;

    private string name;

    private bool active;

    public NamedItem(int id, string name, bool active)
    {
        this.id = id;
        this.name = name;
        this.active = active;
    }

    public int ID
    {
        get { return this.id; }
        set { this.id = value; }
    }

    public string Name
    {
        get { return this.name; }
        set { this.name = value; }
    }

    public bool Active
    {
        get { return this.active; }
        set { this.active = value; }
    }
}
