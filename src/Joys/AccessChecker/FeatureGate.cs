/// <summary>
/// Feature gate of a radio model; every feature is closed by default.
/// </summary>
public class FeatureGate
{
    public virtual bool AllowBulkEdit()
    {
        return false;
    }
    public virtual bool AllowPrinting()
    {
        return false;
    }
    public virtual bool AllowRemoteSync()
    {
        return false;
    }
    public virtual bool AllowSharing()
    {
        return false;
    }
    public virtual bool AllowAutoSave()
    {
        return false;
    }
}
