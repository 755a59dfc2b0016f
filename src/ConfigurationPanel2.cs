using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX.Windows.Forms;

/// <summary>
/// General settings page: the values of the general settings block (the document's header).
/// </summary>
public sealed class ConfigurationPanel2 : UserControl
{
    private static readonly string[] TextTexts = { Localizer.GetTextByCode(0x2131), Localizer.GetTextByCode(0x2132), Localizer.GetTextByCode(0x2133) };

    private static readonly int[] TextLengths = { 16, 10, 6 };

    private static readonly string[] NumberTexts = { Localizer.GetTextByCode(0x0D02), Localizer.GetTextByCode(0x2134), Localizer.GetTextByCode(0x2135), Localizer.GetTextByCode(0x2136), Localizer.GetTextByCode(0x212C), Localizer.GetTextByCode(0x2137), Localizer.GetTextByCode(0x2138), Localizer.GetTextByCode(0x2139), Localizer.GetTextByCode(0x202B), Localizer.GetTextByCode(0x213A), Localizer.GetTextByCode(0x2104), Localizer.GetTextByCode(0x2102) };

    // The ranges that the document's load rules keep (DeviceSettings2.ChannelSettings.ValidateBasicSettings).
    private static readonly int[] NumberMinimums = { 1, 1, 0, 500, 0, 0, 0, 0, 0, 0, 0, 0 };

    private static readonly int[] NumberMaximums = { 16776415, 16777215, 8, 10000, 4, 8640, 7000, 7000, 4, 1, 3, 635 };

    private static readonly int[] NumberSteps = { 1, 1, 1, 500, 1, 240, 500, 500, 1, 1, 1, 5 };

    private static readonly string[] FlagTexts = { Localizer.GetTextByCode(0x213B), Localizer.GetTextByCode(0x213C), Localizer.GetTextByCode(0x213D), Localizer.GetTextByCode(0x2119), Localizer.GetTextByCode(0x213E), Localizer.GetTextByCode(0x213F), Localizer.GetTextByCode(0x2140), Localizer.GetTextByCode(0x2141), Localizer.GetTextByCode(0x2142) };

    private ControlFactory factory;

    private PropertyBag settings;

    private IContainer components;

    private TableLayoutPanel bodyTable;

    private Label[] textLabels;

    private TextBox[] textBoxes;

    private Label[] numberLabels;

    private ExNumericUpDown[] numberNumerics;

    private CheckBox[] flagCheckBoxes;

    internal ConfigurationPanel2(ref ControlFactory parameterT)
    {
        factory = parameterT;
        InitializeComponent();
    }

    /// <summary>
    /// Shows the document's general settings.
    /// </summary>
    public void ApplyUnlockState()
    {
        LoadValues();
    }

    private void ConfigurationPanel2_Load(object sender, EventArgs e)
    {
        LoadValues();
        factory.GetData().RegisterRedrawed(LoadValues);
        factory.GetData().RegisterDisplayUpdated(SaveValues);
    }

    private void ConfigurationPanel2_Validated(object sender, EventArgs e)
    {
        SaveValues();
    }

    private void LoadValues()
    {
        settings = factory.GetData().GetPropertyBag();
        if (InvokeRequired)
        {
            MethodInvoker method = LoadValues;
            Invoke(method);
        }
        else if (IsHandleCreated && settings != null)
        {
            string[] texts = { settings.Title, settings.Caption, settings.Path };
            int[] numbers = { settings.Number, settings.Width, settings.Margin, settings.Padding, settings.Offset, settings.Rank, settings.Score, settings.Weight, settings.Limit, settings.Index, settings.Timeout, settings.Delay };
            bool[] flags = { settings.IsAuxEnabled, settings.IsHidden, settings.IsExpanded, settings.IsChecked, settings.IsRequired, settings.IsSelectable, settings.IsPinned, settings.IsOpen, settings.IsMuted };
            for (int i = 0; i < texts.Length; i++)
            {
                textBoxes[i].Text = texts[i];
            }
            for (int i = 0; i < numbers.Length; i++)
            {
                numberNumerics[i].Value = numbers[i];
            }
            for (int i = 0; i < flags.Length; i++)
            {
                flagCheckBoxes[i].Checked = flags[i];
            }
        }
    }

