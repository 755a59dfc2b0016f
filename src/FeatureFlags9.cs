public class FeatureFlags9
{
    /// <summary>
    /// ReadOnly follows IsVisible, so overriding IsVisible also changes ReadOnly.
    /// </summary>
    public virtual bool IsReadOnly()
    {
        return IsVisible;
    }

    public virtual bool IsHidden()
    {
        return false;
    }

    public virtual bool IsLocked()
    {
        return false;
    }

    // The zone page's names: channels keep their numbers when moved; channels are moved by dragging.
    public bool ReadOnly
    {
        get { return IsReadOnly(); }
    }

    /// <summary>
    /// Pro reads IsLocked; it has no flag of its own.
    /// </summary>
    public bool Pro
    {
        get { return IsLocked(); }
    }

    // The first flag under the name another model uses.
    public virtual bool IsVisible
    {
        get { return false; }
    }
}
