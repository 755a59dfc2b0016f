using System.Collections.Generic;
using System.Windows.Forms;
using BFDX.Windows.Forms;

using BFDX.IO;

using BFDX.DP015P2.BaseClass.DataConstants;
using BFDX.DP015P2.BaseClass.DataConstants.ControlItems;
using BFDX.DP015P2.BaseClass.Datas;
using BFDX.DP015P2.BaseClass.Datas.WaitingCalls;
using BFDX.DP015P2.BaseClass.Datas.ControlFlags;

/// <summary>
/// 絞り込み条件の抽象クラス
/// </summary>
public abstract class FilterBase
{
    private ToggleState m_state = new ToggleState();

    /// <summary>機種の持つ条件（第1～第3インデックスの条件）</summary>
    protected ToggleState m_held = new ToggleState();

    /// <summary>
    /// 項目のリストを取得する
    /// </summary>
    public virtual List<ItemInfo2> GetItems(CallTypeListKind kind, bool option1, bool option2, bool option3)
    {
        // ボタン機能の番号（データブロックの 1 バイト）
        List<ItemInfo2> items = new List<ItemInfo2>();
        for (int code = 0; code <= byte.MaxValue; code++)
        {
            items.Add(new ItemInfo2(code, code.ToString()));
        }
        return items;
    }

    /// <summary>
    /// 呼出項目のリストを取得する
    /// </summary>
    public virtual List<OneTouchCall> GetCallEntries(CallTypes callType, bool option)
    {
        // 連絡先の呼出種別の呼出、短信があれば短信も
        List<OneTouchCall> calls = new List<OneTouchCall>();
        if (callType == CallTypes.Private)
        {
            calls.Add(new OneTouchCall(OneTouchCallTypes.PrivateCall, Localizer.GetTextByCode(2818)));
        }
        else
        {
            calls.Add(new OneTouchCall(OneTouchCallTypes.GroupCall, Localizer.GetTextByCode(2817)));
        }
        if (option)
        {
            calls.Add(new OneTouchCall(OneTouchCallTypes.ShortMessage, Localizer.GetTextByCode(1313)));
        }
        return calls;
    }

    /// <summary>
    /// 一键呼叫のモード（なし・アナログ・デジタル）のリストを取得する
    /// </summary>
    public List<CallModeItem> GetCallModes()
    {
        List<CallModeItem> modes = new List<CallModeItem>();
        modes.Add(new CallModeItem(CallModes.None, Localizer.GetTextByCode(1824)));
        modes.Add(new CallModeItem(CallModes.Analog, Localizer.GetTextByCode(1307)));
        modes.Add(new CallModeItem(CallModes.Digital, Localizer.GetTextByCode(1308)));
        return modes;
    }

    /// <summary>初期化</summary>
    protected FilterBase()
    {
    }

    /// <summary>
    /// 第1インデックスを取得する
    /// </summary>
    public virtual int GetPrimaryIndex()
    {
        return -1;
    }

    /// <summary>
    /// 第2インデックスを取得する
    /// </summary>
    public virtual int GetSecondaryIndex()
    {
        return -1;
    }

    /// <summary>
    /// 第3インデックスを取得する
    /// </summary>
    public virtual int GetTertiaryIndex()
    {
        return -1;
    }

    /// <summary>
    /// いずれかの条件がロックされているか
    /// </summary>
    /// <returns>true:ロックされている false:ロックされていない</returns>
    public bool HasAnyCriteria()
    {
        return
            this.GetPrimaryCriteria().GetIsLocked() ||
            this.GetSecondaryCriteria().GetIsLocked() ||
            this.GetTertiaryCriteria().GetIsLocked() ||
            this.GetFirstCriteria().GetIsLocked() ||
            this.GetSecondCriteria().GetIsLocked() ||
            this.GetThirdCriteria().GetIsLocked() ||
            this.GetFourthCriteria().GetIsLocked() ||
            this.GetFifthCriteria().GetIsLocked() ||
            this.GetSixthCriteria().GetIsLocked() ||
            this.GetDefaultCriteria().GetIsLocked();
    }

    /// <summary>
    /// 第1インデックスの条件を取得する
    /// </summary>
    public virtual ToggleState GetPrimaryCriteria()
    {
        return this.m_held;
    }

    /// <summary>
    /// 第2インデックスの条件を取得する
    /// </summary>
    public virtual ToggleState GetSecondaryCriteria()
    {
        return this.m_held;
    }

    /// <summary>
    /// 第3インデックスの条件を取得する
    /// </summary>
    public virtual ToggleState GetTertiaryCriteria()
    {
        return this.m_held;
    }

    /// <summary>
    /// 条件1を取得する
    /// </summary>
    public virtual ToggleState GetFirstCriteria()
    {
        return this.m_state;
    }

    /// <summary>
    /// 条件2を取得する
    /// </summary>
    public virtual ToggleState GetSecondCriteria()
    {
        return this.m_state;
    }

    /// <summary>
    /// 条件3を取得する
    /// </summary>
    public virtual ToggleState GetThirdCriteria()
    {
        return this.m_state;
    }

    /// <summary>
    /// 条件4を取得する
    /// </summary>
    public virtual ToggleState GetFourthCriteria()
    {
        return this.m_state;
    }

    /// <summary>
    /// 条件5を取得する
    /// </summary>
    public virtual ToggleState GetFifthCriteria()
    {
        return this.m_state;
    }

    /// <summary>
    /// 条件6を取得する
    /// </summary>
    public virtual ToggleState GetSixthCriteria()
    {
        return this.m_state;
    }

    /// <summary>
    /// 既定の条件を取得する
    /// </summary>
    public virtual ToggleState GetDefaultCriteria()
    {
        return this.m_state;
    }

    // 呼出画面での別名（主・副・追加の条件、起動・連動・復帰の値）
    public ToggleState GetMainCriteria() { return this.GetPrimaryCriteria(); }
    public ToggleState GetSubCriteria() { return this.GetSecondaryCriteria(); }
    public ToggleState GetExtraCriteria() { return this.GetTertiaryCriteria(); }
    public ToggleState GetStartCriteria() { return this.GetPrimaryCriteria(); }
    public ToggleState GetTalkGroupCriteria() { return this.GetSecondaryCriteria(); }
    public ToggleState GetRepeaterCriteria() { return this.GetTertiaryCriteria(); }
    public int GetTriggerCode() { return this.GetPrimaryIndex(); }
    public int GetLinkedCode() { return this.GetSecondaryIndex(); }
    public int GetFallbackCode() { return this.GetTertiaryIndex(); }
    public int GetTriggerValue() { return this.GetPrimaryIndex(); }
    public int GetLinkedValue() { return this.GetSecondaryIndex(); }
    public int GetResetValue() { return this.GetTertiaryIndex(); }
}
