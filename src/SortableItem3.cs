/*
 * Holds a list item's label, key, rank, enabled and visible flags, and a reference to the
 * ItemCollection that owns it. Items sort by label through CompareTo, and Clone gives an unowned
 * copy.
 */
using System;

public sealed partial class SortableItem3 : ICloneable, IComparable
{
	private bool enabled;

	private bool visible;

	private ItemCollection owner;

	private int rank;

	private string label;

	private string key;

	public SortableItem3()
	{
	}

	public SortableItem3(bool enabled, bool visible)
	{
		SetEnabled(enabled);
		SetVisible(visible);
	}

	internal ItemCollection GetOwner()
	{
		return owner;
	}

	internal void SetOwner(ItemCollection value)
	{
		owner = value;
	}

	internal static int GetMaxRank()
	{
		// SetRank does not clamp values to this limit.
		return 65535;
	}

	public int GetRank()
	{
		return rank;
	}

	public void SetRank(int value)
	{
		rank = value;
	}

	public string GetLabel()
	{
		return label;
	}

	public void SetLabel(string value)
	{
		label = value;
	}

	internal string GetKey()
	{
		return key;
	}

	internal void SetKey(string value)
	{
		key = value;
	}

	internal bool GetEnabled()
	{
		return enabled;
	}

	internal void SetEnabled(bool value)
	{
		enabled = value;
	}

	internal bool GetVisible()
	{
		return visible;
	}

	internal void SetVisible(bool value)
	{
		visible = value;
	}

	public object Clone()
	{
		// The copy keeps key, label, enabled and visible, but its rank is 0 and it has no owner.
		SortableItem3 copy = new SortableItem3();
		copy.SetKey(GetKey());
		copy.SetLabel(GetLabel());
		copy.SetEnabled(GetEnabled());
		copy.SetVisible(GetVisible());
		return copy;
	}

	public int CompareTo(object obj)
	{
		SortableItem3 other = obj as SortableItem3;
		if (other != null)
		{
			// Uses the string's culture-sensitive CompareTo; a null label on this item throws.
			return GetLabel().CompareTo(other.GetLabel());
		}
		// A null or non-SortableItem3 argument sorts before this item.
		return 1;
	}
}
