/// <summary>
/// Edits a Record: two drop-down lists and two check boxes edit values on the record's owner, and a
/// text code plus a 16-bit mask, shown as sixteen check boxes, edit the record itself. Each group
/// is shown, loaded and saved only while its own switch in features is on. The Load event runs
/// Print, which sets captions, visibility and the list sources. SetConfig runs PutorDefine to copy
/// record values into the controls, and the Validated event runs Put to copy them back. Both Print
/// and PutorDefine do nothing until the window handle exists, and Load does not call PutorDefine,
/// so a record set before the handle exists is not shown until SetConfig is called again.
/// </summary>
public sealed class ConfigEditorPanel : System.Windows.Forms.UserControl {
    private ControlFactory factory;
    private Record config;
    /// <summary>
    /// Switches are fetched once, in the constructor. Print, PutorDefine and Put test the same
    /// switch for each group, so a hidden control is never loaded or saved.
    /// </summary>
    private FeatureFlags2 features;
    /// <summary>
    /// Written by the formatter in ApplyCode. Bit boxes 1 to this count stay clickable, and the
    /// rest are cleared and locked.
    /// </summary>
    private int enabledBitCount;
    /// <summary>
    /// True only while Print rebinds the minimum list, so the selection handler ignores the change
    /// event that the binding raises.
    /// </summary>
    private bool isLoading;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TableLayoutPanel mainLayout;
    private System.Windows.Forms.Label minimumLabel;
    private System.Windows.Forms.Label maximumLabel;
    private System.Windows.Forms.ComboBox minimumComboBox;
    private System.Windows.Forms.ComboBox maximumComboBox;
    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.CheckBox modeCheckBox;
    private System.Windows.Forms.CheckBox flagsCheckBox;
    private System.Windows.Forms.Label codeLabel;
    private System.Windows.Forms.TextBox codeTextBox;
    private System.Windows.Forms.Label hintLabel;
    private System.Windows.Forms.Label bitsLabel;
    private System.Windows.Forms.TableLayoutPanel bitsLayout;
    private System.Windows.Forms.Label bitLabel1;
    private System.Windows.Forms.Label bitLabel4;
    private System.Windows.Forms.Label bitLabel3;
    private System.Windows.Forms.Label bitLabel5;
    private System.Windows.Forms.Label bitLabel6;
    private System.Windows.Forms.Label bitLabel7;
    private System.Windows.Forms.Label bitLabel8;
    private System.Windows.Forms.CheckBox bitCheckBox1;
    private System.Windows.Forms.CheckBox bitCheckBox2;
    private System.Windows.Forms.CheckBox bitCheckBox3;
    private System.Windows.Forms.CheckBox bitCheckBox4;
    private System.Windows.Forms.CheckBox bitCheckBox5;
    private System.Windows.Forms.CheckBox bitCheckBox6;
    private System.Windows.Forms.CheckBox bitCheckBox7;
    private System.Windows.Forms.CheckBox bitCheckBox8;
    private System.Windows.Forms.Label bitLabel2;
    private System.Windows.Forms.Label bitLabel9;
    private System.Windows.Forms.Label bitLabel10;
    private System.Windows.Forms.Label bitLabel11;
    private System.Windows.Forms.Label bitLabel12;
    private System.Windows.Forms.Label bitLabel13;
    private System.Windows.Forms.Label bitLabel14;
    private System.Windows.Forms.Label bitLabel15;
    private System.Windows.Forms.Label bitLabel16;
    private System.Windows.Forms.CheckBox bitCheckBox9;
    private System.Windows.Forms.CheckBox bitCheckBox10;
    private System.Windows.Forms.CheckBox bitCheckBox11;
    private System.Windows.Forms.CheckBox bitCheckBox12;
    private System.Windows.Forms.CheckBox bitCheckBox13;
    private System.Windows.Forms.CheckBox bitCheckBox14;
    private System.Windows.Forms.CheckBox bitCheckBox15;
    private System.Windows.Forms.CheckBox bitCheckBox16;
    /// <summary>
    /// The switches are fetched before InitializeComponent runs.
    /// </summary>
    internal ConfigEditorPanel(ref ControlFactory factory) {
        this.factory = factory;
        features = factory.GetComponentFactory().ProvideFeatureSwitches();
        InitializeComponent();
    }
    public Record GetConfig() {
        return config;
    }
    /// <summary>
    /// The new record is shown at once. A null record leaves the controls as they are.
    /// </summary>
    public void SetConfig(Record value) {
        config = value;
        PutorDefine();
    }
    private void CDefineSoc_Load(object sender, System.EventArgs e) {
        Print();
    }
    /// <summary>
    /// Saves the control values back to the record once the panel has passed validation.
    /// </summary>
    private void CDefineSoc_Validated(object sender, System.EventArgs e) {
        Put();
    }
    private void SetFocus(object sender, System.EventArgs e) {
        System.Windows.Forms.TableLayoutPanel panel = sender as System.Windows.Forms.TableLayoutPanel;
        if (panel != null) {
            panel.Select();
        }
    }
    /// <summary>
    /// Invoke marshals the call to the UI thread and waits for it to finish. Layout is suspended so
    /// that all the visibility changes cause a single relayout.
    /// </summary>
    private void Print() {
        if (this.InvokeRequired) {
            System.Windows.Forms.MethodInvoker invoker = new System.Windows.Forms.MethodInvoker(Print);
            this.Invoke(invoker);
            return;
        }
        if (this.IsHandleCreated) {
            mainLayout.SuspendLayout();
            this.SuspendLayout();
            isLoading = true;
            minimumLabel.Visible = minimumComboBox.Visible = features.IsFeatureThree();
            minimumLabel.Text = Localizer.GetTextByCode(6457);
            // Only the minimum list gets its data source here. The maximum list gets its members
            // here, but PutorDefine binds its data source for each record.
            minimumComboBox.DataSource = OptionSet.GetKeyedLabels();
            minimumComboBox.ValueMember = ObfuscatedStrings.ResolveString(-162128559);
            minimumComboBox.DisplayMember = ObfuscatedStrings.ResolveString(-162128213);
            maximumLabel.Visible = maximumComboBox.Visible = features.IsFeatureFour();
            maximumLabel.Text = Localizer.GetTextByCode(6464);
            maximumComboBox.ValueMember = ObfuscatedStrings.ResolveString(-162128559);
            maximumComboBox.DisplayMember = ObfuscatedStrings.ResolveString(-162128213);
            modeCheckBox.Visible = features.IsFeatureFive();
            modeCheckBox.Text = Localizer.GetTextByCode(6465);
            flagsCheckBox.Visible = features.IsFeatureSix();
            flagsCheckBox.Text = Localizer.GetTextByCode(6466);
            hintLabel.Text = Localizer.GetTextByCode(6477);
            codeLabel.Text = Localizer.GetTextByCode(6449);
            bitsLabel.Text = Localizer.GetTextByCode(6476);
            isLoading = false;
            mainLayout.ResumeLayout(false);
            mainLayout.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
    /// <summary>
    /// Marshals to the UI thread like Print, and needs both a handle and a record.
    /// </summary>
    private void PutorDefine() {
        if (this.InvokeRequired) {
            System.Windows.Forms.MethodInvoker invoker = new System.Windows.Forms.MethodInvoker(PutorDefine);
            this.Invoke(invoker);
            return;
        }
        if (this.IsHandleCreated && config != null) {
            titleLabel.Text = config.GetTitle();
            if (features.IsFeatureFour()) {
                maximumComboBox.DataSource = factory.GetData().GetDtmfAutoReplies().hll();
                // If no item carries the stored value, SelectedValue stays null and item 0 is
                // chosen. Put then writes item 0's value back.
                maximumComboBox.SelectedValue = config.GetOwner().Maximum();
                if (maximumComboBox.SelectedValue == null && maximumComboBox.Items.Count > 0) {
                    maximumComboBox.SelectedIndex = 0;
                }
            }
            if (features.IsFeatureThree()) {
                // isLoading is false here, so the selection handler runs. If the value is 7, the
                // maximum chosen just above is replaced by item 0 and the list is locked.
                minimumComboBox.SelectedValue = config.GetOwner().Minimum();
                if (minimumComboBox.SelectedValue == null && minimumComboBox.Items.Count > 0) {
                    minimumComboBox.SelectedIndex = 0;
                }
            }
            if (features.IsFeatureFive()) {
                // Any nonzero value ticks the box. Put saves only 1 or 0, so a stored 2 comes back
                // as 1.
                modeCheckBox.Checked = System.Convert.ToBoolean(config.GetOwner().Mode());
            }
            if (features.IsFeatureSix()) {
                flagsCheckBox.Checked = System.Convert.ToBoolean(config.GetOwner().Flags());
            }
            if (features.IsFeatureSeven()) {
                // Bit i of the priority maps to the box whose name is formatted from i+1. For
                // example, priority 5 (binary 101) ticks boxes 1 and 3. Names that find no check
                // box are skipped.
                for (int index = 0; index < 16; index++) {
                    string name = string.Format(ObfuscatedStrings.ResolveString(-162124616), index + 1);
                    System.Windows.Forms.CheckBox checkBox = ArrayHelper.GetFirstElement<System.Windows.Forms.Control>(bitsLayout.Controls.Find(name, true)) as System.Windows.Forms.CheckBox;
                    int bit = 1 << index;
                    if (checkBox == null) {
                        continue;
                    }
                    checkBox.Checked = (config.GetPriority() & bit) == bit;
                }
                // This must run after the ticks are set, so that boxes beyond the count allowed by
                // the code are cleared again.
                ApplyCode(config.GetLabel());
            }
        }
    }
    private void Put() {
        if (config != null) {
            if (features.IsFeatureThree()) {
                config.GetOwner().Minimum((int)minimumComboBox.SelectedValue);
            }
            if (features.IsFeatureFour()) {
                config.GetOwner().Maximum((int)maximumComboBox.SelectedValue);
            }
            if (features.IsFeatureFive()) {
                config.GetOwner().Mode(modeCheckBox.Checked ? 1 : 0);
            }
            if (features.IsFeatureSix()) {
                config.GetOwner().Flags(flagsCheckBox.Checked ? 1 : 0);
            }
            if (features.IsFeatureSeven()) {
                // The code is saved as typed; it is not passed through the formatter again here.
                config.SetLabel(codeTextBox.Text);
                int mask = 0;
                for (int index = 0; index < 16; index++) {
                    string name = string.Format(ObfuscatedStrings.ResolveString(-162124616), index + 1);
                    System.Windows.Forms.CheckBox checkBox = ArrayHelper.GetFirstElement<System.Windows.Forms.Control>(bitsLayout.Controls.Find(name, true)) as System.Windows.Forms.CheckBox;
                    if (checkBox != null) {
                        if (checkBox.Checked) {
                            mask |= 1 << index;
                        }
                    }
                }
                // Box 16 sets bit 15, so mask 0x8000 becomes -32768 in the default unchecked
                // context.
                config.SetPriority((short)mask);
            }
        }
    }
    protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData) {
        System.Windows.Forms.KeyEventArgs e = new System.Windows.Forms.KeyEventArgs(keyData);
        // Only Alt on its own passes keys through untouched. Other modifier combinations fall
        // through to the filter below.
        if (System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.Alt) {
            return base.ProcessCmdKey(ref msg, keyData);
        }
        // The contiguous Keys range End..Down (End, Home and the four arrows), plus Delete and
        // Backspace, always reach the focused control.
        if (e.KeyCode >= System.Windows.Forms.Keys.End && e.KeyCode <= System.Windows.Forms.Keys.Down || (e.KeyCode == System.Windows.Forms.Keys.Delete || e.KeyCode == System.Windows.Forms.Keys.Back)) {
            return base.ProcessCmdKey(ref msg, keyData);
        }
        if (this.ActiveControl is System.Windows.Forms.TextBox) {
            if (System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.Shift) {
                // With Shift alone, D0, D3, D8, D9, A–D, G and R go on to the base class. For any
                // other key the expression is true, so the key counts as handled and never reaches
                // the text box.
                return e.KeyCode != System.Windows.Forms.Keys.D9 && e.KeyCode != System.Windows.Forms.Keys.D0 && e.KeyCode != System.Windows.Forms.Keys.D3 && e.KeyCode != System.Windows.Forms.Keys.D8 && ((e.KeyCode < System.Windows.Forms.Keys.A || e.KeyCode > System.Windows.Forms.Keys.D) && (e.KeyCode != System.Windows.Forms.Keys.G && e.KeyCode != System.Windows.Forms.Keys.R)) || base.ProcessCmdKey(ref msg, keyData);
            }
            // Without Shift, the digits from either key row, A–D, G and R pass. Every other key
            // returns true and is dropped. The box upper-cases letters, so only A–D, G and R can
            // appear.
            if (e.KeyCode >= System.Windows.Forms.Keys.NumPad0 && e.KeyCode <= System.Windows.Forms.Keys.NumPad9 || (e.KeyCode >= System.Windows.Forms.Keys.D0 && e.KeyCode <= System.Windows.Forms.Keys.D9 || (e.KeyCode >= System.Windows.Forms.Keys.A && e.KeyCode <= System.Windows.Forms.Keys.D || (e.KeyCode == System.Windows.Forms.Keys.G || e.KeyCode == System.Windows.Forms.Keys.R)))) {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            return true;
        }
        return base.ProcessCmdKey(ref msg, keyData);
    }
    /// <summary>
    /// The text is normalized again each time the box loses focus after validation.
    /// </summary>
    private void codeTextBox_Validated(object sender, System.EventArgs e) {
        ApplyCode(codeTextBox.Text);
    }
    private void ApplyCode(string code) {
        // ggd returns the text to show and writes the count of usable bits into enabledBitCount
        // through ref. UpdateBitCheckBoxes reads that count next.
        codeTextBox.Text = TextFormatter.ggd(code, ref enabledBitCount);
        UpdateBitCheckBoxes();
    }
    /// <summary>
    /// Example: with a count of 5, boxes 1–5 accept clicks, and boxes 6–16 are unticked and ignore
    /// clicks.
    /// </summary>
    private void UpdateBitCheckBoxes() {
        int index = 0;
        System.Windows.Forms.CheckBox disabledCheckBox;
        // index carries over into the second loop, which starts where this one stopped.
        for (; index < enabledBitCount; index++) {
            System.Windows.Forms.CheckBox enabledCheckBox;
            string name = string.Format(ObfuscatedStrings.ResolveString(-162124616), index + 1);
            enabledCheckBox = ArrayHelper.GetFirstElement<System.Windows.Forms.Control>(bitsLayout.Controls.Find(name, true)) as System.Windows.Forms.CheckBox;
            if (enabledCheckBox != null) {
                enabledCheckBox.AutoCheck = true;
            }
        }
        for (; index < 16; index++) {
            string name = string.Format(ObfuscatedStrings.ResolveString(-162124616), index + 1);
            disabledCheckBox = ArrayHelper.GetFirstElement<System.Windows.Forms.Control>(bitsLayout.Controls.Find(name, true)) as System.Windows.Forms.CheckBox;
            if (disabledCheckBox != null) {
                // Unticking comes before AutoCheck is turned off, so a locked box never adds its
                // bit in Put.
                disabledCheckBox.Checked = false;
                disabledCheckBox.AutoCheck = false;
            }
        }
    }
    /// <summary>
    /// Choosing the minimum item whose value is 7 resets the maximum to item 0 and disables that
    /// list. Any other value enables the list again.
    /// </summary>
    private void minimumComboBox_SelectedIndexChanged(object sender, System.EventArgs e) {
        if (isLoading) {
            return;
        }
        if (minimumComboBox.SelectedValue != null) {
            int value = (int)minimumComboBox.SelectedValue;
            if (value == 7) {
                if (maximumComboBox.Items.Count > 0) {
                    maximumComboBox.SelectedIndex = 0;
                }
                maximumComboBox.Enabled = false;
                return;
            }
            maximumComboBox.Enabled = true;
        }
    }
    protected override void Dispose(bool disposing) {
        // components is never assigned in the shown code, so only the base disposal does any work
        // unless something sets it.
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Builds the control tree: the title docks at the top and mainLayout fills the space below it.
    /// The two 50% outer columns center the label and editor columns. bitsLayout stacks two bands
    /// of eight number labels over eight check boxes. The check-box Names set here must match the
    /// names that PutorDefine, Put and UpdateBitCheckBoxes format from the index.
    /// </summary>
    private void InitializeComponent() {
        mainLayout = new System.Windows.Forms.TableLayoutPanel();
        minimumLabel = new System.Windows.Forms.Label();
        maximumLabel = new System.Windows.Forms.Label();
        minimumComboBox = new System.Windows.Forms.ComboBox();
        maximumComboBox = new System.Windows.Forms.ComboBox();
        modeCheckBox = new System.Windows.Forms.CheckBox();
        flagsCheckBox = new System.Windows.Forms.CheckBox();
        codeLabel = new System.Windows.Forms.Label();
        codeTextBox = new System.Windows.Forms.TextBox();
        hintLabel = new System.Windows.Forms.Label();
        bitsLabel = new System.Windows.Forms.Label();
        bitsLayout = new System.Windows.Forms.TableLayoutPanel();
        bitLabel1 = new System.Windows.Forms.Label();
        bitLabel4 = new System.Windows.Forms.Label();
        bitLabel3 = new System.Windows.Forms.Label();
        bitLabel5 = new System.Windows.Forms.Label();
        bitLabel6 = new System.Windows.Forms.Label();
        bitLabel7 = new System.Windows.Forms.Label();
        bitLabel8 = new System.Windows.Forms.Label();
        bitCheckBox1 = new System.Windows.Forms.CheckBox();
        bitCheckBox2 = new System.Windows.Forms.CheckBox();
        bitCheckBox3 = new System.Windows.Forms.CheckBox();
        bitCheckBox4 = new System.Windows.Forms.CheckBox();
        bitCheckBox5 = new System.Windows.Forms.CheckBox();
        bitCheckBox6 = new System.Windows.Forms.CheckBox();
        bitCheckBox7 = new System.Windows.Forms.CheckBox();
        bitCheckBox8 = new System.Windows.Forms.CheckBox();
        bitLabel2 = new System.Windows.Forms.Label();
        bitLabel9 = new System.Windows.Forms.Label();
        bitLabel10 = new System.Windows.Forms.Label();
        bitLabel11 = new System.Windows.Forms.Label();
        bitLabel12 = new System.Windows.Forms.Label();
        bitLabel13 = new System.Windows.Forms.Label();
        bitLabel14 = new System.Windows.Forms.Label();
        bitLabel15 = new System.Windows.Forms.Label();
        bitLabel16 = new System.Windows.Forms.Label();
        bitCheckBox9 = new System.Windows.Forms.CheckBox();
        bitCheckBox10 = new System.Windows.Forms.CheckBox();
        bitCheckBox11 = new System.Windows.Forms.CheckBox();
        bitCheckBox12 = new System.Windows.Forms.CheckBox();
        bitCheckBox13 = new System.Windows.Forms.CheckBox();
        bitCheckBox14 = new System.Windows.Forms.CheckBox();
        bitCheckBox15 = new System.Windows.Forms.CheckBox();
        bitCheckBox16 = new System.Windows.Forms.CheckBox();
        titleLabel = new System.Windows.Forms.Label();
        mainLayout.SuspendLayout();
        bitsLayout.SuspendLayout();
        this.SuspendLayout();
        mainLayout.AutoScroll = true;
        mainLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        mainLayout.ColumnCount = 4;
        mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
        mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
        mainLayout.Controls.Add(minimumLabel, 1, 1);
        mainLayout.Controls.Add(maximumLabel, 1, 2);
        mainLayout.Controls.Add(minimumComboBox, 2, 1);
        mainLayout.Controls.Add(maximumComboBox, 2, 2);
        mainLayout.Controls.Add(modeCheckBox, 1, 3);
        mainLayout.Controls.Add(flagsCheckBox, 1, 4);
        mainLayout.Controls.Add(codeLabel, 1, 5);
        mainLayout.Controls.Add(codeTextBox, 2, 5);
        mainLayout.Controls.Add(hintLabel, 1, 6);
        mainLayout.Controls.Add(bitsLabel, 1, 7);
        mainLayout.Controls.Add(bitsLayout, 2, 7);
        mainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        mainLayout.Location = new System.Drawing.Point(0, 21);
        mainLayout.Name = ObfuscatedStrings.ResolveString(-162131949);
        mainLayout.RowCount = 9;
        mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
        mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
        mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8f));
        mainLayout.Size = new System.Drawing.Size(332, 368);
        mainLayout.TabIndex = 10;
        mainLayout.Click += new System.EventHandler(SetFocus);
        minimumLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        minimumLabel.AutoSize = true;
        minimumLabel.Location = new System.Drawing.Point(61, 27);
        minimumLabel.Name = ObfuscatedStrings.ResolveString(-162124226);
        minimumLabel.Size = new System.Drawing.Size(53, 12);
        minimumLabel.TabIndex = 27;
        minimumLabel.Text = ObfuscatedStrings.ResolveString(-162122330);
        maximumLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        maximumLabel.AutoSize = true;
        maximumLabel.Location = new System.Drawing.Point(37, 53);
        maximumLabel.Name = ObfuscatedStrings.ResolveString(-162122313);
        maximumLabel.Size = new System.Drawing.Size(77, 12);
        maximumLabel.TabIndex = 28;
        maximumLabel.Text = ObfuscatedStrings.ResolveString(-162122344);
        minimumComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        minimumComboBox.FormattingEnabled = true;
        minimumComboBox.Location = new System.Drawing.Point(120, 23);
        minimumComboBox.Name = ObfuscatedStrings.ResolveString(-162123861);
        minimumComboBox.Size = new System.Drawing.Size(205, 20);
        minimumComboBox.TabIndex = 29;
        minimumComboBox.SelectedIndexChanged += new System.EventHandler(minimumComboBox_SelectedIndexChanged);
        maximumComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        maximumComboBox.FormattingEnabled = true;
        maximumComboBox.Location = new System.Drawing.Point(120, 49);
        maximumComboBox.Name = ObfuscatedStrings.ResolveString(-162122259);
        maximumComboBox.Size = new System.Drawing.Size(205, 20);
        maximumComboBox.TabIndex = 29;
        modeCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
        modeCheckBox.AutoSize = true;
        modeCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        modeCheckBox.Location = new System.Drawing.Point(6, 75);
        modeCheckBox.Name = ObfuscatedStrings.ResolveString(-162122242);
        modeCheckBox.Size = new System.Drawing.Size(108, 16);
        modeCheckBox.TabIndex = 30;
        modeCheckBox.Text = ObfuscatedStrings.ResolveString(-162122302);
        modeCheckBox.UseVisualStyleBackColor = true;
        flagsCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
        flagsCheckBox.AutoSize = true;
        flagsCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        flagsCheckBox.Location = new System.Drawing.Point(6, 97);
        flagsCheckBox.Name = ObfuscatedStrings.ResolveString(-162122455);
        flagsCheckBox.Size = new System.Drawing.Size(108, 16);
        flagsCheckBox.TabIndex = 30;
        flagsCheckBox.Text = ObfuscatedStrings.ResolveString(-162122438);
        flagsCheckBox.UseVisualStyleBackColor = true;
        codeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        codeLabel.AutoSize = true;
        codeLabel.Location = new System.Drawing.Point(85, 123);
        codeLabel.Name = ObfuscatedStrings.ResolveString(-162124259);
        codeLabel.Size = new System.Drawing.Size(29, 12);
        codeLabel.TabIndex = 31;
        codeLabel.Text = ObfuscatedStrings.ResolveString(-162124184);
        codeTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        codeTextBox.Location = new System.Drawing.Point(120, 119);
        codeTextBox.MaxLength = 64;
        codeTextBox.Name = ObfuscatedStrings.ResolveString(-162123847);
        codeTextBox.Size = new System.Drawing.Size(184, 21);
        codeTextBox.TabIndex = 33;
        codeTextBox.Validated += new System.EventHandler(codeTextBox_Validated);
        hintLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
        hintLabel.AutoSize = true;
        mainLayout.SetColumnSpan(hintLabel, 2);
        hintLabel.Location = new System.Drawing.Point(145, 147);
        hintLabel.Name = ObfuscatedStrings.ResolveString(-162124187);
        hintLabel.Size = new System.Drawing.Size(41, 12);
        hintLabel.TabIndex = 32;
        hintLabel.Text = ObfuscatedStrings.ResolveString(-162122495);
        bitsLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        bitsLabel.AutoSize = true;
        bitsLabel.Location = new System.Drawing.Point(73, 201);
        bitsLabel.Name = ObfuscatedStrings.ResolveString(-162124209);
        bitsLabel.Size = new System.Drawing.Size(41, 12);
        bitsLabel.TabIndex = 34;
        bitsLabel.Text = ObfuscatedStrings.ResolveString(-162122468);
        bitsLayout.ColumnCount = 9;
        bitsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25f));
        bitsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25f));
        bitsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25f));
        bitsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25f));
        bitsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25f));
        bitsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25f));
        bitsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25f));
        bitsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25f));
        bitsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
        bitsLayout.Controls.Add(bitLabel1, 0, 0);
        bitsLayout.Controls.Add(bitLabel4, 3, 0);
        bitsLayout.Controls.Add(bitLabel3, 2, 0);
        bitsLayout.Controls.Add(bitLabel5, 4, 0);
        bitsLayout.Controls.Add(bitLabel6, 5, 0);
        bitsLayout.Controls.Add(bitLabel7, 6, 0);
        bitsLayout.Controls.Add(bitLabel8, 7, 0);
        bitsLayout.Controls.Add(bitCheckBox1, 0, 1);
        bitsLayout.Controls.Add(bitCheckBox2, 1, 1);
        bitsLayout.Controls.Add(bitCheckBox3, 2, 1);
        bitsLayout.Controls.Add(bitCheckBox4, 3, 1);
        bitsLayout.Controls.Add(bitCheckBox5, 4, 1);
        bitsLayout.Controls.Add(bitCheckBox6, 5, 1);
        bitsLayout.Controls.Add(bitCheckBox7, 6, 1);
        bitsLayout.Controls.Add(bitCheckBox8, 7, 1);
        bitsLayout.Controls.Add(bitLabel2, 1, 0);
        bitsLayout.Controls.Add(bitLabel9, 0, 2);
        bitsLayout.Controls.Add(bitLabel10, 1, 2);
        bitsLayout.Controls.Add(bitLabel11, 2, 2);
        bitsLayout.Controls.Add(bitLabel12, 3, 2);
        bitsLayout.Controls.Add(bitLabel13, 4, 2);
        bitsLayout.Controls.Add(bitLabel14, 5, 2);
        bitsLayout.Controls.Add(bitLabel15, 6, 2);
        bitsLayout.Controls.Add(bitLabel16, 7, 2);
        bitsLayout.Controls.Add(bitCheckBox9, 0, 3);
        bitsLayout.Controls.Add(bitCheckBox10, 1, 3);
        bitsLayout.Controls.Add(bitCheckBox11, 2, 3);
        bitsLayout.Controls.Add(bitCheckBox12, 3, 3);
        bitsLayout.Controls.Add(bitCheckBox13, 4, 3);
        bitsLayout.Controls.Add(bitCheckBox14, 5, 3);
        bitsLayout.Controls.Add(bitCheckBox15, 6, 3);
        bitsLayout.Controls.Add(bitCheckBox16, 7, 3);
        bitsLayout.Location = new System.Drawing.Point(120, 166);
        bitsLayout.Name = ObfuscatedStrings.ResolveString(-162124662);
        bitsLayout.RowCount = 5;
        bitsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
        bitsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
        bitsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
        bitsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
        bitsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
        bitsLayout.Size = new System.Drawing.Size(205, 82);
        bitsLayout.TabIndex = 35;
        bitLabel1.Anchor = System.Windows.Forms.AnchorStyles.None;
        bitLabel1.AutoSize = true;
        bitLabel1.Location = new System.Drawing.Point(7, 4);
        bitLabel1.Name = ObfuscatedStrings.ResolveString(-162124573);
        bitLabel1.Size = new System.Drawing.Size(11, 12);
        bitLabel1.TabIndex = 0;
        bitLabel1.Text = ObfuscatedStrings.ResolveString(-162133100);
        bitLabel4.Anchor = System.Windows.Forms.AnchorStyles.None;
        bitLabel4.AutoSize = true;
        bitLabel4.Location = new System.Drawing.Point(82, 4);
        bitLabel4.Name = ObfuscatedStrings.ResolveString(-162124557);
        bitLabel4.Size = new System.Drawing.Size(11, 12);
        bitLabel4.TabIndex = 3;
        bitLabel4.Text = ObfuscatedStrings.ResolveString(-162132996);
        bitLabel3.Anchor = System.Windows.Forms.AnchorStyles.None;
        bitLabel3.AutoSize = true;
        bitLabel3.Location = new System.Drawing.Point(57, 4);
        bitLabel3.Name = ObfuscatedStrings.ResolveString(-162124605);
        bitLabel3.Size = new System.Drawing.Size(11, 12);
        bitLabel3.TabIndex = 2;
        bitLabel3.Text = ObfuscatedStrings.ResolveString(-162133020);
        bitLabel5.Anchor = System.Windows.Forms.AnchorStyles.None;
        bitLabel5.AutoSize = true;
        bitLabel5.Location = new System.Drawing.Point(107, 4);
        bitLabel5.Name = ObfuscatedStrings.ResolveString(-162124589);
        bitLabel5.Size = new System.Drawing.Size(11, 12);
        bitLabel5.TabIndex = 4;
        bitLabel5.Text = ObfuscatedStrings.ResolveString(-162133004);
        bitLabel6.Anchor = System.Windows.Forms.AnchorStyles.None;
        bitLabel6.AutoSize = true;
        bitLabel6.Location = new System.Drawing.Point(132, 4);
        bitLabel6.Name = ObfuscatedStrings.ResolveString(-162124765);
        bitLabel6.Size = new System.Drawing.Size(11, 12);
        bitLabel6.TabIndex = 5;
        bitLabel6.Text = ObfuscatedStrings.ResolveString(-162133044);
        bitLabel7.Anchor = System.Windows.Forms.AnchorStyles.None;
        bitLabel7.AutoSize = true;
        bitLabel7.Location = new System.Drawing.Point(157, 4);
        bitLabel7.Name = ObfuscatedStrings.ResolveString(-162124749);
        bitLabel7.Size = new System.Drawing.Size(11, 12);
        bitLabel7.TabIndex = 6;
        bitLabel7.Text = ObfuscatedStrings.ResolveString(-162133052);
        bitLabel8.Anchor = System.Windows.Forms.AnchorStyles.None;
        bitLabel8.AutoSize = true;
        bitLabel8.Location = new System.Drawing.Point(182, 4);
        bitLabel8.Name = ObfuscatedStrings.ResolveString(-162124797);
        bitLabel8.Size = new System.Drawing.Size(11, 12);
        bitLabel8.TabIndex = 7;
        bitLabel8.Text = ObfuscatedStrings.ResolveString(-162133028);
        bitCheckBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
        bitCheckBox1.AutoSize = true;
        bitCheckBox1.Location = new System.Drawing.Point(5, 23);
        bitCheckBox1.Name = ObfuscatedStrings.ResolveString(-162124781);
        bitCheckBox1.Size = new System.Drawing.Size(15, 14);
        bitCheckBox1.TabIndex = 8;
        bitCheckBox1.UseVisualStyleBackColor = true;
        bitCheckBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
        bitCheckBox2.AutoSize = true;
        bitCheckBox2.Location = new System.Drawing.Point(30, 23);
        bitCheckBox2.Name = ObfuscatedStrings.ResolveString(-162124701);
        bitCheckBox2.Size = new System.Drawing.Size(15, 14);
        bitCheckBox2.TabIndex = 8;
        bitCheckBox2.UseVisualStyleBackColor = true;
        bitCheckBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
        bitCheckBox3.AutoSize = true;
        bitCheckBox3.Location = new System.Drawing.Point(55, 23);
        bitCheckBox3.Name = ObfuscatedStrings.ResolveString(-162124685);
        bitCheckBox3.Size = new System.Drawing.Size(15, 14);
        bitCheckBox3.TabIndex = 8;
        bitCheckBox3.UseVisualStyleBackColor = true;
        bitCheckBox4.Anchor = System.Windows.Forms.AnchorStyles.None;
        bitCheckBox4.AutoSize = true;
        bitCheckBox4.Location = new System.Drawing.Point(80, 23);
        bitCheckBox4.Name = ObfuscatedStrings.ResolveString(-162124733);
        bitCheckBox4.Size = new System.Drawing.Size(15, 14);
        bitCheckBox4.TabIndex = 8;
        bitCheckBox4.UseVisualStyleBackColor = true;
        bitCheckBox5.Anchor = System.Windows.Forms.AnchorStyles.None;
        bitCheckBox5.AutoSize = true;
        bitCheckBox5.Location = new System.Drawing.Point(105, 23);
        bitCheckBox5.Name = ObfuscatedStrings.ResolveString(-162124717);
        bitCheckBox5.Size = new System.Drawing.Size(15, 14);
        bitCheckBox5.TabIndex = 8;
        bitCheckBox5.UseVisualStyleBackColor = true;
        bitCheckBox6.Anchor = System.Windows.Forms.AnchorStyles.None;
        bitCheckBox6.AutoSize = true;
        bitCheckBox6.Location = new System.Drawing.Point(130, 23);
        bitCheckBox6.Name = ObfuscatedStrings.ResolveString(-162124381);
        bitCheckBox6.Size = new System.Drawing.Size(15, 14);
        bitCheckBox6.TabIndex = 8;
        bitCheckBox6.UseVisualStyleBackColor = true;
        bitCheckBox7.Anchor = System.Windows.Forms.AnchorStyles.None;
        bitCheckBox7.AutoSize = true;
        bitCheckBox7.Location = new System.Drawing.Point(155, 23);
        bitCheckBox7.Name = ObfuscatedStrings.ResolveString(-162124365);
        bitCheckBox7.Size = new System.Drawing.Size(15, 14);
        bitCheckBox7.TabIndex = 8;
        bitCheckBox7.UseVisualStyleBackColor = true;
        bitCheckBox8.Anchor = System.Windows.Forms.AnchorStyles.None;
        bitCheckBox8.AutoSize = true;
        bitCheckBox8.Location = new System.Drawing.Point(180, 23);
        bitCheckBox8.Name = ObfuscatedStrings.ResolveString(-162124413);
        bitCheckBox8.Size = new System.Drawing.Size(15, 14);
        bitCheckBox8.TabIndex = 8;
        bitCheckBox8.UseVisualStyleBackColor = true;
        bitLabel2.Anchor = System.Windows.Forms.AnchorStyles.None;
        bitLabel2.AutoSize = true;
        bitLabel2.Location = new System.Drawing.Point(32, 4);
        bitLabel2.Name = ObfuscatedStrings.ResolveString(-162124397);
        bitLabel2.Size = new System.Drawing.Size(11, 12);
        bitLabel2.TabIndex = 1;
        bitLabel2.Text = ObfuscatedStrings.ResolveString(-162133012);
        bitLabel9.Anchor = System.Windows.Forms.AnchorStyles.None;
        bitLabel9.AutoSize = true;
        bitLabel9.Location = new System.Drawing.Point(7, 44);
        bitLabel9.Name = ObfuscatedStrings.ResolveString(-162124317);
        bitLabel9.Size = new System.Drawing.Size(11, 12);
        bitLabel9.TabIndex = 0;
        bitLabel9.Text = ObfuscatedStrings.ResolveString(-162133036);
        bitLabel10.Anchor = System.Windows.Forms.AnchorStyles.None;
        bitLabel10.AutoSize = true;
        bitLabel10.Location = new System.Drawing.Point(29, 44);
        bitLabel10.Name = ObfuscatedStrings.ResolveString(-162124301);
        bitLabel10.Size = new System.Drawing.Size(17, 12);
        bitLabel10.TabIndex = 0;
        bitLabel10.Text = ObfuscatedStrings.ResolveString(-162124350);
        bitLabel11.Anchor = System.Windows.Forms.AnchorStyles.None;
        bitLabel11.AutoSize = true;
        bitLabel11.Location = new System.Drawing.Point(54, 44);
        bitLabel11.Name = ObfuscatedStrings.ResolveString(-162124323);
        bitLabel11.Size = new System.Drawing.Size(17, 12);
        bitLabel11.TabIndex = 0;
        bitLabel11.Text = ObfuscatedStrings.ResolveString(-162124500);
        bitLabel12.Anchor = System.Windows.Forms.AnchorStyles.None;
        bitLabel12.AutoSize = true;
        bitLabel12.Location = new System.Drawing.Point(79, 44);
        bitLabel12.Name = ObfuscatedStrings.ResolveString(-162124505);
        bitLabel12.Size = new System.Drawing.Size(17, 12);
        bitLabel12.TabIndex = 0;
        bitLabel12.Text = ObfuscatedStrings.ResolveString(-162124490);
        bitLabel13.Anchor = System.Windows.Forms.AnchorStyles.None;
        bitLabel13.AutoSize = true;
        bitLabel13.Location = new System.Drawing.Point(104, 44);
        bitLabel13.Name = ObfuscatedStrings.ResolveString(-162124543);
        bitLabel13.Size = new System.Drawing.Size(17, 12);
        bitLabel13.TabIndex = 0;
        bitLabel13.Text = ObfuscatedStrings.ResolveString(-162124528);
        bitLabel14.Anchor = System.Windows.Forms.AnchorStyles.None;
        bitLabel14.AutoSize = true;
        bitLabel14.Location = new System.Drawing.Point(129, 44);
        bitLabel14.Name = ObfuscatedStrings.ResolveString(-162124437);
        bitLabel14.Size = new System.Drawing.Size(17, 12);
        bitLabel14.TabIndex = 0;
        bitLabel14.Text = ObfuscatedStrings.ResolveString(-162124422);
        bitLabel15.Anchor = System.Windows.Forms.AnchorStyles.None;
        bitLabel15.AutoSize = true;
        bitLabel15.Location = new System.Drawing.Point(154, 44);
        bitLabel15.Name = ObfuscatedStrings.ResolveString(-162124427);
        bitLabel15.Size = new System.Drawing.Size(17, 12);
        bitLabel15.TabIndex = 0;
        bitLabel15.Text = ObfuscatedStrings.ResolveString(-162124476);
        bitLabel16.Anchor = System.Windows.Forms.AnchorStyles.None;
        bitLabel16.AutoSize = true;
        bitLabel16.Location = new System.Drawing.Point(179, 44);
        bitLabel16.Name = ObfuscatedStrings.ResolveString(-162124449);
        bitLabel16.Size = new System.Drawing.Size(17, 12);
        bitLabel16.TabIndex = 0;
        bitLabel16.Text = ObfuscatedStrings.ResolveString(-162124114);
        bitCheckBox9.Anchor = System.Windows.Forms.AnchorStyles.None;
        bitCheckBox9.AutoSize = true;
        bitCheckBox9.Location = new System.Drawing.Point(5, 63);
        bitCheckBox9.Name = ObfuscatedStrings.ResolveString(-162124103);
        bitCheckBox9.Size = new System.Drawing.Size(15, 14);
        bitCheckBox9.TabIndex = 8;
        bitCheckBox9.UseVisualStyleBackColor = true;
        bitCheckBox10.Anchor = System.Windows.Forms.AnchorStyles.None;
        bitCheckBox10.AutoSize = true;
        bitCheckBox10.Location = new System.Drawing.Point(30, 63);
        bitCheckBox10.Name = ObfuscatedStrings.ResolveString(-162124151);
        bitCheckBox10.Size = new System.Drawing.Size(15, 14);
        bitCheckBox10.TabIndex = 8;
        bitCheckBox10.UseVisualStyleBackColor = true;
        bitCheckBox11.Anchor = System.Windows.Forms.AnchorStyles.None;
        bitCheckBox11.AutoSize = true;
        bitCheckBox11.Location = new System.Drawing.Point(55, 63);
        bitCheckBox11.Name = ObfuscatedStrings.ResolveString(-162124136);
        bitCheckBox11.Size = new System.Drawing.Size(15, 14);
        bitCheckBox11.TabIndex = 8;
        bitCheckBox11.UseVisualStyleBackColor = true;
        bitCheckBox12.Anchor = System.Windows.Forms.AnchorStyles.None;
        bitCheckBox12.AutoSize = true;
        bitCheckBox12.Location = new System.Drawing.Point(80, 63);
        bitCheckBox12.Name = ObfuscatedStrings.ResolveString(-162124053);
        bitCheckBox12.Size = new System.Drawing.Size(15, 14);
        bitCheckBox12.TabIndex = 8;
        bitCheckBox12.UseVisualStyleBackColor = true;
        bitCheckBox13.Anchor = System.Windows.Forms.AnchorStyles.None;
        bitCheckBox13.AutoSize = true;
        bitCheckBox13.Location = new System.Drawing.Point(105, 63);
        bitCheckBox13.Name = ObfuscatedStrings.ResolveString(-162124038);
        bitCheckBox13.Size = new System.Drawing.Size(15, 14);
        bitCheckBox13.TabIndex = 8;
        bitCheckBox13.UseVisualStyleBackColor = true;
        bitCheckBox14.Anchor = System.Windows.Forms.AnchorStyles.None;
        bitCheckBox14.AutoSize = true;
        bitCheckBox14.Location = new System.Drawing.Point(130, 63);
        bitCheckBox14.Name = ObfuscatedStrings.ResolveString(-162124083);
        bitCheckBox14.Size = new System.Drawing.Size(15, 14);
        bitCheckBox14.TabIndex = 8;
        bitCheckBox14.UseVisualStyleBackColor = true;
        bitCheckBox15.Anchor = System.Windows.Forms.AnchorStyles.None;
        bitCheckBox15.AutoSize = true;
        bitCheckBox15.Location = new System.Drawing.Point(155, 63);
        bitCheckBox15.Name = ObfuscatedStrings.ResolveString(-162124068);
        bitCheckBox15.Size = new System.Drawing.Size(15, 14);
        bitCheckBox15.TabIndex = 8;
        bitCheckBox15.UseVisualStyleBackColor = true;
        bitCheckBox16.Anchor = System.Windows.Forms.AnchorStyles.None;
        bitCheckBox16.AutoSize = true;
        bitCheckBox16.Location = new System.Drawing.Point(180, 63);
        bitCheckBox16.Name = ObfuscatedStrings.ResolveString(-162124241);
        bitCheckBox16.Size = new System.Drawing.Size(15, 14);
        bitCheckBox16.TabIndex = 8;
        bitCheckBox16.UseVisualStyleBackColor = true;
        titleLabel.BackColor = System.Drawing.Color.Silver;
        titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
        titleLabel.Font = new System.Drawing.Font(ObfuscatedStrings.ResolveString(-162131569), 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
        titleLabel.Location = new System.Drawing.Point(0, 0);
        titleLabel.Name = ObfuscatedStrings.ResolveString(-162131560);
        titleLabel.Size = new System.Drawing.Size(332, 21);
        titleLabel.TabIndex = 9;
        titleLabel.Text = ObfuscatedStrings.ResolveString(-162122389);
        titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(mainLayout);
        this.Controls.Add(titleLabel);
        this.Name = ObfuscatedStrings.ResolveString(-162122370);
        this.Size = new System.Drawing.Size(332, 389);
        this.Load += new System.EventHandler(CDefineSoc_Load);
        this.Validated += new System.EventHandler(CDefineSoc_Validated);
        mainLayout.ResumeLayout(false);
        mainLayout.PerformLayout();
        bitsLayout.ResumeLayout(false);
        bitsLayout.PerformLayout();
        this.ResumeLayout(false);
    }
}
