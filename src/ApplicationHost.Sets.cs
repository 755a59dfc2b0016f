#region	----- (Class) ApplicationHost
internal sealed partial class ApplicationHost
{
	#region	----- (Class) BaseSet
	internal partial class BaseSet
	{
		/// <summary>
		/// Represents the export options of the first lookup.
		/// </summary>
		internal sealed class FirstLookupItem : ExportOptions
		{
		}

		/// <summary>
		/// Represents the export options of the second lookup.
		/// </summary>
		internal sealed class SecondLookupItem : ExportOptions
		{
		}

		/// <summary>
		/// Represents the export options of the third lookup.
		/// </summary>
		internal sealed class ThirdLookupItem : ExportOptions
		{
		}
	}
	#endregion


	#region	----- (Class) HandlerSet
	internal sealed partial class HandlerSet
	{
		/// <summary>
		/// Represents the feature gate of the handler set.
		/// </summary>
		internal sealed class HandlerGate : FeatureGate
		{
		}
	}
	#endregion


	#region	----- (Class) ItemSet
	internal sealed partial class ItemSet
	{
		/// <summary>
		/// Represents the feature gate of the item set.
		/// </summary>
		internal sealed class ItemGate : FeatureGate
		{
		}
	}
	#endregion


	#region	----- (Class) SlotSet
	internal sealed partial class SlotSet
	{
		/// <summary>
		/// Represents the export options of the slot set.
		/// </summary>
		internal sealed class SlotItem : ExportOptions
		{
		}
	}
	#endregion


	#region	----- (Class) ProcessSet
	internal sealed partial class ProcessSet
	{
		/// <summary>
		/// Represents the default options of the process set.
		/// </summary>
		private sealed class ProcessOptions : DefaultOptions
		{
		}

		/// <summary>
		/// Represents the capability policy of the process set.
		/// </summary>
		internal sealed class ProcessPolicy : DefaultCapabilityPolicy
		{
		}

		/// <summary>
		/// Represents the capabilities of the process set.
		/// </summary>
		internal sealed class ProcessCapabilities : CapabilityBase
		{
		}

		/// <summary>
		/// Represents the extended feature flags of the process set.
		/// </summary>
		internal sealed class ProcessFlags : ExtendedFeatureFlags
		{
		}
	}
	#endregion


	#region	----- (Class) AlternateSet
	internal sealed partial class AlternateSet
	{
		/// <summary>
		/// Represents the access checker of the alternate set.
		/// </summary>
		internal sealed class AlternateChecker : AccessChecker
		{
		}
	}
	#endregion


	#region	----- (Class) ExtraSet
	internal sealed partial class ExtraSet
	{
		/// <summary>
		/// Represents the access checker of the extra set.
		/// </summary>
		internal sealed class ExtraChecker : AccessChecker
		{
		}
	}
	#endregion
}
#endregion
