/*
 * Holds a page's priority, title, capacity, offset and label behind paired get and set methods,
 * and orders records by comparing their titles, so a sorted list of them runs in title order.
 */
using System;

public sealed class PageRecord : IComparable
{
    private int priority;

    private string title;

    private int capacity;

    private int offset;

    private string label;

    /// <summary>
    /// A new record starts with capacity 1000, offset 0 and a fixed label; priority stays 0 and
    /// title stays null until set.
    /// </summary>
    public PageRecord()
    {
        this.Capacity(1000);
        this.Offset(0);
        this.Label(ObfuscatedStrings.ResolveString(-162132902));
    }

    public int Priority()
    {
        return this.priority;
    }

    public void Priority(int value)
    {
        this.priority = value;
    }

    public string Title()
    {
        return this.title;
    }

    public void Title(string value)
    {
        this.title = value;
    }

    public int Capacity()
    {
        return this.capacity;
    }

    public void Capacity(int value)
    {
        this.capacity = value;
    }

    public int Offset()
    {
        return this.offset;
    }

    public void Offset(int value)
    {
        this.offset = value;
    }

    public string Label()
    {
        return this.label;
    }

    public void Label(string value)
    {
        this.label = value;
    }

    public int CompareTo(object obj)
    {
        PageRecord other = obj as PageRecord;
        // Anything that is not a PageRecord, null included, ranks below this record, because 1 is
        // returned.
        if (other == null)
        {
            return 1;
        }
        return this.Title().CompareTo(other.Title());
    }
}
