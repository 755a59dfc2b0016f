public class DefaultFlags
{
	public static DefaultFlags Default = new DefaultFlags();

	public virtual bool IsReadOnly()
	{
		return false;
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
		return false;
	}
}
