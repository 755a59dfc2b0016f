public class FeatureFlags10
{
    public virtual bool IsPlatformSupported()
    {
        return false;
    }

    public virtual bool IsCancellable()
    {
        return false;
    }

    public virtual bool IsPersistent()
    {
        return false;
    }

    public virtual bool IsReadOnly()
    {
        return false;
    }
}
