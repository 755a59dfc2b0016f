using System;
using System.ComponentModel;
using System.Windows.Forms;
using BFDX.Windows.Forms;

/// <summary>
/// Five-tone encode page: the values of the encode entry chosen in the tree.
/// </summary>
public sealed class SettingsPanel4 : UserControl
{
    private static readonly string[] NumberTexts = { Localizer.GetTextByCode(0x2114), Localizer.GetTextByCode(0x2115), Localizer.GetTextByCode(0x2116), Localizer.GetTextByCode(0x2117), Localizer.GetTextByCode(0x202B), Localizer.GetTextByCode(0x2118) };

    private static readonly int[] NumberMaximums = { 255, 255, 255, 255, 2550, 255 };

    private static readonly int[] NumberSteps = { 1, 1, 1, 1, 10, 1 };

    private PageSettings settings;

    private IContainer components;

    private TableLayoutPanel bodyTable;

    private Label titleLabel;

    private ExNumericUpDown[] numberNumerics;

    private CheckBox checkedCheckBox;

    internal SettingsPanel4(ref ControlFactory parameterT)
    {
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
        PageRows.Add(bodyTable, Localizer.GetTextByCode(0x2119), checkedCheckBox);
        Name = "SettingsPanel4";
        Load += new EventHandler(SettingsPanel4_Load);
        Validated += new EventHandler(SettingsPanel4_Validated);
        ResumeLayout(false);
    }
}
