/*
 * Shows a list of keyed items in a four-column grid (row number, numeric ID, name, key) and lets
 * the user edit, add and delete them in place. LoadPins stores the list and its maximum key
 * length, then RefreshView sets the title by the list's owner kind, fills the rows and enables the
 * controls from the rules flag. Nothing is drawn until rules is set and the window handle exists.
 * CellEnter remembers a cell's text, and CellEndEdit checks the edited text and writes it to the
 * item or puts the remembered text back. ProcessCmdKey filters keystrokes in the key column, and
 * the add, delete and sort handlers keep row numbers and list order in step.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

public sealed class EntryGridControl : UserControl {
    private ControlFactory factory;
    private FlagHolder rules;
    private ItemList pins;
    private int keyLength;
    private string previousCellValue;
    private IContainer components;
    private TableLayoutPanel layoutPanel;
    private Label titleLabel;
    private Button addButton;
    private Button deleteButton;
    private DataGridView grid;
    private DataGridViewTextBoxColumn indexColumn;
    private DataGridViewTextBoxColumn idColumn;
    private DataGridViewTextBoxColumn nameColumn;
    private DataGridViewTextBoxColumn keyColumn;

    internal EntryGridControl(ref ControlFactory factory) {
        this.factory = factory;
        InitializeComponent();
    }

    internal FlagHolder GetRules() {
        return rules;
    }

    internal void SetRules(FlagHolder value) {
        rules = value;
    }

    // The project window hands the key list of the selected node under this name too.
    internal void SetRules(ItemList value) {
        // Overload resolution sends any ItemList argument here, so this call replaces the item
        // list and leaves the rules untouched.
        LoadPins(value);
    }

    public ItemList GetPins() {
        return pins;
    }

    public void LoadPins(ItemList value) {
        pins = value;
        // keyLength is set only here, and grid_CellEndEdit pads and truncates keys to it.
        keyLength = value.GetMaxLength();
        RefreshView();
    }

    /// <summary>
    /// Load runs once the handle exists, so the IsHandleCreated test in ApplyTexts passes when it
    /// is called from here.
    /// </summary>
    private void EntryGridControl_Load(object sender, EventArgs e) {
        ApplyTexts();
    }

    private void EntryGridControl_Validated(object sender, EventArgs e) {
        // Committing the pending edit first makes grid_CellEndEdit run before SaveChanges.
        grid.EndEdit();
        SaveChanges();
    }

    private void ApplyTexts() {
        // A call from another thread is re-run on the UI thread through Invoke. Before the handle
        // exists, the call does nothing.
        if (InvokeRequired) {
            var invoker = new MethodInvoker(ApplyTexts);
            Invoke(invoker);
        } else if (IsHandleCreated) {
            layoutPanel.SuspendLayout();
            SuspendLayout();
            titleLabel.Text = Localizer.GetTextByCode(4353);
            addButton.Text = Localizer.GetTextByCode(1295);
            deleteButton.Text = Localizer.GetTextByCode(1304);
            indexColumn.HeaderText = Localizer.GetTextByCode(5126);
            nameColumn.HeaderText = Localizer.GetTextByCode(4357);
            keyColumn.HeaderText = Localizer.GetTextByCode(4356);
            layoutPanel.ResumeLayout(false);
            layoutPanel.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }

    private void RefreshView() {
        if (InvokeRequired) {
            var invoker = new MethodInvoker(RefreshView);
            Invoke(invoker);
        } else if (IsHandleCreated && rules != null) {
            if(pins == null) {
                return;
            }
            switch(pins.GetOwner()) {
                case ItemOwner.Alphanumeric:
                    titleLabel.Text = Localizer.GetTextByCode(3707) + ObfuscatedStrings.ResolveString(-162120663) + Localizer.GetTextByCode(3706);
                    break;
                case ItemOwner.Hex:
                    titleLabel.Text = Localizer.GetTextByCode(3708) + ObfuscatedStrings.ResolveString(-162120671) + Localizer.GetTextByCode(3715);
                    break;
                case ItemOwner.HexExtended:
                    titleLabel.Text = Localizer.GetTextByCode(3708) + ObfuscatedStrings.ResolveString(-162120644) + Localizer.GetTextByCode(3715);
                    break;
            }
            // Replaces the designer limit of 10, so typing in the key column stops at the list's
            // maximum key length.
            keyColumn.MaxInputLength = pins.GetMaxLength();
            FillRows();
            UpdateEnabledState();
        }
    }

    private void FillRows() {
        // Setting RowCount creates one row per item. The loops then fill the rows in the list's
        // enumeration order.
        grid.RowCount = pins.Count;
        var row = 0;
        var mask = string.Empty;
        var maskChars = Enumerable.Repeat('*', pins.GetMaxLength()).ToArray();
        // Joins the stars into one mask string, e.g. a maximum length of 4 gives "****".
        mask = maskChars.Aggregate(mask, (current, c) => current + c);
        if(pins.GetOwner() == ItemOwner.Alphanumeric) {
            foreach(KeyedItem item in pins) {
                grid.Rows[row].Cells[1].Value = item.ID;
                grid.Rows[row].Cells[0].Value = string.Format(ObfuscatedStrings.ResolveString(-162123783), row + 1);
                grid.Rows[row].Cells[2].Value = item.Name;
                if(item.ShowMask) {
                    grid.Rows[row].Cells[3].Value = mask;
                } else {
                    grid.Rows[row].Cells[3].Value = item.Key;
                }
                row++;
            }
        } else {
            foreach(KeyedItem item in pins) {
                grid.Rows[row].Cells[1].Value = item.ID;
                grid.Rows[row].Cells[0].Value = string.Format(ObfuscatedStrings.ResolveString(-162123783), row + 1);
                grid.Rows[row].Cells[2].Value = item.Name;
                if(item.ShowMask) {
                    grid.Rows[row].Cells[3].Value = mask;
                } else {
                    // Only the displayed text is upper-cased; the stored key keeps its case.
                    grid.Rows[row].Cells[3].Value = item.Key.ToUpper();
                }
                row++;
            }
        }
    }

    private void SaveChanges() {

    }

    private void layoutPanel_Click(object sender, EventArgs e) {
        var panel = sender as TableLayoutPanel;
        panel?.Select();
    }

    private void UpdateEnabledState() {
        var dataGridView = grid;
        var button = addButton;
        var button2 = deleteButton;
        // One flag enables or disables all three controls together. When it is true, UpdateButtons
        // then narrows the two buttons further.
        var flag = rules.GetFlag();
        var flag2 = flag;
        button2.Enabled = flag;
        var flag3 = flag2;
        var flag4 = flag2;
        button.Enabled = flag3;
        dataGridView.Enabled = flag4;
        if(rules.GetFlag()) {
            UpdateButtons();
        }
    }

    private void addButton_Click(object sender, EventArgs e) {
        var item = new KeyedItem(pins.GetMaxLength());
        // The row is added only if the list accepts the item. Its OrderID is the new row index,
        // and the index cell shows OrderID + 1, e.g. with 3 rows the new item gets OrderID 3 and
        // shows 4.
        if(pins.Add(item)) {
            var rowIndex = grid.Rows.Add();
            item.OrderID = rowIndex;
            grid.Rows[rowIndex].Cells[1].Value = item.ID;
            grid.Rows[rowIndex].Cells[0].Value = item.OrderID + 1;
            grid.Rows[rowIndex].Cells[2].Value = item.Name;
            grid.Rows[rowIndex].Cells[3].Value = item.Key;
            UpdateButtons();
        } else {
            MessageBox.Show(Localizer.GetTextByCode(5651));
        }
    }

    private void deleteButton_Click(object sender, EventArgs e) {
        if(grid.CurrentRow == null) {
            return;
        }
        // The item is found by the text in the name column, so names must identify items for
        // delete to work.
        var item = pins.FindByName(grid.CurrentRow.Cells[2].Value.ToString());
        if(item != null) {
            pins.RemoveItem(item);
            RemoveCurrentRow();
            UpdateButtons();
        } else {
            MessageBox.Show(this, Localizer.GetTextByCode(5672));
        }
    }

    private void RemoveCurrentRow() {
        grid.Rows.Remove(grid.CurrentRow);
        // Renumbering starts at whichever row is current after the removal. For example, with rows
        // 0 to 3, row 1 removed and row 1 current, the two rows left below get OrderID 1 and 2 and
        // show 2 and 3.
        var num = grid.CurrentRow.Index;
        var num2 = grid.CurrentRow.Index;
        for(var i = num2; i < grid.Rows.Count; i++) {
            // The ID cell links each row to its item, so the item's OrderID follows its new
            // position.
            var item = pins.FindById(Convert.ToInt32(grid.Rows[i].Cells[1].Value));
            if(item != null) {
                item.OrderID = num;
            }
            grid.Rows[i].Cells[0].Value = num + 1;
            num++;
        }
    }

    private void UpdateButtons() {
        // Delete is enabled only while more than one item remains, so the last item cannot be
        // deleted.
        addButton.Enabled = pins.HasRoom();
        if(pins.Count > 1) {
            deleteButton.Enabled = true;
        } else {
            deleteButton.Enabled = false;
        }
    }

    private void grid_CellEnter(object sender, DataGridViewCellEventArgs e) {
        var dataGridView = (DataGridView)sender;
        if(sender != null) {
            // This text is what grid_CellEndEdit compares against and restores. A null cell leaves
            // the text from the previously entered cell in place.
            var value = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            if(value != null) {
                previousCellValue = value.ToString();
            }
        }
    }

    private void grid_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
        var dataGridView = (DataGridView)sender;
        var value = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
        var text = string.Empty;
        if(value != null) {
            text = value.ToString().Trim();
        }
        // The edited cell is handled by column name: the first comparison is the ID column, the
        // second the name column, the third the key column. The index column is read-only and is
        // never edited.
        var name = dataGridView.Columns[e.ColumnIndex].Name;
        var columnName = name;
        if(columnName != null) {
            if(!(columnName == ObfuscatedStrings.ResolveString(-162120696))) {
                if(!(columnName == ObfuscatedStrings.ResolveString(-162120700))) {
                    if(columnName == ObfuscatedStrings.ResolveString(-162120686)) {
                        if(!string.IsNullOrEmpty(text)) {
                            // Keys are brought to exactly keyLength characters. Longer text is
                            // cut; shorter text is padded on the right with 'F'. For example, with
                            // keyLength 6, "12ab" becomes "12abFF", or "12ABFF" for
                            // non-alphanumeric lists.
                            if(text.Length >= keyLength) {
                                if(pins.GetOwner() == ItemOwner.Alphanumeric) {
                                    text = text.Substring(0, keyLength);
                                } else {
                                    text = text.Substring(0, keyLength).ToUpper();
                                }
                            } else if(text.Length < keyLength) {
                                if(pins.GetOwner() == ItemOwner.Alphanumeric) {
                                    text = text.PadRight(keyLength, 'F');
                                } else {
                                    text = text.PadRight(keyLength, 'F').ToUpper();
                                }
                            }
                            if(text != previousCellValue) {
                                // If no item has the row's name, the old key text goes back into
                                // the cell.
                                var item = pins.FindByName(grid.CurrentRow.Cells[2].Value.ToString());
                                if(item != null) {
                                    item.Key = text;
                                    grid.CurrentRow.Cells[3].Value = text;
                                } else {
                                    grid.CurrentRow.Cells[3].Value = previousCellValue;
                                }
                            }
                        } else {
                            // An empty key is not accepted; the cell reverts.
                            grid.CurrentRow.Cells[3].Value = previousCellValue;
                        }
                    }
                } else {
                    if(!string.IsNullOrEmpty(text)) {
                        // Names are cut to SharedServices.defaultRetryCount characters.
                        if(text.Length > SharedServices.defaultRetryCount) {
                            text = text.Substring(0, SharedServices.defaultRetryCount);
                        }
                        if(text != previousCellValue) {
                            // The lookup uses the old name because the cell already holds the new
                            // text. If TrySetName refuses the new name, the cell reverts.
                            var item = pins.FindByName(previousCellValue);
                            if(item != null && item.TrySetName(text)) {
                                grid.CurrentRow.Cells[2].Value = text;
                            } else {
                                grid.CurrentRow.Cells[2].Value = previousCellValue;
                            }
                        }
                    } else {
                        grid.CurrentRow.Cells[2].Value = previousCellValue;
                    }
                }
            } else {
                if(!string.IsNullOrEmpty(text)) {
                    int num;
                    // IDs are clamped to 1..255, e.g. "0" becomes "1" and "300" becomes "255".
                    // Text that is not a number, or is empty, brings back the old value.
                    if(int.TryParse(text, out num)) {
                        if(num < 1) {
                            num = 1;
                            text = num.ToString();
                        } else if(num > 255) {
                            num = 255;
                            text = num.ToString();
                        }
                        grid.CurrentRow.Cells[1].Value = text;
                        var num2 = Convert.ToInt32(previousCellValue);
                        // Comparing as numbers means typing "07" over "7" restores "7" and changes
                        // nothing.
                        if(num == num2) {
                            grid.CurrentRow.Cells[1].Value = previousCellValue;
                        } else {
                            // A new ID already used by another item is rejected with a message.
                            // Otherwise the item holding the old ID decides through TrySetId.
                            var itemOfID = pins.FindById(num);
                            if(itemOfID != null) {
                                MessageBox.Show(ObfuscatedStrings.ResolveString(-162120607));
                                grid.CurrentRow.Cells[1].Value = previousCellValue;
                            } else {
                                var itemOfID2 = pins.FindById(num2);
                                if(itemOfID2 != null && itemOfID2.TrySetId(num)) {
                                    grid.CurrentRow.Cells[1].Value = text;
                                } else {
                                    grid.CurrentRow.Cells[1].Value = previousCellValue;
                                }
                            }
                        }
                    } else {
                        grid.CurrentRow.Cells[1].Value = previousCellValue;
                    }
                } else {
                    grid.CurrentRow.Cells[1].Value = previousCellValue;
                }
            }
        }
    }

    private void grid_Sorted(object sender, EventArgs e) {
        // Only the name column can be sorted, since every other column is NotSortable. The list
        // re-sorts itself and the rows are rebuilt from it, so row positions match list order
        // again.
        pins.ToggleSort();
        grid.Rows.Clear();
        FillRows();
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
        var keyEventArgs = new KeyEventArgs(keyData);
        // The keys End through Down (End, Home and the four arrows), Delete and Backspace always
        // pass through.
        if(keyEventArgs.KeyCode >= Keys.End && keyEventArgs.KeyCode <= Keys.Down || keyEventArgs.KeyCode == Keys.Delete || keyEventArgs.KeyCode == Keys.Back) {
            return base.ProcessCmdKey(ref msg, keyData);
        }
        if(grid.IsCurrentCellInEditMode) {
            var name = grid.Columns[grid.CurrentCell.ColumnIndex].Name;
            if(name == ObfuscatedStrings.ResolveString(-162120686)) {
                if(pins.GetOwner() == ItemOwner.Alphanumeric) {
                    // KeyCode drops modifier keys, so Shift plus an allowed key also passes.
                    if(keyEventArgs.KeyCode >= Keys.NumPad0 && keyEventArgs.KeyCode <= Keys.NumPad9 || keyEventArgs.KeyCode >= Keys.D0 && keyEventArgs.KeyCode <= Keys.D9) {
                        return base.ProcessCmdKey(ref msg, keyData);
                    }
                    if(keyEventArgs.KeyCode >= Keys.A && keyEventArgs.KeyCode <= Keys.Z) {
                        return base.ProcessCmdKey(ref msg, keyData);
                    }
                    if(keyEventArgs.KeyCode == Keys.Return) {
                        return base.ProcessCmdKey(ref msg, keyData);
                    }
                    // Returning true swallows the key, so the cell never receives it. Hex lists
                    // allow only 0-9 and A-F.
                    return true;
                } else {
                    if(keyEventArgs.KeyCode >= Keys.NumPad0 && keyEventArgs.KeyCode <= Keys.NumPad9 || keyEventArgs.KeyCode >= Keys.D0 && keyEventArgs.KeyCode <= Keys.D9) {
                        return base.ProcessCmdKey(ref msg, keyData);
                    }
                    if(keyEventArgs.KeyCode >= Keys.A && keyEventArgs.KeyCode <= Keys.F) {
                        return base.ProcessCmdKey(ref msg, keyData);
                    }
                    if(keyEventArgs.KeyCode == Keys.Return) {
                        return base.ProcessCmdKey(ref msg, keyData);
                    }
                    return true;
                }
            }
        }
        return base.ProcessCmdKey(ref msg, keyData);
    }

    private void grid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
    }

    protected override void Dispose(bool disposing) {
        if(disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The outer layout columns take 50% each, which centers the grid (column 1, spanning rows 2 to
    /// 4) and the buttons (column 2, rows 3 and 4). EditOnEnter starts editing as soon as a cell is
    /// entered, so each grid_CellEnter is followed by a grid_CellEndEdit for the same cell.
    /// </summary>
    private void InitializeComponent() {
        var dataGridViewCellStyle = new DataGridViewCellStyle();
        layoutPanel = new TableLayoutPanel();
        addButton = new Button();
        deleteButton = new Button();
        grid = new DataGridView();
        indexColumn = new DataGridViewTextBoxColumn();
        idColumn = new DataGridViewTextBoxColumn();
        nameColumn = new DataGridViewTextBoxColumn();
        keyColumn = new DataGridViewTextBoxColumn();
        titleLabel = new Label();
        layoutPanel.SuspendLayout();
        ((ISupportInitialize)grid).BeginInit();
        SuspendLayout();
        layoutPanel.ColumnCount = 4;
        layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        layoutPanel.ColumnStyles.Add(new ColumnStyle());
        layoutPanel.ColumnStyles.Add(new ColumnStyle());
        layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        layoutPanel.Controls.Add(addButton, 2, 3);
        layoutPanel.Controls.Add(deleteButton, 2, 4);
        layoutPanel.Controls.Add(grid, 1, 2);
        layoutPanel.Dock = DockStyle.Fill;
        layoutPanel.Location = new Point(0, 21);
        layoutPanel.Name = ObfuscatedStrings.ResolveString(-162131949);
        layoutPanel.RowCount = 6;
        layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 8f));
        layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        layoutPanel.Size = new Size(852, 294);
        layoutPanel.TabIndex = 4;
        layoutPanel.Click += layoutPanel_Click;
        addButton.Location = new Point(724, 231);
        addButton.Name = ObfuscatedStrings.ResolveString(-162123840);
        addButton.Size = new Size(109, 23);
        addButton.TabIndex = 4;
        addButton.Text = ObfuscatedStrings.ResolveString(-162123809);
        addButton.UseVisualStyleBackColor = true;
        addButton.Click += addButton_Click;
        deleteButton.Location = new Point(724, 260);
        deleteButton.Name = ObfuscatedStrings.ResolveString(-162123992);
        deleteButton.Size = new Size(109, 23);
        deleteButton.TabIndex = 6;
        deleteButton.Text = ObfuscatedStrings.ResolveString(-162123993);
        deleteButton.UseVisualStyleBackColor = true;
        deleteButton.Click += deleteButton_Click;
        grid.AllowUserToAddRows = false;
        grid.AllowUserToDeleteRows = false;
        grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        grid.Columns.AddRange(indexColumn, idColumn, nameColumn, keyColumn);
        grid.Dock = DockStyle.Fill;
        grid.EditMode = DataGridViewEditMode.EditOnEnter;
        grid.Location = new Point(18, 23);
        grid.MultiSelect = false;
        grid.Name = ObfuscatedStrings.ResolveString(-162123984);
        layoutPanel.SetRowSpan(grid, 3);
        grid.RowTemplate.Height = 23;
        grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
        grid.Size = new Size(700, 260);
        grid.TabIndex = 7;
        grid.CellEndEdit += grid_CellEndEdit;
        grid.CellEnter += grid_CellEnter;
        grid.EditingControlShowing += grid_EditingControlShowing;
        grid.Sorted += grid_Sorted;
        dataGridViewCellStyle.BackColor = SystemColors.Control;
        indexColumn.DefaultCellStyle = dataGridViewCellStyle;
        indexColumn.FillWeight = 50f;
        indexColumn.HeaderText = ObfuscatedStrings.ResolveString(-162123954);
        indexColumn.MinimumWidth = 20;
        indexColumn.Name = ObfuscatedStrings.ResolveString(-162123941);
        indexColumn.ReadOnly = true;
        indexColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
        indexColumn.Width = 50;
        idColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        idColumn.HeaderText = ObfuscatedStrings.ResolveString(-162131944);
        idColumn.MinimumWidth = 20;
        idColumn.Name = ObfuscatedStrings.ResolveString(-162120696);
        idColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
        idColumn.Width = 60;
        nameColumn.HeaderText = ObfuscatedStrings.ResolveString(-162125656);
        nameColumn.MaxInputLength = 32;
        nameColumn.MinimumWidth = 180;
        nameColumn.Name = ObfuscatedStrings.ResolveString(-162120700);
        nameColumn.Width = 180;
        keyColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        keyColumn.HeaderText = ObfuscatedStrings.ResolveString(-162120626);
        keyColumn.MaxInputLength = 10;
        keyColumn.Name = ObfuscatedStrings.ResolveString(-162120686);
        keyColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
        titleLabel.BackColor = Color.Silver;
        titleLabel.Dock = DockStyle.Top;
        titleLabel.Font = new Font(ObfuscatedStrings.ResolveString(-162131569), 15.75f, FontStyle.Bold, GraphicsUnit.Point, 134);
        titleLabel.Location = new Point(0, 0);
        titleLabel.Name = ObfuscatedStrings.ResolveString(-162131560);
        titleLabel.Size = new Size(852, 21);
        titleLabel.TabIndex = 3;
        titleLabel.Text = ObfuscatedStrings.ResolveString(-162123919);
        titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        AutoScaleDimensions = new SizeF(6f, 12f);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(layoutPanel);
        Controls.Add(titleLabel);
        Name = ObfuscatedStrings.ResolveString(-162120611);
        Size = new Size(852, 315);
        Load += EntryGridControl_Load;
        Validated += EntryGridControl_Validated;
        layoutPanel.ResumeLayout(false);
        ((ISupportInitialize)grid).EndInit();
        ResumeLayout(false);
    }
}
