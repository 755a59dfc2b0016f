/// <summary>
/// Virtual feature flags, each false in this base class. SupportsImport follows the SupportsSearch
/// property and SupportsExport follows SupportsFilter, so overriding either property also switches
/// its paired method unless that method is overridden too.
/// </summary>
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
		return SupportsSearch;
	}

	public virtual bool SupportsPreview()
	{
		return false;
	}

	public virtual bool SupportsArchive()
	{
		return false;
	}

	// The same flags under the names other models use.
	public virtual bool SupportsSearch
	{
		get { return false; }
	}

	public virtual bool SupportsExport()
	{
		return SupportsFilter;
	}

	public virtual bool SupportsFilter
	{
		get { return false; }
	}
}
