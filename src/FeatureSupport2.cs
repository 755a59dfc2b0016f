/// <summary>
/// The one-touch flags of a model (FeatureFlags5 under this name): dial time, encrypted calls, one-touch table ...
/// </summary>
public class FeatureSupport2 : FeatureFlags5
{
    public override bool IsFeatureTwoEnabled() { return SupportsStep(); }
    public override bool IsFeatureThreeEnabled() { return SupportsTrim(); }
    public override bool IsFeatureFourEnabled() { return SupportsScale(); }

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
