using System;

/// <summary>
/// Two-tone property: number, name and its five ranges.
/// </summary>
public sealed class ItemGroup : IComparable
{
    private int id;

    private string name;

    private FrequencyRange[] items;

    public ItemGroup()
    {
        this.items = new FrequencyRange[5];
        for (int i = 0; i < this.items.Length; i++)
        {
            this.items[i] = new FrequencyRange();
        }
    }

    public int GetId()
    {
        return this.id;
    }

    public void SetId(int value)
    {
        this.id = value;
    }

    public string GetName()
    {
        return this.name;
    }

    public void SetName(string value)
    {
        this.name = value;
    }

    public FrequencyRange[] GetItems()
    {
        return this.items;
    }

    public int CompareTo(object obj)
    {
        ItemGroup other = obj as ItemGroup;
        if (other != null)
        {
            return this.GetName().CompareTo(other.GetName());
        }
        return 1;
    }
}
