using System;

/// <summary>
/// Channel: number, name and its position in its zone; the numbers that stand for the selected
/// channel and for no channel.
/// </summary>
public sealed class SignalItem : ICloneable
{
    private int id;

    private string name;

    private int slotIndex;

    #region Numbers that stand for the selected channel and for no channel

    public static int GetNoneId()
    {
        return 255;
    }

    public static int GetNoneIndex()
    {
        return GetNoneId();
    }

    public static int UnsetId()
    {
        return GetNoneId();
    }

    public static int GetDefaultId()
    {
        return GetNoneId();
    }

    public static int DefaultId()
    {
        return GetDefaultId();
    }

    public static int EmptyId()
    {
        return GetDefaultId();
    }

    public static int GetEmptyIndex()
    {
        return GetDefaultId();
    }

    public static int GetDefaultWeight()
    {
        return GetDefaultId();
    }

    #endregion

    public int ID
    {
        get { return this.id; }
        set { this.id = value; }
    }

    public int GetId()
    {
        return this.id;
    }

    public void SetId(int value)
    {
        this.id = value;
    }

    public string Name
    {
        get { return this.name; }
        set { this.name = value; }
    }

    public string GetName()
    {
        return this.name;
    }

    public void SetName(string value)
    {
        this.name = value;
    }

    /// <summary>
    /// Position of the channel in its zone (from 1).
    /// </summary>
    public int GetSlotIndex()
    {
        return this.slotIndex;
    }

    public void SetSlotIndex(int value)
    {
        this.slotIndex = value;
    }

    public object Clone()
    {
        SignalItem copy = new SignalItem();
        copy.id = this.id;
        copy.name = this.name;
        copy.slotIndex = this.slotIndex;
        return copy;
    }
}
