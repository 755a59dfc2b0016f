using System;
using System.Collections.Generic;
using System.Security.Cryptography;

public sealed class RecordList : System.Collections.CollectionBase
{
    private readonly string format;
    private readonly int capacity;

    public RecordList(string format, int capacity)
    {
        this.format = format;
        this.capacity = capacity;
        InnerList.Clear();
    }

    // The project tree's names: whether an entry can be added, and adding one.
    public bool CanGroup() { return CanAdd(); }
    public bool cjc(Record item) { return TryAdd(item); }

    public bool CanAdd()
    {
        if (InnerList != null && InnerList.Count < capacity)
        {
            return true;
        }

        return false;
    }

    public bool TryAdd(Record item)
    {
        try
        {
            if (CanAdd())
            {
                int key = item.GetId();

                if (ContainsId(key) == true)
                {
                    for (key = 0; key < capacity; key++)
                    {
                        if (ContainsId(key) == false)
                        {
                            break;
                        }
                    }
                }

                item.SetId(key);
                item.SetTitle((key + 1).ToString(format));

                InnerList.Add(item);
                return true;
            }
        }
        catch
        {
        }

        return false;
    }

    public bool ContainsName(string i)
    {
        foreach (Record record in InnerList)
        {
            if (string.Equals(record.GetTitle(), i))
            {
                return true;
            }
        }

        return false;
    }

    public bool ContainsId(int i)
    {
        foreach (Record record in InnerList)
        {
            var j = record.GetId();

            if (j.Equals(i))
            {
                return true;
            }
        }

        return false;
    }

    public Record FindByName(string i)
    {
        foreach (Record record in InnerList)
        {
            if (record.GetTitle().Equals(i))
            {
                return record;
            }
        }

        return null;
    }

    public Record FindById(int i)
    {
        foreach (Record record in InnerList)
        {
            if (record.GetId().Equals(i))
            {
                return record;
            }
        }

        return null;
    }

    // The DTMF property page's name: the decode of a number (one bit of the property each).
    public Record GetHardwareChConfigurationAt(int i)
    {
        return FindById(i);
    }

    public List<Record> ToList()
    {
        return GetAll();
    }

    public List<Record> GetAll()
    {
        var list = new List<Record>();
        foreach (Record record in InnerList)
        {
            list.Add(record);
        }

        return list;
    }


    public List<KeyValuePair<int, string>> GetKeyValues()
    {
        var list = new List<KeyValuePair<int, string>>();
        list.Add(new KeyValuePair<int, string>(255, Localizer.GetTextByCode(1824)));

        foreach (Record record in InnerList)
        {
            list.Add(new KeyValuePair<int, string>(record.GetId(), record.GetTitle()));
        }

        return list;
    }

    public void SortItems()
    {
        if (Count > 1)
        {
            InnerList.Sort();
        }
    }

    public void RemoveItem(Record record)
    {
        InnerList.Remove(record);
    }

    // The project window's names: finding an entry by its tree node, sorting, and what its menu offers.
    public Record heb(string name) { return FindByName(name); }
    public void hdz() { SortItems(); }
}
