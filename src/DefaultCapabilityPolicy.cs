/// <summary>
/// すべてのオプションを許可しない既定のポリシー。
/// </summary>
public class DefaultCapabilityPolicy : FeatureFlags
{
    /// <summary>
    /// Each of the 29 numbered checks returns false here; a derived policy enables an option by
    /// overriding its check, or the matching Has method below, to return true.
    /// </summary>
    public virtual bool IsOptionAllowed01()
    {
        return false;
    }

    /// <summary>
    /// The numbered checks are independent: overriding one changes only the Has method and property
    /// that forward to it, not the other options.
    /// </summary>
    public virtual bool IsOptionAllowed02()
    {
        return false;
    }

    public virtual bool IsOptionAllowed03()
    {
        return false;
    }

    public virtual bool IsOptionAllowed04()
    {
        return false;
    }

    public virtual bool IsOptionAllowed05()
    {
        return false;
    }

    public virtual bool IsOptionAllowed06()
    {
        return false;
    }

    public virtual bool IsOptionAllowed07()
    {
        return false;
    }

    public virtual bool IsOptionAllowed08()
    {
        return false;
    }

    public virtual bool IsOptionAllowed09()
    {
        return false;
    }

    /// <summary>
    /// Option 10 is reached only through HasCenter and the Center property.
    /// </summary>
    public virtual bool IsOptionAllowed10()
    {
        return false;
    }

    public virtual bool IsOptionAllowed11()
    {
        return false;
    }

    public virtual bool IsOptionAllowed12()
    {
        return false;
    }

    public virtual bool IsOptionAllowed13()
    {
        return false;
    }

    public virtual bool IsOptionAllowed14()
    {
        return false;
    }

    public virtual bool IsOptionAllowed15()
    {
        return false;
    }

    public virtual bool IsOptionAllowed16()
    {
        return false;
    }

    public virtual bool IsOptionAllowed17()
    {
        return false;
    }

    public virtual bool IsOptionAllowed18()
    {
        return false;
    }

    public virtual bool IsOptionAllowed19()
    {
        return false;
    }

    public virtual bool IsOptionAllowed20()
    {
        return false;
    }

    public virtual bool IsOptionAllowed21()
    {
        return false;
    }

    public virtual bool IsOptionAllowed22()
    {
        return false;
    }

    public virtual bool IsOptionAllowed23()
    {
        return false;
    }

    public virtual bool IsOptionAllowed24()
    {
        return false;
    }

    /// <summary>
    /// IsOptionAllowed25 backs HasPrivacyAlgorithm, which has no property forwarding to it.
    /// </summary>
    public virtual bool IsOptionAllowed25()
    {
        return false;
    }

    public virtual bool IsOptionAllowed26()
    {
        return false;
    }

    public virtual bool IsOptionAllowed27()
    {
        return false;
    }

    public virtual bool IsOptionAllowed28()
    {
        return false;
    }

    /// <summary>
    /// IsOptionAllowed29 is the last numbered check; it backs HasGrid.
    /// </summary>
    public virtual bool IsOptionAllowed29()
    {
        return false;
    }

