/// <summary>
/// Reports scan, talk-around and dual watch as unsupported; a subclass may override each.
/// </summary>
public class FeatureSupport
{
    public virtual bool SupportsScan()
    {
        return false;
    }

    public virtual bool SupportsTalkAround()
    {
        return false;
    }

    public virtual bool SupportsDualWatch()
    {
        return false;
    }
}
