/// <summary>
/// HeaderInfo 项的种类。0 没有名字：ProductSettings 的默认结果。
/// </summary>
public enum ItemKind
{
    /// <summary>文本项（TextItem）。</summary>
    Text = 1,
    /// <summary>范围项（Bounds）。</summary>
    Range = 2,
    /// <summary>记录项（RecordState）。</summary>
    Record = 3
}
