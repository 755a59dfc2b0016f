public class FeatureSupport2
{
    public virtual bool SupportsRange()
    {
        return false;
    }

    public virtual bool SupportsStep()
    {
        return false;
    }

    public virtual bool SupportsTrim()
    {
        return false;
    }

    public virtual bool SupportsScale()
    {
        return false;
    }

    public virtual bool SupportsReset()
    {
        return false;
    }
}
