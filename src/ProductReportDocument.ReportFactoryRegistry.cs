sealed partial class ProductReportDocument
{
	internal partial class ReportFactoryRegistry
	{
		// The feature gate of the registry.
		internal sealed class ReportDefaultsB : FeatureGate
		{
		}
		// The alternate flags of the registry.
		internal sealed class ReportDefaultsE : AlternateFlags
		{
		}
		// The feature defaults of the registry.
		internal sealed class ReportDefaultsC : FeatureDefaults
		{
		}
		// The capability policy of the registry.
		internal sealed class ReportDefaultsF : DefaultCapabilityPolicy
		{
		}
		// The capabilities of the registry.
		internal sealed class ReportDefaultsD : CapabilityBase
		{
		}
		// The extended feature flags of the registry.
		internal sealed class ReportDefaultsA : ExtendedFeatureFlags
		{
		}
	}
	internal partial class ExtendedReportRegistry
	{
		// The export options of the column reports.
		internal sealed class ReportColumnFactory : ExportOptions
		{
		}
		// The export options of the group reports.
		internal sealed class ReportGroupFactory : ExportOptions
		{
		}
		// The export options of the summary reports.
		internal sealed class ReportSummaryFactory : ExportOptions
		{
		}
	}
	internal sealed partial class ReportBuilderRegistry
	{
		// The export options of the report builder.
		internal sealed class ReportBuilderFactory : ExportOptions
		{
		}
	}
}
