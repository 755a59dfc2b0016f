/// <summary>
/// Feature gate of a radio model: which fields of the unit information page it shows.
/// No model's gate overrides these, so every model shows them all.
/// </summary>
public class FeatureGate
{
    public virtual bool AllowBulkEdit()
    {
        return true;
    }
    public virtual bool AllowPrinting()
    {
        return true;
    }
    public virtual bool AllowRemoteSync()
    {
        return true;
    }
    public virtual bool AllowSharing()
    {
        return true;
    }
    public virtual bool AllowAutoSave()
    {
        return true;
    }
    // The short message page's name: the one-touch calls follow the messages when these change.
    public virtual bool __n70b14c880c0a5d085be89e97()
    {
        return false;
    }
}
