/// <summary>
/// Channel option flags. The panel reads HasUpdateCycle, HasBellZone and HasOtherOptions;
/// families override the same flags as SupportsModeA..D or HasFeatureA/B.
/// </summary>
public class FeatureFlags6
{
    public virtual bool HasUpdateCycle()
    {
        return SupportsModeA();
    }

    public virtual bool HasBellZone()
    {
        return SupportsModeB();
    }

    public virtual bool HasOtherOptions()
    {
        return SupportsModeC();
    }

    public virtual bool SupportsModeA()
    {
        return HasFeatureA;
    }

    public virtual bool SupportsModeB()
    {
        return HasFeatureB;
    }

    public virtual bool SupportsModeC()
    {
        return false;
    }

    public virtual bool SupportsModeD()
    {
        return false;
    }

    public virtual bool HasFeatureA
    {
        get { return false; }
    }

    public virtual bool HasFeatureB
    {
        get { return false; }
    }
}
