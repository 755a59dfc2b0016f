public class FeatureDefaults
{
	public virtual bool IsSupported()
	{
		return false;
	}
}
