/// <summary>
/// 剪贴板中对象的目标模式（StateHolder2）。
/// </summary>
public enum ClipboardMode
{
    /// <summary>没有对象（StateHolder2.Reset 之后）。</summary>
    None = 0,
    /// <summary>已复制，可以粘贴。</summary>
    Cut = 1
}
