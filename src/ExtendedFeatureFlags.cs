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
    public virtual bool HasStep() { return AllowsReversal(); }
    public virtual bool HasDecimal() { return AllowsBackdate(); }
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

    // Names the channel page uses for the 29 digital options (AllowsScheduling..AllowsSyncing), in their order.
    public virtual bool HasUnit() { return AllowsScheduling(); }
    public bool Minimum { get { return HasUnit(); } }
    public virtual bool HasDelay() { return AllowsPosting(); }
    public bool Pulse { get { return HasDelay(); } }
    public virtual bool HasFilter() { return AllowsClosing(); }
    public bool Filter { get { return HasFilter(); } }
    public virtual bool HasPulse() { return AllowsReopening(); }
    public bool PulseToggle { get { return HasPulse(); } }
    public virtual bool HasLength() { return AllowsArchiving(); }
    public bool Length { get { return HasLength(); } }
    public virtual bool HasBypass() { return AllowsDelegation(); }
    public bool Bypass { get { return HasBypass(); } }
    public virtual bool HasEnableDelay() { return AllowsReminders(); }
    public bool ModeState { get { return HasEnableDelay(); } }
    public virtual bool HasLeft() { return AllowsSubscription(); }
    public bool Left { get { return HasLeft(); } }
    public virtual bool HasRight() { return AllowsImport(); }
    public bool Delay { get { return HasRight(); } }
    public new virtual bool HasCenter() { return AllowsExport(); }
    public bool Center { get { return HasCenter(); } }
    public bool DelayItem { get { return AllowsPrinting(); } }
    public virtual bool HasApply() { return AllowsPreview(); }
    public virtual bool HasExtra() { return AllowsSnapshot(); }
    public virtual bool HasPolarity() { return AllowsRollback(); }
    public bool Polarity { get { return HasPolarity(); } }
    public new virtual bool HasEnable() { return AllowsCheckpoint(); }
    public bool Enable { get { return HasEnable(); } }
    public virtual bool HasHigh() { return AllowsSharing(); }
    public bool High { get { return HasHigh(); } }
    public virtual bool HasLatch() { return AllowsValidation(); }
    public bool Latch { get { return HasLatch(); } }
    public new virtual bool HasSlope() { return AllowsFiltering(); }
    public bool Bus { get { return HasSlope(); } }
    public virtual bool HasEdge() { return AllowsAuditing(); }
    public bool Measure { get { return HasEdge(); } }
    public virtual bool HasMode() { return AllowsReporting(); }
    public bool ResetSource { get { return HasMode(); } }
    public virtual bool HasSkip() { return AllowsTimestamping(); }
    public bool Skip { get { return HasSkip(); } }
    public virtual bool HasWindow() { return AllowsMigration(); }
    public virtual bool HasOption() { return AllowsWatermarking(); }
    public bool Option { get { return HasOption(); } }
    public virtual bool HasLink() { return AllowsEncryption(); }
    public bool Category { get { return HasLink(); } }
    public virtual bool HasDisplay() { return AllowsCompression(); }
    public virtual bool HasOptionB() { return AllowsIndexing(); }
    public virtual bool HasGridCheck() { return AllowsCaching(); }
    public bool Grid { get { return HasGridCheck(); } }
    public bool DisplayModes { get { return HasWindow(); } }
}
