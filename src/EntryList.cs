using System;
using System.Collections.Generic;
using System.Linq;

public sealed class EntryList : System.Collections.CollectionBase
{
    private string format;

    private int capacity;

    /// <param name="format">编号格式。</param>
    /// <param name="capacity">集合的最大容量。</param>
    public EntryList(string format, int capacity)
    {
        this.capacity = capacity;
        this.format = format;
        InnerList.Clear();
    }

    /// <summary>
    /// 检查是否还可以添加。
    /// </summary>
    /// <returns>未满则为真，已满则为假</returns>
    // The project tree's names: whether an entry can be added, and adding one.
    public bool CanGroup() { return CanAdd(); }
    public bool cim(PriceTier tier) { return TryAdd(tier); }

    public bool CanAdd()
    {
        if (InnerList != null && InnerList.Count < capacity)
        {
            return true;
        }

        return false;
    }

    public bool TryAdd(PriceTier tier)
    {
        try
        {
            if (CanAdd())
            {
                var i = tier.GetTierCode();
                var tierName = tier.GetTierName();
                if (ContainsId(i))
                {
                    for (i = 0; i < capacity; i++)
                    {
                        if (!ContainsId(i))
                        {
                            break;
                        }
                    }
                }

                if (string.IsNullOrEmpty(tierName))
                {
                    var j = i + 1;
                    tierName = j.ToString(format);
                }

                if (ContainsName(tierName))
                {
                    for (int n = 1; n <= capacity; n++)
                    {
                        tierName = n.ToString(format);

                        if (!ContainsName(tierName))
                        {
                            break;
                        }
                    }
                }

                tier.SetTierCode(i);
                tier.SetTierName((i + 1).ToString(format));

                InnerList.Add(tier);
                return true;
            }
        }
        catch
        {
        }

        return false;
    }

    public bool ContainsName(string tierName)
    {
        foreach (PriceTier item in InnerList)
        {
            if (item.GetTierName().Equals(tierName))
            {
                return true;
            }
        }

        return false;
    }

    public bool ContainsId(int tierCode)
    {
        foreach (PriceTier item in InnerList)
        {
            if (item.GetTierCode().Equals(tierCode))
            {
                return true;
            }
        }

        return false;
    }

    public PriceTier FindByName(string tierName)
    {
        foreach (PriceTier tier in InnerList)
        {
            if (tier.GetTierName().Equals(tierName))
            {
                return tier;
            }
        }

        return null;
    }

    public PriceTier FindById(int tierCode)
    {
        foreach (PriceTier tier in InnerList)
        {
            if (tier.GetTierCode().Equals(tierCode))
            {
                return tier;
            }
        }

        return null;
    }

    public List<PriceTier> ToList()
    {
        return GetAll();
    }

    public List<PriceTier> GetAll()
    {
        var tierList = new List<PriceTier>();
        foreach (PriceTier tier in InnerList)
        {
            tierList.Add(tier);
        }

        return tierList;
    }

    public List<KeyValuePair<int, string>> GetKeyValues(bool needAll)
    {
        var tierList = new List<KeyValuePair<int, string>>();
        if (needAll)
        {
            tierList.Add(new KeyValuePair<int, string>(255, Localizer.GetTextByCode(1824)));
        }

        foreach (PriceTier tier in InnerList)
        {
            tierList.Add(new KeyValuePair<int, string>(tier.GetTierCode(),
                tier.GetTierName()));
        }

        return tierList;
    }

    // The 2-tone property page's names: the contacts a property row calls, and whether one is there.
    public List<KeyValuePair<int, string>> GetOutputChannelSource(bool needAll)
    {
        return GetKeyValues(needAll);
    }

    public bool IsValidOutputChannel(int i)
    {
        return ContainsKey(i);
    }

    public bool ContainsKey(int i)
    {
        foreach (PriceTier tier in InnerList)
        {
            if (tier.GetTierCode() == i)
            {
                return true;
            }
        }

        return false;
    }

    public void SortItems()
    {
        if (Count > 1)
        {
            InnerList.Sort();
        }
    }

    public void RemoveItem(PriceTier tier)
    {
        InnerList.Remove(tier);
    }

    // The project window's names: finding an entry by its tree node, sorting, and what its menu offers.
    public PriceTier hdu(string name) { return FindByName(name); }
    public void hds() { SortItems(); }
}
