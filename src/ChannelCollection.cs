/*
 * Keeps up to eight AreaMonitorEntry items, each with a numeric index and a name made by applying
 * a localized format to index plus one. The constructor fills every slot, so Add succeeds only
 * after items are removed through the base collection. Add rejects null and moves an entry with a
 * taken index to the first free one, which GetFirstFreeIndex finds by probing IsIndexUsed upward
 * from zero.
 */
using System.Collections;

public sealed class ChannelCollection : CollectionBase
{
    private int capacity = 8;

    public ChannelCollection()
    {
        base.InnerList.Clear();
        // Slot i gets index i and a name from i + 1, so slot 0 shows the format applied to 1.
        int i2 = 0;
        while (i2 < this.capacity)
        {
            AreaMonitorEntry entry1 = new AreaMonitorEntry();
            entry1.axf(i2);
            entry1.axf((i2 + 1).ToString(Localizer.GetTextByCode(8245)));
            base.InnerList.Add(entry1);
            i2++;
        }
    }

    public AreaMonitorEntry FindByName(string text1)
    {
        foreach (AreaMonitorEntry entry1 in base.InnerList)
        {
            if (entry1.han().Equals(text1))
            {
                return entry1;
            }
        }
        return null;
    }

    public AreaMonitorEntry FindById(int num1)
    {
        foreach (AreaMonitorEntry entry1 in base.InnerList)
        {
            if (entry1.axf() == num1)
            {
                return entry1;
            }
        }
        return null;
    }

    public bool Add(AreaMonitorEntry entry1)
    {
        if (entry1 == null)
        {
            return false;
        }
        if (base.Count < this.capacity)
        {
            int num1 = entry1.axf();
            if (this.IsIndexUsed(num1))
            {
                num1 = this.GetFirstFreeIndex();
            }
            entry1.axf(num1);
            entry1.axf((num1 + 1).ToString(Localizer.GetTextByCode(8245)));
            base.InnerList.Add(entry1);
            return true;
        }
        return false;
    }

    /// <summary>
    /// Stops at GetMaxRank() even when that rank is taken; with ranks 0, 1 and 2 in use it returns
    /// 3.
    /// </summary>
    public int GetFirstFreeIndex()
    {
        int num1 = 0;
        while (this.IsIndexUsed(num1) && (num1 < SortableItem3.GetMaxRank()))
        {
            num1++;
        }
        return num1;
    }

    public bool IsIndexUsed(int num1)
    {
        foreach (SortableItem3 item1 in base.InnerList)
        {
            if (item1.GetRank() == num1)
            {
                return true;
            }
        }
        return false;
    }
}
