/// <summary>
/// Supplies a byte for each of 53 numbered slots through virtual methods that all return 0 here, so
/// a derived class sets a slot by overriding its method. Eight non-virtual named accessors each
/// read one slot, and a second set of names forwards to those accessors. Every name therefore
/// reaches its slot through virtual dispatch and sees any override. Slots without a named accessor
/// are reachable only through their numbered method.
/// </summary>
internal class ByteDefaults
{
    #region Methods
    /// <summary>
    /// Slots run from 01 to 53 with no gaps; each base implementation reads no state and returns 0,
    /// so a slot that no subclass overrides reads as 0 through every accessor.
    /// </summary>
    public virtual byte GetByteValue01()
    {
        return 0;
    }

    public virtual byte GetByteValue02()
    {
        return 0;
    }

    public virtual byte GetByteValue03()
    {
        return 0;
    }

    public virtual byte GetByteValue04()
    {
        return 0;
    }

    public virtual byte GetByteValue05()
    {
        return 0;
    }

    public virtual byte GetByteValue06()
    {
        return 0;
    }

    public virtual byte GetByteValue07()
    {
        return 0;
    }

    public virtual byte GetByteValue08()
    {
        return 0;
    }

    public virtual byte GetByteValue09()
    {
        return 0;
    }

    public virtual byte GetByteValue10()
    {
        return 0;
    }

    public virtual byte GetByteValue11()
    {
        return 0;
    }

    public virtual byte GetByteValue12()
    {
        return 0;
    }

    public virtual byte GetByteValue13()
    {
        return 0;
    }

    public virtual byte GetByteValue14()
    {
        return 0;
    }

    public virtual byte GetByteValue15()
    {
        return 0;
    }

    public virtual byte GetByteValue16()
    {
        return 0;
    }

    public virtual byte GetByteValue17()
    {
        return 0;
    }

    public virtual byte GetByteValue18()
    {
        return 0;
    }

    public virtual byte GetByteValue19()
    {
        return 0;
    }

    public virtual byte GetByteValue20()
    {
        return 0;
    }

    public virtual byte GetByteValue21()
    {
        return 0;
    }

    public virtual byte GetByteValue22()
    {
        return 0;
    }

    public virtual byte GetByteValue23()
    {
        return 0;
    }

    public virtual byte GetByteValue24()
    {
        return 0;
    }

    public virtual byte GetByteValue25()
    {
        return 0;
    }

    public virtual byte GetByteValue26()
    {
        return 0;
    }

    public virtual byte GetByteValue27()
    {
        return 0;
    }

    public virtual byte GetByteValue28()
    {
        return 0;
    }

    public virtual byte GetByteValue29()
    {
        return 0;
    }

    public virtual byte GetByteValue30()
    {
        return 0;
    }

    public virtual byte GetByteValue31()
    {
        return 0;
    }

    public virtual byte GetByteValue32()
    {
        return 0;
    }

    public virtual byte GetByteValue33()
    {
        return 0;
    }

    public virtual byte GetByteValue34()
    {
        return 0;
    }

    public virtual byte GetByteValue35()
    {
        return 0;
    }

    public virtual byte GetByteValue36()
    {
        return 0;
    }

    public virtual byte GetByteValue37()
    {
        return 0;
    }

    public virtual byte GetByteValue38()
    {
        return 0;
    }

    public virtual byte GetByteValue39()
    {
        return 0;
    }

    public virtual byte GetByteValue40()
    {
        return 0;
    }

    public virtual byte GetByteValue41()
    {
        return 0;
    }

    public virtual byte GetByteValue42()
    {
        return 0;
    }

    public virtual byte GetByteValue43()
    {
        return 0;
    }

    public virtual byte GetByteValue44()
    {
        return 0;
    }

    public virtual byte GetByteValue45()
    {
        return 0;
    }

    public virtual byte GetByteValue46()
    {
        return 0;
    }

    public virtual byte GetByteValue47()
    {
        return 0;
    }

    public virtual byte GetByteValue48()
    {
        return 0;
    }

    public virtual byte GetByteValue49()
    {
        return 0;
    }

    public virtual byte GetByteValue50()
    {
        return 0;
    }

    public virtual byte GetByteValue51()
    {
        return 0;
    }

    public virtual byte GetByteValue52()
    {
        return 0;
    }

    /// <summary>
    /// This is the highest numbered slot; of slots 01 to 53, only the eight read by the accessors
    /// below have names.
    /// </summary>
    public virtual byte GetByteValue53()
    {
        return 0;
    }
    #endregion

    // The format of a block is its GetByteValueNN, NN being its BlockTypes value.
    public byte GeneralSettingsCode() { return GetByteValue03(); }
    /// <summary>
    /// The named accessors are not virtual, so a subclass changes a value by overriding the
    /// numbered method instead; for example, overriding GetByteValue06 to return 5 makes both
    /// ShortMessageCode and GetShortMessageKind return 5.
    /// </summary>
    public byte ShortMessageCode() { return GetByteValue06(); }
    public byte MenuSettingsCode() { return GetByteValue07(); }
    /// <summary>
    /// ZoneCode reads slot 14, EncryptBaseCode slot 20 and EncryptAesCode slot 22; the mapping is
    /// fixed in code, not looked up at run time.
    /// </summary>
    public byte ZoneCode() { return GetByteValue14(); }
    public byte EncryptBaseCode() { return GetByteValue20(); }
    public byte EncryptAesCode() { return GetByteValue22(); }
    public byte DtmfPropertyCode() { return GetByteValue42(); }
    public byte AreaMonitorCode() { return GetByteValue49(); }
    // The project file's names of the same formats (ProgramCodec).
    public byte GetGeneralSettingsKind() { return GeneralSettingsCode(); }
    /// <summary>
    /// Each Kind method calls its Code method rather than the slot directly, so changing the slot
    /// behind a Code method moves its Kind alias with it.
    /// </summary>
    public byte GetShortMessageKind() { return ShortMessageCode(); }
    public byte GetMenuSettingsKind() { return MenuSettingsCode(); }
    public byte GetZoneKind() { return ZoneCode(); }
    public byte GetEncryptBaseKind() { return EncryptBaseCode(); }
    public byte GetEncryptAesKind() { return EncryptAesCode(); }
    public byte GetDtmfPropertyKind() { return DtmfPropertyCode(); }
    /// <summary>
    /// Like the other aliases, this one reaches its slot, 49, only through AreaMonitorCode.
    /// </summary>
    public byte GetAreaMonitorKind() { return AreaMonitorCode(); }
}
