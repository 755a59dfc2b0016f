/// <summary>
/// Reports scan lists, activation and VOX as supported; each method returns true.
/// </summary>
public sealed class FullFeatureSupport
{
    public bool SupportsScanList()
    {
        return true;
    }

    public bool SupportsActivation()
    {
        return true;
    }

    public bool SupportsVox()
    {
        return true;
    }
}
