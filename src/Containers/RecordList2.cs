using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The DTMF systems: numbered, named entries up to a maximum count.
/// </summary>
public sealed class RecordList2 : CollectionBase
{
	private string format;

	private int maxCount;

	public RecordList2(string format, int maxCount)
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
	public bool TryAdd(LimitSettings item)
	{
		try
		{
			if (HasCapacity())
			{
				int id = item.GetMaxAttempts();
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
				item.SetMaxAttempts(id);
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

	public bool cjv(LimitSettings item)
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

	public LimitSettings FindById(int id)
	{
		foreach (LimitSettings item in InnerList)
		{
			if (item.GetMaxAttempts() == id)
			{
				return item;
			}
		}
		return null;
	}

	public LimitSettings FindByName(string name)
	{
		foreach (LimitSettings item in InnerList)
		{
			if (string.Equals(item.GetLabel(), name))
			{
				return item;
			}
		}
		return null;
	}

	public List<LimitSettings> ToList()
	{
		List<LimitSettings> list = new List<LimitSettings>();
		foreach (LimitSettings item in InnerList)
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

	public void Remove(LimitSettings item)
	{
		InnerList.Remove(item);
	}
}
