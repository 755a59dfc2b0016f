using System;
using System.Collections.Generic;

/// <summary>
/// Scan list: number, name, member channels (the first is the selected channel) and its settings:
/// priority channels 1 and 2, hang time (ms), talkback, revert channel, designated TX channel,
/// skip and priority mode.
/// </summary>
public sealed class ChannelItem : IComparable
{
    private int id;

    private string name;

    private List<int> members = new List<int>();

    private NumberedItemCollection3 owner;

    private int priorityChannel1;

    private int priorityChannel2;

    private int hangTime;

    private bool talkBack;

    private int revertChannel;

    private int txChannel;

    private bool skipEnabled;

    private int mode;

    /// <summary>
    /// A new scan list holds only its first member, the place of the selected channel.
    /// </summary>
    public ChannelItem()
    {
        this.members.Add(SignalItem.GetEmptyIndex());
    }

    #region Numbers that stand for "no scan list"

    public static int GetNoneValue()
    {
        return 255;
    }

    public static int GetDefaultId()
    {
        return GetNoneValue();
    }

    public static int GetEmptyId()
    {
        return GetNoneValue();
    }

    public static int NoneId()
    {
        return GetNoneValue();
    }

    public static int czr()
    {
        return GetNoneValue();
    }

    public static int GetNewId()
    {
        return GetNoneValue();
    }

    #endregion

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

    public void SetOwner(NumberedItemCollection3 value)
    {
        this.owner = value;
    }

    /// <summary>
    /// The list that holds this scan list; it tells how many members one scan list may have.
    /// </summary>
    public NumberedItemCollection3 GetLimits()
    {
        return this.owner;
    }

    #region Members

    public int this[int index]
    {
        get { return this.members[index]; }
        set { this.members[index] = value; }
    }

    public int GetCount()
    {
        return this.members.Count;
    }

    public int MemberCount()
    {
        return this.GetCount();
    }

    public int GetChannelCount()
    {
        return this.GetCount();
    }

    /// <summary>
    /// Adds a channel that the list does not hold yet.
    /// </summary>
    public void AddMember(int channel)
    {
        if (!this.members.Contains(channel))
        {
            this.members.Add(channel);
        }
    }

    public void AddChannel(int channel)
    {
        this.AddMember(channel);
    }

    public bool Contains(int channel)
    {
        return this.members.Contains(channel);
    }

    public bool Remove(int channel)
    {
        return this.members.Remove(channel);
    }

    public void ClearMembers()
    {
        this.members.Clear();
    }

    #endregion

    #region Priority channel 1

    public int GetPriorityChannel1()
    {
        return this.priorityChannel1;
    }

    public void SetPriorityChannel1(int value)
    {
        this.priorityChannel1 = value;
    }

    public void SetPriorityChannel(int value)
    {
        this.SetPriorityChannel1(value);
    }

    public int GetStartValue()
    {
        return this.GetPriorityChannel1();
    }

    public int GetPrimaryMember()
    {
        return this.GetPriorityChannel1();
    }

    public void SetPrimaryMember(int value)
    {
        this.SetPriorityChannel1(value);
    }

    public int GetPrimaryId()
    {
        return this.GetPriorityChannel1();
    }

    public void SetPrimaryId(int value)
    {
        this.SetPriorityChannel1(value);
    }

    #endregion

    #region Priority channel 2

    public int GetPriorityChannel2()
    {
        return this.priorityChannel2;
    }

    public void SetPriorityChannel2(int value)
    {
        this.priorityChannel2 = value;
    }

    public void SetScanMode(int value)
    {
        this.SetPriorityChannel2(value);
    }

    public int GetEndValue()
    {
        return this.GetPriorityChannel2();
    }

    public int GetSecondaryMember()
    {
        return this.GetPriorityChannel2();
    }

    public void SetSecondaryMember(int value)
    {
        this.SetPriorityChannel2(value);
    }

    public int GetSecondaryId()
    {
        return this.GetPriorityChannel2();
    }

    public void SetSecondaryId(int value)
    {
        this.SetPriorityChannel2(value);
    }

    #endregion

    #region Hang time (ms)

    public int GetHangTime()
    {
        return this.hangTime;
    }

    public void SetHangTime(int value)
    {
        this.hangTime = value;
    }

    public int GetInterval()
    {
        return this.GetHangTime();
    }

    public int GetDelay()
    {
        return this.GetHangTime();
    }

    public void SetDelay(int value)
    {
        this.SetHangTime(value);
    }

    public int GetTracing()
    {
        return this.GetHangTime();
    }

    public void SetTracing(int value)
    {
        this.SetHangTime(value);
    }

    #endregion

    #region Talkback

    public bool GetTalkBack()
    {
        return this.talkBack;
    }

    public void SetTalkBack(bool value)
    {
        this.talkBack = value;
    }

    public void SetTalkback(bool value)
    {
        this.SetTalkBack(value);
    }

    public bool IsEnabled()
    {
        return this.GetTalkBack();
    }

    public bool GetEncryption()
    {
        return this.GetTalkBack();
    }

    public void SetEncryption(bool value)
    {
        this.SetTalkBack(value);
    }

    #endregion

    #region Revert channel

    public int GetRevertChannel()
    {
        return this.revertChannel;
    }

    public void SetRevertChannel(int value)
    {
        this.revertChannel = value;
    }

    public int GetStep()
    {
        return this.GetRevertChannel();
    }

    public int GetThrottling()
    {
        return this.GetRevertChannel();
    }

    public void SetThrottling(int value)
    {
        this.SetRevertChannel(value);
    }

    public int GetOption()
    {
        return this.GetRevertChannel();
    }

    public void SetOption(int value)
    {
        this.SetRevertChannel(value);
    }

    #endregion

    public int GetTxChannel()
    {
        return this.txChannel;
    }

    public void SetTxChannel(int value)
    {
        this.txChannel = value;
    }

    public bool GetSkipEnabled()
    {
        return this.skipEnabled;
    }

    public void SetSkipEnabled(bool value)
    {
        this.skipEnabled = value;
    }

    public bool GetCompression()
    {
        return this.GetSkipEnabled();
    }

    public void SetCompression(bool value)
    {
        this.SetSkipEnabled(value);
    }

    public int GetMode()
    {
        return this.mode;
    }

    public void SetMode(int value)
    {
        this.mode = value;
    }

    public int GetPriorityMode()
    {
        return this.GetMode();
    }

    public void SetPriorityMode(int value)
    {
        this.SetMode(value);
    }

    public int CompareTo(object obj)
    {
        ChannelItem other = obj as ChannelItem;
        if (other != null)
        {
            return this.Name.CompareTo(other.Name);
        }
        return 1;
    }
}
