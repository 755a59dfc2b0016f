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

    // Names the channel page uses for the 29 digital options (AllowsScheduling..AllowsSyncing), in their order.
    public virtual bool HasUnit() { return AllowsScheduling(); }
    public bool Minimum { get { return HasUnit(); } }
    public bool __n09600d2a35acdd2218597d2d() { return HasUnit(); }
    public virtual bool HasDelay() { return AllowsPosting(); }
    public bool Pulse { get { return HasDelay(); } }
    public bool __nea4ff64ef415af852095b6e7() { return HasDelay(); }
    public virtual bool HasFilter() { return AllowsClosing(); }
    public bool Filter { get { return HasFilter(); } }
    public bool __n416758832a6d92a73f4c9f05() { return HasFilter(); }
    public virtual bool HasPulse() { return AllowsReopening(); }
    public bool PulseToggle { get { return HasPulse(); } }
    public bool __ne21e0f024fdfb6fe6175232e() { return HasPulse(); }
    public virtual bool HasLength() { return AllowsArchiving(); }
    public bool Length { get { return HasLength(); } }
    public bool __na8710e80e52088e2bc98337d() { return HasLength(); }
    public virtual bool HasBypass() { return AllowsDelegation(); }
    public bool Bypass { get { return HasBypass(); } }
    public bool __n866ab4601219f7ec0dedce97() { return HasBypass(); }
    public virtual bool HasEnableDelay() { return AllowsReminders(); }
    public bool ModeState { get { return HasEnableDelay(); } }
    public bool __n99d00b88dcc8c5fd4dfce90d() { return HasEnableDelay(); }
    public virtual bool HasLeft() { return AllowsSubscription(); }
    public bool Left { get { return HasLeft(); } }
    public bool __n85e7c4de7eea4d3f49190282() { return HasLeft(); }
    public virtual bool HasRight() { return AllowsImport(); }
    public bool Delay { get { return HasRight(); } }
    public bool __n8337bdc7214e5268e50b9c7a() { return HasRight(); }
    public new virtual bool HasCenter() { return AllowsExport(); }
    public bool Center { get { return HasCenter(); } }
    public bool __n831b29123024b59a60ce4560() { return HasCenter(); }
    public bool DelayItem { get { return AllowsPrinting(); } }
    public bool __nea9f235b0fca5c6a8f9e01bc() { return AllowsPrinting(); }
    public virtual bool HasApply() { return AllowsPreview(); }
    public virtual bool HasExtra() { return AllowsSnapshot(); }
    public virtual bool HasPolarity() { return AllowsRollback(); }
    public bool Polarity { get { return HasPolarity(); } }
    public bool __nb5e12fdaf02e82050ef05e67() { return HasPolarity(); }
    public new virtual bool HasEnable() { return AllowsCheckpoint(); }
    public bool Enable { get { return HasEnable(); } }
    public bool __n6ce0e125d00c1f7b0177cd68() { return HasEnable(); }
    public virtual bool HasHigh() { return AllowsSharing(); }
    public bool High { get { return HasHigh(); } }
    public bool __ncba55910f14ea44c57696c35() { return HasHigh(); }
    public virtual bool HasLatch() { return AllowsValidation(); }
    public bool Latch { get { return HasLatch(); } }
    public bool __n14fda4ff03496db1607ceef2() { return HasLatch(); }
    public new virtual bool HasSlope() { return AllowsFiltering(); }
    public bool Bus { get { return HasSlope(); } }
    public bool __nd437a7694ca7f10e638add9e() { return HasSlope(); }
    public virtual bool HasEdge() { return AllowsAuditing(); }
    public bool Measure { get { return HasEdge(); } }
    public bool __n24aa71ad23c26242c998d64b() { return HasEdge(); }
    public virtual bool HasMode() { return AllowsReporting(); }
    public bool ResetSource { get { return HasMode(); } }
    public bool __n84667dc4a8f4e2a28210db47() { return HasMode(); }
    public virtual bool HasSkip() { return AllowsTimestamping(); }
    public bool Skip { get { return HasSkip(); } }
    public bool __n78913f45d72c6139b6f5abb1() { return HasSkip(); }
    public virtual bool HasWindow() { return AllowsMigration(); }
    public bool __n428e51fcbbc97e2a95ecaac9() { return HasWindow(); }
    public virtual bool HasOption() { return AllowsWatermarking(); }
    public bool Option { get { return HasOption(); } }
    public bool __n41f3ee554ce82bfb8220ef10() { return HasOption(); }
    public virtual bool HasLink() { return AllowsEncryption(); }
    public bool Category { get { return HasLink(); } }
    public bool __ne8154efbf02afe9cd7f37e4d() { return HasLink(); }
    public virtual bool HasDisplay() { return AllowsCompression(); }
    public bool __n927f4876e2e3f36d611e5bc5() { return HasDisplay(); }
    public bool __n9e5f6e00d32c249703ea56d3() { return AllowsDeduplication(); }
    public virtual bool HasOptionB() { return AllowsIndexing(); }
    public bool __ne45493713301c28b915f211c() { return HasOptionB(); }
    public virtual bool HasGridCheck() { return AllowsCaching(); }
    public bool Grid { get { return HasGridCheck(); } }
    public bool __n91fa0017512739319aee5408() { return HasGridCheck(); }
    public bool __n25382c7c87e6f294e3d15314() { return AllowsSyncing(); }
    public bool DisplayModes { get { return HasWindow(); } }
}
