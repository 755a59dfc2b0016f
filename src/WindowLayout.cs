using System;

/// <summary>
/// Window position, size and text settings that sort by title.
/// </summary>
public sealed class WindowLayout : IComparable
{
	/// <summary>
	/// Width, title, offset and the enabled flag keep their defaults: 0, null, 0 and false. The
	/// caption comes from a string lookup.
	/// </summary>
	public WindowLayout()
	{
		SetHeight(0);
		SetX(1400);
		SetY(0);
		SetDepth(1000);
		SetCaption(ObfuscatedStrings.ResolveString(-162132902));
	}

	public int GetWidth()
	{
		return width;
	}

	public void SetWidth(int a)
	{
		width = a;
	}

	public string GetTitle()
	{
		return title;
	}

	public void SetTitle(string a)
	{
		title = a;
	}

	public int GetHeight()
	{
		return height;
	}

	public void SetHeight(int a)
	{
		height = a;
	}

	public int GetX()
	{
		return x;
	}

	public void SetX(int a)
	{
		x = a;
	}

	public int GetY()
	{
		return y;
	}

	public void SetY(int a)
	{
		y = a;
	}

	public string GetCaption()
	{
		return caption;
	}

	public void SetCaption(string a)
	{
		caption = a;
	}

	public int GetDepth()
	{
		return depth;
	}

	public void SetDepth(int a)
	{
		depth = a;
	}

	public int GetOffset()
	{
		return offset;
	}

	public void SetOffset(int a)
	{
		offset = a;
	}

	public bool GetIsEnabled()
	{
		return isEnabled;
	}

	public void SetIsEnabled(bool a)
	{
		isEnabled = a;
	}

	/// <summary>
	/// Anything that is not a WindowLayout sorts before this layout. Sorting uses title, not
	/// caption, and title must be set on this layout, since it starts null and calling CompareTo on
	/// it would throw.
	/// </summary>
	public int CompareTo(object a)
	{
		WindowLayout b = a as WindowLayout;
		if (b == null)
			return 1;
		return GetTitle().CompareTo(b.GetTitle());
	}

	private int width;

	private string title;

	private int height;

	private int x;

	private int y;

	private string caption;

	private int depth;

	private int offset;

	private bool isEnabled;
}
