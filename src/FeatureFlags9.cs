public class FeatureFlags9
{
    public virtual bool IsReadOnly()
    {
        return false;
    }

    public virtual bool IsHidden()
    {
        return false;
    }

    public virtual bool IsLocked()
    {
        return false;
    }
}
