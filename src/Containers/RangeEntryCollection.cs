using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The roam lists: numbered, named lists of channel numbers, up to a maximum count of lists and of numbers in each.
/// </summary>
public class RangeEntryCollection : CollectionBase
{
	private string format;

	private int maxCount;

	private int idLimit;

	public RangeEntryCollection(string format, int maxCount, int idLimit)
	{
		this.format = format;
		this.maxCount = maxCount;
		this.idLimit = idLimit;
		InnerList.Clear();
	}

	/// <summary>
	/// The most channel numbers one list may hold.
	/// </summary>
	public int GetIdLimit()
	{
		return idLimit;
	}

	public bool HasCapacity()
	{
		return InnerList != null && InnerList.Count < maxCount;
	}

	/// <summary>
	/// Adds the item under the first free number and, when its name is empty or taken, a numbered name.
	/// </summary>
	public bool TryAdd(Entry item)
	{
		try
		{
			if (HasCapacity())
			{
				int id = item.ID;
				string name = item.Name;
				if (ContainsId(id))
				{
					for (id = 0; id < maxCount && ContainsId(id); id++)
					{
					}
				}
				if (string.IsNullOrEmpty(name) || ContainsName(name))
				{
					name = (id + 1).ToString(format);
					for (int i = 1; i <= maxCount && ContainsName(name); i++)
					{
						name = i.ToString(format);
					}
				}
				item.ID = id;
				item.Name = name;
				InnerList.Add(item);
				return true;
			}
		}
		catch
		{
		}
		return false;
	}

	public bool acf(Entry item)
	{
		return TryAdd(item);
	}

	public bool ContainsId(int id)
	{
		return FindById(id) != null;
	}

	public bool ContainsName(string name)
	{
		return FindByName(name) != null;
	}

	public Entry FindById(int id)
	{
		foreach (Entry item in InnerList)
		{
			if (item.ID == id)
			{
				return item;
			}
		}
		return null;
	}

	public Entry FindByName(string name)
	{
		foreach (Entry item in InnerList)
		{
			if (string.Equals(item.Name, name))
			{
				return item;
			}
		}
		return null;
	}

	public List<Entry> ToList()
	{
		List<Entry> list = new List<Entry>();
		foreach (Entry item in InnerList)
		{
			list.Add(item);
		}
		return list;
	}

	public void Sort()
	{
		if (Count > 1)
		{
			InnerList.Sort();
		}
	}

	public void Remove(Entry item)
	{
		InnerList.Remove(item);
	}
}
