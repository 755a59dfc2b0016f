using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The DTMF encode list: numbered, named entries up to a maximum count.
/// </summary>
public sealed class NumberedCollection : CollectionBase
{
	private string format;

	private int maxCount;

	public NumberedCollection(string format, int maxCount)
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
	public bool TryAdd(WindowLayout item)
	{
		try
		{
			if (HasCapacity())
			{
				int id = item.GetWidth();
				string name = item.GetTitle();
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
				item.SetWidth(id);
				item.SetTitle(name);
				InnerList.Add(item);
				return true;
			}
		}
		catch
		{
		}
		return false;
	}

	public bool dji(WindowLayout item)
	{
		return TryAdd(item);
	}

	public bool ContainsId(int id)
	{
		return FindByValue(id) != null;
	}

	public bool ContainsName(string name)
	{
		return FindByName(name) != null;
	}

	public WindowLayout FindByValue(int id)
	{
		foreach (WindowLayout item in InnerList)
		{
			if (item.GetWidth() == id)
			{
				return item;
			}
		}
		return null;
	}

	public WindowLayout FindByName(string name)
	{
		foreach (WindowLayout item in InnerList)
		{
			if (string.Equals(item.GetTitle(), name))
			{
				return item;
			}
		}
		return null;
	}

	public List<WindowLayout> ToList()
	{
		List<WindowLayout> list = new List<WindowLayout>();
		foreach (WindowLayout item in InnerList)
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

	public void Remove(WindowLayout item)
	{
		InnerList.Remove(item);
	}
}
