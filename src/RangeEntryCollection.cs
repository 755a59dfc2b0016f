using System;

/// <summary>
/// The roam lists: numbered, named lists of channel numbers, up to a maximum count of lists and of numbers in each.
/// </summary>
public class RangeEntryCollection : EntryGroup
{
	public RangeEntryCollection(string format, int maxCount, int idLimit)
		: base(format, maxCount, idLimit)
	{
	}

	protected override int NumberOf(Entry item) { return item.ID; }

	protected override string NameOf(Entry item) { return item.Name; }

	protected override void SetName(Entry item, string name) { item.Name = name; }

	public bool acf(Entry item)
	{
		return TryAdd(item);
	}

	public void Add(Entry item)
	{
		TryAdd(item);
	}

	public System.Collections.Generic.List<Entry> GetAvailable()
	{
		return ToList();
	}

	// The project window's names: finding an entry by its tree node, sorting, and what its menu offers.
	public Entry gyl(string name) { return FindByName(name); }
	public void gyj() { Sort(); }
}
