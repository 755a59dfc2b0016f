/*
 * Keeps a capacity-limited list of Column entries in CollectionBase's inner list and gives each
 * added column an ID and a name not already in use. TryAdd checks for room and then searches for a
 * free ID and name with the ContainsId and ContainsName linear scans. It writes the chosen values
 * back onto the column before storing it. The capacity given to the constructor limits the number
 * of entries and how far both searches run.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public sealed class NamedEntryCollection : CollectionBase
{
    private string nameFormat;
    private int maxCount;
    private int baseValue;

    public NamedEntryCollection(string format, int capacity, int initialValue)
    {
        this.nameFormat = format;
        this.maxCount = capacity;
        this.baseValue = initialValue;
        base.InnerList.Clear();
    }

    // The project tree's names: whether an entry can be added, and adding one.
    public bool dsp(Column column) { return TryAdd(column); }
    public List<Column> hih() { return ToList(); }

    public bool HasRoom()
    {
        // Room means fewer stored entries than maxCount. With capacity 3, a third entry can still
        // be added but a fourth cannot.
        if ((this.InnerList != null) && (this.InnerList.Count < this.maxCount))
        {
            return true;
        }
        return false;
    }

    public int GetMaxCount()
    {
        return this.maxCount;
    }

    internal int GetBaseValue()
    {
        return this.baseValue;
    }

    /// <summary>
    /// If the column's ID is taken, the search restarts at 0, so with IDs 0 and 1 stored, a new
    /// column with ID 1 gets 2. An empty name becomes the ID plus one, formatted by nameFormat, so
    /// ID 2 gives "3". A clashing name is replaced by the first unused formatted number from 1
    /// upward. The column is changed in place before it is added.
    /// </summary>
    public bool TryAdd(Column column)
    {
        try
        {
            if (this.HasRoom())
            {
                int iD = column.ID;
                string Name = column.Name;
                if (this.ContainsId(iD))
                {
                    iD = 0;
                    while (this.ContainsId(iD))
                    {
                        iD++;
                        if (iD >= this.maxCount)
                        {
                            break;
                        }
                    }
                }
                if (string.IsNullOrEmpty(Name))
                {
                    Name = (iD + 1).ToString(this.nameFormat);
                }
                if (this.ContainsName(Name))
                {
                    for (int i = 1; i <= this.maxCount; i++)
                    {
                        Name = i.ToString(this.nameFormat);
                        if (!this.ContainsName(Name))
                        {
                            break;
                        }
                    }
                }
                column.ID = iD;
                column.Name = Name;
                column.SetDefinition(this);
                base.InnerList.Add(column);
                return true;
            }
        }
        catch
        {
        }
        // Reached when the list is full or when any step above throws, because exceptions are
        // swallowed and reported only as false.
        return false;
    }

    public bool ContainsName(string name)
    {
        foreach (Column column in base.InnerList)
        {
            // string.Equals compares ordinally, so names differing only in case count as distinct.
            if (column.Name.Equals(name))
            {
                return true;
            }
        }
        return false;
    }

    public bool ContainsId(int id)
    {
        foreach (Column column in base.InnerList)
        {
            if (column.ID.Equals(id))
            {
                return true;
            }
        }
        return false;
    }

    public Column FindByName(string name)
    {
        Column result = null;
        foreach (Column column in base.InnerList)
        {
            if (column.Name.Equals(name))
            {
                result = column;
                break;
            }
        }
        return result;
    }

    public Column FindById(int id)
    {
        Column result = null;
        foreach (Column column in base.InnerList)
        {
            if (column.ID.Equals(id))
            {
                result = column;
                break;
            }
        }
        return result;
    }

    public List<Column> ToList()
    {
        // Returns a new list, so adding to or removing from it leaves the collection unchanged,
        // though the Column objects themselves are shared.
        List<Column> list = new List<Column>();
        foreach (Column column in base.InnerList)
        {
            list.Add(column);
        }
        return list;
    }

    public List<Column> GetPages()
    {
        return ToList();
    }

    public List<Column> GetColumns()
    {
        return ToList();
    }

    public void Sort()
    {
        if (base.Count > 1)
        {
            // ArrayList.Sort uses the default comparer, so the stored columns must be mutually
            // comparable or the sort throws.
            base.InnerList.Sort();
        }
    }

    public void Remove(Column column)
    {
        base.InnerList.Remove(column);
    }

    // The project window's names: finding an entry by its tree node, sorting, and what its menu offers.
    public Column hik(string name) { return FindByName(name); }
    public bool dsp() { return HasRoom(); }
    public void hii() { Sort(); }
}
