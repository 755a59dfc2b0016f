using System.Collections.Generic;

/// <summary>
/// 选项面板的固定选择表: 套装方式 (产品选项面板只有一种, 单机)
/// </summary>
internal static class LookupTables
{
    public static readonly List<KeyValuePair<int, string>> LookupEntries = new List<KeyValuePair<int, string>>
    {
        new KeyValuePair<int, string>(0, string.Empty)
    };
}
