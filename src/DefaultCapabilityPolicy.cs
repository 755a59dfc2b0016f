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
    public bool __n428890ccdaaeb60cf1e4dda3() { return HasUnit(); }
    public virtual bool HasDelay() { return IsOptionAllowed02(); }
    public bool Pulse { get { return HasDelay(); } }
    public bool __n06ea43f4854b0e46e3e92f59() { return HasDelay(); }
    public virtual bool HasFilter() { return IsOptionAllowed03(); }
    public bool Filter { get { return HasFilter(); } }
    public bool __nc3f07000050aa4f05c49188b() { return HasFilter(); }
    public virtual bool HasPulse() { return IsOptionAllowed04(); }
    public bool PulseToggle { get { return HasPulse(); } }
    public bool __n057b898ac7729f0fd54945c5() { return HasPulse(); }
    public virtual bool HasLength() { return IsOptionAllowed05(); }
    public bool Length { get { return HasLength(); } }
    public bool __nd992eda0363e6ccae40ba89b() { return HasLength(); }
    public virtual bool HasBypass() { return IsOptionAllowed06(); }
    public bool Bypass { get { return HasBypass(); } }
    public bool __n101151e891496d0cc424f450() { return HasBypass(); }
    public virtual bool HasEnableDelay() { return IsOptionAllowed07(); }
    public bool ModeState { get { return HasEnableDelay(); } }
    public bool __ne47de13859098d50e1cb2cfa() { return HasEnableDelay(); }
    public virtual bool HasLeft() { return IsOptionAllowed08(); }
    public bool Left { get { return HasLeft(); } }
    public bool __ncd15befe016dc16493dd6199() { return HasLeft(); }
    public virtual bool HasRight() { return IsOptionAllowed09(); }
    public bool Delay { get { return HasRight(); } }
    public bool __naec78fbc6473f36d1f3aa2f5() { return HasRight(); }
    public new virtual bool HasCenter() { return IsOptionAllowed10(); }
    public bool Center { get { return HasCenter(); } }
    public bool __n9f1e0f8a985ab8b663f0ca21() { return HasCenter(); }
    public virtual bool HasSample() { return IsOptionAllowed11(); }
    public bool DelayItem { get { return HasSample(); } }
    public bool __nb5f3c54b385b33f0bb5a152b() { return HasSample(); }
    public virtual bool HasApply() { return IsOptionAllowed12(); }
    public bool Apply { get { return HasApply(); } }
    public bool __n610530ede4d40dc8f04ac4ce() { return HasApply(); }
    public virtual bool HasExtra() { return IsOptionAllowed13(); }
    public bool Extra { get { return HasExtra(); } }
    public bool __n3ab73943b5d72d89c6c42f34() { return HasExtra(); }
    public virtual bool HasPolarity() { return IsOptionAllowed14(); }
    public bool Polarity { get { return HasPolarity(); } }
    public bool __n8e083d242c3ea5d80275fff4() { return HasPolarity(); }
    public new virtual bool HasEnable() { return IsOptionAllowed15(); }
    public bool Enable { get { return HasEnable(); } }
    public bool __n68a590af456c7aba1cd47834() { return HasEnable(); }
    public virtual bool HasHigh() { return IsOptionAllowed16(); }
    public bool High { get { return HasHigh(); } }
    public bool __n71c0c9f928a4ba5b64e7c666() { return HasHigh(); }
    public virtual bool HasLatch() { return IsOptionAllowed17(); }
    public bool Latch { get { return HasLatch(); } }
    public bool __n6f73d86fde05a88deaf12333() { return HasLatch(); }
    public new virtual bool HasSlope() { return IsOptionAllowed18(); }
    public bool Bus { get { return HasSlope(); } }
    public bool __n7f46b00dc53fee1192b6860b() { return HasSlope(); }
    public virtual bool HasEdge() { return IsOptionAllowed19(); }
    public bool Measure { get { return HasEdge(); } }
    public bool __n0915ca0fdf358cb5442e005b() { return HasEdge(); }
    public virtual bool HasMode() { return IsOptionAllowed20(); }
    public bool ResetSource { get { return HasMode(); } }
    public bool __nde076abad4bae4ab020512dd() { return HasMode(); }
    public virtual bool HasSkip() { return IsOptionAllowed21(); }
    public bool Skip { get { return HasSkip(); } }
    public bool __n44d2413da3c163f89e38cd28() { return HasSkip(); }
    public virtual bool HasWindow() { return IsOptionAllowed22(); }
    public bool __n4a58ca8d807b93685cef7d29() { return HasWindow(); }
    public virtual bool HasOption() { return IsOptionAllowed23(); }
    public bool Option { get { return HasOption(); } }
    public bool __nac7f3339cf1e01da0fa4e9d7() { return HasOption(); }
    public virtual bool HasLink() { return IsOptionAllowed24(); }
    public bool Category { get { return HasLink(); } }
    public bool __n4fb57cee3d171c59eca867c9() { return HasLink(); }
    public virtual bool HasDisplay() { return IsOptionAllowed25(); }
    public bool __n783bb4b160f7d8695d854293() { return HasDisplay(); }
    public bool __n70e22ea8fe9e6d969f637625() { return IsOptionAllowed26(); }
    public virtual bool HasOptionB() { return IsOptionAllowed27(); }
    public bool __nf1314de92467826250f9e6ea() { return HasOptionB(); }
    public virtual bool HasGridCheck() { return IsOptionAllowed28(); }
    public bool Grid { get { return HasGridCheck(); } }
    public bool __nd7fa1848412e08adfb247bcb() { return HasGridCheck(); }
    public virtual bool HasGrid() { return IsOptionAllowed29(); }
    public bool __n7ec560d2e3f52095ff2d3113() { return HasGrid(); }
    public bool DisplayModes { get { return HasWindow(); } }
    // The channel list may be a roam list (where roaming lists are), and roam lists only for roaming channels.
    public bool ExtendedChannel { get { return CanSort(); } }
    public bool __n4bcbef2173b9a427b54b0efc() { return CanSort(); }
    public bool ReservedCheck { get { return CanSearch(); } }
    public bool __n75cf5dd86fb216ad3f96bbe4() { return CanSearch(); }
    public bool RestrictsEntries() { return CanFilter(); }
}
