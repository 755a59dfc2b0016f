/// <summary>
/// 切換フラグ（既定ではすべて無効）
/// </summary>
public class AlternateFlags
{
    /// <summary>
    /// 切換1が有効か
    /// </summary>
    public virtual bool IsAlternateOne()
    {
        return false;
    }

    /// <summary>
    /// 切換2が有効か
    /// </summary>
    public virtual bool IsAlternateTwo()
    {
        return false;
    }

    // The project tree's name: a new channel of a zone takes the admit criteria 2 when set.
    public bool hyi() { return this.IsActive(); }

    /// <summary>
    /// 切換が有効か（切換1）
    /// </summary>
    public bool IsActive()
    {
        return this.IsAlternateOne();
    }
}
