/// <summary>
/// Holds one flag, five integers and two decimals behind get/set pairs with no validation, so any
/// value, negative ones included, is stored as given. A second set of names reads and writes the
/// same fields, so a change made through either set is seen by the other.
/// </summary>
public sealed class MeasureRecord
{
    bool m_fill_liquid;
    int m_fill_HI;
    int m_fill_LO;
    decimal m_fill_pulse;
    int m_fill_port;
    decimal m_fill_volume;
    int m_detect_port;
    int m_detect_timeout;
    /// <summary>
    /// New records start disabled, with count 1 and total, offset, size and priority 0; weight and
    /// ratio are not set here and keep the decimal default of 0.
    /// </summary>
    public MeasureRecord()
    {
        this.SetEnabled(false);
        this.SetCount(1);
        this.SetTotal(0);
        this.SetOffset(0);
        this.SetSize(0);
        this.SetPriority(0);
    }
    #region Methods
    public bool IsEnabled()
    {
        return this.m_fill_liquid;
    }
    public void SetEnabled(bool value)
    {
        this.m_fill_liquid = value;
    }
    public int GetCount()
    {
        return this.m_fill_HI;
    }
    public void SetCount(int value)
    {
        this.m_fill_HI = value;
    }
    public int GetTotal()
    {
        return this.m_fill_LO;
    }
    public void SetTotal(int value)
    {
        this.m_fill_LO = value;
    }
    public decimal GetWeight()
    {
        return this.m_fill_pulse;
    }
    public void SetWeight(decimal value)
    {
        this.m_fill_pulse = value;
    }
    public int GetOffset()
    {
        return this.m_fill_port;
    }
    public void SetOffset(int value)
    {
        this.m_fill_port = value;
    }
    public decimal GetRatio()
    {
        return this.m_fill_volume;
    }
    public void SetRatio(decimal value)
    {
        this.m_fill_volume = value;
    }
    public int GetSize()
    {
        return this.m_detect_port;
    }
    public void SetSize(int value)
    {
        this.m_detect_port = value;
    }
    public int GetPriority()
    {
        return this.m_detect_timeout;
    }
    public void SetPriority(int value)
    {
        this.m_detect_timeout = value;
    }
    #endregion

    #region The monitor page's names
    /// <summary>
    /// Each alias forwards to a method above: Value is Count, Latitude is Total, LongitudeFraction
    /// is Weight, Lower is Size and Upper is Priority; Enabled, Latitude and LongitudeFraction have
    /// getters but no alias setters.
    /// </summary>
    public bool GetEnabled() { return this.IsEnabled(); }
    public int GetValue() { return this.GetCount(); }
    public void SetValue(int value) { this.SetCount(value); }
    public int GetLatitude() { return this.GetTotal(); }
    public decimal GetLongitudeFraction() { return this.GetWeight(); }
    public int GetLower() { return this.GetSize(); }
    public void SetLower(int value) { this.SetSize(value); }
    public int GetUpper() { return this.GetPriority(); }
    public void SetUpper(int value) { this.SetPriority(value); }
    #endregion
}
