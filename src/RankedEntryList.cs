using System;

/// <summary>
/// The five-tone auto replies under the name DeviceSettings2 gives them.
/// </summary>
public sealed class RankedEntryList : RecordCollection
{
	public RankedEntryList(string format, int maxCount)
		: base(format, maxCount)
	{
	}
}
