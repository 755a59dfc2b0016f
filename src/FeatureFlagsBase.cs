public class FeatureFlagsBase
{
    public virtual bool SupportsZoom()
    {
        return false;
    }

    public virtual bool SupportsRotate()
    {
        return false;
    }

    public virtual bool SupportsFlip()
    {
        return false;
    }

    public virtual bool SupportsPan
    {
        get { return false; }
    }

    public virtual bool SupportsOverlay()
    {
        return false;
    }
}
