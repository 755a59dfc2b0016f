using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// User control for editing one ChannelSettings object through a mode combo box, a code text box
/// and sixteen bit check boxes. RefreshFromSettings copies settings into the controls and SaveState
/// writes them back. SetSettings does not refresh the display, so SetActive (which refreshes) is
/// the call that shows newly assigned settings.
/// </summary>
public sealed class ChannelSelectorPanel : UserControl
{
    /// <summary>
    /// The argument is true exactly when the combo box's selected index is 1.
    /// </summary>
    public delegate void ModeChangedHandler(bool grouping);

    private bool active;

    /// <summary>
    /// Zero-based slot number. It is shown to the user as slot + 1, and slot 0 gets a single-item
    /// mode list.
    /// </summary>
    private int slot;

    private ChannelSettings settings;

    /// <summary>
    /// Set while RefreshFromSettings fills the controls, so the combo box handler does not raise
    /// modeChanged for changes made by code.
    /// </summary>
    private bool updating;

    /// <summary>
    /// Filled through a ref argument by TextFormatter.ggd in ApplyCode. The first enabledBitCount
    /// check boxes stay editable and the rest are locked.
    /// </summary>
    private int enabledBitCount;

    /// <summary>
    /// Changed only through the compare-exchange loops below, so concurrent add and remove calls do
    /// not lose handlers.
    /// </summary>
    private ModeChangedHandler modeChanged;

    private IContainer components;

    private TableLayoutPanel mainLayout;

    private Label modeLabel;

    private Label codeLabel;

    private Label hintLabel;

    private Label bitsLabel;

    private ComboBox modeComboBox;

    private TextBox codeTextBox;

    private GroupBox groupBox;

    private TableLayoutPanel bitLayout;

    private Label bitLabel1;

    private Label bitLabel2;

    private Label bitLabel3;

    private Label bitLabel4;

    private Label bitLabel5;

    private Label bitLabel6;

    private Label bitLabel7;

    private Label bitLabel8;

    private CheckBox bitCheckBox1;

    private CheckBox bitCheckBox2;

    private CheckBox bitCheckBox3;

    private CheckBox bitCheckBox4;

    private CheckBox bitCheckBox5;

    private CheckBox bitCheckBox6;

    private CheckBox bitCheckBox7;

    private CheckBox bitCheckBox8;

    private Label bitLabel9;

    private Label bitLabel10;

    private Label bitLabel11;

    private Label bitLabel12;

    private Label bitLabel13;

    private Label bitLabel14;

    private Label bitLabel15;

    private Label bitLabel16;

    private CheckBox bitCheckBox9;

    private CheckBox bitCheckBox10;

    private CheckBox bitCheckBox11;

    private CheckBox bitCheckBox12;

    private CheckBox bitCheckBox13;

    private CheckBox bitCheckBox14;

    private CheckBox bitCheckBox15;

    private CheckBox bitCheckBox16;

    public ChannelSelectorPanel()
    {
        InitializeComponent();
    }

    public bool IsActive()
    {
        return active;
    }

    /// <summary>
    /// Stores the flag and then reloads every control, so SetSettings and SetSlot should come
    /// before this call.
    /// </summary>
    public void SetActive(bool parentVisible)
    {
        active = parentVisible;
        RefreshFromSettings();
    }

    public ChannelSettings GetSettings()
    {
        return settings;
    }

    public void SetSettings(ChannelSettings value)
    {
        settings = value;
    }

    public int GetSlot()
    {
        return slot;
    }

    /// <summary>
    /// Rebuilding the mode list clears the combo box selection, which stays empty until
    /// RefreshFromSettings runs again.
    /// </summary>
    public void SetSlot(int num)
    {
        slot = num;
        UpdateSlotDisplay();
    }

    /// <summary>
    /// If another thread replaced the delegate between the read and the exchange, CompareExchange
    /// returns a different value and the loop recombines from that newer value.
    /// </summary>
    public void AddModeChangedHandler(ModeChangedHandler value)
    {
        ModeChangedHandler current = this.modeChanged;
        ModeChangedHandler previous;
        do
        {
            previous = current;
            ModeChangedHandler combined = (ModeChangedHandler)Delegate.Combine(previous, value);
            current = Interlocked.CompareExchange(ref this.modeChanged, combined, previous);
        }
        while (current != previous);
    }

    public void RemoveModeChangedHandler(ModeChangedHandler value)
    {
        ModeChangedHandler current = this.modeChanged;
        ModeChangedHandler previous;
        do
        {
            previous = current;
            ModeChangedHandler removed = (ModeChangedHandler)Delegate.Remove(previous, value);
            current = Interlocked.CompareExchange(ref this.modeChanged, removed, previous);
        }
        while (current != previous);
    }

    private void ChannelSelectorPanel_Load(object sender, EventArgs e)
    {
        ApplyTexts();
    }

