/*
 * Holds Ticket entries in a list whose size is capped by maxMachineIdValue, and TryAdd adjusts
 * each new entry's Priority number and Label text so they differ from those already stored. TryAdd
 * first checks capacity. It then replaces a taken number with the lowest free one, and replaces an
 * empty or taken label with a formatted free number. All lookups are linear scans over InnerList,
 * and the short-named methods forward to the descriptive ones.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 机机标识设置项集合
/// </summary>
public sealed class NumberedItemCollection : System.Collections.CollectionBase
{
    /// <summary>
    /// 格式化机机标识时采用的格式字符串
    /// </summary>
    private string format;
    /// <summary>
    /// 允许的最大机机标识
    /// </summary>
    private int maxMachineIdValue;

    /// <summary>
    /// _format is the numeric format string used when labels are generated from numbers.
    /// _maxMachineIdValue caps both the entry count and the range searched for free numbers.
    /// </summary>
    public NumberedItemCollection(string _format, int _maxMachineIdValue)
    {
        format = _format;
        maxMachineIdValue = _maxMachineIdValue;
        InnerList.Clear();
    }

    /// <summary>
    /// 机机标识列表未满则返回 真
    /// </summary>
    /// <returns>列表未满则返回 真</returns>
    // The project tree's names: whether an entry can be added, and adding one.
    public bool CanGroup() { return HasCapacity(); }
    public bool ahc(Ticket criterion) { return TryAdd(criterion); }

    /// <summary>
    /// True only while Count is below maxMachineIdValue, so a limit of zero or less blocks every
    /// addition.
    /// </summary>
    public bool HasCapacity()
    {
        if (InnerList != null)
            if (InnerList.Count < maxMachineIdValue)
                return true;
        return false;
    }
    /// <summary>
    /// 把机机标识添加到列表,自动修正,如果已满则返回 假
    /// </summary>
    /// <param name="criterion">要添加的项</param>
    /// <returns>添加成功则返回 真</returns>
    public bool TryAdd(Ticket criterion)
    {
        try
        {
            if (HasCapacity())
            {
                // The entry's own number and label are kept when nothing in the list already uses
                // them.
                int id = criterion.Priority();
                string strId = criterion.Label();
                if (ContainsNumber(id))
                {
                    // On a clash, the lowest unused number counting from 0 is taken: with 0, 1 and
                    // 3 taken, the entry gets 2. If every number below the limit is taken, the
                    // loop ends with id equal to the limit.
                    for (id = 0; id < maxMachineIdValue; id++)
                    {
                        if (ContainsNumber(id) == false)
                            break;
                    }
                }

                if (String.IsNullOrEmpty(strId) == true)
                {
                    // An empty label is made from the one-based number, so with a format such as
                    // "d3", id 2 gives "003".
                    strId = (id + 1).ToString(format);
                }
                if (ContainsName(strId))
                {
                    // A taken label is replaced by the first free formatted value counting from 1,
                    // independent of id. If all values up to the limit are taken, the last one
                    // tried is kept.
                    for (int index = 1; index <= maxMachineIdValue; ++index)
                    {
                        strId = (index).ToString(format);
                        if (ContainsName(strId) == false)
                            break;
                    }
                }

                // The chosen number and label are written into the caller's object before it is
                // stored.
                criterion.Priority(id);
                criterion.Label(strId);
                InnerList.Add(criterion);
                return true;
            }
        }
        catch
        {
        }
        // Reached when the list is full, or when any exception (for example from a null criterion)
        // was caught above.
        return false;
    }

    public bool ContainsName(String _str)
    {
        foreach (Ticket item in InnerList)
            if (item.Label().Equals(_str))
                return true;
        return false;
    }

    public bool ContainsTitle(String _str)
    {
        // String.Equals accepts null on either side, so a null title matches a null argument.
        foreach (Ticket item in InnerList)
            if (String.Equals(item.Title(), _str))
                return true;
        return false;
    }

    public bool ContainsNumberText(String _str)
    {
        // Compares against the number's default text rather than the collection's format, so "3"
        // matches but "003" does not.
        foreach (Ticket item in InnerList)
            if (item.Priority().ToString().Equals(_str))
                return true;
        return false;
    }

    public bool ContainsNumber(int _bin)
    {
        foreach (Ticket item in InnerList)
            if (item.Priority().Equals(_bin))
                return true;
        return false;
    }
    /// <summary>
    /// Returns the first entry with that label, or null when none matches.
    /// </summary>
    public Ticket FindByName(String _str)
    {
        foreach (Ticket item in InnerList)
            if (item.Label().Equals(_str))
                return item;
        return null;
    }

    public Ticket FindByNumber(int _bin)
    {
        foreach (Ticket item in InnerList)
            if (item.Priority().Equals(_bin))
                return item;
        return null;
    }

    public List<Ticket> ToList()
    {
        return GetAllItems();
    }

    /// <summary>
    /// Copies into a new list, so callers can change it without touching the collection.
    /// </summary>
    public List<Ticket> GetAllItems()
    {
        List<Ticket> files = new List<Ticket>();
        foreach (Ticket item in InnerList)
        {
            files.Add(item);
        }
        return files;
    }
    public List<KeyValuePair<int, String>> GetSelectList()
    {
        List<KeyValuePair<int, String>> ids = new List<KeyValuePair<int, String>>();
        // A fixed first pair with key 255 and localized text comes before one pair per entry, in
        // list order.
        ids.Add(new KeyValuePair<int ,string>(255,Localizer.GetTextByCode(1824)));
        foreach (Ticket i in InnerList)
        {
            ids.Add(new KeyValuePair<int ,string>(i.Priority(),i.Label()));
        }
        return ids;

    }
    public void SortItems()
    {
        // ArrayList.Sort orders entries through their IComparable implementation. Lists of zero or
        // one entry are left as they are.
        if (Count > 1)
        {
            InnerList.Sort();
        }
    }

    public void RemoveItem(Ticket m)
    {
        // Removes the first occurrence, and an entry not in the list leaves it unchanged.
        InnerList.Remove(m);
    }

    // The project window's names: finding an entry by its tree node, sorting, and what its menu offers.
    public Ticket gyu(string name) { return FindByName(name); }
    public void gys() { SortItems(); }
}
