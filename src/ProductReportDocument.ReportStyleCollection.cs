sealed partial class ProductReportDocument
{
	// The counts and limits of the model.
	sealed class ReportStyleCollection : ModelLimits
	{
	}
}
