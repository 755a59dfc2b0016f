using System.Collections.Generic;

/// <summary>
/// 程序中的字符串常量表, 按代码查找
/// </summary>
internal static class ObfuscatedStrings
{
    private static readonly Dictionary<int, string> Table = new Dictionary<int, string>
    {
        { -162135668, "." },
        { -162135013, "Destination array is not long enough." },
        { -162134999, "Index was out of range." },
        { -162134945, "The lower bound of target array must be zero." },
        { -162134943, "array" },
        { -162134918, "Only single dimensional arrays are supported." },
        { -162134888, "Enumeration already finished." },
        { -162134867, "Collection was modified; enumeration operation may not execute." },
        { -162134859, "Enumeration has not started." },
        { -162134845, "array" },
        { -162134820, "arrayIndex" },
        { -162134811, "Non-negative number required." },
        { -162134808, "capacity" },
        { -162134794, "collection" },
        { -162134632, "Destination array is not long enough." },
        { -162134604, "Index must be within the bounds of the array." },
        { -162134597, "index" },
        { -162134585, "Stack empty." },
        { -162134553, "Target array type is not compatible with the type of items in the collection." },
        { -162133460, "offset" },
        { -162133423, "0 - {0}" },
        { -162133255, "start + count exceeds the bits" },
        { -162133116, ">" },
        { -162133076, "3" },
        { -162132960, "{0} - {1}" },
        { -162132952, ";" },
        { -162132943, "2" },
        { -162132902, "Default" },
        { -162132531, "None" },
        { -162132517, "1" },
        { -162132491, "~" },
        { -162132485, "0" },
        { -162131933, "zh-CN" },
        { -162130837, ":" },
        { -162124627, "{0} {1}" },
        { -162120663, " " },
        { -162106331, "resizeBar" },
        { -162106320, "BrowserPanel" },
        { -162106157, "webBrowser" },
        { -162105201, "Message: " },
        { -162105199, "Note:" },
        { -162105153, "Message:" },
        { -162105106, "Note: " },
        { -162105076, "The program is already running." },
        { -162105066, "DP015P2 CPS" },
        { -162105025, "DP015P2 写频软件" },
        { -162104942, "The language file is missing; the program cannot start." },
        { -162104921, "找不到语言文件，程序无法启动。" },
        { -162104880, "程序已经在运行。" },
        { -162103548, "{0}\\" },
        { -162103473, "Socket error {0}: {1}" },
        { -162103465, "Warning" },
        { -162103450, "Session end" },
        { -162103447, "Session start" },
        { -162103436, "000" },
        { -162099633, "…" },
    };

    public static string ResolveString(int code)
    {
        return Table[code];
    }
}
