/// <summary>
/// Adds two sets of capability queries to FeatureFlags, each a virtual method returning false, plus
/// a handler query returning null, so a plain instance reports every capability off. A subclass
/// turns a capability on by overriding either its Allows* method or the Has* method that wraps it.
/// Most properties read the Has* method, so an override at either layer reaches them. Three Has*
/// methods are declared with new and hide FeatureFlags members that read different Can* methods, so
/// their result depends on the static type of the reference used.
/// </summary>
public class ExtendedFeatureFlags : FeatureFlags
{
    /// <summary>
    /// Every Allows* method returns false. The wrappers and properties below call them virtually,
    /// so overriding one changes every alias built on it.
    /// </summary>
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

    /// <summary>
    /// Null means no handler. CountFormat and GetSourceDefinition both forward here, so they return
    /// null unless this method is overridden.
    /// </summary>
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
    public virtual bool HasRxMdcSystem() { return AllowsTransfer(); }
    /// <summary>
    /// Strobe reads HasRxMdcSystem, which reads AllowsTransfer. Overriding AllowsTransfer to return
    /// true makes all three true. Overriding only HasRxMdcSystem makes Strobe true while
    /// AllowsTransfer stays false.
    /// </summary>
    public bool Strobe { get { return HasRxMdcSystem(); } }
    public virtual bool HasLevel() { return AllowsMerge(); }
    public bool Level { get { return HasLevel(); } }
    /// <summary>
    /// HasSource, HasStep and HasDecimal have no property alias, so callers reach AllowsSplit,
    /// AllowsReversal and AllowsBackdate only through these methods.
    /// </summary>
    public virtual bool HasSource() { return AllowsSplit(); }
    public virtual bool HasStep() { return AllowsReversal(); }
    public virtual bool HasDecimal() { return AllowsBackdate(); }
    public virtual bool HasBandwidth() { return AllowsDiscount(); }
    public bool Unit { get { return HasBandwidth(); } }
    /// <summary>
    /// Char has no Has* layer and reads AllowsRefund directly. It hides the inherited
    /// FeatureFlags.Char, which reads CanClose, so code holding a FeatureFlags reference to this
    /// object still gets the CanClose value.
    /// </summary>
    public bool Char { get { return AllowsRefund(); } }
    public virtual bool HasCompander() { return AllowsCancellation(); }
    public bool MeasureType { get { return HasCompander(); } }
    public virtual bool HasScrambler() { return AllowsOverride(); }
    public bool SecondInput { get { return HasScrambler(); } }
    public virtual bool HasEmphasis() { return AllowsForwarding(); }
    public bool Loop { get { return HasEmphasis(); } }
    public virtual bool HasToneType() { return AllowsBatching(); }
    public bool Format { get { return HasToneType(); } }
    public virtual bool HasBusyLock() { return AllowsApproval(); }
    public bool Order { get { return HasBusyLock(); } }
    public virtual bool HasCtcssDcs() { return AllowsNotification(); }
    public bool Count { get { return HasCtcssDcs(); } }
    public virtual bool HasSquelchMode() { return AllowsAttachment(); }
    public bool Hysteresis { get { return HasSquelchMode(); } }
    public virtual bool HasAutoAcknowledge() { return AllowsTagging(); }
    public bool Auto { get { return HasAutoAcknowledge(); } }
    public virtual bool HasScale() { return AllowsVersioning(); }
    public bool Scale { get { return HasScale(); } }
    public virtual bool HasBase() { return AllowsLinking(); }
    public bool Base { get { return HasBase(); } }
    public virtual bool HasTailToneElimination() { return AllowsLocking(); }
    public bool Reset { get { return HasTailToneElimination(); } }
    /// <summary>
    /// Both members return GetCapabilityHandler's result. Nothing is cached, so each read calls the
    /// virtual method again.
    /// </summary>
    public CapabilityHandler CountFormat { get { return GetCapabilityHandler(); } }
    public CapabilityHandler GetSourceDefinition() { return GetCapabilityHandler(); }

