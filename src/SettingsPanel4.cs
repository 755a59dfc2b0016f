using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX.Windows.Forms;

/// <summary>
/// Five-tone encode page: the values of the encode entry chosen in the tree.
/// </summary>
public sealed class SettingsPanel4 : UserControl
{
    private static readonly string[] NumberTexts = { "Page", "Category", "Subcategory", "Secondary", "Limit", "Orientation" };

    private static readonly int[] NumberMaximums = { 255, 255, 255, 255, 2550, 255 };

    private static readonly int[] NumberSteps = { 1, 1, 1, 1, 10, 1 };

    private ControlFactory factory;

    private PageSettings settings;

    private IContainer components;

    private TableLayoutPanel bodyTable;

    private Label titleLabel;

    private Label[] numberLabels;

    private ExNumericUpDown[] numberNumerics;

    private CheckBox checkedCheckBox;

    internal SettingsPanel4(ref ControlFactory parameterT)
    {
        factory = parameterT;
        InitializeComponent();
    }

    public void SetSettings(PageSettings settings)
    {
        this.settings = settings;
        RefreshFromSettings();
    }

    private void SettingsPanel4_Load(object sender, EventArgs e)
    {
        RefreshFromSettings();
    }

    private void SettingsPanel4_Validated(object sender, EventArgs e)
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
            titleLabel.Text = settings.GetTitle();
            int[] numbers = { settings.GetPage(), settings.GetCategory(), settings.GetSubcategory(), settings.GetSecondary(), settings.GetLimit(), settings.GetOrientation() };
            for (int i = 0; i < numbers.Length; i++)
            {
                numberNumerics[i].Value = numbers[i];
            }
            checkedCheckBox.Checked = settings.GetIsChecked();
        }
    }

    private void ApplyToSettings()
    {
        if (settings != null)
        {
            settings.SetPage((int)numberNumerics[0].Value);
            settings.SetCategory((int)numberNumerics[1].Value);
            settings.SetSubcategory((int)numberNumerics[2].Value);
            settings.SetSecondary((int)numberNumerics[3].Value);
            settings.SetLimit((int)numberNumerics[4].Value);
            settings.SetOrientation((int)numberNumerics[5].Value);
            settings.SetIsChecked(checkedCheckBox.Checked);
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
        checkedCheckBox.Text = "Checked";
        checkedCheckBox.UseVisualStyleBackColor = true;
        AutoScaleDimensions = new SizeF(6f, 12f);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(bodyTable);
        Name = "SettingsPanel4";
        Size = new Size(314, 200);
        Load += new EventHandler(SettingsPanel4_Load);
        Validated += new EventHandler(SettingsPanel4_Validated);
        bodyTable.ResumeLayout(false);
        bodyTable.PerformLayout();
        ResumeLayout(false);
    }
}
