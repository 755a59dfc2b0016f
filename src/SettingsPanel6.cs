/*
 * Shows a titled table of up to five numeric spinners, each paired with a label in its row, for a
 * retry policy fetched from the factory's data object. On Load the rows are shown or hidden by the
 * retry flags and the spinners are filled from the policy. When the control is validated, the
 * spinner values are written back into that same policy object. Only rows whose flag is set are
 * ever read or written.
 */
using System;
using System.Windows.Forms;
using BFDX.Windows.Forms;
using System.Collections.Generic;

/// <summary>
/// SettingsPanel6 的摘要描述。
/// </summary>
public sealed class SettingsPanel6 : UserControl
{
	ControlFactory settings;
	/// <summary>
	/// Policy last fetched by LoadVersionSettings; SaveData writes into this same object and does
	/// nothing while it is null.
	/// </summary>
	RetryPolicy policy;
	/// <summary>
	/// Flags fixed at construction; one flag gates a row's visibility, its load and its save alike.
	/// </summary>
	FeatureFlags3 entries;
	
	List<KeyValuePair<int, string>> bcPrintList = new List<KeyValuePair<int, string>>();
	
	System.ComponentModel.IContainer components;
	
	#region Designer
	Label lb_showName;
	TableLayoutPanel tableLayoutPanel1;
	ExNumericUpDown nud_barcodes;
	Label lb_maxBarcode;
	Label lb_title;
	Label lb_typeHeight;
	Label lb_typeTextHeight;
	Label lb_btnHeight;
	ExNumericUpDown nud_typeHeight;
	ExNumericUpDown nud_typeTextHeight;
	ExNumericUpDown nud_btnHeight;
	ExNumericUpDown nud_typeWidth;
	#endregion
	
	internal SettingsPanel6(ref ControlFactory settings)
	{
		this.settings = settings;
		this.entries = settings.GetComponentFactory().ProvideRetryFlags();
		InitializeComponent();

		this.Load += OnVersionSettingControl_Load;
		this.Validated += OnVersionSettingControl_Validated;
	}

	void OnVersionSettingControl_Load(object sender, System.EventArgs e)
	{
		HideOrShowControl();
		LoadVersionSettings();
		// Hands LoadVersionSettings to the data object as a MethodInvoker; because that method
		// marshals itself onto the UI thread, it works whichever thread runs it.
		settings.GetData().awg(new System.Windows.Forms.MethodInvoker(LoadVersionSettings));
	}
	
	void OnSetVersionSelected(object sender, EventArgs e)
	{
		TableLayoutPanel vl = sender as TableLayoutPanel;
		if (vl == null)
		{
			return;
		}
		// Clicking empty table space selects the panel, which takes focus off whichever spinner
		// held it.
		vl.Select();
	}

	void HideOrShowControl()
	{
		if (!this.InvokeRequired)
		{
			if (this.IsHandleCreated)
			{
				this.tableLayoutPanel1.SuspendLayout();
				this.SuspendLayout();
				this.lb_title.Text = Localizer.GetTextByCode(6495) + " - " + Localizer.GetTextByCode(6434);
				// Each label and the spinner in the same table row share one flag, so a row is
				// shown or hidden as a whole.
				nud_barcodes.Visible = lb_showName.Visible = entries.SupportsScanning();
				lb_showName.Text = Localizer.GetTextByCode(6442);
				nud_typeHeight.Visible = lb_maxBarcode.Visible = entries.SupportsExport();
				lb_maxBarcode.Text = Localizer.GetTextByCode(6443);
				lb_typeHeight.Visible = nud_typeTextHeight.Visible = entries.SupportsImport();
				lb_typeHeight.Text = Localizer.GetTextByCode(6444);
				lb_typeTextHeight.Visible = nud_btnHeight.Visible = entries.SupportsPreview();
				lb_typeTextHeight.Text = Localizer.GetTextByCode(6445);
				lb_btnHeight.Visible = nud_typeWidth.Visible = entries.SupportsArchive();
				lb_btnHeight.Text = Localizer.GetTextByCode(6446);
				this.tableLayoutPanel1.ResumeLayout(false);
				this.tableLayoutPanel1.PerformLayout();
				this.ResumeLayout(false);
				this.PerformLayout();
			}

			return;
		}
		
		MethodInvoker voi = new MethodInvoker(HideOrShowControl);
		this.Invoke(voi);
		return;
	}

