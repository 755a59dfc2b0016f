/// <summary>
/// Restriction query that here always reports no restriction.
/// </summary>
public sealed class LicenseCheck
{
	public bool IsRestricted()
	{
		return false;
	}
}
