/*
 * Base class whose six virtual permission checks all return false, so a subclass opts in by
 * overriding only the checks it needs.
 */
using BFDX.SnNumber;
#pragma warning disable 0612

public class PermissionBase
{

    public virtual bool IsReadOnly()
    {
        return false;
    }

    public virtual bool IsVisible()
    {
        return false;
    }

    public virtual bool IsEnabled()
    {
        return false;
    }

    public virtual bool IsRequired()
    {
        return false;
    }

    public virtual bool IsLocked()
    {
        return false;
    }

    public virtual bool IsHidden()
    {
        return false;
    }

}
