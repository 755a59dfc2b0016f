internal sealed partial class ReportDocument
{
    // The counts and limits of the model.
    internal class BufferSettings : ModelLimits
    {
    }
}
