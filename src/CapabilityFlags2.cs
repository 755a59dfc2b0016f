/*
 * Six virtual capability queries, all answering false here; a subclass overrides only the ones it
 * turns on.
 */
using System.Windows.Forms;

public class CapabilityFlags2
{
	public virtual bool IsExtended()
	{
		return false;
	}
	public virtual bool IsLegacy()
	{
		return false;
	}
	public virtual bool IsEnabledByDefault()
	{
		return false;
	}
	public virtual bool IsSealed()
	{
		return false;
	}
	public virtual bool IsTrusted()
	{
		return false;
	}
	public virtual bool IsHidden()
	{
		return false;
	}
}
