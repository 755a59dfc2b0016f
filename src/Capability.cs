/// <summary>
/// 기능 지원 여부를 표현하는 클래스
/// </summary>
public class Capability
{
    #region 메서드
    /// <summary>
    /// 기능을 지원하는가?
    /// </summary>
    public virtual bool IsSupported()
    {
        // The base version always reports no support; a subclass must override this to report
        // support.
        return false;
    }
    #endregion
}
