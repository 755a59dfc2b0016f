using BFDX.DP015P2.BaseClass.Datas;

/// <summary>
/// One entry of the one-touch mode list: the mode and its shown name.
/// </summary>
public sealed class CallModeItem
{
    private CallModes mode;
    private string name;

    public CallModeItem(CallModes mode, string name)
    {
        this.mode = mode;
        this.name = name;
    }

    public CallModes Mode
    {
        get { return this.mode; }
    }

    public string Name
    {
        get { return this.name; }
    }
}
