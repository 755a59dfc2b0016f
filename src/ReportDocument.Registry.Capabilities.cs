internal sealed partial class ReportDocument
{
    internal partial class Registry
    {
        // The feature gate of the registry.
        internal sealed class CoreCapabilities : FeatureGate
        {
        }

        // The alternate flags of the registry.
        internal sealed class EditCapabilities : AlternateFlags
        {
        }

        // The feature defaults of the registry.
        internal sealed class AuxCapabilities : FeatureDefaults
        {
        }

        // The capability policy of the registry.
        internal sealed class MiscCapabilities : DefaultCapabilityPolicy
        {
        }

        // The capabilities of the registry.
        internal sealed class CommonCapabilities : CapabilityBase
        {
        }

        // The extended feature flags of the registry.
        internal sealed class GeneralCapabilities : ExtendedFeatureFlags
        {
        }
    }
}
