internal sealed partial class ReportDocument
{
    internal sealed partial class SharedProvider : Registry
    {
        private static SharedGate F_gate =
            new SharedGate();

        /// <summary>
        /// Every call, on any instance, returns the single static SharedGate created once with the
        /// type.
        /// </summary>
        public override FeatureGate ProvideGate()
        {
            {
                return F_gate;
            }
        }
    }
}
