using System;

/// <summary>
/// The roam lists under the name DeviceSettings2 gives them.
/// </summary>
public sealed class NamedGroupList : RangeEntryCollection
{
	public NamedGroupList(string format, int maxCount, int idLimit)
		: base(format, maxCount, idLimit)
	{
	}
}
