//----------------------------------------------------------------------------------------
/// <summary>
/// <para>[en]Block format codes of the device models.</para>
/// </summary>
//----------------------------------------------------------------------------------------
internal sealed partial class DeviceSettings2
{
	#region | Nested Types |

	// All blocks in their first format.
	internal class DefaultBytes : ByteDefaults
	{
	}

	internal sealed class StandardHandler : DefaultBytes
	{
	}

	internal sealed class ExtendedHandler : DefaultBytes
	{
	}

	#endregion
}
