#region	----- (Class) ApplicationHost
internal sealed partial class ApplicationHost
{
	#region	----- (Class) ServiceRegistry
	/// <summary>
	/// The providers that hand on the rule sets, options and services of the registry.
	/// </summary>
	internal partial class ServiceRegistry
	{
		public override AlternateFlags ProvideCheck()
		{
			return unitOptions;
		}

		public override FeatureDefaults ProvideFeatureDefaults()
		{
			return optionRules;
		}

		public override FeatureGate ProvideGate()
		{
			return generalRules;
		}

		public override AccessChecker ProvideAccessChecker()
		{
			return permissiveRules;
		}

		public override FilterBase ProvideFilter()
		{
			return defaultOptions;
		}

		public override DefaultCapabilityPolicy ProvideCapabilityPolicy()
		{
			return extendedOptions;
		}

		public override CapabilityBase ProvideCapability()
		{
			return permissivePolicy;
		}

		public override ExtendedFeatureFlags ProvideExtendedFlags()
		{
			return strictPolicy;
		}

		public override OptionFlagsBlock ProvideOptionFlags()
		{
			return optionBlock;
		}

		public override DefaultFlags ProvideDefaultFlags()
		{
			return defaultFlags;
		}

		public override FeatureFlags9 ProvideLockFlags()
		{
			return ViewSet;
		}

		public override FeatureFlags6 ProvideFeatureFlags()
		{
			return FilterSet;
		}

		public override FeatureSupport2 ProvideFeatureSupport()
		{
			return MatchSet;
		}

		public override CachePolicy ProvideCachePolicy()
		{
			return GridSet;
		}

		public override FieldPermissions ProvideFieldPermissions()
		{
			return BorderSet;
		}

		public override FeatureSupport ProvideSupportFlags()
		{
			return permissiveOptions;
		}

		public override FeatureFlags2 ProvideFeatureSwitches()
		{
			return ArraySet;
		}

		public override CapabilityBase2 ProvideCapabilitySet()
		{
			return BindingSet;
		}

		public override PermissionBase ProvidePermissions()
		{
			return JsonSet;
		}

		public override ReportConverterService GetAccessInfo()
		{
			return FontSet;
		}

		public override CapabilityFlags2 GetCapabilities()
		{
			return WidgetSet;
		}

		public override ExtraFeatureFlags GetExtraFeatureFlags()
		{
			return unitRules;
		}

		public override FeatureFlags3 ProvideRetryFlags()
		{
			return HashProvider;
		}

		public override FeatureFlags7 ProvideScanListFlags()
		{
			return windowRules;
		}
	}
	#endregion
}
#endregion
