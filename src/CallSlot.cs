using BFDX.DP015P2.BaseClass.Datas;

/// <summary>
/// One-touch call slot: call mode, target contact, call type and short message
/// </summary>
public class CallSlot
{
    #region 필드
    private CallModes mode;
    private int target_id;
    private OneTouchCallTypes call_type;
    private int message_id;
    #endregion

    #region 생성자
    /// <summary>
    /// An empty slot: no mode, no contact, group call, no message
    /// </summary>
    public CallSlot()
    {
        this.mode = CallModes.None;
        this.target_id = ChannelInfo.GetEmptyId();
        this.call_type = OneTouchCallTypes.GroupCall;
        this.message_id = ListEntry.GetEmptyId();
    }
    #endregion

    #region 속성
    public CallModes Mode
    {
        get { return this.mode; }
        set { this.mode = value; }
    }

    public int TargetId
    {
        get { return this.target_id; }
        set { this.target_id = value; }
    }

    public int ChannelId
    {
        get { return this.target_id; }
        set { this.target_id = value; }
    }

    public OneTouchCallTypes CallType
    {
        get { return this.call_type; }
        set { this.call_type = value; }
    }

    public int MessageId
    {
        get { return this.message_id; }
        set { this.message_id = value; }
    }
    #endregion

    #region 메서드
    public CallModes GetMode() { return this.mode; }
    public CallModes GetKind() { return this.mode; }
    public void SetMode( CallModes value ) { this.mode = value; }
    public void SetCallMode( CallModes value ) { this.mode = value; }

    public int GetTargetId() { return this.target_id; }
    public int GetValue() { return this.target_id; }
    public int hak() { return this.target_id; }
    public void SetContactId( int value ) { this.target_id = value; }
    public void awn( int value ) { this.target_id = value; }

    public OneTouchCallTypes GetCallType() { return this.call_type; }
    public void SetCallType( OneTouchCallTypes value ) { this.call_type = value; }
    public void awn( OneTouchCallTypes value ) { this.call_type = value; }

    public int GetMessageIndex() { return this.message_id; }
    public int GetLevel() { return this.message_id; }
    public void SetMessageIndex( int value ) { this.message_id = value; }
    public int awo() { return this.message_id; }
    public void awo( int value ) { this.message_id = value; }
    #endregion
}
