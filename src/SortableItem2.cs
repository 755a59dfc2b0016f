using System;

/// <summary>
/// Five-tone property: number, name, settings, five ranges and a bit mask.
/// </summary>
public sealed class SortableItem2 : IComparable
{
    private int number;

    private string label;

    private ItemDetail detail;

    private FrequencyRange[] slots;

    private int priority;

    public SortableItem2()
    {
        this.detail = new ItemDetail();
        this.slots = new FrequencyRange[5];
        for (int i = 0; i < this.slots.Length; i++)
        {
            this.slots[i] = new FrequencyRange();
        }
    }

    public int Number()
    {
        return this.number;
    }

    public void Number(int value)
    {
        this.number = value;
    }

    public string Label()
    {
        return this.label;
    }

    public void Label(string value)
    {
        this.label = value;
    }

    public ItemDetail Detail()
    {
        return this.detail;
    }

    public FrequencyRange[] Slots()
    {
        return this.slots;
    }

    public int Priority()
    {
        return this.priority;
    }

    public void Priority(int value)
    {
        this.priority = value;
    }

    public int CompareTo(object obj)
    {
        SortableItem2 other = obj as SortableItem2;
        if (other != null)
        {
            return this.Label().CompareTo(other.Label());
        }
        return 1;
    }
}
