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

	// The names ControlFactory gives them for the Writer, Tuner and Loader models (ButtonControl).
	internal class DefaultConstants : DefaultBytes
	{
	}

	internal sealed class StandardConstants : DefaultConstants
	{
	}

	internal sealed class BasicConstants : DefaultConstants
	{
	}

	#endregion
}
