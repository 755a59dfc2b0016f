internal sealed partial class ReportDocument
{
    internal sealed partial class FormatRegistry : Registry
    {
        /// <summary>
        /// All three objects are static, so every FormatRegistry shares the same policy, capability
        /// and flags.
        /// </summary>
        private static FormatPolicy F_policy =
            new FormatPolicy();

        private static FormatCapability F_capability =
            new FormatCapability();

        private static FormatFlags F_flags =
            new FormatFlags();

        /// <summary>
        /// Each Provide override returns its static object, so repeated calls hand out the same
        /// instance rather than new ones.
        /// </summary>
        public override DefaultCapabilityPolicy ProvideCapabilityPolicy()
        {
            {
                return F_policy;
            }
        }

        public override CapabilityBase ProvideCapability()
        {
            {
                return F_capability;
            }
        }

        public override ExtendedFeatureFlags ProvideExtendedFlags()
        {
            {
                return F_flags;
            }
        }
    }
}
