using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX.Windows.Forms;

/// <summary>
/// DTMF system page: the timing values of the DTMF system chosen in the tree.
/// </summary>
public sealed class RecordEditor : UserControl
{
    private static readonly string[] NumberTexts = { "Initial delay", "Jitter", "Timeout", "Backoff", "Max delay" };

    private static readonly int[] NumberMaximums = { 255, 255, ushort.MaxValue, ushort.MaxValue, ushort.MaxValue };

    private static readonly int[] NumberSteps = { 1, 1, 1, 1, 1 };

    private ControlFactory factory;

    private LimitSettings settings;

    private IContainer components;

    private TableLayoutPanel bodyTable;

    private Label titleLabel;

    private Label[] numberLabels;

    private ExNumericUpDown[] numberNumerics;


    internal RecordEditor(ref ControlFactory parameterT)
    {
        factory = parameterT;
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
        bodyTable = new TableLayoutPanel();
        titleLabel = new Label();
        numberLabels = new Label[NumberTexts.Length];
        numberNumerics = new ExNumericUpDown[NumberTexts.Length];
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
        bodyTable.Dock = DockStyle.Fill;
        bodyTable.Name = "tb_body";
        bodyTable.RowCount = numberNumerics.Length + 1;
        bodyTable.TabIndex = 0;
        titleLabel.AutoSize = true;
        titleLabel.Name = "lb_title";
        AutoScaleDimensions = new SizeF(6f, 12f);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(bodyTable);
        Name = "RecordEditor";
        Size = new Size(314, 200);
        Load += new EventHandler(RecordEditor_Load);
        Validated += new EventHandler(RecordEditor_Validated);
        bodyTable.ResumeLayout(false);
        bodyTable.PerformLayout();
        ResumeLayout(false);
    }
}