	void LoadVersionSettings()
	{
		// The policy is fetched before the thread check, so a call from another thread fetches it
		// there and again on the UI thread through Invoke.
		policy = settings.GetData().GetFiveToneSignal();
		if (this.InvokeRequired)
		{
			MethodInvoker voi = new MethodInvoker(LoadVersionSettings);
			this.Invoke(voi);
			return;
		}

		if (!this.IsHandleCreated || policy == null)
		{
			return;
		}

		// Setting Value outside the spinner's Minimum..Maximum throws ArgumentOutOfRangeException,
		// so policy values must fit the designer ranges, e.g. 1..255 here and 20..5100 for the
		// interval.
		if (entries.SupportsScanning())
		{
			((NumericUpDown)nud_barcodes).Value = policy.Retries();
		}
		if (entries.SupportsExport())
		{
			((NumericUpDown)nud_typeHeight).Value = policy.Level();
		}
		if (entries.SupportsImport())
		{
			((NumericUpDown)nud_typeTextHeight).Value = policy.Priority();
		}
		if (entries.SupportsPreview())
		{
			((NumericUpDown)nud_btnHeight).Value = policy.IntervalMs();
		}
		if (entries.SupportsArchive())
		{
			((NumericUpDown)nud_typeWidth).Value = policy.TimeoutSeconds();
		}
	}

	void OnVersionSettingControl_Validated(object sender, System.EventArgs e)
	{
		SaveData();
	}

	void SaveData()
	{
		RetryPolicy s = policy;
		
		if (s == null)
		{
			return;
		}
		if (entries.SupportsScanning())
		{
			s.Retries((int)((NumericUpDown)nud_barcodes).Value);
		}
		if (entries.SupportsExport())
		{
			s.Level((int)((NumericUpDown)nud_typeHeight).Value);
		}
		if (entries.SupportsImport())
		{
			s.Priority((int)((NumericUpDown)nud_typeTextHeight).Value);
		}
		if (entries.SupportsPreview())
		{
			s.IntervalMs((int)((NumericUpDown)nud_btnHeight).Value);
		}
		if (entries.SupportsArchive())
		{
			s.TimeoutSeconds((int)((NumericUpDown)nud_typeWidth).Value);
		}
	}

	#region Dispose
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	#endregion
	
