/*
 * Keeps a list of SortableRecord entries capped at a count fixed at construction. TryAdd checks
 * HasCapacity and uses ContainsId to settle a clashing code. It then rewrites the entry's code and
 * label before storing it. Lookups scan in stored order and return the first match, and the list
 * builders copy entries out in that order.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public sealed class BoundedCollection : CollectionBase
{
  private string format;
  private int maxCount;

  /// <summary>
  /// countMax is the cap HasCapacity checks; at zero or below nothing can be added.
  /// </summary>
  public BoundedCollection(string format, int countMax)
  {
    this.format = format;
    this.maxCount = countMax;
    this.InnerList.Clear();
  }

  // The project tree's names: whether an entry can be added, and adding one.
  public bool CanGroup() { return HasCapacity(); }
  public bool giz(SortableRecord item) { return TryAdd(item); }

  public bool HasCapacity()
  {
    if (this.InnerList != null && this.InnerList.Count < this.maxCount)
      return true;
    return false;
  }

  /// <summary>
  /// Returns false when full or when anything inside throws, since the catch swallows every
  /// exception; on success the passed item itself is changed and stored.
  /// </summary>
  public bool TryAdd(SortableRecord item)
  {
    try
    {
      if (this.HasCapacity())
      {
        int newKey = item.Code();
        // A clashing code is replaced by the lowest free one from 0. With fewer than maxCount
        // entries, at least one of 0 to maxCount-1 is free, so the search ends below maxCount;
        // with codes 0 and 1 taken and maxCount 5, a clash yields 2.
        if (this.ContainsId(newKey))
        {
          for (newKey = 0; newKey < this.maxCount && this.ContainsId(newKey); ++newKey)
            ;
        }
        item.SetCode(newKey);
        // The label is the code plus one in the stored format, so with format "00" code 4 becomes
        // "05".
        item.SetLabel((newKey + 1).ToString(this.format));
        this.InnerList.Add(item);
        return true;
      }
    }
    catch
    {
    }
    return false;
  }

  public bool ContainsName(string value)
  {
    foreach (SortableRecord record in this.InnerList)
    {
      if (string.Equals(value, record.Label()))
        return true;
    }
    return false;
  }

  public bool ContainsId(int key)
  {
    foreach (SortableRecord record in this.InnerList)
    {
      if (key.Equals(record.Code()))
        return true;
    }
    return false;
  }

  /// <summary>
  /// Unlike ContainsName's static string.Equals, this calls Equals on each label, so labels checked
  /// before the match must be non-null.
  /// </summary>
  public SortableRecord FindByName(string value)
  {
    foreach (SortableRecord record1 in this.InnerList)
    {
      if (record1.Label().Equals(value))
      {
        SortableRecord record2 = record1;
        return record2;
      }
    }
    return null;
  }

  public SortableRecord FindById(int key)
  {
    foreach (SortableRecord record in this.InnerList)
    {
      if (key.Equals(record.Code()))
      {
        SortableRecord record1 = record;
        return record1;
      }
    }
    return null;
  }

  public List<SortableRecord> ToList()
  {
    return GetAllItems();
  }

  public List<SortableRecord> GetAllItems()
  {
    List<SortableRecord> recordList = new List<SortableRecord>();
    foreach (SortableRecord record1 in this.InnerList)
    {
      SortableRecord item = record1;
      recordList.Add(item);
    }
    return recordList;
  }

  public List<KeyValuePair<int, string>> GetDisplayList(bool additionalIndustryIdFieldName)
  {
    List<KeyValuePair<int, string>> keyValuePairList = new List<KeyValuePair<int, string>>();
    // The optional leading entry has key 255 and precedes all records whatever their codes.
    if (additionalIndustryIdFieldName)
      keyValuePairList.Add(new KeyValuePair<int, string>(byte.MaxValue, Localizer.GetTextByCode(1824)));
    foreach (SortableRecord record in this.InnerList)
    {
      SortableRecord item = record;
      keyValuePairList.Add(new KeyValuePair<int, string>(item.Code(), item.Label()));
    }
    return keyValuePairList;
  }

  public List<KeyValuePair<int, string>> GetItems(bool additionalIndustryIdFieldName)
  {
    return GetDisplayList(additionalIndustryIdFieldName);
  }

  public void SortItems()
  {
    if (this.Count <= 1)
      return;
    this.InnerList.Sort();
  }

  public void RemoveItem(SortableRecord item)
  {
    this.InnerList.Remove(item);
  }

  // The project window's names: finding an entry by its tree node, sorting, and what its menu offers.
  public SortableRecord hqf(string name) { return FindByName(name); }
  public void hqd() { SortItems(); }
}
