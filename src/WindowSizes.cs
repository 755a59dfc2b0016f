/// <summary>
/// Holds eight fixed size ranges, each built once in the static constructor from a pair of integers
/// and handed out through its own accessor. The fields are readonly, so every accessor returns the
/// value set there, with no other logic. In each pair the first number is the smaller, for example
/// 400 and 480 for MainSize, and pairs may overlap, as CompactSize and WideSize both start at 350.
/// </summary>
internal static class WindowSizes
{
    private readonly static IntRange mainSize;

    private readonly static IntRange expandedSize;

    private readonly static IntRange compactSize;

    private readonly static IntRange wideSize;

    private readonly static IntRange iconSize;

    private readonly static IntRange dialogSize;

    private readonly static IntRange largeSize;

    private readonly static IntRange previewSize;

    static WindowSizes()
    {
        mainSize = new IntRange(400, 480);
        expandedSize = new IntRange(400, 527);
        compactSize = new IntRange(350, 390);
        wideSize = new IntRange(350, 400);
        iconSize = new IntRange(136, 174);
        dialogSize = new IntRange(400, 430);
        largeSize = new IntRange(450, 520);
        previewSize = new IntRange(430, 480);
    }

    public static IntRange MainSize()
    {
        return WindowSizes.mainSize;
    }

    public static IntRange ExpandedSize()
    {
        return WindowSizes.expandedSize;
    }

    public static IntRange DialogSize()
    {
        return WindowSizes.dialogSize;
    }

    public static IntRange CompactSize()
    {
        return WindowSizes.compactSize;
    }

    public static IntRange WideSize()
    {
        return WindowSizes.wideSize;
    }

    public static IntRange IconSize()
    {
        return WindowSizes.iconSize;
    }

    public static IntRange LargeSize()
    {
        return WindowSizes.largeSize;
    }

    public static IntRange PreviewSize()
    {
        return WindowSizes.previewSize;
    }
}
