/// <summary>
/// Keeps ChannelItem objects up to a fixed capacity and keeps their ids and names distinct. TryAdd
/// is the single entry point that enforces this: it renumbers and renames an incoming item when it
/// clashes, then claims it by setting its owner. Lookups scan the list in order and return the
/// first match. Add and both ens overloads route through TryAdd and HasCapacity, so every caller
/// gets the same rules.
/// </summary>
public sealed class NumberedItemCollection3 : System.Collections.CollectionBase {
    private string nameFormat;
    private int capacity;
    private int startIndex;
    public NumberedItemCollection3(string nameFormat, int capacity, int startIndex) {
        this.nameFormat = nameFormat;
        this.capacity = capacity;
        this.startIndex = startIndex;
        InnerList.Clear();
    }
    // The project tree's names: whether an entry can be added, and adding one.
    public bool ens(ChannelItem item) { return TryAdd(item); }

    /// <summary>
    /// Room exists only while the count is below the constructor's capacity. A capacity of zero or
    /// less therefore accepts nothing.
    /// </summary>
    public bool HasCapacity() {
        if (InnerList == null) {
            return false;
        }
        return InnerList.Count < capacity;
    }
    internal int GetStartIndex() {
        return startIndex;
    }
    internal int MaxMembers() {
        return GetStartIndex();
    }
    /// <summary>
    /// Adds the item only when there is room, changing the item's own ID and Name in place before
    /// storing it. It returns false when the collection is full or when any step throws.
    /// </summary>
    public bool TryAdd(ChannelItem item) {
        try {
            if (HasCapacity()) {
                int id = item.ID;
                string name = item.Name;
                // A taken id is replaced by the lowest free id counting up from 0. For example,
                // with ids 0 and 1 in use, an item asking for 1 gets 2.
                if (ContainsId(id)) {
                    for (id = 0; id < capacity; id++) {
                        if (!ContainsId(id)) {
                            break;
                        }
                    }
                }
                // An empty name is derived from the final id. For example, id 2 becomes 3,
                // formatted with nameFormat.
                if (string.IsNullOrEmpty(name)) {
                    name = (id + 1).ToString(nameFormat);
                }
                // A taken name is replaced by the first number from 1 upward whose formatted text
                // no item uses.
                if (ContainsName(name)) {
                    for (int number = 1; number <= capacity; number++) {
                        name = number.ToString(nameFormat);
                        if (!ContainsName(name)) {
                            break;
                        }
                    }
                }
                item.ID = id;
                item.Name = name;
                // The item is tied to this collection before it joins the list.
                item.SetOwner(this);
                InnerList.Add((object)item);
                return true;
            }
        } catch {
        }
        return false;
    }
    public bool ContainsName(string name) {
        // Names are compared with string.Equals, which is ordinal and case-sensitive.
        foreach (ChannelItem item in InnerList) {
            if (item.Name.Equals(name)) {
                return true;
            }
        }
        return false;
    }
    public bool ContainsId(int id) {
        foreach (ChannelItem item in InnerList) {
            if (item.ID == id) {
                return true;
            }
        }
        return false;
    }
    public ChannelItem FindByName(string name) {
        foreach (ChannelItem item in InnerList) {
            if (item.Name.Equals(name)) {
                return item;
            }
        }
        return null;
    }
    public ChannelItem FindById(int id) {
        foreach (ChannelItem item in InnerList) {
            if (item.ID == id) {
                return item;
            }
        }
        return null;
    }
    /// <summary>
    /// TryAdd's result is dropped here, so a rejected item just goes unadded with no signal.
    /// </summary>
    public void Add(ChannelItem item) {
        TryAdd(item);
    }
    /// <summary>
    /// Returns a new list, so changing that list leaves the collection unchanged, although the
    /// items themselves are shared.
    /// </summary>
    public System.Collections.Generic.List<ChannelItem> ToList() {
        System.Collections.Generic.List<ChannelItem> list = new System.Collections.Generic.List<ChannelItem>();
        foreach (ChannelItem item in InnerList) {
            list.Add(item);
        }
        return list;
    }
    public System.Collections.Generic.List<ChannelItem> GetChannels() {
        return ToList();
    }
    /// <summary>
    /// ArrayList.Sort orders items through their own IComparable implementation. Lists with zero or
    /// one item are left untouched.
    /// </summary>
    public void Sort() {
        if (Count > 1) {
            InnerList.Sort();
        }
    }
    public void Remove(ChannelItem item) {
        InnerList.Remove((object)item);
    }

    // The project window's names: finding an entry by its tree node, sorting, and what its menu offers.
    public ChannelItem hlc(string name) { return FindByName(name); }
    public bool ens() { return HasCapacity(); }
    public void hla() { Sort(); }
}
