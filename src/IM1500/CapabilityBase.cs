public class CapabilityBase : FeatureFlags
{
	public virtual bool SupportsCapability01()
	{
		return false;
	}

	public virtual bool SupportsCapability02()
	{
		return false;
	}

	public virtual bool SupportsCapability03()
	{
		return false;
	}

	public virtual bool SupportsCapability04()
	{
		return false;
	}

	public virtual bool SupportsCapability05()
	{
		return false;
	}

	public virtual bool SupportsCapability06()
	{
		return false;
	}

	public virtual bool SupportsCapability07()
	{
		return false;
	}

	public virtual bool SupportsCapability08()
	{
		return false;
	}

	public virtual bool SupportsCapability09()
	{
		return false;
	}

	public virtual bool SupportsCapability10()
	{
		return false;
	}

	public virtual bool SupportsCapability11()
	{
		return false;
	}

	public virtual bool SupportsCapability12()
	{
		return false;
	}

	public virtual bool SupportsCapability13()
	{
		return false;
	}

	public virtual bool SupportsCapability14()
	{
		return false;
	}

	public virtual bool SupportsCapability15()
	{
		return false;
	}

	public virtual bool SupportsCapability16()
	{
		return false;
	}

	public virtual bool SupportsCapability17()
	{
		return false;
	}

	public virtual bool SupportsCapability18()
	{
		return false;
	}

	public virtual CapabilityHandler GetCapabilityHandler()
	{
		return null;
	}
}
