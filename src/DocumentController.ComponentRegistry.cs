internal sealed partial class DocumentController
{
    internal partial class ComponentRegistry
    {
        // The feature gate of the registry.
        internal sealed class ExtraFlagSetA : FeatureGate
        {
        }

        // The alternate flags of the registry.
        internal sealed class ExtraFlagSetB : AlternateFlags
        {
            // The model has encryption: its on/off switch is shown and kept.
            public override bool IsAlternateTwo()
            {
                return true;
            }
        }

        // The flag checker of the registry.
        internal sealed class ExtraFlagSetC : FlagChecker
        {
        }

        // The feature defaults of the registry.
        internal sealed class ExtraFlagSetD : FeatureDefaults
        {
        }

        // The capabilities of the registry.
        internal sealed class ExtraFlagSetE : CapabilityBase
        {
        }

        // The extended feature flags of the registry.
        internal sealed class ExtraFlagSetF : ExtendedFeatureFlags
        {
        }
    }

    internal partial class BaseComponentSet
    {
        internal sealed class BaseFlagSetA : FeatureFlags
        {
        }

        internal sealed class BaseFlagSetB : FeatureFlags
        {
        }

        internal sealed class BaseFlagSetC : FeatureFlags
        {
        }

        internal sealed class BaseFlagSetD : FeatureFlags
        {
        }

        // The export options of the set (one instance for each of the three exports).
        internal sealed class BaseFlagSetE : ExportOptions
        {
        }
    }

    internal sealed partial class DefaultCacheProvider
    {
        internal sealed class CacheFeatureGate : FeatureGate
        {
        }
    }

    internal sealed partial class SettingsComponentSet
    {
        internal sealed class SettingsFeatureGate : FeatureGate
        {
        }
    }

    internal sealed partial class ClipboardComponentSet
    {
        internal sealed class ClipboardFeatureGate : FeatureGate
        {
        }
    }

    internal sealed partial class LayoutComponentSet
    {
        internal sealed class LayoutFlagSet : FlagChecker
        {
        }
    }

    internal sealed partial class ServiceComponentSet
    {
        internal sealed class ServiceFeatureGate : FeatureGate
        {
        }

        internal sealed class ServiceCapabilityPolicy : DefaultCapabilityPolicy
        {
        }

        internal sealed class ServiceCapability : CapabilityBase
        {
        }

        internal sealed class ServiceExtendedFlags : ExtendedFeatureFlags
        {
        }

        private sealed class ServiceFilter : ComponentRegistry.SharedListBinder
        {
        }
    }
}
