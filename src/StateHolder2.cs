/// <summary>
/// 这是保存目标模式和自定义状态对象的类。
/// </summary>
internal sealed class StateHolder2
{
    /// <summary>
    /// 这是目标模式。
    /// </summary>
    private ClipboardMode target;
    /// <summary>
    /// 这是自定义的对象，用于临时记录某种值。
    /// </summary>
    private object state;

    /// <summary>
    /// 获取目标模式。
    /// </summary>
    /// <returns>目标模式。</returns>
    internal ClipboardMode GetTarget()
    {
        return target;
    }
    internal ClipboardMode cxi()
    {
        return GetTarget();
    }
    /// <summary>
    /// 获取自定义的对象，用于临时记录某种值。
    /// </summary>
    /// <returns>自定义的对象，用于临时记录某种值。</returns>
    public object GetState()
    {
        return state;
    }
    public object hfh()
    {
        return GetState();
    }

    /// <summary>
    /// 重置数据。
    /// </summary>
    public void Reset()
    {
        target = default(ClipboardMode);
        state = null;
    }

    /// <summary>
    /// 设置数据。
    /// </summary>
    public void SetTargetAndState(ClipboardMode a, object tag)
    {
        target = a;
        state = tag;
    }
    public void cxi(ClipboardMode a, object tag)
    {
        SetTargetAndState(a, tag);
    }
}