    // Names the channel page uses for the 29 digital options (AllowsScheduling..AllowsSyncing), in their order.
    public virtual bool HasColorCode() { return AllowsScheduling(); }
    public bool Minimum { get { return HasColorCode(); } }
    public virtual bool HasTimeSlot() { return AllowsPosting(); }
    public bool Pulse { get { return HasTimeSlot(); } }
    public virtual bool HasEmergencyAlarm() { return AllowsClosing(); }
    public bool Filter { get { return HasEmergencyAlarm(); } }
    public virtual bool HasDualCapacityDirectMode() { return AllowsReopening(); }
    public bool PulseToggle { get { return HasDualCapacityDirectMode(); } }
    public virtual bool HasDirectModeSlot() { return AllowsArchiving(); }
    public bool Length { get { return HasDirectModeSlot(); } }
    public virtual bool HasPrivateCallConfirm() { return AllowsDelegation(); }
    public bool Bypass { get { return HasPrivateCallConfirm(); } }
    public virtual bool HasDualSlotDirectMode() { return AllowsReminders(); }
    public bool ModeState { get { return HasDualSlotDirectMode(); } }
    public virtual bool HasAlertSlot() { return AllowsSubscription(); }
    public bool Left { get { return HasAlertSlot(); } }
    public virtual bool HasAlertDelaySlot() { return AllowsImport(); }
    public bool Delay { get { return HasAlertDelaySlot(); } }
    /// <summary>
    /// new hides FeatureFlags.HasCenter, which reads CanSave. Through an ExtendedFeatureFlags
    /// reference this returns AllowsExport, but through a FeatureFlags reference the same object
    /// answers with CanSave, and overrides of this method never reach that base version.
    /// </summary>
    public new virtual bool HasCenter() { return AllowsExport(); }
    public bool Center { get { return HasCenter(); } }
    /// <summary>
    /// DelayItem reads AllowsPrinting directly, with no Has* method to override.
    /// </summary>
    public bool DelayItem { get { return AllowsPrinting(); } }
    public virtual bool HasDataChannel() { return AllowsPreview(); }
    public virtual bool HasPositionReport() { return AllowsSnapshot(); }
    public virtual bool HasRxGroupList() { return AllowsRollback(); }
    public bool Polarity { get { return HasRxGroupList(); } }
    /// <summary>
    /// Hides FeatureFlags.HasEnable, which reads CanCreate; the Enable property uses this version
    /// and so follows AllowsCheckpoint.
    /// </summary>
    public new virtual bool HasEnable() { return AllowsCheckpoint(); }
    public bool Enable { get { return HasEnable(); } }
    public virtual bool HasGroupCallConfirm() { return AllowsSharing(); }
    public bool High { get { return HasGroupCallConfirm(); } }
    public virtual bool HasLoneWorker() { return AllowsValidation(); }
    public bool Latch { get { return HasLoneWorker(); } }
    /// <summary>
    /// Hides FeatureFlags.HasSlope, which reads CanPaste. The inherited Slope property still
    /// follows CanPaste, while Bus follows AllowsFiltering through this method.
    /// </summary>
    public new virtual bool HasSlope() { return AllowsFiltering(); }
    public bool Bus { get { return HasSlope(); } }
    public virtual bool HasEmergencySystem() { return AllowsAuditing(); }
    public bool Measure { get { return HasEmergencySystem(); } }
    public virtual bool HasRevertChannel() { return AllowsReporting(); }
    public bool ResetSource { get { return HasRevertChannel(); } }
    public virtual bool HasSkipInScan() { return AllowsTimestamping(); }
    public bool Skip { get { return HasSkipInScan(); } }
    public virtual bool HasAdmitCriteria() { return AllowsMigration(); }
    public virtual bool HasPrivacy() { return AllowsWatermarking(); }
    public bool Option { get { return HasPrivacy(); } }
    public virtual bool HasPrivacyType() { return AllowsEncryption(); }
    public bool Category { get { return HasPrivacyType(); } }
    public virtual bool HasPrivacyAlgorithm() { return AllowsCompression(); }
    /// <summary>
    /// HasOptionB maps to AllowsIndexing, not to AllowsDeduplication, which sits just before it in
    /// the list above.
    /// </summary>
    public virtual bool HasOptionB() { return AllowsIndexing(); }
    public virtual bool HasFixedPrivacyKey() { return AllowsCaching(); }
    public bool Grid { get { return HasFixedPrivacyKey(); } }
    /// <summary>
    /// DisplayModes wraps HasAdmitCriteria even though it is declared apart from it, so it follows
    /// AllowsMigration.
    /// </summary>
    public bool DisplayModes { get { return HasAdmitCriteria(); } }
}
