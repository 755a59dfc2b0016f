internal sealed partial class DocumentController
{
    // The providers that hand on the objects of the registry.
    internal partial class ComponentRegistry
    {
        public override AlternateFlags ProvideCheck()
        {
            return ComponentRegistry.extraFlagSetB;
        }

        public override FeatureDefaults ProvideFeatureDefaults()
        {
            return ComponentRegistry.extraFlagSetD;
        }

        public override FeatureGate ProvideGate()
        {
            return ComponentRegistry.extraFlagSetA;
        }

        public override AccessChecker ProvideAccessChecker()
        {
            return ComponentRegistry.flagSetR;
        }

        public override FilterBase ProvideFilter()
        {
            return ComponentRegistry.sharedListBinder;
        }

        public override DefaultCapabilityPolicy ProvideCapabilityPolicy()
        {
            return ComponentRegistry.readOnlyFlagSet;
        }

        public override CapabilityBase ProvideCapability()
        {
            return ComponentRegistry.extraFlagSetE;
        }

        public override ExtendedFeatureFlags ProvideExtendedFlags()
        {
            return ComponentRegistry.extraFlagSetF;
        }

        public override OptionFlagsBlock ProvideOptionFlags()
        {
            return ComponentRegistry.flagSetZ;
        }

        public override DefaultFlags ProvideDefaultFlags()
        {
            return ComponentRegistry.flagSetV;
        }

        public override FeatureFlags9 ProvideLockFlags()
        {
            return ComponentRegistry.flagSetH;
        }

        public override FeatureFlags6 ProvideFeatureFlags()
        {
            return ComponentRegistry.flagSetT;
        }

        public override FeatureSupport2 ProvideFeatureSupport()
        {
            return ComponentRegistry.flagSetD;
        }

        public override CachePolicy ProvideCachePolicy()
        {
            return ComponentRegistry.flagSetU;
        }

        public override FieldPermissions ProvideFieldPermissions()
        {
            return ComponentRegistry.flagSetF;
        }

        public override FeatureSupport ProvideSupportFlags()
        {
            return ComponentRegistry.flagSetJ;
        }

        public override FeatureFlags2 ProvideFeatureSwitches()
        {
            return ComponentRegistry.flagSetP;
        }

        public override CapabilityBase2 ProvideCapabilitySet()
        {
            return ComponentRegistry.flagSetL;
        }

        public override PermissionBase ProvidePermissions()
        {
            return ComponentRegistry.flagSetX;
        }

        public override ReportConverterService GetAccessInfo()
        {
            return ComponentRegistry.flagSetW;
        }

        public override CapabilityFlags2 GetCapabilities()
        {
            return ComponentRegistry.flagSetS;
        }

        public override ExtraFeatureFlags GetExtraFeatureFlags()
        {
            return ComponentRegistry.flagSetG;
        }

        public override FeatureFlags3 ProvideRetryFlags()
        {
            return ComponentRegistry.flagSetB;
        }

        public override FeatureFlags7 ProvideScanListFlags()
        {
            return ComponentRegistry.flagSetC;
        }

        public override ConditionChecks ProvideDecodeConditions()
        {
            return ComponentRegistry.flagSetQ;
        }
    }

    internal sealed partial class LayoutComponentSet
    {
        public override FilterBase ProvideFilter()
        {
            return LayoutComponentSet.listBinder;
        }
    }
}
