public class ConditionChecks
{
    public virtual bool CanProceed()
    {
        return false;
    }

    public virtual bool CheckAny()
    {
        if (CheckFirst())
        {
            return true;
        }
        if (CheckSecond())
        {
            return true;
        }
        if (CheckThird())
        {
            return true;
        }
        return CheckFallback();
    }

    public virtual bool CheckFirst()
    {
        return false;
    }

    public virtual bool CheckSecond()
    {
        return false;
    }

    public virtual bool CheckThird()
    {
        return false;
    }

    public virtual bool CheckFallback()
    {
        return false;
    }

    public virtual bool IsAllowed()
    {
        if (CheckPrimary())
        {
            return true;
        }
        return CheckSecondary();
    }

    public virtual bool CheckPrimary()
    {
        return false;
    }

    public virtual bool CheckSecondary()
    {
        return false;
    }
}
