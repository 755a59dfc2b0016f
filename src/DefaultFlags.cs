/// <summary>
/// Virtual boolean flags, each false here, with a shared Default instance. IsReadOnly follows
/// IsVisible, and IsExperimental, IsEnabled and IsEditable chain down to IsPinned, so overriding
/// IsPinned alone turns those four true.
/// </summary>
public class DefaultFlags
{
	public static DefaultFlags Default = new DefaultFlags();

	public virtual bool IsReadOnly()
	{
		return IsVisible();
	}

	public virtual bool IsHidden()
	{
		return false;
	}

	public virtual bool IsLocked()
	{
		return false;
	}

	public virtual bool IsExperimental()
	{
		return IsEnabled();
	}

	// The same flags under the names other models use.
	public virtual bool IsVisible()
	{
		return false;
	}

	public virtual bool IsEnabled()
	{
		return IsEditable;
	}

	public virtual bool IsEditable
	{
		get { return IsPinned; }
	}

	public virtual bool IsPinned
	{
		get { return false; }
	}

	public virtual bool HasPriority()
	{
		return false;
	}

	public virtual bool HasSignalLevel()
	{
		return false;
	}
}
