using System;
using System.ComponentModel;
using System.Windows.Forms;
using BFDX.Windows.Forms;

/// <summary>
/// DTMF system page: the timing values of the DTMF system chosen in the tree.
/// </summary>
public sealed class RecordEditor : UserControl
{
    private static readonly string[] NumberTexts = { Localizer.GetTextByCode(0x212D), Localizer.GetTextByCode(0x212E), Localizer.GetTextByCode(0x2104), Localizer.GetTextByCode(0x212F), Localizer.GetTextByCode(0x2130) };

    private static readonly int[] NumberMaximums = { 255, 255, ushort.MaxValue, ushort.MaxValue, ushort.MaxValue };

    private LimitSettings settings;

    private IContainer components;

    private TableLayoutPanel bodyTable;

    private Label titleLabel;

    private ExNumericUpDown[] numberNumerics;


    internal RecordEditor(ref ControlFactory parameterT)
    {
        InitializeComponent();
    }

    public void SetRecord(LimitSettings settings)
    {
        this.settings = settings;
        RefreshFromSettings();
    }

    private void RecordEditor_Load(object sender, EventArgs e)
    {
        RefreshFromSettings();
    }

    private void RecordEditor_Validated(object sender, EventArgs e)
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
            titleLabel.Text = settings.GetLabel();
            int[] numbers = { settings.GetInitialDelay(), settings.GetJitter(), settings.GetTimeout(), settings.GetBackoff(), settings.GetMaxDelay() };
            for (int i = 0; i < numbers.Length; i++)
            {
                numberNumerics[i].Value = numbers[i];
            }
        }
    }

    private void ApplyToSettings()
    {
        if (settings != null)
        {
            settings.SetInitialDelay((int)numberNumerics[0].Value);
            settings.SetJitter((int)numberNumerics[1].Value);
            settings.SetTimeout((int)numberNumerics[2].Value);
            settings.SetBackoff((int)numberNumerics[3].Value);
            settings.SetMaxDelay((int)numberNumerics[4].Value);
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
        SuspendLayout();
        bodyTable = PageRows.Layout(this, titleLabel, NumberTexts.Length);
        for (int i = 0; i < numberNumerics.Length; i++)
        {
            numberNumerics[i] = PageRows.Number("num_number" + i, 0m, NumberMaximums[i]);
            PageRows.Add(bodyTable, NumberTexts[i], numberNumerics[i]);
        }
        Name = "RecordEditor";
        Load += new EventHandler(RecordEditor_Load);
        Validated += new EventHandler(RecordEditor_Validated);
        ResumeLayout(false);
    }
}
