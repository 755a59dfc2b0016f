using System;

/// <summary>
/// DTMF auto reply: number, name, order, duration (ms) and whether it is on.
/// </summary>
public sealed class LabeledItem : IComparable
{
    private int rank;

    private string label;

    private int order;

    private int duration;

    private bool enabled;

    public int GetRank()
    {
        return this.rank;
    }

    public void SetRank(int value)
    {
        this.rank = value;
    }

    public string Label()
    {
        return this.label;
    }

    public void SetLabel(string value)
    {
        this.label = value;
    }

    public int Order()
    {
        return this.order;
    }

    public void SetOrder(int value)
    {
        this.order = value;
    }

    public int GetInterval()
    {
        return this.duration;
    }

    public void SetDuration(int value)
    {
        this.duration = value;
    }

    public bool IsEnabled()
    {
        return this.enabled;
    }

    public void SetEnabled(bool value)
    {
        this.enabled = value;
    }

    public int CompareTo(object obj)
    {
        LabeledItem other = obj as LabeledItem;
        if (other != null)
        {
            return this.Label().CompareTo(other.Label());
        }
        return 1;
    }
}
