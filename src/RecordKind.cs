/// <summary>
/// 记录的种类：记录值的最高字节（KindMask.GetKind 取 value &amp; 0xFF000000）。代码没有用到具体的种类。
/// </summary>
internal enum RecordKind : uint
{
}
