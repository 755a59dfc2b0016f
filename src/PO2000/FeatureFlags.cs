public class FeatureFlags
{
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
}
