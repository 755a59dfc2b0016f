#region	----- (Class) ApplicationHost
internal sealed partial class ApplicationHost
{
	#region	----- (Class) MetricTable
	/// <summary>
	/// Represents the counts and limits of the model.
	/// </summary>
	private sealed class MetricTable : ModelLimits
	{
	}
	#endregion
}
#endregion
