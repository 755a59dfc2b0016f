/*
 * Builds a settings panel that shows one WindowLayout's values in labelled editors and writes
 * edits back to it. Each capability flag, read once from the factory, shows or hides one editor
 * row and decides whether that value is read and written. On Load, UpdateTexts sets texts,
 * visibility and combo data sources, and RefreshFromSettings then fills the editors. The control's
 * Validated event calls ApplyToSettings to write the values back. ProcessCmdKey filters keystrokes
 * typed into text boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX.IO;
using BFDX.SnNumber;
using BFDX.Windows.Forms;

public sealed class SettingsPanel9 : UserControl {
	private ControlFactory factory;
	private WindowLayout settings;
	/// <summary>
	/// Read once in the constructor, and queried again on every refresh and apply, so the
	/// capability set must not change while the panel is live.
	/// </summary>
	private CapabilityBase2 capabilities;
	private Label labelWorkMode;
	private Label labelMaxWeight;
	private Label labelMinPressure;
	private ComboBox comboBoxWorkMode;
	private Label labelTitle;
	private ExNumericUpDown numericUpDownWorkWeight;
	private ExNumericUpDown numericUpDownMinPlateArea;
	private Label labelMaxPressure;
	private CheckBox checkBoxPrintCouponCode;
	private ExNumericUpDown numericUpDownMaxPlateArea;
	private Label labelRemarks;
	private Label labelParameterSet;
	private TextBox textBoxRemarks;
	private ComboBox comboBoxPlateMode;
	private Label labelPlateMode;
	private IContainer components;
	private TableLayoutPanel tableLayoutPanel;

	internal SettingsPanel9(ref ControlFactory factory) {
		this.factory = factory;
		// Capabilities are fetched before InitializeComponent; the factory is passed by ref but
		// only stored.
		capabilities=factory.GetComponentFactory().ProvideCapabilitySet();
		this.InitializeComponent();

	}

	public WindowLayout GetSettings() => this.settings;

	public void SetSettings(WindowLayout settings) {
		this.settings = settings;
		// Does nothing until the handle exists, so settings given before Load are shown by the
		// Load handler's own refresh.
		this.RefreshFromSettings();

	}

	private void SettingsPanel9_Load(object sender, EventArgs e) {
		// Must run first: RefreshFromSettings sets SelectedValue and SelectedIndex, which need the
		// combo data sources bound here.
		this.UpdateTexts();
		this.RefreshFromSettings();
	}

	private void SettingsPanel9_Validated(object sender, EventArgs e) {
		this.ApplyToSettings();
	}

	private void tableLayoutPanel_Click(object sender, EventArgs e) {
		TableLayoutPanel panel=sender as TableLayoutPanel;
		if (panel != null) panel.Select();
	}

	private void UpdateTexts() {
		// Marshals to the UI thread with a blocking Invoke, then re-enters this method there.
		if (this.InvokeRequired) {
			MethodInvoker invoker=new MethodInvoker(UpdateTexts);
			this.Invoke((Delegate)invoker);
		}
		else if (this.IsHandleCreated) {
			tableLayoutPanel.SuspendLayout();
			this.SuspendLayout();
			labelWorkMode.Visible=comboBoxWorkMode.Visible=capabilities.SupportsPaste();
			labelWorkMode.Text = Localizer.GetTextByCode(6527);
			comboBoxWorkMode.ValueMember = "Value";
			comboBoxWorkMode.DisplayMember = "Name";
			// ValueMember and DisplayMember are set before DataSource, so binding uses them.
			comboBoxWorkMode.DataSource = factory.GetDevice().GetWorkModes().GetList(true);
			labelMaxWeight.Visible=numericUpDownWorkWeight.Visible=capabilities.SupportsUndo();
			labelMaxWeight.Text = Localizer.GetTextByCode(6447);
			labelMinPressure.Visible=numericUpDownMinPlateArea.Visible=capabilities.SupportsRedo();
			labelMinPressure.Text = Localizer.GetTextByCode(6448);
			numericUpDownMinPlateArea.MinimumText = Localizer.GetTextByCode(3659);
			labelMaxPressure.Visible=numericUpDownMaxPlateArea.Visible=capabilities.SupportsPrint();
			labelMaxPressure.Text = Localizer.GetTextByCode(6454);
			labelPlateMode.Visible=comboBoxPlateMode.Visible=capabilities.SupportsImport();
			labelPlateMode.Text = Localizer.GetTextByCode(6455);
			// Plate mode is stored by list position, so SelectedIndex round-trips with GetOffset
			// and SetOffset.
			comboBoxPlateMode.DataSource=OptionSet.GetNames();
			checkBoxPrintCouponCode.Visible=capabilities.SupportsSearch();
			checkBoxPrintCouponCode.Text = Localizer.GetTextByCode(6456);
			labelParameterSet.Text = Localizer.GetTextByCode(6477);
			labelRemarks.Text = Localizer.GetTextByCode(6449);
			tableLayoutPanel.ResumeLayout(false);
			tableLayoutPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}

	private void RefreshFromSettings() {
		if (this.InvokeRequired) {
			MethodInvoker invoker=new MethodInvoker(RefreshFromSettings);
			this.Invoke((Delegate)invoker);
		}
		else if (this.IsHandleCreated&&this.settings!=null) {
			this.labelTitle.Text=this.settings.GetTitle();
			if(capabilities.SupportsPaste())comboBoxWorkMode.SelectedValue=settings.GetHeight();
			if (capabilities.SupportsUndo()) numericUpDownWorkWeight.Value = settings.GetX();
			if (capabilities.SupportsRedo()) numericUpDownMinPlateArea.Value = settings.GetY();
			if (capabilities.SupportsPrint()) numericUpDownMaxPlateArea.Value = settings.GetDepth();
			if (capabilities.SupportsImport()) comboBoxPlateMode.SelectedIndex = settings.GetOffset();
			if (capabilities.SupportsSearch()) checkBoxPrintCouponCode.Checked = settings.GetIsEnabled();
			// Remarks are loaded only under the Export flag, although their label and box are
			// never hidden.
			if(capabilities.SupportsExport())textBoxRemarks.Text = settings.GetCaption();
		}
	}
	private void ApplyToSettings() {
		if (this.settings != null) {
			// When Paste is unsupported, a fixed 255 is written instead of leaving the old value.
			if(capabilities.SupportsPaste())this.settings.SetHeight((int)comboBoxWorkMode.SelectedValue);
			else this.settings.SetHeight(255);
			// The (int) cast drops any fraction in the decimal Value.
			if (capabilities.SupportsUndo()) this.settings.SetX((int)numericUpDownWorkWeight.Value);
			if (capabilities.SupportsRedo()) this.settings.SetY((int)numericUpDownMinPlateArea.Value);
			if (capabilities.SupportsPrint()) this.settings.SetDepth((int)numericUpDownMaxPlateArea.Value);
			if (capabilities.SupportsImport()) this.settings.SetOffset(comboBoxPlateMode.SelectedIndex);
			if (capabilities.SupportsSearch()) this.settings.SetIsEnabled(checkBoxPrintCouponCode.Checked);
			if(capabilities.SupportsExport())this.settings.SetCaption(textBoxRemarks.Text);
		}
	}

	/// <summary>
	/// Returning true marks a key handled and drops it. Alt combinations, End through Down, Delete
	/// and Backspace always reach the base handler. In a TextBox, other keys are filtered by
	/// whether Shift alone is held.
	/// </summary>
	protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
		KeyEventArgs keyArgs=new KeyEventArgs(keyData);
		if (ModifierKeys == Keys.Alt) {
			return base.ProcessCmdKey(ref msg, keyData);
		} else if ((keyArgs.KeyCode >= Keys.End && keyArgs.KeyCode <= Keys.Down) || (keyArgs.KeyCode == Keys.Delete || keyArgs.KeyCode == Keys.Back)) {
			return base.ProcessCmdKey(ref msg, keyData);
		} else if (this.ActiveControl is TextBox) {
			var txt=this.ActiveControl as TextBox;
			if (txt != null) {
				if (ModifierKeys == Keys.Shift) {
					// With only Shift held, D0, D3, D8, D9, A to D, G and R reach the base handler
					// and all others are dropped. For example, Shift+D8 passes but Shift+E is
					// dropped.
					return !(keyArgs.KeyCode == Keys.D9||keyArgs.KeyCode == Keys.D0||keyArgs.KeyCode == Keys.D3||keyArgs.KeyCode == Keys.D8||(keyArgs.KeyCode >= Keys.A && keyArgs.KeyCode <= Keys.D)||keyArgs.KeyCode == Keys.G || keyArgs.KeyCode == Keys.R) || base.ProcessCmdKey(ref msg, keyData);
				}
				// Without Shift, digits, keypad digits, A to D, G and R pass. For example, 5
				// passes but E is dropped; Ctrl+Shift keys also land here.
				if ((keyArgs.KeyCode >= Keys.NumPad0 && keyArgs.KeyCode <= Keys.NumPad9) || (keyArgs.KeyCode >= Keys.D0 && keyArgs.KeyCode <= Keys.D9) || (keyArgs.KeyCode >= Keys.A && keyArgs.KeyCode <= Keys.D) || (keyArgs.KeyCode == Keys.G || keyArgs.KeyCode == Keys.R)) {
					return base.ProcessCmdKey(ref msg, keyData);
				} else return true;
			} else return base.ProcessCmdKey(ref msg, keyData);
		} else return base.ProcessCmdKey(ref msg, keyData);
	}

	private void textBoxRemarks_Validated(object sender, EventArgs e) {
		int position=0;
		// Rewrites the text after validation; the position out value is discarded.
		textBoxRemarks.Text=TextFormatter.NormalizeText(textBoxRemarks.Text, ref position);
	}

	protected override void Dispose(bool disposing) {
		if(disposing&&components!=null)components.Dispose();
		base.Dispose(disposing);
	}
	/// <summary>
	/// Four columns, with the two outer 50% columns centring the label column 1 and editor column
	/// 2. Rows 1 to 3 and 5 to 9 hold controls, and row 4 stays empty.
	/// </summary>
	private void InitializeComponent() {
		this.tableLayoutPanel=new TableLayoutPanel();
		this.labelWorkMode=new Label();
		this.labelMaxWeight=new Label();
		this.labelMinPressure=new Label();
		this.comboBoxWorkMode=new ComboBox();
		this.numericUpDownWorkWeight=new ExNumericUpDown();
		this.numericUpDownMinPlateArea=new ExNumericUpDown();
		this.labelMaxPressure=new Label();
		this.checkBoxPrintCouponCode=new CheckBox();
		this.numericUpDownMaxPlateArea=new ExNumericUpDown();
		this.labelRemarks=new Label();
		this.labelParameterSet=new Label();
		this.textBoxRemarks=new TextBox();
		this.comboBoxPlateMode=new ComboBox();
		this.labelPlateMode=new Label();
		this.labelTitle=new Label();
		this.tableLayoutPanel.SuspendLayout();
		this.numericUpDownWorkWeight.BeginInit();
		this.numericUpDownMinPlateArea.BeginInit();
		this.numericUpDownMaxPlateArea.BeginInit();
		this.SuspendLayout();

		//groupBox2
		this.tableLayoutPanel.AutoScroll=true;
		this.tableLayoutPanel.AutoSizeMode=AutoSizeMode.GrowAndShrink;
		this.tableLayoutPanel.ColumnCount=4;
		this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
		this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
		this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		this.tableLayoutPanel.Controls.Add(this.labelWorkMode, 1, 1);
		this.tableLayoutPanel.Controls.Add(this.labelMaxWeight, 1, 2);
		this.tableLayoutPanel.Controls.Add(this.labelMinPressure, 1, 3);
		this.tableLayoutPanel.Controls.Add(this.comboBoxWorkMode, 2, 1);
		this.tableLayoutPanel.Controls.Add(this.numericUpDownWorkWeight, 2, 2);
		this.tableLayoutPanel.Controls.Add(this.numericUpDownMinPlateArea, 2, 3);
		this.tableLayoutPanel.Controls.Add(this.labelMaxPressure, 1, 5);
		this.tableLayoutPanel.Controls.Add(this.checkBoxPrintCouponCode, 1, 7);
		this.tableLayoutPanel.Controls.Add(this.numericUpDownMaxPlateArea, 2, 5);
		this.tableLayoutPanel.Controls.Add(this.labelRemarks, 1, 8);
		this.tableLayoutPanel.Controls.Add(this.labelParameterSet, 1, 9);
		this.tableLayoutPanel.Controls.Add(this.textBoxRemarks, 2, 8);
		this.tableLayoutPanel.Controls.Add(this.comboBoxPlateMode, 2, 6);
		this.tableLayoutPanel.Controls.Add(this.labelPlateMode, 1, 6);
		this.tableLayoutPanel.Dock=DockStyle.Fill;
		this.tableLayoutPanel.Location=new Point(0, 21);
		this.tableLayoutPanel.Name="groupBox2";
		this.tableLayoutPanel.RowCount=11;
		this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.tableLayoutPanel.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 8f));
		this.tableLayoutPanel.Size=new Size(364, 449);
		this.tableLayoutPanel.TabIndex=10;
		this.tableLayoutPanel.Click+=new EventHandler(tableLayoutPanel_Click);
		//
		// label6
		//
		this.labelWorkMode.Anchor=AnchorStyles.Right;
		this.labelWorkMode.AutoSize=true;
		this.labelWorkMode.Location=new Point(58, 27);
		this.labelWorkMode.Name="label6";
		this.labelWorkMode.Size=new Size(65, 12);
		this.labelWorkMode.TabIndex=27;
		this.labelWorkMode.Text="工作模式：";
		//
		// label2
		//
		this.labelMaxWeight.Anchor=AnchorStyles.Right;
		this.labelMaxWeight.AutoSize=true;
		this.labelMaxWeight.Location=new Point(58, 53);
		this.labelMaxWeight.Name="label2";
		this.labelMaxWeight.Size=new Size(65, 12);
		this.labelMaxWeight.TabIndex=28;
		this.labelMaxWeight.Text="最大权重：";
		//
		// label3
		//
		this.labelMinPressure.Anchor=AnchorStyles.Right;
		this.labelMinPressure.AutoSize=true;
		this.labelMinPressure.Location=new Point(46, 80);
		this.labelMinPressure.Name="label3";
		this.labelMinPressure.Size=new Size(77, 12);
		this.labelMinPressure.TabIndex=26;
		this.labelMinPressure.Text="最小压力阈值：";
		//
		// comboBoxWorkMode
		//
		this.comboBoxWorkMode.DropDownStyle=ComboBoxStyle.DropDownList;
		this.comboBoxWorkMode.FormattingEnabled=true;
		this.comboBoxWorkMode.Location=new Point(129, 23);
		this.comboBoxWorkMode.Name="comboBoxWorkMode";
		this.comboBoxWorkMode.Size=new Size(189, 20);
		this.comboBoxWorkMode.TabIndex=29;
		//
		// numericUpDownWorkWeight
		//
		this.numericUpDownWorkWeight.Arithmetic=true;
		this.numericUpDownWorkWeight.Increment=new decimal(new int[]{10, 0, 0, 0});
		this.numericUpDownWorkWeight.Location=new Point(129, 49);
		this.numericUpDownWorkWeight.Maximum=new decimal(new int[]{2550, 0, 0, 0});
		this.numericUpDownWorkWeight.MaximumText=null;
		this.numericUpDownWorkWeight.MinimumText=null;
		this.numericUpDownWorkWeight.Name="numericUpDownWorkWeight";
		this.numericUpDownWorkWeight.Size=new Size(120, 21);
		this.numericUpDownWorkWeight.TabIndex=30;
		this.numericUpDownWorkWeight.Value=new decimal(new int[]{140, 0, 0, 0});
		//
		// numericUpDownMinPlateArea
		//
		this.numericUpDownMinPlateArea.Arithmetic=true;
		this.numericUpDownMinPlateArea.Increment=new decimal(new int[]{10, 0, 0, 0});
		this.numericUpDownMinPlateArea.Location=new Point(129, 76);
		this.numericUpDownMinPlateArea.Maximum=new decimal(new int[]{2550, 0, 0, 0});
		this.numericUpDownMinPlateArea.MaximumText=null;
		this.numericUpDownMinPlateArea.MinimumText=null;
		this.numericUpDownMinPlateArea.Name="numericUpDownMinPlateArea";
		this.numericUpDownMinPlateArea.Size=new Size(120, 21);
		this.numericUpDownMinPlateArea.TabIndex=30;
		this.numericUpDownMinPlateArea.Value=new decimal(new int[]{250, 0, 0, 0});
		//
		// label15
		//
		this.labelMaxPressure.Anchor=AnchorStyles.Right;
		this.labelMaxPressure.AutoSize=true;
		this.labelMaxPressure.Location=new Point(46, 107);
		this.labelMaxPressure.Name="label15";
		this.labelMaxPressure.Size=new Size(77, 12);
		this.labelMaxPressure.TabIndex=26;
		this.labelMaxPressure.Text="最大压力阈值：";
		//
		// checkBoxPrintCouponCode
		//
		this.checkBoxPrintCouponCode.Anchor=AnchorStyles.Right;
		this.checkBoxPrintCouponCode.AutoSize=true;
		this.checkBoxPrintCouponCode.CheckAlign=ContentAlignment.MiddleRight;
		this.checkBoxPrintCouponCode.Location=new Point(51, 156);
		this.checkBoxPrintCouponCode.Name="checkBoxPrintCouponCode";
		this.checkBoxPrintCouponCode.Size=new Size(72, 16);
		this.checkBoxPrintCouponCode.TabIndex=31;
		this.checkBoxPrintCouponCode.Text="开箱码打印";
		this.checkBoxPrintCouponCode.UseVisualStyleBackColor=true;
		//
		// numericUpDownMaxPlateArea
		//
		this.numericUpDownMaxPlateArea.Arithmetic=true;
		this.numericUpDownMaxPlateArea.Increment=new decimal(new int[]{10, 0, 0, 0});
		this.numericUpDownMaxPlateArea.Location=new Point(129, 103);
		this.numericUpDownMaxPlateArea.Maximum=new decimal(new int[]{2550, 0, 0, 0});
		this.numericUpDownMaxPlateArea.MaximumText=null;
		this.numericUpDownMaxPlateArea.MinimumText=null;
		this.numericUpDownMaxPlateArea.Name="numericUpDownMaxPlateArea";
		this.numericUpDownMaxPlateArea.Size=new Size(120, 21);
		this.numericUpDownMaxPlateArea.TabIndex=30;
		this.numericUpDownMaxPlateArea.Value=new decimal(new int[]{100, 0, 0, 0});
		//
		// label11
		//
		this.labelRemarks.Anchor=AnchorStyles.Right;
		this.labelRemarks.AutoSize=true;
		this.labelRemarks.Location=new Point(94, 182);
		this.labelRemarks.Name="label11";
		this.labelRemarks.Size=new Size(29, 12);
		this.labelRemarks.TabIndex=32;
		this.labelRemarks.Text="备注：";
		//
		// label1
		//
		this.labelParameterSet.Anchor=AnchorStyles.None;
		this.labelParameterSet.AutoSize=true;
		this.tableLayoutPanel.SetColumnSpan(this.labelParameterSet, 2);
		this.labelParameterSet.Location=new Point(161, 206);
		this.labelParameterSet.Name="label1";
		this.labelParameterSet.Size=new Size(41, 12);
		this.labelParameterSet.TabIndex=33;
		this.labelParameterSet.Text="参数集";
		//
		// textBoxRemarks
		//
		this.textBoxRemarks.CharacterCasing=CharacterCasing.Upper;
		this.textBoxRemarks.Location=new Point(129, 178);
		this.textBoxRemarks.MaxLength=64;
		this.textBoxRemarks.Name="textBoxRemarks";
		this.textBoxRemarks.Size=new Size(189, 21);
		this.textBoxRemarks.TabIndex=34;
		this.textBoxRemarks.Validated += new EventHandler(this.textBoxRemarks_Validated);
		//
		// comboBoxPlateMode
		//
		this.comboBoxPlateMode.DropDownStyle=ComboBoxStyle.DropDownList;
		this.comboBoxPlateMode.FormattingEnabled=true;
		this.comboBoxPlateMode.Location=new Point(129, 130);
		this.comboBoxPlateMode.Name="comboBoxPlateMode";
		this.comboBoxPlateMode.Size=new Size(189, 20);
		this.comboBoxPlateMode.TabIndex=29;
		//
		// label5
		//
		this.labelPlateMode.Anchor=AnchorStyles.Right;
		this.labelPlateMode.AutoSize=true;
		this.labelPlateMode.Location=new Point(70, 134);
		this.labelPlateMode.Name="label5";
		this.labelPlateMode.Size=new Size(53, 12);
		this.labelPlateMode.TabIndex=26;
		this.labelPlateMode.Text="货箱材质：";
		//
		// labelTitle
		//
		this.labelTitle.BackColor=System.Drawing.Color.Silver;
		this.labelTitle.Dock=DockStyle.Top;
		this.labelTitle.Font=new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
		this.labelTitle.Location=new Point(0, 0);
		this.labelTitle.Name="labelTitle";
		this.labelTitle.Size=new Size(364, 21);
		this.labelTitle.TabIndex=9;
		this.labelTitle.Text="货架参数设置";
		this.labelTitle.TextAlign=ContentAlignment.MiddleCenter;
		//
		// ZB1000
		//
		this.AutoScaleDimensions=new SizeF(6F, 12F);
		this.AutoScaleMode=AutoScaleMode.Font;
		this.Controls.Add(this.tableLayoutPanel);
		this.Controls.Add(this.labelTitle);
		this.Name="ZB1000";
		this.Size=new Size(364, 470);
		this.Load += new EventHandler(this.SettingsPanel9_Load);
		this.Validated += new EventHandler(this.SettingsPanel9_Validated);
		this.tableLayoutPanel.ResumeLayout(false);
		this.tableLayoutPanel.PerformLayout();
		this.numericUpDownWorkWeight.EndInit();
		this.numericUpDownMinPlateArea.EndInit();
		this.numericUpDownMaxPlateArea.EndInit();
		this.ResumeLayout(false);
	}
}
