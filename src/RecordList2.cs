using System;
using System.Collections.Generic;

/// <summary>
/// The DTMF systems: numbered, named entries up to a maximum count.
/// </summary>
public sealed class RecordList2 : NumberedList<LimitSettings>
{
	public RecordList2(string format, int maxCount)
		: base(format, maxCount)
	{
	}

	protected override int NumberOf(LimitSettings item) { return item.GetMaxAttempts(); }

	protected override void SetNumber(LimitSettings item, int number) { item.SetMaxAttempts(number); }

	protected override string NameOf(LimitSettings item) { return item.GetLabel(); }

	protected override void SetName(LimitSettings item, string name) { item.SetLabel(name); }

	public bool cjv(LimitSettings item)
	{
		return TryAdd(item);
	}

	/// <summary>
	/// The systems to choose from by number and name, "None" (255) first when asked.
	/// </summary>
	public List<WorkMode> GetList(bool containsNone)
	{
		List<WorkMode> list = new List<WorkMode>();
		if (containsNone)
		{
			list.Add(new WorkMode(255, Localizer.GetTextByCode(1824)));
		}
		foreach (LimitSettings item in InnerList)
		{
			list.Add(new WorkMode(item.GetMaxAttempts(), item.GetLabel()));
		}
		return list;
	}

	/// <summary>
	/// The same choices as number and name pairs, for a list that shows a pair's Value and keeps its Key.
	/// </summary>
	public List<KeyValuePair<int, string>> GetItems(bool containsNone)
	{
		List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
		foreach (WorkMode mode in GetList(containsNone))
		{
			list.Add(new KeyValuePair<int, string>(mode.Value, mode.Name));
		}
		return list;
	}

	// The project window's names: finding an entry by its tree node, sorting, and what its menu offers.
	public LimitSettings heg(string name) { return FindByName(name); }
	public void hee() { Sort(); }
}
