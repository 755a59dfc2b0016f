using System;
using System.Collections;
using System.Collections.Generic;

public sealed class NumberedItemCollection2 : CollectionBase
{
	private string numberFormat;

	private int limit;

	public NumberedItemCollection2(string format, int size)
	{
		this.numberFormat = format;
		this.limit = size;
		base.InnerList.Clear();
	}

	// The project tree's names: whether an entry can be added, and adding one.
	public bool CanGroup() { return IsBelowLimit(); }
	public bool ali(CodedRecord item) { return TryAdd(item); }

	public bool IsBelowLimit()
	{
		return base.InnerList != null && base.InnerList.Count < this.limit;
	}

	public bool TryAdd(CodedRecord item)
	{
		try
		{
			if (this.IsBelowLimit())
			{
				int number = item.GetSequence();
				if (this.ContainsNumber(number))
				{
					number = 0;
					while (number < this.limit && this.ContainsNumber(number))
					{
						number++;
					}
				}
				item.SetSequence(number);
				item.SetCode((number + 1).ToString(this.numberFormat));
				base.InnerList.Add(item);
				return true;
			}
		}
		catch
		{
		}
		return false;
	}

	public bool ContainsName(string name)
	{
		foreach (CodedRecord record in base.InnerList)
		{
		}
		return false;
	}

	public bool ContainsNumber(int number)
	{
		foreach (CodedRecord record in base.InnerList)
		{
			int sequence = record.GetSequence();
			if (sequence.Equals(number))
			{
				return true;
			}
		}
		return false;
	}

	public CodedRecord FindByName(string name)
	{
		foreach (CodedRecord record in base.InnerList)
		{
			if (record.GetCode().Equals(name))
			{
				return record;
			}
		}
		return null;
	}

	public CodedRecord FindByNumber(int number)
	{
		foreach (CodedRecord record in base.InnerList)
		{
			int sequence = record.GetSequence();
			if (sequence.Equals(number))
			{
				return record;
			}
		}
		return null;
	}

	// The 5-tone property page's name: the decode of a number (one bit of the property each).
	public CodedRecord GetRecord(int number)
	{
		return FindByNumber(number);
	}

	public List<CodedRecord> ToList()
	{
		List<CodedRecord> list = new List<CodedRecord>();
		foreach (CodedRecord item in base.InnerList)
		{
			list.Add(item);
		}
		return list;
	}

	public void Sort()
	{
		if (this.Count <= 1)
		{
			return;
		}
		base.InnerList.Sort();
	}

	public void Remove(CodedRecord item)
	{
		base.InnerList.Remove(item);
	}

	// The project window's names: finding an entry by its tree node, sorting, and what its menu offers.
	public CodedRecord hae(string name) { return FindByName(name); }
	public void hac() { Sort(); }
}
