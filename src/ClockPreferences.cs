using System;

/// <summary>
/// GPS settings block: report mode, two report settings, the radio ID reported to, an alias and the time zone.
/// </summary>
public sealed class ClockPreferences
{
	private int mode;

	private int firstSetting;

	private int secondSetting;

	private int radioId = 1;

	private string alias = string.Empty;

	private TimeZoneInfo timeZone = TimeZoneInfo.Local;

	private int timeZoneIndex;

	public ClockPreferences()
	{
		// The local zone as it stands in the system's list: by its id, else the first with its offset.
		System.Collections.ObjectModel.ReadOnlyCollection<TimeZoneInfo> zones = TimeZoneInfo.GetSystemTimeZones();
		timeZoneIndex = -1;
		for (int i = 0; i < zones.Count && timeZoneIndex < 0; i++)
		{
			if (zones[i].Id == timeZone.Id)
			{
				timeZoneIndex = i;
			}
		}
		for (int i = 0; i < zones.Count && timeZoneIndex < 0; i++)
		{
			if (zones[i].BaseUtcOffset == timeZone.BaseUtcOffset)
			{
				timeZoneIndex = i;
			}
		}
		SetTimeZone(timeZoneIndex);
	}

	// Mode: 0 off, 1 and 2 the two report modes.
	public int GetMode() { return mode; }
	public void SetMode(int value) { mode = value; }
	public int GetDaylightSavingMode() { return mode; }
	public void SetDisplayMode(int value) { mode = value; }
	public int GetDisplayFormat() { return mode; }
	public void SetDisplayFormat(int value) { mode = value; }

	public int GetFirstSetting() { return firstSetting; }
	public void SetFirstSetting(int value) { firstSetting = value; }
	public int GetHourFormat() { return firstSetting; }
	public void SetHour(int value) { firstSetting = value; }
	public int GetPrimaryValue() { return firstSetting; }
	public void SetPrimaryValue(int value) { firstSetting = value; }

	public int GetSecondSetting() { return secondSetting; }
	public void SetSecondSetting(int value) { secondSetting = value; }
	public int GetWeekStart() { return secondSetting; }
	public void SetMinute(int value) { secondSetting = value; }
	public int GetSecondaryValue() { return secondSetting; }
	public void SetSecondaryValue(int value) { secondSetting = value; }

	public int GetRadioId() { return radioId; }
	public void SetRadioId(int value) { radioId = value; }
	public int GetSyncInterval() { return radioId; }
	public void SetSyncInterval(int value) { radioId = value; }

	public string GetAlias() { return alias; }
	public void SetAlias(string value) { alias = value; }
	public string GetServerName() { return alias; }
	public void SetLabel(string value) { alias = value; }

	public TimeZoneInfo GetTimeZone() { return timeZone; }
	public void SetTimeZone(TimeZoneInfo value) { timeZone = value; }

	// The radio keeps the time zone as its index in the system's list.
	public int GetDateFormat() { return timeZoneIndex; }
	public void SetTimeZoneIndex(int value) { SetTimeZone(value); }

	public void SetTimeZone(int index)
	{
		timeZoneIndex = index;
		System.Collections.ObjectModel.ReadOnlyCollection<TimeZoneInfo> zones = TimeZoneInfo.GetSystemTimeZones();
		if (index >= 0 && index < zones.Count)
		{
			timeZone = zones[index];
		}
	}
}
