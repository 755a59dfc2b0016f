/*
 * Edits one parameter descriptor through a WinForms user control. The control has a dial-time
 * value, two blocks of paired number/name combo boxes and a six-row one-touch grid (channel, call
 * type, message). On Load it works out profile flags from the device model, then shows, hides and
 * binds controls according to feature flags and filter criteria. It registers ReloadAll so the
 * context can later rebind the lists and push descriptor values into the controls through
 * LoadSelections. On Validated, SaveSelections writes the controls back into the same descriptor.
 * Binding, loading and saving test the same criteria in the same order, so each combo always maps
 * to the same descriptor slot.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using BFDX.Windows.Forms;
using BFDX.DP015P2.BaseClass.Datas;

/// <summary>
/// 独立一键呼叫参数
/// </summary>
public sealed class OneTouchSettingsControl : UserControl {

    /// <summary>
    /// 数据存储区
    /// </summary>
    ControlFactory factory;

    /// <summary>
    /// 功能开关
    /// </summary>
    FeatureFlags5 features;

    /// <summary>
    /// 控件显示条件
    /// </summary>
    FilterBase filter;

    /// <summary>
    /// 参数数据
    /// </summary>
    Descriptor descriptor;

    /// <summary>
    /// 信令目录
    /// </summary>
    SignalCatalog signals;

    /// <summary>
    /// 空信道条目
    /// </summary>
    ChannelInfo emptyChannel;

    /// <summary>
    /// 一键呼叫信道列表
    /// </summary>
    List<ChannelInfo> channelList;

    /// <summary>
    /// 私密呼叫列表
    /// </summary>
    List<OneTouchCall> privateCalls;

    /// <summary>
    /// 群组呼叫列表
    /// </summary>
    List<OneTouchCall> groupCalls;

    /// <summary>
    /// 转发台呼叫列表
    /// </summary>
    List<OneTouchCall> repeaterCalls;

    /// <summary>
    /// 短消息列表
    /// </summary>
    List<ListEntry> messages;

    /// <summary>
    /// 单元格不可用时的风格
    /// </summary>
    DataGridViewCellStyle disabledCellStyle;

    /// <summary>
    /// Set by InitProfileFlags from ProfileRegistry.TestBit1 on the computed model string, and
    /// passed to every filter.GetItems call, so it can change which items the combo lists offer.
    /// </summary>
    bool profileBit1;

    /// <summary>
    /// True only when ProfileRegistry.TestBit2 accepts the model string and the device model is not
    /// restricted; like the other two flags, it feeds each filter.GetItems call.
    /// </summary>
    bool profileBit2;

    /// <summary>
    /// Result of ProfileRegistry.IsSpecialProfile for the model string. It is the third flag handed
    /// to filter.GetItems.
    /// </summary>
    bool specialProfile;

    /// <summary>
    /// 容器
    /// </summary>
    System.ComponentModel.IContainer components;

    /// <summary>
    /// InitializeComponent places these in a five-column table: labels in column 1, number combos
    /// in column 2, name combos in column 3. The primary block uses rows 3–9, the alternate block
    /// rows 11–16, and the grid row 19.
    /// </summary>
    TableLayoutPanel tableLayoutPanel;
    Label titleLabel;
    ExNumericUpDown dialTimeUpDown;
    Label startGroupLabel;
    ComboBox startGroupNumberCombo;
    ComboBox startGroupNameCombo;
    Label numberHeaderLabel;
    Label nameHeaderLabel;
    Label talkGroupLabel;
    Label repeaterLabel;
    ComboBox talkGroupNumberCombo;
    ComboBox repeaterNumberCombo;
    ComboBox talkGroupNameCombo;
    ComboBox repeaterNameCombo;
    Label oneTouchTitleLabel;
    DataGridView oneTouchGrid;
    Label firstLabel;
    ComboBox firstNumberCombo;
    ComboBox firstNameCombo;
    ComboBox secondNameCombo;
    ComboBox secondNumberCombo;
    Label secondLabel;
    Label dialTimeLabel;
    Label altTitleLabel;
    Label thirdLabel;
    ComboBox thirdNumberCombo;
    ComboBox thirdNameCombo;
    Label altStartGroupLabel;
    ComboBox altStartGroupNumberCombo;
    ComboBox altStartGroupNameCombo;
    Label altTalkGroupLabel;
    Label altRepeaterLabel;
    Label altFirstLabel;
    ComboBox altTalkGroupNumberCombo;
    ComboBox altRepeaterNumberCombo;
    ComboBox altTalkGroupNameCombo;
    ComboBox altRepeaterNameCombo;
    ComboBox altFirstNumberCombo;
    ComboBox altFirstNameCombo;
    Label altNumberHeaderLabel;
    Label altNameHeaderLabel;

    /// <summary>
    /// 信道
    /// </summary>
    DataGridViewComboBoxColumn channelColumn;

    /// <summary>
    /// 呼叫类型
    /// </summary>
    DataGridViewComboBoxColumn callTypeColumn;

    /// <summary>
    /// 消息内容
    /// </summary>
    DataGridViewComboBoxColumn messageColumn;

    /// <summary>
    /// 构造
    /// </summary>
    /// <param name="store">数据存储区</param>
    internal OneTouchSettingsControl(ref ControlFactory store) {
        // features and filter are read only here and never refreshed, while descriptor and signals
        // are fetched again on every LoadSelections call.
        factory = store;
        features = store.GetContext().GetFeatureFlags();
        filter = store.GetContext().GetFilter();
        InitializeComponent();
    }

    /// <summary>
    /// UserControl.Load事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnControlLoad(object sender, EventArgs e) {
        // The profile flags must be set before UpdateLayoutState, because its BindLists call
        // passes them to filter.GetItems.
        InitProfileFlags();
        UpdateLayoutState();
        // OnControlLoad itself does not call LoadSelections. Descriptor values reach the controls
        // only when the registered ReloadAll runs or an outside caller invokes LoadSelections.
        factory.GetContext().RegisterReload(ReloadAll);
    }

    /// <summary>
    /// 初始化检查条件
    /// </summary>
    private void InitProfileFlags() {
        string model;
        // When the model carries a region suffix, the last character of the model code is replaced
        // by the region code. For example, a code "ABC" with region code "D" gives "ABD". The
        // model code must be non-empty here, since Substring(0, Length - 1) throws on an empty
        // string.
        if (factory.GetContext().GetDevice().GetModel().HasRegionSuffix()) {
            model = factory.GetContext().GetDevice().GetModel().GetModelCode().Substring(0, factory.GetContext().GetDevice().GetModel().GetModelCode().Length - 1) +
                factory.GetContext().GetDevice().GetRegion().Code;
        } else {
            model = factory.GetContext().GetDevice().GetModel().GetModelCode();
        }
        // Both bits are tested against the same derived model string, so the region-adjusted code
        // decides all three flags.
        profileBit2 = ProfileRegistry.TestBit2(model) && !factory.GetContext().GetDevice().GetModel().IsRestricted();
        profileBit1 = ProfileRegistry.TestBit1(model);
        specialProfile = ProfileRegistry.IsSpecialProfile(model);
    }

    /// <summary>
    /// UserControl.Validated事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnControlValidated(object sender, EventArgs e) {
        // This is the only write path back into the descriptor, and it fires whenever the control
        // loses validated focus.
        SaveSelections();
    }

    /// <summary>
    /// 初始化数据和控件
    /// </summary>
    private void ReloadAll() {
        // The flags are recomputed first so the lists bound next reflect the current device model.
        // LoadSelections runs last, so it selects values in the freshly bound lists rather than in
        // stale ones.
        InitProfileFlags();
        BindLists();
        LoadSelections();
    }

    /// <summary>
    /// 根据当前数据状态设置控件显示状态
    /// </summary>
    private void UpdateLayoutState() {
        // Called from another thread, the method re-enters itself synchronously on the UI thread
        // through Invoke and returns.
        if (InvokeRequired) {
            MethodInvoker invoker = UpdateLayoutState;
            Invoke(invoker);
            return;
        }
        // Until the window handle exists, the call does nothing, so a layout request before handle
        // creation is dropped without error.
        if (IsHandleCreated) {
            tableLayoutPanel.SuspendLayout();
            SuspendLayout();
            titleLabel.Text = Localizer.GetTextByCode(1282);
            // HasAnyCriteria controls the column headers and the dial-time row. The dial-time row
            // also needs feature two, so it can be hidden while the headers show.
            if (filter.HasAnyCriteria()) {
                bool visible = features.IsFeatureTwoEnabled();
                dialTimeUpDown.Visible = visible;
                dialTimeLabel.Visible = visible;
                if (features.IsFeatureTwoEnabled()) {
                    dialTimeLabel.Text = Localizer.GetTextByCode(2048);
                }
                numberHeaderLabel.Visible = true;
                numberHeaderLabel.Text = Localizer.GetTextByCode(2049);
                nameHeaderLabel.Visible = true;
                nameHeaderLabel.Text = Localizer.GetTextByCode(2050);
            } else {
                dialTimeUpDown.Visible = false;
                dialTimeLabel.Visible = false;
                numberHeaderLabel.Visible = false;
                nameHeaderLabel.Visible = false;
            }
            // Binding runs inside the suspended layout. Its own InvokeRequired check is false at
            // this point because we are already on the UI thread.
            BindLists();
            if (features.IsFeatureFourEnabled()) {
                oneTouchTitleLabel.Visible = true;
                oneTouchGrid.Visible = true;
                oneTouchTitleLabel.Text = Localizer.GetTextByCode(2101);
                channelColumn.HeaderText = Localizer.GetTextByCode(2102);
                callTypeColumn.HeaderText = Localizer.GetTextByCode(2103);
                messageColumn.HeaderText = Localizer.GetTextByCode(2104);
                // The disabled style copies the row default and sets back, selection-back and
                // selection-fore colors to the control's BackColor. A read-only cell therefore
                // blends into the background, and any selected text in it becomes invisible. The
                // style is created only when feature four is on, the same condition under which
                // the grid code uses it.
                disabledCellStyle = oneTouchGrid.RowsDefaultCellStyle.Clone();
                disabledCellStyle.BackColor = BackColor;
                disabledCellStyle.SelectionBackColor = BackColor;
                disabledCellStyle.SelectionForeColor = BackColor;
                // InitOneTouchGrid also creates emptyChannel, which LoadOneTouchRows needs as its
                // first channel item.
                InitOneTouchGrid();
            } else {
                oneTouchTitleLabel.Visible = false;
                oneTouchGrid.Visible = false;
            }
            // The panel and the control resume layout in reverse order of suspension, and each
            // then lays out once for all the visibility changes above.
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }

    /// <summary>
    /// 绑定列表数据源并设置显示状态
    /// </summary>
    private void BindLists() {
        // Uses the same thread-marshalling pattern as UpdateLayoutState, and it also does nothing
        // before the handle is created.
        if (InvokeRequired) {
            MethodInvoker invoker = BindLists;
            Invoke(invoker);
            return;
        }
        if (IsHandleCreated) {
            // Each criterion follows one pattern. If enabled, its label and number combo are shown
            // and bound; the name combo is shown and bound only if the secondary part is also
            // enabled. If disabled, all three are hidden. The start-group rows use the
            // StartNumber/StartName lists; every other row uses Number/Name.
            if (filter.GetStartCriteria().IsEnabled()) {
                startGroupNumberCombo.Visible = true;
                startGroupLabel.Visible = true;
                startGroupLabel.Text = Localizer.GetTextByCode(2051);
                // On the first binding ValueMember is still empty when DataSource is assigned.
                // OnNumberComboChanged and OnNameComboChanged therefore skip the change events
                // this raises instead of casting a missing value.
                startGroupNumberCombo.DataSource = filter.GetItems(CallTypeListKind.StartNumber, profileBit1, profileBit2, specialProfile);
                startGroupNumberCombo.DisplayMember = "Name";
                startGroupNumberCombo.ValueMember = "ID";
                if (filter.GetStartCriteria().IsSecondaryEnabled()) {
                    startGroupNameCombo.Visible = true;
                    startGroupNameCombo.DataSource = filter.GetItems(CallTypeListKind.StartName, profileBit1, profileBit2, specialProfile);
                    startGroupNameCombo.DisplayMember = "Name";
                    startGroupNameCombo.ValueMember = "ID";
                } else {
                    startGroupNameCombo.Visible = false;
                }
            } else {
                startGroupNameCombo.Visible = false;
                startGroupNumberCombo.Visible = false;
                startGroupLabel.Visible = false;
            }
            // The talk group, repeater, first, second and third rows all request the same
            // Number/Name list kinds. They differ only in which criterion gates them and which
            // descriptor slot they map to.
            if (filter.GetTalkGroupCriteria().IsEnabled()) {
                talkGroupNumberCombo.Visible = true;
                talkGroupLabel.Visible = true;
                talkGroupLabel.Text = Localizer.GetTextByCode(2052);
                talkGroupNumberCombo.DataSource = filter.GetItems(CallTypeListKind.Number, profileBit1, profileBit2, specialProfile);
                talkGroupNumberCombo.DisplayMember = "Name";
                talkGroupNumberCombo.ValueMember = "ID";
                if (filter.GetTalkGroupCriteria().IsSecondaryEnabled()) {
                    talkGroupNameCombo.Visible = true;
                    talkGroupNameCombo.DataSource = filter.GetItems(CallTypeListKind.Name, profileBit1, profileBit2, specialProfile);
                    talkGroupNameCombo.DisplayMember = "Name";
                    talkGroupNameCombo.ValueMember = "ID";
                } else {
                    talkGroupNameCombo.Visible = false;
                }
            } else {
                talkGroupNameCombo.Visible = false;
                talkGroupNumberCombo.Visible = false;
                talkGroupLabel.Visible = false;
            }
            if (filter.GetRepeaterCriteria().IsEnabled()) {
                repeaterNumberCombo.Visible = true;
                repeaterLabel.Visible = true;
                repeaterLabel.Text = Localizer.GetTextByCode(2053);
                repeaterNumberCombo.DataSource = filter.GetItems(CallTypeListKind.Number, profileBit1, profileBit2, specialProfile);
                repeaterNumberCombo.DisplayMember = "Name";
                repeaterNumberCombo.ValueMember = "ID";
                if (filter.GetRepeaterCriteria().IsSecondaryEnabled()) {
                    repeaterNameCombo.Visible = true;
                    repeaterNameCombo.DataSource = filter.GetItems(CallTypeListKind.Name, profileBit1, profileBit2, specialProfile);
                    repeaterNameCombo.DisplayMember = "Name";
                    repeaterNameCombo.ValueMember = "ID";
                } else {
                    repeaterNameCombo.Visible = false;
                }
            } else {
                repeaterNameCombo.Visible = false;
                repeaterNumberCombo.Visible = false;
                repeaterLabel.Visible = false;
            }
            if (filter.GetFirstCriteria().IsEnabled()) {
                // The chained assignment shows the label and number combo together. The name
                // combo's visibility is decided separately by the secondary check below.
                firstLabel.Visible = firstNumberCombo.Visible = true;
                firstLabel.Text = Localizer.GetTextByCode(2054);
                firstNumberCombo.DataSource = filter.GetItems(CallTypeListKind.Number, profileBit1, profileBit2, specialProfile);
                firstNumberCombo.DisplayMember = "Name";
                firstNumberCombo.ValueMember = "ID";
                if (filter.GetFirstCriteria().IsSecondaryEnabled()) {
                    firstNameCombo.Visible = true;
                    firstNameCombo.DataSource = filter.GetItems(CallTypeListKind.Name, profileBit1, profileBit2, specialProfile);
                    firstNameCombo.DisplayMember = "Name";
                    firstNameCombo.ValueMember = "ID";
                } else {
                    firstNameCombo.Visible = false;
                }
            } else {
                // A disabled criterion hides all three controls of the row in one chained
                // assignment.
                firstLabel.Visible = firstNumberCombo.Visible = firstNameCombo.Visible = false;
            }
            if (filter.GetSecondCriteria().IsEnabled()) {
                secondLabel.Visible = secondNumberCombo.Visible = true;
                secondLabel.Text = Localizer.GetTextByCode(2055);
                secondNumberCombo.DataSource = filter.GetItems(CallTypeListKind.Number, profileBit1, profileBit2, specialProfile);
                secondNumberCombo.DisplayMember = "Name";
                secondNumberCombo.ValueMember = "ID";
                if (filter.GetSecondCriteria().IsSecondaryEnabled()) {
                    secondNameCombo.Visible = true;
                    secondNameCombo.DataSource = filter.GetItems(CallTypeListKind.Name, profileBit1, profileBit2, specialProfile);
                    secondNameCombo.DisplayMember = "Name";
                    secondNameCombo.ValueMember = "ID";
                } else {
                    secondNameCombo.Visible = false;
                }
            } else {
                secondLabel.Visible = secondNumberCombo.Visible = secondNameCombo.Visible = false;
            }
            if (filter.GetThirdCriteria().IsEnabled()) {
                thirdLabel.Visible = thirdNumberCombo.Visible = true;
                thirdLabel.Text = Localizer.GetTextByCode(2056);
                thirdNumberCombo.DataSource = filter.GetItems(CallTypeListKind.Number, profileBit1, profileBit2, specialProfile);
                thirdNumberCombo.DisplayMember = "Name";
                thirdNumberCombo.ValueMember = "ID";
                if (filter.GetThirdCriteria().IsSecondaryEnabled()) {
                    thirdNameCombo.Visible = true;
                    thirdNameCombo.DataSource = filter.GetItems(CallTypeListKind.Name, profileBit1, profileBit2, specialProfile);
                    thirdNameCombo.DisplayMember = "Name";
                    thirdNameCombo.ValueMember = "ID";
                } else {
                    thirdNameCombo.Visible = false;
                }
            } else {
                thirdLabel.Visible = thirdNumberCombo.Visible = thirdNameCombo.Visible = false;
            }
            // Feature three gates the whole alternate block. Inside it, the header labels follow
            // HasAnyCriteria, and the four rows follow the Fourth, Fifth, Sixth and Default
            // criteria.
            if (features.IsFeatureThreeEnabled()) {
                altTitleLabel.Visible = true;
                altTitleLabel.Text = Localizer.GetTextByCode(2057);
                if (filter.HasAnyCriteria()) {
                    altNumberHeaderLabel.Visible = true;
                    altNumberHeaderLabel.Text = Localizer.GetTextByCode(2049);
                    altNameHeaderLabel.Visible = true;
                    altNameHeaderLabel.Text = Localizer.GetTextByCode(2050);
                } else {
                    altNumberHeaderLabel.Visible = false;
                    altNameHeaderLabel.Visible = false;
                }
                // The alternate combos have no SelectedValueChanged handler and GetPartnerCombo
                // does not map them, so the trigger/linked code coupling never applies to these
                // pairs.
                if (filter.GetFourthCriteria().IsEnabled()) {
                    altStartGroupLabel.Visible = altStartGroupNumberCombo.Visible = true;
                    altStartGroupLabel.Text = Localizer.GetTextByCode(2051);
                    altStartGroupNumberCombo.DataSource = filter.GetItems(CallTypeListKind.StartNumber, profileBit1, profileBit2, specialProfile);
                    altStartGroupNumberCombo.DisplayMember = "Name";
                    altStartGroupNumberCombo.ValueMember = "ID";
                    if (filter.GetFourthCriteria().IsSecondaryEnabled()) {
                        altStartGroupNameCombo.Visible = true;
                        altStartGroupNameCombo.DataSource = filter.GetItems(CallTypeListKind.StartName, profileBit1, profileBit2, specialProfile);
                        altStartGroupNameCombo.DisplayMember = "Name";
                        altStartGroupNameCombo.ValueMember = "ID";
                    } else {
                        altStartGroupNameCombo.Visible = false;
                    }
                } else {
                    altStartGroupLabel.Visible = altStartGroupNumberCombo.Visible = altStartGroupNameCombo.Visible = false;
                }
                if (filter.GetFifthCriteria().IsEnabled()) {
                    altTalkGroupLabel.Visible = altTalkGroupNumberCombo.Visible = true;
                    altTalkGroupLabel.Text = Localizer.GetTextByCode(2052);
                    altTalkGroupNumberCombo.DataSource = filter.GetItems(CallTypeListKind.Number, profileBit1, profileBit2, specialProfile);
                    altTalkGroupNumberCombo.DisplayMember = "Name";
                    altTalkGroupNumberCombo.ValueMember = "ID";
                    if (filter.GetFifthCriteria().IsSecondaryEnabled()) {
                        altTalkGroupNameCombo.Visible = true;
                        altTalkGroupNameCombo.DataSource = filter.GetItems(CallTypeListKind.Name, profileBit1, profileBit2, specialProfile);
                        altTalkGroupNameCombo.DisplayMember = "Name";
                        altTalkGroupNameCombo.ValueMember = "ID";
                    } else {
                        altTalkGroupNameCombo.Visible = false;
                    }
                } else {
                    altTalkGroupLabel.Visible = altTalkGroupNumberCombo.Visible = altTalkGroupNameCombo.Visible = false;
                }
                if (filter.GetSixthCriteria().IsEnabled()) {
                    altRepeaterLabel.Visible = altRepeaterNumberCombo.Visible = true;
                    altRepeaterLabel.Text = Localizer.GetTextByCode(2053);
                    altRepeaterNumberCombo.DataSource = filter.GetItems(CallTypeListKind.Number, profileBit1, profileBit2, specialProfile);
                    altRepeaterNumberCombo.DisplayMember = "Name";
                    altRepeaterNumberCombo.ValueMember = "ID";
                    if (filter.GetSixthCriteria().IsSecondaryEnabled()) {
                        altRepeaterNameCombo.Visible = true;
                        altRepeaterNameCombo.DataSource = filter.GetItems(CallTypeListKind.Name, profileBit1, profileBit2, specialProfile);
                        altRepeaterNameCombo.DisplayMember = "Name";
                        altRepeaterNameCombo.ValueMember = "ID";
                    } else {
                        altRepeaterNameCombo.Visible = false;
                    }
                } else {
                    altRepeaterLabel.Visible = altRepeaterNumberCombo.Visible = altRepeaterNameCombo.Visible = false;
                }
                if (filter.GetDefaultCriteria().IsEnabled()) {
                    altFirstLabel.Visible = altFirstNumberCombo.Visible = true;
                    altFirstLabel.Text = Localizer.GetTextByCode(2054);
                    altFirstNumberCombo.DataSource = filter.GetItems(CallTypeListKind.Number, profileBit1, profileBit2, specialProfile);
                    altFirstNumberCombo.DisplayMember = "Name";
                    altFirstNumberCombo.ValueMember = "ID";
                    if (filter.GetDefaultCriteria().IsSecondaryEnabled()) {
                        altFirstNameCombo.Visible = true;
                        altFirstNameCombo.DataSource = filter.GetItems(CallTypeListKind.Name, profileBit1, profileBit2, specialProfile);
                        altFirstNameCombo.DisplayMember = "Name";
                        altFirstNameCombo.ValueMember = "ID";
                    } else {
                        altFirstNameCombo.Visible = false;
                    }
                } else {
                    altFirstLabel.Visible = altFirstNumberCombo.Visible = altFirstNameCombo.Visible = false;
                }
            } else {
                // With feature three off, every alternate control is hidden, whatever the criteria
                // say.
                altTitleLabel.Visible = false;
                altNumberHeaderLabel.Visible = false;
                altNameHeaderLabel.Visible = false;
                altStartGroupLabel.Visible = altStartGroupNumberCombo.Visible = altStartGroupNameCombo.Visible = false;
                altTalkGroupLabel.Visible = altTalkGroupNumberCombo.Visible = altTalkGroupNameCombo.Visible = false;
                altRepeaterLabel.Visible = altRepeaterNumberCombo.Visible = altRepeaterNameCombo.Visible = false;
                altFirstLabel.Visible = altFirstNumberCombo.Visible = altFirstNameCombo.Visible = false;
            }
        }
    }

    /// <summary>
    /// 初始化一键呼叫表格
    /// </summary>
    private void InitOneTouchGrid() {
        // The grid has a fixed six rows. LoadOneTouchRows and SaveOneTouchRows index
        // descriptor.Extras by row number, so Extras must hold at least six entries.
        oneTouchGrid.RowCount = 6;
        int index = 1;
        foreach (DataGridViewRow row in oneTouchGrid.Rows) {
            // AllowUserToAddRows is false, so no new row exists. The skip still keeps the
            // numbering tied to real rows if that setting changes.
            if (row.IsNewRow) continue;
            // Row headers show 1-based positions, "1" through "6", while the data code uses
            // 0-based row indices.
            row.HeaderCell.Value = index.ToString();
            index++;
        }
        // The header width is sized after the labels are set, so it fits the widest number.
        oneTouchGrid.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
        messageColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        // This default entry is the first channel item on every load. A row whose stored channel
        // is empty or unknown falls back to it.
        emptyChannel = ChannelInfo.GetDefault();
    }

    /// <summary>
    /// 将参数数据显示到控件
    /// </summary>
    public void LoadSelections() {
        // Both references are taken before the thread check, so a call from another thread fetches
        // them twice: once there and again in the invoked call.
        descriptor = factory.GetContext().GetDescriptor();
        signals = factory.GetContext().GetSignalCatalog();
        if (InvokeRequired) {
            MethodInvoker invoker = LoadSelections;
            Invoke(invoker);
            return;
        }
        if (IsHandleCreated) {
            // Each branch mirrors BindLists, so SelectedValue is assigned only to combos that
            // received a data source. Primary feeds the start row, and PrimaryItems[0..4] feed the
            // talk group, repeater, first, second and third rows. Secondary and
            // SecondaryItems[0..2] feed the alternate rows.
            if (features.IsFeatureTwoEnabled()) {
                dialTimeUpDown.Value = descriptor.Level;
            }
            if (filter.GetStartCriteria().IsEnabled()) {
                // Setting the number first fires OnNumberComboChanged, which may rewrite the name.
                // The stored name assigned next then passes through OnNameComboChanged. So if the
                // number equals the trigger code, the name ends on the linked code whatever was
                // stored.
                startGroupNumberCombo.SelectedValue = descriptor.Primary.FirstCode;
                if (filter.GetStartCriteria().IsSecondaryEnabled()) {
                    startGroupNameCombo.SelectedValue = descriptor.Primary.SecondCode;
                }
            }
            if (filter.GetTalkGroupCriteria().IsEnabled()) {
                talkGroupNumberCombo.SelectedValue = descriptor.PrimaryItems[0].FirstCode;
                if (filter.GetTalkGroupCriteria().IsSecondaryEnabled()) {
                    talkGroupNameCombo.SelectedValue = descriptor.PrimaryItems[0].SecondCode;
                }
            }
            if (filter.GetRepeaterCriteria().IsEnabled()) {
                repeaterNumberCombo.SelectedValue = descriptor.PrimaryItems[1].FirstCode;
                if (filter.GetRepeaterCriteria().IsSecondaryEnabled()) {
                    repeaterNameCombo.SelectedValue = descriptor.PrimaryItems[1].SecondCode;
                }
            }
            if (filter.GetFirstCriteria().IsEnabled()) {
                firstNumberCombo.SelectedValue = descriptor.PrimaryItems[2].FirstCode;
                if (filter.GetFirstCriteria().IsSecondaryEnabled()) {
                    firstNameCombo.SelectedValue = descriptor.PrimaryItems[2].SecondCode;
                }
            }
            if (filter.GetSecondCriteria().IsEnabled()) {
                secondNumberCombo.SelectedValue = descriptor.PrimaryItems[3].FirstCode;
                if (filter.GetSecondCriteria().IsSecondaryEnabled()) {
                    secondNameCombo.SelectedValue = descriptor.PrimaryItems[3].SecondCode;
                }
            }
            if (filter.GetThirdCriteria().IsEnabled()) {
                thirdNumberCombo.SelectedValue = descriptor.PrimaryItems[4].FirstCode;
                if (filter.GetThirdCriteria().IsSecondaryEnabled()) {
                    thirdNameCombo.SelectedValue = descriptor.PrimaryItems[4].SecondCode;
                }
            }
            if (filter.GetFourthCriteria().IsEnabled()) {
                altStartGroupNumberCombo.SelectedValue = descriptor.Secondary.FirstCode;
                if (filter.GetFourthCriteria().IsSecondaryEnabled()) {
                    altStartGroupNameCombo.SelectedValue = descriptor.Secondary.SecondCode;
                }
            }
            if (filter.GetFifthCriteria().IsEnabled()) {
                altTalkGroupNumberCombo.SelectedValue = descriptor.SecondaryItems[0].FirstCode;
                if (filter.GetFifthCriteria().IsSecondaryEnabled()) {
                    altTalkGroupNameCombo.SelectedValue = descriptor.SecondaryItems[0].SecondCode;
                }
            }
            if (filter.GetSixthCriteria().IsEnabled()) {
                altRepeaterNumberCombo.SelectedValue = descriptor.SecondaryItems[1].FirstCode;
                if (filter.GetSixthCriteria().IsSecondaryEnabled()) {
                    altRepeaterNameCombo.SelectedValue = descriptor.SecondaryItems[1].SecondCode;
                }
            }
            if (filter.GetDefaultCriteria().IsEnabled()) {
                altFirstNumberCombo.SelectedValue = descriptor.SecondaryItems[2].FirstCode;
                if (filter.GetDefaultCriteria().IsSecondaryEnabled()) {
                    altFirstNameCombo.SelectedValue = descriptor.SecondaryItems[2].SecondCode;
                }
            }
            // The grid rows load only under feature four, the same condition that created the grid
            // style and emptyChannel.
            if (features.IsFeatureFourEnabled()) {
                LoadOneTouchRows();
            }
        }
    }

    /// <summary>
    /// 将一键呼叫参数数据显示到表格
    /// </summary>
    private void LoadOneTouchRows() {
        // Whether any messages exist is passed to both the signal list and the call-entry lists,
        // so their contents can depend on it.
        messages = factory.GetContext().GetMessageList().GetEntries();
        bool hasMessages = (messages.Count > 0);
        // The list object is reused, cleared and refilled on each load, then assigned again as the
        // column's data source.
        if (channelList == null) {
            channelList = new List<ChannelInfo>();
        } else {
            channelList.Clear();
        }
        // The empty channel is always item 0, so channelList[0].ID is the default value for every
        // row.
        channelList.Add(emptyChannel);
        List<ChannelInfo> signalList = signals.BuildSignalList(hasMessages);
        if (signalList != null) {
            channelList.AddRange(signalList);
        }
        // Here DisplayMember and ValueMember are set before DataSource, unlike the combos in
        // BindLists.
        channelColumn.DisplayMember = "Name";
        channelColumn.ValueMember = "ID";
        channelColumn.DataSource = channelList;
        // Per row below, only group and private channels get a call-type list. Any other call
        // type, including None, leaves the type cell disabled.
        privateCalls = filter.GetCallEntries(CallTypes.Private, hasMessages);
        groupCalls = filter.GetCallEntries(CallTypes.Group, hasMessages);
        repeaterCalls = filter.GetCallEntries(CallTypes.Repeater, hasMessages);
        CallTypes callType = CallTypes.None;
        OneTouchCallTypes touchType = OneTouchCallTypes.GroupCall;
        List<OneTouchCall> calls = null;
        for (int row = 0; row < oneTouchGrid.RowCount; row++) {
            DataGridViewComboBoxCell channelCell = (DataGridViewComboBoxCell)oneTouchGrid.Rows[row].Cells[0];
            DataGridViewComboBoxCell typeCell = (DataGridViewComboBoxCell)oneTouchGrid.Rows[row].Cells[1];
            DataGridViewComboBoxCell messageCell = (DataGridViewComboBoxCell)oneTouchGrid.Rows[row].Cells[2];
            // The row starts on the empty channel. It switches only when the stored ChannelId is
            // not the empty id and matches an item in channelList. An unmatched id keeps the empty
            // channel and CallTypes.None.
            channelCell.Value = channelList[0].ID;
            callType = CallTypes.None;
            if (descriptor.Extras[row].ChannelId != ChannelInfo.GetEmptyId()) {
                foreach (ChannelInfo channel in channelList) {
                    if (channel.ID == descriptor.Extras[row].ChannelId) {
                        channelCell.Value = channel.ID;
                        callType = channel.GetCallType();
                        break;
                    }
                }
            }
            if (callType == CallTypes.Group) {
                calls = groupCalls;
            } else if (callType == CallTypes.Private) {
                calls = privateCalls;
            } else {
                calls = null;
            }
            if (calls != null) {
                typeCell.DataSource = calls;
                typeCell.ValueMember = "Type";
                typeCell.DisplayMember = "Name";
                typeCell.ReadOnly = false;
                typeCell.Style = oneTouchGrid.RowsDefaultCellStyle;
                // The first entry of the list is the default, so the list must be non-empty. The
                // stored CallType replaces it only if the list contains it. For example, a stored
                // type absent from groupCalls leaves the first group entry selected.
                typeCell.Value = calls[0].Type;
                touchType = calls[0].Type;
                if (descriptor.Extras[row].CallType != touchType) {
                    foreach (OneTouchCall call in calls) {
                        if (call.Type == descriptor.Extras[row].CallType) {
                            typeCell.Value = call.Type;
                            touchType = call.Type;
                            break;
                        }
                    }
                }
            } else {
                // Resetting to GroupCall on a disabled type cell also disables the message cell in
                // the step below.
                touchType = OneTouchCallTypes.GroupCall;
                typeCell.DataSource = null;
                typeCell.Value = null;
                typeCell.ReadOnly = true;
                typeCell.Style = disabledCellStyle;
            }
            // messages[0] is read here, so this branch needs a non-empty message list. The stored
            // MessageId is used only if it matches an entry; otherwise the first message stays
            // selected.
            if (touchType == OneTouchCallTypes.ShortMessage) {
                messageCell.DisplayMember = "Content";
                messageCell.ValueMember = "ID";
                messageCell.DataSource = messages;
                messageCell.ReadOnly = false;
                messageCell.Style = oneTouchGrid.RowsDefaultCellStyle;
                messageCell.Value = messages[0].ID;
                if (descriptor.Extras[row].MessageId != messages[0].ID) {
                    foreach (ListEntry message in messages) {
                        if (message.ID == descriptor.Extras[row].MessageId) {
                            messageCell.Value = message.ID;
                            break;
                        }
                    }
                }
            } else {
                messageCell.DataSource = null;
                messageCell.Value = null;
                messageCell.ReadOnly = true;
                messageCell.Style = disabledCellStyle;
            }
        }
    }

    /// <summary>
    /// 将控件状态写回参数数据
    /// </summary>
    private void SaveSelections() {
        // descriptor is null until LoadSelections has run, so a Validated event before any load
        // writes nothing.
        if (descriptor != null) {
            if (features.IsFeatureTwoEnabled()) {
                // The decimal value is truncated to int when stored back into Level.
                descriptor.Level = (int)dialTimeUpDown.Value;
            }
            if (filter.GetStartCriteria().IsEnabled()) {
                // SelectedValue is unboxed straight to int, using the same slot mapping as
                // LoadSelections. Criteria that are disabled leave their descriptor fields
                // untouched rather than clearing them.
                descriptor.Primary.FirstCode = (int)startGroupNumberCombo.SelectedValue;
                if (filter.GetStartCriteria().IsSecondaryEnabled()) {
                    descriptor.Primary.SecondCode = (int)startGroupNameCombo.SelectedValue;
                }
            }
            if (filter.GetTalkGroupCriteria().IsEnabled()) {
                descriptor.PrimaryItems[0].FirstCode = (int)talkGroupNumberCombo.SelectedValue;
                if (filter.GetTalkGroupCriteria().IsSecondaryEnabled()) {
                    descriptor.PrimaryItems[0].SecondCode = (int)talkGroupNameCombo.SelectedValue;
                }
            }
            if (filter.GetRepeaterCriteria().IsEnabled()) {
                descriptor.PrimaryItems[1].FirstCode = (int)repeaterNumberCombo.SelectedValue;
                if (filter.GetRepeaterCriteria().IsSecondaryEnabled()) {
                    descriptor.PrimaryItems[1].SecondCode = (int)repeaterNameCombo.SelectedValue;
                }
            }
            if (filter.GetFirstCriteria().IsEnabled()) {
                descriptor.PrimaryItems[2].FirstCode = (int)firstNumberCombo.SelectedValue;
                if (filter.GetFirstCriteria().IsSecondaryEnabled()) {
                    descriptor.PrimaryItems[2].SecondCode = (int)firstNameCombo.SelectedValue;
                }
            }
            if (filter.GetSecondCriteria().IsEnabled()) {
                descriptor.PrimaryItems[3].FirstCode = (int)secondNumberCombo.SelectedValue;
                if (filter.GetSecondCriteria().IsSecondaryEnabled()) {
                    descriptor.PrimaryItems[3].SecondCode = (int)secondNameCombo.SelectedValue;
                }
            }
            if (filter.GetThirdCriteria().IsEnabled()) {
                descriptor.PrimaryItems[4].FirstCode = (int)thirdNumberCombo.SelectedValue;
                if (filter.GetThirdCriteria().IsSecondaryEnabled()) {
                    descriptor.PrimaryItems[4].SecondCode = (int)thirdNameCombo.SelectedValue;
                }
            }
            if (filter.GetFourthCriteria().IsEnabled()) {
                descriptor.Secondary.FirstCode = (int)altStartGroupNumberCombo.SelectedValue;
                if (filter.GetFourthCriteria().IsSecondaryEnabled()) {
                    descriptor.Secondary.SecondCode = (int)altStartGroupNameCombo.SelectedValue;
                }
            }
            if (filter.GetFifthCriteria().IsEnabled()) {
                descriptor.SecondaryItems[0].FirstCode = (int)altTalkGroupNumberCombo.SelectedValue;
                if (filter.GetFifthCriteria().IsSecondaryEnabled()) {
                    descriptor.SecondaryItems[0].SecondCode = (int)altTalkGroupNameCombo.SelectedValue;
                }
            }
            if (filter.GetSixthCriteria().IsEnabled()) {
                descriptor.SecondaryItems[1].FirstCode = (int)altRepeaterNumberCombo.SelectedValue;
                if (filter.GetSixthCriteria().IsSecondaryEnabled()) {
                    descriptor.SecondaryItems[1].SecondCode = (int)altRepeaterNameCombo.SelectedValue;
                }
            }
            if (filter.GetDefaultCriteria().IsEnabled()) {
                descriptor.SecondaryItems[2].FirstCode = (int)altFirstNumberCombo.SelectedValue;
                if (filter.GetDefaultCriteria().IsSecondaryEnabled()) {
                    descriptor.SecondaryItems[2].SecondCode = (int)altFirstNameCombo.SelectedValue;
                }
            }
            // Grid rows are written back only under feature four, matching the condition under
            // which they were loaded.
            if (features.IsFeatureFourEnabled()) {
                SaveOneTouchRows();
            }
        }
    }

    /// <summary>
    /// 将一键呼叫表格写回参数数据
    /// </summary>
    private void SaveOneTouchRows() {
        // Each row is normalised. If the channel cell holds no int, or holds the empty id, the
        // entry resets to the empty channel, GroupCall and the empty message id. Otherwise a type
        // cell not holding an OneTouchCallTypes counts as GroupCall. The message id is kept only
        // for ShortMessage with an int message value. For example, channel 5 with a null type cell
        // saves ChannelId 5, GroupCall and the empty message id.
        for (int row = 0; row < oneTouchGrid.RowCount; row++) {
            if (oneTouchGrid[0, row].Value is int) {
                int channelId = (int)oneTouchGrid[0, row].Value;
                if (channelId != ChannelInfo.GetEmptyId()) {
                    OneTouchCallTypes touchType;
                    if (oneTouchGrid[1, row].Value is OneTouchCallTypes) {
                        touchType = (OneTouchCallTypes)oneTouchGrid[1, row].Value;
                    } else {
                        touchType = OneTouchCallTypes.GroupCall;
                    }
                    descriptor.Extras[row].ChannelId = channelId;
                    descriptor.Extras[row].CallType = touchType;
                    if (touchType == OneTouchCallTypes.ShortMessage && oneTouchGrid[2, row].Value is int) {
                        descriptor.Extras[row].MessageId = (int)oneTouchGrid[2, row].Value;
                    } else {
                        descriptor.Extras[row].MessageId = ListEntry.GetEmptyId();
                    }
                } else {
                    descriptor.Extras[row].ChannelId = ChannelInfo.GetEmptyId();
                    descriptor.Extras[row].CallType = OneTouchCallTypes.GroupCall;
                    descriptor.Extras[row].MessageId = ListEntry.GetEmptyId();
                }
            } else {
                descriptor.Extras[row].ChannelId = ChannelInfo.GetEmptyId();
                descriptor.Extras[row].CallType = OneTouchCallTypes.GroupCall;
                descriptor.Extras[row].MessageId = ListEntry.GetEmptyId();
            }
        }
    }

    /// <summary>
    /// DataGridView.EditingControlShowing事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnGridEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
        // One combo editing control can be reused across cells and columns. Removing each handler
        // before adding it stops it from stacking on repeated edits. Because the same control may
        // carry both handlers, each handler checks CurrentCell.ColumnIndex to ignore events from
        // the other column.
        DataGridView grid = sender as DataGridView;
        if (grid == null) return;
        if (grid.CurrentCell.ColumnIndex == 0 && e.Control is DataGridViewComboBoxEditingControl) {
            ComboBox combo = e.Control as ComboBox;
            if (combo == null) return;
            combo.SelectionChangeCommitted -= OnChannelSelectionCommitted;
            combo.SelectionChangeCommitted += OnChannelSelectionCommitted;
            return;
        }
        if (grid != null && grid.CurrentCell.ColumnIndex == 1 && e.Control is DataGridViewComboBoxEditingControl) {
            ComboBox combo = e.Control as ComboBox;
            if (combo == null) return;
            combo.SelectionChangeCommitted -= OnCallTypeSelectionCommitted;
            combo.SelectionChangeCommitted += OnCallTypeSelectionCommitted;
        }
    }

    /// <summary>
    /// ComboBox.SelectionChangeCommitted事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnChannelSelectionCommitted(object sender, EventArgs e) {
        // Committing a new channel rebuilds the row's call-type cell. The channel is looked up as
        // a digital signal by its id. If it is not found, or is neither a group nor a private
        // channel, both the type and message cells are disabled and cleared.
        if (oneTouchGrid.CurrentCell.ColumnIndex == 0) {
            DataGridViewComboBoxEditingControl editing = sender as DataGridViewComboBoxEditingControl;
            if (editing == null) return;
            int rowIndex = editing.EditingControlRowIndex;
            ComboBox combo = sender as ComboBox;
            if (combo == null) return;
            if (combo.SelectedValue != null) {
                DataGridViewComboBoxCell typeCell = oneTouchGrid.Rows[rowIndex].Cells[1] as DataGridViewComboBoxCell;
                DataGridViewComboBoxCell messageCell = oneTouchGrid.Rows[rowIndex].Cells[2] as DataGridViewComboBoxCell;
                if (typeCell == null) return;
                OneTouchCallTypes defaultType = OneTouchCallTypes.GroupCall;
                List<OneTouchCall> calls = null;
                int channelId = (int)combo.SelectedValue;
                ChannelInfo channel = signals.FindById(SignalTypes.Digital, channelId);
                OneTouchCallTypes currentType;
                // The current type is kept if the new list contains it; otherwise the type becomes
                // GroupCall for a group channel or PrivateCall for a private one. For example,
                // moving from a group to a private channel with GroupCall selected gives
                // PrivateCall, unless privateCalls lists GroupCall. In this enabled branch the
                // message cell is left as it was.
                if (typeCell.Value is OneTouchCallTypes) {
                    currentType = (OneTouchCallTypes)typeCell.Value;
                } else {
                    currentType = OneTouchCallTypes.GroupCall;
                }
                if (channel != null) {
                    if (channel.GetCallType() == CallTypes.Group) {
                        calls = groupCalls;
                        defaultType = OneTouchCallTypes.GroupCall;
                    } else if (channel.GetCallType() == CallTypes.Private) {
                        calls = privateCalls;
                        defaultType = OneTouchCallTypes.PrivateCall;
                    }
                }
                if (calls != null) {
                    typeCell.DataSource = calls;
                    typeCell.ValueMember = "Type";
                    typeCell.DisplayMember = "Name";
                    typeCell.ReadOnly = false;
                    typeCell.Style = oneTouchGrid.RowsDefaultCellStyle;
                    foreach (OneTouchCall call in calls) {
                        if (currentType == call.Type) {
                            typeCell.Value = currentType;
                            return;
                        }
                    }
                    typeCell.Value = defaultType;
                } else {
                    typeCell.DataSource = null;
                    typeCell.Value = null;
                    typeCell.ReadOnly = true;
                    typeCell.Style = disabledCellStyle;
                    messageCell.DataSource = null;
                    messageCell.Value = null;
                    messageCell.ReadOnly = true;
                    messageCell.Style = disabledCellStyle;
                }
            }
        }
    }

    /// <summary>
    /// ComboBox.SelectionChangeCommitted事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnCallTypeSelectionCommitted(object sender, EventArgs e) {
        // Committing a call type opens or closes the message cell. For ShortMessage it binds
        // messages and, if the cell was empty, picks the first one, which needs a non-empty list.
        // For any other type it is made read-only and unbound. Its old value is not cleared, but
        // SaveOneTouchRows ignores the message for non-ShortMessage rows.
        if (oneTouchGrid.CurrentCell.ColumnIndex == 1) {
            DataGridViewComboBoxEditingControl editing = sender as DataGridViewComboBoxEditingControl;
            if (editing == null) return;
            int rowIndex = editing.EditingControlRowIndex;
            ComboBox combo = sender as ComboBox;
            if (combo == null || combo.SelectedValue == null) return;
            DataGridViewComboBoxCell messageCell = oneTouchGrid.Rows[rowIndex].Cells[2] as DataGridViewComboBoxCell;
            if (messageCell == null) return;
            OneTouchCallTypes touchType = (OneTouchCallTypes)combo.SelectedValue;
            if (touchType == OneTouchCallTypes.ShortMessage) {
                messageCell.ReadOnly = false;
                messageCell.Style = oneTouchGrid.RowsDefaultCellStyle;
                messageCell.DisplayMember = "Content";
                messageCell.ValueMember = "ID";
                messageCell.DataSource = messages;
                if (messageCell.Value == null) {
                    messageCell.Value = messages[0].ID;
                }
            } else {
                messageCell.ReadOnly = true;
                messageCell.Style = disabledCellStyle;
                messageCell.DataSource = null;
            }
        }
    }

    /// <summary>
    /// The empty handler swallows grid data errors, such as a cell value missing from its combo's
    /// data source, so the grid raises no error of its own for them.
    /// </summary>
    private void OnGridDataError(object sender, DataGridViewDataErrorEventArgs e) { }

    /// <summary>
    /// A click on an empty part of the table selects the panel, moving focus off whichever combo or
    /// grid cell had it.
    /// </summary>
    private void OnTableClick(object sender, EventArgs e) {
        TableLayoutPanel panel = sender as TableLayoutPanel;
        if (panel != null) {
            panel.Select();
        }
    }

    /// <summary>
    /// This keeps a number/name pair consistent. If the number now holds the filter's trigger code,
    /// the partner name is forced to the linked code. Otherwise, a partner still showing the linked
    /// code is moved to the fallback code.
    /// </summary>
    private void OnNumberComboChanged(object sender, EventArgs e) {
        ComboBox combo = sender as ComboBox;
        ComboBox partner = GetPartnerCombo(combo);
        if (combo != null && partner != null &&
            !string.IsNullOrEmpty(combo.ValueMember) && !string.IsNullOrEmpty(partner.ValueMember)) {
            if ((int)combo.SelectedValue == filter.GetTriggerCode()) {
                partner.SelectedValue = filter.GetLinkedCode();
            } else {
                if ((int)partner.SelectedValue == filter.GetLinkedCode()) {
                    partner.SelectedValue = filter.GetFallbackCode();
                }
            }
        }
    }

    /// <summary>
    /// This applies the same rule from the name side. While the number holds the trigger code, any
    /// name choice is forced back to the linked code. Choosing the linked name while the number is
    /// not the trigger code reverts to the fallback code.
    /// </summary>
    private void OnNameComboChanged(object sender, EventArgs e) {
        ComboBox combo = sender as ComboBox;
        ComboBox partner = GetPartnerCombo(combo);
        if (partner != null && combo != null &&
            !string.IsNullOrEmpty(partner.ValueMember) && !string.IsNullOrEmpty(combo.ValueMember)) {
            if ((int)partner.SelectedValue == filter.GetTriggerCode()) {
                combo.SelectedValue = filter.GetLinkedCode();
            } else {
                if ((int)combo.SelectedValue == filter.GetLinkedCode()) {
                    combo.SelectedValue = filter.GetFallbackCode();
                }
            }
        }
    }

    /// <summary>
    /// 返回同一行中配对的列表框
    /// </summary>
    /// <param name="combo">列表框</param>
    /// <returns>配对的列表框</returns>
    private ComboBox GetPartnerCombo(ComboBox combo) {
        // Only the six primary pairs are mapped. Any other combo gets null, which makes both
        // change handlers do nothing.
        if (combo == startGroupNumberCombo) return startGroupNameCombo;
        if (combo == startGroupNameCombo) return startGroupNumberCombo;
        if (combo == talkGroupNumberCombo) return talkGroupNameCombo;
        if (combo == talkGroupNameCombo) return talkGroupNumberCombo;
        if (combo == repeaterNumberCombo) return repeaterNameCombo;
        if (combo == repeaterNameCombo) return repeaterNumberCombo;
        if (combo == firstNumberCombo) return firstNameCombo;
        if (combo == firstNameCombo) return firstNumberCombo;
        if (combo == secondNumberCombo) return secondNameCombo;
        if (combo == secondNameCombo) return secondNumberCombo;
        if (combo == thirdNumberCombo) return thirdNameCombo;
        if (combo == thirdNameCombo) return thirdNumberCombo;
        return null;
    }

    /// <summary>
    /// The container is disposed only on an explicit dispose; base.Dispose then handles the child
    /// controls.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// 设计器初始化函数
    /// </summary>
    private void InitializeComponent() {
        this.tableLayoutPanel = new TableLayoutPanel();
        this.startGroupLabel = new Label();
        this.startGroupNumberCombo = new ComboBox();
        this.startGroupNameCombo = new ComboBox();
        this.numberHeaderLabel = new Label();
        this.nameHeaderLabel = new Label();
        this.dialTimeUpDown = new ExNumericUpDown();
        this.talkGroupLabel = new Label();
        this.repeaterLabel = new Label();
        this.talkGroupNumberCombo = new ComboBox();
        this.repeaterNumberCombo = new ComboBox();
        this.talkGroupNameCombo = new ComboBox();
        this.repeaterNameCombo = new ComboBox();
        this.oneTouchTitleLabel = new Label();
        this.oneTouchGrid = new DataGridView();
        this.firstLabel = new Label();
        this.firstNumberCombo = new ComboBox();
        this.firstNameCombo = new ComboBox();
        this.secondNameCombo = new ComboBox();
        this.secondNumberCombo = new ComboBox();
        this.secondLabel = new Label();
        this.dialTimeLabel = new Label();
        this.altTitleLabel = new Label();
        this.thirdLabel = new Label();
        this.thirdNumberCombo = new ComboBox();
        this.thirdNameCombo = new ComboBox();
        this.altStartGroupLabel = new Label();
        this.altStartGroupNumberCombo = new ComboBox();
        this.altStartGroupNameCombo = new ComboBox();
        this.altTalkGroupLabel = new Label();
        this.altRepeaterLabel = new Label();
        this.altFirstLabel = new Label();
        this.altTalkGroupNumberCombo = new ComboBox();
        this.altRepeaterNumberCombo = new ComboBox();
        this.altTalkGroupNameCombo = new ComboBox();
        this.altRepeaterNameCombo = new ComboBox();
        this.altFirstNumberCombo = new ComboBox();
        this.altFirstNameCombo = new ComboBox();
        this.altNumberHeaderLabel = new Label();
        this.altNameHeaderLabel = new Label();
        this.titleLabel = new Label();
        this.channelColumn = new DataGridViewComboBoxColumn();
        this.callTypeColumn = new DataGridViewComboBoxColumn();
        this.messageColumn = new DataGridViewComboBoxColumn();
        this.tableLayoutPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dialTimeUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.oneTouchGrid)).BeginInit();
        this.SuspendLayout();
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel.AutoScroll = true;
        this.tableLayoutPanel.AutoSize = true;
        this.tableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.tableLayoutPanel.ColumnCount = 5;
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel.Controls.Add(this.startGroupLabel, 1, 4);
        this.tableLayoutPanel.Controls.Add(this.startGroupNumberCombo, 2, 4);
        this.tableLayoutPanel.Controls.Add(this.startGroupNameCombo, 3, 4);
        this.tableLayoutPanel.Controls.Add(this.numberHeaderLabel, 2, 3);
        this.tableLayoutPanel.Controls.Add(this.nameHeaderLabel, 3, 3);
        this.tableLayoutPanel.Controls.Add(this.dialTimeUpDown, 3, 1);
        this.tableLayoutPanel.Controls.Add(this.talkGroupLabel, 1, 5);
        this.tableLayoutPanel.Controls.Add(this.repeaterLabel, 1, 6);
        this.tableLayoutPanel.Controls.Add(this.talkGroupNumberCombo, 2, 5);
        this.tableLayoutPanel.Controls.Add(this.repeaterNumberCombo, 2, 6);
        this.tableLayoutPanel.Controls.Add(this.talkGroupNameCombo, 3, 5);
        this.tableLayoutPanel.Controls.Add(this.repeaterNameCombo, 3, 6);
        this.tableLayoutPanel.Controls.Add(this.oneTouchTitleLabel, 1, 18);
        this.tableLayoutPanel.Controls.Add(this.oneTouchGrid, 0, 19);
        this.tableLayoutPanel.Controls.Add(this.firstLabel, 1, 7);
        this.tableLayoutPanel.Controls.Add(this.firstNumberCombo, 2, 7);
        this.tableLayoutPanel.Controls.Add(this.firstNameCombo, 3, 7);
        this.tableLayoutPanel.Controls.Add(this.secondNameCombo, 3, 8);
        this.tableLayoutPanel.Controls.Add(this.secondNumberCombo, 2, 8);
        this.tableLayoutPanel.Controls.Add(this.secondLabel, 1, 8);
        this.tableLayoutPanel.Controls.Add(this.dialTimeLabel, 2, 1);
        this.tableLayoutPanel.Controls.Add(this.altTitleLabel, 1, 11);
        this.tableLayoutPanel.Controls.Add(this.thirdLabel, 1, 9);
        this.tableLayoutPanel.Controls.Add(this.thirdNumberCombo, 2, 9);
        this.tableLayoutPanel.Controls.Add(this.thirdNameCombo, 3, 9);
        this.tableLayoutPanel.Controls.Add(this.altStartGroupLabel, 1, 13);
        this.tableLayoutPanel.Controls.Add(this.altStartGroupNumberCombo, 2, 13);
        this.tableLayoutPanel.Controls.Add(this.altStartGroupNameCombo, 3, 13);
        this.tableLayoutPanel.Controls.Add(this.altTalkGroupLabel, 1, 14);
        this.tableLayoutPanel.Controls.Add(this.altRepeaterLabel, 1, 15);
        this.tableLayoutPanel.Controls.Add(this.altFirstLabel, 1, 16);
        this.tableLayoutPanel.Controls.Add(this.altTalkGroupNumberCombo, 2, 14);
        this.tableLayoutPanel.Controls.Add(this.altRepeaterNumberCombo, 2, 15);
        this.tableLayoutPanel.Controls.Add(this.altTalkGroupNameCombo, 3, 14);
        this.tableLayoutPanel.Controls.Add(this.altRepeaterNameCombo, 3, 15);
        this.tableLayoutPanel.Controls.Add(this.altFirstNumberCombo, 2, 16);
        this.tableLayoutPanel.Controls.Add(this.altFirstNameCombo, 3, 16);
        this.tableLayoutPanel.Controls.Add(this.altNumberHeaderLabel, 2, 12);
        this.tableLayoutPanel.Controls.Add(this.altNameHeaderLabel, 3, 12);
        this.tableLayoutPanel.Dock = DockStyle.Fill;
        this.tableLayoutPanel.Location = new Point(0, 21);
        this.tableLayoutPanel.Name = "tableLayoutPanel1";
        this.tableLayoutPanel.RowCount = 21;
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.Size = new Size(471, 625);
        this.tableLayoutPanel.TabIndex = 1;
        this.tableLayoutPanel.Click += OnTableClick;
        // 
        // label2
        // 
        this.startGroupLabel.Anchor = AnchorStyles.Right;
        this.startGroupLabel.AutoSize = true;
        this.startGroupLabel.Location = new Point(3, 86);
        this.startGroupLabel.Name = "label2";
        this.startGroupLabel.Size = new Size(53, 12);
        this.startGroupLabel.TabIndex = 2;
        this.startGroupLabel.Text = "起始分组：";
        // 
        // comboBox1
        // 
        this.startGroupNumberCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.startGroupNumberCombo.FormattingEnabled = true;
        this.startGroupNumberCombo.Location = new Point(62, 82);
        this.startGroupNumberCombo.Name = "comboBox1";
        this.startGroupNumberCombo.Size = new Size(200, 20);
        this.startGroupNumberCombo.TabIndex = 2;
        this.startGroupNumberCombo.SelectedValueChanged += OnNumberComboChanged;
        // 
        // comboBox2
        // 
        this.startGroupNameCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.startGroupNameCombo.FormattingEnabled = true;
        this.startGroupNameCombo.Location = new Point(268, 82);
        this.startGroupNameCombo.Name = "comboBox2";
        this.startGroupNameCombo.Size = new Size(200, 20);
        this.startGroupNameCombo.TabIndex = 3;
        this.startGroupNameCombo.SelectedValueChanged += OnNameComboChanged;
        // 
        // label4
        // 
        this.numberHeaderLabel.Anchor = AnchorStyles.Bottom;
        this.numberHeaderLabel.AutoSize = true;
        this.numberHeaderLabel.Location = new Point(147, 67);
        this.numberHeaderLabel.Name = "label4";
        this.numberHeaderLabel.Size = new Size(29, 12);
        this.numberHeaderLabel.TabIndex = 18;
        this.numberHeaderLabel.Text = "号码";
        // 
        // label5
        // 
        this.nameHeaderLabel.Anchor = AnchorStyles.Bottom;
        this.nameHeaderLabel.AutoSize = true;
        this.nameHeaderLabel.Location = new Point(353, 67);
        this.nameHeaderLabel.Name = "label5";
        this.nameHeaderLabel.Size = new Size(29, 12);
        this.nameHeaderLabel.TabIndex = 19;
        this.nameHeaderLabel.Text = "名称";
        // 
        // numericUpDown1
        // 
        this.dialTimeUpDown.Arithmetic = true;
        this.dialTimeUpDown.Increment = new decimal(new int[] {
        250,
        0,
        0,
        0});
        this.dialTimeUpDown.Location = new Point(268, 23);
        this.dialTimeUpDown.Maximum = new decimal(new int[] {
        3750,
        0,
        0,
        0});
        this.dialTimeUpDown.MaximumText = null;
        this.dialTimeUpDown.Minimum = new decimal(new int[] {
        250,
        0,
        0,
        0});
        this.dialTimeUpDown.MinimumText = null;
        this.dialTimeUpDown.Name = "numericUpDown1";
        this.dialTimeUpDown.Size = new Size(120, 21);
        this.dialTimeUpDown.TabIndex = 0;
        this.dialTimeUpDown.Value = new decimal(new int[] {
        250,
        0,
        0,
        0});
        // 
        // label8
        // 
        this.talkGroupLabel.Anchor = AnchorStyles.Right;
        this.talkGroupLabel.AutoSize = true;
        this.talkGroupLabel.Location = new Point(15, 112);
        this.talkGroupLabel.Name = "label8";
        this.talkGroupLabel.Size = new Size(41, 12);
        this.talkGroupLabel.TabIndex = 22;
        this.talkGroupLabel.Text = "通话组：";
        // 
        // label9
        // 
        this.repeaterLabel.Anchor = AnchorStyles.Right;
        this.repeaterLabel.AutoSize = true;
        this.repeaterLabel.Location = new Point(15, 138);
        this.repeaterLabel.Name = "label9";
        this.repeaterLabel.Size = new Size(41, 12);
        this.repeaterLabel.TabIndex = 23;
        this.repeaterLabel.Text = "转发台：";
        // 
        // comboBox3
        // 
        this.talkGroupNumberCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.talkGroupNumberCombo.FormattingEnabled = true;
        this.talkGroupNumberCombo.Location = new Point(62, 108);
        this.talkGroupNumberCombo.Name = "comboBox3";
        this.talkGroupNumberCombo.Size = new Size(200, 20);
        this.talkGroupNumberCombo.TabIndex = 4;
        this.talkGroupNumberCombo.SelectedValueChanged += OnNumberComboChanged;
        // 
        // comboBox4
        // 
        this.repeaterNumberCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.repeaterNumberCombo.FormattingEnabled = true;
        this.repeaterNumberCombo.Location = new Point(62, 134);
        this.repeaterNumberCombo.Name = "comboBox4";
        this.repeaterNumberCombo.Size = new Size(200, 20);
        this.repeaterNumberCombo.TabIndex = 6;
        this.repeaterNumberCombo.SelectedValueChanged += OnNumberComboChanged;
        // 
        // comboBox5
        // 
        this.talkGroupNameCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.talkGroupNameCombo.FormattingEnabled = true;
        this.talkGroupNameCombo.Location = new Point(268, 108);
        this.talkGroupNameCombo.Name = "comboBox5";
        this.talkGroupNameCombo.Size = new Size(200, 20);
        this.talkGroupNameCombo.TabIndex = 5;
        this.talkGroupNameCombo.SelectedValueChanged += OnNameComboChanged;
        // 
        // comboBox6
        // 
        this.repeaterNameCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.repeaterNameCombo.FormattingEnabled = true;
        this.repeaterNameCombo.Location = new Point(268, 134);
        this.repeaterNameCombo.Name = "comboBox6";
        this.repeaterNameCombo.Size = new Size(200, 20);
        this.repeaterNameCombo.TabIndex = 7;
        this.repeaterNameCombo.SelectedValueChanged += OnNameComboChanged;
        // 
        // label15
        // 
        this.oneTouchTitleLabel.AutoSize = true;
        this.oneTouchTitleLabel.BackColor = Color.Silver;
        this.tableLayoutPanel.SetColumnSpan(this.oneTouchTitleLabel, 3);
        this.oneTouchTitleLabel.Dock = DockStyle.Fill;
        this.oneTouchTitleLabel.Font = new System.Drawing.Font("Microsoft YaHei UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.oneTouchTitleLabel.Location = new Point(3, 418);
        this.oneTouchTitleLabel.Name = "label15";
        this.oneTouchTitleLabel.Size = new Size(465, 19);
        this.oneTouchTitleLabel.TabIndex = 28;
        this.oneTouchTitleLabel.Text = "二次拨号";
        this.oneTouchTitleLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // dataGridView1
        // 
        this.oneTouchGrid.AllowUserToAddRows = false;
        this.oneTouchGrid.AllowUserToDeleteRows = false;
        this.oneTouchGrid.AllowUserToResizeColumns = false;
        this.oneTouchGrid.AllowUserToResizeRows = false;
        this.oneTouchGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.oneTouchGrid.Columns.AddRange(new DataGridViewColumn[] {
        this.channelColumn,
        this.callTypeColumn,
        this.messageColumn});
        this.tableLayoutPanel.SetColumnSpan(this.oneTouchGrid, 5);
        this.oneTouchGrid.Dock = DockStyle.Fill;
        this.oneTouchGrid.EditMode = DataGridViewEditMode.EditOnEnter;
        this.oneTouchGrid.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.oneTouchGrid.Location = new Point(3, 440);
        this.oneTouchGrid.MultiSelect = false;
        this.oneTouchGrid.Name = "dataGridView1";
        this.oneTouchGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.oneTouchGrid.RowTemplate.Height = 23;
        this.oneTouchGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
        this.oneTouchGrid.Size = new Size(465, 162);
        this.oneTouchGrid.TabIndex = 12;
        this.oneTouchGrid.DataError += OnGridDataError;
        this.oneTouchGrid.EditingControlShowing += OnGridEditingControlShowing;
        // 
        // label19
        // 
        this.firstLabel.Anchor = AnchorStyles.Right;
        this.firstLabel.AutoSize = true;
        this.firstLabel.Location = new Point(15, 164);
        this.firstLabel.Name = "label19";
        this.firstLabel.Size = new Size(41, 12);
        this.firstLabel.TabIndex = 29;
        this.firstLabel.Text = "转发台：";
        // 
        // comboBox7
        // 
        this.firstNumberCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.firstNumberCombo.FormattingEnabled = true;
        this.firstNumberCombo.Location = new Point(62, 160);
        this.firstNumberCombo.Name = "comboBox7";
        this.firstNumberCombo.Size = new Size(200, 20);
        this.firstNumberCombo.TabIndex = 8;
        this.firstNumberCombo.SelectedValueChanged += OnNumberComboChanged;
        // 
        // comboBox8
        // 
        this.firstNameCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.firstNameCombo.FormattingEnabled = true;
        this.firstNameCombo.Location = new Point(268, 160);
        this.firstNameCombo.Name = "comboBox8";
        this.firstNameCombo.Size = new Size(200, 20);
        this.firstNameCombo.TabIndex = 9;
        this.firstNameCombo.SelectedValueChanged += OnNameComboChanged;
        // 
        // comboBox9
        // 
        this.secondNameCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.secondNameCombo.FormattingEnabled = true;
        this.secondNameCombo.Location = new Point(268, 186);
        this.secondNameCombo.Name = "comboBox9";
        this.secondNameCombo.Size = new Size(200, 20);
        this.secondNameCombo.TabIndex = 11;
        this.secondNameCombo.SelectedValueChanged += OnNameComboChanged;
        // 
        // comboBox10
        // 
        this.secondNumberCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.secondNumberCombo.FormattingEnabled = true;
        this.secondNumberCombo.Location = new Point(62, 186);
        this.secondNumberCombo.Name = "comboBox10";
        this.secondNumberCombo.Size = new Size(200, 20);
        this.secondNumberCombo.TabIndex = 10;
        this.secondNumberCombo.SelectedValueChanged += OnNumberComboChanged;
        // 
        // label20
        // 
        this.secondLabel.Anchor = AnchorStyles.Right;
        this.secondLabel.AutoSize = true;
        this.secondLabel.Location = new Point(15, 190);
        this.secondLabel.Name = "label20";
        this.secondLabel.Size = new Size(41, 12);
        this.secondLabel.TabIndex = 32;
        this.secondLabel.Text = "转发台：";
        // 
        // label21
        // 
        this.dialTimeLabel.Anchor = AnchorStyles.Right;
        this.dialTimeLabel.AutoSize = true;
        this.dialTimeLabel.Location = new Point(149, 27);
        this.dialTimeLabel.Name = "label21";
        this.dialTimeLabel.Size = new Size(113, 12);
        this.dialTimeLabel.TabIndex = 35;
        this.dialTimeLabel.Text = "一键呼叫拨号时间：";
        // 
        // label22
        // 
        this.altTitleLabel.AutoSize = true;
        this.altTitleLabel.BackColor = Color.Silver;
        this.tableLayoutPanel.SetColumnSpan(this.altTitleLabel, 3);
        this.altTitleLabel.Dock = DockStyle.Fill;
        this.altTitleLabel.Font = new System.Drawing.Font("Microsoft YaHei UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.altTitleLabel.Location = new Point(3, 255);
        this.altTitleLabel.Name = "label22";
        this.altTitleLabel.Size = new Size(465, 19);
        this.altTitleLabel.TabIndex = 36;
        this.altTitleLabel.Text = "呼叫等待";
        this.altTitleLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // label23
        // 
        this.thirdLabel.Anchor = AnchorStyles.Right;
        this.thirdLabel.AutoSize = true;
        this.thirdLabel.Location = new Point(15, 216);
        this.thirdLabel.Name = "label23";
        this.thirdLabel.Size = new Size(41, 12);
        this.thirdLabel.TabIndex = 39;
        this.thirdLabel.Text = "呼叫类：";
        // 
        // comboBox11
        // 
        this.thirdNumberCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.thirdNumberCombo.FormattingEnabled = true;
        this.thirdNumberCombo.Location = new Point(62, 212);
        this.thirdNumberCombo.Name = "comboBox11";
        this.thirdNumberCombo.Size = new Size(200, 20);
        this.thirdNumberCombo.TabIndex = 38;
        this.thirdNumberCombo.SelectedValueChanged += OnNumberComboChanged;
        // 
        // comboBox12
        // 
        this.thirdNameCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.thirdNameCombo.FormattingEnabled = true;
        this.thirdNameCombo.Location = new Point(268, 212);
        this.thirdNameCombo.Name = "comboBox12";
        this.thirdNameCombo.Size = new Size(200, 20);
        this.thirdNameCombo.TabIndex = 37;
        this.thirdNameCombo.SelectedValueChanged += OnNameComboChanged;
        // 
        // label24
        // 
        this.altStartGroupLabel.Anchor = AnchorStyles.Right;
        this.altStartGroupLabel.AutoSize = true;
        this.altStartGroupLabel.Location = new Point(3, 301);
        this.altStartGroupLabel.Name = "label24";
        this.altStartGroupLabel.Size = new Size(53, 12);
        this.altStartGroupLabel.TabIndex = 42;
        this.altStartGroupLabel.Text = "起始分组：";
        // 
        // comboBox13
        // 
        this.altStartGroupNumberCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.altStartGroupNumberCombo.FormattingEnabled = true;
        this.altStartGroupNumberCombo.Location = new Point(62, 297);
        this.altStartGroupNumberCombo.Name = "comboBox13";
        this.altStartGroupNumberCombo.Size = new Size(200, 20);
        this.altStartGroupNumberCombo.TabIndex = 40;
        // 
        // comboBox14
        // 
        this.altStartGroupNameCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.altStartGroupNameCombo.FormattingEnabled = true;
        this.altStartGroupNameCombo.Location = new Point(268, 297);
        this.altStartGroupNameCombo.Name = "comboBox14";
        this.altStartGroupNameCombo.Size = new Size(200, 20);
        this.altStartGroupNameCombo.TabIndex = 41;
        // 
        // label25
        // 
        this.altTalkGroupLabel.Anchor = AnchorStyles.Right;
        this.altTalkGroupLabel.AutoSize = true;
        this.altTalkGroupLabel.Location = new Point(15, 327);
        this.altTalkGroupLabel.Name = "label25";
        this.altTalkGroupLabel.Size = new Size(41, 12);
        this.altTalkGroupLabel.TabIndex = 45;
        this.altTalkGroupLabel.Text = "通话组：";
        // 
        // label26
        // 
        this.altRepeaterLabel.Anchor = AnchorStyles.Right;
        this.altRepeaterLabel.AutoSize = true;
        this.altRepeaterLabel.Location = new Point(15, 353);
        this.altRepeaterLabel.Name = "label26";
        this.altRepeaterLabel.Size = new Size(41, 12);
        this.altRepeaterLabel.TabIndex = 44;
        this.altRepeaterLabel.Text = "转发台：";
        // 
        // label27
        // 
        this.altFirstLabel.Anchor = AnchorStyles.Right;
        this.altFirstLabel.AutoSize = true;
        this.altFirstLabel.Location = new Point(15, 379);
        this.altFirstLabel.Name = "label27";
        this.altFirstLabel.Size = new Size(41, 12);
        this.altFirstLabel.TabIndex = 43;
        this.altFirstLabel.Text = "转发台：";
        // 
        // comboBox15
        // 
        this.altTalkGroupNumberCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.altTalkGroupNumberCombo.FormattingEnabled = true;
        this.altTalkGroupNumberCombo.Location = new Point(62, 323);
        this.altTalkGroupNumberCombo.Name = "comboBox15";
        this.altTalkGroupNumberCombo.Size = new Size(200, 20);
        this.altTalkGroupNumberCombo.TabIndex = 48;
        // 
        // comboBox16
        // 
        this.altRepeaterNumberCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.altRepeaterNumberCombo.FormattingEnabled = true;
        this.altRepeaterNumberCombo.Location = new Point(62, 349);
        this.altRepeaterNumberCombo.Name = "comboBox16";
        this.altRepeaterNumberCombo.Size = new Size(200, 20);
        this.altRepeaterNumberCombo.TabIndex = 49;
        // 
        // comboBox17
        // 
        this.altTalkGroupNameCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.altTalkGroupNameCombo.FormattingEnabled = true;
        this.altTalkGroupNameCombo.Location = new Point(268, 323);
        this.altTalkGroupNameCombo.Name = "comboBox17";
        this.altTalkGroupNameCombo.Size = new Size(200, 20);
        this.altTalkGroupNameCombo.TabIndex = 47;
        // 
        // comboBox18
        // 
        this.altRepeaterNameCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.altRepeaterNameCombo.FormattingEnabled = true;
        this.altRepeaterNameCombo.Location = new Point(268, 349);
        this.altRepeaterNameCombo.Name = "comboBox18";
        this.altRepeaterNameCombo.Size = new Size(200, 20);
        this.altRepeaterNameCombo.TabIndex = 46;
        // 
        // comboBox19
        // 
        this.altFirstNumberCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.altFirstNumberCombo.FormattingEnabled = true;
        this.altFirstNumberCombo.Location = new Point(62, 375);
        this.altFirstNumberCombo.Name = "comboBox19";
        this.altFirstNumberCombo.Size = new Size(200, 20);
        this.altFirstNumberCombo.TabIndex = 51;
        // 
        // comboBox20
        // 
        this.altFirstNameCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.altFirstNameCombo.FormattingEnabled = true;
        this.altFirstNameCombo.Location = new Point(268, 375);
        this.altFirstNameCombo.Name = "comboBox20";
        this.altFirstNameCombo.Size = new Size(200, 20);
        this.altFirstNameCombo.TabIndex = 50;
        // 
        // label28
        // 
        this.altNumberHeaderLabel.Anchor = AnchorStyles.Bottom;
        this.altNumberHeaderLabel.AutoSize = true;
        this.altNumberHeaderLabel.Location = new Point(147, 282);
        this.altNumberHeaderLabel.Name = "label28";
        this.altNumberHeaderLabel.Size = new Size(29, 12);
        this.altNumberHeaderLabel.TabIndex = 52;
        this.altNumberHeaderLabel.Text = "号码";
        // 
        // label29
        // 
        this.altNameHeaderLabel.Anchor = AnchorStyles.Bottom;
        this.altNameHeaderLabel.AutoSize = true;
        this.altNameHeaderLabel.Location = new Point(353, 282);
        this.altNameHeaderLabel.Name = "label29";
        this.altNameHeaderLabel.Size = new Size(29, 12);
        this.altNameHeaderLabel.TabIndex = 53;
        this.altNameHeaderLabel.Text = "名称";
        // 
        // label1
        // 
        this.titleLabel.BackColor = Color.Silver;
        this.titleLabel.Dock = DockStyle.Top;
        this.titleLabel.Font = new System.Drawing.Font("Microsoft YaHei UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.titleLabel.Location = new Point(0, 0);
        this.titleLabel.Name = "label1";
        this.titleLabel.Size = new Size(471, 21);
        this.titleLabel.TabIndex = 0;
        this.titleLabel.Text = "其它";
        this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // Column1
        // 
        this.channelColumn.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
        this.channelColumn.HeaderText = "顺序号/10";
        this.channelColumn.Name = "Column1";
        this.channelColumn.Resizable = DataGridViewTriState.True;
        // 
        // Column2
        // 
        this.callTypeColumn.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
        this.callTypeColumn.HeaderText = "呼叫类型";
        this.callTypeColumn.Name = "Column2";
        this.callTypeColumn.Resizable = DataGridViewTriState.True;
        // 
        // Column3
        // 
        this.messageColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        this.messageColumn.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
        this.messageColumn.HeaderText = "消息内容";
        this.messageColumn.Name = "Column3";
        this.messageColumn.Resizable = DataGridViewTriState.True;
        // 
        // OneTouchSettingsControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoSize = true;
        this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.Controls.Add(this.tableLayoutPanel);
        this.Controls.Add(this.titleLabel);
        this.DoubleBuffered = true;
        this.Name = "OneTouchSettingsControl";
        this.Size = new Size(471, 646);
        this.Load += OnControlLoad;
        this.Validated += OnControlValidated;
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dialTimeUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.oneTouchGrid)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
