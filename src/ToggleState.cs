/// <summary>
/// Whether a criterion of a filter is shown, and whether its paired (second) choice is shown too.
/// </summary>
public sealed class ToggleState
{
    private bool enabled;

    private bool secondaryEnabled;

    public ToggleState()
    {
    }

    public ToggleState(bool enabled, bool secondaryEnabled)
    {
        this.enabled = enabled;
        this.secondaryEnabled = secondaryEnabled;
    }

    public bool IsEnabled()
    {
        return this.enabled;
    }

    public bool IsAvailable()
    {
        return this.IsEnabled();
    }

    public bool GetIsLocked()
    {
        return this.IsEnabled();
    }

    public bool IsSecondaryEnabled()
    {
        return this.secondaryEnabled;
    }

    public bool IsPaired()
    {
        return this.IsSecondaryEnabled();
    }
}
