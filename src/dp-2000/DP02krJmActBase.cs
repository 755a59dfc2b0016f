/// <summary>
/// すべてのオプションを許可しない既定のポリシー。
/// </summary>
public class DefaultCapabilityPolicy : FeatureFlags
{
    public virtual bool IsOptionAllowed01()
    {
        return false;
    }

    public virtual bool IsOptionAllowed02()
    {
        return false;
    }

    public virtual bool IsOptionAllowed03()
    {
        return false;
    }

    public virtual bool IsOptionAllowed04()
    {
        return false;
    }

    public virtual bool IsOptionAllowed05()
    {
        return false;
    }

    public virtual bool IsOptionAllowed06()
    {
        return false;
    }

    public virtual bool IsOptionAllowed07()
    {
        return false;
    }

    public virtual bool IsOptionAllowed08()
    {
        return false;
    }

    public virtual bool IsOptionAllowed09()
    {
        return false;
    }

    public virtual bool IsOptionAllowed10()
    {
        return false;
    }

    public virtual bool IsOptionAllowed11()
    {
        return false;
    }

    public virtual bool IsOptionAllowed12()
    {
        return false;
    }

    public virtual bool IsOptionAllowed13()
    {
        return false;
    }

    public virtual bool IsOptionAllowed14()
    {
        return false;
    }

    public virtual bool IsOptionAllowed15()
    {
        return false;
    }

    public virtual bool IsOptionAllowed16()
    {
        return false;
    }

    public virtual bool IsOptionAllowed17()
    {
        return false;
    }

    public virtual bool IsOptionAllowed18()
    {
        return false;
    }

    public virtual bool IsOptionAllowed19()
    {
        return false;
    }

    public virtual bool IsOptionAllowed20()
    {
        return false;
    }

    public virtual bool IsOptionAllowed21()
    {
        return false;
    }

    public virtual bool IsOptionAllowed22()
    {
        return false;
    }

    public virtual bool IsOptionAllowed23()
    {
        return false;
    }

    public virtual bool IsOptionAllowed24()
    {
        return false;
    }

    public virtual bool IsOptionAllowed25()
    {
        return false;
    }

    public virtual bool IsOptionAllowed26()
    {
        return false;
    }

    public virtual bool IsOptionAllowed27()
    {
        return false;
    }

    public virtual bool IsOptionAllowed28()
    {
        return false;
    }

    public virtual bool IsOptionAllowed29()
    {
        return false;
    }
}
