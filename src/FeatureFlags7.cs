/// <summary>
/// 这是功能开关的基类，各项默认关闭。
/// </summary>
public class FeatureFlags7
{
    public virtual bool HasLegacyMode()
    {
        return false;
    }
    public virtual bool HasBatchMode()
    {
        return false;
    }
    public virtual bool HasRetryPolicy()
    {
        return false;
    }
    public virtual bool HasCompression()
    {
        return false;
    }
    public virtual bool HasEncryption()
    {
        return false;
    }
    public virtual bool HasCaching()
    {
        return false;
    }
    public virtual bool HasLogging()
    {
        return false;
    }
    public virtual bool HasChecksum()
    {
        return false;
    }
    public virtual bool HasThrottling()
    {
        return false;
    }
    public virtual bool HasTracing()
    {
        return false;
    }
    public virtual bool HasPriorityOne()
    {
        return false;
    }
    public virtual bool HasPriorityTwo()
    {
        return false;
    }
    public virtual bool HasPrimaryOption()
    {
        return false;
    }
    public virtual bool HasModeOption()
    {
        return false;
    }
}
