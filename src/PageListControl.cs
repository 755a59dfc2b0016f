/*
 * A settings page that shows the ids of an IdAllocator in a two-column grid and lets the user add,
 * delete and edit them, with a checkbox bound to the allocator's enabled flag. On load it sets
 * localized texts, reads the allocator from parent.PoFile and subscribes to two PoFile events.
 * Additions go through Allocate, deletions through Release, and validated cell edits through
 * Replace. The first column holds a one-based row number that the page renumbers itself.
 * ProcessCmdKey limits typing in the id cell to digits.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;

/// <summary>
/// 机器标识设置页面.
/// </summary>
public sealed class PageListControl : UserControl
{
    /// <summary>
    /// Gives access to PoFile, which supplies the allocator, the basic setting and the language
    /// events.
    /// </summary>
    private ControlFactory parent;
    /// <summary>
    /// 当前编辑状态下,表格单元格的原始值.
    /// </summary>
    private String currentCellValue;
    /// <summary>
    /// Re-read from PoFile on every language change, so the page always works on whatever object
    /// PoFile currently returns.
    /// </summary>
    private IdAllocator master;

    private System.ComponentModel.IContainer components = null;
    private TableLayoutPanel tableLayoutLoadPage;
    private Label lbPageTitle;
    private Button btnAdd;
    private Button btnDel;
    private DataGridView dataGridView;
    private CheckBox checkBoxIsCheckMachineId;
    private DataGridViewTextBoxColumn columnIndex;
    private DataGridViewTextBoxColumn columnMachineId;

    /// <summary>
    /// 构造 PageListControl 类的新实例.
    /// </summary>
    internal PageListControl(ref ControlFactory parent)
    {
        this.parent = parent;
        InitializeComponent();

        // Set here as well, so master is non-null before changeLanguage runs on Load.
        master = this.parent.PoFile.GetMachineIdSetting();
    }

    private void SubFormBackupAreaSetting_Load(object sender, EventArgs e)
    {
        // Texts first, then data. Both return without changes if the handle does not exist yet.
        LoadDisplay();
        changeLanguage();

        // From here on, a language change reloads the checkbox and grid, and the other event
        // writes the checkbox into the allocator.
        this.parent.PoFile.UpdateDesLanguageTextEvent += new MethodInvoker(changeLanguage);
        this.parent.PoFile.UpdateCurrentLanguageTextEvent += new MethodInvoker(checkBox_CheckedChanged);
    }

    private void PageListControl_Validated(object sender, EventArgs e)
    {
        // Commits a pending cell edit, so CellEndEdit runs before the checkbox state is written to
        // the allocator.
        dataGridView.EndEdit();
        checkBox_CheckedChanged();
    }

    /// <summary>
    /// 更改窗口文本。
    /// </summary>
    private void LoadDisplay()
    {
        // When called from another thread, it re-invokes itself on the UI thread and does the work
        // there.
        if (this.InvokeRequired)
        {
            MethodInvoker updateFrom = new MethodInvoker(LoadDisplay);
            this.Invoke(updateFrom);
        }
        else
        {
            if(IsHandleCreated)
            {
                // Layout is suspended while texts change, so the table is laid out once at the
                // end.
                tableLayoutLoadPage.SuspendLayout();
                this.SuspendLayout();

                lbPageTitle.Text = Localizer.GetTextByCode(1330);
                checkBoxIsCheckMachineId.Text = Localizer.GetTextByCode(1331);
                columnMachineId.HeaderText = Localizer.GetTextByCode(1793);
                columnIndex.HeaderText = Localizer.GetTextByCode(5126);
                btnAdd.Text = Localizer.GetTextByCode(1295);
                btnDel.Text = Localizer.GetTextByCode(1304);

                tableLayoutLoadPage.ResumeLayout(false);
                tableLayoutLoadPage.PerformLayout();

                this.ResumeLayout(false);
                this.PerformLayout();
            }
        }
    }

    /// <summary>
    /// 更改当前界面上的默认值。
    /// </summary>
    private void changeLanguage()
    {
        if (this.InvokeRequired)
        {
            MethodInvoker updateFrom = new MethodInvoker(changeLanguage);
            this.Invoke(updateFrom);
        }
        else
        {
            if(IsHandleCreated)
            {
                // The checkbox mirrors the enabled flag of the allocator just fetched.
                master = this.parent.PoFile.GetMachineIdSetting();
                checkBoxIsCheckMachineId.Checked = master.GetEnabled();

                LoadData();
            }
        }
    }

    private void LoadData()
    {
        // Setting RowCount adds or drops rows to match. Each row then gets a three-digit one-based
        // number and the id at the same position, so the third id is shown as "003".
        dataGridView.RowCount = master.GetCount();
        for (int i = 0; i < master.GetCount(); i++)
        {
            dataGridView.Rows[i].Cells[0].Value = String.Format("{0:d3}", i + 1);
            dataGridView.Rows[i].Cells[1].Value = master.GetIds()[i];
        }
    }

    private void checkBox_CheckedChanged()
    {
        // Copies the checkbox into the allocator. This runs on validation and on the PoFile event,
        // not on each click, since no CheckedChanged handler is attached.
        master.SetEnabled(checkBoxIsCheckMachineId.Checked);
    }

    private void LoadPage_Click(object sender, EventArgs e)
    {
        // Clicking empty table area calls Select on the panel.
        TableLayoutPanel panel = sender as TableLayoutPanel;
        if (panel != null)
        {
            panel.Select();		
        }
    }

    private void btnAdd_Click(object sender, EventArgs e)
    {
        // The proposed id is the last row's id plus one, or 1 for an empty grid, so a last row of
        // 7 proposes 8. Allocate also receives the basic setting's random id.
        int lastIndex = dataGridView.Rows.Count;

        int lastValue = lastIndex > 0 ? Convert.ToInt32(dataGridView.Rows[lastIndex - 1].Cells[1].Value) : 0;
        int add = master.Allocate(parent.PoFile.GetBasicSetting().GetRandomMachineId(), (lastValue + 1));

        int currentIndex = dataGridView.Rows.Add();
        // The number is stored here as an int, while LoadData writes a three-digit string.
        dataGridView.Rows[currentIndex].Cells[0].Value = currentIndex + 1;
        dataGridView.Rows[currentIndex].Cells[1].Value = add;

        // The button states follow the allocator after each change.
        DisplayOperations();
    }

    private void btnDel_Click(object sender, EventArgs e)
    {
        if (dataGridView.CurrentRow == null)
        {
            return;
        }

        // The id shown in the grid is released in the allocator before its row is removed.
        int delMachineId = Convert.ToInt32(dataGridView.CurrentRow.Cells[1].Value);
        master.Release(delMachineId);

        Delete();
    }

    /// <summary>
    /// 删除当前行，更新界面上其他行对应的编号。
    /// </summary>
    private void Delete()
    {
        // If the grid has no current row after the removal, only the buttons are updated.
        dataGridView.Rows.Remove(dataGridView.CurrentRow);
        if (dataGridView.CurrentRow == null)
        {
            DisplayOperations();
            return;
        }

        // Rows from the new current row down are renumbered so the numbers stay consecutive: if it
        // lands at index 2 of four rows, rows 2 and 3 get 3 and 4.
        int itr = dataGridView.CurrentRow.Index;
        int i = dataGridView.CurrentRow.Index;
        for (; i < dataGridView.Rows.Count; ++i)
        {
            dataGridView.Rows[i].Cells[0].Value = itr + 1;
            ++itr;
        }

		DisplayOperations();
    }


	private void DisplayOperations()
	{
        // Adding is allowed while the allocator has room. Deleting needs at least two ids, so the
        // last one cannot be removed.
        btnAdd.Enabled = master.HasRoom();
        btnDel.Enabled = (master.GetCount() > 1);
	}

    private void dataGridView_Staff_CellEnter(object sender, DataGridViewCellEventArgs e)
    {
        DataGridView view = (DataGridView)sender;
        if (sender != null)
        {
            // Remembers the value a cell holds when entered, so CellEndEdit can restore it. A null
            // cell leaves the previously remembered value in place.
            object o = view.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            if (o != null)
            {
                currentCellValue = o.ToString();
            }
        }
    }

    private void dataGridView_Staff_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
        DataGridView view = (DataGridView)sender;
        object o = view.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
        String setValue = String.Empty;
        if (o != null)
        {
            setValue = o.ToString().Trim();
        }

        // Only the id column is handled, matched by the name set in InitializeComponent.
        switch (view.Columns[e.ColumnIndex].Name)
        {
            case "ColumnMachineId":
                // Empty input restores the old value, and an unchanged value does nothing.
                if (!String.IsNullOrEmpty(setValue))
                {
                    if (setValue != currentCellValue)
                    {
                        int inputValue;
                        // Each rejection writes currentCellValue back into the row and stops.
                        // Input is rejected when it is non-numeric, above IdAllocator.MaxId, below
                        // 1, equal to the basic setting's random id, or already in the allocator.
                        if (!int.TryParse(setValue, out inputValue))
                        {
                            dataGridView.CurrentRow.Cells[1].Value = currentCellValue;
                            break;
                        }
                        if (inputValue > IdAllocator.MaxId)
                        {
                            MessageBox.Show(Localizer.GetTextByCode(1334));
                            dataGridView.CurrentRow.Cells[1].Value = currentCellValue;
                            break;
                        }
                        if (inputValue < 1)
                        {
                            MessageBox.Show(Localizer.GetTextByCode(1335));
                            dataGridView.CurrentRow.Cells[1].Value = currentCellValue; ;
                            break;
                        }
                        if (inputValue == parent.PoFile.GetBasicSetting().GetRandomMachineId())
                        {
                            MessageBox.Show(Localizer.GetTextByCode(1332));
                            dataGridView.CurrentRow.Cells[1].Value = currentCellValue;
                            break;
                        }
                        if (master.Contains(inputValue))
                        {
                            MessageBox.Show(Localizer.GetTextByCode(1333));
                            dataGridView.CurrentRow.Cells[1].Value = currentCellValue;
                            break;
                        }

                        // The trimmed text is stored, then the allocator swaps the old id for the
                        // new one: editing 5 to 12 calls Replace(5, 12).
                        dataGridView.CurrentRow.Cells[1].Value = setValue;
                        master.Replace(Convert.ToInt32(currentCellValue), inputValue);
                    }
                }
                else
                {
                    dataGridView.CurrentRow.Cells[1].Value = currentCellValue;
                }
                break;
        }
    }
    private void dataGridView_Sorted(object sender, EventArgs e)
    {
        // Sorting reorders rows, so the grid is refilled from the allocator's order.
        LoadData();
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        KeyEventArgs e = new KeyEventArgs(keyData);
        // Key codes 35–40 are End, Home, Left, Up, Right and Down. Together with Delete and
        // Backspace, they always go to normal processing.
        if ((int)e.KeyCode >= 35 && (int)e.KeyCode <= 40
            || e.KeyCode == Keys.Delete
            || e.KeyCode == Keys.Back)
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }
        else if (dataGridView.IsCurrentCellInEditMode)
        {
            string currentColumn = dataGridView.Columns[dataGridView.CurrentCell.ColumnIndex].Name;
            switch (currentColumn)
            {
                case "ColumnMachineId":
                    // While the id column is being edited, only the main-row digits 48–57, the
                    // keypad digits 96–105 and Enter get through. Returning true discards every
                    // other key.
                    if ((int)e.KeyCode >= 96 && (int)e.KeyCode <= 105
                        || (int)e.KeyCode >= 48 && (int)e.KeyCode <= 57)
                    {
                        return base.ProcessCmdKey(ref msg, keyData);
                    }
                    if (e.KeyCode == Keys.Enter)
                    {
                        return base.ProcessCmdKey(ref msg, keyData);
                    }
                    return true;
            }
        }
        return base.ProcessCmdKey(ref msg, keyData);
    }

    private void dataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
        if (e.Control is DataGridViewTextBoxEditingControl)
        {
            String currentColumn = dataGridView.CurrentCell.OwningColumn.Name;
        }
    }

    /// <summary>
    /// 释放所有正在使用的资源。
    /// </summary>
    /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds a four-column table whose outer 50% columns center the grid and the buttons, with the
    /// title docked above it. The grid spans rows 2–4, the id cell accepts at most eight
    /// characters, and the grid and control events are wired to their handlers.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle indexCellStyle = new DataGridViewCellStyle();
        this.tableLayoutLoadPage = new TableLayoutPanel();
        this.btnAdd = new Button();
        this.btnDel = new Button();
        this.dataGridView = new DataGridView();
        this.checkBoxIsCheckMachineId = new CheckBox();
        this.lbPageTitle = new Label();
        this.columnIndex = new DataGridViewTextBoxColumn();
        this.columnMachineId = new DataGridViewTextBoxColumn();
        this.tableLayoutLoadPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
        this.SuspendLayout();
        // 
        // tableLayoutLoadPage
        // 
        this.tableLayoutLoadPage.ColumnCount = 4;
        this.tableLayoutLoadPage.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutLoadPage.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutLoadPage.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutLoadPage.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutLoadPage.Controls.Add(this.btnAdd, 2, 3);
        this.tableLayoutLoadPage.Controls.Add(this.btnDel, 2, 4);
        this.tableLayoutLoadPage.Controls.Add(this.dataGridView, 1, 2);
        this.tableLayoutLoadPage.Controls.Add(this.checkBoxIsCheckMachineId, 1, 0);
        this.tableLayoutLoadPage.Dock = DockStyle.Fill;
        this.tableLayoutLoadPage.Location = new Point(0, 21);
        this.tableLayoutLoadPage.Name = ObfuscatedStrings.ResolveString(-162131949);
        this.tableLayoutLoadPage.RowCount = 6;
        this.tableLayoutLoadPage.RowStyles.Add(new RowStyle());
        this.tableLayoutLoadPage.RowStyles.Add(new RowStyle());
        this.tableLayoutLoadPage.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        this.tableLayoutLoadPage.RowStyles.Add(new RowStyle());
        this.tableLayoutLoadPage.RowStyles.Add(new RowStyle());
        this.tableLayoutLoadPage.RowStyles.Add(new RowStyle(SizeType.Absolute, 8F));
        this.tableLayoutLoadPage.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutLoadPage.Size = new Size(700, 294);
        this.tableLayoutLoadPage.TabIndex = 4;
        this.tableLayoutLoadPage.Click += new EventHandler(this.LoadPage_Click);
        // 
        // btnAdd
        // 
        this.btnAdd.Location = new Point(548, 231);
        this.btnAdd.Name = ObfuscatedStrings.ResolveString(-162123840);
        this.btnAdd.Size = new Size(109, 23);
        this.btnAdd.TabIndex = 4;
        this.btnAdd.Text = ObfuscatedStrings.ResolveString(-162123809);
        this.btnAdd.UseVisualStyleBackColor = true;
        this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
        // 
        // btnDel
        // 
        this.btnDel.Location = new Point(548, 260);
        this.btnDel.Name = ObfuscatedStrings.ResolveString(-162123992);
        this.btnDel.Size = new Size(109, 23);
        this.btnDel.TabIndex = 6;
        this.btnDel.Text = ObfuscatedStrings.ResolveString(-162123993);
        this.btnDel.UseVisualStyleBackColor = true;
        this.btnDel.Click += new EventHandler(this.btnDel_Click);
        // 
        // dataGridView
        // 
        this.dataGridView.AllowUserToAddRows = false;
        this.dataGridView.AllowUserToDeleteRows = false;
        this.dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.dataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.columnIndex,
            this.columnMachineId});
        this.dataGridView.Dock = DockStyle.Fill;
        this.dataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
        this.dataGridView.Location = new Point(42, 25);
        this.dataGridView.MultiSelect = false;
        this.dataGridView.Name = ObfuscatedStrings.ResolveString(-162123984);
        this.tableLayoutLoadPage.SetRowSpan(this.dataGridView, 3);
        this.dataGridView.RowTemplate.Height = 23;
        this.dataGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;
        this.dataGridView.Size = new Size(500, 258);
        this.dataGridView.TabIndex = 7;
        this.dataGridView.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridView_Staff_CellEndEdit);
        this.dataGridView.CellEnter += new DataGridViewCellEventHandler(this.dataGridView_Staff_CellEnter);
        this.dataGridView.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dataGridView_EditingControlShowing);
        this.dataGridView.Sorted += new EventHandler(this.dataGridView_Sorted);
        // 
        // checkBoxIsCheckMachineId
        // 
        this.checkBoxIsCheckMachineId.Anchor = AnchorStyles.Top;
        this.checkBoxIsCheckMachineId.AutoSize = true;
        this.checkBoxIsCheckMachineId.Location = new Point(226, 3);
        this.checkBoxIsCheckMachineId.Name = ObfuscatedStrings.ResolveString(-162124028);
        this.checkBoxIsCheckMachineId.Size = new Size(132, 16);
        this.checkBoxIsCheckMachineId.TabIndex = 8;
        this.checkBoxIsCheckMachineId.Text = ObfuscatedStrings.ResolveString(-162124012);
        this.checkBoxIsCheckMachineId.UseVisualStyleBackColor = true;
        // 
        // lbPageTitle
        // 
        this.lbPageTitle.BackColor = Color.Silver;
        this.lbPageTitle.Dock = DockStyle.Top;
        this.lbPageTitle.Font = new Font(ObfuscatedStrings.ResolveString(-162131569), 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this.lbPageTitle.Location = new Point(0, 0);
        this.lbPageTitle.Name = ObfuscatedStrings.ResolveString(-162131560);
        this.lbPageTitle.Size = new Size(700, 21);
        this.lbPageTitle.TabIndex = 3;
        this.lbPageTitle.Text = ObfuscatedStrings.ResolveString(-162123919);
        this.lbPageTitle.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // columnIndex
        // 
        indexCellStyle.BackColor = SystemColors.Control;
        this.columnIndex.DefaultCellStyle = indexCellStyle;
        this.columnIndex.FillWeight = 50F;
        this.columnIndex.HeaderText = ObfuscatedStrings.ResolveString(-162123954);
        this.columnIndex.MinimumWidth = 20;
        this.columnIndex.Name = ObfuscatedStrings.ResolveString(-162123941);
        this.columnIndex.ReadOnly = true;
        this.columnIndex.SortMode = DataGridViewColumnSortMode.NotSortable;
        this.columnIndex.Width = 50;
        // 
        // columnMachineId
        // 
        this.columnMachineId.HeaderText = ObfuscatedStrings.ResolveString(-162125656);
        this.columnMachineId.MaxInputLength = 8;
        this.columnMachineId.MinimumWidth = 180;
        this.columnMachineId.Name = "ColumnMachineId";
        this.columnMachineId.Width = 180;
        // 
        // PageListControl
        // 
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutLoadPage);
        this.Controls.Add(this.lbPageTitle);
        this.Name = ObfuscatedStrings.ResolveString(-162125639);
        this.Size = new Size(700, 315);
        this.Load += new EventHandler(this.SubFormBackupAreaSetting_Load);
        this.Validated += new EventHandler(this.PageListControl_Validated);
        this.tableLayoutLoadPage.ResumeLayout(false);
        this.tableLayoutLoadPage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
        this.ResumeLayout(false);
    }
}
