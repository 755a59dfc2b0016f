/// <summary>
/// Holds six settings with defaults set in the constructor, and exposes five of them under a second
/// set of names that read and write the same fields.
/// </summary>
public sealed class LimitSettings2
{
	/// <summary>
	/// Width, fields are set through the setters: visible on, count 0, minimum 3, maximum 65535,
	/// step 20, limit 30.
	/// </summary>
	public LimitSettings2()
	{
		SetVisible(true);
		SetCount(0);
		SetMinimum(3);
		SetMaximum(65535);
		SetStep(20);
		SetLimit(30);
	}

	public bool GetVisible()
	{
		return visible;
	}

	public void SetVisible(bool a)
	{
		visible = a;
	}

	public int GetCount()
	{
		return count;
	}

	public void SetCount(int a)
	{
		count = a;
	}

	public int GetMinimum()
	{
		return minimum;
	}

	public void SetMinimum(int a)
	{
		minimum = a;
	}

	public int GetMaximum()
	{
		return maximum;
	}

	public void SetMaximum(int a)
	{
		maximum = a;
	}

	public int GetStep()
	{
		return step;
	}

	public void SetStep(int a)
	{
		step = a;
	}

	public int GetLimit()
	{
		return limit;
	}

	public void SetLimit(int a)
	{
		limit = a;
	}

	private bool visible;

	private int count;

	private int minimum;

	private int maximum;

	private int step;

	private int limit;

	// The monitor page's names: on, the mode, the contact it calls, and the two times.
	public bool GetEnabled() { return visible; }
	/// <summary>
	/// Each alias shares a field with the first set of names: mode is count, channel is maximum,
	/// the first value is step and the second is limit. So a fresh object reports channel 65535,
	/// and SetChannel also changes GetMaximum; minimum has no alias.
	/// </summary>
	public void SetEnabled(bool a) { visible = a; }
	public int GetMode() { return count; }
	public void SetMode(int a) { count = a; }
	public int GetChannel() { return maximum; }
	public void SetChannel(int a) { maximum = a; }
	public int GetFirstValue() { return step; }
	public void SetFirstValue(int a) { step = a; }
	public int GetSecondValue() { return limit; }
	public void SetSecondValue(int a) { limit = a; }
}
