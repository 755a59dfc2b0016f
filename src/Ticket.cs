/*
 * Holds a ticket's priority, title and label, and sorts tickets by label alone.
 */
using System;

public sealed class Ticket : IComparable
{
    private int priority;
    private string title;
    private string label;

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

    public string Label()
    {
        return this.label;
    }

    public void Label(string value)
    {
        this.label = value;
    }

    /// <summary>
    /// The call is made on this label, so it must be non-null; a null label on the other ticket
    /// sorts it first.
    /// </summary>
    public int CompareTo(object obj)
    {
        return obj is Ticket ticket ? this.Label().CompareTo(ticket.Label()) : 1;
    }
}
