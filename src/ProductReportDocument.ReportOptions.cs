sealed partial class ProductReportDocument
{
	// The block format codes of the model (all blocks in their first format).
	internal class ReportOptions : ByteDefaults
	{
	}
	// The block format codes of the models with a newer firmware.
	internal sealed class DefaultReportOptions : ReportOptions
	{
	}
}
