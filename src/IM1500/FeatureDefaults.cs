public class FeatureDefaults
{
	public virtual bool IsSupported()
	{
		return false;
	}

	public bool IsActive()
	{
		return IsSupported();
	}
}
