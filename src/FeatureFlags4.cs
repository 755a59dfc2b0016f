/// <summary>
/// All three checks return true unconditionally and read no state.
/// </summary>
public sealed class FeatureFlags4
{
    public bool IsSupported()
    {
        return true;
    }
    public bool IsEnabledByDefault()
    {
        return true;
    }
    public bool IsValid()
    {
        return true;
    }
}
