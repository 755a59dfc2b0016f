/*
 * Edits one unit record in a user control. Load fills captions, combo bindings and the bell grid's
 * rows, State(unit) copies the unit's values into the controls, and the Validated event copies
 * them back. Three feature flags, read once in the constructor, decide which of the three sections
 * is shown, loaded and saved: update cycle, bell grid, and sixteen option check boxes. Reflesh and
 * UpdateValues move themselves onto the UI thread and do nothing until the handle exists. In the
 * bell grid, a first-column value of 255 clears and locks the second column; any other value gives
 * it a list from the clock environment.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

/// <summary>
/// ユニット動作設定の編集
/// </summary>
public sealed partial class ChannelSettingsPanel : UserControl
{
    /// <summary>
    /// 親インスタンスの参照
    /// </summary>
    ControlFactory oControlFactory;
    
    /// <summary>
    /// シーケンス仕様フラグ保持変数
    /// </summary>
    FeatureFlags6 oFeatureFlags;

    /// <summary>
    /// 対象ユニット
    /// </summary>
    SortableRecord targetUnit;
    
    /// <summary>
    /// 読出専用セル表示用スタイル
    /// </summary>
    DataGridViewCellStyle roCellDefaultStyle;
    
    /// <summary>
    /// インスタンスの構築
    /// </summary>
    internal ChannelSettingsPanel( ref ControlFactory def )
    {
        oControlFactory = def;
        // The flags come from the parent factory before InitializeComponent runs, so they are
        // fixed for the panel's life; every later show, load and save branch tests this same
        // object.
        oFeatureFlags = def.GetProjGen().GetOtherOption();
        
        InitializeComponent();
    }
    
    /// <summary>
    /// 編集対象ユニットの取得
    /// </summary>
    public SortableRecord State()
    {
        return this.targetUnit;
    }
    
    /// <summary>
    /// 編集対象ユニットの設定
    /// </summary>
    public void State( SortableRecord unit)
    {
        targetUnit = unit;
        // Setting a unit pushes its values into the controls at once; if the handle does not exist
        // yet, UpdateValues does nothing and the controls keep their current contents.
        UpdateValues();
    }
    
    /// <summary>
    /// 表示の読込要求による処理
    /// </summary>
    void ChannelSettingsPanel_Load(object sender, EventArgs e)
    {
        Reflesh();
    }
    
    /// <summary>
    /// 表示の検証完了要求による処理
    /// </summary>
    void ChannelSettingsPanel_Validated(object sender, EventArgs e)
    {
        // Validated writes the controls back to the unit, so edits reach the record only after
        // validation of the panel has succeeded.
        CmValidate();
    }
    
    /// <summary>
    /// 設定内容へクリック要求による処理
    /// </summary>
    void BellZoneGroup_Click(object sender, EventArgs e)
    {
        // Only the main table is wired to this handler in the designer; any other sender is
        // ignored.
        TableLayoutPanel obj = sender as TableLayoutPanel;
        if (obj != null)
        {
            obj.Select();
        }
    }
    
    /// <summary>
    /// 表示の更新
    /// </summary>
    void Reflesh()
    {
        // A call from a non-UI thread re-enters this method synchronously on the UI thread through
        // Invoke.
        if( InvokeRequired)
        {
            MethodInvoker action = new MethodInvoker(Reflesh);
            Invoke(action);
        }
        else
        {
            if( IsHandleCreated)
            {
                tblMain.SuspendLayout();
                SuspendLayout();
                
                // The read-only style is a copy of the grid's row style with the panel's
                // background colour. UpdateValuesArea assigns it to locked second-column cells, so
                // this must run before any row with value 255 is shown.
                roCellDefaultStyle = grdBell.RowsDefaultCellStyle.Clone();
                roCellDefaultStyle.BackColor = this.BackColor;
                
                // One flag sets the visibility of all seven update-cycle controls together.
                lbl8.Visible = lblUpdateCycleDiv.Visible = cmbUpdateCycleUnit.Visible =
                    lblUpdateCycleUnit.Visible = cmbUpdateCycleMinute.Visible =
                    lblUpdateCycleHour.Visible = cmbUpdateCycleHour.Visible = oFeatureFlags.HasUpdateCycle();
                
                lbl8.Text = Localizer.GetTextByCode(6489);
                lblUpdateCycleDiv.Text = Localizer.GetTextByCode(6491);
                
                cmbUpdateCycleUnit.Items.AddRange
                    (
                        new object[]
                        {
                            Localizer.GetTextByCode(3659),
                            Localizer.GetTextByCode(6498),
                            Localizer.GetTextByCode(6499)
                        }
                    );
                
                lblUpdateCycleUnit.Text = Localizer.GetTextByCode(6492);
                // Both cycle combos bind to Key/Value pairs; their lists are set in UpdateValues,
                // and SelectedValue holds the Key.
                cmbUpdateCycleMinute.ValueMember = "Key";
                cmbUpdateCycleMinute.DisplayMember = "Value";
                
                lblUpdateCycleHour.Text = Localizer.GetTextByCode(6493);
                cmbUpdateCycleHour.ValueMember = "Key";
                cmbUpdateCycleHour.DisplayMember = "Value";
                
                grdBell.Visible = lbl10.Visible = oFeatureFlags.HasBellZone();
                lbl10.Text = Localizer.GetTextByCode(6490);
                
                grdBellColumn1.HeaderText = Localizer.GetTextByCode(6430);
                grdBellColumn1.ValueMember = "Key";
                grdBellColumn1.DisplayMember = "Value";
                // Column 1 takes its choices from one shared list, while column 2 gets a list per
                // cell in UpdateValuesArea.
                grdBellColumn1.DataSource =
                    TextFormatter.GetBell(false, false, true);
                grdBellColumn2.HeaderText = Localizer.GetTextByCode(6431);
                
                // The grid has five rows, headed 1 to 5. UpdateValues and CmValidate index the
                // unit's segments by row, so the unit needs at least five segments.
                grdBell.RowCount = 5;
                int line = 1;
                foreach (DataGridViewRow row in grdBell.Rows)
                {
                    if( !row.IsNewRow)
                    {
                        row.HeaderCell.Value = line.ToString();
                        line++;
                    }
                }
                
                lblTitleOtherSetting.Text = Localizer.GetTextByCode(6537);
                
                tblMain.ResumeLayout(false);
                tblMain.PerformLayout();
                ResumeLayout(false);
                PerformLayout();
            }
        }
    }
    
    /// <summary>
    /// 表示の取込
    /// </summary>
    void UpdateValues()
    {
        if( InvokeRequired)
        {
            MethodInvoker action = new MethodInvoker(UpdateValues);
            Invoke(action);
        }
        else
        {
            // Nothing happens without a handle or a unit, so a unit set before the handle exists
            // is not shown by this call.
            if( IsHandleCreated && (targetUnit != null))
            {
                txtUnitName.Text = targetUnit.Label();
                
                if( oFeatureFlags.HasUpdateCycle())
                {
                    // The stored cycle unit is used directly as an index into the three captions
                    // added in Reflesh.
                    cmbUpdateCycleUnit.SelectedIndex = targetUnit.Detail().GetCycleUnit();
                    
                    // The combo named for minutes is filled from GetList(false, false) and shows
                    // the unit's cycle hour; CmValidate writes it back through SetCycleHour, so
                    // the pair matches.
                    cmbUpdateCycleMinute.DataSource = oControlFactory.GetProjGen().GetClockEnv().GetList(false, false);
                    cmbUpdateCycleMinute.SelectedValue = targetUnit.Detail().GetCycleHour();
                    // If the stored value is not a Key in the list, SelectedValue stays null and
                    // the first entry is chosen instead; CmValidate will then save that entry.
                    if(( cmbUpdateCycleMinute.SelectedValue == null) && ( cmbUpdateCycleMinute.Items.Count > 0))
                    {
                        cmbUpdateCycleMinute.SelectedIndex = 0;
                    }
                    
                    // The combo named for hours uses GetList(true, false) and holds the cycle
                    // minute, which CmValidate writes back through SetCycleMinute.
                    cmbUpdateCycleHour.DataSource = oControlFactory.GetProjGen().GetClockEnv().GetList(true, false);
                    cmbUpdateCycleHour.SelectedValue = targetUnit.Detail().GetCycleMinute();
                    if(( cmbUpdateCycleHour.SelectedValue == null) && ( cmbUpdateCycleHour.Items.Count > 0))
                    {
                        cmbUpdateCycleHour.SelectedIndex = 0;
                    }
                }
                
                if( oFeatureFlags.HasBellZone())
                {
                    for( int lnp = 0; lnp < grdBell.RowCount; lnp++)
                    {
                        DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)grdBell.Rows[lnp].Cells[0];
                        // Column 0 takes the segment's upper limit; UpdateValuesArea with update
                        // true then rebuilds column 1's list and value for that row.
                        cell.Value = targetUnit.Segments()[lnp].GetUpperLimit();
                        UpdateValuesArea(targetUnit.Segments()[lnp].GetUpperLimit(), lnp, true);
                    }
                }
                
                if( oFeatureFlags.HasOtherOptions())
                {
                    for( int r = 0; r < 16; r++)
                    {
                        // Boxes are found by their Name, not by field. Bit r belongs to the box
                        // named chkOtherSetting(r+1); for example, r = 3 finds the box named
                        // chkOtherSetting4, held in the field chkOtherSettingC3.
                        string name = "chkOtherSetting" + ( r + 1).ToString();
                        CheckBox cb = ArrayHelper.GetFirstElement<Control>(tblMain.Controls.Find(name, true)) as CheckBox;
                        if( cb != null)
                        {
                            // A channel with no hardware configuration at index r gets a cleared,
                            // disabled box.
                            Record cmp1 = oControlFactory.GetProjGen().GetMachineComponents().GetHardwareChConfigurationAt(r);
                            if( cmp1 == null)
                            {
                                cb.Checked = false;
                                cb.Enabled = false;
                            }
                            else
                            {
                                cb.Enabled = true;
                                // For r = 3, ss is 8 and the box is checked when bit 3 of Rank()
                                // is set; Rank() 12 checks the boxes for r = 2 and r = 3.
                                int ss = 1 << r;
                                cb.Checked = (targetUnit.Rank() & ss) == ss;
                            }
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// 表示内容の反映
    /// </summary>
    void CmValidate()
    {
        if( targetUnit != null)
        {
            if( oFeatureFlags.HasUpdateCycle())
            {
                // The cycle values are cast straight from SelectedValue. UpdateValues selects the
                // first entry when the stored value is missing, so a selection exists whenever a
                // list is non-empty.
                targetUnit.Detail().SetCycleUnit(cmbUpdateCycleUnit.SelectedIndex);
                targetUnit.Detail().SetCycleHour((int)cmbUpdateCycleMinute.SelectedValue);
                targetUnit.Detail().SetCycleMinute((int)cmbUpdateCycleHour.SelectedValue);
            }
            
            if( oFeatureFlags.HasBellZone())
            {
                for( int r = 0; r < grdBell.RowCount; r++)
                {
                    // A row whose first cell holds no int leaves the unit's segment unchanged.
                    if( grdBell[0, r].Value is int)
                    {
                        int ch = (int)grdBell[0, r].Value;
                        targetUnit.Segments()[r].SetUpperLimit(ch);
                        // 255 marks a row with no second value: the upper limit is saved, but the
                        // lower limit keeps the unit's previous value.
                        if( ch != 255)
                        {
                            if( grdBell[1, r].Value is int)
                            {
                                targetUnit.Segments()[r].SetLowerLimit((int)grdBell[1, r].Value);
                            }
                        }
                    }
                }
            }
            
            if( oFeatureFlags.HasOtherOptions())
            {
                // The mask is rebuilt from zero, so bits of unchecked, disabled or unfound boxes
                // are cleared; checked boxes for r = 0 and r = 2 give 1 | 4 = 5.
                int oset = 0;
                for( int r = 0; r < 16; r++)
                {
                    string name = "chkOtherSetting" + ( r + 1).ToString();
                    CheckBox cb = ArrayHelper.GetFirstElement<Control>(tblMain.Controls.Find(name, true)) as CheckBox;
                    if(( cb != null) && cb.Checked)
                    {
                        oset |= 1 << r;
                    }
                }
                targetUnit.SetRank(oset);
            }
        }
    }
    
    /// <summary>
    /// コントロールの表示制御
    /// </summary>
    void CmbUpdateCycleUnit_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Index 0, the first caption added in Reflesh, disables the minute-named combo; CmValidate
        // still saves its value.
        if( cmbUpdateCycleUnit.SelectedIndex == 0)
        {
            cmbUpdateCycleMinute.Enabled = false;
        }
        else
        {
            cmbUpdateCycleMinute.Enabled = true;
        }
    }
    
    /// <summary>
    /// セルの検証完了による処理
    /// </summary>
    void GrdBell_CellValidated(object sender, DataGridViewCellEventArgs e)
    {
        // Only changes to the first column matter here; update false keeps an existing
        // second-column list and selection.
        if( grdBell.Columns[e.ColumnIndex].Name == "grdBellColumn1")
        {
            if( grdBell.Rows[e.RowIndex].Cells[e.ColumnIndex].Value is int)
            {
                int ch = (int)grdBell.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                UpdateValuesArea(ch, e.RowIndex, false);
            }
        }
    }
    
    /// <summary>
    /// セルの編集終了による処理
    /// </summary>
    void GrdBell_CurrentCellDirtyStateChanged(object sender, DataGridViewCellEventArgs e)
    {
    }
    
    /// <summary>
    /// 表示の更新
    /// </summary>
    void UpdateValuesArea( int item, int row, bool update)
    {
        // 255 empties the second cell, removes its list and locks it with the dimmed style built
        // in Reflesh.
        if( item == 255)
        {
            grdBell.Rows[row].Cells[1].Value = null;
            ((DataGridViewComboBoxCell)grdBell.Rows[row].Cells[1]).DataSource = null;
            grdBell.Rows[row].Cells[1].ReadOnly = true;
            grdBell.Rows[row].Cells[1].Style = roCellDefaultStyle;
        }
        else
        {
            grdBell.Rows[row].Cells[1].ReadOnly = false;
            grdBell.Rows[row].Cells[1].Style = grdBell.RowsDefaultCellStyle;
            
            // The list is rebuilt on loads (update true), or when a row leaves the 255 state and
            // has no list; otherwise the current choice is left alone.
            if( update ||
               ( ((DataGridViewComboBoxCell)grdBell.Rows[row].Cells[1]).DataSource == null))
            {
                List<KeyValuePair<int, string>> list = oControlFactory.GetProjGen().GetClockEnv().GetList(false, false);
                ((DataGridViewComboBoxCell)grdBell.Rows[row].Cells[1]).DataSource = list;
                ((DataGridViewComboBoxCell)grdBell.Rows[row].Cells[1]).ValueMember = "Key";
                ((DataGridViewComboBoxCell)grdBell.Rows[row].Cells[1]).DisplayMember = "Value";
                
                // A stored lower limit that HasHourLong rejects is replaced in the unit itself by
                // the first list key, so loading can change the record before any save.
                if( !oControlFactory.GetProjGen().GetClockEnv().HasHourLong(targetUnit.Segments()[row].GetLowerLimit()))
                {
                    targetUnit.Segments()[row].SetLowerLimit(list[0].Key);
                }
                
                // The cell then shows the unit's lower limit rather than the cell's previous
                // value.
                grdBell.Rows[row].Cells[1].Value = targetUnit.Segments()[row].GetLowerLimit();
            }
        }
    }
}
