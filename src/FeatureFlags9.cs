public class FeatureFlags9
{
    public virtual bool IsReadOnly()
    {
        return IsVisible;
    }

    public virtual bool IsHidden()
    {
        return false;
    }

    public virtual bool IsLocked()
    {
        return false;
    }

    // The first flag under the name another model uses.
    public virtual bool IsVisible
    {
        get { return false; }
    }
}
