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

    /// <summary>
    /// 切換が有効か（切換1）
    /// </summary>
    public bool IsActive()
    {
        return this.IsAlternateOne();
    }
}
