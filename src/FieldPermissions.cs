/// <summary>
/// Field permissions, off by default. The page reads the Has... names; the families override the same
/// seven flags as CanViewField..CanResetField, CanEditField1..7 or IsFieldAllowed01..07.
/// </summary>
public class FieldPermissions
{
    public virtual bool HasLevel() { return CanViewField(); }
    public virtual bool HasWeight() { return CanEditField(); }
    public virtual bool HasStock() { return CanCopyField(); }
    public virtual bool HasRank() { return CanClearField(); }
    public virtual bool HasDiscount() { return CanExportField(); }
    public virtual bool HasPrices() { return CanImportField(); }

    public virtual bool CanViewField() { return CanEditField1; }
    public virtual bool CanEditField() { return CanEditField2; }
    public virtual bool CanCopyField() { return CanEditField3; }
    public virtual bool CanClearField() { return CanEditField4; }
    public virtual bool CanExportField() { return CanEditField5; }
    public virtual bool CanImportField() { return CanEditField6; }
    public virtual bool CanResetField() { return CanEditField7; }

    public virtual bool CanEditField1 { get { return IsFieldAllowed01; } }
    public virtual bool CanEditField2 { get { return IsFieldAllowed02; } }
    public virtual bool CanEditField3 { get { return IsFieldAllowed03; } }
    public virtual bool CanEditField4 { get { return IsFieldAllowed04; } }
    public virtual bool CanEditField5 { get { return IsFieldAllowed05; } }
    public virtual bool CanEditField6 { get { return IsFieldAllowed06; } }
    public virtual bool CanEditField7 { get { return IsFieldAllowed07; } }

    public virtual bool IsFieldAllowed01 { get { return false; } }
    public virtual bool IsFieldAllowed02 { get { return false; } }
    public virtual bool IsFieldAllowed03 { get { return false; } }
    public virtual bool IsFieldAllowed04 { get { return false; } }
    public virtual bool IsFieldAllowed05 { get { return false; } }
    public virtual bool IsFieldAllowed06 { get { return false; } }
    public virtual bool IsFieldAllowed07 { get { return false; } }
}
