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

    private PageRecord settings;

    private IContainer components;

    private TableLayoutPanel bodyTable;

    private Label titleLabel;

    private ExNumericUpDown[] numberNumerics;

    private TextBox labelTextBox;

    internal SettingsEditor(ref ControlFactory parameterT)
    {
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
        titleLabel = new Label();
        numberNumerics = new ExNumericUpDown[NumberTexts.Length];
        labelTextBox = new TextBox();
        SuspendLayout();
        bodyTable = PageRows.Layout(this, titleLabel, NumberTexts.Length + 1);
        for (int i = 0; i < numberNumerics.Length; i++)
        {
            numberNumerics[i] = PageRows.Number("num_number" + i, 0m, NumberMaximums[i]);
            numberNumerics[i].Increment = NumberSteps[i];
            PageRows.Add(bodyTable, NumberTexts[i], numberNumerics[i]);
        }
        labelTextBox.MaxLength = 16;
        labelTextBox.Name = "tb_label";
        labelTextBox.Size = new Size(100, 21);
        PageRows.Add(bodyTable, Localizer.GetTextByCode(0x212A), labelTextBox);
        Name = "SettingsEditor";
        Load += new EventHandler(SettingsEditor_Load);
        Validated += new EventHandler(SettingsEditor_Validated);
        ResumeLayout(false);
    }
}
