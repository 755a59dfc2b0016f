using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX.Windows.Forms;

/// <summary>
/// MDC settings page: the values of the MDC block (its systems and contacts have their own pages).
/// </summary>
public sealed class GraphPanel : UserControl
{
    private static readonly string[] FlagTexts = { Localizer.GetTextByCode(0x1944), Localizer.GetTextByCode(0x2110), Localizer.GetTextByCode(0x211E), Localizer.GetTextByCode(0x211F), Localizer.GetTextByCode(0x2120), Localizer.GetTextByCode(0x2121), Localizer.GetTextByCode(0x2122) };

    private static readonly string[] NumberTexts = { Localizer.GetTextByCode(0x2105), Localizer.GetTextByCode(0x2123), Localizer.GetTextByCode(0x2103), Localizer.GetTextByCode(0x2124), Localizer.GetTextByCode(0x2125), Localizer.GetTextByCode(0x2126), Localizer.GetTextByCode(0x2127), Localizer.GetTextByCode(0x2128), Localizer.GetTextByCode(0x2129) };

    private static readonly int[] NumberMaximums = { 255, 255, 255, 255, 255, 255, 15, 3, 3 };

    private ControlFactory factory;

    private RecordStore records;

    private IContainer components;

    private TableLayoutPanel bodyTable;

    private CheckBox[] flagCheckBoxes;

    private Label[] numberLabels;

    private ExNumericUpDown[] numberNumerics;

    private Label labelLabel;

    private TextBox labelTextBox;

    internal GraphPanel(ref ControlFactory parameterT)
    {
        factory = parameterT;
        InitializeComponent();
    }

    private void GraphPanel_Load(object sender, EventArgs e)
    {
        LoadValues();
        factory.GetData().RegisterRedrawed(LoadValues);
        factory.GetData().RegisterDisplayUpdated(SaveValues);
    }

    private void GraphPanel_Validated(object sender, EventArgs e)
    {
        SaveValues();
    }

    private void LoadValues()
    {
        records = factory.GetData().GetSignalingSystem();
        if (InvokeRequired)
        {
            MethodInvoker method = LoadValues;
            Invoke(method);
        }
        else if (IsHandleCreated && records != null)
        {
            bool[] flags = { records.IsEnabled(), records.IsLocked(), records.IsVisible(), records.IsSynchronized(), records.IsReadOnly(), records.IsCompressed(), records.IsArchived() };
            int[] numbers = { records.GetBatchSize(), records.GetTimeoutSeconds(), records.GetRetryCount(), records.GetPageIndex(), records.GetCacheLimit(), records.GetFlushInterval(), records.GetMinSize(), records.GetMaxSize(), records.GetGrowthStep() };
            for (int i = 0; i < flags.Length; i++)
            {
                flagCheckBoxes[i].Checked = flags[i];
            }
            for (int i = 0; i < numbers.Length; i++)
            {
                numberNumerics[i].Value = numbers[i];
            }
            labelTextBox.Text = records.GetLabel();
        }
    }

    private void SaveValues()
    {
        if (records != null)
        {
            records.SetEnabled(flagCheckBoxes[0].Checked);
            records.SetLocked(flagCheckBoxes[1].Checked);
            records.SetVisible(flagCheckBoxes[2].Checked);
            records.SetSynchronized(flagCheckBoxes[3].Checked);
            records.SetReadOnly(flagCheckBoxes[4].Checked);
            records.SetCompressed(flagCheckBoxes[5].Checked);
            records.SetArchived(flagCheckBoxes[6].Checked);
            records.SetBatchSize((int)numberNumerics[0].Value);
            records.SetTimeoutSeconds((int)numberNumerics[1].Value);
            records.SetRetryCount((int)numberNumerics[2].Value);
            records.SetPageIndex((int)numberNumerics[3].Value);
            records.SetCacheLimit((int)numberNumerics[4].Value);
            records.SetFlushInterval((int)numberNumerics[5].Value);
            records.SetMinSize((int)numberNumerics[6].Value);
            records.SetMaxSize((int)numberNumerics[7].Value);
            records.SetGrowthStep((int)numberNumerics[8].Value);
            records.SetLabel(labelTextBox.Text);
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
        flagCheckBoxes = new CheckBox[FlagTexts.Length];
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
        for (int i = 0; i < flagCheckBoxes.Length; i++)
        {
            flagCheckBoxes[i] = new CheckBox();
            flagCheckBoxes[i].AutoSize = true;
            flagCheckBoxes[i].Name = "chk_flag" + i;
            flagCheckBoxes[i].TabIndex = i;
            flagCheckBoxes[i].Text = FlagTexts[i];
            flagCheckBoxes[i].UseVisualStyleBackColor = true;
            bodyTable.Controls.Add(flagCheckBoxes[i], 0, i);
        }
        for (int i = 0; i < numberNumerics.Length; i++)
        {
            numberLabels[i] = new Label();
            numberLabels[i].Anchor = AnchorStyles.Right;
            numberLabels[i].AutoSize = true;
            numberLabels[i].Name = "lb_number" + i;
            numberLabels[i].Text = NumberTexts[i];
            numberNumerics[i] = new ExNumericUpDown();
            numberNumerics[i].Maximum = new decimal(NumberMaximums[i]);
            numberNumerics[i].Name = "num_number" + i;
            numberNumerics[i].Size = new Size(100, 21);
            numberNumerics[i].TabIndex = flagCheckBoxes.Length + i;
            bodyTable.Controls.Add(numberLabels[i], 0, flagCheckBoxes.Length + i);
            bodyTable.Controls.Add(numberNumerics[i], 1, flagCheckBoxes.Length + i);
        }
        bodyTable.Controls.Add(labelLabel, 0, flagCheckBoxes.Length + numberNumerics.Length);
        bodyTable.Controls.Add(labelTextBox, 1, flagCheckBoxes.Length + numberNumerics.Length);
        bodyTable.Dock = DockStyle.Fill;
        bodyTable.Name = "tb_body";
        bodyTable.RowCount = flagCheckBoxes.Length + numberNumerics.Length + 1;
        bodyTable.TabIndex = 0;
        labelLabel.Anchor = AnchorStyles.Right;
        labelLabel.AutoSize = true;
        labelLabel.Name = "lb_label";
        labelLabel.Text = Localizer.GetTextByCode(0x212A);
        labelTextBox.MaxLength = 16;
        labelTextBox.Name = "tb_label";
        labelTextBox.Size = new Size(100, 21);
        labelTextBox.TabIndex = flagCheckBoxes.Length + numberNumerics.Length;
        AutoScaleDimensions = new SizeF(6f, 12f);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(bodyTable);
        Name = "GraphPanel";
        Size = new Size(314, 400);
        Load += new EventHandler(GraphPanel_Load);
        Validated += new EventHandler(GraphPanel_Validated);
        bodyTable.ResumeLayout(false);
        bodyTable.PerformLayout();
        ResumeLayout(false);
    }
}
