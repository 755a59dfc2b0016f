/// <summary>
/// Visibility flags of the parameter page, off by default. The page reads the Is...Visible names; the
/// families override the same fourteen flags as SupportsFormat01..14, SupportsFormat1..14 or
/// IsConversionAllowed01..14, so each name hands on to the next one.
/// </summary>
public class ReportConverterService
{
    public virtual bool IsOperationGroupVisible() { return SupportsFormat01(); }
    public virtual bool IsUnitPriceVisible() { return SupportsFormat02(); }
    public virtual bool IsTaxRateVisible() { return SupportsFormat03(); }
    public virtual bool IsDiscountRateVisible() { return SupportsFormat04(); }
    public virtual bool IsShippingFeeVisible() { return SupportsFormat05(); }
    public virtual bool IsRetriesVisible() { return SupportsFormat06(); }
    public virtual bool IsPrinterGroupVisible() { return SupportsFormat07(); }
    public virtual bool IsMinimumChargeVisible() { return SupportsFormat08(); }
    public virtual bool IsEnabledVisible() { return SupportsFormat09(); }
    public virtual bool IsMaxLoadVisible() { return SupportsFormat10(); }
    public virtual bool IsThresholdVisible() { return SupportsFormat11(); }
    public virtual bool IsCeilingVisible() { return SupportsFormat12(); }
    public virtual bool IsFloorVisible() { return SupportsFormat13(); }
    public virtual bool IsItemsVisible() { return SupportsFormat14(); }

    public virtual bool SupportsFormat01() { return SupportsFormat1; }
    public virtual bool SupportsFormat02() { return SupportsFormat2; }
    public virtual bool SupportsFormat03() { return SupportsFormat3; }
    public virtual bool SupportsFormat04() { return SupportsFormat4; }
    public virtual bool SupportsFormat05() { return SupportsFormat5; }
    public virtual bool SupportsFormat06() { return SupportsFormat6; }
    public virtual bool SupportsFormat07() { return SupportsFormat7; }
    public virtual bool SupportsFormat08() { return SupportsFormat8; }
    public virtual bool SupportsFormat09() { return SupportsFormat9; }

    public virtual bool SupportsFormat1 { get { return IsConversionAllowed01; } }
    public virtual bool SupportsFormat2 { get { return IsConversionAllowed02; } }
    public virtual bool SupportsFormat3 { get { return IsConversionAllowed03; } }
    public virtual bool SupportsFormat4 { get { return IsConversionAllowed04; } }
    public virtual bool SupportsFormat5 { get { return IsConversionAllowed05; } }
    public virtual bool SupportsFormat6 { get { return IsConversionAllowed06; } }
    public virtual bool SupportsFormat7 { get { return IsConversionAllowed07; } }
    public virtual bool SupportsFormat8 { get { return IsConversionAllowed08; } }
    public virtual bool SupportsFormat9 { get { return IsConversionAllowed09; } }
    public virtual bool SupportsFormat10() { return IsConversionAllowed10; }
    public virtual bool SupportsFormat11() { return IsConversionAllowed11; }
    public virtual bool SupportsFormat12() { return IsConversionAllowed12; }
    public virtual bool SupportsFormat13() { return IsConversionAllowed13; }
    public virtual bool SupportsFormat14() { return IsConversionAllowed14; }

    public virtual bool IsConversionAllowed01 { get { return false; } }
    public virtual bool IsConversionAllowed02 { get { return false; } }
    public virtual bool IsConversionAllowed03 { get { return false; } }
    public virtual bool IsConversionAllowed04 { get { return false; } }
    public virtual bool IsConversionAllowed05 { get { return false; } }
    public virtual bool IsConversionAllowed06 { get { return false; } }
    public virtual bool IsConversionAllowed07 { get { return false; } }
    public virtual bool IsConversionAllowed08 { get { return false; } }
    public virtual bool IsConversionAllowed09 { get { return false; } }
    public virtual bool IsConversionAllowed10 { get { return false; } }
    public virtual bool IsConversionAllowed11 { get { return false; } }
    public virtual bool IsConversionAllowed12 { get { return false; } }
    public virtual bool IsConversionAllowed13 { get { return false; } }
    public virtual bool IsConversionAllowed14 { get { return false; } }
}
