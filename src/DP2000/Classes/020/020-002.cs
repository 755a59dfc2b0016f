/// <summary>
/// 레벨과 상태 값들을 정의합니다
/// </summary>
public class Descriptor
{
    #region 필드
    private int level;
    private NumericState primary;
    private NumericState[] primary_items;
    private NumericState secondary;
    private NumericState[] secondary_items;
    private CallSlot[] extras;
    #endregion

    #region 메서드
    /// <summary>
    /// 레벨 get 메서드
    /// </summary>
    /// <returns></returns>
    public virtual int Level()
    {
        return this.level;
    }

    /// <summary>
    /// 레벨 set 메서드
    /// </summary>
    /// <param name="value"></param>
    public virtual void Level( int value )
    {
        this.level = value;
    }

    /// <summary>
    /// 첫 번째 상태 get 메서드
    /// </summary>
    /// <returns></returns>
    public virtual NumericState Primary()
    {
        return this.primary;
    }

    /// <summary>
    /// 첫 번째 상태 set 메서드
    /// </summary>
    /// <param name="value"></param>
    public virtual void Primary( NumericState value )
    {
        this.primary = value;
    }

    /// <summary>
    /// 첫 번째 상태 목록 get 메서드
    /// </summary>
    /// <returns></returns>
    public virtual NumericState[] PrimaryItems()
    {
        return this.primary_items;
    }

    /// <summary>
    /// 첫 번째 상태 목록 set 메서드
    /// </summary>
    /// <param name="value"></param>
    public virtual void PrimaryItems( NumericState[] value )
    {
        this.primary_items = value;
    }

    /// <summary>
    /// 두 번째 상태 get 메서드
    /// </summary>
    /// <returns></returns>
    public virtual NumericState Secondary()
    {
        return this.secondary;
    }

    /// <summary>
    /// 두 번째 상태 set 메서드
    /// </summary>
    /// <param name="value"></param>
    public virtual void Secondary( NumericState value )
    {
        this.secondary = value;
    }

    /// <summary>
    /// 두 번째 상태 목록 get 메서드
    /// </summary>
    /// <returns></returns>
    public virtual NumericState[] SecondaryItems()
    {
        return this.secondary_items;
    }

    /// <summary>
    /// 두 번째 상태 목록 set 메서드
    /// </summary>
    /// <param name="value"></param>
    public virtual void SecondaryItems( NumericState[] value )
    {
        this.secondary_items = value;
    }

    /// <summary>
    /// 추가 슬롯 목록 get 메서드
    /// </summary>
    /// <returns></returns>
    public virtual CallSlot[] Extras()
    {
        return this.extras;
    }

    /// <summary>
    /// 추가 슬롯 목록 set 메서드
    /// </summary>
    /// <param name="value"></param>
    public virtual void Extras( CallSlot[] value )
    {
        this.extras = value;
    }
    #endregion
}
