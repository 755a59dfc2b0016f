using System;
using System.Collections.Generic;

/// <summary>
/// The short message table: a fixed number of numbered cells, each holding one text.
/// </summary>
public sealed class SlotTable
{
	private ListEntry[] cells;

	private int maxLength;

	public SlotTable(int count, int maxLength)
	{
		this.maxLength = maxLength;
		cells = new ListEntry[count];
		for (int i = 0; i < count; i++)
		{
			cells[i] = new ListEntry();
			cells[i].ID = i;
		}
	}

	public int GetMaxLength()
	{
		return maxLength;
	}

	/// <summary>
	/// The cell with this number, or null.
	/// </summary>
	public ListEntry GetCell(int index)
	{
		if (index < 0 || index >= cells.Length)
		{
			return null;
		}
		return cells[index];
	}

	/// <summary>
	/// The cells that hold a text.
	/// </summary>
	public List<ListEntry> GetNonEmptyCells()
	{
		List<ListEntry> list = new List<ListEntry>();
		foreach (ListEntry cell in cells)
		{
			if (cell.GetLength() > 0)
			{
				list.Add(cell);
			}
		}
		return list;
	}

	/// <summary>
	/// The project file's name of the messages there are.
	/// </summary>
	public List<ListEntry> ToList()
	{
		return GetNonEmptyCells();
	}

	/// <summary>
	/// The one-touch pages' name of the messages there are.
	/// </summary>
	public List<ListEntry> GetEntries()
	{
		return GetNonEmptyCells();
	}
}
