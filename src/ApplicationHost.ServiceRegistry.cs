#region	----- (Class) ApplicationHost
internal sealed partial class ApplicationHost
{
	#region	----- (Class) ServiceRegistry
	internal partial class ServiceRegistry
	{
		/// <summary>
		/// Represents the feature gate of the registry.
		/// </summary>
		internal sealed class GeneralRuleSet : FeatureGate
		{
		}

		/// <summary>
		/// Represents the alternate flags of the registry.
		/// </summary>
		internal sealed class UnitOptions : AlternateFlags
		{
		}

		/// <summary>
		/// Represents the feature defaults of the registry.
		/// </summary>
		internal sealed class OptionRules : FeatureDefaults
		{
		}

		/// <summary>
		/// Represents the capability policy of the registry.
		/// </summary>
		internal sealed class ExtendedOptions : DefaultCapabilityPolicy
		{
		}

		/// <summary>
		/// Represents capabilities that are all supported, but the signalling source, sub-source and property
		/// (3 to 5): the family holds no 2-tone, 5-tone or DTMF lists for them.
		/// </summary>
		internal sealed class PermissivePolicy : CapabilityBase
		{
			public override bool SupportsCapability01() { return true; }
			public override bool SupportsCapability02() { return true; }
			public override bool SupportsCapability06() { return true; }
			public override bool SupportsCapability07() { return true; }
			public override bool SupportsCapability08() { return true; }
			public override bool SupportsCapability09() { return true; }
			public override bool SupportsCapability10() { return true; }
			public override bool SupportsCapability11() { return true; }
			public override bool SupportsCapability12() { return true; }
			public override bool SupportsCapability13() { return true; }
			public override bool SupportsCapability14() { return true; }
			public override bool SupportsCapability15() { return true; }
			public override bool SupportsCapability16() { return true; }
			public override bool SupportsCapability17() { return true; }
			public override bool SupportsCapability18() { return true; }
			public override CapabilityHandler GetCapabilityHandler() { return new ToneCapabilities(); }
			public override bool CanEdit() { return true; }
			public override bool CanDelete() { return true; }
			public override bool CanCreate() { return true; }
			public override bool CanExport() { return true; }
			public override bool CanPrint() { return true; }
			public override bool CanImport() { return true; }
			public override bool CanSave() { return true; }
			public override bool CanClose() { return true; }
			public override bool CanRefresh() { return true; }
			public override bool CanSearch() { return true; }
			public override bool CanSort() { return true; }
			public override bool CanFilter() { return true; }
			public override bool CanSelect() { return true; }
			public override bool CanCopy() { return true; }
			public override bool CanPaste() { return true; }
			public override bool CanUndo() { return true; }
			public override bool CanRedo() { return true; }
			public override bool CanZoom() { return true; }
			public override bool CanResize() { return true; }
			public override bool CanMove() { return true; }
			public override bool CanArchive() { return true; }
		}

		/// <summary>
		/// Represents extended feature flags that allow nothing (the answers of the base class).
		/// </summary>
		internal sealed class StrictPolicy : ExtendedFeatureFlags
		{
		}
	}
	#endregion
}
#endregion
