internal sealed partial class ReportDocument
{
    internal sealed partial class LazyRegistry : Registry
    {
        /// <summary>
        /// One static entry, created when the type is first used and shared by every instance.
        /// </summary>
        private static LazyEntry F_entry =
            new LazyEntry();
    }
}
