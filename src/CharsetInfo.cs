using System.Collections.Generic;

/// <summary>
/// GDI 字符集: 字体对话框中可选的字符集 (显示名称, GDI 编号)
/// </summary>
internal sealed class CharsetInfo
{
    private readonly string name;
    private readonly int gdiID;

    public CharsetInfo(string name, int gdiID)
    {
        this.name = name;
        this.gdiID = gdiID;
    }

    /// <summary>
    /// 显示名称 (组合框的 DisplayMember)
    /// </summary>
    public string Name
    {
        get { return this.name; }
    }

    /// <summary>
    /// GDI 字符集编号 (组合框的 ValueMember, Font.GdiCharSet)
    /// </summary>
    public int GdiID
    {
        get { return this.gdiID; }
    }

    /// <summary>
    /// 可选的 GDI 字符集
    /// </summary>
    public static List<CharsetInfo> GetCharsets()
    {
        return new List<CharsetInfo>
        {
            new CharsetInfo("ANSI", 0),
            new CharsetInfo("Default", 1),
            new CharsetInfo("Symbol", 2),
            new CharsetInfo("Shift-JIS", 128),
            new CharsetInfo("Hangul", 129),
            new CharsetInfo("Johab", 130),
            new CharsetInfo("GB2312", 134),
            new CharsetInfo("Big5", 136),
            new CharsetInfo("Greek", 161),
            new CharsetInfo("Turkish", 162),
            new CharsetInfo("Vietnamese", 163),
            new CharsetInfo("Hebrew", 177),
            new CharsetInfo("Arabic", 178),
            new CharsetInfo("Baltic", 186),
            new CharsetInfo("Cyrillic", 204),
            new CharsetInfo("Thai", 222),
            new CharsetInfo("Central European", 238),
            new CharsetInfo("OEM", 255),
        };
    }
}
