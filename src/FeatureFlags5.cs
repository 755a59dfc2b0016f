using System.Windows.Forms;

public class FeatureFlags5
{
    public virtual bool IsFeatureOneEnabled()
    {
        return false;
    }

    public virtual bool IsFeatureTwoEnabled()
    {
        return false;
    }

    public virtual bool IsFeatureThreeEnabled()
    {
        return false;
    }

    public virtual bool IsFeatureFourEnabled()
    {
        return false;
    }

    public virtual bool IsFeatureFiveEnabled()
    {
        return false;
    }

}
