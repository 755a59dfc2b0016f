using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX.Windows.Forms;

/// <summary>
/// Menu settings page: the status level and the 41 menu options (on/off).
/// </summary>
public sealed class ExportPanel : UserControl
{
    private ControlFactory factory;

    private PageBreak breaks;

    private IContainer components;

    private TableLayoutPanel bodyTable;

    private Label levelLabel;

    private ExNumericUpDown levelNumeric;

    private CheckBox[] optionCheckBoxes;

    internal ExportPanel(ref ControlFactory parameterT)
    {
        factory = parameterT;
        InitializeComponent();
    }

    /// <summary>
    /// Shows the document's menu settings.
    /// </summary>
    public void cqg()
    {
        LoadValues();
    }

    private void ExportPanel_Load(object sender, EventArgs e)
    {
        LoadValues();
        factory.GetData().RegisterRedrawed(LoadValues);
        factory.GetData().RegisterDisplayUpdated(SaveValues);
    }

    private void ExportPanel_Validated(object sender, EventArgs e)
    {
        SaveValues();
    }

    private void LoadValues()
    {
        breaks = factory.GetData().GetMenuSettings();
        if (InvokeRequired)
        {
            MethodInvoker method = LoadValues;
            Invoke(method);
        }
        else if (IsHandleCreated && breaks != null)
        {
            levelNumeric.Value = breaks.GetStatusLevel();
            Func<bool>[] options =
            {
                breaks.GetFlag00, breaks.GetFlag01, breaks.GetFlag02, breaks.GetFlag03, breaks.GetFlag04, breaks.GetFlag05,
                breaks.GetFlag06, breaks.GetFlag07, breaks.GetFlag08, breaks.GetFlag09, breaks.GetFlag10, breaks.GetFlag11,
                breaks.GetFlag12, breaks.GetFlag13, breaks.GetFlag14, breaks.GetFlag15, breaks.GetFlag16, breaks.GetFlag17,
                breaks.GetFlag18, breaks.GetFlag19, breaks.GetFlag20, breaks.GetFlag21, breaks.GetFlag22, breaks.GetFlag23,
                breaks.GetFlag24, breaks.GetFlag25, breaks.GetFlag26, breaks.GetFlag27, breaks.GetFlag28, breaks.GetFlag29,
                breaks.GetFlag30, breaks.GetFlag31, breaks.GetFlag32, breaks.GetFlag33, breaks.GetFlag34, breaks.GetFlag35,
                breaks.GetFlag36, breaks.GetFlag37, breaks.GetFlag38, breaks.GetFlag39, breaks.GetFlag40
            };
            for (int i = 0; i < options.Length; i++)
            {
                optionCheckBoxes[i].Checked = options[i]();
            }
        }
    }

    private void SaveValues()
    {
        if (breaks != null)
        {
            breaks.SetMode((int)levelNumeric.Value);
            Action<bool>[] options =
            {
                breaks.SetOption01, breaks.SetOption02, breaks.SetOption03, breaks.SetOption04, breaks.SetOption05, breaks.SetOption06,
                breaks.SetOption07, breaks.SetOption08, breaks.SetOption09, breaks.SetOption10, breaks.SetOption11, breaks.SetOption12,
                breaks.SetOption13, breaks.SetOption14, breaks.SetOption15, breaks.SetOption16, breaks.SetOption17, breaks.SetOption18,
                breaks.SetOption19, breaks.SetOption20, breaks.SetOption21, breaks.SetOption22, breaks.SetOption23, breaks.SetOption24,
                breaks.SetOption25, breaks.SetOption26, breaks.SetOption27, breaks.SetOption28, breaks.SetOption29, breaks.SetOption30,
                breaks.SetOption31, breaks.SetOption32, breaks.SetOption33, breaks.SetOption34, breaks.SetOption35, breaks.SetOption36,
                breaks.SetOption37, breaks.SetOption38, breaks.SetOption39, breaks.SetOption40, breaks.SetOption41
            };
            for (int i = 0; i < options.Length; i++)
            {
                options[i](optionCheckBoxes[i].Checked);
            }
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
        levelLabel = new Label();
        levelNumeric = new ExNumericUpDown();
        optionCheckBoxes = new CheckBox[41];
        bodyTable.SuspendLayout();
        levelNumeric.BeginInit();
        SuspendLayout();
        bodyTable.AutoScroll = true;
        bodyTable.ColumnCount = 2;
        bodyTable.ColumnStyles.Add(new ColumnStyle());
        bodyTable.ColumnStyles.Add(new ColumnStyle());
        bodyTable.Controls.Add(levelLabel, 0, 0);
        bodyTable.Controls.Add(levelNumeric, 1, 0);
        for (int i = 0; i < optionCheckBoxes.Length; i++)
        {
            optionCheckBoxes[i] = new CheckBox();
            optionCheckBoxes[i].AutoSize = true;
            optionCheckBoxes[i].Name = "chk_option" + (i + 1);
            optionCheckBoxes[i].TabIndex = i + 1;
            optionCheckBoxes[i].Text = string.Format(Localizer.GetTextByCode(0x211C), i + 1);
            optionCheckBoxes[i].UseVisualStyleBackColor = true;
            bodyTable.Controls.Add(optionCheckBoxes[i], i % 2, i / 2 + 1);
        }
        bodyTable.Dock = DockStyle.Fill;
        bodyTable.Name = "tb_body";
        bodyTable.RowCount = 22;
        bodyTable.TabIndex = 0;
        levelLabel.Anchor = AnchorStyles.Right;
        levelLabel.AutoSize = true;
        levelLabel.Name = "lb_level";
        levelLabel.Text = Localizer.GetTextByCode(0x211D);
        levelNumeric.Maximum = new decimal(255);
        levelNumeric.Name = "num_level";
        levelNumeric.Size = new Size(100, 21);
        levelNumeric.TabIndex = 0;
        AutoScaleDimensions = new SizeF(6f, 12f);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(bodyTable);
        Name = "ExportPanel";
        Size = new Size(314, 400);
        Load += new EventHandler(ExportPanel_Load);
        Validated += new EventHandler(ExportPanel_Validated);
        bodyTable.ResumeLayout(false);
        bodyTable.PerformLayout();
        levelNumeric.EndInit();
        ResumeLayout(false);
    }
}
