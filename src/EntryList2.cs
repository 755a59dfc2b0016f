/*
 * Keeps a fixed-size set of FormatOptions, each with its own level and a label built from level
 * plus one. The constructor fills all twenty slots, so AddEntry succeeds only after entries are
 * removed through the base collection. Both lookups return the first match, or null if nothing
 * matches.
 */
using System;
using System.Collections;

public sealed class EntryList2 : CollectionBase
{
	private int maxEntries = 20;

	public EntryList2()
	{
		InnerList.Clear();
		for (int num = 0; num < maxEntries; num++)
		{
			FormatOptions options = new FormatOptions();
			options.SetLevel(num);
			options.SetLabel((num + 1).ToString(Localizer.GetTextByCode(8246)));
			InnerList.Add(options);
		}
	}

	public FormatOptions FindByName(string code)
	{
		foreach (FormatOptions entry in InnerList)
		{
			if (entry.GetLabel().Equals(code))
			{
				return entry;
			}
		}
		return null;
	}

	public FormatOptions FindById(int targetAddress)
	{
		foreach (FormatOptions entry in InnerList)
		{
			if (entry.GetLevel().Equals(targetAddress))
			{
				return entry;
			}
		}
		return null;
	}

	public bool AddEntry(FormatOptions options)
	{
		if (options == null)
		{
			return false;
		}
		if (Count < maxEntries)
		{
			int num = options.GetLevel();
			// A clashing level is replaced by the lowest free one. With levels 0, 1 and 3 present,
			// an entry asking for 1 gets level 2 and a label built from 3.
			if (IsIdTaken(num))
			{
				num = NextFreeId();
			}
			options.SetLevel(num);
			options.SetLabel((num + 1).ToString(Localizer.GetTextByCode(8245)));
			InnerList.Add(options);
			return true;
		}
		return false;
	}

	public int NextFreeId()
	{
		int num = 0;
		// The scan stops at SortableItem3.GetMaxRank() and returns that value even when it is
		// taken.
		while (IsIdTaken(num) && num < SortableItem3.GetMaxRank())
		{
			num++;
		}
		return num;
	}

	public bool IsIdTaken(int n)
	{
		foreach (FormatOptions entry in InnerList)
		{
			if (entry.GetLevel().Equals(n))
			{
				return true;
			}
		}
		return false;
	}
}
