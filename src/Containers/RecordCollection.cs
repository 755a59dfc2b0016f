using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The five-tone auto replies: numbered, named entries up to a maximum count.
/// </summary>
public class RecordCollection : CollectionBase
{
	private string format;

	private int maxCount;

	public RecordCollection(string format, int maxCount)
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
	public bool TryAdd(RankedEntry item)
	{
		try
		{
			if (HasCapacity())
			{
				int id = item.GetCode();
				string name = item.GetLabel();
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
				item.SetCode(id);
				item.SetLabel(name);
				InnerList.Add(item);
				return true;
			}
		}
		catch
		{
		}
		return false;
	}

	public bool eim(RankedEntry item)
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

	public RankedEntry FindById(int id)
	{
		foreach (RankedEntry item in InnerList)
		{
			if (item.GetCode() == id)
			{
				return item;
			}
		}
		return null;
	}

	public RankedEntry FindByName(string name)
	{
		foreach (RankedEntry item in InnerList)
		{
			if (string.Equals(item.GetLabel(), name))
			{
				return item;
			}
		}
		return null;
	}

	public List<RankedEntry> ToList()
	{
		List<RankedEntry> list = new List<RankedEntry>();
		foreach (RankedEntry item in InnerList)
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

	public void Remove(RankedEntry item)
	{
		InnerList.Remove(item);
	}
}
