/*
 * Edits a group of items as a grid of input and output combo-box pairs, and writes the edits back
 * into that group. On Load, InitResource fixes the grid at five numbered rows and binds the input
 * column's list. Setting the group through Model(value) then fills each row from its item: the
 * upper limit goes to input and the lower limit to output. Editing an input cell refreshes that
 * row's output cell. When the whole control is validated, SaveValues copies the grid back into the
 * items.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

public sealed class ChannelMapControl : UserControl
{
    private ControlFactory _engine;
    private ItemGroup _model;
    private DataGridViewCellStyle _disabledCellStyle;
    private System.ComponentModel.IContainer components = null;
    private Label _labelHeader;
    private TableLayoutPanel tableLayoutPanel;
    private DataGridView _grid;
    private Label _labelTitle;
    private DataGridViewComboBoxColumn _columnInput;
    private DataGridViewComboBoxColumn _columnOutput;

    /// <summary>
    /// The engine is copied into the field when the control is built, so a later change to the
    /// caller's variable is not seen here.
    /// </summary>
    internal ChannelMapControl(ref ControlFactory engine)
    {
        this._engine = engine;
        InitializeComponent();
    }

    public ItemGroup Model()
    {
        return this._model;
    }

    /// <summary>
    /// The grid is refreshed at once. If the handle does not exist yet, InitUIValue does nothing
    /// and the rows stay unfilled.
    /// </summary>
    public void Model(ItemGroup value)
    {
        this._model = value;
        this.InitUIValue();
    }

    private void ChannelMapControl_Load(object sender, EventArgs e)
    {
        this.InitResource();
    }

    private void ChannelMapControl_Validated(object sender, EventArgs e)
    {
        this.SaveValues();
    }

    /// <summary>
    /// Clicking empty panel space selects the panel, which moves focus off the grid cell being
    /// edited.
    /// </summary>
    private void tableLayoutPanel_Click(object sender, EventArgs e)
    {
        TableLayoutPanel panel = sender as TableLayoutPanel;

        if (panel != null)
        {
            panel.Select();
        }
    }

    private void InitResource()
    {
        // The call is passed to the UI thread. If the handle is not created yet, the whole setup
        // is skipped.
        if (this.InvokeRequired)
        {
            MethodInvoker d = delegate()
            {
                this.InitResource();
            };

            this.Invoke(d);
        }
        else if (this.IsHandleCreated)
        {
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();

            // Disabled output cells copy the grid's row style but use the control's back colour.
            this._disabledCellStyle = this._grid.RowsDefaultCellStyle.Clone();
            this._disabledCellStyle.BackColor = this.BackColor;

            this._labelTitle.Text = Localizer.GetTextByCode(6432);
            this._columnInput.HeaderText = Localizer.GetTextByCode(6430);
            this._columnInput.ValueMember = ObfuscatedStrings.ResolveString(-162128559);
            this._columnInput.DisplayMember = ObfuscatedStrings.ResolveString(-162128213);
            this._columnInput.DataSource = TextFormatter.GetInputChannelSource(true, false, false);
            this._columnOutput.HeaderText = Localizer.GetTextByCode(6431);

            // The row count is fixed at five. InitUIValue and SaveValues index the group's items
            // by row number, so the group needs at least five items.
            this._grid.RowCount = 5;

            // Row headers are numbered from 1, so rows 0 to 4 show 1 to 5.
            int index = 1;
            foreach (DataGridViewRow row in this._grid.Rows)
            {
                if (!row.IsNewRow)
                {
                    row.HeaderCell.Value = index.ToString();
                    index++;
                }
            }

            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    private void InitUIValue()
    {
        if (this.InvokeRequired)
        {
            MethodInvoker d = delegate()
            {
                this.InitUIValue();
            };

            this.Invoke(d);
        }
        else if (this.IsHandleCreated)
        {
            this._labelHeader.Text = this._model.GetName();

            // Each row's output cell is rebuilt with reload set to true, so its list and its value
            // come fresh from the item.
            for (int i = 0; i < this._grid.RowCount; i++)
            {
                DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)this._grid.Rows[i].Cells[0];
                cell.Value = this._model.GetItems()[i].GetUpperLimit();

                this.UpdateOutputCell(this._model.GetItems()[i].GetUpperLimit(), i, true);
            }
        }
    }

    /// <summary>
    /// A row is written only if its input cell holds an int. When the input is 255, the item's
    /// lower limit is left unchanged.
    /// </summary>
    private void SaveValues()
    {
        if (this._model != null)
        {
            for (int i = 0; i < this._grid.RowCount; i++)
            {
                if (this._grid[0, i].Value is int)
                {
                    int inputChannel = (int)this._grid[0, i].Value;
                    this._model.GetItems()[i].SetUpperLimit(inputChannel);

                    if (inputChannel != 255)
                    {
                        if (this._grid[1, i].Value is int)
                        {
                            this._model.GetItems()[i].SetLowerLimit((int)this._grid[1, i].Value);
                        }
                    }
                }
            }
        }
    }

    private void _grid_CellValidated(object sender, DataGridViewCellEventArgs e)
    {
        // Only the column whose name matches the input column's name triggers a refresh, so edits
        // to the output column do not.
        if (this._grid.Columns[e.ColumnIndex].Name == ObfuscatedStrings.ResolveString(-162128441) && this._grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value is int)
        {
            int inputChannel = (int)this._grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

            // With reload false, an output list that is already bound keeps its current selection.
            this.UpdateOutputCell(inputChannel, e.RowIndex, false);
        }
    }

    private void UpdateOutputCell(int inputChannel, int rowIndex, bool reload)
    {
        DataGridViewComboBoxCell outputCell = (DataGridViewComboBoxCell)this._grid.Rows[rowIndex].Cells[1];

        // An input of 255 clears the output cell, unbinds its list and locks it.
        if (inputChannel == 255)
        {
            outputCell.Value = null;
            outputCell.DataSource = null;
            outputCell.ReadOnly = true;
            outputCell.Style = this._disabledCellStyle;
            return;
        }

        outputCell.ReadOnly = false;
        outputCell.Style = this._grid.RowsDefaultCellStyle;

        // The cell is rebound when reload is requested or when the 255 branch cleared it earlier.
        // A stored lower limit that is not a valid output channel is reset to the first list
        // entry. This means the model can change here, not only in SaveValues. An empty list makes
        // dataSource[0] throw.
        if (reload || outputCell.DataSource == null)
        {
            List<KeyValuePair<int, string>> dataSource = this._engine.ReadDevice().Config().GetOutputChannelSource(false);

            outputCell.DataSource = dataSource;
            outputCell.ValueMember = ObfuscatedStrings.ResolveString(-162128559);
            outputCell.DisplayMember = ObfuscatedStrings.ResolveString(-162128213);

            if (!this._engine.ReadDevice().Config().IsValidOutputChannel(this._model.GetItems()[rowIndex].GetLowerLimit()))
            {
                FrequencyRange item = this._model.GetItems()[rowIndex];
                item.SetLowerLimit(dataSource[0].Key);
            }

            outputCell.Value = this._model.GetItems()[rowIndex].GetLowerLimit();
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// A header label is docked at the top. Below it, a table with three columns holds the title
    /// and the grid in its middle column, between two side columns of 50 percent each.
    /// </summary>
    private void InitializeComponent()
    {
        this._labelHeader = new Label();
        this.tableLayoutPanel = new TableLayoutPanel();
        this._grid = new DataGridView();
        this._columnInput = new DataGridViewComboBoxColumn();
        this._columnOutput = new DataGridViewComboBoxColumn();
        this._labelTitle = new Label();
        this.tableLayoutPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this._grid)).BeginInit();
        this.SuspendLayout();
        // 
        // _labelHeader
        // 
        this._labelHeader.BackColor = Color.Silver;
        this._labelHeader.Dock = DockStyle.Top;
        this._labelHeader.Font = new Font(ObfuscatedStrings.ResolveString(-162131569), 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this._labelHeader.Location = new Point(0, 0);
        this._labelHeader.Name = ObfuscatedStrings.ResolveString(-162131560);
        this._labelHeader.Size = new Size(543, 21);
        this._labelHeader.TabIndex = 3;
        this._labelHeader.Text = ObfuscatedStrings.ResolveString(-162109162);
        this._labelHeader.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // tableLayoutPanel
        // 
        this.tableLayoutPanel.AutoScroll = true;
        this.tableLayoutPanel.AutoSize = true;
        this.tableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.tableLayoutPanel.ColumnCount = 3;
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel.Controls.Add(this._grid, 1, 2);
        this.tableLayoutPanel.Controls.Add(this._labelTitle, 1, 1);
        this.tableLayoutPanel.Dock = DockStyle.Fill;
        this.tableLayoutPanel.Location = new Point(0, 21);
        this.tableLayoutPanel.Name = ObfuscatedStrings.ResolveString(-162131949);
        this.tableLayoutPanel.RowCount = 4;
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 8F));
        this.tableLayoutPanel.Size = new Size(543, 206);
        this.tableLayoutPanel.TabIndex = 4;
        this.tableLayoutPanel.Click += new EventHandler(this.tableLayoutPanel_Click);
        // 
        // _grid
        // 
        this._grid.AllowUserToAddRows = false;
        this._grid.AllowUserToDeleteRows = false;
        this._grid.AllowUserToResizeColumns = false;
        this._grid.AllowUserToResizeRows = false;
        this._grid.Columns.AddRange(new DataGridViewColumn[] {
            this._columnInput,
            this._columnOutput});
        this._grid.Dock = DockStyle.Fill;
        this._grid.EditMode = DataGridViewEditMode.EditOnEnter;
        this._grid.ImeMode = ImeMode.Disable;
        this._grid.Location = new Point(21, 43);
        this._grid.MultiSelect = false;
        this._grid.Name = ObfuscatedStrings.ResolveString(-162121856);
        this._grid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this._grid.RowTemplate.Height = 23;
        this._grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
        this._grid.Size = new Size(500, 140);
        this._grid.TabIndex = 0;
        this._grid.CellValidated += new DataGridViewCellEventHandler(this._grid_CellValidated);
        // 
        // _columnInput
        // 
        this._columnInput.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
        this._columnInput.HeaderText = ObfuscatedStrings.ResolveString(-162125961);
        this._columnInput.Name = ObfuscatedStrings.ResolveString(-162128441);
        // 
        // _columnOutput
        // 
        this._columnOutput.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        this._columnOutput.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
        this._columnOutput.HeaderText = ObfuscatedStrings.ResolveString(-162121838);
        this._columnOutput.Name = ObfuscatedStrings.ResolveString(-162121757);
        // 
        // _labelTitle
        // 
        this._labelTitle.AutoSize = true;
        this._labelTitle.BackColor = Color.Silver;
        this._labelTitle.Dock = DockStyle.Fill;
        this._labelTitle.Font = new Font(ObfuscatedStrings.ResolveString(-162131569), 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this._labelTitle.Location = new Point(21, 20);
        this._labelTitle.Name = ObfuscatedStrings.ResolveString(-162121972);
        this._labelTitle.Size = new Size(500, 20);
        this._labelTitle.TabIndex = 26;
        this._labelTitle.Text = ObfuscatedStrings.ResolveString(-162121967);
        this._labelTitle.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // ChannelMapControl
        // 
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutPanel);
        this.Controls.Add(this._labelHeader);
        this.Name = ObfuscatedStrings.ResolveString(-162109081);
        this.Size = new Size(543, 227);
        this.Load += new EventHandler(this.ChannelMapControl_Load);
        this.Validated += new EventHandler(this.ChannelMapControl_Validated);
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this._grid)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
