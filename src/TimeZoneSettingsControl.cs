/// <summary>
/// A settings panel that loads clock preferences from the current model, shows them in localized
/// editors and writes them back when the control is validated. On Load it applies the texts, fills
/// the editors, then registers LoadSettings as the model's data-changed handler so later model
/// changes refresh the view. ApplyLocalizedTexts and LoadSettings both re-run themselves on the UI
/// thread via Invoke when called from another thread, and do nothing before the window handle
/// exists. The mode combo's selected index is stored as the mode value, and index 0 disables every
/// other editor.
/// </summary>
public sealed class TimeZoneSettingsControl : System.Windows.Forms.UserControl {
    internal TimeZoneSettingsControl(ref ControlFactory factory) {
		// Read once; the same collection feeds the time zone combo and the IndexOf lookup in
		// SaveSettings, so stored indexes match the list order.
		timeZones = System.TimeZoneInfo.GetSystemTimeZones();
		controlFactory = factory;
		// Fetched only at construction, so the mode entries and the visibility of the time zone
		// row follow the model that was current at that time.
		featureSupport = factory.GetCurrentModel().GetFeatureSupport();
		InitializeComponent();
	}
	private void TimeZoneSettingsControl_Load(object sender, System.EventArgs e) {
		ApplyLocalizedTexts();
		LoadSettings();
		// Registered after the first load, so every later data change reloads the editors.
		controlFactory.GetCurrentModel().AddDataChangedHandler(new System.Windows.Forms.MethodInvoker(LoadSettings));
	}
	private void TimeZoneSettingsControl_Validated(object sender, System.EventArgs e) {
		// Edits reach the preferences object only here, after validation succeeds.
		SaveSettings();
	}
	private void ApplyLocalizedTexts() {
		if (this.InvokeRequired) {
			System.Windows.Forms.MethodInvoker invoker = new System.Windows.Forms.MethodInvoker(ApplyLocalizedTexts);
			
			this.Invoke(invoker);
			return;
		}
		
		if (this.IsHandleCreated) {
			layoutPanel.SuspendLayout();
			this.SuspendLayout();
			this.titleLabel.Text = Localizer.GetTextByCode(5888);
			this.modeLabel.Text = Localizer.GetTextByCode(5889);
			this.modeComboBox.Items.Clear();
			
			// The mode index is saved as-is, so the list order matters. Without talk-around
			// support, only indexes 0 and 1 exist.
			if (this.featureSupport.SupportsTalkAround()) {
				this.modeComboBox.Items.AddRange(new object[] {
					Localizer.GetTextByCode(5890),
					Localizer.GetTextByCode(5891),
					Localizer.GetTextByCode(5892)});
			} else {
				this.modeComboBox.Items.AddRange(new object[] {
					Localizer.GetTextByCode(5890),
					Localizer.GetTextByCode(5898)});
			}
			
			this.firstSettingLabel.Text = Localizer.GetTextByCode(5893);
			this.secondSettingLabel.Text = Localizer.GetTextByCode(5894);
			this.radioIdLabel.Text = Localizer.GetTextByCode(5895);
			this.aliasLabel.Text = Localizer.GetTextByCode(5896);
			this.timeZoneLabel.Text = Localizer.GetTextByCode(5897);
			this.timeZoneComboBox.DisplayMember = ObfuscatedStrings.ResolveString(-162118370);
			this.timeZoneComboBox.ValueMember = ObfuscatedStrings.ResolveString(-162118304);
			// With this data source, SelectedItem is a TimeZoneInfo, which SaveSettings relies on.
			this.timeZoneComboBox.DataSource = this.timeZones;
			// The time zone row is hidden, not removed, when dual watch is unsupported.
			this.timeZoneLabel.Visible = this.timeZoneComboBox.Visible = this.featureSupport.SupportsDualWatch();
			layoutPanel.ResumeLayout(false);
			layoutPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
	private void LoadSettings() {
		// If this returns null, nothing is loaded, and SaveSettings later does nothing either.
		this.clockPreferences = this.controlFactory.GetCurrentModel().GetClockPreferences();
		
		if (this.clockPreferences != null) {
			if (this.InvokeRequired) {
				System.Windows.Forms.MethodInvoker invoker = new System.Windows.Forms.MethodInvoker(LoadSettings);
				
				this.Invoke(invoker);
				return;
			}
			
			if (this.IsHandleCreated) {
				this.modeComboBox.SelectedIndex = this.clockPreferences.GetMode();
				// Called explicitly because SelectedIndexChanged does not fire when the loaded
				// mode equals the current index.
				UpdateEnabledState();
				this.firstSettingUpDown.Value = this.clockPreferences.GetFirstSetting();
				this.secondSettingUpDown.Value = this.clockPreferences.GetSecondSetting();
				this.radioIdUpDown.Value = this.clockPreferences.GetRadioId();
				this.aliasTextBox.Text = this.clockPreferences.GetAlias();
				
				// A null time zone leaves the previous combo selection in place.
				if (this.clockPreferences.GetTimeZone() != null) {
					this.timeZoneComboBox.SelectedValue = this.clockPreferences.GetTimeZone().Id;
				}
			}
		}
	}
	private void SaveSettings() {
		if (this.clockPreferences != null) {
			this.clockPreferences.SetMode(this.modeComboBox.SelectedIndex);
			this.clockPreferences.SetFirstSetting((int)this.firstSettingUpDown.Value);
			this.clockPreferences.SetSecondSetting((int)this.secondSettingUpDown.Value);
			this.clockPreferences.SetRadioId((int)this.radioIdUpDown.Value);
			this.clockPreferences.SetAlias(aliasTextBox.Text);
			
			this.clockPreferences.SetTimeZone(this.timeZoneComboBox.SelectedItem as System.TimeZoneInfo);
			// The index is found in the same collection; it is -1 when no time zone is selected or
			// the zone is not in the list.
			this.clockPreferences.SetTimeZoneIndex(this.timeZones.IndexOf(this.clockPreferences.GetTimeZone()));
		}
	}
	private void layoutPanel_Click(object sender, System.EventArgs e) {
		System.Windows.Forms.TableLayoutPanel panel = sender as System.Windows.Forms.TableLayoutPanel;
		
		if (panel != null) {
			// Clicking empty panel space moves focus off the current editor.
			panel.Select();
		}
	}
	private void comboBox_SelectedIndexChanged(object sender, System.EventArgs e) {
		// Both combos share this handler, but only the mode index affects the result.
		UpdateEnabledState();
	}
	
	private void UpdateEnabledState() {
		// For example, index 0 disables all five editors, while index 1 or 2 enables them.
		bool enabled = this.modeComboBox.SelectedIndex > 0;
		
		this.firstSettingUpDown.Enabled = enabled;
		this.secondSettingUpDown.Enabled = enabled;
		this.radioIdUpDown.Enabled = enabled;
		this.aliasTextBox.Enabled = enabled;
		this.timeZoneComboBox.Enabled = enabled;
	}
	
	protected override void Dispose(bool disposing) {
		if (disposing && components != null) {
			components.Dispose();
		}
		
		base.Dispose(disposing);
	}
	
	/// <summary>
	/// Labels go in column 2 and editors in column 3, on rows 1 to 6; the outer rows and columns
	/// are fixed-size padding. The texts set here are replaced by ApplyLocalizedTexts.
	/// </summary>
	private void InitializeComponent() {
		this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
		this.modeComboBox = new System.Windows.Forms.ComboBox();
		this.modeLabel = new System.Windows.Forms.Label();
		this.aliasTextBox = new System.Windows.Forms.TextBox();
		this.timeZoneLabel = new System.Windows.Forms.Label();
		this.aliasLabel = new System.Windows.Forms.Label();
		this.firstSettingUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
		this.radioIdUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
		this.secondSettingUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
		this.firstSettingLabel = new System.Windows.Forms.Label();
		this.radioIdLabel = new System.Windows.Forms.Label();
		this.secondSettingLabel = new System.Windows.Forms.Label();
		this.timeZoneComboBox = new System.Windows.Forms.ComboBox();
		this.titleLabel = new System.Windows.Forms.Label();
		this.layoutPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.firstSettingUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.radioIdUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.secondSettingUpDown)).BeginInit();
		this.SuspendLayout();
		this.layoutPanel.AutoScroll = true;
		this.layoutPanel.ColumnCount = 6;
		this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
		this.layoutPanel.Controls.Add(this.modeComboBox, 3, 1);
		this.layoutPanel.Controls.Add(this.modeLabel, 2, 1);
		this.layoutPanel.Controls.Add(this.aliasTextBox, 3, 5);
		this.layoutPanel.Controls.Add(this.timeZoneLabel, 2, 6);
		this.layoutPanel.Controls.Add(this.aliasLabel, 2, 5);
		this.layoutPanel.Controls.Add(this.firstSettingUpDown, 3, 2);
		this.layoutPanel.Controls.Add(this.radioIdUpDown, 3, 4);
		this.layoutPanel.Controls.Add(this.secondSettingUpDown, 3, 3);
		this.layoutPanel.Controls.Add(this.firstSettingLabel, 2, 2);
		this.layoutPanel.Controls.Add(this.radioIdLabel, 2, 4);
		this.layoutPanel.Controls.Add(this.secondSettingLabel, 2, 3);
		this.layoutPanel.Controls.Add(this.timeZoneComboBox, 3, 6);
		this.layoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.layoutPanel.Location = new System.Drawing.Point(0, 21);
		this.layoutPanel.Name = ObfuscatedStrings.ResolveString(-162131949);
		this.layoutPanel.RowCount = 8;
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.layoutPanel.Size = new System.Drawing.Size(460, 212);
		this.layoutPanel.TabIndex = 0;
		this.layoutPanel.Click += new System.EventHandler(this.layoutPanel_Click);
		this.modeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.modeComboBox.FormattingEnabled = true;
		this.modeComboBox.Location = new System.Drawing.Point(139, 23);
		this.modeComboBox.Name = ObfuscatedStrings.ResolveString(-162125013);
		this.modeComboBox.Size = new System.Drawing.Size(250, 20);
		this.modeComboBox.TabIndex = 0;
		this.modeComboBox.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
		this.modeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.modeLabel.AutoSize = true;
		this.modeLabel.Location = new System.Drawing.Point(104, 27);
		this.modeLabel.Name = ObfuscatedStrings.ResolveString(-162125308);
		this.modeLabel.Size = new System.Drawing.Size(29, 12);
		this.modeLabel.TabIndex = 6;
		this.modeLabel.Text = ObfuscatedStrings.ResolveString(-162125294);
		this.aliasTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.aliasTextBox.Location = new System.Drawing.Point(139, 130);
		this.aliasTextBox.MaxLength = 24;
		this.aliasTextBox.Name = ObfuscatedStrings.ResolveString(-162118277);
		this.aliasTextBox.ShortcutsEnabled = false;
		this.aliasTextBox.Size = new System.Drawing.Size(200, 21);
		this.aliasTextBox.TabIndex = 4;
		this.timeZoneLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.timeZoneLabel.AutoSize = true;
		this.timeZoneLabel.Location = new System.Drawing.Point(104, 161);
		this.timeZoneLabel.Name = ObfuscatedStrings.ResolveString(-162118326);
		this.timeZoneLabel.Size = new System.Drawing.Size(29, 12);
		this.timeZoneLabel.TabIndex = 11;
		this.timeZoneLabel.Text = ObfuscatedStrings.ResolveString(-162118308);
		this.aliasLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.aliasLabel.AutoSize = true;
		this.aliasLabel.Location = new System.Drawing.Point(80, 134);
		this.aliasLabel.Name = ObfuscatedStrings.ResolveString(-162117975);
		this.aliasLabel.Size = new System.Drawing.Size(53, 12);
		this.aliasLabel.TabIndex = 10;
		this.aliasLabel.Text = ObfuscatedStrings.ResolveString(-162117960);
		this.firstSettingUpDown.Arithmetic = false;
		this.firstSettingUpDown.Location = new System.Drawing.Point(139, 49);
		this.firstSettingUpDown.Maximum = new decimal(new int[] {
					255,
					0,
					0,
					0});
		this.firstSettingUpDown.MaximumText = null;
		this.firstSettingUpDown.MinimumText = null;
		this.firstSettingUpDown.Name = ObfuscatedStrings.ResolveString(-162118007);
		this.firstSettingUpDown.Size = new System.Drawing.Size(120, 21);
		this.firstSettingUpDown.TabIndex = 1;
		this.firstSettingUpDown.Value = new decimal(new int[] {
					8,
					0,
					0,
					0});
		this.radioIdUpDown.Arithmetic = true;
		this.radioIdUpDown.Location = new System.Drawing.Point(139, 103);
		this.radioIdUpDown.Maximum = new decimal(new int[] {
					16776415,
					0,
					0,
					0});
		this.radioIdUpDown.MaximumText = null;
		this.radioIdUpDown.Minimum = new decimal(new int[] {
					1,
					0,
					0,
					0});
		this.radioIdUpDown.MinimumText = null;
		this.radioIdUpDown.Name = ObfuscatedStrings.ResolveString(-162117985);
		this.radioIdUpDown.Size = new System.Drawing.Size(120, 21);
		this.radioIdUpDown.TabIndex = 3;
		this.radioIdUpDown.Value = new decimal(new int[] {
					1,
					0,
					0,
					0});
		this.secondSettingUpDown.Arithmetic = false;
		this.secondSettingUpDown.Location = new System.Drawing.Point(139, 76);
		this.secondSettingUpDown.Maximum = new decimal(new int[] {
					255,
					0,
					0,
					0});
		this.secondSettingUpDown.MaximumText = string.Empty;
		this.secondSettingUpDown.MinimumText = null;
		this.secondSettingUpDown.Name = ObfuscatedStrings.ResolveString(-162117919);
		this.secondSettingUpDown.Size = new System.Drawing.Size(120, 21);
		this.secondSettingUpDown.TabIndex = 2;
		this.secondSettingUpDown.Value = new decimal(new int[] {
					10,
					0,
					0,
					0});
		this.firstSettingLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.firstSettingLabel.AutoSize = true;
		this.firstSettingLabel.Location = new System.Drawing.Point(80, 53);
		this.firstSettingLabel.Name = ObfuscatedStrings.ResolveString(-162117901);
		this.firstSettingLabel.Size = new System.Drawing.Size(53, 12);
		this.firstSettingLabel.TabIndex = 7;
		this.firstSettingLabel.Text = ObfuscatedStrings.ResolveString(-162117927);
		this.radioIdLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.radioIdLabel.AutoSize = true;
		this.radioIdLabel.Location = new System.Drawing.Point(68, 107);
		this.radioIdLabel.Name = ObfuscatedStrings.ResolveString(-162117930);
		this.radioIdLabel.Size = new System.Drawing.Size(65, 12);
		this.radioIdLabel.TabIndex = 9;
		this.radioIdLabel.Text = ObfuscatedStrings.ResolveString(-162118088);
		this.secondSettingLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.secondSettingLabel.AutoSize = true;
		this.secondSettingLabel.Location = new System.Drawing.Point(86, 80);
		this.secondSettingLabel.Name = ObfuscatedStrings.ResolveString(-162118131);
		this.secondSettingLabel.Size = new System.Drawing.Size(47, 12);
		this.secondSettingLabel.TabIndex = 8;
		this.secondSettingLabel.Text = ObfuscatedStrings.ResolveString(-162118113);
		this.timeZoneComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.timeZoneComboBox.DropDownWidth = 500;
		this.timeZoneComboBox.FormattingEnabled = true;
		this.timeZoneComboBox.Location = new System.Drawing.Point(139, 157);
		this.timeZoneComboBox.Name = ObfuscatedStrings.ResolveString(-162118034);
		this.timeZoneComboBox.Size = new System.Drawing.Size(200, 20);
		this.timeZoneComboBox.TabIndex = 5;
		this.timeZoneComboBox.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
		this.titleLabel.BackColor = System.Drawing.Color.Silver;
		this.titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
		this.titleLabel.Font = new System.Drawing.Font(ObfuscatedStrings.ResolveString(-162131569), 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
		this.titleLabel.Location = new System.Drawing.Point(0, 0);
		this.titleLabel.Name = ObfuscatedStrings.ResolveString(-162131560);
		this.titleLabel.Size = new System.Drawing.Size(460, 21);
		this.titleLabel.TabIndex = 0;
		this.titleLabel.Text = ObfuscatedStrings.ResolveString(-162118032);
		this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.layoutPanel);
		this.Controls.Add(this.titleLabel);
		this.DoubleBuffered = true;
		this.Name = ObfuscatedStrings.ResolveString(-162118077);
		this.Size = new System.Drawing.Size(460, 233);
		this.Load += new System.EventHandler(this.TimeZoneSettingsControl_Load);
		this.Validated += new System.EventHandler(this.TimeZoneSettingsControl_Validated);
		this.layoutPanel.ResumeLayout(false);
		this.layoutPanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.firstSettingUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.radioIdUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.secondSettingUpDown)).EndInit();
		this.ResumeLayout(false);
	}
	
	private ControlFactory controlFactory;
	/// <summary>
	/// Replaced on every LoadSettings; SaveSettings writes to whichever object was loaded last.
	/// </summary>
	private ClockPreferences clockPreferences;
	private FeatureSupport featureSupport;
	private System.Collections.ObjectModel.ReadOnlyCollection<System.TimeZoneInfo> timeZones;
	
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.TableLayoutPanel layoutPanel;
	private System.Windows.Forms.Label titleLabel;
	private System.Windows.Forms.Label firstSettingLabel;
	private System.Windows.Forms.Label secondSettingLabel;
	private BFDX.Windows.Forms.ExNumericUpDown firstSettingUpDown;
	private BFDX.Windows.Forms.ExNumericUpDown secondSettingUpDown;
	private System.Windows.Forms.Label modeLabel;
	private System.Windows.Forms.ComboBox modeComboBox;
	private BFDX.Windows.Forms.ExNumericUpDown radioIdUpDown;
	private System.Windows.Forms.Label radioIdLabel;
	private System.Windows.Forms.Label timeZoneLabel;
	private System.Windows.Forms.ComboBox timeZoneComboBox;
	private System.Windows.Forms.Label aliasLabel;
	private System.Windows.Forms.TextBox aliasTextBox;
}
