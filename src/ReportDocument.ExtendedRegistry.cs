internal sealed partial class ReportDocument
{
    internal sealed partial class ExtendedRegistry : Registry
    {
        private static ExtendedAccess F_access =
            new ExtendedAccess();

        /// <summary>
        /// Every call, on any instance, returns the single static ExtendedAccess created when the
        /// type is first used.
        /// </summary>
        public override AccessChecker ProvideAccessChecker()
        {
            
            {
                return F_access;
            }
        }
    }
}
