/*
 * Edits one SortableItem2 object in a WinForms control with three sections, each shown and used
 * only when the CachePolicy read from the factory's driver allows it: mode, source and target
 * channel pickers; a five-row grid of slot limits; and sixteen checkboxes mapped to the bits of
 * the Priority value. ApplyTexts runs on Load to set texts, visibility, the mode entries, the
 * grid's row count and the read-only cell style. Settings(value) stores the object and
 * LoadSettings copies it into the controls; the Validated event runs SaveSettings to write the
 * controls back into the same object. LoadSettings relies on ApplyTexts having already filled the
 * mode entries, rows and style.
 */
using BFDX.IO;
using BFDX.PO.UIText;
using BFDX.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

public sealed class ConfigEditorControl : UserControl
{
    private ControlFactory factory;
    /// <summary>
    /// The object being edited; LoadSettings and UpdateValueCell also write to it directly, not
    /// only SaveSettings.
    /// </summary>
    private SortableItem2 settings;
    /// <summary>
    /// Read once in the constructor; every section's visibility, load and save checks this same
    /// policy.
    /// </summary>
    private CachePolicy cachePolicy;
    private List<KeyValuePair<int, string>> channelItems = new List<KeyValuePair<int, string>>();

    /// <summary>
    /// Built in ApplyTexts and applied by UpdateValueCell to value cells that cannot be edited; it
    /// stays null until ApplyTexts has run.
    /// </summary>
    private DataGridViewCellStyle readOnlyCellStyle;



    /// <summary>
    /// Keeps the factory for later channel and record lookups and takes the cache policy from its
    /// driver before the designer controls are built.
    /// </summary>
    internal ConfigEditorControl(ref ControlFactory vm)
    {
        factory = vm;
        cachePolicy = vm.GetDriver().GetCachePolicy();
        InitializeComponent();
    }


    public SortableItem2 Settings()
    {
        return settings;
    }


    /// <summary>
    /// Setting the object reloads the controls at once, but LoadSettings does nothing until the
    /// handle exists.
    /// </summary>
    public void Settings(SortableItem2 value)
    {
        settings = value;
        LoadSettings();
    }


    private void OnControlLoad(object sender, EventArgs e)
    {
        ApplyTexts();
    }


    /// <summary>
    /// Edits reach the settings object only here, when validation of the control completes, so
    /// leaving the control is what saves them.
    /// </summary>
    private void OnControlValidated(object sender, EventArgs e)
    {
        SaveSettings();
    }


    /// <summary>
    /// Clicking empty panel space asks the panel to take focus, so focus can move away from a child
    /// editor.
    /// </summary>
    private void OnLayoutPanelClick(object sender, EventArgs e)
    {
        TableLayoutPanel tlp = sender as TableLayoutPanel;
        if (tlp != null)
        {
            tlp.Select();
        }
    }


