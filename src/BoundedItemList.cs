using System;

/// <summary>
/// The five-tone sequences: numbered, named entries up to a maximum count.
/// </summary>
public sealed class BoundedItemList : NumberedList<PageRecord>
{
	public BoundedItemList(string format, int maxCount)
		: base(format, maxCount)
	{
	}

	protected override int NumberOf(PageRecord item) { return item.Priority(); }

	protected override void SetNumber(PageRecord item, int number) { item.Priority(number); }

	protected override string NameOf(PageRecord item) { return item.Title(); }

	protected override void SetName(PageRecord item, string name) { item.Title(name); }

	public bool gvd(PageRecord item)
	{
		return TryAdd(item);
	}

	public PageRecord FindByNumber(int id)
	{
		return FindById(id);
	}

	// The project window's names: finding an entry by its tree node, sorting, and what its menu offers.
	public PageRecord hsx(string name) { return FindByName(name); }
	public void hsv() { Sort(); }
}
