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
    /// 레벨 get/set
    /// </summary>
    public virtual int Level
    {
        get { return this.level; }
        set { this.level = value; }
    }

    /// <summary>
    /// 첫 번째 상태 get/set
    /// </summary>
    public virtual NumericState Primary
    {
        get { return this.primary; }
        set { this.primary = value; }
    }

    /// <summary>
    /// 첫 번째 상태 목록 get/set
    /// </summary>
    public virtual NumericState[] PrimaryItems
    {
        get { return this.primary_items; }
        set { this.primary_items = value; }
    }

    /// <summary>
    /// 두 번째 상태 get/set
    /// </summary>
    public virtual NumericState Secondary
    {
        get { return this.secondary; }
        set { this.secondary = value; }
    }

    /// <summary>
    /// 두 번째 상태 목록 get/set
    /// </summary>
    public virtual NumericState[] SecondaryItems
    {
        get { return this.secondary_items; }
        set { this.secondary_items = value; }
    }

    /// <summary>
    /// 추가 슬롯 목록 get/set
    /// </summary>
    public virtual CallSlot[] Extras
    {
        get { return this.extras; }
        set { this.extras = value; }
    }

    /// <summary>
    /// 첫 번째 상태 get 메서드 (GetPrimary)
    /// </summary>
    public NumericState GetPrimary()
    {
        return this.Primary;
    }

    /// <summary>
    /// 첫 번째 상태 목록 get 메서드 (GetPrimaryItems)
    /// </summary>
    public NumericState[] GetPrimaryItems()
    {
        return this.PrimaryItems;
    }

    /// <summary>
    /// 추가 슬롯 목록 get 메서드 (GetExtras)
    /// </summary>
    public CallSlot[] GetExtras()
    {
        return this.Extras;
    }
    #endregion
}
