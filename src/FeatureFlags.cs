/// <summary>
/// Base set of capability queries: 21 virtual Can* methods that all return false, plus non-virtual
/// aliases that each return one Can* result. Because the aliases are not virtual, a subclass
/// changes them only by overriding the Can* methods, and several aliases share one Can* method.
/// ExtendedFeatureFlags hides HasEnable, HasCenter, HasSlope and Char with versions that read other
/// methods.
/// </summary>
public class FeatureFlags
{
    /// <summary>
    /// Every Can* method defaults to false, so a FeatureFlags instance used as it is reports every
    /// alias below as false.
    /// </summary>
    public virtual bool CanEdit()
    {
        return false;
    }

    public virtual bool CanDelete()
    {
        return false;
    }

    public virtual bool CanCreate()
    {
        return false;
    }

    public virtual bool CanExport()
    {
        return false;
    }

    public virtual bool CanPrint()
    {
        return false;
    }

    public virtual bool CanImport()
    {
        return false;
    }

    public virtual bool CanSave()
    {
        return false;
    }

    public virtual bool CanClose()
    {
        return false;
    }

    public virtual bool CanRefresh()
    {
        return false;
    }

    public virtual bool CanSearch()
    {
        return false;
    }

    public virtual bool CanSort()
    {
        return false;
    }

    public virtual bool CanFilter()
    {
        return false;
    }

    public virtual bool CanSelect()
    {
        return false;
    }

    public virtual bool CanCopy()
    {
        return false;
    }

    public virtual bool CanPaste()
    {
        return false;
    }

    public virtual bool CanUndo()
    {
        return false;
    }

    public virtual bool CanRedo()
    {
        return false;
    }

    public virtual bool CanZoom()
    {
        return false;
    }

    public virtual bool CanResize()
    {
        return false;
    }

    public virtual bool CanMove()
    {
        return false;
    }

    public virtual bool CanArchive()
    {
        return false;
    }

    // Names the channel page uses for the values every channel type shows: type, scan list, auto scan, ...,
    // RX/TX frequency, power (CanMask), time-out, rekey delay and the remembered frequency offset.
    public bool HasEnable() { return CanCreate(); }
    /// <summary>
    /// SignalType reads the same CanCreate as HasEnable. Channel below reads CanExport and has no
    /// Has* method.
    /// </summary>
    public bool SignalType { get { return CanCreate(); } }
    public bool Channel { get { return CanExport(); } }
    public bool HasAverage() { return CanPrint(); }
    public bool Average { get { return CanPrint(); } }
    public bool HasRecord() { return CanImport(); }
    public bool Record { get { return CanImport(); } }
    public bool HasCenter() { return CanSave(); }
    public bool Centered { get { return CanSave(); } }
    public bool HasChar() { return CanClose(); }
    public bool Char { get { return CanClose(); } }
    public bool HasHold() { return CanRefresh(); }
    public bool Hold { get { return CanRefresh(); } }
    public bool HasSwap() { return CanSelect(); }
    public bool Swap { get { return CanSelect(); } }
    public bool HasMarker() { return CanSort(); }
    public bool Marker { get { return CanSort(); } }
    public bool HasCursor() { return CanFilter(); }
    public bool ShowCursor { get { return CanFilter(); } }
    public bool HasMinimum() { return CanCopy(); }
    public bool LowerLimit { get { return CanCopy(); } }
    public bool HasSlope() { return CanPaste(); }
    public bool Slope { get { return CanPaste(); } }
    /// <summary>
    /// The names cross here: HasMaximum and UpperLimit read CanUndo, while HasUpperLimit and
    /// Maximum below read CanMove. Check the Can* method, not the name, before changing either.
    /// </summary>
    public bool HasMaximum() { return CanUndo(); }
    public bool UpperLimit { get { return CanUndo(); } }
    public bool HasType() { return CanRedo(); }
    public bool Type { get { return CanRedo(); } }
    /// <summary>
    /// HasMask, Mask and CanMask are three names for CanDelete, so overriding CanDelete turns all
    /// three on together.
    /// </summary>
    public bool HasMask() { return CanDelete(); }
    public bool Mask { get { return CanDelete(); } }
    public bool CanMask() { return CanDelete(); }
    public bool HasUpperLimit() { return CanMove(); }
    public bool Maximum { get { return CanMove(); } }
    public bool HasThreshold() { return CanArchive(); }
    public bool Threshold { get { return CanArchive(); } }
    public bool HasFrequencyOffset() { return CanResize(); }
    public bool FrequencyOffset { get { return CanResize(); } }
}
