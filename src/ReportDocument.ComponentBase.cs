internal sealed partial class ReportDocument
{
    internal partial class ComponentBase : Registry
    {
        /// <summary>
        /// Static parts are created once, when the type is first used, and every instance of every
        /// subclass shares them.
        /// </summary>
        private static PartC F_partC =
            new PartC();

        private static PartA F_partA =
            new PartA();

        private static PartB F_partB =
            new PartB();
    }
}
