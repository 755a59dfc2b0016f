/// <summary>
/// Base type whose virtual CanExport and CanImport both return false until a subclass overrides
/// them.
/// </summary>
public class ExportOptions
{
    public virtual bool CanExport()
    {
        return false;
    }

    public virtual bool CanImport()
    {
        return false;
    }
}
