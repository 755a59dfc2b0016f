public class CapabilityBase2
{
	public virtual bool SupportsCopy()
	{
		return false;
	}

	public virtual bool SupportsPaste()
	{
		return false;
	}

	public virtual bool SupportsUndo()
	{
		return false;
	}

	public virtual bool SupportsRedo()
	{
		return false;
	}

	public virtual bool SupportsExport()
	{
		return false;
	}

	public virtual bool SupportsPrint()
	{
		return false;
	}

	public virtual bool SupportsImport()
	{
		return false;
	}

	public virtual bool SupportsSearch()
	{
		return false;
	}
}
