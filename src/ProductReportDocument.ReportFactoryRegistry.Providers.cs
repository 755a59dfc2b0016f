sealed partial class ProductReportDocument
{
	// The providers that hand on the objects of the registry.
	internal partial class ReportFactoryRegistry
	{
		public override AlternateFlags ProvideCheck()
		{
			return defaultsE;
		}

		public override FeatureDefaults ProvideFeatureDefaults()
		{
			return defaultsC;
		}

		public override FeatureGate ProvideGate()
		{
			return defaultsB;
		}

		public override AccessChecker ProvideAccessChecker()
		{
			return featureFlags;
		}

		public override FilterBase ProvideFilter()
		{
			return displayOptions;
		}

		public override DefaultCapabilityPolicy ProvideCapabilityPolicy()
		{
			return defaultsF;
		}

		public override CapabilityBase ProvideCapability()
		{
			return defaultsD;
		}

		public override ExtendedFeatureFlags ProvideExtendedFlags()
		{
			return defaultsA;
		}

		public override OptionFlagsBlock ProvideOptionFlags()
		{
			return optionFlagsBlock;
		}

		public override DefaultFlags ProvideDefaultFlags()
		{
			return defaultFlags;
		}

		public override FeatureFlags9 ProvideLockFlags()
		{
			return Validator;
		}

		public override FeatureFlags6 ProvideFeatureFlags()
		{
			return Binder;
		}

		public override FeatureSupport2 ProvideFeatureSupport()
		{
			return Translator;
		}

		public override CachePolicy ProvideCachePolicy()
		{
			return Renderer;
		}

		public override FieldPermissions ProvideFieldPermissions()
		{
			return Exporter;
		}

		public override FeatureSupport ProvideSupportFlags()
		{
			return printSupport;
		}

		public override FeatureFlags2 ProvideFeatureSwitches()
		{
			return Serializer;
		}

		public override CapabilityBase2 ProvideCapabilitySet()
		{
			return Mapper;
		}

		public override PermissionBase ProvidePermissions()
		{
			return Loader;
		}

		public override ReportConverterService GetAccessInfo()
		{
			return Converter;
		}

		public override CapabilityFlags2 GetCapabilities()
		{
			return Formatter;
		}

		public override ExtraFeatureFlags GetExtraFeatureFlags()
		{
			return stateFlags;
		}

		public override FeatureFlags3 ProvideRetryFlags()
		{
			return Previewer;
		}

		public override FeatureFlags7 ProvideScanListFlags()
		{
			return exportFlags;
		}
	}
}
