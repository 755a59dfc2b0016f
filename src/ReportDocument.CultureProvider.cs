internal sealed partial class ReportDocument
{
    internal sealed partial class CultureProvider : ComponentBase
    {
        private static CultureGate F_gate =
            new CultureGate();

        /// <summary>
        /// Overrides ProvideGate so every call, on every instance, returns the one static
        /// CultureGate created with the type.
        /// </summary>
        public override FeatureGate ProvideGate()
        {
            {
                return F_gate;
            }
        }
    }
}
