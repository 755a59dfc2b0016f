/*
 * Builds and runs a settings panel that edits a configuration descriptor taken from the control
 * factory's session. The panel holds a broadcast level, up to six paired data/cease selectors,
 * four matching selectors in a second section, and a six-row grid whose rows map to
 * descriptor.Extras. Which selectors are shown, and which lists they offer, come from the
 * session's filter and feature flags. Three model-dependent flags that UpdateProfileFlags derives
 * from the equipment's model name and region also shape those lists. On Load the layout is built
 * and ReloadAll is handed to the session to fill lists and values from the descriptor; on
 * Validated, SaveData writes the visible selectors and grid rows back into that same descriptor
 * object. While the user edits, SelectionChangeCommitted handlers rebuild the dependent cells of a
 * grid row, and UpdateDisplayName1 and UpdateDisplayName2 keep each data/cease pair consistent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX.DP015P2.BaseClass.Datas;
using BFDX.Windows.Forms;

/// <summary>
/// 一键呼叫及信令配置界面控件
/// </summary>
public sealed class OneTouchCallControl : UserControl
{
    #region 成员变量

    /// <summary>
    /// 控件工厂
    /// </summary>
    private ControlFactory factory;

    /// <summary>
    /// 功能开关
    /// </summary>
    private FeatureFlags5 featureFlags;

    /// <summary>
    /// 条件过滤
    /// </summary>
    private FilterBase filter;

    /// <summary>
    /// 当前配置数据的引用
    /// </summary>
    private Descriptor descriptor;

    /// <summary>
    /// 信令目录
    /// </summary>
    private SignalCatalog signalCatalog;

    /// <summary>
    /// 空信道
    /// </summary>
    private ChannelInfo emptyChannel;

    /// <summary>
    /// 目标信道集合
    /// </summary>
    private System.Collections.Generic.List<ChannelInfo> groupUsers;

    /// <summary>
    /// 个呼类型集合
    /// </summary>
    private System.Collections.Generic.List<OneTouchCall> directUsers;

    /// <summary>
    /// 组呼类型集合
    /// </summary>
    private System.Collections.Generic.List<OneTouchCall> groupCallTypes;

    /// <summary>
    /// 中继呼叫类型集合
    /// </summary>
    private System.Collections.Generic.List<OneTouchCall> repeaterCallTypes;

    /// <summary>
    /// 动态消息集合
    /// </summary>
    private System.Collections.Generic.List<ListEntry> shortMessages;

    /// <summary>
    /// 不可编辑单元格默认格式.
    /// </summary>
    private DataGridViewCellStyle cellDefaultStyle;

    /// <summary>
    /// 按型号判断的第一项标识
    /// </summary>
    private bool isNeedTwoWay;

    /// <summary>
    /// 按型号判断的第三项标识
    /// </summary>
    private bool isNeedHalfDuplex;

    /// <summary>
    /// 按型号判断的第二项标识
    /// </summary>
    private bool isNeedCallHalfDuplex;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private IContainer components = null;

    /// <summary>
    /// Outer layout table: labels sit in column 1 and data/cease selectors in columns 2 and 3.
    /// UpdateDisplay suspends its layout while it toggles visibility on many children.
    /// </summary>
    private TableLayoutPanel tableLayoutPanel1;
    private Label lblTitle;
    /// <summary>
    /// The designer limits this spinner to 250 through 3750 in steps of 250. LoadData assigns
    /// descriptor.Level to it directly, so the stored level is expected to lie in that range.
    /// </summary>
    private ExNumericUpDown nmnBroadcast;
    private Label lblCtx1;
    private ComboBox cmbCtxData1;
    private ComboBox cmbCtxCeaseData1;
    private Label lblOneTouch;
    /// <summary>
    /// Used as the header above the right-hand (cease) selectors, with text code 2050, and shown
    /// only when the filter reports any criterion.
    /// </summary>
    private Label shortMessageCount;
    private Label lblCtx2;
    private Label lblCtx3;
    private ComboBox cmbCtxData2;
    private ComboBox cmbCtxData3;
    private ComboBox cmbCtxCeaseData2;
    private ComboBox cmbCtxCeaseData3;
    private Label lblWlink;
    /// <summary>
    /// Unbound grid with six rows, set by InitWlinkRows; the row index is also the index into
    /// descriptor.Extras. Code addresses columns by position: 0 mode, 1 target, 2 call type, 3
    /// message.
    /// </summary>
    private DataGridView dgvWlink;
    private Label lblCtx4;
    private ComboBox cmbCtxData4;
    private ComboBox cmbCtxCeaseData4;
    private ComboBox cmbCtxCeaseData5;
    private ComboBox cmbCtxData5;
    private Label lblCtx5;
    private Label lblBroadcast;
    private Label lblEncrypt;
    private Label lblCtx6;
    private ComboBox cmbCtxData6;
    private ComboBox cmbCtxCeaseData6;
    private Label lblEncrypt1;
    private ComboBox cmbCtxDataEncrypt1;
    private ComboBox cmbCtxCeaseDataEncrypt1;
    private Label lblEncrypt2;
    private Label lblEncrypt3;
    private Label lblEncrypt4;
    private ComboBox cmbCtxDataEncrypt2;
    private ComboBox cmbCtxDataEncrypt3;
    private ComboBox cmbCtxCeaseDataEncrypt2;
    private ComboBox cmbCtxCeaseDataEncrypt3;
    private ComboBox cmbCtxDataEncrypt4;
    private ComboBox cmbCtxCeaseDataEncrypt4;
    private Label lblEncryptData;
    private Label lblEncryptCease;
    /// <summary>
    /// The designer adds the four columns in this order, which matches the Cells[0..3] and
    /// dgvWlink[column, row] indexes used by the load, save and edit methods. Reordering the
    /// columns would send values to the wrong cells.
    /// </summary>
    private DataGridViewComboBoxColumn colMode;
    private DataGridViewComboBoxColumn colTarget;
    private DataGridViewComboBoxColumn colCallType;
    private DataGridViewComboBoxColumn colMessage;

    #endregion // 成员变量

    #region 构造函数

    /// <summary>
    /// 初始化控件
    /// </summary>
    /// <param name="equipment">控件工厂实例</param>
    internal OneTouchCallControl(ref ControlFactory equipment)
    {
        // The factory is kept so every later load can query the session again for the descriptor,
        // catalog, message store and equipment. The feature flags and filter are read only once,
        // here, and reused for the life of the control.
        this.factory = equipment;
        this.featureFlags = equipment.GetSession().GetFeatureFlags();
        this.filter = equipment.GetSession().GetFilter();

        this.InitializeComponent();
    }

    #endregion // 构造函数

    #region 事件处理

    /// <summary>
    /// 程序显示处理
    /// </summary>
    /// <param name="sender">事件触发源</param>
    /// <param name="e">事件标识</param>
    private void ControlLoading(object sender, EventArgs e)
    {
        // The flags must be computed before UpdateDisplay, because UpdateDisplay calls
        // UpdateCriteriaDisplay, which passes them to filter.GetItems when it builds each selector
        // list.
        this.UpdateProfileFlags();
        this.UpdateDisplay();
        // ReloadAll is passed to the session's Post rather than called directly. It recomputes the
        // flags, rebinds the lists and then fills the values through LoadData, which fetches the
        // descriptor from the session again.
        this.factory.GetSession().Post(
            new MethodInvoker(this.ReloadAll));
    }

    /// <summary>
    /// 界面生效
    /// </summary>
    /// <param name="sender">事件触发源</param>
    /// <param name="e">事件标识</param>
    private void ControlValidated(object sender, EventArgs e)
    {
        // Edits reach the descriptor only when this handler runs. Until then the descriptor keeps
        // the values from the last load or save, and SaveData returns early if no descriptor has
        // been loaded yet.
        this.SaveData();
    }

    /// <summary>
    /// 表格数据错误处理
    /// </summary>
    /// <param name="sender">事件触发源</param>
    /// <param name="e">事件标识</param>
    private void DgvWlinkDataError(object sender, DataGridViewDataErrorEventArgs e)
    {
    }

    /// <summary>
    /// 点击布局面板时使其获得焦点
    /// </summary>
    /// <param name="sender">事件触发源</param>
    /// <param name="e">事件标识</param>
    private void TableLayoutPanelClick(object sender, EventArgs e)
    {
        TableLayoutPanel panel = sender as TableLayoutPanel;
        if (panel != null)
        {
            panel.Select();
        }
    }

    #endregion // 事件处理

    #region 界面处理

    /// <summary>
    /// 重新加载界面
    /// </summary>
    private void ReloadAll()
    {
        // Same order as the Load path: flags first, then list bindings, then values. LoadData
        // selects items by SelectedValue, which needs each list bound with its ValueMember first.
        this.UpdateProfileFlags();
        this.UpdateCriteriaDisplay();
        this.LoadData();
    }

    /// <summary>
    /// 根据设备型号刷新标识
    /// </summary>
    private void UpdateProfileFlags()
    {
        string profile;
        // The profile key is the model name, except for models with a region code, where the
        // name's last character is replaced by the equipment's region code. For example, a name
        // ABC1 with region code X gives ABCX.
        if (this.factory.GetSession().GetEquipment().GetModel().HasRegionCode())
        {
            profile = String.Concat(this.factory.GetSession().GetEquipment().GetModel().GetName().
                Substring(0, this.factory.GetSession().GetEquipment().GetModel().GetName().Length - 1),
                this.factory.GetSession().GetEquipment().GetRegion().Code);
        }
        else
        {
            profile = this.factory.GetSession().GetEquipment().GetModel().GetName();
        }

        // The call-half-duplex flag needs both the registry bit and a model that is not locked;
        // the other two flags come from the registry alone. All three are read only as arguments
        // to filter.GetItems, so they change which items the selectors offer and nothing else in
        // this control.
        this.isNeedCallHalfDuplex = ProfileRegistry.TestBit2(profile) &&
            !this.factory.GetSession().GetEquipment().GetModel().IsLocked();
        this.isNeedTwoWay = ProfileRegistry.TestBit1(profile);
        this.isNeedHalfDuplex = ProfileRegistry.IsSpecialProfile(profile);
    }

    /// <summary>
    /// 界面显示刷新
    /// </summary>
    private void UpdateDisplay()
    {
        // A call from a non-UI thread re-enters through Invoke, which blocks that thread until the
        // UI thread has run this method. The return stops the body from also running on the
        // calling thread.
        if (this.InvokeRequired)
        {
            MethodInvoker updater = new MethodInvoker(this.UpdateDisplay);
            this.Invoke(updater);
            return;
        }

        // Before the control's handle exists nothing is changed. The Load handler runs after the
        // handle is created, so the first real refresh happens there.
        if (this.IsHandleCreated)
        {
            // Layout is suspended while many labels and selectors change visibility and text, so
            // the table is laid out once at the end instead of once per change.
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();

            // Texts come from Localizer by numeric code and are reassigned on every refresh,
            // replacing the designer texts.
            this.lblTitle.Text = Localizer.GetTextByCode(1282);

            // The column headers and the broadcast row appear only when the filter reports at
            // least one criterion. The broadcast row also needs feature two, and its label text is
            // set only when it is shown.
            if (this.filter.HasAnyCriteria())
            {
                this.lblBroadcast.Visible = this.nmnBroadcast.Visible = this.featureFlags.IsFeatureTwoEnabled();
                if (this.featureFlags.IsFeatureTwoEnabled())
                {
                    this.lblBroadcast.Text = Localizer.GetTextByCode(2048);
                }

                this.lblOneTouch.Visible = true;
                this.lblOneTouch.Text = Localizer.GetTextByCode(2049);
                this.shortMessageCount.Visible = true;
                this.shortMessageCount.Text = Localizer.GetTextByCode(2050);
            }
            else
            {
                this.lblBroadcast.Visible = this.nmnBroadcast.Visible = false;
                this.lblOneTouch.Visible = false;
                this.shortMessageCount.Visible = false;
            }

            // Selector rows are bound here during the first display and again when ReloadAll runs,
            // so each visible selector gets a fresh list twice during loading.
            this.UpdateCriteriaDisplay();

            // Feature four controls the whole grid. When it is off, LoadData and SaveData skip the
            // grid too, so cellDefaultStyle, emptyChannel and the row option lists are not needed.
            if (this.featureFlags.IsFeatureFourEnabled())
            {
                this.lblWlink.Visible = true;
                this.dgvWlink.Visible = true;
                this.lblWlink.Text = Localizer.GetTextByCode(2101);

                this.colMode.HeaderText = Localizer.GetTextByCode(2134);
                this.colMode.ValueMember = ObfuscatedStrings.ResolveString(-162128609);
                this.colMode.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
                // The mode column takes its options from the filter. LoadWlinkData writes
                // CallModes values into these cells, and SaveWlinkData tests for that type before
                // casting.
                this.colMode.DataSource = this.filter.GetCallModes();
                this.colTarget.HeaderText = Localizer.GetTextByCode(2102);
                this.colCallType.HeaderText = Localizer.GetTextByCode(2103);
                this.colMessage.HeaderText = Localizer.GetTextByCode(2104);

                // The clone keeps the grid's row style but paints the background and selection
                // background in the control's back color, and the selection text in that same
                // color. Read-only cells that use this style therefore look blank even when
                // selected.
                this.cellDefaultStyle = this.dgvWlink.RowsDefaultCellStyle.Clone();
                this.cellDefaultStyle.BackColor = this.BackColor;
                this.cellDefaultStyle.SelectionBackColor = this.BackColor;
                this.cellDefaultStyle.SelectionForeColor = this.BackColor;

                // Rows are created only after the columns are configured. InitWlinkRows also
                // creates emptyChannel, which LoadWlinkData puts first in every digital target
                // list.
                this.InitWlinkRows();
            }
            else
            {
                this.lblWlink.Visible = false;
                this.dgvWlink.Visible = false;
            }

            // ResumeLayout(false) followed by PerformLayout applies the pending layout once, first
            // for the panel and then for the whole control.
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();

            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// 刷新各条件下拉框的显示
    /// </summary>
    private void UpdateCriteriaDisplay()
    {
        // Same thread marshaling and handle check as UpdateDisplay. Here a missing handle ends the
        // method early instead of skipping a block.
        if (this.InvokeRequired)
        {
            MethodInvoker updater = new MethodInvoker(this.UpdateCriteriaDisplay);
            this.Invoke(updater);
            return;
        }

        if (!this.IsHandleCreated)
        {
            return;
        }

        // Every criterion follows one pattern. If it is available, show its label and data
        // selector and bind a new list; if it is also paired, show and bind the cease selector,
        // otherwise hide it. If it is unavailable, hide all three. This main criterion uses the
        // Primary list kinds; the next five use the Secondary kinds.
        if (this.filter.GetMainCriteria().IsAvailable())
        {
            this.lblCtx1.Visible = this.cmbCtxData1.Visible = true;
            this.lblCtx1.Text = Localizer.GetTextByCode(2051);
            // DataSource is assigned before DisplayMember and ValueMember. On the first binding,
            // SelectedValueChanged can therefore fire while ValueMember is still empty, and
            // UpdateDisplayName1 and UpdateDisplayName2 check for an empty ValueMember to ignore
            // those events.
            this.cmbCtxData1.DataSource = this.filter.GetItems(CallTypeListKind.Primary, this.isNeedTwoWay, this.isNeedCallHalfDuplex, this.isNeedHalfDuplex);
            this.cmbCtxData1.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
            this.cmbCtxData1.ValueMember = ObfuscatedStrings.ResolveString(-162131944);
            if (this.filter.GetMainCriteria().IsPaired())
            {
                this.cmbCtxCeaseData1.Visible = true;
                // The cease selector gets the matching pair list kind from the same call, with the
                // same three model flags.
                this.cmbCtxCeaseData1.DataSource = this.filter.GetItems(CallTypeListKind.PrimaryPair, this.isNeedTwoWay, this.isNeedCallHalfDuplex, this.isNeedHalfDuplex);
                this.cmbCtxCeaseData1.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
                this.cmbCtxCeaseData1.ValueMember = ObfuscatedStrings.ResolveString(-162131944);
            }
            else
            {
                this.cmbCtxCeaseData1.Visible = false;
            }
        }
        else
        {
            this.lblCtx1.Visible = this.cmbCtxData1.Visible = this.cmbCtxCeaseData1.Visible = false;
        }

        // In LoadData and SaveData this selector pair reads and writes descriptor.PrimaryItems[0].
        if (this.filter.GetSubCriteria().IsAvailable())
        {
            this.lblCtx2.Visible = this.cmbCtxData2.Visible = true;
            this.lblCtx2.Text = Localizer.GetTextByCode(2052);
            this.cmbCtxData2.DataSource = this.filter.GetItems(CallTypeListKind.Secondary, this.isNeedTwoWay, this.isNeedCallHalfDuplex, this.isNeedHalfDuplex);
            this.cmbCtxData2.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
            this.cmbCtxData2.ValueMember = ObfuscatedStrings.ResolveString(-162131944);
            if (this.filter.GetSubCriteria().IsPaired())
            {
                this.cmbCtxCeaseData2.Visible = true;
                this.cmbCtxCeaseData2.DataSource = this.filter.GetItems(CallTypeListKind.SecondaryPair, this.isNeedTwoWay, this.isNeedCallHalfDuplex, this.isNeedHalfDuplex);
                this.cmbCtxCeaseData2.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
                this.cmbCtxCeaseData2.ValueMember = ObfuscatedStrings.ResolveString(-162131944);
            }
            else
            {
                this.cmbCtxCeaseData2.Visible = false;
            }
        }
        else
        {
            this.lblCtx2.Visible = this.cmbCtxData2.Visible = this.cmbCtxCeaseData2.Visible = false;
        }

        // Backed by descriptor.PrimaryItems[1]. It uses the same Secondary lists as the selector
        // above, but each call to GetItems creates its own DataSource.
        if (this.filter.GetExtraCriteria().IsAvailable())
        {
            this.lblCtx3.Visible = this.cmbCtxData3.Visible = true;
            this.lblCtx3.Text = Localizer.GetTextByCode(2053);
            this.cmbCtxData3.DataSource = this.filter.GetItems(CallTypeListKind.Secondary, this.isNeedTwoWay, this.isNeedCallHalfDuplex, this.isNeedHalfDuplex);
            this.cmbCtxData3.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
            this.cmbCtxData3.ValueMember = ObfuscatedStrings.ResolveString(-162131944);
            if (this.filter.GetExtraCriteria().IsPaired())
            {
                this.cmbCtxCeaseData3.Visible = true;
                this.cmbCtxCeaseData3.DataSource = this.filter.GetItems(CallTypeListKind.SecondaryPair, this.isNeedTwoWay, this.isNeedCallHalfDuplex, this.isNeedHalfDuplex);
                this.cmbCtxCeaseData3.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
                this.cmbCtxCeaseData3.ValueMember = ObfuscatedStrings.ResolveString(-162131944);
            }
            else
            {
                this.cmbCtxCeaseData3.Visible = false;
            }
        }
        else
        {
            this.lblCtx3.Visible = this.cmbCtxData3.Visible = this.cmbCtxCeaseData3.Visible = false;
        }

        // Backed by descriptor.PrimaryItems[2].
        if (this.filter.GetFirstCriteria().IsAvailable())
        {
            this.lblCtx4.Visible = this.cmbCtxData4.Visible = true;
            this.lblCtx4.Text = Localizer.GetTextByCode(2054);
            this.cmbCtxData4.DataSource = this.filter.GetItems(CallTypeListKind.Secondary, this.isNeedTwoWay, this.isNeedCallHalfDuplex, this.isNeedHalfDuplex);
            this.cmbCtxData4.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
            this.cmbCtxData4.ValueMember = ObfuscatedStrings.ResolveString(-162131944);
            if (this.filter.GetFirstCriteria().IsPaired())
            {
                this.cmbCtxCeaseData4.Visible = true;
                this.cmbCtxCeaseData4.DataSource = this.filter.GetItems(CallTypeListKind.SecondaryPair, this.isNeedTwoWay, this.isNeedCallHalfDuplex, this.isNeedHalfDuplex);
                this.cmbCtxCeaseData4.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
                this.cmbCtxCeaseData4.ValueMember = ObfuscatedStrings.ResolveString(-162131944);
            }
            else
            {
                this.cmbCtxCeaseData4.Visible = false;
            }
        }
        else
        {
            this.lblCtx4.Visible = this.cmbCtxData4.Visible = this.cmbCtxCeaseData4.Visible = false;
        }

        // Backed by descriptor.PrimaryItems[3].
        if (this.filter.GetSecondCriteria().IsAvailable())
        {
            this.lblCtx5.Visible = this.cmbCtxData5.Visible = true;
            this.lblCtx5.Text = Localizer.GetTextByCode(2055);
            this.cmbCtxData5.DataSource = this.filter.GetItems(CallTypeListKind.Secondary, this.isNeedTwoWay, this.isNeedCallHalfDuplex, this.isNeedHalfDuplex);
            this.cmbCtxData5.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
            this.cmbCtxData5.ValueMember = ObfuscatedStrings.ResolveString(-162131944);
            if (this.filter.GetSecondCriteria().IsPaired())
            {
                this.cmbCtxCeaseData5.Visible = true;
                this.cmbCtxCeaseData5.DataSource = this.filter.GetItems(CallTypeListKind.SecondaryPair, this.isNeedTwoWay, this.isNeedCallHalfDuplex, this.isNeedHalfDuplex);
                this.cmbCtxCeaseData5.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
                this.cmbCtxCeaseData5.ValueMember = ObfuscatedStrings.ResolveString(-162131944);
            }
            else
            {
                this.cmbCtxCeaseData5.Visible = false;
            }
        }
        else
        {
            this.lblCtx5.Visible = this.cmbCtxData5.Visible = this.cmbCtxCeaseData5.Visible = false;
        }

        // Backed by descriptor.PrimaryItems[4], the last of the five secondary slots, so the
        // descriptor needs at least five PrimaryItems whenever these criteria are available.
        if (this.filter.GetThirdCriteria().IsAvailable())
        {
            this.lblCtx6.Visible = this.cmbCtxData6.Visible = true;
            this.lblCtx6.Text = Localizer.GetTextByCode(2056);
            this.cmbCtxData6.DataSource = this.filter.GetItems(CallTypeListKind.Secondary, this.isNeedTwoWay, this.isNeedCallHalfDuplex, this.isNeedHalfDuplex);
            this.cmbCtxData6.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
            this.cmbCtxData6.ValueMember = ObfuscatedStrings.ResolveString(-162131944);
            if (this.filter.GetThirdCriteria().IsPaired())
            {
                this.cmbCtxCeaseData6.Visible = true;
                this.cmbCtxCeaseData6.DataSource = this.filter.GetItems(CallTypeListKind.SecondaryPair, this.isNeedTwoWay, this.isNeedCallHalfDuplex, this.isNeedHalfDuplex);
                this.cmbCtxCeaseData6.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
                this.cmbCtxCeaseData6.ValueMember = ObfuscatedStrings.ResolveString(-162131944);
            }
            else
            {
                this.cmbCtxCeaseData6.Visible = false;
            }
        }
        else
        {
            this.lblCtx6.Visible = this.cmbCtxData6.Visible = this.cmbCtxCeaseData6.Visible = false;
        }

        // The second section exists only with feature three. Its four selector rows follow the
        // same pattern using the fourth, fifth, sixth and default criteria, and map to
        // descriptor.Secondary and SecondaryItems[0..2]. No pair-sync handlers are attached to
        // these selectors.
        if (this.featureFlags.IsFeatureThreeEnabled())
        {
            this.lblEncrypt.Visible = true;
            this.lblEncrypt.Text = Localizer.GetTextByCode(2057);
            // The section headers reuse text codes 2049 and 2050 from the first section and, as
            // there, appear only when the filter reports any criterion.
            if (this.filter.HasAnyCriteria())
            {
                this.lblEncryptData.Visible = true;
                this.lblEncryptData.Text = Localizer.GetTextByCode(2049);
                this.lblEncryptCease.Visible = true;
                this.lblEncryptCease.Text = Localizer.GetTextByCode(2050);
            }
            else
            {
                this.lblEncryptData.Visible = false;
                this.lblEncryptCease.Visible = false;
            }

            // The first selector of this section uses the Primary list kinds, like cmbCtxData1;
            // the other three use the Secondary kinds.
            if (this.filter.GetFourthCriteria().IsAvailable())
            {
                this.lblEncrypt1.Visible = this.cmbCtxDataEncrypt1.Visible = true;
                this.lblEncrypt1.Text = Localizer.GetTextByCode(2051);
                this.cmbCtxDataEncrypt1.DataSource = this.filter.GetItems(CallTypeListKind.Primary, this.isNeedTwoWay, this.isNeedCallHalfDuplex, this.isNeedHalfDuplex);
                this.cmbCtxDataEncrypt1.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
                this.cmbCtxDataEncrypt1.ValueMember = ObfuscatedStrings.ResolveString(-162131944);
                if (this.filter.GetFourthCriteria().IsPaired())
                {
                    this.cmbCtxCeaseDataEncrypt1.Visible = true;
                    this.cmbCtxCeaseDataEncrypt1.DataSource = this.filter.GetItems(CallTypeListKind.PrimaryPair, this.isNeedTwoWay, this.isNeedCallHalfDuplex, this.isNeedHalfDuplex);
                    this.cmbCtxCeaseDataEncrypt1.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
                    this.cmbCtxCeaseDataEncrypt1.ValueMember = ObfuscatedStrings.ResolveString(-162131944);
                }
                else
                {
                    this.cmbCtxCeaseDataEncrypt1.Visible = false;
                }
            }
            else
            {
                this.lblEncrypt1.Visible = this.cmbCtxDataEncrypt1.Visible = this.cmbCtxCeaseDataEncrypt1.Visible = false;
            }

            if (this.filter.GetFifthCriteria().IsAvailable())
            {
                this.lblEncrypt2.Visible = this.cmbCtxDataEncrypt2.Visible = true;
                this.lblEncrypt2.Text = Localizer.GetTextByCode(2052);
                this.cmbCtxDataEncrypt2.DataSource = this.filter.GetItems(CallTypeListKind.Secondary, this.isNeedTwoWay, this.isNeedCallHalfDuplex, this.isNeedHalfDuplex);
                this.cmbCtxDataEncrypt2.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
                this.cmbCtxDataEncrypt2.ValueMember = ObfuscatedStrings.ResolveString(-162131944);
                if (this.filter.GetFifthCriteria().IsPaired())
                {
                    this.cmbCtxCeaseDataEncrypt2.Visible = true;
                    this.cmbCtxCeaseDataEncrypt2.DataSource = this.filter.GetItems(CallTypeListKind.SecondaryPair, this.isNeedTwoWay, this.isNeedCallHalfDuplex, this.isNeedHalfDuplex);
                    this.cmbCtxCeaseDataEncrypt2.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
                    this.cmbCtxCeaseDataEncrypt2.ValueMember = ObfuscatedStrings.ResolveString(-162131944);
                }
                else
                {
                    this.cmbCtxCeaseDataEncrypt2.Visible = false;
                }
            }
            else
            {
                this.lblEncrypt2.Visible = this.cmbCtxDataEncrypt2.Visible = this.cmbCtxCeaseDataEncrypt2.Visible = false;
            }

            if (this.filter.GetSixthCriteria().IsAvailable())
            {
                this.lblEncrypt3.Visible = this.cmbCtxDataEncrypt3.Visible = true;
                this.lblEncrypt3.Text = Localizer.GetTextByCode(2053);
                this.cmbCtxDataEncrypt3.DataSource = this.filter.GetItems(CallTypeListKind.Secondary, this.isNeedTwoWay, this.isNeedCallHalfDuplex, this.isNeedHalfDuplex);
                this.cmbCtxDataEncrypt3.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
                this.cmbCtxDataEncrypt3.ValueMember = ObfuscatedStrings.ResolveString(-162131944);
                if (this.filter.GetSixthCriteria().IsPaired())
                {
                    this.cmbCtxCeaseDataEncrypt3.Visible = true;
                    this.cmbCtxCeaseDataEncrypt3.DataSource = this.filter.GetItems(CallTypeListKind.SecondaryPair, this.isNeedTwoWay, this.isNeedCallHalfDuplex, this.isNeedHalfDuplex);
                    this.cmbCtxCeaseDataEncrypt3.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
                    this.cmbCtxCeaseDataEncrypt3.ValueMember = ObfuscatedStrings.ResolveString(-162131944);
                }
                else
                {
                    this.cmbCtxCeaseDataEncrypt3.Visible = false;
                }
            }
            else
            {
                this.lblEncrypt3.Visible = this.cmbCtxDataEncrypt3.Visible = this.cmbCtxCeaseDataEncrypt3.Visible = false;
            }

            if (this.filter.GetDefaultCriteria().IsAvailable())
            {
                this.lblEncrypt4.Visible = this.cmbCtxDataEncrypt4.Visible = true;
                this.lblEncrypt4.Text = Localizer.GetTextByCode(2054);
                this.cmbCtxDataEncrypt4.DataSource = this.filter.GetItems(CallTypeListKind.Secondary, this.isNeedTwoWay, this.isNeedCallHalfDuplex, this.isNeedHalfDuplex);
                this.cmbCtxDataEncrypt4.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
                this.cmbCtxDataEncrypt4.ValueMember = ObfuscatedStrings.ResolveString(-162131944);
                if (this.filter.GetDefaultCriteria().IsPaired())
                {
                    this.cmbCtxCeaseDataEncrypt4.Visible = true;
                    this.cmbCtxCeaseDataEncrypt4.DataSource = this.filter.GetItems(CallTypeListKind.SecondaryPair, this.isNeedTwoWay, this.isNeedCallHalfDuplex, this.isNeedHalfDuplex);
                    this.cmbCtxCeaseDataEncrypt4.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
                    this.cmbCtxCeaseDataEncrypt4.ValueMember = ObfuscatedStrings.ResolveString(-162131944);
                }
                else
                {
                    this.cmbCtxCeaseDataEncrypt4.Visible = false;
                }
            }
            else
            {
                this.lblEncrypt4.Visible = this.cmbCtxDataEncrypt4.Visible = this.cmbCtxCeaseDataEncrypt4.Visible = false;
            }
        }
        else
        {
            // With feature three off, every control of the section is hidden. LoadData and
            // SaveData test these selectors' criteria only, not feature three.
            this.lblEncrypt.Visible = false;
            this.lblEncryptData.Visible = false;
            this.lblEncryptCease.Visible = false;
            this.lblEncrypt1.Visible = this.cmbCtxDataEncrypt1.Visible = this.cmbCtxCeaseDataEncrypt1.Visible = false;
            this.lblEncrypt2.Visible = this.cmbCtxDataEncrypt2.Visible = this.cmbCtxCeaseDataEncrypt2.Visible = false;
            this.lblEncrypt3.Visible = this.cmbCtxDataEncrypt3.Visible = this.cmbCtxCeaseDataEncrypt3.Visible = false;
            this.lblEncrypt4.Visible = this.cmbCtxDataEncrypt4.Visible = this.cmbCtxCeaseDataEncrypt4.Visible = false;
        }
    }

    /// <summary>
    /// 初始化快捷键配置表的行
    /// </summary>
    private void InitWlinkRows()
    {
        // Setting RowCount creates six unbound rows. AllowUserToAddRows is off in the designer,
        // but a new-row placeholder is skipped if one exists, so numbering runs 1 to 6.
        this.dgvWlink.RowCount = 6;
        int number = 1;
        foreach (DataGridViewRow row in this.dgvWlink.Rows)
        {
            if (row.IsNewRow)
            {
                continue;
            }

            // Row headers show 1-based numbers, while the code indexes rows and descriptor.Extras
            // from 0.
            row.HeaderCell.Value = number.ToString();
            number++;
        }

        // The header width is fitted only after all the numbers have been written, so the widest
        // label decides the width.
        this.dgvWlink.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
        this.colMessage.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        // emptyChannel comes from ChannelInfo.GetDefault and is the first, blank choice in every
        // digital row's target list.
        this.emptyChannel = ChannelInfo.GetDefault();
    }

    #endregion // 界面处理

    #region 数据加载

    /// <summary>
    /// 加载配置数据到界面
    /// </summary>
    public void LoadData()
    {
        // The descriptor and catalog are read again from the session on each load, before the
        // thread check, so each load points these fields at the session's current objects.
        // SaveData later writes into this same descriptor object.
        this.descriptor = this.factory.GetSession().GetDescriptor();
        this.signalCatalog = this.factory.GetSession().GetSignalCatalog();

        // Same Invoke pattern as UpdateDisplay. The session lookups above have already run on the
        // calling thread, and the Invoke repeats them on the UI thread.
        if (this.InvokeRequired)
        {
            MethodInvoker updater = new MethodInvoker(this.LoadData);
            this.Invoke(updater);
            return;
        }

        if (!this.IsHandleCreated)
        {
            return;
        }

        // Each selector below is filled only when its criterion is available, the same test
        // UpdateCriteriaDisplay used to bind its list. SelectedValue then picks the bound item
        // whose ValueMember equals the stored value.
        if (this.featureFlags.IsFeatureTwoEnabled())
        {
            this.nmnBroadcast.Value = this.descriptor.Level;
        }

        if (this.filter.GetMainCriteria().IsAvailable())
        {
            // Setting the data value raises UpdateDisplayName1, which may change the cease
            // selector. The stored cease value is assigned right after, and UpdateDisplayName2 may
            // adjust it again if the data value equals the filter's trigger value.
            this.cmbCtxData1.SelectedValue = this.descriptor.Primary.DataValue;
            if (this.filter.GetMainCriteria().IsPaired())
            {
                this.cmbCtxCeaseData1.SelectedValue = this.descriptor.Primary.CeaseValue;
            }
        }

        if (this.filter.GetSubCriteria().IsAvailable())
        {
            // PrimaryItems[0..4] hold the sub, extra, first, second and third criteria in that
            // order. This is the same mapping SaveData uses.
            this.cmbCtxData2.SelectedValue = this.descriptor.PrimaryItems[0].DataValue;
            if (this.filter.GetSubCriteria().IsPaired())
            {
                this.cmbCtxCeaseData2.SelectedValue = this.descriptor.PrimaryItems[0].CeaseValue;
            }
        }

        if (this.filter.GetExtraCriteria().IsAvailable())
        {
            this.cmbCtxData3.SelectedValue = this.descriptor.PrimaryItems[1].DataValue;
            if (this.filter.GetExtraCriteria().IsPaired())
            {
                this.cmbCtxCeaseData3.SelectedValue = this.descriptor.PrimaryItems[1].CeaseValue;
            }
        }

        if (this.filter.GetFirstCriteria().IsAvailable())
        {
            this.cmbCtxData4.SelectedValue = this.descriptor.PrimaryItems[2].DataValue;
            if (this.filter.GetFirstCriteria().IsPaired())
            {
                this.cmbCtxCeaseData4.SelectedValue = this.descriptor.PrimaryItems[2].CeaseValue;
            }
        }

        if (this.filter.GetSecondCriteria().IsAvailable())
        {
            this.cmbCtxData5.SelectedValue = this.descriptor.PrimaryItems[3].DataValue;
            if (this.filter.GetSecondCriteria().IsPaired())
            {
                this.cmbCtxCeaseData5.SelectedValue = this.descriptor.PrimaryItems[3].CeaseValue;
            }
        }

        if (this.filter.GetThirdCriteria().IsAvailable())
        {
            this.cmbCtxData6.SelectedValue = this.descriptor.PrimaryItems[4].DataValue;
            if (this.filter.GetThirdCriteria().IsPaired())
            {
                this.cmbCtxCeaseData6.SelectedValue = this.descriptor.PrimaryItems[4].CeaseValue;
            }
        }

        // Secondary and SecondaryItems[0..2] back the second section in the same way as Primary
        // and PrimaryItems back the first.
        if (this.filter.GetFourthCriteria().IsAvailable())
        {
            this.cmbCtxDataEncrypt1.SelectedValue = this.descriptor.Secondary.DataValue;
            if (this.filter.GetFourthCriteria().IsPaired())
            {
                this.cmbCtxCeaseDataEncrypt1.SelectedValue = this.descriptor.Secondary.CeaseValue;
            }
        }

        if (this.filter.GetFifthCriteria().IsAvailable())
        {
            this.cmbCtxDataEncrypt2.SelectedValue = this.descriptor.SecondaryItems[0].DataValue;
            if (this.filter.GetFifthCriteria().IsPaired())
            {
                this.cmbCtxCeaseDataEncrypt2.SelectedValue = this.descriptor.SecondaryItems[0].CeaseValue;
            }
        }

        if (this.filter.GetSixthCriteria().IsAvailable())
        {
            this.cmbCtxDataEncrypt3.SelectedValue = this.descriptor.SecondaryItems[1].DataValue;
            if (this.filter.GetSixthCriteria().IsPaired())
            {
                this.cmbCtxCeaseDataEncrypt3.SelectedValue = this.descriptor.SecondaryItems[1].CeaseValue;
            }
        }

        if (this.filter.GetDefaultCriteria().IsAvailable())
        {
            this.cmbCtxDataEncrypt4.SelectedValue = this.descriptor.SecondaryItems[2].DataValue;
            if (this.filter.GetDefaultCriteria().IsPaired())
            {
                this.cmbCtxCeaseDataEncrypt4.SelectedValue = this.descriptor.SecondaryItems[2].CeaseValue;
            }
        }

        // The grid is filled last, after the descriptor and catalog fields have been refreshed
        // above.
        if (this.featureFlags.IsFeatureFourEnabled())
        {
            this.LoadWlinkData();
        }
    }

    /// <summary>
    /// 加载快捷键配置表数据
    /// </summary>
    private void LoadWlinkData()
    {
        // The message list is read again on each load. Whether it has any entries is passed to the
        // catalog and the filter, which may shape the target and call-type lists they return.
        this.shortMessages = this.factory.GetSession().GetMessageStore().GetEntries();
        bool hasMessages = this.shortMessages.Count > 0;

        // groupUsers is cleared and refilled rather than replaced, so the same list object stays
        // the DataSource of every digital row's target cell.
        if (this.groupUsers == null)
        {
            this.groupUsers = new System.Collections.Generic.List<ChannelInfo>();
        }
        else
        {
            this.groupUsers.Clear();
        }

        // The blank entry goes first so an unset target has a choice to display. UpdateDigitalRow
        // matches stored TargetId values against this list by ID.
        this.groupUsers.Add(this.emptyChannel);
        System.Collections.Generic.List<ChannelInfo> signals = this.signalCatalog.BuildSignalList(hasMessages);
        // If the catalog returns null, the target list contains only the blank entry.
        if (signals != null)
        {
            this.groupUsers.AddRange(signals);
        }

        // The call-type option lists are built once per load and shared by all rows.
        // UpdateDigitalRow and TargetSelectionChangeCommitted pick directUsers or groupCallTypes
        // from them based on the chosen target's call type.
        this.directUsers = this.filter.GetCallEntries(CallTypes.Private, hasMessages);
        this.groupCallTypes = this.filter.GetCallEntries(CallTypes.Group, hasMessages);
        this.repeaterCallTypes = this.filter.GetCallEntries(CallTypes.Repeater, hasMessages);

        // descriptor.Extras needs at least dgvWlink.RowCount (six) entries. Each row's stored mode
        // is written to column 0 and decides how columns 1 to 3 are rebuilt; a mode other than
        // None, Analog or Digital sets only column 0.
        for (int rowIndex = 0; rowIndex < this.dgvWlink.RowCount; rowIndex++)
        {
            DataGridViewComboBoxCell modeCell = (DataGridViewComboBoxCell)this.dgvWlink.Rows[rowIndex].Cells[0];
            modeCell.Value = this.descriptor.Extras[rowIndex].Mode;

            switch (this.descriptor.Extras[rowIndex].Mode)
            {
                case CallModes.None:
                    this.ClearRow(rowIndex);
                    break;
                case CallModes.Analog:
                    this.UpdateAnalogRow(rowIndex);
                    break;
                case CallModes.Digital:
                    this.UpdateDigitalRow(rowIndex);
                    break;
            }
        }
    }

    /// <summary>
    /// 刷新数字模式的行
    /// </summary>
    /// <param name="rowIndex">行索引</param>
    private void UpdateDigitalRow(int rowIndex)
    {
        // A digital row offers groupUsers as targets, then a call-type list that depends on
        // whether the chosen target is a group or private channel, then a message only for the
        // ShortMessage call type. The result of each step decides whether the next cell is
        // editable.
        DataGridViewComboBoxCell target = (DataGridViewComboBoxCell)this.dgvWlink.Rows[rowIndex].Cells[1];
        DataGridViewComboBoxCell isVaild = (DataGridViewComboBoxCell)this.dgvWlink.Rows[rowIndex].Cells[2];
        DataGridViewComboBoxCell channel = (DataGridViewComboBoxCell)this.dgvWlink.Rows[rowIndex].Cells[3];

        CallTypes callType = CallTypes.None;
        OneTouchCallTypes type = OneTouchCallTypes.GroupCall;
        System.Collections.Generic.List<OneTouchCall> user = null;

        target.ReadOnly = false;
        target.Style = this.dgvWlink.RowsDefaultCellStyle;
        target.DataSource = this.groupUsers;
        target.ValueMember = ObfuscatedStrings.ResolveString(-162131944);
        target.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
        // The target starts at the empty ID and changes only if the stored TargetId is found in
        // groupUsers. A stored ID no longer in the list leaves the blank entry selected and
        // callType at None.
        target.Value = ChannelInfo.GetEmptyId();

        if (this.descriptor.Extras[rowIndex].TargetId != ChannelInfo.GetEmptyId())
        {
            foreach (ChannelInfo group in this.groupUsers)
            {
                if (group.ID == this.descriptor.Extras[rowIndex].TargetId)
                {
                    target.Value = group.ID;
                    callType = group.GetCallType();
                    break;
                }
            }
        }

        // Only Group and Private targets get a call-type list. None, or any other type, leaves
        // column 2 read-only and empty.
        if (callType == CallTypes.Group)
        {
            user = this.groupCallTypes;
        }
        else if (callType == CallTypes.Private)
        {
            user = this.directUsers;
        }
        else
        {
            user = null;
        }

        if (user != null)
        {
            isVaild.DataSource = user;
            isVaild.ValueMember = ObfuscatedStrings.ResolveString(-162131497);
            isVaild.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
            isVaild.ReadOnly = false;
            isVaild.Style = this.dgvWlink.RowsDefaultCellStyle;
            // The first entry of the chosen list is the default, so that list must hold at least
            // one entry. The stored CallType replaces it only if some entry has that Type; for
            // example, a stored type missing from groupCallTypes falls back to
            // groupCallTypes[0].Type.
            isVaild.Value = user[0].Type;
            type = user[0].Type;

            if (this.descriptor.Extras[rowIndex].CallType != type)
            {
                foreach (OneTouchCall item in user)
                {
                    if (item.Type == this.descriptor.Extras[rowIndex].CallType)
                    {
                        isVaild.Value = item.Type;
                        type = item.Type;
                        break;
                    }
                }
            }
        }
        else
        {
            // Without a call-type list, type becomes GroupCall, which is not ShortMessage, so the
            // message cell below is cleared too.
            type = OneTouchCallTypes.GroupCall;
            isVaild.DataSource = null;
            isVaild.Value = null;
            isVaild.ReadOnly = true;
            isVaild.Style = this.cellDefaultStyle;
        }

        // Messages use a different DisplayMember from the other lists, set here before DataSource.
        // The first message is the default, and the stored MessageId replaces it only when it
        // matches an entry, so this path needs at least one message.
        if (type == OneTouchCallTypes.ShortMessage)
        {
            channel.DisplayMember = ObfuscatedStrings.ResolveString(-162131680);
            channel.ValueMember = ObfuscatedStrings.ResolveString(-162131944);
            channel.DataSource = this.shortMessages;
            channel.ReadOnly = false;
            channel.Style = this.dgvWlink.RowsDefaultCellStyle;
            channel.Value = this.shortMessages[0].ID;

            if (this.descriptor.Extras[rowIndex].MessageId != this.shortMessages[0].ID)
            {
                foreach (ListEntry message in this.shortMessages)
                {
                    if (message.ID == this.descriptor.Extras[rowIndex].MessageId)
                    {
                        channel.Value = message.ID;
                        break;
                    }
                }
            }
        }
        else
        {
            channel.DataSource = null;
            channel.Value = null;
            channel.ReadOnly = true;
            channel.Style = this.cellDefaultStyle;
        }
    }

    /// <summary>
    /// 刷新模拟模式的行
    /// </summary>
    /// <param name="rowIndex">行索引</param>
    private void UpdateAnalogRow(int rowIndex)
    {
        // An analog row binds a new list from GetAnalogChannels as its target and makes the
        // call-type and message cells read-only and empty.
        DataGridViewComboBoxCell target = (DataGridViewComboBoxCell)this.dgvWlink.Rows[rowIndex].Cells[1];
        DataGridViewComboBoxCell isVaild = (DataGridViewComboBoxCell)this.dgvWlink.Rows[rowIndex].Cells[2];
        DataGridViewComboBoxCell channel = (DataGridViewComboBoxCell)this.dgvWlink.Rows[rowIndex].Cells[3];

        target.DataSource = this.GetAnalogChannels();
        target.ValueMember = ObfuscatedStrings.ResolveString(-162131944);
        target.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
        target.ReadOnly = false;
        target.Style = this.dgvWlink.RowsDefaultCellStyle;

        int targetId = this.descriptor.Extras[rowIndex].TargetId;
        // Both the MaxValue marker and the digital empty ID map to the MaxValue entry, the first
        // item of the analog list; for example, a stored empty digital target shows that entry.
        // Any other stored ID is assigned as it is and displays only if it is one of 0 to 4.
        if (targetId == LookupItem.MaxValue || targetId == ChannelInfo.GetEmptyId())
        {
            target.Value = LookupItem.MaxValue;
        }
        else
        {
            target.Value = targetId;
        }

        isVaild.DataSource = null;
        isVaild.Value = null;
        isVaild.ReadOnly = true;
        isVaild.Style = this.cellDefaultStyle;

        channel.DataSource = null;
        channel.Value = null;
        channel.ReadOnly = true;
        channel.Style = this.cellDefaultStyle;
    }

    /// <summary>
    /// 清空一行的可选内容
    /// </summary>
    /// <param name="rowIndex">行索引</param>
    private void ClearRow(int rowIndex)
    {
        // Columns 1 to 3 are cleared, locked and greyed out with cellDefaultStyle. Column 0 keeps
        // the mode so the user can pick another one.
        for (int column = 1; column <= 3; column++)
        {
            DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)this.dgvWlink.Rows[rowIndex].Cells[column];
            cell.DataSource = null;
            cell.Value = null;
            cell.ReadOnly = true;
            cell.Style = this.cellDefaultStyle;
        }
    }

    /// <summary>
    /// 获取模拟信道选项
    /// </summary>
    /// <returns>模拟信道列表</returns>
    private System.Collections.Generic.List<LookupItem> GetAnalogChannels()
    {
        // A new list is built on each call, so every analog row has its own DataSource. The first
        // item uses LookupItem.MaxValue as its value, and items 0 to 4 share text code 6432
        // followed by a per-item suffix.
        System.Collections.Generic.List<LookupItem> items = new System.Collections.Generic.List<LookupItem>();
        items.Add(new LookupItem(LookupItem.MaxValue, Localizer.GetTextByCode(1824)));
        items.Add(new LookupItem(0, Localizer.GetTextByCode(6432) + ObfuscatedStrings.ResolveString(-162133100)));
        items.Add(new LookupItem(1, Localizer.GetTextByCode(6432) + ObfuscatedStrings.ResolveString(-162133012)));
        items.Add(new LookupItem(2, Localizer.GetTextByCode(6432) + ObfuscatedStrings.ResolveString(-162133020)));
        items.Add(new LookupItem(3, Localizer.GetTextByCode(6432) + ObfuscatedStrings.ResolveString(-162132996)));
        items.Add(new LookupItem(4, Localizer.GetTextByCode(6432) + ObfuscatedStrings.ResolveString(-162133004)));
        return items;
    }

    #endregion // 数据加载

    #region 数据保存

    /// <summary>
    /// 保存界面数据到配置
    /// </summary>
    private void SaveData()
    {
        // Nothing is saved until LoadData has set the descriptor, for example if validation
        // happens before the posted reload has run.
        if (this.descriptor == null)
        {
            return;
        }

        // Values are written back only under the same feature and criterion tests LoadData used,
        // so fields behind unavailable selectors keep their stored values. Each SelectedValue is
        // cast to int, so the bound ValueMember must yield int values.
        if (this.featureFlags.IsFeatureTwoEnabled())
        {
            this.descriptor.Level = (int)this.nmnBroadcast.Value;
        }

        if (this.filter.GetMainCriteria().IsAvailable())
        {
            // Primary, PrimaryItems[0..4], Secondary and SecondaryItems[0..2] receive exactly the
            // slots LoadData read, from the same selectors.
            this.descriptor.Primary.DataValue = (int)this.cmbCtxData1.SelectedValue;
            if (this.filter.GetMainCriteria().IsPaired())
            {
                this.descriptor.Primary.CeaseValue = (int)this.cmbCtxCeaseData1.SelectedValue;
            }
        }

        if (this.filter.GetSubCriteria().IsAvailable())
        {
            this.descriptor.PrimaryItems[0].DataValue = (int)this.cmbCtxData2.SelectedValue;
            if (this.filter.GetSubCriteria().IsPaired())
            {
                this.descriptor.PrimaryItems[0].CeaseValue = (int)this.cmbCtxCeaseData2.SelectedValue;
            }
        }

        if (this.filter.GetExtraCriteria().IsAvailable())
        {
            this.descriptor.PrimaryItems[1].DataValue = (int)this.cmbCtxData3.SelectedValue;
            if (this.filter.GetExtraCriteria().IsPaired())
            {
                this.descriptor.PrimaryItems[1].CeaseValue = (int)this.cmbCtxCeaseData3.SelectedValue;
            }
        }

        if (this.filter.GetFirstCriteria().IsAvailable())
        {
            this.descriptor.PrimaryItems[2].DataValue = (int)this.cmbCtxData4.SelectedValue;
            if (this.filter.GetFirstCriteria().IsPaired())
            {
                this.descriptor.PrimaryItems[2].CeaseValue = (int)this.cmbCtxCeaseData4.SelectedValue;
            }
        }

        if (this.filter.GetSecondCriteria().IsAvailable())
        {
            this.descriptor.PrimaryItems[3].DataValue = (int)this.cmbCtxData5.SelectedValue;
            if (this.filter.GetSecondCriteria().IsPaired())
            {
                this.descriptor.PrimaryItems[3].CeaseValue = (int)this.cmbCtxCeaseData5.SelectedValue;
            }
        }

        if (this.filter.GetThirdCriteria().IsAvailable())
        {
            this.descriptor.PrimaryItems[4].DataValue = (int)this.cmbCtxData6.SelectedValue;
            if (this.filter.GetThirdCriteria().IsPaired())
            {
                this.descriptor.PrimaryItems[4].CeaseValue = (int)this.cmbCtxCeaseData6.SelectedValue;
            }
        }

        if (this.filter.GetFourthCriteria().IsAvailable())
        {
            this.descriptor.Secondary.DataValue = (int)this.cmbCtxDataEncrypt1.SelectedValue;
            if (this.filter.GetFourthCriteria().IsPaired())
            {
                this.descriptor.Secondary.CeaseValue = (int)this.cmbCtxCeaseDataEncrypt1.SelectedValue;
            }
        }

        if (this.filter.GetFifthCriteria().IsAvailable())
        {
            this.descriptor.SecondaryItems[0].DataValue = (int)this.cmbCtxDataEncrypt2.SelectedValue;
            if (this.filter.GetFifthCriteria().IsPaired())
            {
                this.descriptor.SecondaryItems[0].CeaseValue = (int)this.cmbCtxCeaseDataEncrypt2.SelectedValue;
            }
        }

        if (this.filter.GetSixthCriteria().IsAvailable())
        {
            this.descriptor.SecondaryItems[1].DataValue = (int)this.cmbCtxDataEncrypt3.SelectedValue;
            if (this.filter.GetSixthCriteria().IsPaired())
            {
                this.descriptor.SecondaryItems[1].CeaseValue = (int)this.cmbCtxCeaseDataEncrypt3.SelectedValue;
            }
        }

        if (this.filter.GetDefaultCriteria().IsAvailable())
        {
            this.descriptor.SecondaryItems[2].DataValue = (int)this.cmbCtxDataEncrypt4.SelectedValue;
            if (this.filter.GetDefaultCriteria().IsPaired())
            {
                this.descriptor.SecondaryItems[2].CeaseValue = (int)this.cmbCtxCeaseDataEncrypt4.SelectedValue;
            }
        }

        // The grid is saved last and only under feature four, matching LoadData.
        if (this.featureFlags.IsFeatureFourEnabled())
        {
            this.SaveWlinkData();
        }
    }

    /// <summary>
    /// 保存快捷键配置表数据
    /// </summary>
    private void SaveWlinkData()
    {
        for (int rowIndex = 0; rowIndex < this.dgvWlink.RowCount; rowIndex++)
        {
            // Rows whose mode cell holds no CallModes value are skipped, and their whole Extras
            // entry stays unchanged.
            if (!(this.dgvWlink[0, rowIndex].Value is CallModes))
            {
                continue;
            }

            CallModes mode = (CallModes)this.dgvWlink[0, rowIndex].Value;
            // The mode is stored before the switch, so a mode outside the three cases is saved
            // while the rest of the entry is left as it was.
            this.descriptor.Extras[rowIndex].Mode = mode;

            switch (mode)
            {
                case CallModes.None:
                    this.SaveEmptyRow(rowIndex);
                    break;
                case CallModes.Digital:
                    this.SaveDigitalRow(rowIndex);
                    break;
                case CallModes.Analog:
                    this.SaveAnalogRow(rowIndex);
                    break;
            }
        }
    }

    /// <summary>
    /// 保存数字模式的行
    /// </summary>
    /// <param name="rowIndex">行索引</param>
    private void SaveDigitalRow(int rowIndex)
    {
        // A digital row keeps its target only if column 1 holds an int other than the empty ID.
        // Otherwise SaveEmptyRow resets the entry while Mode stays Digital.
        if (this.dgvWlink[1, rowIndex].Value is int && (int)this.dgvWlink[1, rowIndex].Value != ChannelInfo.GetEmptyId())
        {
            int targetId = (int)this.dgvWlink[1, rowIndex].Value;
            OneTouchCallTypes type;
            // A read-only call-type cell holds null, so type falls back to GroupCall.
            if (this.dgvWlink[2, rowIndex].Value is OneTouchCallTypes)
            {
                type = (OneTouchCallTypes)this.dgvWlink[2, rowIndex].Value;
            }
            else
            {
                type = OneTouchCallTypes.GroupCall;
            }

            this.descriptor.Extras[rowIndex].TargetId = targetId;
            this.descriptor.Extras[rowIndex].CallType = type;

            // MessageId is kept only when the type is ShortMessage and column 3 holds an int.
            // Every other case stores the empty message ID.
            if (type == OneTouchCallTypes.ShortMessage && this.dgvWlink[3, rowIndex].Value is int)
            {
                this.descriptor.Extras[rowIndex].MessageId = (int)this.dgvWlink[3, rowIndex].Value;
            }
            else
            {
                this.descriptor.Extras[rowIndex].MessageId = ListEntry.GetEmptyId();
            }

            return;
        }

        this.SaveEmptyRow(rowIndex);
    }

    /// <summary>
    /// 保存模拟模式的行
    /// </summary>
    /// <param name="rowIndex">行索引</param>
    private void SaveAnalogRow(int rowIndex)
    {
        // Analog targets are saved as shown, including MaxValue for the first list item, and a
        // non-int cell also stores MaxValue. Call type and message are reset because analog rows
        // do not use them.
        if (this.dgvWlink[1, rowIndex].Value is int)
        {
            this.descriptor.Extras[rowIndex].TargetId = (int)this.dgvWlink[1, rowIndex].Value;
        }
        else
        {
            this.descriptor.Extras[rowIndex].TargetId = LookupItem.MaxValue;
        }

        this.descriptor.Extras[rowIndex].CallType = OneTouchCallTypes.GroupCall;
        this.descriptor.Extras[rowIndex].MessageId = ListEntry.GetEmptyId();
    }

    /// <summary>
    /// 保存未使用的行
    /// </summary>
    /// <param name="rowIndex">行索引</param>
    private void SaveEmptyRow(int rowIndex)
    {
        // The unused state is the empty target ID, GroupCall and the empty message ID.
        // SaveDigitalRow also falls back to this state when no target is chosen.
        this.descriptor.Extras[rowIndex].TargetId = ChannelInfo.GetEmptyId();
        this.descriptor.Extras[rowIndex].CallType = OneTouchCallTypes.GroupCall;
        this.descriptor.Extras[rowIndex].MessageId = ListEntry.GetEmptyId();
    }

    #endregion // 数据保存

    #region 快捷键配置表数据修改

    /// <summary>
    /// 当数据按键改变前设置
    /// </summary>
    /// <param name="sender">触发源</param>
    /// <param name="e">按键类型</param>
    private void wlinkRtn_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
        // The grid can reuse a combo editing control across cells, so each handler is removed
        // before it is added, which avoids duplicate subscriptions. Each handler also checks the
        // current column again, because a control hooked for one column can later edit another.
        DataGridView dgv = sender as DataGridView;

        // Column 0 edits get the mode handler, column 1 edits may get the target handler, and
        // column 2 edits get the call-type handler.
        if (dgv != null && dgv.CurrentCell.ColumnIndex == 0 && e.Control is DataGridViewComboBoxEditingControl)
        {
            ComboBox modeGroup = e.Control as ComboBox;
            if (modeGroup != null)
            {
                modeGroup.SelectionChangeCommitted -= new EventHandler(this.ModeSelectionChangeCommitted);
                modeGroup.SelectionChangeCommitted += new EventHandler(this.ModeSelectionChangeCommitted);
            }
        }
        else if (dgv != null && dgv.CurrentCell.ColumnIndex == 1 && e.Control is DataGridViewComboBoxEditingControl)
        {
            ComboBox cmbMode = e.Control as ComboBox;
            if (cmbMode != null)
            {
                // The target handler is always removed first and added back only when the row's
                // mode cell value is zero. Target changes in other rows therefore do not rebuild
                // the call-type cell.
                cmbMode.SelectionChangeCommitted -= new EventHandler(this.TargetSelectionChangeCommitted);
            }

            if ((int)dgv.Rows[dgv.CurrentCell.RowIndex].Cells[0].Value == 0)
            {
                cmbMode.SelectionChangeCommitted += new EventHandler(this.TargetSelectionChangeCommitted);
            }
        }
        else if (dgv != null && dgv.CurrentCell.ColumnIndex == 2 && e.Control is DataGridViewComboBoxEditingControl)
        {
            ComboBox callType = e.Control as ComboBox;
            if (callType != null)
            {
                callType.SelectionChangeCommitted -= new EventHandler(this.CallTypeSelectionChangeCommitted);
                callType.SelectionChangeCommitted += new EventHandler(this.CallTypeSelectionChangeCommitted);
            }
        }
    }

    /// <summary>
    /// 按键模式改变事件
    /// </summary>
    /// <param name="sender">事件触发源</param>
    /// <param name="e">事件标识</param>
    private void ModeSelectionChangeCommitted(object sender, EventArgs e)
    {
        // Ignores events from the shared editing control while a column other than the mode column
        // is being edited.
        if (this.dgvWlink.CurrentCell.ColumnIndex != 0)
        {
            return;
        }

        DataGridViewComboBoxEditingControl box = sender as DataGridViewComboBoxEditingControl;
        if (box != null)
        {
            // 获取当前修改的编辑器的行索引
            int rowIndex = box.EditingControlRowIndex;
            // sender is cast twice: as the editing control for its row index, and as a ComboBox
            // for the newly selected value, which is not yet committed to the cell.
            ComboBox cmbMode = sender as ComboBox;

            if (cmbMode != null && cmbMode.SelectedValue != null)
            {
                DataGridViewComboBoxCell cmbMode1 = this.dgvWlink.Rows[rowIndex].Cells[0] as DataGridViewComboBoxCell;

                if (cmbMode1 != null)
                {
                    // The mode is taken from the combo's selection when the cell already holds a
                    // CallModes value; otherwise the row is treated as None and cleared. The
                    // rebuild reads descriptor.Extras, so switching a mode back restores the
                    // stored values, not unsaved edits in the other cells.
                    CallModes type = cmbMode1.Value is CallModes ?
                        (CallModes)cmbMode.SelectedValue : CallModes.None;
                    switch (type)
                    {
                        case CallModes.None:
                            this.ClearRow(rowIndex);
                            break;
                        case CallModes.Analog:
                            this.UpdateAnalogRow(rowIndex);
                            break;
                        case CallModes.Digital:
                            this.UpdateDigitalRow(rowIndex);
                            break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// 呼叫目标改变事件
    /// </summary>
    /// <param name="sender">事件触发源</param>
    /// <param name="e">事件标识</param>
    private void TargetSelectionChangeCommitted(object sender, EventArgs e)
    {
        // Same column guard as the mode handler, here for the target column.
        if (this.dgvWlink.CurrentCell.ColumnIndex != 1)
        {
            return;
        }

        DataGridViewComboBoxEditingControl box = sender as DataGridViewComboBoxEditingControl;
        if (box == null)
        {
            return;
        }

        int rowIndex = box.EditingControlRowIndex;
        ComboBox test = sender as ComboBox;

        if (test != null && test.SelectedValue != null)
        {
            DataGridViewComboBoxCell isVaild = this.dgvWlink.Rows[rowIndex].Cells[2] as DataGridViewComboBoxCell;
            DataGridViewComboBoxCell channel = this.dgvWlink.Rows[rowIndex].Cells[3] as DataGridViewComboBoxCell;

            if (isVaild != null)
            {
                // 默认呼叫方式
                OneTouchCallTypes defaultType = OneTouchCallTypes.GroupCall;
                OneTouchCallTypes type;

                // 可选呼叫类型
                System.Collections.Generic.List<OneTouchCall> user = null;

                // The selected target ID is looked up in the catalog as a digital signal. The
                // call-type list then depends on whether the match is a group or a private
                // channel.
                Int32 eqID = (Int32)test.SelectedValue;
                ChannelInfo group = this.signalCatalog.FindById(SignalTypes.Digital, eqID);

                // 获得当前呼叫类型
                if (isVaild.Value is OneTouchCallTypes)
                {
                    type = (OneTouchCallTypes)isVaild.Value;
                }
                else
                {
                    type = OneTouchCallTypes.GroupCall;
                }

                // Group targets use groupCallTypes with GroupCall as the fallback; private targets
                // use directUsers with PrivateCall as the fallback. Any other result leaves user
                // null.
                if (group != null)
                {
                    if (group.GetCallType() == CallTypes.Group)
                    {
                        user = this.groupCallTypes;
                        defaultType = OneTouchCallTypes.GroupCall;
                    }
                    else if (group.GetCallType() == CallTypes.Private)
                    {
                        user = this.directUsers;
                        defaultType = OneTouchCallTypes.PrivateCall;
                    }
                }

                if (user != null)
                {
                    isVaild.DataSource = user;
                    isVaild.ValueMember = ObfuscatedStrings.ResolveString(-162131497);
                    isVaild.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
                    isVaild.ReadOnly = false;
                    isVaild.Style = this.dgvWlink.RowsDefaultCellStyle;
                    // The current call type is kept if the new list contains it; otherwise the
                    // fallback applies. For example, moving from a group to a private target whose
                    // list lacks the current type selects PrivateCall. Both returns leave column 3
                    // as it was.
                    foreach (OneTouchCall cm in user)
                    {
                        if (type == cm.Type)
                        {
                            isVaild.Value = type;
                            return;
                        }
                    }

                    isVaild.Value = defaultType;
                    return;
                }

                // When no group or private channel matches, columns 2 and 3 become read-only and
                // empty.
                isVaild.DataSource = null;
                isVaild.Value = null;
                isVaild.ReadOnly = true;
                isVaild.Style = this.cellDefaultStyle;

                channel.DataSource = null;
                channel.Value = null;
                channel.ReadOnly = true;
                channel.Style = this.cellDefaultStyle;
            }
        }
    }

    /// <summary>
    /// 呼叫类型改变事件
    /// </summary>
    /// <param name="sender">事件触发源</param>
    /// <param name="e">事件标识</param>
    private void CallTypeSelectionChangeCommitted(object sender, EventArgs e)
    {
        // Same column guard as the other handlers, here for the call-type column.
        if (this.dgvWlink.CurrentCell.ColumnIndex != 2)
        {
            return;
        }

        DataGridViewComboBoxEditingControl editCtl = sender as DataGridViewComboBoxEditingControl;
        if (editCtl == null)
        {
            return;
        }

        int rowIndex = editCtl.EditingControlRowIndex;
        ComboBox comtes = sender as ComboBox;

        if (comtes == null || comtes.SelectedValue == null)
        {
            return;
        }

        DataGridViewComboBoxCell channel = this.dgvWlink.Rows[rowIndex].Cells[3] as DataGridViewComboBoxCell;
        if (channel == null)
        {
            return;
        }

        // SelectedValue is cast to OneTouchCallTypes, so the call-type lists must bind that enum
        // as their value member.
        if ((OneTouchCallTypes)comtes.SelectedValue == OneTouchCallTypes.ShortMessage)
        {
            // 如果是短消息 更新短消息内容
            channel.ReadOnly = false;
            channel.Style = this.dgvWlink.RowsDefaultCellStyle;

            channel.DisplayMember = ObfuscatedStrings.ResolveString(-162131680);
            channel.ValueMember = ObfuscatedStrings.ResolveString(-162131944);
            channel.DataSource = this.shortMessages;

            // An existing message choice is kept, and an empty cell gets the first message ID,
            // which needs at least one message in the list.
            if (channel.Value == null)
            {
                channel.Value = this.shortMessages[0].ID;
            }
        }
        else
        {
            // 设置为空
            channel.ReadOnly = true;
            // DataSource is cleared but Value is left as it is. SaveDigitalRow reads column 3 only
            // when the type is ShortMessage.
            channel.Style = this.cellDefaultStyle;
            channel.DataSource = null;
        }
    }

    #endregion // 快捷键配置表数据修改

    #region ComboBox对应问题

    /// <summary>
    /// 左侧下拉框选择改变时，同步对应的右侧下拉框
    /// </summary>
    /// <param name="sender">事件触发源</param>
    /// <param name="e">事件标识</param>
    private void UpdateDisplayName1(object sender, EventArgs e)
    {
        // The partner selector comes from GetMatchCombo. The empty-ValueMember checks skip events
        // raised while the lists are first being bound.
        ComboBox box = sender as ComboBox;
        ComboBox tmp = GetMatchCombo(box);

        if (box != null && tmp != null && !string.IsNullOrEmpty(box.ValueMember)
            && !string.IsNullOrEmpty(tmp.ValueMember))
        {
            // Trigger, linked and reset values come from the filter. With trigger T, linked L and
            // reset R: choosing T on the left forces the right to L, and choosing anything else
            // while the right shows L moves the right to R. Setting the right raises
            // UpdateDisplayName2, whose rule leaves that value in place when R differs from L, so
            // the exchange stops.
            if ((int)box.SelectedValue == this.filter.GetTriggerValue())
            {
                tmp.SelectedValue = this.filter.GetLinkedValue();
            }
            else if ((int)tmp.SelectedValue == this.filter.GetLinkedValue())
            {
                tmp.SelectedValue = this.filter.GetResetValue();
            }
        }
    }

    /// <summary>
    /// 右侧下拉框选择改变时，按对应的左侧下拉框校正
    /// </summary>
    /// <param name="sender">事件触发源</param>
    /// <param name="e">事件标识</param>
    private void UpdateDisplayName2(object sender, EventArgs e)
    {
        ComboBox box = sender as ComboBox;
        ComboBox tmp = GetMatchCombo(box);

        if (tmp != null && box != null && !string.IsNullOrEmpty(tmp.ValueMember)
            && !string.IsNullOrEmpty(box.ValueMember))
        {
            // The rule from the right side: while the left shows the trigger, the right is held at
            // the linked value, and choosing the linked value on the right without the trigger on
            // the left replaces it with the reset value. Together with UpdateDisplayName1, this
            // keeps the linked value on the right only while the left holds the trigger, provided
            // the reset value differs from the linked value.
            if ((int)tmp.SelectedValue == this.filter.GetTriggerValue())
            {
                box.SelectedValue = this.filter.GetLinkedValue();
            }
            else if ((int)box.SelectedValue == this.filter.GetLinkedValue())
            {
                box.SelectedValue = this.filter.GetResetValue();
            }
        }
    }

    /// <summary>
    /// 获取匹配的下拉框
    /// </summary>
    /// <param name="box">下拉框</param>
    /// <returns>匹配的下拉框</returns>
    private ComboBox GetMatchCombo(ComboBox box)
    {
        // Maps each of the six first-section data selectors to its cease selector and back.
        // Selectors of the second section are not listed and get null, so the pair handlers ignore
        // them.
        if (box == this.cmbCtxData1)
        {
            return this.cmbCtxCeaseData1;
        }

        if (box == this.cmbCtxCeaseData1)
        {
            return this.cmbCtxData1;
        }

        if (box == this.cmbCtxData2)
        {
            return this.cmbCtxCeaseData2;
        }

        if (box == this.cmbCtxCeaseData2)
        {
            return this.cmbCtxData2;
        }

        if (box == this.cmbCtxData3)
        {
            return this.cmbCtxCeaseData3;
        }

        if (box == this.cmbCtxCeaseData3)
        {
            return this.cmbCtxData3;
        }

        if (box == this.cmbCtxData4)
        {
            return this.cmbCtxCeaseData4;
        }

        if (box == this.cmbCtxCeaseData4)
        {
            return this.cmbCtxData4;
        }

        if (box == this.cmbCtxData5)
        {
            return this.cmbCtxCeaseData5;
        }

        if (box == this.cmbCtxCeaseData5)
        {
            return this.cmbCtxData5;
        }

        if (box == this.cmbCtxData6)
        {
            return this.cmbCtxCeaseData6;
        }

        if (box == this.cmbCtxCeaseData6)
        {
            return this.cmbCtxData6;
        }

        return null;
    }

    #endregion // ComboBox对应问题

    /// <summary>
    /// 释放资源
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        // components holds designer-created components that are not child controls. The child
        // controls are disposed through base.Dispose.
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.lblCtx1 = new System.Windows.Forms.Label();
        this.cmbCtxData1 = new System.Windows.Forms.ComboBox();
        this.cmbCtxCeaseData1 = new System.Windows.Forms.ComboBox();
        this.lblOneTouch = new System.Windows.Forms.Label();
        this.shortMessageCount = new System.Windows.Forms.Label();
        this.nmnBroadcast = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lblCtx2 = new System.Windows.Forms.Label();
        this.lblCtx3 = new System.Windows.Forms.Label();
        this.cmbCtxData2 = new System.Windows.Forms.ComboBox();
        this.cmbCtxData3 = new System.Windows.Forms.ComboBox();
        this.cmbCtxCeaseData2 = new System.Windows.Forms.ComboBox();
        this.cmbCtxCeaseData3 = new System.Windows.Forms.ComboBox();
        this.lblWlink = new System.Windows.Forms.Label();
        this.dgvWlink = new System.Windows.Forms.DataGridView();
        this.colMode = new System.Windows.Forms.DataGridViewComboBoxColumn();
        this.colTarget = new System.Windows.Forms.DataGridViewComboBoxColumn();
        this.colCallType = new System.Windows.Forms.DataGridViewComboBoxColumn();
        this.colMessage = new System.Windows.Forms.DataGridViewComboBoxColumn();
        this.lblCtx4 = new System.Windows.Forms.Label();
        this.cmbCtxData4 = new System.Windows.Forms.ComboBox();
        this.cmbCtxCeaseData4 = new System.Windows.Forms.ComboBox();
        this.cmbCtxCeaseData5 = new System.Windows.Forms.ComboBox();
        this.cmbCtxData5 = new System.Windows.Forms.ComboBox();
        this.lblCtx5 = new System.Windows.Forms.Label();
        this.lblBroadcast = new System.Windows.Forms.Label();
        this.lblEncrypt = new System.Windows.Forms.Label();
        this.lblCtx6 = new System.Windows.Forms.Label();
        this.cmbCtxData6 = new System.Windows.Forms.ComboBox();
        this.cmbCtxCeaseData6 = new System.Windows.Forms.ComboBox();
        this.lblEncrypt1 = new System.Windows.Forms.Label();
        this.cmbCtxDataEncrypt1 = new System.Windows.Forms.ComboBox();
        this.cmbCtxCeaseDataEncrypt1 = new System.Windows.Forms.ComboBox();
        this.lblEncrypt2 = new System.Windows.Forms.Label();
        this.lblEncrypt3 = new System.Windows.Forms.Label();
        this.lblEncrypt4 = new System.Windows.Forms.Label();
        this.cmbCtxDataEncrypt2 = new System.Windows.Forms.ComboBox();
        this.cmbCtxDataEncrypt3 = new System.Windows.Forms.ComboBox();
        this.cmbCtxCeaseDataEncrypt2 = new System.Windows.Forms.ComboBox();
        this.cmbCtxCeaseDataEncrypt3 = new System.Windows.Forms.ComboBox();
        this.cmbCtxDataEncrypt4 = new System.Windows.Forms.ComboBox();
        this.cmbCtxCeaseDataEncrypt4 = new System.Windows.Forms.ComboBox();
        this.lblEncryptData = new System.Windows.Forms.Label();
        this.lblEncryptCease = new System.Windows.Forms.Label();
        this.lblTitle = new System.Windows.Forms.Label();
        this.tableLayoutPanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nmnBroadcast)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dgvWlink)).BeginInit();
        this.SuspendLayout();
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.AutoScroll = true;
        this.tableLayoutPanel1.AutoSize = true;
        this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.tableLayoutPanel1.ColumnCount = 5;
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel1.Controls.Add(this.lblCtx1, 1, 4);
        this.tableLayoutPanel1.Controls.Add(this.cmbCtxData1, 2, 4);
        this.tableLayoutPanel1.Controls.Add(this.cmbCtxCeaseData1, 3, 4);
        this.tableLayoutPanel1.Controls.Add(this.lblOneTouch, 2, 3);
        this.tableLayoutPanel1.Controls.Add(this.shortMessageCount, 3, 3);
        this.tableLayoutPanel1.Controls.Add(this.nmnBroadcast, 3, 1);
        this.tableLayoutPanel1.Controls.Add(this.lblCtx2, 1, 5);
        this.tableLayoutPanel1.Controls.Add(this.lblCtx3, 1, 6);
        this.tableLayoutPanel1.Controls.Add(this.cmbCtxData2, 2, 5);
        this.tableLayoutPanel1.Controls.Add(this.cmbCtxData3, 2, 6);
        this.tableLayoutPanel1.Controls.Add(this.cmbCtxCeaseData2, 3, 5);
        this.tableLayoutPanel1.Controls.Add(this.cmbCtxCeaseData3, 3, 6);
        this.tableLayoutPanel1.Controls.Add(this.lblWlink, 1, 18);
        this.tableLayoutPanel1.Controls.Add(this.dgvWlink, 0, 19);
        this.tableLayoutPanel1.Controls.Add(this.lblCtx4, 1, 7);
        this.tableLayoutPanel1.Controls.Add(this.cmbCtxData4, 2, 7);
        this.tableLayoutPanel1.Controls.Add(this.cmbCtxCeaseData4, 3, 7);
        this.tableLayoutPanel1.Controls.Add(this.cmbCtxCeaseData5, 3, 8);
        this.tableLayoutPanel1.Controls.Add(this.cmbCtxData5, 2, 8);
        this.tableLayoutPanel1.Controls.Add(this.lblCtx5, 1, 8);
        this.tableLayoutPanel1.Controls.Add(this.lblBroadcast, 2, 1);
        this.tableLayoutPanel1.Controls.Add(this.lblEncrypt, 1, 11);
        this.tableLayoutPanel1.Controls.Add(this.lblCtx6, 1, 9);
        this.tableLayoutPanel1.Controls.Add(this.cmbCtxData6, 2, 9);
        this.tableLayoutPanel1.Controls.Add(this.cmbCtxCeaseData6, 3, 9);
        this.tableLayoutPanel1.Controls.Add(this.lblEncrypt1, 1, 13);
        this.tableLayoutPanel1.Controls.Add(this.cmbCtxDataEncrypt1, 2, 13);
        this.tableLayoutPanel1.Controls.Add(this.cmbCtxCeaseDataEncrypt1, 3, 13);
        this.tableLayoutPanel1.Controls.Add(this.lblEncrypt2, 1, 14);
        this.tableLayoutPanel1.Controls.Add(this.lblEncrypt3, 1, 15);
        this.tableLayoutPanel1.Controls.Add(this.lblEncrypt4, 1, 16);
        this.tableLayoutPanel1.Controls.Add(this.cmbCtxDataEncrypt2, 2, 14);
        this.tableLayoutPanel1.Controls.Add(this.cmbCtxDataEncrypt3, 2, 15);
        this.tableLayoutPanel1.Controls.Add(this.cmbCtxCeaseDataEncrypt2, 3, 14);
        this.tableLayoutPanel1.Controls.Add(this.cmbCtxCeaseDataEncrypt3, 3, 15);
        this.tableLayoutPanel1.Controls.Add(this.cmbCtxDataEncrypt4, 2, 16);
        this.tableLayoutPanel1.Controls.Add(this.cmbCtxCeaseDataEncrypt4, 3, 16);
        this.tableLayoutPanel1.Controls.Add(this.lblEncryptData, 2, 12);
        this.tableLayoutPanel1.Controls.Add(this.lblEncryptCease, 3, 12);
        this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 21);
        this.tableLayoutPanel1.Name = ObfuscatedStrings.ResolveString(-162131949);
        this.tableLayoutPanel1.RowCount = 21;
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.Size = new System.Drawing.Size(771, 625);
        this.tableLayoutPanel1.TabIndex = 1;
        this.tableLayoutPanel1.Click += new System.EventHandler(this.TableLayoutPanelClick);
        // 
        // lblCtx1
        // 
        this.lblCtx1.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblCtx1.AutoSize = true;
        this.lblCtx1.Location = new System.Drawing.Point(3, 86);
        this.lblCtx1.Name = ObfuscatedStrings.ResolveString(-162131651);
        this.lblCtx1.Size = new System.Drawing.Size(53, 12);
        this.lblCtx1.TabIndex = 2;
        this.lblCtx1.Text = ObfuscatedStrings.ResolveString(-162131709);
        // 
        // cmbCtxData1
        // 
        this.cmbCtxData1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cmbCtxData1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbCtxData1.FormattingEnabled = true;
        this.cmbCtxData1.Location = new System.Drawing.Point(62, 82);
        this.cmbCtxData1.Name = ObfuscatedStrings.ResolveString(-162131696);
        this.cmbCtxData1.Size = new System.Drawing.Size(350, 20);
        this.cmbCtxData1.TabIndex = 2;
        this.cmbCtxData1.SelectedValueChanged += new System.EventHandler(this.UpdateDisplayName1);
        // 
        // cmbCtxCeaseData1
        // 
        this.cmbCtxCeaseData1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cmbCtxCeaseData1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbCtxCeaseData1.FormattingEnabled = true;
        this.cmbCtxCeaseData1.Location = new System.Drawing.Point(418, 82);
        this.cmbCtxCeaseData1.Name = ObfuscatedStrings.ResolveString(-162131609);
        this.cmbCtxCeaseData1.Size = new System.Drawing.Size(350, 20);
        this.cmbCtxCeaseData1.TabIndex = 3;
        this.cmbCtxCeaseData1.SelectedValueChanged += new System.EventHandler(this.UpdateDisplayName2);
        // 
        // lblOneTouch
        // 
        this.lblOneTouch.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
        this.lblOneTouch.AutoSize = true;
        this.lblOneTouch.Location = new System.Drawing.Point(222, 67);
        this.lblOneTouch.Name = ObfuscatedStrings.ResolveString(-162131638);
        this.lblOneTouch.Size = new System.Drawing.Size(29, 12);
        this.lblOneTouch.TabIndex = 18;
        this.lblOneTouch.Text = ObfuscatedStrings.ResolveString(-162131618);
        // 
        // shortMessageCount
        // 
        this.shortMessageCount.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
        this.shortMessageCount.AutoSize = true;
        this.shortMessageCount.Location = new System.Drawing.Point(578, 67);
        this.shortMessageCount.Name = ObfuscatedStrings.ResolveString(-162131285);
        this.shortMessageCount.Size = new System.Drawing.Size(29, 12);
        this.shortMessageCount.TabIndex = 19;
        this.shortMessageCount.Text = ObfuscatedStrings.ResolveString(-162131268);
        // 
        // nmnBroadcast
        // 
        this.nmnBroadcast.Arithmetic = true;
        this.nmnBroadcast.Increment = new decimal(new int[] {
        250,
        0,
        0,
        0});
        this.nmnBroadcast.Location = new System.Drawing.Point(418, 23);
        this.nmnBroadcast.Maximum = new decimal(new int[] {
        3750,
        0,
        0,
        0});
        this.nmnBroadcast.MaximumText = null;
        this.nmnBroadcast.Minimum = new decimal(new int[] {
        250,
        0,
        0,
        0});
        this.nmnBroadcast.MinimumText = null;
        this.nmnBroadcast.Name = ObfuscatedStrings.ResolveString(-162131319);
        this.nmnBroadcast.Size = new System.Drawing.Size(120, 21);
        this.nmnBroadcast.TabIndex = 0;
        this.nmnBroadcast.Value = new decimal(new int[] {
        250,
        0,
        0,
        0});
        // 
        // lblCtx2
        // 
        this.lblCtx2.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblCtx2.AutoSize = true;
        this.lblCtx2.Location = new System.Drawing.Point(15, 112);
        this.lblCtx2.Name = ObfuscatedStrings.ResolveString(-162131310);
        this.lblCtx2.Size = new System.Drawing.Size(41, 12);
        this.lblCtx2.TabIndex = 22;
        this.lblCtx2.Text = ObfuscatedStrings.ResolveString(-162131227);
        // 
        // lblCtx3
        // 
        this.lblCtx3.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblCtx3.AutoSize = true;
        this.lblCtx3.Location = new System.Drawing.Point(15, 138);
        this.lblCtx3.Name = ObfuscatedStrings.ResolveString(-162131214);
        this.lblCtx3.Size = new System.Drawing.Size(41, 12);
        this.lblCtx3.TabIndex = 23;
        this.lblCtx3.Text = ObfuscatedStrings.ResolveString(-162131259);
        // 
        // cmbCtxData2
        // 
        this.cmbCtxData2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cmbCtxData2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbCtxData2.FormattingEnabled = true;
        this.cmbCtxData2.Location = new System.Drawing.Point(62, 108);
        this.cmbCtxData2.Name = ObfuscatedStrings.ResolveString(-162131246);
        this.cmbCtxData2.Size = new System.Drawing.Size(350, 20);
        this.cmbCtxData2.TabIndex = 4;
        this.cmbCtxData2.SelectedValueChanged += new System.EventHandler(this.UpdateDisplayName1);
        // 
        // cmbCtxData3
        // 
        this.cmbCtxData3.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cmbCtxData3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbCtxData3.FormattingEnabled = true;
        this.cmbCtxData3.Location = new System.Drawing.Point(62, 134);
        this.cmbCtxData3.Name = ObfuscatedStrings.ResolveString(-162131422);
        this.cmbCtxData3.Size = new System.Drawing.Size(350, 20);
        this.cmbCtxData3.TabIndex = 6;
        this.cmbCtxData3.SelectedValueChanged += new System.EventHandler(this.UpdateDisplayName1);
        // 
        // cmbCtxCeaseData2
        // 
        this.cmbCtxCeaseData2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cmbCtxCeaseData2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbCtxCeaseData2.FormattingEnabled = true;
        this.cmbCtxCeaseData2.Location = new System.Drawing.Point(418, 108);
        this.cmbCtxCeaseData2.Name = ObfuscatedStrings.ResolveString(-162131406);
        this.cmbCtxCeaseData2.Size = new System.Drawing.Size(350, 20);
        this.cmbCtxCeaseData2.TabIndex = 5;
        this.cmbCtxCeaseData2.SelectedValueChanged += new System.EventHandler(this.UpdateDisplayName2);
        // 
        // cmbCtxCeaseData3
        // 
        this.cmbCtxCeaseData3.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cmbCtxCeaseData3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbCtxCeaseData3.FormattingEnabled = true;
        this.cmbCtxCeaseData3.Location = new System.Drawing.Point(418, 134);
        this.cmbCtxCeaseData3.Name = ObfuscatedStrings.ResolveString(-162131454);
        this.cmbCtxCeaseData3.Size = new System.Drawing.Size(350, 20);
        this.cmbCtxCeaseData3.TabIndex = 7;
        this.cmbCtxCeaseData3.SelectedValueChanged += new System.EventHandler(this.UpdateDisplayName2);
        // 
        // lblWlink
        // 
        this.lblWlink.AutoSize = true;
        this.lblWlink.BackColor = System.Drawing.Color.Silver;
        this.tableLayoutPanel1.SetColumnSpan(this.lblWlink, 3);
        this.lblWlink.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblWlink.Font = new System.Drawing.Font(ObfuscatedStrings.ResolveString(-162131569), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.lblWlink.Location = new System.Drawing.Point(3, 418);
        this.lblWlink.Name = ObfuscatedStrings.ResolveString(-162131438);
        this.lblWlink.Size = new System.Drawing.Size(765, 19);
        this.lblWlink.TabIndex = 28;
        this.lblWlink.Text = ObfuscatedStrings.ResolveString(-162131329);
        this.lblWlink.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // dgvWlink
        // 
        this.dgvWlink.AllowUserToAddRows = false;
        this.dgvWlink.AllowUserToDeleteRows = false;
        this.dgvWlink.AllowUserToResizeColumns = false;
        this.dgvWlink.AllowUserToResizeRows = false;
        this.dgvWlink.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgvWlink.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.colMode,
        this.colTarget,
        this.colCallType,
        this.colMessage});
        this.tableLayoutPanel1.SetColumnSpan(this.dgvWlink, 5);
        this.dgvWlink.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dgvWlink.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
        this.dgvWlink.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.dgvWlink.Location = new System.Drawing.Point(3, 440);
        this.dgvWlink.MultiSelect = false;
        this.dgvWlink.Name = ObfuscatedStrings.ResolveString(-162131392);
        this.dgvWlink.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.dgvWlink.RowTemplate.Height = 23;
        this.dgvWlink.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
        this.dgvWlink.Size = new System.Drawing.Size(765, 162);
        this.dgvWlink.TabIndex = 12;
        this.dgvWlink.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DgvWlinkDataError);
        this.dgvWlink.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.wlinkRtn_EditingControlShowing);
        // 
        // colMode
        // 
        this.colMode.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
        this.colMode.HeaderText = ObfuscatedStrings.ResolveString(-162128536);
        this.colMode.Name = ObfuscatedStrings.ResolveString(-162128519);
        // 
        // colTarget
        // 
        this.colTarget.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
        this.colTarget.HeaderText = ObfuscatedStrings.ResolveString(-162128407);
        this.colTarget.Name = ObfuscatedStrings.ResolveString(-162128410);
        this.colTarget.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        // 
        // colCallType
        // 
        this.colCallType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
        this.colCallType.HeaderText = ObfuscatedStrings.ResolveString(-162128394);
        this.colCallType.Name = ObfuscatedStrings.ResolveString(-162128441);
        this.colCallType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        // 
        // colMessage
        // 
        this.colMessage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.colMessage.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
        this.colMessage.HeaderText = ObfuscatedStrings.ResolveString(-162128427);
        this.colMessage.Name = ObfuscatedStrings.ResolveString(-162128594);
        this.colMessage.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        // 
        // lblCtx4
        // 
        this.lblCtx4.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblCtx4.AutoSize = true;
        this.lblCtx4.Location = new System.Drawing.Point(15, 164);
        this.lblCtx4.Name = ObfuscatedStrings.ResolveString(-162131370);
        this.lblCtx4.Size = new System.Drawing.Size(41, 12);
        this.lblCtx4.TabIndex = 29;
        this.lblCtx4.Text = ObfuscatedStrings.ResolveString(-162131015);
        // 
        // cmbCtxData4
        // 
        this.cmbCtxData4.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cmbCtxData4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbCtxData4.FormattingEnabled = true;
        this.cmbCtxData4.Location = new System.Drawing.Point(62, 160);
        this.cmbCtxData4.Name = ObfuscatedStrings.ResolveString(-162131018);
        this.cmbCtxData4.Size = new System.Drawing.Size(350, 20);
        this.cmbCtxData4.TabIndex = 8;
        this.cmbCtxData4.SelectedValueChanged += new System.EventHandler(this.UpdateDisplayName1);
        // 
        // cmbCtxCeaseData4
        // 
        this.cmbCtxCeaseData4.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cmbCtxCeaseData4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbCtxCeaseData4.FormattingEnabled = true;
        this.cmbCtxCeaseData4.Location = new System.Drawing.Point(418, 160);
        this.cmbCtxCeaseData4.Name = ObfuscatedStrings.ResolveString(-162131066);
        this.cmbCtxCeaseData4.Size = new System.Drawing.Size(350, 20);
        this.cmbCtxCeaseData4.TabIndex = 9;
        this.cmbCtxCeaseData4.SelectedValueChanged += new System.EventHandler(this.UpdateDisplayName2);
        // 
        // cmbCtxCeaseData5
        // 
        this.cmbCtxCeaseData5.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cmbCtxCeaseData5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbCtxCeaseData5.FormattingEnabled = true;
        this.cmbCtxCeaseData5.Location = new System.Drawing.Point(418, 186);
        this.cmbCtxCeaseData5.Name = ObfuscatedStrings.ResolveString(-162131050);
        this.cmbCtxCeaseData5.Size = new System.Drawing.Size(350, 20);
        this.cmbCtxCeaseData5.TabIndex = 11;
        this.cmbCtxCeaseData5.SelectedValueChanged += new System.EventHandler(this.UpdateDisplayName2);
        // 
        // cmbCtxData5
        // 
        this.cmbCtxData5.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cmbCtxData5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbCtxData5.FormattingEnabled = true;
        this.cmbCtxData5.Location = new System.Drawing.Point(62, 186);
        this.cmbCtxData5.Name = ObfuscatedStrings.ResolveString(-162130970);
        this.cmbCtxData5.Size = new System.Drawing.Size(350, 20);
        this.cmbCtxData5.TabIndex = 10;
        this.cmbCtxData5.SelectedValueChanged += new System.EventHandler(this.UpdateDisplayName1);
        // 
        // lblCtx5
        // 
        this.lblCtx5.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblCtx5.AutoSize = true;
        this.lblCtx5.Location = new System.Drawing.Point(15, 190);
        this.lblCtx5.Name = ObfuscatedStrings.ResolveString(-162130954);
        this.lblCtx5.Size = new System.Drawing.Size(41, 12);
        this.lblCtx5.TabIndex = 32;
        this.lblCtx5.Text = ObfuscatedStrings.ResolveString(-162130983);
        // 
        // lblBroadcast
        // 
        this.lblBroadcast.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblBroadcast.AutoSize = true;
        this.lblBroadcast.Location = new System.Drawing.Point(299, 27);
        this.lblBroadcast.Name = ObfuscatedStrings.ResolveString(-162130986);
        this.lblBroadcast.Size = new System.Drawing.Size(113, 12);
        this.lblBroadcast.TabIndex = 35;
        this.lblBroadcast.Text = ObfuscatedStrings.ResolveString(-162131149);
        // 
        // lblEncrypt
        // 
        this.lblEncrypt.AutoSize = true;
        this.lblEncrypt.BackColor = System.Drawing.Color.Silver;
        this.tableLayoutPanel1.SetColumnSpan(this.lblEncrypt, 3);
        this.lblEncrypt.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblEncrypt.Font = new System.Drawing.Font(ObfuscatedStrings.ResolveString(-162131569), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.lblEncrypt.Location = new System.Drawing.Point(3, 255);
        this.lblEncrypt.Name = ObfuscatedStrings.ResolveString(-162131172);
        this.lblEncrypt.Size = new System.Drawing.Size(765, 19);
        this.lblEncrypt.TabIndex = 36;
        this.lblEncrypt.Text = ObfuscatedStrings.ResolveString(-162131099);
        this.lblEncrypt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblCtx6
        // 
        this.lblCtx6.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblCtx6.AutoSize = true;
        this.lblCtx6.Location = new System.Drawing.Point(15, 216);
        this.lblCtx6.Name = ObfuscatedStrings.ResolveString(-162131086);
        this.lblCtx6.Size = new System.Drawing.Size(41, 12);
        this.lblCtx6.TabIndex = 39;
        this.lblCtx6.Text = ObfuscatedStrings.ResolveString(-162131131);
        // 
        // cmbCtxData6
        // 
        this.cmbCtxData6.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cmbCtxData6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbCtxData6.FormattingEnabled = true;
        this.cmbCtxData6.Location = new System.Drawing.Point(62, 212);
        this.cmbCtxData6.Name = ObfuscatedStrings.ResolveString(-162131118);
        this.cmbCtxData6.Size = new System.Drawing.Size(350, 20);
        this.cmbCtxData6.TabIndex = 38;
        this.cmbCtxData6.SelectedValueChanged += new System.EventHandler(this.UpdateDisplayName1);
        // 
        // cmbCtxCeaseData6
        // 
        this.cmbCtxCeaseData6.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cmbCtxCeaseData6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbCtxCeaseData6.FormattingEnabled = true;
        this.cmbCtxCeaseData6.Location = new System.Drawing.Point(418, 212);
        this.cmbCtxCeaseData6.Name = ObfuscatedStrings.ResolveString(-162128734);
        this.cmbCtxCeaseData6.Size = new System.Drawing.Size(350, 20);
        this.cmbCtxCeaseData6.TabIndex = 37;
        this.cmbCtxCeaseData6.SelectedValueChanged += new System.EventHandler(this.UpdateDisplayName2);
        // 
        // lblEncrypt1
        // 
        this.lblEncrypt1.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblEncrypt1.AutoSize = true;
        this.lblEncrypt1.Location = new System.Drawing.Point(3, 301);
        this.lblEncrypt1.Name = ObfuscatedStrings.ResolveString(-162128718);
        this.lblEncrypt1.Size = new System.Drawing.Size(53, 12);
        this.lblEncrypt1.TabIndex = 42;
        this.lblEncrypt1.Text = ObfuscatedStrings.ResolveString(-162131709);
        // 
        // cmbCtxDataEncrypt1
        // 
        this.cmbCtxDataEncrypt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbCtxDataEncrypt1.FormattingEnabled = true;
        this.cmbCtxDataEncrypt1.Location = new System.Drawing.Point(62, 297);
        this.cmbCtxDataEncrypt1.Name = ObfuscatedStrings.ResolveString(-162128742);
        this.cmbCtxDataEncrypt1.Size = new System.Drawing.Size(200, 20);
        this.cmbCtxDataEncrypt1.TabIndex = 40;
        // 
        // cmbCtxCeaseDataEncrypt1
        // 
        this.cmbCtxCeaseDataEncrypt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbCtxCeaseDataEncrypt1.FormattingEnabled = true;
        this.cmbCtxCeaseDataEncrypt1.Location = new System.Drawing.Point(418, 297);
        this.cmbCtxCeaseDataEncrypt1.Name = ObfuscatedStrings.ResolveString(-162128669);
        this.cmbCtxCeaseDataEncrypt1.Size = new System.Drawing.Size(200, 20);
        this.cmbCtxCeaseDataEncrypt1.TabIndex = 41;
        // 
        // lblEncrypt2
        // 
        this.lblEncrypt2.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblEncrypt2.AutoSize = true;
        this.lblEncrypt2.Location = new System.Drawing.Point(15, 327);
        this.lblEncrypt2.Name = ObfuscatedStrings.ResolveString(-162128696);
        this.lblEncrypt2.Size = new System.Drawing.Size(41, 12);
        this.lblEncrypt2.TabIndex = 45;
        this.lblEncrypt2.Text = ObfuscatedStrings.ResolveString(-162131227);
        // 
        // lblEncrypt3
        // 
        this.lblEncrypt3.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblEncrypt3.AutoSize = true;
        this.lblEncrypt3.Location = new System.Drawing.Point(15, 353);
        this.lblEncrypt3.Name = ObfuscatedStrings.ResolveString(-162128675);
        this.lblEncrypt3.Size = new System.Drawing.Size(41, 12);
        this.lblEncrypt3.TabIndex = 44;
        this.lblEncrypt3.Text = ObfuscatedStrings.ResolveString(-162131259);
        // 
        // lblEncrypt4
        // 
        this.lblEncrypt4.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblEncrypt4.AutoSize = true;
        this.lblEncrypt4.Location = new System.Drawing.Point(15, 379);
        this.lblEncrypt4.Name = ObfuscatedStrings.ResolveString(-162128850);
        this.lblEncrypt4.Size = new System.Drawing.Size(41, 12);
        this.lblEncrypt4.TabIndex = 43;
        this.lblEncrypt4.Text = ObfuscatedStrings.ResolveString(-162131015);
        // 
        // cmbCtxDataEncrypt2
        // 
        this.cmbCtxDataEncrypt2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbCtxDataEncrypt2.FormattingEnabled = true;
        this.cmbCtxDataEncrypt2.Location = new System.Drawing.Point(62, 323);
        this.cmbCtxDataEncrypt2.Name = ObfuscatedStrings.ResolveString(-162128845);
        this.cmbCtxDataEncrypt2.Size = new System.Drawing.Size(200, 20);
        this.cmbCtxDataEncrypt2.TabIndex = 48;
        // 
        // cmbCtxDataEncrypt3
        // 
        this.cmbCtxDataEncrypt3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbCtxDataEncrypt3.FormattingEnabled = true;
        this.cmbCtxDataEncrypt3.Location = new System.Drawing.Point(62, 349);
        this.cmbCtxDataEncrypt3.Name = ObfuscatedStrings.ResolveString(-162128891);
        this.cmbCtxDataEncrypt3.Size = new System.Drawing.Size(200, 20);
        this.cmbCtxDataEncrypt3.TabIndex = 49;
        // 
        // cmbCtxCeaseDataEncrypt2
        // 
        this.cmbCtxCeaseDataEncrypt2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbCtxCeaseDataEncrypt2.FormattingEnabled = true;
        this.cmbCtxCeaseDataEncrypt2.Location = new System.Drawing.Point(418, 323);
        this.cmbCtxCeaseDataEncrypt2.Name = ObfuscatedStrings.ResolveString(-162128873);
        this.cmbCtxCeaseDataEncrypt2.Size = new System.Drawing.Size(200, 20);
        this.cmbCtxCeaseDataEncrypt2.TabIndex = 47;
        // 
        // cmbCtxCeaseDataEncrypt3
        // 
        this.cmbCtxCeaseDataEncrypt3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbCtxCeaseDataEncrypt3.FormattingEnabled = true;
        this.cmbCtxCeaseDataEncrypt3.Location = new System.Drawing.Point(418, 349);
        this.cmbCtxCeaseDataEncrypt3.Name = ObfuscatedStrings.ResolveString(-162128775);
        this.cmbCtxCeaseDataEncrypt3.Size = new System.Drawing.Size(200, 20);
        this.cmbCtxCeaseDataEncrypt3.TabIndex = 46;
        // 
        // cmbCtxDataEncrypt4
        // 
        this.cmbCtxDataEncrypt4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbCtxDataEncrypt4.FormattingEnabled = true;
        this.cmbCtxDataEncrypt4.Location = new System.Drawing.Point(62, 375);
        this.cmbCtxDataEncrypt4.Name = ObfuscatedStrings.ResolveString(-162128821);
        this.cmbCtxDataEncrypt4.Size = new System.Drawing.Size(200, 20);
        this.cmbCtxDataEncrypt4.TabIndex = 51;
        // 
        // cmbCtxCeaseDataEncrypt4
        // 
        this.cmbCtxCeaseDataEncrypt4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbCtxCeaseDataEncrypt4.FormattingEnabled = true;
        this.cmbCtxCeaseDataEncrypt4.Location = new System.Drawing.Point(418, 375);
        this.cmbCtxCeaseDataEncrypt4.Name = ObfuscatedStrings.ResolveString(-162128803);
        this.cmbCtxCeaseDataEncrypt4.Size = new System.Drawing.Size(200, 20);
        this.cmbCtxCeaseDataEncrypt4.TabIndex = 50;
        // 
        // lblEncryptData
        // 
        this.lblEncryptData.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
        this.lblEncryptData.AutoSize = true;
        this.lblEncryptData.Location = new System.Drawing.Point(222, 282);
        this.lblEncryptData.Name = ObfuscatedStrings.ResolveString(-162128465);
        this.lblEncryptData.Size = new System.Drawing.Size(29, 12);
        this.lblEncryptData.TabIndex = 52;
        this.lblEncryptData.Text = ObfuscatedStrings.ResolveString(-162131618);
        // 
        // lblEncryptCease
        // 
        this.lblEncryptCease.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
        this.lblEncryptCease.AutoSize = true;
        this.lblEncryptCease.Location = new System.Drawing.Point(578, 282);
        this.lblEncryptCease.Name = ObfuscatedStrings.ResolveString(-162128459);
        this.lblEncryptCease.Size = new System.Drawing.Size(29, 12);
        this.lblEncryptCease.TabIndex = 53;
        this.lblEncryptCease.Text = ObfuscatedStrings.ResolveString(-162131268);
        // 
        // lblTitle
        // 
        this.lblTitle.BackColor = System.Drawing.Color.Silver;
        this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblTitle.Font = new System.Drawing.Font(ObfuscatedStrings.ResolveString(-162131569), 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.lblTitle.Location = new System.Drawing.Point(0, 0);
        this.lblTitle.Name = ObfuscatedStrings.ResolveString(-162131560);
        this.lblTitle.Size = new System.Drawing.Size(771, 21);
        this.lblTitle.TabIndex = 0;
        this.lblTitle.Text = ObfuscatedStrings.ResolveString(-162128488);
        this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // OneTouchCallControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoSize = true;
        this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.Controls.Add(this.tableLayoutPanel1);
        this.Controls.Add(this.lblTitle);
        this.DoubleBuffered = true;
        this.Name = ObfuscatedStrings.ResolveString(-162128521);
        this.Size = new System.Drawing.Size(771, 646);
        this.Load += new System.EventHandler(this.ControlLoading);
        this.Validated += new System.EventHandler(this.ControlValidated);
        this.tableLayoutPanel1.ResumeLayout(false);
        this.tableLayoutPanel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nmnBroadcast)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dgvWlink)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
