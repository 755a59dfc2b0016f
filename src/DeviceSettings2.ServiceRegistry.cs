//----------------------------------------------------------------------------------------
/// <summary>
/// <para>[en]Services of the device model registry.</para>
/// </summary>
//----------------------------------------------------------------------------------------
internal sealed partial class DeviceSettings2
{
	#region | Nested Types |

	internal partial class ServiceRegistry
	{
		internal sealed class StatusOptions : FeatureGate
		{
		}

		internal sealed class GroupOptions : AlternateFlags
		{
			// The model has encryption: its on/off switch is shown and kept.
			public override bool IsAlternateTwo()
			{
				return true;
			}
		}

		internal sealed class UserOptions : DeviceState
		{
		}

		internal sealed class CallOptions : FeatureDefaults
		{
		}

		internal sealed class KeyOptions : CapabilityBase
		{
		}

		internal sealed class PageOptions : ExtendedFeatureFlags
		{
		}
	}

	internal partial class CoreRegistry
	{
		internal sealed class ListOptions : FeatureFlags
		{
		}

		internal sealed class MenuOptions : FeatureFlags
		{
		}

		internal sealed class OutputOptions : FeatureFlags
		{
		}

		internal sealed class QueryOptions : FeatureFlags
		{
		}

		internal sealed class SlotOptions : ExportOptions
		{
		}
	}

	internal sealed partial class DefaultLimitsProvider
	{
		internal sealed class LimitFeatures : FeatureGate
		{
		}
	}

	internal partial class ExtendedRegistry
	{
		internal sealed class ExtendedOptions : ExportOptions
		{
		}
	}

	internal partial class ExtendedProvider
	{
		internal sealed class ExtendedDefaults : FeatureDefaults
		{
		}
	}

	internal sealed partial class DefaultProvider
	{
		internal sealed class DefaultFeatures : FeatureDefaults
		{
		}
	}

	#endregion

	// The names ControlFactory gives the services of the Writer, Tuner and Loader models (ButtonControl).
	internal class DeviceSettings : ServiceRegistry
	{
	}

	internal class ExtendedSettings : DeviceSettings
	{
	}

	internal class ExtendedSettingsBase : ExtendedSettings
	{
	}

	internal class ProviderBase : ExtendedSettingsBase
	{
	}

	internal sealed class DefaultProviderHolder : ProviderBase
	{
	}
}
