/// <summary>
/// Abstract provider of integer device metrics. The concrete members add only a limit check and
/// alias names, so the item-list limit, scan-pair count and slot count are the same values as
/// metrics eleven, one and twelve, and overriding those metrics changes them.
/// </summary>
public abstract class MetricSource
{
	public abstract int GetMetricOne();

	public abstract int GetMetricTwo();

	public abstract int GetMetricThree();

	public abstract int GetMetricFour();

	public abstract int GetMetricFive();

	public abstract int GetMetricSix();

	public abstract int GetMetricSeven();

	public abstract int GetMetricEight();

	public abstract int GetMetricNine();

	public abstract int GetMetricTen();

	public abstract int GetLimit();

	public abstract int GetCurrentValue();

	public abstract int GetMetricEleven();

	public abstract int GetMetricTwelve();

	public abstract int GetMetricThirteen();

	public abstract int GetMetricFourteen();

	public abstract int GetMetricFifteen();

	public abstract int GetMetricSixteen();

	public abstract int GetMetricSeventeen();

	public abstract int GetMetricEighteen();

	public abstract int GetMetricNineteen();

	public abstract int GetMetricTwenty();

	public abstract int GetMetricTwentyOne();

	public abstract int GetMetricTwentyTwo();

	public abstract int GetMetricTwentyThree();

	public abstract int GetMetricTwentyFour();

	public abstract int GetMetricTwentyFive();

	public abstract int GetMetricTwentySix();

	public abstract int GetMetricTwentySeven();

	public abstract int GetMetricTwentyEight();

	public abstract int GetMetricTwentyNine();

	public abstract int GetMetricThirty();

	public abstract int GetMetricThirtyOne();

	public abstract int GetMetricThirtyTwo();

	public abstract int GetMetricThirtyThree();

	public bool IsBelowLimit()
	{
		// Strict comparison: with a limit of 32, a current value of 31 is below it but 32 is not.
		return GetCurrentValue() < GetLimit();
	}

	public virtual int GetDefaultCount()
	{
		// Returns 32 unless overridden; nothing in this class reads it.
		return 32;
	}

	// The key lists hold at most as many entries as the channels.
	public int GetItemListLimit()
	{
		// Not virtual, so it cannot diverge from GetMetricEleven.
		return GetMetricEleven();
	}

	// The block writer's names: the key settings' scan pairs (Descriptor.PrimaryItems) and the channels of a zone (SignalGroupCollection.GetMaxRanks).
	public int GetScanPairCount()
	{
		return GetMetricOne();
	}

	public int GetSlotCount()
	{
		// An alias of GetMetricTwelve, and not virtual, so both names give the same count.
		return GetMetricTwelve();
	}
}
