using System;

/// <summary>
/// The roam lists: numbered, named lists of channel numbers, up to a maximum count of lists and of numbers in each.
/// </summary>
public class RangeEntryCollection : NumberedList<Entry>
{
	private int idLimit;

	public RangeEntryCollection(string format, int maxCount, int idLimit)
		: base(format, maxCount)
	{
		this.idLimit = idLimit;
	}

	/// <summary>
	/// The most channel numbers one list may hold.
	/// </summary>
	public int GetIdLimit()
	{
		return idLimit;
	}

	protected override int NumberOf(Entry item) { return item.ID; }

	protected override void SetNumber(Entry item, int number) { item.ID = number; }

	protected override string NameOf(Entry item) { return item.Name; }

	protected override void SetName(Entry item, string name) { item.Name = name; }

	public bool acf(Entry item)
	{
		return TryAdd(item);
	}
}
