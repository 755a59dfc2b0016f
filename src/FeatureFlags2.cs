public class FeatureFlags2
{
    public virtual bool IsFeatureOne()
    {
        return false;
    }

    public virtual bool IsFeatureTwo()
    {
        return false;
    }

    public virtual bool IsFeatureThree()
    {
        return false;
    }

    public virtual bool IsFeatureFour()
    {
        return false;
    }

    public virtual bool IsFeatureFive()
    {
        return false;
    }

    public virtual bool IsFeatureSix()
    {
        return false;
    }

    public virtual bool IsFeatureSeven()
    {
        return false;
    }

    public virtual bool IsAvailable
    {
        get { return false; }
    }
}
