internal sealed partial class ReportDocument
{
    internal sealed partial class CultureProvider : ComponentBase
    {
        private static CultureGate F_gate =
            new CultureGate();

        public override FeatureGate ProvideGate
        {
            get
            {
                return F_gate;
            }
        }
    }
}
