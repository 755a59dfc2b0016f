using System;

/// <summary>
/// Number and name of a choice in a list box or combo box (channels and the fixed choices before them).
/// </summary>
public sealed class OptionItem : IComparable
{
    private static readonly OptionItem selected = new OptionItem(SignalItem.EmptyId(), Localizer.GetTextByCode(1824));

    private static readonly OptionItem none = new OptionItem(SignalItem.GetNoneIndex(), Localizer.GetTextByCode(1824));

    private static readonly OptionItem standard = new OptionItem(ChannelItem.GetDefaultId(), Localizer.GetTextByCode(3609));

    private int id;

    private string name;

    public OptionItem(int id, string name)
    {
        this.id = id;
        this.name = name;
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

    /// <summary>
    /// The selected (current) channel, first in the member lists.
    /// </summary>
    public static OptionItem SelectedOption()
    {
        return selected;
    }

    public static OptionItem Empty()
    {
        return SelectedOption();
    }

    public static OptionItem None()
    {
        return SelectedOption();
    }

    /// <summary>
    /// No channel.
    /// </summary>
    public static OptionItem NoneOption()
    {
        return none;
    }

    public static OptionItem CreateNone()
    {
        return NoneOption();
    }

    public static OptionItem czd()
    {
        return NoneOption();
    }

    /// <summary>
    /// The default choice.
    /// </summary>
    public static OptionItem DefaultOption()
    {
        return standard;
    }

    public static OptionItem Default()
    {
        return DefaultOption();
    }

    public static OptionItem CreateDefault()
    {
        return DefaultOption();
    }

    public override bool Equals(object obj)
    {
        OptionItem other = obj as OptionItem;
        if (other == null)
        {
            return false;
        }
        return this.ID == other.ID && this.Name == other.Name;
    }

    /// <summary>
    /// Channel lists are sorted by number.
    /// </summary>
    public int CompareTo(object obj)
    {
        OptionItem other = obj as OptionItem;
        if (other == null)
        {
            return 1;
        }
        return this.ID.CompareTo(other.ID);
    }

    public override int GetHashCode()
    {
        return this.ID.GetHashCode();
    }

    public override string ToString()
    {
        return this.Name;
    }
}
