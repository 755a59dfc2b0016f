internal sealed partial class ReportDocument
{
    /// <summary>
    /// Fixed values: the limit and the current value read 64, and the two larger metrics read 1024.
    /// GetMetricEight supplies the StringField's last argument in ElementBuilder.
    /// </summary>
    internal sealed class DefaultBufferSettings : BufferSettings
    {
        public override int GetMetricEight()
        {
            return 1024;
        }

        public override int GetLimit()
        {
            return 64;
        }

        public override int GetCurrentValue()
        {
            return 64;
        }

        public override int GetMetricEleven()
        {
            return 1024;
        }
    }
}
