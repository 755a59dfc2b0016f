using System;

/// <summary>
/// Five-tone auto reply: number, name, priority, weight (ms) and whether it is on.
/// </summary>
public sealed class RankedEntry : IComparable
{
    private int code;

    private string label;

    private int priority;

    private int weight;

    private bool enabled;

    public int GetCode()
    {
        return this.code;
    }

    public void SetCode(int value)
    {
        this.code = value;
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

    public int GetWeight()
    {
        return this.weight;
    }

    public void SetWeight(int value)
    {
        this.weight = value;
    }

    public bool GetEnabled()
    {
        return this.enabled;
    }

    public void SetEnabled(bool value)
    {
        this.enabled = value;
    }

    public int CompareTo(object obj)
    {
        RankedEntry other = obj as RankedEntry;
        if (other != null)
        {
            return this.GetLabel().CompareTo(other.GetLabel());
        }
        return 1;
    }
}
