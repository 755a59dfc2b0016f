internal sealed partial class ReportDocument
{
    internal sealed partial class ThreadProvider : ComponentBase
    {
        private static ThreadAccess F_access =
            new ThreadAccess();

        /// <summary>
        /// Overrides the access checker so every call returns the one static ThreadAccess shared by
        /// all ThreadProvider instances.
        /// </summary>
        public override AccessChecker ProvideAccessChecker()
        {
            
            {
                return F_access;
            }
        }
    }
}
