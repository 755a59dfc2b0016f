public class ExtendedFeatureFlags : FeatureFlags
{
    public virtual bool AllowsTransfer()
    {
        return false;
    }

    public virtual bool AllowsMerge()
    {
        return false;
    }

    public virtual bool AllowsSplit()
    {
        return false;
    }

    public virtual bool AllowsReversal()
    {
        return false;
    }

    public virtual bool AllowsBackdate()
    {
        return false;
    }

    public virtual bool AllowsDiscount()
    {
        return false;
    }

    public virtual bool AllowsRefund()
    {
        return false;
    }

    public virtual bool AllowsCancellation()
    {
        return false;
    }

    public virtual bool AllowsOverride()
    {
        return false;
    }

    public virtual bool AllowsForwarding()
    {
        return false;
    }

    public virtual bool AllowsBatching()
    {
        return false;
    }

    public virtual bool AllowsApproval()
    {
        return false;
    }

    public virtual bool AllowsNotification()
    {
        return false;
    }

    public virtual bool AllowsAttachment()
    {
        return false;
    }

    public virtual bool AllowsTagging()
    {
        return false;
    }

    public virtual bool AllowsVersioning()
    {
        return false;
    }

    public virtual bool AllowsLinking()
    {
        return false;
    }

    public virtual bool AllowsLocking()
    {
        return false;
    }

    public virtual CapabilityHandler GetCapabilityHandler()
    {
        return null;
    }

    public virtual bool AllowsScheduling()
    {
        return false;
    }

    public virtual bool AllowsPosting()
    {
        return false;
    }

    public virtual bool AllowsClosing()
    {
        return false;
    }

    public virtual bool AllowsReopening()
    {
        return false;
    }

    public virtual bool AllowsArchiving()
    {
        return false;
    }

    public virtual bool AllowsDelegation()
    {
        return false;
    }

    public virtual bool AllowsReminders()
    {
        return false;
    }

    public virtual bool AllowsSubscription()
    {
        return false;
    }

    public virtual bool AllowsImport()
    {
        return false;
    }

    public virtual bool AllowsExport()
    {
        return false;
    }

    public virtual bool AllowsPrinting()
    {
        return false;
    }

    public virtual bool AllowsPreview()
    {
        return false;
    }

    public virtual bool AllowsSnapshot()
    {
        return false;
    }

    public virtual bool AllowsRollback()
    {
        return false;
    }

    public virtual bool AllowsCheckpoint()
    {
        return false;
    }

    public virtual bool AllowsSharing()
    {
        return false;
    }

    public virtual bool AllowsValidation()
    {
        return false;
    }

    public virtual bool AllowsFiltering()
    {
        return false;
    }

    public virtual bool AllowsAuditing()
    {
        return false;
    }

    public virtual bool AllowsReporting()
    {
        return false;
    }

    public virtual bool AllowsTimestamping()
    {
        return false;
    }

    public virtual bool AllowsMigration()
    {
        return false;
    }

    public virtual bool AllowsWatermarking()
    {
        return false;
    }

    public virtual bool AllowsEncryption()
    {
        return false;
    }

    public virtual bool AllowsCompression()
    {
        return false;
    }

    public virtual bool AllowsDeduplication()
    {
        return false;
    }

    public virtual bool AllowsIndexing()
    {
        return false;
    }

    public virtual bool AllowsCaching()
    {
        return false;
    }

    public virtual bool AllowsSyncing()
    {
        return false;
    }
}
