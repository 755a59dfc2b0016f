internal sealed partial class ReportDocument
{
    internal sealed partial class ThreadProvider : ComponentBase
    {
        private static ThreadAccess F_access =
            new ThreadAccess();

        public override AccessChecker ProvideCheck()
        {
            
            {
                return F_access;
            }
        }
    }
}
