using System.Collections.Generic;
using System.Linq;

public sealed class NamedItemList : System.Collections.CollectionBase
{
	private string format;

	private int capacity;

	public NamedItemList(string format, int capacity)
	{
		this.format = format;
		this.capacity = capacity;
		InnerList.Clear();
	}

	// The project tree's names: whether an entry can be added, and adding one.
	public bool CanGroup() { return HasCapacity(); }
	public bool fdt(SortableItem item) { return TryAdd(item); }

	public bool HasCapacity()
	{
		if (InnerList != null && InnerList.Count < capacity)
		{
			return true;
		}
		return false;
	}

	/// <summary>添加一条记录;</summary>
	/// <param name="item">要添加的一条记录</param>
	/// <returns>布尔值；true-添加成功；false-添加失败</returns>
	public bool TryAdd(SortableItem item)
	{
		try
		{
			if (HasCapacity())
			{
				int order = item.GetSortOrder();
				string text = item.GetTag();
				if (ContainsIndex(order))
				{
					order = 0;
					while (ContainsIndex(order))
					{
						order++;
						if (order >= capacity)
						{
							break;
						}
					}
				}
				if (string.IsNullOrEmpty(text))
				{
					text = (order + 1).ToString(format);
				}
				if (Scan(text))
				{
					for (int i = 1; i <= capacity; i++)
					{
						text = i.ToString(format);
						if (!Scan(text))
						{
							break;
						}
					}
				}
				item.SetSortOrder(order);
				item.SetTag(text);
				InnerList.Add(item);
				return true;
			}
		}
		catch
		{
		}
		return false;
	}

	public bool Scan(string name)
	{
		foreach (SortableItem item in InnerList)
		{
		}
		return false;
	}

	/// <summary>根据记录的ID值,判断它是否已经存在。</summary>
	/// <param name="index">要判断的Key (整数ID)</param>
	/// <returns>布尔变量，true表示存在，false表示不存在。</returns>
	public bool ContainsIndex(int index)
	{
		foreach (SortableItem item in InnerList)
		{
			if (item.GetSortOrder().Equals(index))
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>根据标题，判断该记录是否已经存在,应为唯一值</summary>
	/// <param name="title">需要比较的标题文字</param>
	/// <returns>布尔值 - true表示存在，false表示不存在</returns>
	public bool HasName(string title)
	{
		foreach (SortableItem item in InnerList)
		{
			if (item.GetTitle().Equals(title))
			{
				return true;
			}
		}
		return false;
	}

	public bool fdu(string title)
	{
		return HasName(title);
	}

	/// <summary>根据该记录的名称，查找该记录，没有则返回null。</summary>
	/// <param name="name">需要查找的该记录名称</param>
	/// <returns>查找到的记录</returns>
	public SortableItem FindByName(string name)
	{
		foreach (SortableItem item in InnerList)
		{
			if (item.GetTag().Equals(name))
			{
				return item;
			}
		}
		return null;
	}

	/// <summary>根据该记录的id,查找该记录,没有则返回null。</summary>
	/// <param name="index">需要查找的该记录id</param>
	/// <returns>查找到的记录</returns>
	public SortableItem FindByIndex(int index)
	{
		foreach (SortableItem item in InnerList)
		{
			if (item.GetSortOrder().Equals(index))
			{
				return item;
			}
		}
		return null;
	}

	/// <summary>获取记录清单</summary>
	/// <returns>包含记录的列表集合</returns>
	public List<SortableItem> ToList()
	{
		List<SortableItem> list = new List<SortableItem>();
		foreach (SortableItem item in InnerList)
		{
			list.Add(item);
		}
		return list;
	}

	/// <summary>获取记录的 键值对集合</summary>
	/// <returns>包含多个记录的键值对集合</returns>
	public List<KeyValuePair<int, string>> ToKeyValueList()
	{
		List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
		list.Add(new KeyValuePair<int, string>(255, Localizer.GetTextByCode(1824)));
		foreach (SortableItem item in InnerList)
		{
			list.Add(new KeyValuePair<int, string>(item.GetSortOrder(), item.GetTag()));
		}
		return list;
	}

	/// <summary>记录的 排序 方法。</summary>
	public void Sort()
	{
		if (Count > 1)
		{
			InnerList.Sort();
		}
	}

	/// <summary>删除一条指定的记录。</summary>
	/// <param name="item">要删除的记录</param>
	public void Remove(SortableItem item)
	{
		InnerList.Remove(item);
	}

	// The project window's names: finding an entry by its tree node, sorting, and what its menu offers.
	public SortableItem hmn(string name) { return FindByName(name); }
	public void hml() { Sort(); }
}
