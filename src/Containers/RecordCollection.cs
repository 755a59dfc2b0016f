using System;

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
}
