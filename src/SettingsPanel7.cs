using System;
using System.ComponentModel;
using System.Windows.Forms;
using BFDX.Windows.Forms;

/// <summary>
/// DTMF auto reply page: the values of the auto reply entry chosen in the tree.
/// </summary>
public sealed class SettingsPanel7 : UserControl
{
    private static readonly string[] NumberTexts = { Localizer.GetTextByCode(0x211A), Localizer.GetTextByCode(0x211B) };

    private static readonly int[] NumberMaximums = { 255, 5100 };

    private static readonly int[] NumberSteps = { 1, 20 };

    private LabeledItem settings;

    private IContainer components;

    private TableLayoutPanel bodyTable;

    private Label titleLabel;

    private ExNumericUpDown[] numberNumerics;

    private CheckBox checkedCheckBox;

    internal SettingsPanel7(ref ControlFactory parameterT)
    {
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
        titleLabel = new Label();
        numberNumerics = new ExNumericUpDown[NumberTexts.Length];
        checkedCheckBox = PageRows.Check("chk_checked");
        SuspendLayout();
        bodyTable = PageRows.Layout(this, titleLabel, NumberTexts.Length + 1);
        for (int i = 0; i < numberNumerics.Length; i++)
        {
            numberNumerics[i] = PageRows.Number("num_number" + i, 0m, NumberMaximums[i]);
            numberNumerics[i].Increment = NumberSteps[i];
            PageRows.Add(bodyTable, NumberTexts[i], numberNumerics[i]);
        }
        PageRows.Add(bodyTable, Localizer.GetTextByCode(0x1944), checkedCheckBox);
        Name = "SettingsPanel7";
        Load += new EventHandler(SettingsPanel7_Load);
        Validated += new EventHandler(SettingsPanel7_Validated);
        ResumeLayout(false);
    }
}