    private void SaveValues()
    {
        if (settings != null)
        {
            settings.Title = textBoxes[0].Text;
            settings.Caption = textBoxes[1].Text;
            settings.Path = textBoxes[2].Text;
            settings.Number = (int)numberNumerics[0].Value;
            settings.Width = (int)numberNumerics[1].Value;
            settings.Margin = (int)numberNumerics[2].Value;
            settings.Padding = (int)numberNumerics[3].Value;
            settings.Offset = (int)numberNumerics[4].Value;
            settings.Rank = (int)numberNumerics[5].Value;
            settings.Score = (int)numberNumerics[6].Value;
            settings.Weight = (int)numberNumerics[7].Value;
            settings.Limit = (int)numberNumerics[8].Value;
            settings.Index = (int)numberNumerics[9].Value;
            settings.Timeout = (int)numberNumerics[10].Value;
            settings.Delay = (int)numberNumerics[11].Value;
            settings.IsAuxEnabled = flagCheckBoxes[0].Checked;
            settings.IsHidden = flagCheckBoxes[1].Checked;
            settings.IsExpanded = flagCheckBoxes[2].Checked;
            settings.IsChecked = flagCheckBoxes[3].Checked;
            settings.IsRequired = flagCheckBoxes[4].Checked;
            settings.IsSelectable = flagCheckBoxes[5].Checked;
            settings.IsPinned = flagCheckBoxes[6].Checked;
            settings.IsOpen = flagCheckBoxes[7].Checked;
            settings.IsMuted = flagCheckBoxes[8].Checked;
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
        textLabels = new Label[TextTexts.Length];
        textBoxes = new TextBox[TextTexts.Length];
        numberLabels = new Label[NumberTexts.Length];
        numberNumerics = new ExNumericUpDown[NumberTexts.Length];
        flagCheckBoxes = new CheckBox[FlagTexts.Length];
        bodyTable.SuspendLayout();
        SuspendLayout();
        bodyTable.AutoScroll = true;
        bodyTable.ColumnCount = 2;
        bodyTable.ColumnStyles.Add(new ColumnStyle());
        bodyTable.ColumnStyles.Add(new ColumnStyle());
        int row = 0;
        for (int i = 0; i < textBoxes.Length; i++, row++)
        {
            textLabels[i] = new Label();
            textLabels[i].Anchor = AnchorStyles.Right;
            textLabels[i].AutoSize = true;
            textLabels[i].Name = "lb_text" + i;
            textLabels[i].Text = TextTexts[i];
            textBoxes[i] = new TextBox();
            textBoxes[i].MaxLength = TextLengths[i];
            textBoxes[i].Name = "tb_text" + i;
            textBoxes[i].Size = new Size(120, 21);
            textBoxes[i].TabIndex = row;
            bodyTable.Controls.Add(textLabels[i], 0, row);
            bodyTable.Controls.Add(textBoxes[i], 1, row);
        }
        for (int i = 0; i < numberNumerics.Length; i++, row++)
        {
            numberLabels[i] = new Label();
            numberLabels[i].Anchor = AnchorStyles.Right;
            numberLabels[i].AutoSize = true;
            numberLabels[i].Name = "lb_number" + i;
            numberLabels[i].Text = NumberTexts[i];
            numberNumerics[i] = new ExNumericUpDown();
            numberNumerics[i].Increment = new decimal(NumberSteps[i]);
            numberNumerics[i].Maximum = new decimal(NumberMaximums[i]);
            numberNumerics[i].Minimum = new decimal(NumberMinimums[i]);
            numberNumerics[i].Name = "num_number" + i;
            numberNumerics[i].Size = new Size(120, 21);
            numberNumerics[i].TabIndex = row;
            bodyTable.Controls.Add(numberLabels[i], 0, row);
            bodyTable.Controls.Add(numberNumerics[i], 1, row);
        }
        for (int i = 0; i < flagCheckBoxes.Length; i++, row++)
        {
            flagCheckBoxes[i] = new CheckBox();
            flagCheckBoxes[i].AutoSize = true;
            flagCheckBoxes[i].Name = "chk_flag" + i;
            flagCheckBoxes[i].TabIndex = row;
            flagCheckBoxes[i].Text = FlagTexts[i];
            flagCheckBoxes[i].UseVisualStyleBackColor = true;
            bodyTable.Controls.Add(flagCheckBoxes[i], 0, row);
        }
        bodyTable.Dock = DockStyle.Fill;
        bodyTable.Name = "tb_body";
        bodyTable.RowCount = row;
        bodyTable.TabIndex = 0;
        AutoScaleDimensions = new SizeF(6f, 12f);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(bodyTable);
        Name = "ConfigurationPanel2";
        Size = new Size(314, 400);
        Load += new EventHandler(ConfigurationPanel2_Load);
        Validated += new EventHandler(ConfigurationPanel2_Validated);
        bodyTable.ResumeLayout(false);
        bodyTable.PerformLayout();
        ResumeLayout(false);
    }
}