    // Names the channel page uses for the 29 digital options above, in their order (that of the page's
    // visibility): color code, time slot, emergency alarm, ..., RX group list, contact, ..., privacy and its key.
    public virtual bool HasColorCode() { return IsOptionAllowed01(); }
    /// <summary>
    /// Each property is non-virtual and calls the Has method above it on every access, so a
    /// subclass changes it by overriding that Has method or its numbered check; with this class
    /// alone it is false.
    /// </summary>
    public bool Minimum { get { return HasColorCode(); } }
    public virtual bool HasTimeSlot() { return IsOptionAllowed02(); }
    public bool Pulse { get { return HasTimeSlot(); } }
    public virtual bool HasEmergencyAlarm() { return IsOptionAllowed03(); }
    public bool Filter { get { return HasEmergencyAlarm(); } }
    /// <summary>
    /// PulseToggle reflects HasDualCapacityDirectMode, so it is true only when a subclass enables
    /// option 4 there or in IsOptionAllowed04.
    /// </summary>
    public virtual bool HasDualCapacityDirectMode() { return IsOptionAllowed04(); }
    public bool PulseToggle { get { return HasDualCapacityDirectMode(); } }
    public virtual bool HasDirectModeSlot() { return IsOptionAllowed05(); }
    public bool Length { get { return HasDirectModeSlot(); } }
    public virtual bool HasPrivateCallConfirm() { return IsOptionAllowed06(); }
    public bool Bypass { get { return HasPrivateCallConfirm(); } }
    public virtual bool HasDualSlotDirectMode() { return IsOptionAllowed07(); }
    public bool ModeState { get { return HasDualSlotDirectMode(); } }
    public virtual bool HasAlertSlot() { return IsOptionAllowed08(); }
    public bool Left { get { return HasAlertSlot(); } }
    public virtual bool HasAlertDelaySlot() { return IsOptionAllowed09(); }
    public bool Delay { get { return HasAlertDelaySlot(); } }
    /// <summary>
    /// Declared with new, HasCenter hides the FeatureFlags member of that name: a call through a
    /// FeatureFlags reference runs the inherited member, not this one or its overrides.
    /// </summary>
    public new virtual bool HasCenter() { return IsOptionAllowed10(); }
    public bool Center { get { return HasCenter(); } }
    public virtual bool HasDualSlotDirectModeSlot() { return IsOptionAllowed11(); }
    public bool DelayItem { get { return HasDualSlotDirectModeSlot(); } }
    public virtual bool HasDataChannel() { return IsOptionAllowed12(); }
    public bool Apply { get { return HasDataChannel(); } }
    public virtual bool HasPositionReport() { return IsOptionAllowed13(); }
    public bool Extra { get { return HasPositionReport(); } }
    public virtual bool HasRxGroupList() { return IsOptionAllowed14(); }
    public bool Polarity { get { return HasRxGroupList(); } }
    /// <summary>
    /// Also hides a FeatureFlags member, so its result depends on the static type of the reference
    /// used to call it.
    /// </summary>
    public new virtual bool HasEnable() { return IsOptionAllowed15(); }
    public bool Enable { get { return HasEnable(); } }
    public virtual bool HasGroupCallConfirm() { return IsOptionAllowed16(); }
    public bool High { get { return HasGroupCallConfirm(); } }
    public virtual bool HasLoneWorker() { return IsOptionAllowed17(); }
    public bool Latch { get { return HasLoneWorker(); } }
    /// <summary>
    /// Hides the inherited HasSlope the same way; Bus forwards to this version.
    /// </summary>
    public new virtual bool HasSlope() { return IsOptionAllowed18(); }
    public bool Bus { get { return HasSlope(); } }
    public virtual bool HasEmergencySystem() { return IsOptionAllowed19(); }
    public bool Measure { get { return HasEmergencySystem(); } }
    public virtual bool HasRevertChannel() { return IsOptionAllowed20(); }
    public bool ResetSource { get { return HasRevertChannel(); } }
    public virtual bool HasSkipInScan() { return IsOptionAllowed21(); }
    public bool Skip { get { return HasSkipInScan(); } }
    /// <summary>
    /// HasAdmitCriteria is read through DisplayModes further down rather than through a property
    /// beside it.
    /// </summary>
    public virtual bool HasAdmitCriteria() { return IsOptionAllowed22(); }
    public virtual bool HasPrivacy() { return IsOptionAllowed23(); }
    /// <summary>
    /// Option follows HasPrivacy, so overriding IsOptionAllowed23 to return true turns it on.
    /// </summary>
    public bool Option { get { return HasPrivacy(); } }
    public virtual bool HasPrivacyType() { return IsOptionAllowed24(); }
    public bool Category { get { return HasPrivacyType(); } }
    public virtual bool HasPrivacyAlgorithm() { return IsOptionAllowed25(); }
    /// <summary>
    /// HasOptionB reads IsOptionAllowed27 and HasGrid reads IsOptionAllowed29; neither has a
    /// property of its own.
    /// </summary>
    public virtual bool HasOptionB() { return IsOptionAllowed27(); }
    public virtual bool HasFixedPrivacyKey() { return IsOptionAllowed28(); }
    /// <summary>
    /// Grid forwards to HasFixedPrivacyKey, that is, option 28.
    /// </summary>
    public bool Grid { get { return HasFixedPrivacyKey(); } }
    public virtual bool HasGrid() { return IsOptionAllowed29(); }
    public bool DisplayModes { get { return HasAdmitCriteria(); } }
    // The channel list may be a roam list (where roaming lists are), and roam lists only for roaming channels.
    public bool ExtendedChannel { get { return CanSort(); } }
    /// <summary>
    /// ReservedCheck, like ExtendedChannel above it, forwards to an inherited FeatureFlags member
    /// rather than to one of the 29 numbered checks.
    /// </summary>
    public bool ReservedCheck { get { return CanSearch(); } }
    /// <summary>
    /// A method rather than a property, it returns the inherited CanFilter result.
    /// </summary>
    public bool RestrictsEntries() { return CanFilter(); }
}
