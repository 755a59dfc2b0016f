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

    // Names the panels use for the 18 analog capabilities (AllowsTransfer..AllowsLocking), and for the tone handler.
    public virtual bool HasStrobe() { return AllowsTransfer(); }
    public bool Strobe { get { return HasStrobe(); } }
    public virtual bool HasLevel() { return AllowsMerge(); }
    public bool Level { get { return HasLevel(); } }
    public virtual bool HasSource() { return AllowsSplit(); }
    public bool Source { get { return HasSource(); } }
    public virtual bool HasStep() { return AllowsReversal(); }
    public bool SubSource { get { return HasStep(); } }
    public virtual bool HasDecimal() { return AllowsBackdate(); }
    public bool DecimalPlaces { get { return HasDecimal(); } }
    public virtual bool HasChannel() { return AllowsDiscount(); }
    public bool Unit { get { return HasChannel(); } }
    public bool Char { get { return AllowsRefund(); } }
    public virtual bool HasBit() { return AllowsCancellation(); }
    public bool MeasureType { get { return HasBit(); } }
    public virtual bool HasPoll() { return AllowsOverride(); }
    public bool SecondInput { get { return HasPoll(); } }
    public virtual bool HasLoop() { return AllowsForwarding(); }
    public bool Loop { get { return HasLoop(); } }
    public virtual bool HasFormat() { return AllowsBatching(); }
    public bool Format { get { return HasFormat(); } }
    public virtual bool HasOrder() { return AllowsApproval(); }
    public bool Order { get { return HasOrder(); } }
    public virtual bool HasCount() { return AllowsNotification(); }
    public bool Count { get { return HasCount(); } }
    public virtual bool HasHysteresis() { return AllowsAttachment(); }
    public bool Hysteresis { get { return HasHysteresis(); } }
    public virtual bool HasAuto() { return AllowsTagging(); }
    public bool Auto { get { return HasAuto(); } }
    public virtual bool HasScale() { return AllowsVersioning(); }
    public bool Scale { get { return HasScale(); } }
    public virtual bool HasBase() { return AllowsLinking(); }
    public bool Base { get { return HasBase(); } }
    public virtual bool HasReset() { return AllowsLocking(); }
    public bool Reset { get { return HasReset(); } }
    public CapabilityHandler CountFormat { get { return GetCapabilityHandler(); } }
    public CapabilityHandler GetSourceDefinition() { return GetCapabilityHandler(); }
    public bool __nc9597d636da47e8be0fb8fec() { return HasStrobe(); }
    public bool __na0d362d8ef7b1c67c9cafa25() { return HasLevel(); }
    public bool __n8b88817af58128d79290ba6a() { return HasChannel(); }
    public bool __n049ea177161f39549d033a7a() { return Char; }
    public bool __n548a8532c39f908810c91259() { return HasBit(); }
    public bool __n9bb49633b1a723f00619a21e() { return HasPoll(); }
    public bool __n833c560a720f2452f1f1b609() { return HasLoop(); }
    public bool __nca9c9eacb586f8e3c61488fb() { return HasFormat(); }
    public bool __n0ea97156b809e56df5883001() { return HasOrder(); }
    public bool __n49524ffee494b7401846c071() { return HasCount(); }
    public bool __ndae2fa1279fc6a5b72a4957a() { return HasHysteresis(); }
    public bool __nc18d9ebe098d1b9fc43e61b8() { return HasAuto(); }
    public bool __n656aea9640a4d1e9a7d25060() { return HasScale(); }
    public bool __n94e889cd3e83a5a9243cda9a() { return HasReset(); }
}
