/// <summary>
/// The counts and limits of a radio model's lists, as the families' metric tables give them
/// (the numbers of DeviceSettings2.LimitTable).
/// </summary>
internal class ModelLimits : MetricSource
{
	public override int GetMetricOne() { return 2; }
	public override int GetMetricTwo() { return 3; }
	public override int GetMetricThree() { return 10; }
	public override int GetMetricFour() { return 140; }
	public override int GetMetricFive() { return 4; }
	public override int GetMetricSix() { return 4; }
	public override int GetMetricSeven() { return 128; }
	public override int GetMetricEight() { return 1024; }
	public override int GetMetricNine() { return 256; }
	public override int GetMetricTen() { return 16; }
	public override int GetLimit() { return 32; }
	public override int GetCurrentValue() { return 32; }
	public override int GetMetricEleven() { return 512; }
	public override int GetMetricTwelve() { return 16; }
	public override int GetMetricThirteen() { return 32; }
	public override int GetMetricFourteen() { return 16; }
	public override int GetMetricFifteen() { return 16; }
	public override int GetMetricSixteen() { return 16; }
	public override int GetMetricSeventeen() { return 4; }
	public override int GetMetricEighteen() { return 32; }
	public override int GetMetricNineteen() { return 64; }
	public override int GetMetricTwenty() { return 32; }
	public override int GetMetricTwentyOne() { return 32; }
	public override int GetMetricTwentyTwo() { return 16; }
	public override int GetMetricTwentyThree() { return 16; }
	public override int GetMetricTwentyFour() { return 8; }
	public override int GetMetricTwentyFive() { return 200; }
	public override int GetMetricTwentySix() { return 6; }
	public override int GetMetricTwentySeven() { return 32; }
	public override int GetMetricTwentyEight() { return 16; }
	public override int GetMetricTwentyNine() { return 16; }
	public override int GetMetricThirty() { return 8; }
	public override int GetMetricThirtyOne() { return 200; }
	public override int GetMetricThirtyTwo() { return 6; }
	public override int GetMetricThirtyThree() { return 100; }
}
