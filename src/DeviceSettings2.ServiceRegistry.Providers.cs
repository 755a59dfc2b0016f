//----------------------------------------------------------------------------------------
/// <summary>
/// <para>[en]Providers that hand on the services of the device model registries.</para>
/// </summary>
//----------------------------------------------------------------------------------------
internal sealed partial class DeviceSettings2
{
	#region | Nested Types |

	internal partial class ServiceRegistry
	{
		public override AlternateFlags ProvideCheck()
		{
			return groupOptions;
		}

		public override FeatureDefaults ProvideFeatureDefaults()
		{
			return callOptions;
		}

		public override FeatureGate ProvideGate()
		{
			return statusOptions;
		}

		public override AccessChecker ProvideAccessChecker()
		{
			return fullAccess;
		}

		public override FilterBase ProvideFilter()
		{
			return runtimeOptions;
		}

		public override DefaultCapabilityPolicy ProvideCapabilityPolicy()
		{
			return allowAllFlags;
		}

		public override CapabilityBase ProvideCapability()
		{
			return keyOptions;
		}

		public override ExtendedFeatureFlags ProvideExtendedFlags()
		{
			return pageOptions;
		}

		public override OptionFlagsBlock ProvideOptionFlags()
		{
			return allowAllCapabilities;
		}

		public override DefaultFlags ProvideDefaultFlags()
		{
			return defaultFlagValues;
		}

		public override FeatureFlags9 ProvideLockFlags()
		{
			return TimeFormatter;
		}

		public override FeatureFlags6 ProvideFeatureFlags()
		{
			return TextFormatter;
		}

		public override FeatureSupport2 ProvideFeatureSupport()
		{
			return SupportFlags;
		}

		public override CachePolicy ProvideCachePolicy()
		{
			return openCachePolicy;
		}

		public override FieldPermissions ProvideFieldPermissions()
		{
			return allowAllFields;
		}

		public override FeatureSupport ProvideSupportFlags()
		{
			return allowAllSupport;
		}

		public override FeatureFlags2 ProvideFeatureSwitches()
		{
			return FeatureSwitches;
		}

		public override CapabilityBase2 ProvideCapabilitySet()
		{
			return Capabilities;
		}

		public override PermissionBase ProvidePermissions()
		{
			return Permissions;
		}

		public override ReportConverterService GetAccessInfo()
		{
			return converterFlags;
		}

		public override CapabilityFlags2 GetCapabilities()
		{
			return allCapabilityFlags;
		}

		public override ExtraFeatureFlags GetExtraFeatureFlags()
		{
			return allowAllExtras;
		}

		public override FeatureFlags3 ProvideRetryFlags()
		{
			return allowAllOptions;
		}

		public override FeatureFlags7 ProvideScanListFlags()
		{
			return allowAllFeatures;
		}

		public override ConditionChecks ProvideDecodeConditions()
		{
			return passingConditions;
		}
	}

	internal partial class ExtendedProvider
	{
		public override FeatureDefaults ProvideFeatureDefaults()
		{
			return extendedDefaults;
		}
	}

	#endregion
}
