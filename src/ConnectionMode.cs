/// <summary>
/// 写频窗口（ProgrammerForm）的工作方式。
/// </summary>
public enum ConnectionMode
{
    /// <summary>从电台读取。</summary>
    Read = 0,
    /// <summary>写入电台。</summary>
    Write = 1
}
