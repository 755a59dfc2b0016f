/*
 * Lets the user choose which signals belong to one page. The project's signal table is split into
 * an available list and a selected list, Add and Remove move items between them, and SavePage
 * writes the selected IDs back to the page when the panel is validated. Setting Page, or loading
 * the control, fills both lists through ShowPage and LoadItems. The selected list keeps
 * OptionItem.Empty() at index 0, matched by SignalItem.EmptyId() as the page's first saved ID, and
 * sorting skips that slot. A priority value is shown and saved only when the project defaults
 * enable it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX.Windows.Forms;
using BFDX.PO.UIText;

public sealed class PageSelectorPanel : UserControl
{
    private ControlFactory controlFactory;

    private DefaultFlags defaultFlags;

    private Entry page;

    /// <summary>
    /// Both lists are bound to the list boxes as their DataSource, so after any change in code
    /// RefreshLists must run before the boxes show it.
    /// </summary>
    private List<OptionItem> availableItems;

    private List<OptionItem> selectedItems;

    private IContainer components;

    private Label titleLabel;

    private ExNumericUpDown priorityUpDown;

    private Label priorityLabel;

    private ListBox selectedListBox;

    private TableLayoutPanel layoutPanel;

    private Label availableHeaderLabel;

    private Label selectedHeaderLabel;

    private Button addButton;

    private Button removeButton;

    private ListBox availableListBox;

    internal PageSelectorPanel(ref ControlFactory factory)
    {
        this.availableItems = new List<OptionItem>();
        this.selectedItems = new List<OptionItem>();
        this.controlFactory = factory;
        this.defaultFlags = this.controlFactory.Project().Defaults();
        this.InitializeComponent();
    }

    internal Entry Page()
    {
        return this.page;
    }

    /// <summary>
    /// Before the handle exists ShowPage does nothing, and OnPanelLoad shows the page once the
    /// control loads.
    /// </summary>
    internal void Page(Entry value)
    {
        this.page = value;
        this.ShowPage();
    }

    private void OnPanelLoad(object sender, EventArgs e)
    {
        this.ApplyTexts();
        if (this.page != null)
        {
            this.ShowPage();
        }
    }

    /// <summary>
    /// Edits stay only in the two lists until this handler copies them into the page.
    /// </summary>
    private void OnPanelValidated(object sender, EventArgs e)
    {
        this.SavePage();
    }

    private void ApplyTexts()
    {
        // Marshals the call onto the UI thread before any control is touched.
        if (this.InvokeRequired)
        {
            MethodInvoker invoker = new MethodInvoker(this.ApplyTexts);
            this.Invoke(invoker);
            return;
        }
        if (this.IsHandleCreated)
        {
            this.layoutPanel.SuspendLayout();
            this.SuspendLayout();
            this.availableHeaderLabel.Text = Localizer.GetTextByCode(4098);
            this.selectedHeaderLabel.Text = Localizer.GetTextByCode(4099);
            this.addButton.Text = Localizer.GetTextByCode(4100);
            this.removeButton.Text = Localizer.GetTextByCode(4101);
            this.selectedListBox.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
            this.selectedListBox.ValueMember = ObfuscatedStrings.ResolveString(-162131944);
            this.availableListBox.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
            this.availableListBox.ValueMember = ObfuscatedStrings.ResolveString(-162131944);
            // Without priority support in the defaults, the spinner and its label are hidden and
            // disabled, and ShowPage and SavePage skip the value.
            bool hasPriority = this.defaultFlags.HasPriority();
            ((Control)this.priorityUpDown).Enabled = hasPriority;
            this.priorityLabel.Visible = ((Control)this.priorityUpDown).Visible = hasPriority;
            if (this.defaultFlags.HasPriority())
            {
                this.priorityLabel.Text = Localizer.GetTextByCode(4102);
            }
            this.layoutPanel.ResumeLayout(false);
            this.layoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    private void ShowPage()
    {
        if (this.InvokeRequired)
        {
            MethodInvoker invoker = new MethodInvoker(this.ShowPage);
            this.Invoke(invoker);
            return;
        }
        if (this.IsHandleCreated)
        {
            this.titleLabel.Text = this.page.Name;
            this.LoadItems();
            if (this.defaultFlags.HasPriority())
            {
                ((NumericUpDown)this.priorityUpDown).Value = (decimal)this.page.Priority();
            }
        }
    }

    private void LoadItems()
    {
        // Rebuilds the available list from the whole table each time, then moves the page's
        // signals out of it, so no item sits in both lists.
        this.availableItems = this.controlFactory.Project().GetSignalTable().ToOptionItems();
        this.selectedItems.Clear();
        this.selectedItems.Add(OptionItem.Empty());
        for (int i = 0; i < this.page.IdCount(); i++)
        {
            if (this.page[i] != SignalItem.EmptyId())
            {
                SignalItem signal = this.controlFactory.Project().GetSignalTable().Find(this.page[i]);
                if (signal != null)
                {
                    OptionItem item = new OptionItem(signal.GetId(), signal.GetName());
                    // item is a new instance, so Contains and Remove match through
                    // OptionItem.Equals; IDs missing from the table, or repeated ones already
                    // moved, are dropped here and vanish from the page at the next save.
                    if (this.availableItems.Contains(item))
                    {
                        this.selectedItems.Add(item);
                        this.availableItems.Remove(item);
                    }
                }
            }
        }
        this.selectedListBox.DataSource = this.selectedItems;
        this.availableListBox.DataSource = this.availableItems;
        this.RefreshLists();
    }

    private void SavePage()
    {
        if (this.page != null)
        {
            // Rebuilds the ID list from scratch, with the empty ID first and then each selected
            // signal in list order; selected [Empty, A, B] saves as [EmptyId, A.ID, B.ID].
            this.page.ClearIds();
            this.page.AddId(SignalItem.EmptyId());
            foreach (OptionItem item in this.selectedItems)
            {
                if (item.ID == SignalItem.EmptyId())
                {
                    continue;
                }
                this.page.AddId(item.ID);
            }
            if (this.defaultFlags.HasPriority())
            {
                this.page.SetPriority((int)((NumericUpDown)this.priorityUpDown).Value);
            }
        }
    }

    private void AddButton_Click(object sender, EventArgs e)
    {
        // The count includes the placeholder: with MaxCount 16, adds go through until 15 real
        // signals are chosen, and the next attempt shows the warning.
        if (this.selectedItems.Count < this.page.Group().MaxCount())
        {
            OptionItem item = this.availableListBox.SelectedItem as OptionItem;
            if (item == null)
            {
                return;
            }
            this.availableItems.Remove(item);
            this.selectedItems.Add(item);
            this.availableItems.Sort();
            // Sorting starts at index 1 so the placeholder stays first.
            this.selectedItems.Sort(1, this.selectedItems.Count - 1, null);
            this.RefreshLists();
            return;
        }
        Dialogs.ShowWarning(this.ParentForm, Localizer.GetTextByCode(5647));
    }

    private void RemoveButton_Click(object sender, EventArgs e)
    {
        OptionItem item = this.selectedListBox.SelectedItem as OptionItem;
        // The placeholder is never removed, because SavePage and the index choice in RefreshLists
        // expect it first.
        if (item == null || ReferenceEquals(item, OptionItem.Empty()))
        {
            return;
        }
        this.availableItems.Add(item);
        this.selectedItems.Remove(item);
        this.availableItems.Sort();
        this.selectedItems.Sort(1, this.selectedItems.Count - 1, null);
        this.RefreshLists();
    }

    /// <summary>
    /// Plain lists raise no change events, so each CurrencyManager is refreshed by hand. Then the
    /// first available item and the first real selected item are selected, and each button is
    /// enabled only when it has something to act on.
    /// </summary>
    private void RefreshLists()
    {
        ((CurrencyManager)this.availableListBox.BindingContext[this.availableListBox.DataSource]).Refresh();
        ((CurrencyManager)this.selectedListBox.BindingContext[this.selectedListBox.DataSource]).Refresh();
        if (this.availableListBox.Items.Count > 0)
        {
            this.availableListBox.SelectedIndex = 0;
            this.addButton.Enabled = true;
        }
        else
        {
            this.addButton.Enabled = false;
        }
        if (this.selectedListBox.Items.Count > 1)
        {
            if (ReferenceEquals(this.selectedListBox.Items[0], OptionItem.Empty()))
            {
                this.selectedListBox.SelectedIndex = 1;
            }
            else
            {
                this.selectedListBox.SelectedIndex = 0;
            }
            this.removeButton.Enabled = true;
            return;
        }
        this.selectedListBox.SelectedIndex = 0;
        this.removeButton.Enabled = false;
    }

    private void AvailableListBox_SelectedValueChanged(object sender, EventArgs e)
    {
        ListBox listBox = sender as ListBox;
        if (listBox != null && listBox.SelectedItem != null)
        {
            this.addButton.Enabled = true;
            return;
        }
        this.addButton.Enabled = false;
    }

    private void SelectedListBox_SelectedValueChanged(object sender, EventArgs e)
    {
        ListBox listBox = sender as ListBox;
        if (listBox != null && listBox.SelectedItem != null)
        {
            // The placeholder can be selected but not removed.
            if (ReferenceEquals(listBox.SelectedItem, OptionItem.Empty()))
            {
                this.removeButton.Enabled = false;
                return;
            }
            this.removeButton.Enabled = true;
            return;
        }
        this.removeButton.Enabled = false;
    }

    /// <summary>
    /// Clicking empty table space moves the focus to the table.
    /// </summary>
    private void LayoutPanel_Click(object sender, EventArgs e)
    {
        TableLayoutPanel panel = sender as TableLayoutPanel;
        if (panel != null)
        {
            panel.Select();
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds a silver title bar docked on top and a 5-column, 7-row table: the available list in
    /// column 1, Add and Remove in column 2, the selected list in column 3, and the priority label
    /// and spinner on row 5. The spinner accepts -120 to -80 and starts at -120. The list, button,
    /// click, Load and Validated handlers are also hooked here.
    /// </summary>
    private void InitializeComponent()
    {
        this.titleLabel = new System.Windows.Forms.Label();
        this.priorityLabel = new System.Windows.Forms.Label();
        this.selectedListBox = new System.Windows.Forms.ListBox();
        this.availableListBox = new System.Windows.Forms.ListBox();
        this.removeButton = new System.Windows.Forms.Button();
        this.addButton = new System.Windows.Forms.Button();
        this.selectedHeaderLabel = new System.Windows.Forms.Label();
        this.availableHeaderLabel = new System.Windows.Forms.Label();
        this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.priorityUpDown = new ExNumericUpDown();
        this.layoutPanel.SuspendLayout();
        ((ISupportInitialize)this.priorityUpDown).BeginInit();
        this.SuspendLayout();
        this.titleLabel.BackColor = Color.Silver;
        this.titleLabel.Dock = DockStyle.Top;
        this.titleLabel.Font = new System.Drawing.Font(ObfuscatedStrings.ResolveString(-162131569), 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
        this.titleLabel.Location = new Point(0, 0);
        this.titleLabel.Name = ObfuscatedStrings.ResolveString(-162131560);
        this.titleLabel.Size = new System.Drawing.Size(497, 21);
        this.titleLabel.TabIndex = 0;
        this.titleLabel.Text = ObfuscatedStrings.ResolveString(-162114757);
        this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.priorityLabel.Anchor = AnchorStyles.Right;
        this.priorityLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.priorityLabel, 2);
        this.priorityLabel.Location = new Point(203, 308);
        this.priorityLabel.Name = ObfuscatedStrings.ResolveString(-162114808);
        this.priorityLabel.Size = new System.Drawing.Size(83, 12);
        this.priorityLabel.TabIndex = 11;
        this.priorityLabel.Text = ObfuscatedStrings.ResolveString(-162114810);
        this.selectedListBox.Dock = DockStyle.Fill;
        this.selectedListBox.FormattingEnabled = true;
        this.selectedListBox.ItemHeight = 12;
        this.selectedListBox.Location = new Point(292, 42);
        this.selectedListBox.MinimumSize = new System.Drawing.Size(100, 100);
        this.selectedListBox.Name = ObfuscatedStrings.ResolveString(-162114715);
        this.layoutPanel.SetRowSpan(this.selectedListBox, 3);
        this.selectedListBox.Size = new System.Drawing.Size(182, 256);
        this.selectedListBox.TabIndex = 3;
        this.selectedListBox.SelectedValueChanged += new System.EventHandler(this.SelectedListBox_SelectedValueChanged);
        this.availableListBox.Dock = DockStyle.Fill;
        this.availableListBox.FormattingEnabled = true;
        this.availableListBox.ItemHeight = 12;
        this.availableListBox.Location = new Point(23, 42);
        this.availableListBox.Name = ObfuscatedStrings.ResolveString(-162114739);
        this.layoutPanel.SetRowSpan(this.availableListBox, 3);
        this.availableListBox.Size = new System.Drawing.Size(182, 256);
        this.availableListBox.TabIndex = 0;
        this.availableListBox.SelectedValueChanged += new System.EventHandler(this.AvailableListBox_SelectedValueChanged);
        this.removeButton.Anchor = AnchorStyles.None;
        this.removeButton.AutoSize = true;
        this.removeButton.Location = new Point(211, 71);
        this.removeButton.Name = ObfuscatedStrings.ResolveString(-162114729);
        this.removeButton.Size = new System.Drawing.Size(75, 23);
        this.removeButton.TabIndex = 2;
        this.removeButton.Text = ObfuscatedStrings.ResolveString(-162112345);
        this.removeButton.UseVisualStyleBackColor = true;
        this.removeButton.Click += new System.EventHandler(this.RemoveButton_Click);
        this.addButton.Anchor = AnchorStyles.None;
        this.addButton.AutoSize = true;
        this.addButton.Location = new Point(211, 42);
        this.addButton.Name = ObfuscatedStrings.ResolveString(-162123840);
        this.addButton.Size = new System.Drawing.Size(75, 23);
        this.addButton.TabIndex = 1;
        this.addButton.Text = ObfuscatedStrings.ResolveString(-162112370);
        this.addButton.UseVisualStyleBackColor = true;
        this.addButton.Click += new System.EventHandler(this.AddButton_Click);
        this.selectedHeaderLabel.AutoSize = true;
        this.selectedHeaderLabel.BackColor = Color.Silver;
        this.selectedHeaderLabel.Dock = DockStyle.Fill;
        this.selectedHeaderLabel.Font = new System.Drawing.Font(ObfuscatedStrings.ResolveString(-162131569), 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
        this.selectedHeaderLabel.Location = new Point(292, 20);
        this.selectedHeaderLabel.Name = ObfuscatedStrings.ResolveString(-162112279);
        this.selectedHeaderLabel.Size = new System.Drawing.Size(182, 19);
        this.selectedHeaderLabel.TabIndex = 1;
        this.selectedHeaderLabel.Text = ObfuscatedStrings.ResolveString(-162112271);
        this.selectedHeaderLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.availableHeaderLabel.AutoSize = true;
        this.availableHeaderLabel.BackColor = Color.Silver;
        this.availableHeaderLabel.Dock = DockStyle.Fill;
        this.availableHeaderLabel.Font = new System.Drawing.Font(ObfuscatedStrings.ResolveString(-162131569), 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
        this.availableHeaderLabel.Location = new Point(23, 20);
        this.availableHeaderLabel.Name = ObfuscatedStrings.ResolveString(-162112306);
        this.availableHeaderLabel.Size = new System.Drawing.Size(182, 19);
        this.availableHeaderLabel.TabIndex = 0;
        this.availableHeaderLabel.Text = ObfuscatedStrings.ResolveString(-162112472);
        this.availableHeaderLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.layoutPanel.AutoScroll = true;
        this.layoutPanel.AutoSize = true;
        this.layoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.layoutPanel.ColumnCount = 5;
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
        this.layoutPanel.Controls.Add(this.availableHeaderLabel, 1, 1);
        this.layoutPanel.Controls.Add(this.selectedHeaderLabel, 3, 1);
        this.layoutPanel.Controls.Add(this.availableListBox, 1, 2);
        this.layoutPanel.Controls.Add(this.selectedListBox, 3, 2);
        this.layoutPanel.Controls.Add(this.priorityLabel, 1, 5);
        this.layoutPanel.Controls.Add(this.priorityUpDown, 3, 5);
        this.layoutPanel.Controls.Add(this.addButton, 2, 2);
        this.layoutPanel.Controls.Add(this.removeButton, 2, 3);
        this.layoutPanel.Dock = DockStyle.Fill;
        this.layoutPanel.Location = new Point(0, 21);
        this.layoutPanel.Name = ObfuscatedStrings.ResolveString(-162131949);
        this.layoutPanel.RowCount = 7;
        this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.layoutPanel.Size = new System.Drawing.Size(497, 348);
        this.layoutPanel.TabIndex = 0;
        this.layoutPanel.Click += new System.EventHandler(this.LayoutPanel_Click);
        this.priorityUpDown.Arithmetic = true;
        ((Control)this.priorityUpDown).Location = new Point(292, 304);
        ((NumericUpDown)this.priorityUpDown).Maximum = new decimal(new int[] { 80, 0, 0, int.MinValue });
        this.priorityUpDown.MaximumText = null;
        ((NumericUpDown)this.priorityUpDown).Minimum = new decimal(new int[] { 120, 0, 0, int.MinValue });
        this.priorityUpDown.MinimumText = null;
        ((Control)this.priorityUpDown).Name = ObfuscatedStrings.ResolveString(-162112455);
        ((Control)this.priorityUpDown).Size = new System.Drawing.Size(60, 21);
        ((Control)this.priorityUpDown).TabIndex = 9;
        ((NumericUpDown)this.priorityUpDown).Value = new decimal(new int[] { 120, 0, 0, int.MinValue });
        this.AutoScaleDimensions = new SizeF(6f, 12f);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoSize = true;
        this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.Controls.Add(this.layoutPanel);
        this.Controls.Add(this.titleLabel);
        this.DoubleBuffered = true;
        this.Name = ObfuscatedStrings.ResolveString(-162112457);
        this.Size = new System.Drawing.Size(497, 369);
        this.Load += new System.EventHandler(this.OnPanelLoad);
        this.Validated += new System.EventHandler(this.OnPanelValidated);
        this.layoutPanel.ResumeLayout(false);
        this.layoutPanel.PerformLayout();
        ((ISupportInitialize)this.priorityUpDown).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