    /// <summary>
    /// Calls from another thread are re-run synchronously on the UI thread through Invoke; before
    /// the handle exists the method does nothing.
    /// </summary>
    private void ApplyTexts()
    {
        if (InvokeRequired)
        {
            MethodInvoker del = ApplyTexts;
            Invoke(del);
        }
        else if (IsHandleCreated)
        {
            layoutPanel.SuspendLayout();
            SuspendLayout();
            // A copy of the grid's row style with the control's background color, so locked cells
            // look like the surrounding area instead of an input field.
            readOnlyCellStyle = slotGrid.RowsDefaultCellStyle.Clone();
            readOnlyCellStyle.BackColor = BackColor;
            // Eviction permission shows or hides the whole channel section (header, mode, source
            // and target).
            bool channelVisible = cachePolicy.AllowsEviction();
            targetComboBox.Visible = channelVisible;
            targetLabel.Visible = channelVisible;
            sourceComboBox.Visible = channelVisible;
            sourceLabel.Visible = channelVisible;
            channelHeaderLabel.Visible = modeLabel.Visible = modeComboBox.Visible = channelVisible;
            channelHeaderLabel.Text = Localizer.GetTextByCode(6489);
            modeLabel.Text = Localizer.GetTextByCode(6491);
            sourceLabel.Text = Localizer.GetTextByCode(6492);
            targetLabel.Text = Localizer.GetTextByCode(6493);
            // Three mode entries; index 0 is the one that disables the source picker in
            // OnModeSelectedIndexChanged.
            modeComboBox.Items.AddRange(new object[] { Localizer.GetTextByCode(3659), Localizer.GetTextByCode(6498), Localizer.GetTextByCode(6499) });
            // The combo boxes and grid columns here all bind to lists of key-value pairs using the
            // same value and display member names.
            sourceComboBox.ValueMember = ObfuscatedStrings.ResolveString(-162128559);
            sourceComboBox.DisplayMember = ObfuscatedStrings.ResolveString(-162128213);
            targetComboBox.ValueMember = ObfuscatedStrings.ResolveString(-162128559);
            targetComboBox.DisplayMember = ObfuscatedStrings.ResolveString(-162128213);
            slotHeaderLabel.Visible = slotGrid.Visible = cachePolicy.AllowsRefresh();
            slotHeaderLabel.Text = Localizer.GetTextByCode(6490);
            functionColumn.HeaderText = Localizer.GetTextByCode(6430);
            valueColumn.HeaderText = Localizer.GetTextByCode(6431);
            functionColumn.ValueMember = ObfuscatedStrings.ResolveString(-162128559);
            functionColumn.DisplayMember = ObfuscatedStrings.ResolveString(-162128213);
            functionColumn.DataSource = TextFormatter.GetFunctionList(false, true, false);
            // Fixes the grid at five rows; LoadSettings and SaveSettings loop over RowCount, so
            // settings.Slots() needs at least five entries.
            slotGrid.RowCount = 5;
            int rowNo = 1;
            // Numbers the row headers 1 to 5; the new-row check matters only if adding rows is
            // allowed, which the designer turns off.
            foreach (DataGridViewRow dgvr in slotGrid.Rows)
            {
                if (!dgvr.IsNewRow)
                {
                    dgvr.HeaderCell.Value = rowNo.ToString();
                    ++rowNo;
                }
            }
            portHeaderLabel.Text = Localizer.GetTextByCode(6537);
            layoutPanel.ResumeLayout(false);
            layoutPanel.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }


    /// <summary>
    /// Thread handling matches ApplyTexts; nothing loads until the handle exists and a settings
    /// object is set.
    /// </summary>
    private void LoadSettings()
    {
        if (InvokeRequired)
        {
            MethodInvoker del = LoadSettings;
            Invoke(del);
        }
        else if (IsHandleCreated && settings != null)
        {
            titleLabel.Text = settings.Label();
            if (cachePolicy.AllowsEviction())
            {
                // The source list comes from GetChannelList(false, false) and the target list from
                // GetChannelList(true, false), so the two pickers can offer different channels.
                sourceComboBox.DataSource = factory.GetDriver().GetChannelTable().GetChannelList(false, false);
                targetComboBox.DataSource = factory.GetDriver().GetChannelTable().GetChannelList(true, false);
                modeComboBox.SelectedIndex = settings.Detail().GetMode();
                sourceComboBox.SelectedValue = settings.Detail().GetSourceChannel();
                // When the stored channel is not in the list, SelectedValue stays null, and the
                // first entry is selected instead.
                if (sourceComboBox.SelectedValue == null && sourceComboBox.Items.Count > 0)
                {
                    sourceComboBox.SelectedIndex = 0;
                }
                targetComboBox.SelectedValue = settings.Detail().GetTargetChannel();
                if (targetComboBox.SelectedValue == null && targetComboBox.Items.Count > 0)
                {
                    targetComboBox.SelectedIndex = 0;
                }
            }
            if (cachePolicy.AllowsRefresh())
            {

                for (int i = 0; i < slotGrid.RowCount; ++i)
                {
                    DataGridViewComboBoxCell cell = slotGrid.Rows[i].Cells[0] as DataGridViewComboBoxCell;
                    // The stored upper limit selects the function entry; UpdateValueCell is then
                    // called with flag true so the value list is rebuilt for this load.
                    cell.Value = settings.Slots()[i].GetUpperLimit();
                    UpdateValueCell(settings.Slots()[i].GetUpperLimit(), i, true);
                }
            }
            if (cachePolicy.AllowsPrefetch())
            {

                // Checkboxes are found by a name prefix plus 1 to 16, searched through nested
                // panels, so checkbox n maps to bit n-1.
                for (int i = 0; i < 16; ++i)
                {
                    String cbName = ObfuscatedStrings.ResolveString(-162121805) + (i + 1).ToString();
                    CheckBox cb = ArrayHelper.GetFirstElement<Control>(layoutPanel.Controls.Find(cbName, true)) as CheckBox;
                    if (cb != null)
                    {
                        CodedRecord ato = factory.GetDriver().GetRecordTable().GetRecord(i);
                        // An index with no record in the record table gets a disabled, unchecked
                        // box, which SaveSettings then writes as a cleared bit.
                        if (ato == null)
                        {
                            cb.Checked = false;
                            cb.Enabled = false;
                            continue;
                        }
                        cb.Enabled = true;
                        // Bit i of Priority; for i = 3 the mask is 0x08, so the fourth box is
                        // checked when Priority has that bit set.
                        int intPortValue = 0x01 << i;
                        cb.Checked = (settings.Priority() & intPortValue) == intPortValue;
                    }
                }
            }
        }
    }


    /// <summary>
    /// Has no thread or handle check, unlike LoadSettings, and relies on the Validated event
    /// running on the UI thread.
    /// </summary>
    private void SaveSettings()
    {
        if (settings != null)
        {
            if (cachePolicy.AllowsEviction())
            {
                settings.Detail().SetMode(modeComboBox.SelectedIndex);
                // Only an int selection is written, so an empty picker leaves the stored channel
                // as it was.
                if (sourceComboBox.SelectedValue is int) settings.Detail().SetSourceChannel((int)sourceComboBox.SelectedValue);
                if (targetComboBox.SelectedValue is int) settings.Detail().SetTargetChannel((int)targetComboBox.SelectedValue);
            }
            if (cachePolicy.AllowsRefresh())
            {
                for (int i = 0; i < slotGrid.RowCount; ++i)
                {
                    // Rows whose function cell holds no int are skipped, so their limits stay
                    // unchanged.
                    if (slotGrid[0, i].Value is int)
                    {
                        int state = (slotGrid[0, i].Value as int?) ?? 0xFF;
                        settings.Slots()[i].SetUpperLimit(state);
                        // 0xFF marks a row with no value; the lower limit is then not written and
                        // keeps its old value.
                        if (state != 0xFF)
                        {
                            if (slotGrid[1, i].Value is int)
                            {
                                settings.Slots()[i].SetLowerLimit((int)slotGrid[1, i].Value);
                            }
                        }
                    }
                }
            }
            if (cachePolicy.AllowsPrefetch())
            {
                // Rebuilt from scratch on each save: boxes 1 and 3 checked give bits 0 and 2, so
                // Priority becomes 0x05.
                int intPortValue = 0x00;
                for (int i = 0; i < 16; ++i)
                {
                    String cbName = ObfuscatedStrings.ResolveString(-162121805) + (i + 1).ToString();
                    CheckBox cb = ArrayHelper.GetFirstElement<Control>(layoutPanel.Controls.Find(cbName, true)) as CheckBox;
                    if (cb != null && cb.Checked)
                    {
                        intPortValue |= 0x01 << i;
                    }
                }
                settings.Priority(intPortValue);
            }
        }
    }


    /// <summary>
    /// Mode index 0 only disables the source picker; its selection is kept and still saved.
    /// </summary>
    private void OnModeSelectedIndexChanged(object sender, EventArgs e)
    {
        if (modeComboBox.SelectedIndex == 0)
        {
            sourceComboBox.Enabled = false;
        }
        else
        {
            sourceComboBox.Enabled = true;
        }
    }


    /// <summary>
    /// Reacts only to the function column, matched by column name, and passes flag false so an
    /// existing value list in the row is kept.
    /// </summary>
    private void OnGridCellValidated(object sender, DataGridViewCellEventArgs e)
    {
        // 機能列が右選択変更されたら、該当行表示文字列選択配列を更新。
        if (slotGrid.Columns[e.ColumnIndex].Name == ObfuscatedStrings.ResolveString(-162128441))
        {
            int state = (int)slotGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            UpdateValueCell(state, e.RowIndex, false);
        }
    }


    /// <summary>
    /// state 0xFF clears and locks the value cell. Any other state unlocks it and, when flag is set
    /// or the cell has no list yet, binds a fresh channel list and selects the stored lower limit.
    /// </summary>
    private void UpdateValueCell(int state, int rowIndex, bool flag)
    {
        if (state == 0xFF)
        {
            slotGrid.Rows[rowIndex].Cells[1].Value = null;
            ((DataGridViewComboBoxCell)slotGrid.Rows[rowIndex].Cells[1]).DataSource = null;
            slotGrid.Rows[rowIndex].Cells[1].ReadOnly = true;
            slotGrid.Rows[rowIndex].Cells[1].Style = readOnlyCellStyle;
            return;
        }
        slotGrid.Rows[rowIndex].Cells[1].ReadOnly = false;
        slotGrid.Rows[rowIndex].Cells[1].Style = slotGrid.RowsDefaultCellStyle;
        if (flag || ((DataGridViewComboBoxCell)slotGrid.Rows[rowIndex].Cells[1]).DataSource == null)
        {
            List<KeyValuePair<int, string>> lis = factory.GetDriver().GetChannelTable().GetChannelList(false, false);
            ((DataGridViewComboBoxCell)slotGrid.Rows[rowIndex].Cells[1]).DataSource = lis;
            ((DataGridViewComboBoxCell)slotGrid.Rows[rowIndex].Cells[1]).ValueMember = ObfuscatedStrings.ResolveString(-162128559);
            ((DataGridViewComboBoxCell)slotGrid.Rows[rowIndex].Cells[1]).DisplayMember = ObfuscatedStrings.ResolveString(-162128213);
            // A stored lower limit that is not a known channel is replaced in settings by the
            // first channel's key, so lis must not be empty here.
            if (!factory.GetDriver().GetChannelTable().ContainsChannel(settings.Slots()[rowIndex].GetLowerLimit()))
            {
                settings.Slots()[rowIndex].SetLowerLimit(lis[0].Key);
            }
            slotGrid.Rows[rowIndex].Cells[1].Value = settings.Slots()[rowIndex].GetLowerLimit();
        }
    }


    /// <summary>
    /// Disposes the designer's component container before the base control releases its own
    /// resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }


    // 以下、ビジュアル デザイナーによって生成されたコードです。ビジュアル デザイナーを使用して編集した場合、このコードは
    // 変更されます。コード エディターを使用してこのコードを変更しないでください。

    private System.ComponentModel.IContainer components;
    private DataGridViewComboBoxColumn functionColumn;
    private Label titleLabel;
    private DataGridView slotGrid;
    private DataGridViewComboBoxColumn valueColumn;
    private TableLayoutPanel layoutPanel;
    private Label modeLabel;
    private Label sourceLabel;
    private Label slotHeaderLabel;
    private Label targetLabel;
    private Label channelHeaderLabel;
    private ComboBox modeComboBox;
    private ComboBox sourceComboBox;
    private ComboBox targetComboBox;
    private Label portHeaderLabel;
    private TableLayoutPanel portPanel;
    private Label portLabel1;
    private Label portLabel2;
    private Label portLabel3;
    private Label portLabel4;
    private Label portLabel5;
    private Label portLabel6;
    private Label portLabel7;
    private Label portLabel9;
    private Label portLabel10;
    private Label portLabel11;
    private Label portLabel12;
    private Label portLabel13;
    private Label portLabel14;
    private Label portLabel15;
    private Label portLabel8;
    private Label portLabel16;
    private CheckBox portCheckBox1;
    private CheckBox portCheckBox2;
    private CheckBox portCheckBox3;
    private CheckBox portCheckBox4;
    private CheckBox portCheckBox5;
    private CheckBox portCheckBox6;
    private CheckBox portCheckBox7;
    private CheckBox portCheckBox8;
    private CheckBox portCheckBox9;
    private CheckBox portCheckBox10;
    private CheckBox portCheckBox11;
    private CheckBox portCheckBox12;
    private CheckBox portCheckBox13;
    private CheckBox portCheckBox14;
    private CheckBox portCheckBox15;
    private CheckBox portCheckBox16;

    /// <summary>
    /// Builds the layout: the slot grid spans two columns in row 7, and portPanel places checkboxes
    /// 1 to 8 in row 1 and 9 to 16 in row 3 under their labels. It also wires the Load, Validated,
    /// CellValidated, mode-change and panel-click handlers. The checkbox Name values assigned here
    /// must match the prefix-plus-number names that LoadSettings and SaveSettings search for.
    /// </summary>
    private void InitializeComponent()
    {
        functionColumn = new DataGridViewComboBoxColumn();
        titleLabel = new Label();
        slotGrid = new DataGridView();
        valueColumn = new DataGridViewComboBoxColumn();
        layoutPanel = new TableLayoutPanel();
        modeLabel = new Label();
        sourceLabel = new Label();
        slotHeaderLabel = new Label();
        targetLabel = new Label();
        channelHeaderLabel = new Label();
        modeComboBox = new ComboBox();
        sourceComboBox = new ComboBox();
        targetComboBox = new ComboBox();
        portHeaderLabel = new Label();
        portPanel = new TableLayoutPanel();
        portLabel1 = new Label();
        portLabel2 = new Label();
        portLabel3 = new Label();
        portLabel4 = new Label();
        portLabel5 = new Label();
        portLabel6 = new Label();
        portLabel7 = new Label();
        portLabel9 = new Label();
        portLabel10 = new Label();
        portLabel11 = new Label();
        portLabel12 = new Label();
        portCheckBox14 = new CheckBox();
        portCheckBox10 = new CheckBox();
        portCheckBox13 = new CheckBox();
        portCheckBox9 = new CheckBox();
        portLabel13 = new Label();
        portLabel14 = new Label();
        portLabel15 = new Label();
        portLabel8 = new Label();
        portLabel16 = new Label();
        portCheckBox1 = new CheckBox();
        portCheckBox2 = new CheckBox();
        portCheckBox3 = new CheckBox();
        portCheckBox4 = new CheckBox();
        portCheckBox5 = new CheckBox();
        portCheckBox6 = new CheckBox();
        portCheckBox7 = new CheckBox();
        portCheckBox8 = new CheckBox();
        portCheckBox16 = new CheckBox();
        portCheckBox15 = new CheckBox();
        portCheckBox12 = new CheckBox();
        portCheckBox11 = new CheckBox();
        ((System.ComponentModel.ISupportInitialize)(slotGrid)).BeginInit();
        layoutPanel.SuspendLayout();
        portPanel.SuspendLayout();
        SuspendLayout();
        // 
        // functionColumn
        // 
        functionColumn.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
        functionColumn.HeaderText = ObfuscatedStrings.ResolveString(-162125961);
        functionColumn.Name = ObfuscatedStrings.ResolveString(-162128441);
        // 
        // titleLabel
        // 
        titleLabel.BackColor = System.Drawing.Color.Silver;
        titleLabel.Dock = DockStyle.Top;
        titleLabel.Font = new System.Drawing.Font(ObfuscatedStrings.ResolveString(-162131569), 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
        titleLabel.Location = new System.Drawing.Point(0, 0);
        titleLabel.Name = ObfuscatedStrings.ResolveString(-162131560);
        titleLabel.Size = new System.Drawing.Size(493, 21);
        titleLabel.TabIndex = 5;
        titleLabel.Text = ObfuscatedStrings.ResolveString(-162121591);
        titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // slotGrid
        // 
        slotGrid.AllowUserToAddRows = false;
        slotGrid.AllowUserToDeleteRows = false;
        slotGrid.AllowUserToResizeColumns = false;
        slotGrid.AllowUserToResizeRows = false;
        slotGrid.Columns.AddRange(new DataGridViewColumn[] { functionColumn, valueColumn });
        layoutPanel.SetColumnSpan(slotGrid, 2);
        slotGrid.Dock = DockStyle.Fill;
        slotGrid.EditMode = DataGridViewEditMode.EditOnEnter;
        slotGrid.ImeMode = ImeMode.Disable;
        slotGrid.Location = new System.Drawing.Point(21, 159);
        slotGrid.MultiSelect = false;
        slotGrid.Name = ObfuscatedStrings.ResolveString(-162121594);
        slotGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        slotGrid.RowTemplate.Height = 23;
        slotGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
        slotGrid.Size = new System.Drawing.Size(450, 140);
        slotGrid.TabIndex = 0;
        slotGrid.CellValidated += OnGridCellValidated;
        // 
        // valueColumn
        // 
        valueColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        valueColumn.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
        valueColumn.HeaderText = ObfuscatedStrings.ResolveString(-162121838);
        valueColumn.Name = ObfuscatedStrings.ResolveString(-162121757);
        // 
        // layoutPanel
        // 
        layoutPanel.AutoScroll = true;
        layoutPanel.AutoSize = true;
        layoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        layoutPanel.ColumnCount = 4;
        layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        layoutPanel.ColumnStyles.Add(new ColumnStyle());
        layoutPanel.ColumnStyles.Add(new ColumnStyle());
        layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        layoutPanel.Controls.Add(slotGrid, 1, 7);
        layoutPanel.Controls.Add(modeLabel, 1, 2);
        layoutPanel.Controls.Add(sourceLabel, 1, 3);
        layoutPanel.Controls.Add(slotHeaderLabel, 1, 6);
        layoutPanel.Controls.Add(targetLabel, 1, 4);
        layoutPanel.Controls.Add(channelHeaderLabel, 1, 1);
        layoutPanel.Controls.Add(modeComboBox, 2, 2);
        layoutPanel.Controls.Add(sourceComboBox, 2, 3);
        layoutPanel.Controls.Add(targetComboBox, 2, 4);
        layoutPanel.Controls.Add(portHeaderLabel, 1, 9);
        layoutPanel.Controls.Add(portPanel, 1, 10);
        layoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        layoutPanel.Location = new System.Drawing.Point(0, 21);
        layoutPanel.Name = ObfuscatedStrings.ResolveString(-162131949);
        layoutPanel.RowCount = 12;
        layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 8F));
        layoutPanel.Size = new System.Drawing.Size(493, 537);
        layoutPanel.TabIndex = 6;
        layoutPanel.Click += OnLayoutPanelClick;
        // 
        // modeLabel
        // 
        modeLabel.Anchor = AnchorStyles.Right;
        modeLabel.AutoSize = true;
        modeLabel.Location = new System.Drawing.Point(45, 46);
        modeLabel.Name = ObfuscatedStrings.ResolveString(-162121743);
        modeLabel.Size = new System.Drawing.Size(65, 12);
        modeLabel.TabIndex = 27;
        modeLabel.Text = ObfuscatedStrings.ResolveString(-162121787);
        // 
        // sourceLabel
        // 
        sourceLabel.Anchor = AnchorStyles.Right;
        sourceLabel.AutoSize = true;
        sourceLabel.Location = new System.Drawing.Point(21, 72);
        sourceLabel.Name = ObfuscatedStrings.ResolveString(-162121772);
        sourceLabel.Size = new System.Drawing.Size(89, 12);
        sourceLabel.TabIndex = 28;
        sourceLabel.Text = ObfuscatedStrings.ResolveString(-162121927);
        // 
        // slotHeaderLabel
        // 
        slotHeaderLabel.AutoSize = true;
        slotHeaderLabel.BackColor = System.Drawing.Color.Silver;
        layoutPanel.SetColumnSpan(slotHeaderLabel, 2);
        slotHeaderLabel.Dock = DockStyle.Fill;
        slotHeaderLabel.Font = new System.Drawing.Font(ObfuscatedStrings.ResolveString(-162131569), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
        slotHeaderLabel.Location = new System.Drawing.Point(21, 137);
        slotHeaderLabel.Name = ObfuscatedStrings.ResolveString(-162121972);
        slotHeaderLabel.Size = new System.Drawing.Size(450, 19);
        slotHeaderLabel.TabIndex = 25;
        slotHeaderLabel.Text = ObfuscatedStrings.ResolveString(-162121967);
        slotHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // targetLabel
        // 
        targetLabel.Anchor = AnchorStyles.Right;
        targetLabel.AutoSize = true;
        targetLabel.Location = new System.Drawing.Point(21, 98);
        targetLabel.Name = ObfuscatedStrings.ResolveString(-162121874);
        targetLabel.Size = new System.Drawing.Size(89, 12);
        targetLabel.TabIndex = 26;
        targetLabel.Text = ObfuscatedStrings.ResolveString(-162121870);
        // 
        // channelHeaderLabel
        // 
        channelHeaderLabel.AutoSize = true;
        channelHeaderLabel.BackColor = System.Drawing.Color.Silver;
        layoutPanel.SetColumnSpan(channelHeaderLabel, 2);
        channelHeaderLabel.Dock = DockStyle.Fill;
        channelHeaderLabel.Font = new System.Drawing.Font(ObfuscatedStrings.ResolveString(-162131569), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
        channelHeaderLabel.Location = new System.Drawing.Point(21, 20);
        channelHeaderLabel.Name = ObfuscatedStrings.ResolveString(-162121493);
        channelHeaderLabel.Size = new System.Drawing.Size(450, 19);
        channelHeaderLabel.TabIndex = 25;
        channelHeaderLabel.Text = ObfuscatedStrings.ResolveString(-162123605);
        channelHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // modeComboBox
        // 
        modeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        modeComboBox.FormattingEnabled = true;
        modeComboBox.Location = new System.Drawing.Point(116, 42);
        modeComboBox.Name = ObfuscatedStrings.ResolveString(-162123590);
        modeComboBox.Size = new System.Drawing.Size(300, 20);
        modeComboBox.TabIndex = 29;
        modeComboBox.SelectedIndexChanged += OnModeSelectedIndexChanged;
        // 
        // sourceComboBox
        // 
        sourceComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        sourceComboBox.FormattingEnabled = true;
        sourceComboBox.Location = new System.Drawing.Point(116, 68);
        sourceComboBox.Name = ObfuscatedStrings.ResolveString(-162123634);
        sourceComboBox.Size = new System.Drawing.Size(300, 20);
        sourceComboBox.TabIndex = 29;
        // 
        // targetComboBox
        // 
        targetComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        targetComboBox.FormattingEnabled = true;
        targetComboBox.Location = new System.Drawing.Point(116, 94);
        targetComboBox.Name = ObfuscatedStrings.ResolveString(-162123629);
        targetComboBox.Size = new System.Drawing.Size(300, 20);
        targetComboBox.TabIndex = 29;
        // 
        // portHeaderLabel
        // 
        portHeaderLabel.AutoSize = true;
        portHeaderLabel.BackColor = System.Drawing.Color.Silver;
        layoutPanel.SetColumnSpan(portHeaderLabel, 2);
        portHeaderLabel.Dock = DockStyle.Fill;
        portHeaderLabel.Font = new System.Drawing.Font(ObfuscatedStrings.ResolveString(-162131569), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
        portHeaderLabel.Location = new System.Drawing.Point(21, 322);
        portHeaderLabel.Name = ObfuscatedStrings.ResolveString(-162123545);
        portHeaderLabel.Size = new System.Drawing.Size(450, 19);
        portHeaderLabel.TabIndex = 30;
        portHeaderLabel.Text = ObfuscatedStrings.ResolveString(-162123574);
        portHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // portPanel
        // 
        portPanel.Anchor = AnchorStyles.Top;
        portPanel.ColumnCount = 9;
        layoutPanel.SetColumnSpan(portPanel, 2);
        portPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 25F));
        portPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 25F));
        portPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 25F));
        portPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 25F));
        portPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 25F));
        portPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 25F));
        portPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 25F));
        portPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 25F));
        portPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        portPanel.Controls.Add(portLabel1, 0, 0);
        portPanel.Controls.Add(portLabel2, 1, 0);
        portPanel.Controls.Add(portLabel3, 2, 0);
        portPanel.Controls.Add(portLabel4, 3, 0);
        portPanel.Controls.Add(portLabel5, 4, 0);
        portPanel.Controls.Add(portLabel6, 5, 0);
        portPanel.Controls.Add(portLabel7, 6, 0);
        portPanel.Controls.Add(portLabel9, 0, 2);
        portPanel.Controls.Add(portLabel10, 1, 2);
        portPanel.Controls.Add(portLabel11, 2, 2);
        portPanel.Controls.Add(portLabel12, 3, 2);
        portPanel.Controls.Add(portCheckBox14, 5, 3);
        portPanel.Controls.Add(portCheckBox10, 1, 3);
        portPanel.Controls.Add(portCheckBox13, 4, 3);
        portPanel.Controls.Add(portCheckBox9, 0, 3);
        portPanel.Controls.Add(portLabel13, 4, 2);
        portPanel.Controls.Add(portLabel14, 5, 2);
        portPanel.Controls.Add(portLabel15, 6, 2);
        portPanel.Controls.Add(portLabel8, 7, 0);
        portPanel.Controls.Add(portLabel16, 7, 2);
        portPanel.Controls.Add(portCheckBox1, 0, 1);
        portPanel.Controls.Add(portCheckBox2, 1, 1);
        portPanel.Controls.Add(portCheckBox3, 2, 1);
        portPanel.Controls.Add(portCheckBox4, 3, 1);
        portPanel.Controls.Add(portCheckBox5, 4, 1);
        portPanel.Controls.Add(portCheckBox6, 5, 1);
        portPanel.Controls.Add(portCheckBox7, 6, 1);
        portPanel.Controls.Add(portCheckBox8, 7, 1);
        portPanel.Controls.Add(portCheckBox16, 7, 3);
        portPanel.Controls.Add(portCheckBox15, 6, 3);
        portPanel.Controls.Add(portCheckBox12, 3, 3);
        portPanel.Controls.Add(portCheckBox11, 2, 3);
        portPanel.Location = new System.Drawing.Point(143, 344);
        portPanel.Name = ObfuscatedStrings.ResolveString(-162124645);
        portPanel.RowCount = 4;
        portPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        portPanel.RowStyles.Add(new RowStyle());
        portPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        portPanel.RowStyles.Add(new RowStyle());
        portPanel.Size = new System.Drawing.Size(206, 83);
        portPanel.TabIndex = 31;
        // 
        // portLabel1
        // 
        portLabel1.Anchor = AnchorStyles.None;
        portLabel1.AutoSize = true;
        portLabel1.Location = new System.Drawing.Point(7, 4);
        portLabel1.Name = ObfuscatedStrings.ResolveString(-162123557);
        portLabel1.Size = new System.Drawing.Size(11, 12);
        portLabel1.TabIndex = 0;
        portLabel1.Text = ObfuscatedStrings.ResolveString(-162133100);
        // 
        // portLabel2
        // 
        portLabel2.Anchor = AnchorStyles.None;
        portLabel2.AutoSize = true;
        portLabel2.Location = new System.Drawing.Point(32, 4);
        portLabel2.Name = ObfuscatedStrings.ResolveString(-162123735);
        portLabel2.Size = new System.Drawing.Size(11, 12);
        portLabel2.TabIndex = 1;
        portLabel2.Text = ObfuscatedStrings.ResolveString(-162133012);
        // 
        // portLabel3
        // 
        portLabel3.Anchor = AnchorStyles.None;
        portLabel3.AutoSize = true;
        portLabel3.Location = new System.Drawing.Point(57, 4);
        portLabel3.Name = ObfuscatedStrings.ResolveString(-162123737);
        portLabel3.Size = new System.Drawing.Size(11, 12);
        portLabel3.TabIndex = 2;
        portLabel3.Text = ObfuscatedStrings.ResolveString(-162133020);
        // 
        // portLabel4
        // 
        portLabel4.Anchor = AnchorStyles.None;
        portLabel4.AutoSize = true;
        portLabel4.Location = new System.Drawing.Point(82, 4);
        portLabel4.Name = ObfuscatedStrings.ResolveString(-162123723);
        portLabel4.Size = new System.Drawing.Size(11, 12);
        portLabel4.TabIndex = 3;
        portLabel4.Text = ObfuscatedStrings.ResolveString(-162132996);
        // 
        // portLabel5
        // 
        portLabel5.Anchor = AnchorStyles.None;
        portLabel5.AutoSize = true;
        portLabel5.Location = new System.Drawing.Point(107, 4);
        portLabel5.Name = ObfuscatedStrings.ResolveString(-162123773);
        portLabel5.Size = new System.Drawing.Size(11, 12);
        portLabel5.TabIndex = 4;
        portLabel5.Text = ObfuscatedStrings.ResolveString(-162133004);
        // 
        // portLabel6
        // 
        portLabel6.Anchor = AnchorStyles.None;
        portLabel6.AutoSize = true;
        portLabel6.Location = new System.Drawing.Point(132, 4);
        portLabel6.Name = ObfuscatedStrings.ResolveString(-162123759);
        portLabel6.Size = new System.Drawing.Size(11, 12);
        portLabel6.TabIndex = 5;
        portLabel6.Text = ObfuscatedStrings.ResolveString(-162133044);
        // 
        // portLabel7
        // 
        portLabel7.Anchor = AnchorStyles.None;
        portLabel7.AutoSize = true;
        portLabel7.Location = new System.Drawing.Point(157, 4);
        portLabel7.Name = ObfuscatedStrings.ResolveString(-162123665);
        portLabel7.Size = new System.Drawing.Size(11, 12);
        portLabel7.TabIndex = 6;
        portLabel7.Text = ObfuscatedStrings.ResolveString(-162133052);
        // 
        // portLabel9
        // 
        portLabel9.Anchor = AnchorStyles.None;
        portLabel9.AutoSize = true;
        portLabel9.Location = new System.Drawing.Point(7, 44);
        portLabel9.Name = ObfuscatedStrings.ResolveString(-162123651);
        portLabel9.Size = new System.Drawing.Size(11, 12);
        portLabel9.TabIndex = 7;
        portLabel9.Text = ObfuscatedStrings.ResolveString(-162133036);
        // 
        // portLabel10
        // 
        portLabel10.Anchor = AnchorStyles.None;
        portLabel10.AutoSize = true;
        portLabel10.Location = new System.Drawing.Point(29, 44);
        portLabel10.Name = ObfuscatedStrings.ResolveString(-162123701);
        portLabel10.Size = new System.Drawing.Size(17, 12);
        portLabel10.TabIndex = 8;
        portLabel10.Text = ObfuscatedStrings.ResolveString(-162124350);
        // 
        // portLabel11
        // 
        portLabel11.Anchor = AnchorStyles.None;
        portLabel11.AutoSize = true;
        portLabel11.Location = new System.Drawing.Point(54, 44);
        portLabel11.Name = ObfuscatedStrings.ResolveString(-162123687);
        portLabel11.Size = new System.Drawing.Size(17, 12);
        portLabel11.TabIndex = 9;
        portLabel11.Text = ObfuscatedStrings.ResolveString(-162124500);
        // 
        // portLabel12
        // 
        portLabel12.Anchor = AnchorStyles.None;
        portLabel12.AutoSize = true;
        portLabel12.Location = new System.Drawing.Point(79, 44);
        portLabel12.Name = ObfuscatedStrings.ResolveString(-162123690);
        portLabel12.Size = new System.Drawing.Size(17, 12);
        portLabel12.TabIndex = 10;
        portLabel12.Text = ObfuscatedStrings.ResolveString(-162124490);
        // 
        // portCheckBox14
        // 
        portCheckBox14.Anchor = AnchorStyles.None;
        portCheckBox14.AutoSize = true;
        portCheckBox14.Location = new System.Drawing.Point(130, 64);
        portCheckBox14.Name = ObfuscatedStrings.ResolveString(-162123353);
        portCheckBox14.Size = new System.Drawing.Size(15, 14);
        portCheckBox14.TabIndex = 16;
        portCheckBox14.UseVisualStyleBackColor = true;
        // 
        // portCheckBox10
        // 
        portCheckBox10.Anchor = AnchorStyles.None;
        portCheckBox10.AutoSize = true;
        portCheckBox10.Location = new System.Drawing.Point(30, 64);
        portCheckBox10.Name = ObfuscatedStrings.ResolveString(-162123338);
        portCheckBox10.Size = new System.Drawing.Size(15, 14);
        portCheckBox10.TabIndex = 16;
        portCheckBox10.UseVisualStyleBackColor = true;
        // 
        // portCheckBox13
        // 
        portCheckBox13.Anchor = AnchorStyles.None;
        portCheckBox13.AutoSize = true;
        portCheckBox13.Location = new System.Drawing.Point(105, 64);
        portCheckBox13.Name = ObfuscatedStrings.ResolveString(-162123367);
        portCheckBox13.Size = new System.Drawing.Size(15, 14);
        portCheckBox13.TabIndex = 16;
        portCheckBox13.UseVisualStyleBackColor = true;
        // 
        // portCheckBox9
        // 
        portCheckBox9.Anchor = AnchorStyles.None;
        portCheckBox9.AutoSize = true;
        portCheckBox9.Location = new System.Drawing.Point(5, 64);
        portCheckBox9.Name = ObfuscatedStrings.ResolveString(-162123288);
        portCheckBox9.Size = new System.Drawing.Size(15, 14);
        portCheckBox9.TabIndex = 16;
        portCheckBox9.UseVisualStyleBackColor = true;
        // 
        // portLabel13
        // 
        portLabel13.Anchor = AnchorStyles.None;
        portLabel13.AutoSize = true;
        portLabel13.Location = new System.Drawing.Point(104, 44);
        portLabel13.Name = ObfuscatedStrings.ResolveString(-162123272);
        portLabel13.Size = new System.Drawing.Size(17, 12);
        portLabel13.TabIndex = 11;
        portLabel13.Text = ObfuscatedStrings.ResolveString(-162124528);
        // 
        // portLabel14
        // 
        portLabel14.Anchor = AnchorStyles.None;
        portLabel14.AutoSize = true;
        portLabel14.Location = new System.Drawing.Point(129, 44);
        portLabel14.Name = ObfuscatedStrings.ResolveString(-162123319);
        portLabel14.Size = new System.Drawing.Size(17, 12);
        portLabel14.TabIndex = 12;
        portLabel14.Text = ObfuscatedStrings.ResolveString(-162124422);
        // 
        // portLabel15
        // 
        portLabel15.Anchor = AnchorStyles.None;
        portLabel15.AutoSize = true;
        portLabel15.Location = new System.Drawing.Point(154, 44);
        portLabel15.Name = ObfuscatedStrings.ResolveString(-162123322);
        portLabel15.Size = new System.Drawing.Size(17, 12);
        portLabel15.TabIndex = 13;
        portLabel15.Text = ObfuscatedStrings.ResolveString(-162124476);
        // 
        // portLabel8
        // 
        portLabel8.Anchor = AnchorStyles.None;
        portLabel8.AutoSize = true;
        portLabel8.Location = new System.Drawing.Point(182, 4);
        portLabel8.Name = ObfuscatedStrings.ResolveString(-162123305);
        portLabel8.Size = new System.Drawing.Size(11, 12);
        portLabel8.TabIndex = 14;
        portLabel8.Text = ObfuscatedStrings.ResolveString(-162133028);
        // 
        // portLabel16
        // 
        portLabel16.Anchor = AnchorStyles.None;
        portLabel16.AutoSize = true;
        portLabel16.Location = new System.Drawing.Point(179, 44);
        portLabel16.Name = ObfuscatedStrings.ResolveString(-162123484);
        portLabel16.Size = new System.Drawing.Size(17, 12);
        portLabel16.TabIndex = 15;
        portLabel16.Text = ObfuscatedStrings.ResolveString(-162124114);
        // 
        // portCheckBox1
        // 
        portCheckBox1.Anchor = AnchorStyles.None;
        portCheckBox1.AutoSize = true;
        portCheckBox1.Location = new System.Drawing.Point(5, 23);
        portCheckBox1.Name = ObfuscatedStrings.ResolveString(-162125527);
        portCheckBox1.Size = new System.Drawing.Size(15, 14);
        portCheckBox1.TabIndex = 16;
        portCheckBox1.UseVisualStyleBackColor = true;
        // 
        // portCheckBox2
        // 
        portCheckBox2.Anchor = AnchorStyles.None;
        portCheckBox2.AutoSize = true;
        portCheckBox2.Location = new System.Drawing.Point(30, 23);
        portCheckBox2.Name = ObfuscatedStrings.ResolveString(-162125558);
        portCheckBox2.Size = new System.Drawing.Size(15, 14);
        portCheckBox2.TabIndex = 16;
        portCheckBox2.UseVisualStyleBackColor = true;
        // 
        // portCheckBox3
        // 
        portCheckBox3.Anchor = AnchorStyles.None;
        portCheckBox3.AutoSize = true;
        portCheckBox3.Location = new System.Drawing.Point(55, 23);
        portCheckBox3.Name = ObfuscatedStrings.ResolveString(-162125469);
        portCheckBox3.Size = new System.Drawing.Size(15, 14);
        portCheckBox3.TabIndex = 16;
        portCheckBox3.UseVisualStyleBackColor = true;
        // 
        // portCheckBox4
        // 
        portCheckBox4.Anchor = AnchorStyles.None;
        portCheckBox4.AutoSize = true;
        portCheckBox4.Location = new System.Drawing.Point(80, 23);
        portCheckBox4.Name = ObfuscatedStrings.ResolveString(-162125502);
        portCheckBox4.Size = new System.Drawing.Size(15, 14);
        portCheckBox4.TabIndex = 16;
        portCheckBox4.UseVisualStyleBackColor = true;
        // 
        // portCheckBox5
        // 
        portCheckBox5.Anchor = AnchorStyles.None;
        portCheckBox5.AutoSize = true;
        portCheckBox5.Location = new System.Drawing.Point(105, 23);
        portCheckBox5.Name = ObfuscatedStrings.ResolveString(-162123467);
        portCheckBox5.Size = new System.Drawing.Size(15, 14);
        portCheckBox5.TabIndex = 16;
        portCheckBox5.UseVisualStyleBackColor = true;
        // 
        // portCheckBox6
        // 
        portCheckBox6.Anchor = AnchorStyles.None;
        portCheckBox6.AutoSize = true;
        portCheckBox6.Location = new System.Drawing.Point(130, 23);
        portCheckBox6.Name = ObfuscatedStrings.ResolveString(-162123515);
        portCheckBox6.Size = new System.Drawing.Size(15, 14);
        portCheckBox6.TabIndex = 16;
        portCheckBox6.UseVisualStyleBackColor = true;
        // 
        // portCheckBox7
        // 
        portCheckBox7.Anchor = AnchorStyles.None;
        portCheckBox7.AutoSize = true;
        portCheckBox7.Location = new System.Drawing.Point(155, 23);
        portCheckBox7.Name = ObfuscatedStrings.ResolveString(-162123499);
        portCheckBox7.Size = new System.Drawing.Size(15, 14);
        portCheckBox7.TabIndex = 16;
        portCheckBox7.UseVisualStyleBackColor = true;
        // 
        // portCheckBox8
        // 
        portCheckBox8.Anchor = AnchorStyles.None;
        portCheckBox8.AutoSize = true;
        portCheckBox8.Location = new System.Drawing.Point(180, 23);
        portCheckBox8.Name = ObfuscatedStrings.ResolveString(-162123419);
        portCheckBox8.Size = new System.Drawing.Size(15, 14);
        portCheckBox8.TabIndex = 16;
        portCheckBox8.UseVisualStyleBackColor = true;
        // 
        // portCheckBox16
        // 
        portCheckBox16.Anchor = AnchorStyles.None;
        portCheckBox16.AutoSize = true;
        portCheckBox16.Location = new System.Drawing.Point(180, 64);
        portCheckBox16.Name = ObfuscatedStrings.ResolveString(-162123403);
        portCheckBox16.Size = new System.Drawing.Size(15, 14);
        portCheckBox16.TabIndex = 16;
        portCheckBox16.UseVisualStyleBackColor = true;
        // 
        // portCheckBox15
        // 
        portCheckBox15.Anchor = AnchorStyles.None;
        portCheckBox15.AutoSize = true;
        portCheckBox15.Location = new System.Drawing.Point(155, 64);
        portCheckBox15.Name = ObfuscatedStrings.ResolveString(-162123452);
        portCheckBox15.Size = new System.Drawing.Size(15, 14);
        portCheckBox15.TabIndex = 16;
        portCheckBox15.UseVisualStyleBackColor = true;
        // 
        // portCheckBox12
        // 
        portCheckBox12.Anchor = AnchorStyles.None;
        portCheckBox12.AutoSize = true;
        portCheckBox12.Location = new System.Drawing.Point(80, 64);
        portCheckBox12.Name = ObfuscatedStrings.ResolveString(-162123433);
        portCheckBox12.Size = new System.Drawing.Size(15, 14);
        portCheckBox12.TabIndex = 16;
        portCheckBox12.UseVisualStyleBackColor = true;
        // 
        // portCheckBox11
        // 
        portCheckBox11.Anchor = AnchorStyles.None;
        portCheckBox11.AutoSize = true;
        portCheckBox11.Location = new System.Drawing.Point(55, 64);
        portCheckBox11.Name = ObfuscatedStrings.ResolveString(-162123098);
        portCheckBox11.Size = new System.Drawing.Size(15, 14);
        portCheckBox11.TabIndex = 16;
        portCheckBox11.UseVisualStyleBackColor = true;
        // 
        // ConfigEditorControl
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(layoutPanel);
        Controls.Add(titleLabel);
        Name = ObfuscatedStrings.ResolveString(-162121475);
        Size = new System.Drawing.Size(493, 558);
        Load += OnControlLoad;
        Validated += OnControlValidated;
        ((System.ComponentModel.ISupportInitialize)(slotGrid)).EndInit();
        layoutPanel.ResumeLayout(false);
        layoutPanel.PerformLayout();
        portPanel.ResumeLayout(false);
        portPanel.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
