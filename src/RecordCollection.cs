using System;
using System.Collections.Generic;

/// <summary>
/// The five-tone auto replies: numbered, named entries up to a maximum count.
/// </summary>
public class RecordCollection : NumberedList<RankedEntry>
{
	public RecordCollection(string format, int maxCount)
		: base(format, maxCount)
	{
	}

	protected override int NumberOf(RankedEntry item) { return item.GetCode(); }

	protected override void SetNumber(RankedEntry item, int number) { item.SetCode(number); }

	protected override string NameOf(RankedEntry item) { return item.GetLabel(); }

	protected override void SetName(RankedEntry item, string name) { item.SetLabel(name); }

	public bool eim(RankedEntry item)
	{
		return TryAdd(item);
	}

	/// <summary>
	/// Number and name of each auto reply, after "None" (255) when asked.
	/// </summary>
	public List<KeyValuePair<int, string>> eim(bool containsNone)
	{
		List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
		if (containsNone)
		{
			list.Add(new KeyValuePair<int, string>(255, Localizer.GetTextByCode(1824)));
		}
		foreach (RankedEntry item in InnerList)
		{
			list.Add(new KeyValuePair<int, string>(item.GetCode(), item.GetLabel()));
		}
		return list;
	}

	// The project window's names: finding an entry by its tree node, sorting, and what its menu offers.
	public RankedEntry hju(string name) { return FindByName(name); }
	public void hjs() { Sort(); }
}
