using System;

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
}
