/// <summary>
/// Cache policy flags of a radio model; every flag is off by default.
/// </summary>
public class CachePolicy
{
    public virtual bool AllowsCaching()
    {
        return false;
    }

    public virtual bool AllowsEviction()
    {
        return false;
    }

    public virtual bool AllowsRefresh()
    {
        return false;
    }

    public virtual bool AllowsPrefetch()
    {
        return false;
    }
}