	#region InitializeComponent
	private void InitializeComponent()
	{
		this.lb_title = new System.Windows.Forms.Label();
		this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
		this.nud_barcodes = new BFDX.Windows.Forms.ExNumericUpDown();
		this.lb_showName = new System.Windows.Forms.Label();
		this.lb_maxBarcode = new System.Windows.Forms.Label();
		this.lb_typeHeight = new System.Windows.Forms.Label();
		this.lb_typeTextHeight = new System.Windows.Forms.Label();
		this.lb_btnHeight = new System.Windows.Forms.Label();
		this.nud_typeHeight = new BFDX.Windows.Forms.ExNumericUpDown();
		this.nud_typeTextHeight = new BFDX.Windows.Forms.ExNumericUpDown();
		this.nud_btnHeight = new BFDX.Windows.Forms.ExNumericUpDown();
		this.nud_typeWidth = new BFDX.Windows.Forms.ExNumericUpDown();
		this.tableLayoutPanel1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.nud_barcodes)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.nud_typeHeight)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.nud_typeTextHeight)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.nud_btnHeight)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.nud_typeWidth)).BeginInit();
		this.SuspendLayout();
		// 
		// lb_title
		// 
		this.lb_title.BackColor = System.Drawing.Color.Silver;
		this.lb_title.Dock = System.Windows.Forms.DockStyle.Top;
		this.lb_title.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
		this.lb_title.Location = new System.Drawing.Point(0, 0);
		this.lb_title.Name = "lb_title";
		this.lb_title.Size = new System.Drawing.Size(312, 21);
		this.lb_title.TabIndex = 3;
		this.lb_title.Text = "可选件设置";
		this.lb_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// tableLayoutPanel1
		// 
		this.tableLayoutPanel1.AutoScroll = true;
		this.tableLayoutPanel1.AutoSize = true;
		this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.tableLayoutPanel1.ColumnCount = 4;
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tableLayoutPanel1.Controls.Add(this.nud_barcodes, 2, 1);
		this.tableLayoutPanel1.Controls.Add(this.lb_showName, 1, 1);
		this.tableLayoutPanel1.Controls.Add(this.lb_maxBarcode, 1, 2);
		this.tableLayoutPanel1.Controls.Add(this.lb_typeHeight, 1, 3);
		this.tableLayoutPanel1.Controls.Add(this.lb_typeTextHeight, 1, 4);
		this.tableLayoutPanel1.Controls.Add(this.lb_btnHeight, 1, 5);
		this.tableLayoutPanel1.Controls.Add(this.nud_typeHeight, 2, 2);
		this.tableLayoutPanel1.Controls.Add(this.nud_typeTextHeight, 2, 3);
		this.tableLayoutPanel1.Controls.Add(this.nud_btnHeight, 2, 4);
		this.tableLayoutPanel1.Controls.Add(this.nud_typeWidth, 2, 5);
		this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 21);
		this.tableLayoutPanel1.Name = "tableLayoutPanel1";
		this.tableLayoutPanel1.RowCount = 7;
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tableLayoutPanel1.Size = new System.Drawing.Size(312, 175);
		this.tableLayoutPanel1.TabIndex = 4;
		this.tableLayoutPanel1.Click += new System.EventHandler(this.OnSetVersionSelected);
		// 
		// nud_barcodes
		// 
		this.nud_barcodes.Arithmetic = false;
		this.nud_barcodes.Location = new System.Drawing.Point(159, 23);
		this.nud_barcodes.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
		this.nud_barcodes.MaximumText = null;
		this.nud_barcodes.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
		this.nud_barcodes.MinimumText = null;
		this.nud_barcodes.Name = "nud_barcodes";
		this.nud_barcodes.Size = new System.Drawing.Size(100, 21);
		this.nud_barcodes.TabIndex = 3;
		this.nud_barcodes.Value = new decimal(new int[] {
        5,
        0,
        0,
        0});
		// 
		// lb_showName
		// 
		this.lb_showName.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.lb_showName.AutoSize = true;
		this.lb_showName.Location = new System.Drawing.Point(76, 27);
		this.lb_showName.Name = "lb_showName";
		this.lb_showName.Size = new System.Drawing.Size(77, 12);
		this.lb_showName.TabIndex = 6;
		this.lb_showName.Text = "批量下单数：";
		// 
		// lb_maxBarcode
		// 
		this.lb_maxBarcode.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.lb_maxBarcode.AutoSize = true;
		this.lb_maxBarcode.Location = new System.Drawing.Point(76, 54);
		this.lb_maxBarcode.Name = "lb_maxBarcode";
		this.lb_maxBarcode.Size = new System.Drawing.Size(77, 12);
		this.lb_maxBarcode.TabIndex = 6;
		this.lb_maxBarcode.Text = "批量条码最大数：";
		// 
		// lb_typeHeight
		// 
		this.lb_typeHeight.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.lb_typeHeight.AutoSize = true;
		this.lb_typeHeight.Location = new System.Drawing.Point(52, 81);
		this.lb_typeHeight.Name = "lb_typeHeight";
		this.lb_typeHeight.Size = new System.Drawing.Size(101, 12);
		this.lb_typeHeight.TabIndex = 0;
		this.lb_typeHeight.Text = "lb_typeHeight";
		// 
		// lb_typeTextHeight
		// 
		this.lb_typeTextHeight.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.lb_typeTextHeight.AutoSize = true;
		this.lb_typeTextHeight.Location = new System.Drawing.Point(76, 108);
		this.lb_typeTextHeight.Name = "lb_typeTextHeight";
		this.lb_typeTextHeight.Size = new System.Drawing.Size(77, 12);
		this.lb_typeTextHeight.TabIndex = 0;
		this.lb_typeTextHeight.Text = "按钮文字高度：";
		// 
		// lb_btnHeight
		// 
		this.lb_btnHeight.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.lb_btnHeight.AutoSize = true;
		this.lb_btnHeight.Location = new System.Drawing.Point(52, 135);
		this.lb_btnHeight.Name = "lb_btnHeight";
		this.lb_btnHeight.Size = new System.Drawing.Size(101, 12);
		this.lb_btnHeight.TabIndex = 0;
		this.lb_btnHeight.Text = "按钮高：";
		// 
		// nud_typeHeight
		// 
		this.nud_typeHeight.Arithmetic = false;
		this.nud_typeHeight.Location = new System.Drawing.Point(159, 50);
		this.nud_typeHeight.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
		this.nud_typeHeight.MaximumText = null;
		this.nud_typeHeight.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
		this.nud_typeHeight.MinimumText = null;
		this.nud_typeHeight.Name = "nud_typeHeight";
		this.nud_typeHeight.Size = new System.Drawing.Size(100, 21);
		this.nud_typeHeight.TabIndex = 3;
		this.nud_typeHeight.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
		// 
		// nud_typeTextHeight
		// 
		this.nud_typeTextHeight.Arithmetic = false;
		this.nud_typeTextHeight.Location = new System.Drawing.Point(159, 77);
		this.nud_typeTextHeight.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
		this.nud_typeTextHeight.MaximumText = null;
		this.nud_typeTextHeight.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
		this.nud_typeTextHeight.MinimumText = null;
		this.nud_typeTextHeight.Name = "nud_typeTextHeight";
		this.nud_typeTextHeight.Size = new System.Drawing.Size(100, 21);
		this.nud_typeTextHeight.TabIndex = 3;
		this.nud_typeTextHeight.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
		// 
		// nud_btnHeight
		// 
		this.nud_btnHeight.Arithmetic = false;
		this.nud_btnHeight.Increment = new decimal(new int[] {
        20,
        0,
        0,
        0});
		this.nud_btnHeight.Location = new System.Drawing.Point(159, 104);
		this.nud_btnHeight.Maximum = new decimal(new int[] {
        5100,
        0,
        0,
        0});
		this.nud_btnHeight.MaximumText = null;
		this.nud_btnHeight.Minimum = new decimal(new int[] {
        20,
        0,
        0,
        0});
		this.nud_btnHeight.MinimumText = null;
		this.nud_btnHeight.Name = "nud_btnHeight";
		this.nud_btnHeight.Size = new System.Drawing.Size(100, 21);
		this.nud_btnHeight.TabIndex = 3;
		this.nud_btnHeight.Value = new decimal(new int[] {
        500,
        0,
        0,
        0});
		// 
		// nud_typeWidth
		// 
		this.nud_typeWidth.Arithmetic = false;
		this.nud_typeWidth.Increment = new decimal(new int[] {
        20,
        0,
        0,
        0});
		this.nud_typeWidth.Location = new System.Drawing.Point(159, 131);
		this.nud_typeWidth.Maximum = new decimal(new int[] {
        5100,
        0,
        0,
        0});
		this.nud_typeWidth.MaximumText = null;
		this.nud_typeWidth.MinimumText = null;
		this.nud_typeWidth.Name = "nud_typeWidth";
		this.nud_typeWidth.Size = new System.Drawing.Size(100, 21);
		this.nud_typeWidth.TabIndex = 3;
		this.nud_typeWidth.Value = new decimal(new int[] {
        60,
        0,
        0,
        0});
		// 
		// ManualSettingControl
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.tableLayoutPanel1);
		this.Controls.Add(this.lb_title);
		this.Name = "ManualSettingControl";
		this.Size = new System.Drawing.Size(312, 196);
		this.tableLayoutPanel1.ResumeLayout(false);
		this.tableLayoutPanel1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.nud_barcodes)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.nud_typeHeight)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.nud_typeTextHeight)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.nud_btnHeight)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.nud_typeWidth)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	#endregion
}
