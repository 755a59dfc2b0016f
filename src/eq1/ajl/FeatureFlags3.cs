public class FeatureFlags3
{
	public virtual bool SupportsSharing()
	{
		return false;
	}

	public virtual bool SupportsScanning()
	{
		return false;
	}

	public virtual bool SupportsSync()
	{
		return false;
	}

	public virtual bool SupportsImport()
	{
		return false;
	}

	public virtual bool SupportsPreview()
	{
		return false;
	}

	public virtual bool SupportsArchive()
	{
		return false;
	}
}
