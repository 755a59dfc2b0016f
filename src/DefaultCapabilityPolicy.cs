/// <summary>
/// すべてのオプションを許可しない既定のポリシー。
/// </summary>
public class DefaultCapabilityPolicy : FeatureFlags
{
    public virtual bool IsOptionAllowed01()
    {
        return false;
    }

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

    public virtual bool IsOptionAllowed29()
    {
        return false;
    }

    // Names the channel page uses for the 29 digital options above, in their order (that of the page's
    // visibility): color code, time slot, emergency alarm, ..., RX group list, contact, ..., privacy and its key.
    public virtual bool HasUnit() { return IsOptionAllowed01(); }
    public bool Minimum { get { return HasUnit(); } }
    public virtual bool HasDelay() { return IsOptionAllowed02(); }
    public bool Pulse { get { return HasDelay(); } }
    public virtual bool HasFilter() { return IsOptionAllowed03(); }
    public bool Filter { get { return HasFilter(); } }
    public virtual bool HasPulse() { return IsOptionAllowed04(); }
    public bool PulseToggle { get { return HasPulse(); } }
    public virtual bool HasLength() { return IsOptionAllowed05(); }
    public bool Length { get { return HasLength(); } }
    public virtual bool HasBypass() { return IsOptionAllowed06(); }
    public bool Bypass { get { return HasBypass(); } }
    public virtual bool HasEnableDelay() { return IsOptionAllowed07(); }
    public bool ModeState { get { return HasEnableDelay(); } }
    public virtual bool HasLeft() { return IsOptionAllowed08(); }
    public bool Left { get { return HasLeft(); } }
    public virtual bool HasRight() { return IsOptionAllowed09(); }
    public bool Delay { get { return HasRight(); } }
    public new virtual bool HasCenter() { return IsOptionAllowed10(); }
    public bool Center { get { return HasCenter(); } }
    public virtual bool HasSample() { return IsOptionAllowed11(); }
    public bool DelayItem { get { return HasSample(); } }
    public virtual bool HasApply() { return IsOptionAllowed12(); }
    public bool Apply { get { return HasApply(); } }
    public virtual bool HasExtra() { return IsOptionAllowed13(); }
    public bool Extra { get { return HasExtra(); } }
    public virtual bool HasPolarity() { return IsOptionAllowed14(); }
    public bool Polarity { get { return HasPolarity(); } }
    public new virtual bool HasEnable() { return IsOptionAllowed15(); }
    public bool Enable { get { return HasEnable(); } }
    public virtual bool HasHigh() { return IsOptionAllowed16(); }
    public bool High { get { return HasHigh(); } }
    public virtual bool HasLatch() { return IsOptionAllowed17(); }
    public bool Latch { get { return HasLatch(); } }
    public new virtual bool HasSlope() { return IsOptionAllowed18(); }
    public bool Bus { get { return HasSlope(); } }
    public virtual bool HasEdge() { return IsOptionAllowed19(); }
    public bool Measure { get { return HasEdge(); } }
    public virtual bool HasMode() { return IsOptionAllowed20(); }
    public bool ResetSource { get { return HasMode(); } }
    public virtual bool HasSkip() { return IsOptionAllowed21(); }
    public bool Skip { get { return HasSkip(); } }
    public virtual bool HasWindow() { return IsOptionAllowed22(); }
    public virtual bool HasOption() { return IsOptionAllowed23(); }
    public bool Option { get { return HasOption(); } }
    public virtual bool HasLink() { return IsOptionAllowed24(); }
    public bool Category { get { return HasLink(); } }
    public virtual bool HasDisplay() { return IsOptionAllowed25(); }
    public virtual bool HasOptionB() { return IsOptionAllowed27(); }
    public virtual bool HasGridCheck() { return IsOptionAllowed28(); }
    public bool Grid { get { return HasGridCheck(); } }
    public virtual bool HasGrid() { return IsOptionAllowed29(); }
    public bool DisplayModes { get { return HasWindow(); } }
    // The channel list may be a roam list (where roaming lists are), and roam lists only for roaming channels.
    public bool ExtendedChannel { get { return CanSort(); } }
    public bool ReservedCheck { get { return CanSearch(); } }
    public bool RestrictsEntries() { return CanFilter(); }
}
