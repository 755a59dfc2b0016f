#region	----- (Class) ApplicationHost
internal sealed partial class ApplicationHost
{
	#region	----- (Class) ByteDefaultSet
	/// <summary>
	/// Represents the block format codes of the model (all blocks in their first format).
	/// </summary>
	internal class ByteDefaultSet : ByteDefaults
	{
	}

	/// <summary>
	/// Represents the block format codes that a host view passes to the document.
	/// </summary>
	internal class HostView : ByteDefaultSet
	{
	}

	/// <summary>
	/// Represents the block format codes of the models with a newer firmware.
	/// </summary>
	internal sealed class DefaultHostView : HostView
	{
	}
	#endregion
}
#endregion
