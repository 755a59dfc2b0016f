/// <summary>
/// Value and enable state
/// </summary>
internal sealed class SlotState
{
    int value;
    bool enable;

    public int GetValue()
    {
        return this.value;
    }

    public void SetValue(int value)
    {
        this.value = value;
    }
    public bool GetIsEnabled()
    {
        return this.enable;
    }

    public void SetIsEnabled(bool enable)
    {
        this.enable = enable;
    }
}
