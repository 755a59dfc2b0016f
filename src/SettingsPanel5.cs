/*
 * Windows Forms panel that shows and edits two gauge settings, a numeric value and a style flag,
 * each only when the machine's extra feature flags enable it. On load it localises its labels,
 * copies values from the machine's gauge info into the controls and registers LoadValues as the
 * machine's refresh handler. On validation it writes control values back to the same gauge object.
 * Both refresh paths re-run themselves on the UI thread through Invoke and do nothing before the
 * control handle exists.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX.Windows.Forms;
#pragma warning disable 0612

public sealed class SettingsPanel5 : UserControl
{

    private ControlFactory factory;

    private GaugeInfo gauge;

    private ExtraFeatureFlags extraFlags;

    private IContainer components;

    private TableLayoutPanel bodyTable;

    private Label headLineLabel;

    private Label weightFaLabel;

    private ExNumericUpDown weightFaNumeric;

    private CheckBox styleCheckBox;

    internal SettingsPanel5(ref ControlFactory parameterT)
    {
        factory = parameterT;
        extraFlags = parameterT.GetMachine().GetExtraFeatureFlags();
        InitializeComponent();
    }

    private void SettingsPanel5_Load(object sender, EventArgs e)
    {
        // Layout runs before values so visibility is settled before the controls are filled.
        RefreshLayout();
        LoadValues();
        factory.GetMachine().AddRefreshHandler(LoadValues);
    }

    private void SettingsPanel5_Validated(object sender, EventArgs e)
    {
        SaveValues();
    }

    private void RefreshLayout()
    {
        if (InvokeRequired)
        {
            MethodInvoker method = RefreshLayout;
            Invoke(method);
        }
        else if (IsHandleCreated)
        {
            bodyTable.SuspendLayout();
            SuspendLayout();
            headLineLabel.Text = Localizer.GetTextByCode(1293);
            Label label = weightFaLabel;
            bool flag2 = weightFaNumeric.Visible = (extraFlags.ExtraUnsupported02());
            label.Visible = flag2;
            if (extraFlags.ExtraUnsupported02())
            {
                weightFaLabel.Text = Localizer.GetTextByCode(3840);
            }
            styleCheckBox.Visible = extraFlags.ExtraUnsupported03();
            if (extraFlags.ExtraUnsupported03())
            {
                styleCheckBox.Text = Localizer.GetTextByCode(3841);
            }
            bodyTable.ResumeLayout(performLayout: false);
            bodyTable.PerformLayout();
            ResumeLayout(performLayout: false);
            PerformLayout();
        }
    }

    private void LoadValues()
    {
        // The gauge is fetched before the thread check, so when called off the UI thread it is
        // fetched again by the re-invoked call.
        gauge = factory.GetMachine().GetGaugeInfo();
        if (InvokeRequired)
        {
            MethodInvoker method = LoadValues;
            Invoke(method);
        }
        else if (IsHandleCreated)
        {
            if (extraFlags.ExtraUnsupported02())
            {
                weightFaNumeric.Value = (decimal)gauge.GetWeightFa();
            }
            if (extraFlags.ExtraUnsupported03())
            {
                styleCheckBox.Checked = gauge.GetStyle();
            }
        }
    }

    private void SaveValues()
    {
        // gauge stays null until LoadValues has run, so validation before load writes nothing.
        if (gauge != null)
        {
            if (extraFlags.ExtraUnsupported02())
            {
                // The cast drops any fraction; the control's designer limits are 500 to 10000 in
                // steps of 500.
                gauge.SetWeightFa((int)weightFaNumeric.Value);
            }
            if (extraFlags.ExtraUnsupported03())
            {
                gauge.SetStyle(styleCheckBox.Checked);
            }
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

    private void InitializeComponent()
    {
        bodyTable = new TableLayoutPanel();
        weightFaLabel = new Label();
        weightFaNumeric = new ExNumericUpDown();
        styleCheckBox = new CheckBox();
        headLineLabel = new Label();
        bodyTable.SuspendLayout();
        weightFaNumeric.BeginInit();
        SuspendLayout();
        bodyTable.AutoScroll = true;
        bodyTable.ColumnCount = 6;
        bodyTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
        bodyTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        bodyTable.ColumnStyles.Add(new ColumnStyle());
        bodyTable.ColumnStyles.Add(new ColumnStyle());
        bodyTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        bodyTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 22f));
        bodyTable.Controls.Add(weightFaLabel, 2, 1);
        bodyTable.Controls.Add(weightFaNumeric, 3, 1);
        bodyTable.Controls.Add(styleCheckBox, 2, 2);
        bodyTable.Dock = DockStyle.Fill;
        bodyTable.Location = new Point(0, 21);
        bodyTable.Name = "tb_body";
        bodyTable.RowCount = 4;
        bodyTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        bodyTable.RowStyles.Add(new RowStyle());
        bodyTable.RowStyles.Add(new RowStyle());
        bodyTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        bodyTable.Size = new Size(314, 98);
        bodyTable.TabIndex = 2;
        weightFaLabel.Anchor = AnchorStyles.Right;
        weightFaLabel.AutoSize = true;
        weightFaLabel.Location = new Point(58, 27);
        weightFaLabel.Name = "lb_weightFa";
        weightFaLabel.Size = new Size(89, 12);
        weightFaLabel.TabIndex = 0;
        weightFaLabel.Text = "weightFa锥长(0)";
        weightFaNumeric.Arithmetic = true;
        weightFaNumeric.Increment = new decimal(new int[4] { 500, 0, 0, 0 });
        weightFaNumeric.Location = new Point(153, 23);
        weightFaNumeric.Maximum = new decimal(new int[4] { 10000, 0, 0, 0 });
        weightFaNumeric.MaximumText = null;
        weightFaNumeric.Minimum = new decimal(new int[4] { 500, 0, 0, 0 });
        weightFaNumeric.MinimumText = null;
        weightFaNumeric.Name = "num_weightFa";
        weightFaNumeric.Size = new Size(100, 21);
        weightFaNumeric.TabIndex = 1;
        weightFaNumeric.Value = new decimal(new int[4] { 4000, 0, 0, 0 });
        styleCheckBox.Anchor = AnchorStyles.Right;
        styleCheckBox.AutoSize = true;
        styleCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        styleCheckBox.Location = new Point(63, 50);
        styleCheckBox.Name = "chk_style";
        styleCheckBox.Size = new Size(84, 16);
        styleCheckBox.TabIndex = 2;
        styleCheckBox.Text = "整形方式1";
        styleCheckBox.UseVisualStyleBackColor = true;
        headLineLabel.BackColor = Color.Silver;
        headLineLabel.Dock = DockStyle.Top;
        headLineLabel.Font = new Font("Yu Gothic UI Semibold", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 134);
        headLineLabel.Location = new Point(0, 0);
        headLineLabel.Name = "pl_headLine1";
        headLineLabel.Size = new Size(314, 21);
        headLineLabel.TabIndex = 0;
        headLineLabel.Text = "头部";
        headLineLabel.TextAlign = ContentAlignment.MiddleCenter;
        AutoScaleDimensions = new SizeF(6f, 12f);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(bodyTable);
        Controls.Add(headLineLabel);
        DoubleBuffered = true;
        Name = "TreatmentMachine";
        Size = new Size(314, 119);
        base.Load += new EventHandler(SettingsPanel5_Load);
        Validated += new EventHandler(SettingsPanel5_Validated);
        bodyTable.ResumeLayout(performLayout: false);
        bodyTable.PerformLayout();
        weightFaNumeric.EndInit();
        ResumeLayout(performLayout: false);
    }
}
