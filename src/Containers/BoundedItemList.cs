using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The five-tone sequences: numbered, named records up to a maximum count.
/// </summary>
public sealed class BoundedItemList : CollectionBase
{
	private string format;

	private int maxCount;

	public BoundedItemList(string format, int maxCount)
	{
		this.format = format;
		this.maxCount = maxCount;
		InnerList.Clear();
	}

	public bool HasCapacity()
	{
		return InnerList != null && InnerList.Count < maxCount;
	}

	/// <summary>
	/// Adds the item under the first free number and, when its name is empty or taken, a numbered name.
	/// </summary>
	public bool TryAdd(PageRecord item)
	{
		try
		{
			if (HasCapacity())
			{
				int id = item.Priority();
				string name = item.Title();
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
				item.Priority(id);
				item.Title(name);
				InnerList.Add(item);
				return true;
			}
		}
		catch
		{
		}
		return false;
	}

	public bool gvd(PageRecord item)
	{
		return TryAdd(item);
	}

	public bool ContainsId(int id)
	{
		return FindByNumber(id) != null;
	}

	public bool ContainsName(string name)
	{
		return FindByName(name) != null;
	}

	public PageRecord FindByNumber(int id)
	{
		foreach (PageRecord item in InnerList)
		{
			if (item.Priority() == id)
			{
				return item;
			}
		}
		return null;
	}

	public PageRecord FindByName(string name)
	{
		foreach (PageRecord item in InnerList)
		{
			if (string.Equals(item.Title(), name))
			{
				return item;
			}
		}
		return null;
	}

	public List<PageRecord> ToList()
	{
		List<PageRecord> list = new List<PageRecord>();
		foreach (PageRecord item in InnerList)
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

	public void Remove(PageRecord item)
	{
		InnerList.Remove(item);
	}
}
