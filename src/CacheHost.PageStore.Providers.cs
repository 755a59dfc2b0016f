internal sealed partial class CacheHost {
    // The providers that hand on the objects of the page store.
    internal partial class PageStore {
        public override AlternateFlags ProvideCheck() {
            return counterRules;
        }

        public override FeatureDefaults ProvideFeatureDefaults() {
            return scaleRules;
        }

        public override FeatureGate ProvideGate() {
            return primaryRules;
        }

        public override AccessChecker ProvideAccessChecker() {
            return renderFlags;
        }

        public override FilterBase ProvideFilter() {
            return ruleHolder;
        }

        public override DefaultCapabilityPolicy ProvideCapabilityPolicy() {
            return widthRules;
        }

        public override CapabilityBase ProvideCapability() {
            return clockRules;
        }

        public override ExtendedFeatureFlags ProvideExtendedFlags() {
            return heightRules;
        }

        public override OptionFlagsBlock ProvideOptionFlags() {
            return searchFlags;
        }

        public override DefaultFlags ProvideDefaultFlags() {
            return backupFlags;
        }

        public override FeatureFlags9 ProvideLockFlags() {
            return sortFlags;
        }

        public override FeatureFlags6 ProvideFeatureFlags() {
            return retryFlags;
        }

        public override FeatureSupport2 ProvideFeatureSupport() {
            return enabledFlags;
        }

        public override CachePolicy ProvideCachePolicy() {
            return indexFlags;
        }

        public override FieldPermissions ProvideFieldPermissions() {
            return exportFlags;
        }

        public override FeatureSupport ProvideSupportFlags() {
            return throttleFlags;
        }

        public override FeatureFlags2 ProvideFeatureSwitches() {
            return loggingFlags;
        }

        public override CapabilityBase2 ProvideCapabilitySet() {
            return previewFlags;
        }

        public override PermissionBase ProvidePermissions() {
            return validationFlags;
        }

        public override ReportConverterService GetAccessInfo() {
            return metricFlags;
        }

        public override CapabilityFlags2 GetCapabilities() {
            return layoutFlags;
        }

        public override ExtraFeatureFlags GetExtraFeatureFlags() {
            return syncFlags;
        }

        public override FeatureFlags3 ProvideRetryFlags() {
            return viewFlags;
        }

        public override FeatureFlags7 ProvideScanListFlags() {
            return printFlags;
        }

        public override ConditionChecks ProvideDecodeConditions() {
            return shareFlags;
        }
    }
}
