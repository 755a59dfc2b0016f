using System;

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
}
