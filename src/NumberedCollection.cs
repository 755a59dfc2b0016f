using System;
using System.Collections.Generic;

/// <summary>
/// The DTMF encode list: numbered, named entries up to a maximum count.
/// </summary>
public sealed class NumberedCollection : NumberedList<WindowLayout>
{
	public NumberedCollection(string format, int maxCount)
		: base(format, maxCount)
	{
	}

	protected override int NumberOf(WindowLayout item) { return item.GetWidth(); }

	protected override void SetNumber(WindowLayout item, int number) { item.SetWidth(number); }

	protected override string NameOf(WindowLayout item) { return item.GetTitle(); }

	protected override void SetName(WindowLayout item, string name) { item.SetTitle(name); }

	public bool dji(WindowLayout item)
	{
		return TryAdd(item);
	}

	public WindowLayout FindByValue(int id)
	{
		return FindById(id);
	}

	/// <summary>
	/// The numbers and names of the encodes, after a "none" (255) and an "all" (254) entry when asked for.
	/// </summary>
	public List<KeyValuePair<int, string>> GetList(bool withNone, bool withAll)
	{
		List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
		if (withNone)
			list.Add(new KeyValuePair<int, string>(255, Localizer.GetTextByCode(1824)));
		if (withAll)
			list.Add(new KeyValuePair<int, string>(254, Localizer.GetTextByCode(6502)));
		foreach (WindowLayout item in InnerList)
			list.Add(new KeyValuePair<int, string>(item.GetWidth(), item.GetTitle()));
		return list;
	}

	public bool HasHourLong(int id)
	{
		return ContainsId(id);
	}

	// The project window's names: finding an entry by its tree node, sorting, and what its menu offers.
	public WindowLayout hhi(string name) { return FindByName(name); }
	public void hhg() { Sort(); }
}
