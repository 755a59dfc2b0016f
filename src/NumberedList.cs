using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Numbered, named items up to a maximum count; each list says which of its item's values are the number and the name.
/// </summary>
public abstract class NumberedList<T> : CollectionBase where T : class
{
	private string format;

	private int maxCount;

	protected NumberedList(string format, int maxCount)
	{
		this.format = format;
		this.maxCount = maxCount;
		InnerList.Clear();
	}

	protected abstract int NumberOf(T item);

	protected abstract void SetNumber(T item, int number);

	protected abstract string NameOf(T item);

	protected abstract void SetName(T item, string name);

	// The project tree's names: whether an entry can be added, and adding one.
	public bool CanGroup() { return HasCapacity(); }

	public bool HasCapacity()
	{
		return InnerList != null && InnerList.Count < maxCount;
	}

	/// <summary>
	/// Adds the item under the first free number and, when its name is empty or taken, a numbered name.
	/// </summary>
	public bool TryAdd(T item)
	{
		try
		{
			if (HasCapacity())
			{
				int id = NumberOf(item);
				string name = NameOf(item);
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
				SetNumber(item, id);
				SetName(item, name);
				InnerList.Add(item);
				return true;
			}
		}
		catch
		{
		}
		return false;
	}

	public bool ContainsId(int id)
	{
		return FindById(id) != null;
	}

	public bool ContainsName(string name)
	{
		return FindByName(name) != null;
	}

	public T FindById(int id)
	{
		foreach (T item in InnerList)
		{
			if (NumberOf(item) == id)
			{
				return item;
			}
		}
		return null;
	}

	public T FindByName(string name)
	{
		foreach (T item in InnerList)
		{
			if (string.Equals(NameOf(item), name))
			{
				return item;
			}
		}
		return null;
	}

	public List<T> ToList()
	{
		List<T> list = new List<T>();
		foreach (T item in InnerList)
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

	public void Remove(T item)
	{
		InnerList.Remove(item);
	}
}
