using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 带编号的项目集合
/// </summary>
public sealed class NumberedItemList2 : CollectionBase
{
    /// <summary>
    /// 编号文字的格式化字符串
    /// </summary>
    string labelNoFormat;
    /// <summary>
    /// 项目数的最大值
    /// </summary>
    int labelNoMaximum;

    /// <summary>
    /// 构造函数
    /// </summary>
    public NumberedItemList2(string labelNoFormat, int labelNoMaximum)
    {
        this.labelNoFormat = labelNoFormat;
        this.labelNoMaximum = labelNoMaximum;

        InnerList.Clear();
    }

    /// <summary>
    /// 是否尚未达到最大值
    /// </summary>
    /// <returns></returns>
    // The project tree's names: whether an entry can be added, and adding one.
    public bool CanGroup() { return HasRoom(); }
    public bool dlk(SortableItem2 item) { return TryAdd(item); }

    public bool HasRoom()
    {
        if (InnerList != null)
        {
            if (InnerList.Count < this.labelNoMaximum)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// 新增一个项目。编号已被占用时改用最小的空闲编号，并设置其编号文字
    /// </summary>
    /// <param name="item"></param>
    /// <returns></returns>
    public bool TryAdd(SortableItem2 item)
    {
        try
        {
            if (!HasRoom())
            {
                return false;
            }

            int ino = item.Number();
            if (ContainsNumber(ino))
            {
                ino = 0;
                while (ino < labelNoMaximum && ContainsNumber(ino))
                {
                    ino++;
                }
            }

            item.Number(ino);
            item.Label((ino + 1).ToString(labelNoFormat));

            InnerList.Add(item);
            return true;
        }
        catch { }
        return false;
    }

    public bool HasName(string name)
    {
        foreach (SortableItem2 item in InnerList)
        {
        }
        return false;
    }

    /// <summary>
    /// 是否包含编号 labelNo
    /// </summary>
    /// <param name="labelNo">编号</param>
    /// <returns></returns>
    public bool ContainsNumber(int labelNo)
    {
        foreach (SortableItem2 item in InnerList)
        {
            int ino = item.Number();
            if (ino.Equals(labelNo))
                return true;
        }
        return false;
    }

    /// <summary>
    /// 按编号文字查找项目
    /// </summary>
    /// <param name="text">编号文字</param>
    /// <returns></returns>
    public SortableItem2 FindByText(string text)
    {
        foreach (SortableItem2 item in InnerList)
        {
            if (item.Label().Equals(text))
            {
                return item;
            }
        }
        return null;
    }

    /// <summary>
    /// 按编号查找项目
    /// </summary>
    /// <param name="labelNo">编号</param>
    /// <returns></returns>
    public SortableItem2 FindByNumber(int labelNo)
    {
        foreach (SortableItem2 item in InnerList)
        {
            if (item.Number().Equals(labelNo))
            {
                return item;
            }
        }
        return null;
    }

    /// <summary>
    /// 返回全部项目
    /// </summary>
    public List<SortableItem2> ToList()
    {
        List<SortableItem2> barcodeItems = new List<SortableItem2>();
        foreach (SortableItem2 item in InnerList)
        {
            barcodeItems.Add(item);
        }
        return barcodeItems;
    }

    /// <summary>
    /// 返回编号与编号文字的选项列表
    /// </summary>
    public List<KeyValuePair<int, string>> GetChoices(bool withDefault)
    {
        List<KeyValuePair<int, string>> choices = new List<KeyValuePair<int, string>>();
        if (withDefault)
        {
            choices.Add(new KeyValuePair<int, string>(255, Localizer.GetTextByCode(1824)));
        }
        foreach (SortableItem2 item in InnerList)
        {
            choices.Add(new KeyValuePair<int, string>(item.Number(), item.Label()));
        }
        return choices;
    }

    public List<KeyValuePair<int, string>> GetItems(bool withDefault)
    {
        return GetChoices(withDefault);
    }

    /// <summary>
    /// 排序整个集合
    /// </summary>
    public void SortItems()
    {
        if (Count > 1)
        {
            InnerList.Sort();
        }
    }

    /// <summary>
    /// 移除指定的项目
    /// </summary>
    /// <param name="item"></param>
    public void RemoveItem(SortableItem2 item)
    {
        InnerList.Remove(item);
    }

    // The project window's names: finding an entry by its tree node, sorting, and what its menu offers.
    public SortableItem2 hhp(string name) { return FindByText(name); }
    public void hhn() { SortItems(); }
}
