using System;

/// <summary>
/// Scan settings block: a hold interval and an on/off switch.
/// </summary>
public sealed class GaugeInfo
{
	private int interval;

	private bool enabled;

	// A new document scans with a hold interval of 4 s (in 500 ms steps, as the radio keeps it), switched off.
	public GaugeInfo()
	{
		interval = 4000;
	}

	public int GetInterval() { return interval; }
	public void SetInterval(int value) { interval = value; }
	public int GetMode() { return interval; }
	public void SetMode(int value) { interval = value; }
	public int GetWeightFa() { return interval; }
	public void SetWeightFa(int value) { interval = value; }

	public bool IsEnabled() { return enabled; }
	public void SetEnabled(bool value) { enabled = value; }
	public bool GetHold() { return enabled; }
	public void SetHold(bool value) { enabled = value; }
	public bool GetStyle() { return enabled; }
	public void SetStyle(bool value) { enabled = value; }
}