    /// <summary>
    /// Marshals itself onto the UI thread. Before the handle exists it does nothing, which is why
    /// it is called from Load.
    /// </summary>
    private void ApplyTexts()
    {
        if (InvokeRequired)
        {
            MethodInvoker method = ApplyTexts;
            Invoke(method);
        }
        else if (IsHandleCreated)
        {
            mainLayout.SuspendLayout();
            SuspendLayout();
            modeLabel.Text = Localizer.GetTextByCode(6467);
            codeLabel.Text = Localizer.GetTextByCode(6471);
            hintLabel.Text = Localizer.GetTextByCode(6475);
            bitsLabel.Text = Localizer.GetTextByCode(6476);
            mainLayout.ResumeLayout(false);
            mainLayout.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }

    private void UpdateSlotDisplay()
    {
        if (InvokeRequired)
        {
            MethodInvoker method = UpdateSlotDisplay;
            Invoke(method);
        }
        else if (IsHandleCreated)
        {
            // Shows the one-based slot number, so slot 0 is shown as 1.
            groupBox.Text = string.Format(ObfuscatedStrings.ResolveString(-162124627), Localizer.GetTextByCode(6449), slot + 1);
            modeComboBox.Items.Clear();
            // Slot 0 lists only the item with text 6468, at index 0. Other slots list item 1824 at
            // index 0 and item 6468 at index 1.
            if (slot == 0)
            {
                modeComboBox.Items.AddRange(new object[1]
                {
                    Localizer.GetTextByCode(6468)
                });
            }
            else
            {
                modeComboBox.Items.AddRange(new object[2]
                {
                    Localizer.GetTextByCode(1824),
                    Localizer.GetTextByCode(6468)
                });
            }
        }
    }

    private void RefreshFromSettings()
    {
        if (InvokeRequired)
        {
            MethodInvoker method = RefreshFromSettings;
            Invoke(method);
        }
        else
        {
            // Without a handle the settings are not shown; a later call after handle creation is
            // needed.
            if (!IsHandleCreated)
            {
                return;
            }
            updating = true;
            if (active)
            {
                groupBox.Enabled = true;
                if (settings != null)
                {
                    if (slot == 0)
                    {
                        modeComboBox.SelectedIndex = 0;
                    }
                    else
                    {
                        // The stored value is used directly as the index, so it must be 0 or 1
                        // here, or ComboBox throws ArgumentOutOfRangeException.
                        modeComboBox.SelectedIndex = settings.ggc();
                    }
                }
            }
            else
            {
                groupBox.Enabled = false;
                // An inactive panel is disabled and reset to the first item.
                modeComboBox.SelectedIndex = 0;
            }
            for (int i = 0; i < 16; i++)
            {
                string name = string.Format(ObfuscatedStrings.ResolveString(-162124616), i + 1);
                // Looks up the control whose name is built from the one-based index and keeps it
                // only if it is a CheckBox. The missing controls are skipped.
                CheckBox checkBox = ArrayHelper.GetFirstElement<Control>(mainLayout.Controls.Find(name, true)) as CheckBox;
                // Box i+1 mirrors bit i of the mask; for example, i = 3 gives mask 8, so box 4 is
                // checked when bit 3 is set.
                int num = 1 << i;
                if (checkBox != null && settings != null)
                {
                    checkBox.Checked = (settings.hps() & num) == num;
                }
            }
            if (settings != null)
            {
                // Runs after the check-box loop because ApplyCode clears every box beyond
                // enabledBitCount, which overrides bits loaded from hps.
                ApplyCode(settings.hpt());
            }
            updating = false;
        }
    }

    public void SaveState()
    {
        if (settings != null)
        {
            if (slot == 0)
            {
                // Slot 0 always stores 1, the index the item 6468 has in the two-item list of
                // other slots, although its own combo shows index 0.
                settings.ggc(1);
            }
            else
            {
                settings.ggc(modeComboBox.SelectedIndex);
            }
            settings.ggc(codeTextBox.Text);
            int num = 0;
            // Packs the boxes into a mask, with box k setting bit k-1; for example, boxes 1 and 3
            // give 5. Box 16 sets bit 15, which makes the short value negative.
            for (int i = 0; i < 16; i++)
            {
                string name = string.Format(ObfuscatedStrings.ResolveString(-162124616), i + 1);
                CheckBox checkBox = ArrayHelper.GetFirstElement<Control>(mainLayout.Controls.Find(name, true)) as CheckBox;
                if (checkBox != null && checkBox.Checked)
                {
                    num |= 1 << i;
                }
            }
            settings.ggc((short)num);
        }
    }

    private void codeTextBox_Validated(object sender, EventArgs e)
    {
        ApplyCode(codeTextBox.Text);
    }

    /// <summary>
    /// The formatter returns the text to display and updates enabledBitCount, then the check boxes
    /// are relocked to match.
    /// </summary>
    private void ApplyCode(string gtin)
    {
        codeTextBox.Text = TextFormatter.ggd(gtin, ref enabledBitCount);
        UpdateBitCheckBoxes();
    }

    /// <summary>
    /// For example, with enabledBitCount 5, boxes 1 to 5 keep AutoCheck, and boxes 6 to 16 are
    /// unchecked with AutoCheck turned off so clicks no longer toggle them. A count of 16 or more
    /// locks none of them.
    /// </summary>
    private void UpdateBitCheckBoxes()
    {
        int num = 0;
        while (num < enabledBitCount)
        {
            string name = string.Format(ObfuscatedStrings.ResolveString(-162124616), num + 1);
            CheckBox checkBox = ArrayHelper.GetFirstElement<Control>(mainLayout.Controls.Find(name, true)) as CheckBox;
            if (checkBox != null)
            {
                checkBox.AutoCheck = true;
            }
            num++;
        }
        while (num < 16)
        {
            string name2 = string.Format(ObfuscatedStrings.ResolveString(-162124616), num + 1);
            CheckBox checkBox = ArrayHelper.GetFirstElement<Control>(mainLayout.Controls.Find(name2, true)) as CheckBox;
            if (checkBox != null)
            {
                checkBox.Checked = false;
                checkBox.AutoCheck = false;
            }
            num++;
        }
    }

    /// <summary>
    /// Alt combinations, End through Down (End, Home and the arrows), Delete and Backspace always
    /// pass. In a text box the other keys are filtered, and returning true swallows a key before
    /// the text box sees it. KeyCode ignores modifiers, so Ctrl combinations are filtered by their
    /// base key.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        KeyEventArgs keyEventArgs = new KeyEventArgs(keyData);
        if (Control.ModifierKeys == Keys.Alt)
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }
        if (keyEventArgs.KeyCode >= Keys.End && keyEventArgs.KeyCode <= Keys.Down)
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }
        if (keyEventArgs.KeyCode == Keys.Delete || keyEventArgs.KeyCode == Keys.Back)
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }
        if (base.ActiveControl is TextBox)
        {
            TextBox textBox = base.ActiveControl as TextBox;
            if (textBox != null)
            {
                if (Control.ModifierKeys == Keys.Shift)
                {
                    // With Shift alone, only 9, 0, A to F, G and R go on to the base handler.
                    if ((keyEventArgs.KeyCode == Keys.D9 || keyEventArgs.KeyCode == Keys.D0 || (keyEventArgs.KeyCode >= Keys.A && keyEventArgs.KeyCode <= Keys.F) || keyEventArgs.KeyCode == Keys.G || keyEventArgs.KeyCode == Keys.R) && !base.ProcessCmdKey(ref msg, keyData))
                    {
                        return false;
                    }
                    // Any other Shift key is swallowed, and true is also returned when the base
                    // handler consumed the key.
                    return true;
                }
                // Without Shift, only digits, numpad digits, A to F, G and R reach the text box.
                if ((keyEventArgs.KeyCode < Keys.NumPad0 || keyEventArgs.KeyCode > Keys.NumPad9) && (keyEventArgs.KeyCode < Keys.D0 || keyEventArgs.KeyCode > Keys.D9) && (keyEventArgs.KeyCode < Keys.A || keyEventArgs.KeyCode > Keys.F) && keyEventArgs.KeyCode != Keys.G && keyEventArgs.KeyCode != Keys.R)
                {
                    return true;
                }
            }
        }
        return base.ProcessCmdKey(ref msg, keyData);
    }

    /// <summary>
    /// The enable state is updated even during a refresh, so loaded settings still lock or unlock
    /// the editors. A one-item list (slot 0) keeps them enabled at index 0.
    /// </summary>
    private void modeComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (modeComboBox.Items.Count > 1 && modeComboBox.SelectedIndex == 0)
        {
            codeTextBox.Enabled = false;
            bitLayout.Enabled = false;
        }
        else
        {
            codeTextBox.Enabled = true;
            bitLayout.Enabled = true;
        }
        if (updating)
        {
            return;
        }
        if (modeChanged != null)
        {
            modeChanged(modeComboBox.SelectedIndex == 1);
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
    /// Places mainLayout inside groupBox with label rows for mode, code, a hint spanning both
    /// columns, and bits. bitLayout alternates label and check-box rows, with boxes 1 to 8 in row 1
    /// and boxes 9 to 16 in row 3. The code box upper-cases input, holds at most 64 characters and
    /// calls ApplyCode when validated.
    /// </summary>
    private void InitializeComponent()
    {
        this.mainLayout = new System.Windows.Forms.TableLayoutPanel();
        this.bitLayout = new System.Windows.Forms.TableLayoutPanel();
        this.bitLabel1 = new System.Windows.Forms.Label();
        this.bitLabel4 = new System.Windows.Forms.Label();
        this.bitLabel3 = new System.Windows.Forms.Label();
        this.bitLabel5 = new System.Windows.Forms.Label();
        this.bitLabel6 = new System.Windows.Forms.Label();
        this.bitLabel7 = new System.Windows.Forms.Label();
        this.bitLabel8 = new System.Windows.Forms.Label();
        this.bitCheckBox1 = new System.Windows.Forms.CheckBox();
        this.bitCheckBox2 = new System.Windows.Forms.CheckBox();
        this.bitCheckBox3 = new System.Windows.Forms.CheckBox();
        this.bitCheckBox4 = new System.Windows.Forms.CheckBox();
        this.bitCheckBox5 = new System.Windows.Forms.CheckBox();
        this.bitCheckBox6 = new System.Windows.Forms.CheckBox();
        this.bitCheckBox7 = new System.Windows.Forms.CheckBox();
        this.bitCheckBox8 = new System.Windows.Forms.CheckBox();
        this.bitLabel2 = new System.Windows.Forms.Label();
        this.bitLabel9 = new System.Windows.Forms.Label();
        this.bitLabel10 = new System.Windows.Forms.Label();
        this.bitLabel11 = new System.Windows.Forms.Label();
        this.bitLabel12 = new System.Windows.Forms.Label();
        this.bitLabel13 = new System.Windows.Forms.Label();
        this.bitLabel14 = new System.Windows.Forms.Label();
        this.bitLabel15 = new System.Windows.Forms.Label();
        this.bitLabel16 = new System.Windows.Forms.Label();
        this.bitCheckBox9 = new System.Windows.Forms.CheckBox();
        this.bitCheckBox10 = new System.Windows.Forms.CheckBox();
        this.bitCheckBox11 = new System.Windows.Forms.CheckBox();
        this.bitCheckBox12 = new System.Windows.Forms.CheckBox();
        this.bitCheckBox13 = new System.Windows.Forms.CheckBox();
        this.bitCheckBox14 = new System.Windows.Forms.CheckBox();
        this.bitCheckBox15 = new System.Windows.Forms.CheckBox();
        this.bitCheckBox16 = new System.Windows.Forms.CheckBox();
        this.modeLabel = new System.Windows.Forms.Label();
        this.codeLabel = new System.Windows.Forms.Label();
        this.hintLabel = new System.Windows.Forms.Label();
        this.bitsLabel = new System.Windows.Forms.Label();
        this.modeComboBox = new System.Windows.Forms.ComboBox();
        this.codeTextBox = new System.Windows.Forms.TextBox();
        this.groupBox = new System.Windows.Forms.GroupBox();
        this.mainLayout.SuspendLayout();
        this.bitLayout.SuspendLayout();
        this.groupBox.SuspendLayout();
        this.SuspendLayout();
        this.mainLayout.ColumnCount = 2;
        this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
        this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
        this.mainLayout.Controls.Add(this.bitLayout, 1, 3);
        this.mainLayout.Controls.Add(this.modeLabel, 0, 0);
        this.mainLayout.Controls.Add(this.codeLabel, 0, 1);
        this.mainLayout.Controls.Add(this.hintLabel, 0, 2);
        this.mainLayout.Controls.Add(this.bitsLabel, 0, 3);
        this.mainLayout.Controls.Add(this.modeComboBox, 1, 0);
        this.mainLayout.Controls.Add(this.codeTextBox, 1, 1);
        this.mainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mainLayout.Location = new System.Drawing.Point(3, 17);
        this.mainLayout.Name = ObfuscatedStrings.ResolveString(-162124662);
        this.mainLayout.RowCount = 5;
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40f));
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
        this.mainLayout.Size = new System.Drawing.Size(270, 181);
        this.mainLayout.TabIndex = 0;
        this.bitLayout.ColumnCount = 9;
        this.bitLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25f));
        this.bitLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25f));
        this.bitLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25f));
        this.bitLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25f));
        this.bitLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25f));
        this.bitLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25f));
        this.bitLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25f));
        this.bitLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25f));
        this.bitLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
        this.bitLayout.Controls.Add(this.bitLabel1, 0, 0);
        this.bitLayout.Controls.Add(this.bitLabel4, 3, 0);
        this.bitLayout.Controls.Add(this.bitLabel3, 2, 0);
        this.bitLayout.Controls.Add(this.bitLabel5, 4, 0);
        this.bitLayout.Controls.Add(this.bitLabel6, 5, 0);
        this.bitLayout.Controls.Add(this.bitLabel7, 6, 0);
        this.bitLayout.Controls.Add(this.bitLabel8, 7, 0);
        this.bitLayout.Controls.Add(this.bitCheckBox1, 0, 1);
        this.bitLayout.Controls.Add(this.bitCheckBox2, 1, 1);
        this.bitLayout.Controls.Add(this.bitCheckBox3, 2, 1);
        this.bitLayout.Controls.Add(this.bitCheckBox4, 3, 1);
        this.bitLayout.Controls.Add(this.bitCheckBox5, 4, 1);
        this.bitLayout.Controls.Add(this.bitCheckBox6, 5, 1);
        this.bitLayout.Controls.Add(this.bitCheckBox7, 6, 1);
        this.bitLayout.Controls.Add(this.bitCheckBox8, 7, 1);
        this.bitLayout.Controls.Add(this.bitLabel2, 1, 0);
        this.bitLayout.Controls.Add(this.bitLabel9, 0, 2);
        this.bitLayout.Controls.Add(this.bitLabel10, 1, 2);
        this.bitLayout.Controls.Add(this.bitLabel11, 2, 2);
        this.bitLayout.Controls.Add(this.bitLabel12, 3, 2);
        this.bitLayout.Controls.Add(this.bitLabel13, 4, 2);
        this.bitLayout.Controls.Add(this.bitLabel14, 5, 2);
        this.bitLayout.Controls.Add(this.bitLabel15, 6, 2);
        this.bitLayout.Controls.Add(this.bitLabel16, 7, 2);
        this.bitLayout.Controls.Add(this.bitCheckBox9, 0, 3);
        this.bitLayout.Controls.Add(this.bitCheckBox10, 1, 3);
        this.bitLayout.Controls.Add(this.bitCheckBox11, 2, 3);
        this.bitLayout.Controls.Add(this.bitCheckBox12, 3, 3);
        this.bitLayout.Controls.Add(this.bitCheckBox13, 4, 3);
        this.bitLayout.Controls.Add(this.bitCheckBox14, 5, 3);
        this.bitLayout.Controls.Add(this.bitCheckBox15, 6, 3);
        this.bitLayout.Controls.Add(this.bitCheckBox16, 7, 3);
        this.bitLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.bitLayout.Location = new System.Drawing.Point(62, 96);
        this.bitLayout.Name = ObfuscatedStrings.ResolveString(-162124645);
        this.bitLayout.RowCount = 5;
        this.bitLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
        this.bitLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
        this.bitLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
        this.bitLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
        this.bitLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
        this.bitLayout.Size = new System.Drawing.Size(205, 82);
        this.bitLayout.TabIndex = 1;
        this.bitLabel1.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.bitLabel1.AutoSize = true;
        this.bitLabel1.Location = new System.Drawing.Point(7, 4);
        this.bitLabel1.Name = ObfuscatedStrings.ResolveString(-162124573);
        this.bitLabel1.Size = new System.Drawing.Size(11, 12);
        this.bitLabel1.TabIndex = 0;
        this.bitLabel1.Text = ObfuscatedStrings.ResolveString(-162133100);
        this.bitLabel4.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.bitLabel4.AutoSize = true;
        this.bitLabel4.Location = new System.Drawing.Point(82, 4);
        this.bitLabel4.Name = ObfuscatedStrings.ResolveString(-162124557);
        this.bitLabel4.Size = new System.Drawing.Size(11, 12);
        this.bitLabel4.TabIndex = 3;
        this.bitLabel4.Text = ObfuscatedStrings.ResolveString(-162132996);
        this.bitLabel3.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.bitLabel3.AutoSize = true;
        this.bitLabel3.Location = new System.Drawing.Point(57, 4);
        this.bitLabel3.Name = ObfuscatedStrings.ResolveString(-162124605);
        this.bitLabel3.Size = new System.Drawing.Size(11, 12);
        this.bitLabel3.TabIndex = 2;
        this.bitLabel3.Text = ObfuscatedStrings.ResolveString(-162133020);
        this.bitLabel5.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.bitLabel5.AutoSize = true;
        this.bitLabel5.Location = new System.Drawing.Point(107, 4);
        this.bitLabel5.Name = ObfuscatedStrings.ResolveString(-162124589);
        this.bitLabel5.Size = new System.Drawing.Size(11, 12);
        this.bitLabel5.TabIndex = 4;
        this.bitLabel5.Text = ObfuscatedStrings.ResolveString(-162133004);
        this.bitLabel6.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.bitLabel6.AutoSize = true;
        this.bitLabel6.Location = new System.Drawing.Point(132, 4);
        this.bitLabel6.Name = ObfuscatedStrings.ResolveString(-162124765);
        this.bitLabel6.Size = new System.Drawing.Size(11, 12);
        this.bitLabel6.TabIndex = 5;
        this.bitLabel6.Text = ObfuscatedStrings.ResolveString(-162133044);
        this.bitLabel7.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.bitLabel7.AutoSize = true;
        this.bitLabel7.Location = new System.Drawing.Point(157, 4);
        this.bitLabel7.Name = ObfuscatedStrings.ResolveString(-162124749);
        this.bitLabel7.Size = new System.Drawing.Size(11, 12);
        this.bitLabel7.TabIndex = 6;
        this.bitLabel7.Text = ObfuscatedStrings.ResolveString(-162133052);
        this.bitLabel8.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.bitLabel8.AutoSize = true;
        this.bitLabel8.Location = new System.Drawing.Point(182, 4);
        this.bitLabel8.Name = ObfuscatedStrings.ResolveString(-162124797);
        this.bitLabel8.Size = new System.Drawing.Size(11, 12);
        this.bitLabel8.TabIndex = 7;
        this.bitLabel8.Text = ObfuscatedStrings.ResolveString(-162133028);
        this.bitCheckBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.bitCheckBox1.AutoSize = true;
        this.bitCheckBox1.Location = new System.Drawing.Point(5, 23);
        this.bitCheckBox1.Name = ObfuscatedStrings.ResolveString(-162124781);
        this.bitCheckBox1.Size = new System.Drawing.Size(15, 14);
        this.bitCheckBox1.TabIndex = 8;
        this.bitCheckBox1.UseVisualStyleBackColor = true;
        this.bitCheckBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.bitCheckBox2.AutoSize = true;
        this.bitCheckBox2.Location = new System.Drawing.Point(30, 23);
        this.bitCheckBox2.Name = ObfuscatedStrings.ResolveString(-162124701);
        this.bitCheckBox2.Size = new System.Drawing.Size(15, 14);
        this.bitCheckBox2.TabIndex = 8;
        this.bitCheckBox2.UseVisualStyleBackColor = true;
        this.bitCheckBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.bitCheckBox3.AutoSize = true;
        this.bitCheckBox3.Location = new System.Drawing.Point(55, 23);
        this.bitCheckBox3.Name = ObfuscatedStrings.ResolveString(-162124685);
        this.bitCheckBox3.Size = new System.Drawing.Size(15, 14);
        this.bitCheckBox3.TabIndex = 8;
        this.bitCheckBox3.UseVisualStyleBackColor = true;
        this.bitCheckBox4.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.bitCheckBox4.AutoSize = true;
        this.bitCheckBox4.Location = new System.Drawing.Point(80, 23);
        this.bitCheckBox4.Name = ObfuscatedStrings.ResolveString(-162124733);
        this.bitCheckBox4.Size = new System.Drawing.Size(15, 14);
        this.bitCheckBox4.TabIndex = 8;
        this.bitCheckBox4.UseVisualStyleBackColor = true;
        this.bitCheckBox5.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.bitCheckBox5.AutoSize = true;
        this.bitCheckBox5.Location = new System.Drawing.Point(105, 23);
        this.bitCheckBox5.Name = ObfuscatedStrings.ResolveString(-162124717);
        this.bitCheckBox5.Size = new System.Drawing.Size(15, 14);
        this.bitCheckBox5.TabIndex = 8;
        this.bitCheckBox5.UseVisualStyleBackColor = true;
        this.bitCheckBox6.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.bitCheckBox6.AutoSize = true;
        this.bitCheckBox6.Location = new System.Drawing.Point(130, 23);
        this.bitCheckBox6.Name = ObfuscatedStrings.ResolveString(-162124381);
        this.bitCheckBox6.Size = new System.Drawing.Size(15, 14);
        this.bitCheckBox6.TabIndex = 8;
        this.bitCheckBox6.UseVisualStyleBackColor = true;
        this.bitCheckBox7.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.bitCheckBox7.AutoSize = true;
        this.bitCheckBox7.Location = new System.Drawing.Point(155, 23);
        this.bitCheckBox7.Name = ObfuscatedStrings.ResolveString(-162124365);
        this.bitCheckBox7.Size = new System.Drawing.Size(15, 14);
        this.bitCheckBox7.TabIndex = 8;
        this.bitCheckBox7.UseVisualStyleBackColor = true;
        this.bitCheckBox8.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.bitCheckBox8.AutoSize = true;
        this.bitCheckBox8.Location = new System.Drawing.Point(180, 23);
        this.bitCheckBox8.Name = ObfuscatedStrings.ResolveString(-162124413);
        this.bitCheckBox8.Size = new System.Drawing.Size(15, 14);
        this.bitCheckBox8.TabIndex = 8;
        this.bitCheckBox8.UseVisualStyleBackColor = true;
        this.bitLabel2.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.bitLabel2.AutoSize = true;
        this.bitLabel2.Location = new System.Drawing.Point(32, 4);
        this.bitLabel2.Name = ObfuscatedStrings.ResolveString(-162124397);
        this.bitLabel2.Size = new System.Drawing.Size(11, 12);
        this.bitLabel2.TabIndex = 1;
        this.bitLabel2.Text = ObfuscatedStrings.ResolveString(-162133012);
        this.bitLabel9.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.bitLabel9.AutoSize = true;
        this.bitLabel9.Location = new System.Drawing.Point(7, 44);
        this.bitLabel9.Name = ObfuscatedStrings.ResolveString(-162124317);
        this.bitLabel9.Size = new System.Drawing.Size(11, 12);
        this.bitLabel9.TabIndex = 0;
        this.bitLabel9.Text = ObfuscatedStrings.ResolveString(-162133036);
        this.bitLabel10.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.bitLabel10.AutoSize = true;
        this.bitLabel10.Location = new System.Drawing.Point(29, 44);
        this.bitLabel10.Name = ObfuscatedStrings.ResolveString(-162124301);
        this.bitLabel10.Size = new System.Drawing.Size(17, 12);
        this.bitLabel10.TabIndex = 0;
        this.bitLabel10.Text = ObfuscatedStrings.ResolveString(-162124350);
        this.bitLabel11.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.bitLabel11.AutoSize = true;
        this.bitLabel11.Location = new System.Drawing.Point(54, 44);
        this.bitLabel11.Name = ObfuscatedStrings.ResolveString(-162124323);
        this.bitLabel11.Size = new System.Drawing.Size(17, 12);
        this.bitLabel11.TabIndex = 0;
        this.bitLabel11.Text = ObfuscatedStrings.ResolveString(-162124500);
        this.bitLabel12.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.bitLabel12.AutoSize = true;
        this.bitLabel12.Location = new System.Drawing.Point(79, 44);
        this.bitLabel12.Name = ObfuscatedStrings.ResolveString(-162124505);
        this.bitLabel12.Size = new System.Drawing.Size(17, 12);
        this.bitLabel12.TabIndex = 0;
        this.bitLabel12.Text = ObfuscatedStrings.ResolveString(-162124490);
        this.bitLabel13.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.bitLabel13.AutoSize = true;
        this.bitLabel13.Location = new System.Drawing.Point(104, 44);
        this.bitLabel13.Name = ObfuscatedStrings.ResolveString(-162124543);
        this.bitLabel13.Size = new System.Drawing.Size(17, 12);
        this.bitLabel13.TabIndex = 0;
        this.bitLabel13.Text = ObfuscatedStrings.ResolveString(-162124528);
        this.bitLabel14.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.bitLabel14.AutoSize = true;
        this.bitLabel14.Location = new System.Drawing.Point(129, 44);
        this.bitLabel14.Name = ObfuscatedStrings.ResolveString(-162124437);
        this.bitLabel14.Size = new System.Drawing.Size(17, 12);
        this.bitLabel14.TabIndex = 0;
        this.bitLabel14.Text = ObfuscatedStrings.ResolveString(-162124422);
        this.bitLabel15.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.bitLabel15.AutoSize = true;
        this.bitLabel15.Location = new System.Drawing.Point(154, 44);
        this.bitLabel15.Name = ObfuscatedStrings.ResolveString(-162124427);
        this.bitLabel15.Size = new System.Drawing.Size(17, 12);
        this.bitLabel15.TabIndex = 0;
        this.bitLabel15.Text = ObfuscatedStrings.ResolveString(-162124476);
        this.bitLabel16.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.bitLabel16.AutoSize = true;
        this.bitLabel16.Location = new System.Drawing.Point(179, 44);
        this.bitLabel16.Name = ObfuscatedStrings.ResolveString(-162124449);
        this.bitLabel16.Size = new System.Drawing.Size(17, 12);
        this.bitLabel16.TabIndex = 0;
        this.bitLabel16.Text = ObfuscatedStrings.ResolveString(-162124114);
        this.bitCheckBox9.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.bitCheckBox9.AutoSize = true;
        this.bitCheckBox9.Location = new System.Drawing.Point(5, 63);
        this.bitCheckBox9.Name = ObfuscatedStrings.ResolveString(-162124103);
        this.bitCheckBox9.Size = new System.Drawing.Size(15, 14);
        this.bitCheckBox9.TabIndex = 8;
        this.bitCheckBox9.UseVisualStyleBackColor = true;
        this.bitCheckBox10.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.bitCheckBox10.AutoSize = true;
        this.bitCheckBox10.Location = new System.Drawing.Point(30, 63);
        this.bitCheckBox10.Name = ObfuscatedStrings.ResolveString(-162124151);
        this.bitCheckBox10.Size = new System.Drawing.Size(15, 14);
        this.bitCheckBox10.TabIndex = 8;
        this.bitCheckBox10.UseVisualStyleBackColor = true;
        this.bitCheckBox11.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.bitCheckBox11.AutoSize = true;
        this.bitCheckBox11.Location = new System.Drawing.Point(55, 63);
        this.bitCheckBox11.Name = ObfuscatedStrings.ResolveString(-162124136);
        this.bitCheckBox11.Size = new System.Drawing.Size(15, 14);
        this.bitCheckBox11.TabIndex = 8;
        this.bitCheckBox11.UseVisualStyleBackColor = true;
        this.bitCheckBox12.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.bitCheckBox12.AutoSize = true;
        this.bitCheckBox12.Location = new System.Drawing.Point(80, 63);
        this.bitCheckBox12.Name = ObfuscatedStrings.ResolveString(-162124053);
        this.bitCheckBox12.Size = new System.Drawing.Size(15, 14);
        this.bitCheckBox12.TabIndex = 8;
        this.bitCheckBox12.UseVisualStyleBackColor = true;
        this.bitCheckBox13.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.bitCheckBox13.AutoSize = true;
        this.bitCheckBox13.Location = new System.Drawing.Point(105, 63);
        this.bitCheckBox13.Name = ObfuscatedStrings.ResolveString(-162124038);
        this.bitCheckBox13.Size = new System.Drawing.Size(15, 14);
        this.bitCheckBox13.TabIndex = 8;
        this.bitCheckBox13.UseVisualStyleBackColor = true;
        this.bitCheckBox14.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.bitCheckBox14.AutoSize = true;
        this.bitCheckBox14.Location = new System.Drawing.Point(130, 63);
        this.bitCheckBox14.Name = ObfuscatedStrings.ResolveString(-162124083);
        this.bitCheckBox14.Size = new System.Drawing.Size(15, 14);
        this.bitCheckBox14.TabIndex = 8;
        this.bitCheckBox14.UseVisualStyleBackColor = true;
        this.bitCheckBox15.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.bitCheckBox15.AutoSize = true;
        this.bitCheckBox15.Location = new System.Drawing.Point(155, 63);
        this.bitCheckBox15.Name = ObfuscatedStrings.ResolveString(-162124068);
        this.bitCheckBox15.Size = new System.Drawing.Size(15, 14);
        this.bitCheckBox15.TabIndex = 8;
        this.bitCheckBox15.UseVisualStyleBackColor = true;
        this.bitCheckBox16.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.bitCheckBox16.AutoSize = true;
        this.bitCheckBox16.Location = new System.Drawing.Point(180, 63);
        this.bitCheckBox16.Name = ObfuscatedStrings.ResolveString(-162124241);
        this.bitCheckBox16.Size = new System.Drawing.Size(15, 14);
        this.bitCheckBox16.TabIndex = 8;
        this.bitCheckBox16.UseVisualStyleBackColor = true;
        this.modeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.modeLabel.AutoSize = true;
        this.modeLabel.Location = new System.Drawing.Point(3, 7);
        this.modeLabel.Name = ObfuscatedStrings.ResolveString(-162124226);
        this.modeLabel.Size = new System.Drawing.Size(53, 12);
        this.modeLabel.TabIndex = 0;
        this.modeLabel.Text = ObfuscatedStrings.ResolveString(-162124276);
        this.codeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.codeLabel.AutoSize = true;
        this.codeLabel.Location = new System.Drawing.Point(27, 33);
        this.codeLabel.Name = ObfuscatedStrings.ResolveString(-162124259);
        this.codeLabel.Size = new System.Drawing.Size(29, 12);
        this.codeLabel.TabIndex = 1;
        this.codeLabel.Text = ObfuscatedStrings.ResolveString(-162124184);
        this.hintLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.mainLayout.SetColumnSpan(this.hintLabel, 2);
        this.hintLabel.Location = new System.Drawing.Point(27, 56);
        this.hintLabel.Name = ObfuscatedStrings.ResolveString(-162124187);
        this.hintLabel.Size = new System.Drawing.Size(216, 33);
        this.hintLabel.TabIndex = 2;
        this.hintLabel.Text = ObfuscatedStrings.ResolveString(-162124176);
        this.bitsLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.bitsLabel.AutoSize = true;
        this.bitsLabel.Location = new System.Drawing.Point(15, 131);
        this.bitsLabel.Name = ObfuscatedStrings.ResolveString(-162124209);
        this.bitsLabel.Size = new System.Drawing.Size(41, 12);
        this.bitsLabel.TabIndex = 3;
        this.bitsLabel.Text = ObfuscatedStrings.ResolveString(-162124196);
        this.modeComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
        this.modeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.modeComboBox.FormattingEnabled = true;
        this.modeComboBox.Location = new System.Drawing.Point(62, 3);
        this.modeComboBox.Name = ObfuscatedStrings.ResolveString(-162123861);
        this.modeComboBox.Size = new System.Drawing.Size(205, 20);
        this.modeComboBox.TabIndex = 4;
        this.modeComboBox.SelectedIndexChanged += new System.EventHandler(this.modeComboBox_SelectedIndexChanged);
        this.codeTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.codeTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
        this.codeTextBox.Location = new System.Drawing.Point(62, 29);
        this.codeTextBox.MaxLength = 64;
        this.codeTextBox.Name = ObfuscatedStrings.ResolveString(-162123847);
        this.codeTextBox.Size = new System.Drawing.Size(205, 21);
        this.codeTextBox.TabIndex = 5;
        this.codeTextBox.Validated += new System.EventHandler(this.codeTextBox_Validated);
        this.groupBox.Controls.Add(this.mainLayout);
        this.groupBox.Dock = System.Windows.Forms.DockStyle.Fill;
        this.groupBox.Location = new System.Drawing.Point(0, 0);
        this.groupBox.Name = ObfuscatedStrings.ResolveString(-162123852);
        this.groupBox.Size = new System.Drawing.Size(276, 201);
        this.groupBox.TabIndex = 1;
        this.groupBox.TabStop = false;
        this.groupBox.Text = ObfuscatedStrings.ResolveString(-162123890);
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.Controls.Add(this.groupBox);
        base.Name = ObfuscatedStrings.ResolveString(-162123874);
        base.Size = new System.Drawing.Size(276, 201);
        base.Load += new System.EventHandler(this.ChannelSelectorPanel_Load);
        this.mainLayout.ResumeLayout(false);
        this.mainLayout.PerformLayout();
        this.bitLayout.ResumeLayout(false);
        this.bitLayout.PerformLayout();
        this.groupBox.ResumeLayout(false);
        base.ResumeLayout(false);
    }
}
