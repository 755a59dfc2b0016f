using System;

/// <summary>
/// USB switch block: a six-character code and a level.
/// </summary>
public sealed class ItemInfo
{
	private string label;

	private int level;

	public string GetLabel() { return label; }
	public void SetLabel(string value) { label = value; }

	public int GetLevel() { return level; }
	public void SetLevel(int value) { level = value; }
}
