/*
 * Keeps a device's list of signal groups (Slot objects), each holding signal items, within limits
 * read live from the factory's data. CreateNewGroup only builds a Slot with a free position and an
 * unused label; the caller then passes it to Add or AddInternal. AddInternal checks the limits
 * again, settles position, active flag and label, sets the parent and stores the group. The query
 * methods walk every group and then every item to build OptionItem lists or yes/no answers, each
 * with its own filter on item type and flags. Groups are identified by their stored position and
 * by their label, not by their place in the list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BFDX.DP015P2.BaseClass.Datas;

/// <summary>
/// 分组列表
/// </summary>
public sealed class SignalGroupCollection : CollectionBase
{
    /// <summary>
    /// Set once in the constructor, which rejects null. Every limit below is read again through
    /// GetData on each call, so the limits follow the current data rather than a snapshot.
    /// </summary>
    private ControlFactory _factory;
    /// <summary>
    /// Used as a numeric format string for new group labels in CreateNewGroup.
    /// </summary>
    private string _groupName;
    /// <summary>
    /// Also returned by GetNameFormat, so the group code serves as the member name format.
    /// </summary>
    private string _groupCode;

    /// <summary>
    /// 构造方法
    /// </summary>
    /// <param name="factory">装置</param>
    /// <param name="groupName">分组名称格式</param>
    /// <param name="groupCode">分组代码</param>
    internal SignalGroupCollection(ControlFactory factory, string groupName, string groupCode)
    {
        // A null factory makes the constructor throw, so no instance exists without one.
        if (factory != null)
        {
            this._factory = factory;
        }
        else
        {
            throw new ArgumentNullException(ObfuscatedStrings.ResolveString(-162130845),
                ObfuscatedStrings.ResolveString(-162130855));
        }
        // Name and code are stored as given, with no null or format check.
        this.SetGroupName(groupName);
        this.SetGroupCode(groupCode);
    }

    /// <summary>
    /// 支持的分组数量
    /// </summary>
    /// <returns>支持的分组数量</returns>
    public int GetMaxGroups()
    {
        if (this._factory != null)
        {
            // If the factory is missing, this falls back to 0, which makes CanAddGroup false for
            // every count.
            return this._factory.GetData().GetMaxZones();
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// 支持的分组成员数量
    /// </summary>
    /// <returns>支持的分组成员数量</returns>
    public int GetMaxMembers()
    {
        if (this._factory != null)
        {
            // The same limit is used by HasRoomForMembers to cap how many groups may be active.
            return this._factory.GetData().GetActiveZoneLimit();
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// 支持的信号数量
    /// </summary>
    /// <returns>支持的信号数量</returns>
    public int GetMaxSignals()
    {
        if (this._factory != null)
        {
            return this._factory.GetData().GetMaxChannels();
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// 支持的级别数量
    /// </summary>
    /// <returns>支持的级别数量</returns>
    public int GetMaxRanks()
    {
        if (this._factory != null)
        {
            // The rank limit is the length of the data's parameter list, not a separate setting.
            return this._factory.GetData().ParameterListCount;
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// 分组名称格式
    /// </summary>
    /// <returns></returns>
    public string GetGroupName()
    {
        return this._groupName;
    }

    private void SetGroupName(string value)
    {
        this._groupName = value;
    }

    /// <summary>
    /// 分组代码
    /// </summary>
    /// <returns></returns>
    public string GetGroupCode()
    {
        return this._groupCode;
    }

    private void SetGroupCode(string value)
    {
        this._groupCode = value;
    }

    /// <summary>
    /// 成员名称格式（GetGroupCode）
    /// </summary>
    /// <returns></returns>
    public string GetNameFormat()
    {
        return this.GetGroupCode();
    }

    /// <summary>
    /// 获取数据来源范围
    /// </summary>
    /// <returns></returns>
    public IntRange GetSourceEntry()
    {
        // The checks run left to right, so a null at any link yields an empty range instead of an
        // exception.
        if (this._factory == null ||
            this._factory.GetData() == null ||
            this._factory.GetData().GetDeviceProfile() == null)
        {
            return IntRange.GetEmptyRange();
        }
        return this._factory.GetData().GetDeviceProfile().hdn();
    }

    /// <summary>
    /// 获取分组
    /// </summary>
    /// <param name="label">分组名称</param>
    /// <returns>分组对象</returns>
    public Slot this[string label]
    {
        get
        {
            // Matches the label exactly and returns null when no group carries it.
            return this.FindByLabel(label);
        }
    }

    /// <summary>
    /// 获取分组
    /// </summary>
    /// <param name="index">分组序号</param>
    /// <returns>分组对象</returns>
    public Slot GetGroup(int index)
    {
        // The index is matched against each group's stored position, not its offset in the list,
        // so GetGroup(0) is the group at position 0 wherever it sits.
        return this.FindByPosition(index);
    }

    /// <summary>
    /// 是否可以增加分组
    /// </summary>
    /// <returns></returns>
    public bool CanAddGroup()
    {
        // For example, with a limit of 16, a list of 15 groups returns true and a list of 16
        // returns false.
        return this.Count < this.GetMaxGroups();
    }

    // The project tree's names: whether a zone can be added, a new zone, and adding it.
    public bool gzd() { return this.CanAddGroup(); }
    /// <summary>
    /// Returns a new group or null, but does not add it; ahx must be called to store it.
    /// </summary>
    public Slot gze() { return this.CreateNewGroup(); }
    public bool ahx(Slot state) { return this.Add(state); }

    /// <summary>
    /// 是否可以增加信号
    /// </summary>
    /// <returns></returns>
    public bool CanAddSignals()
    {
        // Totals the items over all groups; for example, groups with 3 and 4 items against a limit
        // of 8 give 7 < 8, which is true.
        int count = 0;
        foreach (Slot item in this)
        {
            count += item.GetItems().Count;
        }
        return count < this.GetMaxSignals();
    }

    /// <summary>
    /// 是否可以增加信号（CanAddSignals）
    /// </summary>
    /// <returns></returns>
    public bool gzj()
    {
        return this.CanAddSignals();
    }

    /// <summary>
    /// 添加一个新分组
    /// </summary>
    /// <returns></returns>
    public Slot CreateNewGroup()
    {
        // When the group limit is reached this returns null, and in no case is the group added to
        // the list.
        if (this.CanAddGroup())
        {
            Slot group = new Slot();
            // Takes the lowest position not yet used, so labels follow positions rather than the
            // list count.
            group.SetPosition(this.NextFreeIndex());
            // Labels are one-based: with a format such as "Group 00", position 2 gives "Group 03".
            string label = (group.GetPosition() + 1).ToString(this.GetGroupName());
            // A user may already have given another group this label, so a clash is resolved by
            // MakeUniqueName.
            if (this.ContainsGroupName(label))
            {
                group.SetLabel(this.MakeUniqueName(label));
            }
            else
            {
                group.SetLabel(label);
            }
            return group;
        }
        return null;
    }

    /// <summary>
    /// 获取未使用的分组序号
    /// </summary>
    /// <returns>分组序号</returns>
    public int NextFreeIndex()
    {
        // Scans positions from 0 upward and returns the first one not in use. When every position
        // below GetMaxGroups is taken, it falls back to 0.
        for (int i = 0; i < this.GetMaxGroups(); i++)
        {
            if (!this.HasIndex(i))
            {
                return i;
            }
        }
        return 0;
    }

    /// <summary>
    /// 生成不重复的分组名称
    /// </summary>
    /// <param name="name">分组名称</param>
    /// <returns></returns>
    public string MakeUniqueName(string name)
    {
        // Tries suffix numbers 1, 2, 3 and so on, and returns the first label no group uses; the
        // loop ends because the list is finite.
        int number = 1;
        while (true)
        {
            string suffix = ObfuscatedStrings.ResolveString(-162132990) + number.ToString();
            // The name is shortened to SharedServices.defaultRetryCount minus the suffix length,
            // so the label with its suffix stays within that length budget; as the number gains
            // digits, the name loses characters.
            string label = Localizer.ShortenText(name, SharedServices.defaultRetryCount - suffix.Length) + suffix;
            if (!this.ContainsGroupName(label))
            {
                return label;
            }
            number++;
        }
    }

    /// <summary>
    /// 增加分组
    /// </summary>
    /// <param name="value">分组</param>
    /// <returns></returns>
    public bool Contains(object value)
    {
        // A value that is not a Slot gives false; a Slot goes to Add, and Add's result is
        // returned.
        Slot group = value as Slot;
        if (group == null)
        {
            return false;
        }
        return this.Add(group);
    }

    /// <summary>
    /// 增加分组
    /// </summary>
    /// <param name="state">分组</param>
    /// <returns></returns>
    public bool Add(Slot state)
    {
        // Passing false means the group's active flag is always recomputed from HasRoomForMembers.
        return this.AddInternal(state, false);
    }

    /// <summary>
    /// 增加分组
    /// </summary>
    /// <param name="state">分组</param>
    /// <param name="keepActive">保留启用状态</param>
    /// <returns></returns>
    public bool AddInternal(Slot state, bool keepActive)
    {
        if (state == null)
        {
            return false;
        }
        // A group this list already owns counts as a success and is left unchanged, so it is not
        // stored twice.
        if ((object)state.GetParent() == (object)this)
        {
            return true;
        }
        // The limit is checked only after the ownership test, so re-adding an owned group succeeds
        // even when the list is full.
        if (!this.CanAddGroup())
        {
            return false;
        }
        state.Detach();
        // Positions must stay unique in the list, because HasIndex, FindByPosition and the labels
        // rely on them; a clash moves the group to the lowest free position.
        if (this.HasIndex(state.GetPosition()))
        {
            state.SetPosition(this.NextFreeIndex());
        }
        if (!keepActive)
        {
            state.SetIsActive(this.HasRoomForMembers());
        }
        // An empty label, or one already used here, is replaced. An empty label becomes the bare
        // suffix, since nothing is left to shorten.
        if (string.IsNullOrEmpty(state.GetLabel()) || this.ContainsGroupName(state.GetLabel()))
        {
            state.SetLabel(this.MakeUniqueName(state.GetLabel()));
        }
        // The parent is set before the items are re-added, so cbh runs on a group that is already
        // parented.
        state.SetParent(this);
        if (state.GetItems().Count > 0)
        {
            // The items are moved into a clone, the group is stored, and then a fresh clone of
            // each item is put back through cbh. The group therefore gets new item objects, added
            // one by one while it is already in InnerList, rather than keeping the originals.
            Slot copy = state.Clone() as Slot;
            state.GetItems().Clear();
            this.InnerList.Add(state);
            foreach (SignalItem item in copy.GetItems())
            {
                state.GetItems().cbh(item.Clone());
            }
            // Emptying the temporary copy leaves it holding nothing once the items are back in the
            // group.
            copy.GetItems().Clear();
        }
        else
        {
            this.InnerList.Add(state);
        }
        return true;
    }

    /// <summary>
    /// 启用分组数量是否未达上限
    /// </summary>
    /// <returns></returns>
    public bool HasRoomForMembers()
    {
        // The active-group cap applies only when gws() is true; otherwise any number of groups may
        // be active.
        if (this._factory.GetData().gws())
        {
            int count = 0;
            foreach (Slot item in this.InnerList)
            {
                if (item.GetIsActive())
                {
                    count++;
                }
            }
            // For example, with a limit of 4 and 3 active groups, this returns true; with 4 active
            // groups, it returns false.
            return count < this._factory.GetData().GetActiveZoneLimit();
        }
        return true;
    }

    /// <summary>
    /// 是否存在分组序号
    /// </summary>
    /// <param name="index">分组序号</param>
    /// <returns></returns>
    public bool HasIndex(int index)
    {
        // A linear scan over stored positions; an empty list never has an index.
        foreach (Slot item in this.InnerList)
        {
            if (item.GetPosition().Equals(index))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 分组是否属于本列表
    /// </summary>
    /// <param name="state">分组</param>
    /// <returns></returns>
    public bool YouAre(Slot state)
    {
        // ArrayList.Contains matches by Equals, which is reference identity unless Slot overrides
        // it.
        return this.InnerList.Contains(state);
    }

    /// <summary>
    /// 是否存在分组名称
    /// </summary>
    /// <param name="name">分组名称</param>
    /// <returns></returns>
    public bool ContainsGroupName(string name)
    {
        // The comparison is exact and case-sensitive; the first match ends the scan.
        foreach (Slot item in this.InnerList)
        {
            if (item.GetLabel().Equals(name))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 是否存在信号序号
    /// </summary>
    /// <param name="index">信号序号</param>
    /// <returns></returns>
    public bool ContainsSignalIndex(int index)
    {
        // Asks each group's item list through hcu and stops at the first group that answers true.
        foreach (Slot item in this.InnerList)
        {
            if (item.GetItems().hcu(index))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 是否存在信号名称
    /// </summary>
    /// <param name="name">信号名称</param>
    /// <returns></returns>
    public bool ContainsSignalName(string name)
    {
        // Works the same as ContainsSignalIndex, but by name through hcx.
        foreach (Slot item in this.InnerList)
        {
            if (item.GetItems().hcx(name))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Returns the first group in list order whose label matches exactly, or null.
    /// </summary>
    private Slot FindByLabel(string label)
    {
        foreach (Slot item in this.InnerList)
        {
            if (item.GetLabel().Equals(label))
            {
                return item;
            }
        }
        return null;
    }

    /// <summary>
    /// Returns the first group in list order whose stored position matches, or null.
    /// </summary>
    private Slot FindByPosition(int index)
    {
        foreach (Slot item in this.InnerList)
        {
            if (item.GetPosition().Equals(index))
            {
                return item;
            }
        }
        return null;
    }

    /// <summary>
    /// 获取信号
    /// </summary>
    /// <param name="index">信号序号</param>
    /// <returns></returns>
    public SignalItem GetSignalAt(int index)
    {
        foreach (Slot item in this.InnerList)
        {
            // Once hcu accepts the index for a group, that group's item list is indexed with the
            // same value and the item is returned; null means no group accepted it.
            if (item.GetItems().hcu(index))
            {
                return item.GetItems()[index];
            }
        }
        return null;
    }

    // 扫描列表和漫游列表页面使用的名称
    public SignalItem Find(int index) { return this.GetSignalAt(index); }
    public SignalItem FindSignal(int index) { return this.GetSignalAt(index); }
    /// <summary>
    /// The first two alias names return every signal; the last two return only the signals kept by
    /// GetVisibleSignalPairs.
    /// </summary>
    public List<OptionItem> ToOptionItems() { return this.GetAllSignalPairs(); }
    public List<OptionItem> GetSignalItems() { return this.GetAllSignalPairs(); }
    public List<OptionItem> GetOptionItems() { return this.GetVisibleSignalPairs(); }
    public List<OptionItem> GetOptions() { return this.GetVisibleSignalPairs(); }

    /// <summary>
    /// 获取全部信号
    /// </summary>
    /// <returns></returns>
    public List<OptionItem> GetAllSignalPairs()
    {
        // Pairs come out group by group in list order, then in each group's item order; they are
        // not sorted.
        List<OptionItem> list = new List<OptionItem>();
        foreach (Slot group in this.InnerList)
        {
            foreach (SignalItem item in group.GetItems())
            {
                list.Add(new OptionItem(item.GetId(), item.GetName()));
            }
        }
        return list;
    }

    /// <summary>
    /// 获取可见信号
    /// </summary>
    /// <returns></returns>
    public List<OptionItem> GetVisibleSignalPairs()
    {
        List<OptionItem> list = new List<OptionItem>();
        foreach (Slot group in this.InnerList)
        {
            foreach (SignalItem item in group.GetItems())
            {
                // Items for which __n37f271a0e931dc77cbb490a3 returns true are left out.
                if (!item.__n37f271a0e931dc77cbb490a3())
                {
                    list.Add(new OptionItem(item.GetId(), item.GetName()));
                }
            }
        }
        return list;
    }

    /// <summary>
    /// 获取分组召唤的数字量信号
    /// </summary>
    /// <param name="catalog">信号目录</param>
    /// <returns></returns>
    public List<OptionItem> CollectDigitalGroupPairs(SignalCatalog catalog)
    {
        List<OptionItem> list = new List<OptionItem>();
        foreach (Slot group in this.InnerList)
        {
            foreach (SignalItem item in group.GetItems())
            {
                // An item is kept only if all of these hold: it is not analog,
                // __n37f271a0e931dc77cbb490a3 is false, and it has a channel id other than the
                // empty one. It is then looked up as a digital channel and kept only if the
                // catalog finds it and its call type is Group.
                if (item.__n004540183bbd250a6b1fdf67() != SignalTypes.Analog &&
                    !item.__n37f271a0e931dc77cbb490a3() &&
                    item.__n087a51ffdffdae75c00e6b6c() != ChannelInfo.GetEmptyId())
                {
                    ChannelInfo info = catalog.FindById(SignalTypes.Digital, item.__n087a51ffdffdae75c00e6b6c());
                    if (info != null && info.GetCallType() == CallTypes.Group)
                    {
                        list.Add(new OptionItem(item.GetId(), item.GetName()));
                    }
                }
            }
        }
        return list;
    }

    /// <summary>
    /// 数字量信号是否都为分组召唤
    /// </summary>
    /// <param name="catalog">信号目录</param>
    /// <returns></returns>
    public bool IsDigitalGroupResolvable(SignalCatalog catalog)
    {
        foreach (Slot group in this.InnerList)
        {
            foreach (SignalItem item in group.GetItems())
            {
                // Analog items are skipped, so a list holding only analog items, or no groups at
                // all, returns true.
                if (item.__n004540183bbd250a6b1fdf67() == SignalTypes.Analog)
                {
                    continue;
                }
                // Any non-analog item failing one of the conditions used by
                // CollectDigitalGroupPairs ends the check with false; true means every non-analog
                // item would be collected there.
                if (item.__n37f271a0e931dc77cbb490a3() ||
                    item.__n087a51ffdffdae75c00e6b6c() == ChannelInfo.GetEmptyId())
                {
                    return false;
                }
                ChannelInfo info = catalog.FindById(SignalTypes.Digital, item.__n087a51ffdffdae75c00e6b6c());
                if (info != null && info.GetCallType() == CallTypes.Group)
                {
                    continue;
                }
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// 获取模拟量信号
    /// </summary>
    /// <param name="store">记录</param>
    /// <returns></returns>
    public List<OptionItem> CollectAnalogPairs(RecordStore store)
    {
        List<OptionItem> list = new List<OptionItem>();
        foreach (Slot group in this.InnerList)
        {
            foreach (SignalItem item in group.GetItems())
            {
                if (item.__n004540183bbd250a6b1fdf67() == SignalTypes.Analog)
                {
                    // Only analog items whose __n3ff03a9527636f929c715aee value is 1 or 2 are
                    // listed; the store argument plays no part in the choice.
                    if (item.__n3ff03a9527636f929c715aee() == 1 || item.__n3ff03a9527636f929c715aee() == 2)
                    {
                        list.Add(new OptionItem(item.GetId(), item.GetName()));
                    }
                }
            }
        }
        return list;
    }

    /// <summary>
    /// 是否存在模拟量信号
    /// </summary>
    /// <param name="store">记录</param>
    /// <returns></returns>
    public bool HasAnalogSignal(RecordStore store)
    {
        foreach (Slot group in this.InnerList)
        {
            foreach (SignalItem item in group.GetItems())
            {
                if (item.__n004540183bbd250a6b1fdf67() == SignalTypes.Analog)
                {
                    // Uses the same test as CollectAnalogPairs, but returns at the first match
                    // instead of building a list.
                    if (item.__n3ff03a9527636f929c715aee() == 1 || item.__n3ff03a9527636f929c715aee() == 2)
                    {
                        return true;
                    }
                }
            }
        }
        return false;
    }

    /// <summary>
    /// 获取已标记的信号
    /// </summary>
    /// <returns></returns>
    public List<OptionItem> GetFlaggedSignalPairs()
    {
        List<OptionItem> list = new List<OptionItem>();
        foreach (Slot group in this.InnerList)
        {
            foreach (SignalItem item in group.GetItems())
            {
                // Needs both conditions: __n37f271a0e931dc77cbb490a3 is false and
                // __n79c82e939fad000d702bce9f is true.
                if (!item.__n37f271a0e931dc77cbb490a3() && item.__n79c82e939fad000d702bce9f())
                {
                    list.Add(new OptionItem(item.GetId(), item.GetName()));
                }
            }
        }
        return list;
    }

    /// <summary>
    /// 获取分组信息
    /// </summary>
    /// <returns></returns>
    public List<NamedItem> GetGroupInfos()
    {
        List<NamedItem> list = new List<NamedItem>();
        foreach (Slot item in this.InnerList)
        {
            // Gives one entry per group, in list order, carrying its position, label and active
            // flag.
            list.Add(new NamedItem(item.GetPosition(), item.GetLabel(), item.GetIsActive()));
        }
        return list;
    }

    /// <summary>
    /// 获取数字量输出信号
    /// </summary>
    /// <returns></returns>
    public List<OptionItem> GetDigitalOutputPairs()
    {
        List<OptionItem> list = new List<OptionItem>();
        foreach (Slot group in this.InnerList)
        {
            foreach (SignalItem item in group.GetItems())
            {
                // Keeps digital items for which __n4ae2a4aa1dcdda3ed9d6a761 is true, regardless of
                // the other flags.
                if (item.__n004540183bbd250a6b1fdf67() == SignalTypes.Digital && item.__n4ae2a4aa1dcdda3ed9d6a761())
                {
                    list.Add(new OptionItem(item.GetId(), item.GetName()));
                }
            }
        }
        return list;
    }

    /// <summary>
    /// 分组排序
    /// </summary>
    public void SortGroups()
    {
        if (this.Count > 1)
        {
            // ArrayList.Sort orders the groups by Slot's own comparison; lists of 0 or 1 groups
            // are left alone.
            this.InnerList.Sort();
        }
    }

    /// <summary>
    /// 移除分组
    /// </summary>
    /// <param name="state">分组</param>
    public void RemoveGroup(Slot state)
    {
        if (state != null)
        {
            // ArrayList.Remove does nothing if the group is not in the list; the group's parent is
            // not changed here.
            this.InnerList.Remove(state);
        }
    }

    /// <summary>
    /// 其他分组是否都没有信号
    /// </summary>
    /// <param name="state">分组</param>
    /// <returns></returns>
    public bool AllOtherGroupsEmpty(Slot state)
    {
        foreach (Slot item in this.InnerList)
        {
            // Compares by reference, so only that exact object is skipped, even if another group
            // is equal to it.
            if ((object)item == (object)state)
            {
                continue;
            }
            if (item.GetItems().Count > 0)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// 是否可以移除分组
    /// </summary>
    /// <param name="state">分组</param>
    /// <returns></returns>
    public bool CanRemoveGroup(Slot state)
    {
        // A group with two or more items can always be removed. With 0 or 1 items, it can be
        // removed only if some other group still holds items; for example, one item here and all
        // other groups empty gives false.
        if (state.GetItems().Count > 1)
        {
            return true;
        }
        if (this.AllOtherGroupsEmpty(state))
        {
            return false;
        }
        return true;
    }

    // The project window's names: finding an entry by its tree node, sorting, and what its menu offers.
    public void gzh() { SortGroups(); }
    /// <summary>
    /// gzh and ahz only forward to SortGroups and CanRemoveGroup, so the rules above apply to them
    /// unchanged.
    /// </summary>
    public bool ahz(Slot state) { return CanRemoveGroup(state); }
}
