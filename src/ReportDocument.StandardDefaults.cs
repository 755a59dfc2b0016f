internal sealed partial class ReportDocument
{
    // The block format codes of the model (all blocks in their first format).
    internal class StandardDefaults : ByteDefaults
    {
    }

    // The block format codes that a report layout passes to the document.
    internal class ReportLayout : StandardDefaults
    {
    }

    // The block format codes of the models with a newer firmware.
    internal sealed class DefaultReportLayout : ReportLayout
    {
    }
}
