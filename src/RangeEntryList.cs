using System;

/// <summary>
/// The roam lists under the name DocumentController gives them.
/// </summary>
public sealed class RangeEntryList : RangeEntryCollection
{
	public RangeEntryList(string format, int maxCount, int idLimit)
		: base(format, maxCount, idLimit)
	{
	}
}
