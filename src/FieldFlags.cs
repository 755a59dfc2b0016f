/// <summary>
/// 键（NumberKey）所属字段的标志。代码没有用到具体的标志。
/// </summary>
[System.Flags]
internal enum FieldFlags
{
}
