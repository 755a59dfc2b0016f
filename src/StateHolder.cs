/// <summary>
/// Holds one flag and one integer level behind plain getters and setters. Both start as false and
/// 0, set first by the field initializers and again by the constructor, and the setters accept any
/// value without checks.
/// </summary>
public sealed class StateHolder
{
    #region Fields
    private bool m_rmudpModeConnectAvail = false;
    private int m_rmudpModeConnectAvailHMCD = 0;
    #endregion

    #region Construtor
    public StateHolder()
    {
        this.SetFlag(false);
        this.SetLevel(0);
    }
    #endregion

    #region Methods

    public bool GetFlag()
    {
        return this.m_rmudpModeConnectAvail;
    }
    public void SetFlag(bool value)
    {
        this.m_rmudpModeConnectAvail = value;
    }
    public int GetLevel()
    {
        return this.m_rmudpModeConnectAvailHMCD;
    }
    public void SetLevel(int value)
    {
        this.m_rmudpModeConnectAvailHMCD = value;
    }
    #endregion
}
