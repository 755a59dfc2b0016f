/// <summary>
/// 这是保存连接配置的类。
/// </summary>
public sealed class ConnectionOptions
{
    /// <summary>
    /// 是否启用。
    /// </summary>
    private bool enabled;
    /// <summary>
    /// 这是超时值。
    /// </summary>
    private int timeout;
    /// <summary>
    /// 这是重试次数。
    /// </summary>
    private int retryCount;

    /// <summary>
    /// 这是一个使用默认配置的对象。
    /// </summary>
    public ConnectionOptions()
    {
        SetEnabled(true);
        SetTimeout(300);
        SetRetryCount(50);
    }
    /// <summary>
    /// 获取是否启用。
    /// </summary>
    /// <returns></returns>
    public bool IsEnabled()
    {
        return enabled;
    }
    /// <summary>
    /// 设置是否启用。
    /// </summary>
    public void SetEnabled(bool a)
    {
        enabled = a;
    }
    /// <summary>
    /// 获取超时值。
    /// </summary>
    /// <returns></returns>
    public int GetTimeout()
    {
        return timeout;
    }
    /// <summary>
    /// 设置超时值。
    /// </summary>
    public void SetTimeout(int a)
    {
        timeout = a;
    }
    /// <summary>
    /// 获取重试次数。
    /// </summary>
    /// <returns></returns>
    public int GetRetryCount()
    {
        return retryCount;
    }
    /// <summary>
    /// 设置重试次数。
    /// </summary>
    public void SetRetryCount(int a)
    {
        retryCount = a;
    }
    /// <summary>
    /// 监视页面的名称：是否启用、超时值、重试次数。
    /// </summary>
    public bool GetEnabled() { return enabled; }
    public int GetFirstValue() { return timeout; }
    public void SetFirstValue(int a) { timeout = a; }
    public int GetSecondValue() { return retryCount; }
    public void SetSecondValue(int a) { retryCount = a; }
}
