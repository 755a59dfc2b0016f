internal sealed partial class ReportDocument
{
    // The providers that hand on the objects of the registry.
    internal partial class Registry
    {
        public override AlternateFlags ProvideCheck()
        {
            return F_editCapabilities;
        }

        public override FeatureDefaults ProvideFeatureDefaults()
        {
            return F_auxCapabilities;
        }

        public override FeatureGate ProvideGate()
        {
            return F_coreCapabilities;
        }

        public override AccessChecker ProvideAccessChecker()
        {
            return F_standardCapabilities;
        }

        public override FilterBase ProvideFilter()
        {
            return F_modelHolder;
        }

        public override DefaultCapabilityPolicy ProvideCapabilityPolicy()
        {
            return F_miscCapabilities;
        }

        public override CapabilityBase ProvideCapability()
        {
            return F_commonCapabilities;
        }

        public override ExtendedFeatureFlags ProvideExtendedFlags()
        {
            return F_generalCapabilities;
        }

        public override OptionFlagsBlock ProvideOptionFlags()
        {
            return F_optionFlagsBlock;
        }

        public override DefaultFlags ProvideDefaultFlags()
        {
            return F_defaultFlags;
        }

        public override FeatureFlags9 ProvideLockFlags()
        {
            return SharedFeatureFlags9;
        }

        public override FeatureFlags6 ProvideFeatureFlags()
        {
            return SharedFeatureFlags6;
        }

        public override FeatureSupport2 ProvideFeatureSupport()
        {
            return SharedFeatureSupport2;
        }

        public override CachePolicy ProvideCachePolicy()
        {
            return SharedCachePolicy;
        }

        public override FieldPermissions ProvideFieldPermissions()
        {
            return SharedFieldPermissions;
        }

        public override FeatureSupport ProvideSupportFlags()
        {
            return F_alwaysTrueFlags;
        }

        public override FeatureFlags2 ProvideFeatureSwitches()
        {
            return SharedFeatureFlags2;
        }

        public override CapabilityBase2 ProvideCapabilitySet()
        {
            return SharedCapabilityBase2;
        }

        public override PermissionBase ProvidePermissions()
        {
            return SharedPermissionBase;
        }

        public override ReportConverterService GetAccessInfo()
        {
            return SharedReportConverter;
        }

        public override CapabilityFlags2 GetCapabilities()
        {
            return SharedCapabilityFlags2;
        }

        public override ExtraFeatureFlags GetExtraFeatureFlags()
        {
            return F_basicCapabilities;
        }

        public override FeatureFlags3 ProvideRetryFlags()
        {
            return SharedFeatureFlags3;
        }

        public override FeatureFlags7 ProvideScanListFlags()
        {
            return F_viewCapabilities;
        }
    }
}
