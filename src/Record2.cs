/*
 * A named record with counters and tuning values that sorts by Name.
 */
using System;

public sealed class Record2 : IComparable
{
	/// <summary>
	/// Name is never set here, so it starts null; weight comes from SignalItem's default.
	/// </summary>
	public Record2()
	{
		ID = 0;
		SetHits(0);
		SetPriority(0);
		SetWeight(SignalItem.GetDefaultWeight());
		SetLevel(15);
		SetRetries(5);
		SetDelay(10);
	}

	internal static int DefaultLimit()
	{
		return 255;
	}

	public int ID
	{
		get
		{
			return id;
		}
		set
		{
			id = value;
		}
	}

	public string Name
	{
		get
		{
			return name;
		}
		set
		{
			name = value;
		}
	}

	internal int GetHits()
	{
		return hits;
	}

	internal void SetHits(int a)
	{
		hits = a;
	}

	internal int GetPriority()
	{
		return priority;
	}

	internal void SetPriority(int a)
	{
		priority = a;
	}

	internal int GetWeight()
	{
		return weight;
	}

	internal void SetWeight(int a)
	{
		weight = a;
	}

	internal int GetLevel()
	{
		return level;
	}

	internal void SetLevel(int a)
	{
		level = a;
	}

	internal int GetRetries()
	{
		return retries;
	}

	internal void SetRetries(int a)
	{
		retries = a;
	}

	internal int GetDelay()
	{
		return delay;
	}

	internal void SetDelay(int a)
	{
		delay = a;
	}

	/// <summary>
	/// Anything that is not a Record2, null included, sorts before this record (the result is 1).
	/// Otherwise the order is the string order of Name, which must be set on this record or the
	/// call throws NullReferenceException.
	/// </summary>
	public int CompareTo(object a)
	{
		Record2 b = a as Record2;
		if (b == null)
			return 1;
		return Name.CompareTo(b.Name);
	}

	private int id;

	private string name;

	private int hits;

	private int priority;

	private int weight;

	private int level;

	private int retries;

	private int delay;
}
