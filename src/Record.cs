using System;

/// <summary>
/// DTMF decode entry: number, title, code text, bit mask and its settings.
/// </summary>
public sealed class Record : IComparable
{
    private int id;

    private string title;

    private string label;

    private int priority;

    private OptionSet owner;

    public Record()
    {
        this.owner = new OptionSet();
    }

    public int GetId()
    {
        return this.id;
    }

    public void SetId(int value)
    {
        this.id = value;
    }

    public string GetTitle()
    {
        return this.title;
    }

    public void SetTitle(string value)
    {
        this.title = value;
    }

    public string GetLabel()
    {
        return this.label;
    }

    public void SetLabel(string value)
    {
        this.label = value;
    }

    public int GetPriority()
    {
        return this.priority;
    }

    public void SetPriority(int value)
    {
        this.priority = value;
    }

    public OptionSet GetOwner()
    {
        return this.owner;
    }

    public int CompareTo(object obj)
    {
        Record other = obj as Record;
        if (other != null)
        {
            return this.GetTitle().CompareTo(other.GetTitle());
        }
        return 1;
    }
}
