internal sealed partial class ReportDocument
{
    internal sealed partial class SharedProvider
    {
        // The feature gate of the shared provider.
        internal sealed class SharedGate : FeatureGate
        {
        }
    }

    internal sealed partial class CultureProvider
    {
        // The feature gate of the culture provider.
        internal sealed class CultureGate : FeatureGate
        {
        }
    }

    internal sealed partial class FormatRegistry
    {
        // The capability policy of the format registry.
        internal sealed class FormatPolicy : DefaultCapabilityPolicy
        {
        }

        // The capabilities of the format registry.
        internal sealed class FormatCapability : CapabilityBase
        {
        }

        // The extended feature flags of the format registry.
        internal sealed class FormatFlags : ExtendedFeatureFlags
        {
        }
    }

    internal sealed partial class ExtendedRegistry
    {
        // The access checker of the extended registry.
        internal sealed class ExtendedAccess : AccessChecker
        {
        }
    }

    internal sealed partial class ThreadProvider
    {
        // The access checker of the thread provider.
        internal sealed class ThreadAccess : AccessChecker
        {
        }
    }

    internal sealed partial class LazyRegistry
    {
        // The export options of the lazy registry.
        internal sealed class LazyEntry : ExportOptions
        {
        }
    }

    internal partial class ComponentBase
    {
        // The export options of the first part.
        internal sealed class PartA : ExportOptions
        {
        }

        // The export options of the second part.
        internal sealed class PartB : ExportOptions
        {
        }

        // The export options of the third part.
        internal sealed class PartC : ExportOptions
        {
        }
    }
}
