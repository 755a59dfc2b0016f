using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX.Windows.Forms;

/// <summary>
/// DTMF auto reply page: the values of the auto reply entry chosen in the tree.
/// </summary>
public sealed class SettingsPanel7 : UserControl
{
    private static readonly string[] NumberTexts = { "Order", "Duration (ms)" };

    private static readonly int[] NumberMaximums = { 255, 5100 };

    private static readonly int[] NumberSteps = { 1, 20 };

    private ControlFactory factory;

    private LabeledItem settings;

    private IContainer components;

    private TableLayoutPanel bodyTable;

    private Label titleLabel;

    private Label[] numberLabels;

    private ExNumericUpDown[] numberNumerics;

    private CheckBox checkedCheckBox;

    internal SettingsPanel7(ref ControlFactory parameterT)
    {
        factory = parameterT;
        InitializeComponent();
    }

    public LabeledItem Settings
    {
        get
        {
            return settings;
        }
        set
        {
            settings = value;
            RefreshFromSettings();
        }
    }

    private void SettingsPanel7_Load(object sender, EventArgs e)
    {
        RefreshFromSettings();
    }

    private void SettingsPanel7_Validated(object sender, EventArgs e)
    {
        ApplyToSettings();
    }

    private void RefreshFromSettings()
    {
        if (InvokeRequired)
        {
            MethodInvoker method = RefreshFromSettings;
            Invoke(method);
        }
        else if (IsHandleCreated && settings != null)
        {
            titleLabel.Text = settings.Label();
            int[] numbers = { settings.Order(), settings.GetInterval() };
            for (int i = 0; i < numbers.Length; i++)
            {
                numberNumerics[i].Value = numbers[i];
            }
            checkedCheckBox.Checked = settings.IsEnabled();
        }
    }

    private void ApplyToSettings()
    {
        if (settings != null)
        {
            settings.SetOrder((int)numberNumerics[0].Value);
            settings.SetDuration((int)numberNumerics[1].Value);
            settings.SetEnabled(checkedCheckBox.Checked);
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
        titleLabel = new Label();
        numberLabels = new Label[NumberTexts.Length];
        numberNumerics = new ExNumericUpDown[NumberTexts.Length];
        checkedCheckBox = new CheckBox();
        bodyTable.SuspendLayout();
        SuspendLayout();
        bodyTable.AutoScroll = true;
        bodyTable.ColumnCount = 2;
        bodyTable.ColumnStyles.Add(new ColumnStyle());
        bodyTable.ColumnStyles.Add(new ColumnStyle());
        bodyTable.Controls.Add(titleLabel, 0, 0);
        for (int i = 0; i < numberNumerics.Length; i++)
        {
            numberLabels[i] = new Label();
            numberLabels[i].Anchor = AnchorStyles.Right;
            numberLabels[i].AutoSize = true;
            numberLabels[i].Name = "lb_number" + i;
            numberLabels[i].Text = NumberTexts[i];
            numberNumerics[i] = new ExNumericUpDown();
            numberNumerics[i].Increment = new decimal(NumberSteps[i]);
            numberNumerics[i].Maximum = new decimal(NumberMaximums[i]);
            numberNumerics[i].Name = "num_number" + i;
            numberNumerics[i].Size = new Size(100, 21);
            numberNumerics[i].TabIndex = i;
            bodyTable.Controls.Add(numberLabels[i], 0, i + 1);
            bodyTable.Controls.Add(numberNumerics[i], 1, i + 1);
        }
        bodyTable.Controls.Add(checkedCheckBox, 0, numberNumerics.Length + 1);
        bodyTable.Dock = DockStyle.Fill;
        bodyTable.Name = "tb_body";
        bodyTable.RowCount = numberNumerics.Length + 2;
        bodyTable.TabIndex = 0;
        titleLabel.AutoSize = true;
        titleLabel.Name = "lb_title";
        checkedCheckBox.AutoSize = true;
        checkedCheckBox.Name = "chk_checked";
        checkedCheckBox.TabIndex = numberNumerics.Length;
        checkedCheckBox.Text = "Enabled";
        checkedCheckBox.UseVisualStyleBackColor = true;
        AutoScaleDimensions = new SizeF(6f, 12f);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(bodyTable);
        Name = "SettingsPanel7";
        Size = new Size(314, 200);
        Load += new EventHandler(SettingsPanel7_Load);
        Validated += new EventHandler(SettingsPanel7_Validated);
        bodyTable.ResumeLayout(false);
        bodyTable.PerformLayout();
        ResumeLayout(false);
    }
}
