using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX.Windows.Forms;

/// <summary>
/// Five-tone sequence page: the values of the sequence chosen in the tree.
/// </summary>
public sealed class SettingsEditor : UserControl
{
    private static readonly string[] NumberTexts = { Localizer.GetTextByCode(0x212B), Localizer.GetTextByCode(0x212C) };

    private static readonly int[] NumberMaximums = { 2550, 2550 };

    private static readonly int[] NumberSteps = { 10, 10 };

    private ControlFactory factory;

    private PageRecord settings;

    private IContainer components;

    private TableLayoutPanel bodyTable;

    private Label titleLabel;

    private Label[] numberLabels;

    private ExNumericUpDown[] numberNumerics;

    private Label labelLabel;

    private TextBox labelTextBox;

    internal SettingsEditor(ref ControlFactory parameterT)
    {
        factory = parameterT;
        InitializeComponent();
    }

    public PageRecord Model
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

    private void SettingsEditor_Load(object sender, EventArgs e)
    {
        RefreshFromSettings();
    }

    private void SettingsEditor_Validated(object sender, EventArgs e)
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
            titleLabel.Text = settings.Title();
            int[] numbers = { settings.Capacity(), settings.Offset() };
            for (int i = 0; i < numbers.Length; i++)
            {
                numberNumerics[i].Value = numbers[i];
            }
            labelTextBox.Text = settings.Label();
        }
    }

    private void ApplyToSettings()
    {
        if (settings != null)
        {
            settings.Capacity((int)numberNumerics[0].Value);
            settings.Offset((int)numberNumerics[1].Value);
            settings.Label(labelTextBox.Text);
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
        labelLabel = new Label();
        labelTextBox = new TextBox();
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
        bodyTable.Controls.Add(labelLabel, 0, numberNumerics.Length + 1);
        bodyTable.Controls.Add(labelTextBox, 1, numberNumerics.Length + 1);
        bodyTable.Dock = DockStyle.Fill;
        bodyTable.Name = "tb_body";
        bodyTable.RowCount = numberNumerics.Length + 2;
        bodyTable.TabIndex = 0;
        titleLabel.AutoSize = true;
        titleLabel.Name = "lb_title";
        labelLabel.Anchor = AnchorStyles.Right;
        labelLabel.AutoSize = true;
        labelLabel.Name = "lb_label";
        labelLabel.Text = Localizer.GetTextByCode(0x212A);
        labelTextBox.MaxLength = 16;
        labelTextBox.Name = "tb_label";
        labelTextBox.Size = new Size(100, 21);
        labelTextBox.TabIndex = numberNumerics.Length;
        AutoScaleDimensions = new SizeF(6f, 12f);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(bodyTable);
        Name = "SettingsEditor";
        Size = new Size(314, 200);
        Load += new EventHandler(SettingsEditor_Load);
        Validated += new EventHandler(SettingsEditor_Validated);
        bodyTable.ResumeLayout(false);
        bodyTable.PerformLayout();
        ResumeLayout(false);
    }
}
