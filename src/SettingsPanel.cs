using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX.Windows.Forms;

/// <summary>
/// Roam settings page: whether roaming is on, and its level.
/// </summary>
public sealed class SettingsPanel : UserControl
{
    private ControlFactory factory;

    private StateHolder states;

    private IContainer components;

    private TableLayoutPanel bodyTable;

    private CheckBox flagCheckBox;

    private Label levelLabel;

    private ExNumericUpDown levelNumeric;

    internal SettingsPanel(ref ControlFactory parameterT)
    {
        factory = parameterT;
        InitializeComponent();
    }

    private void SettingsPanel_Load(object sender, EventArgs e)
    {
        LoadValues();
        factory.GetData().RegisterRedrawed(LoadValues);
        factory.GetData().RegisterDisplayUpdated(SaveValues);
    }

    private void SettingsPanel_Validated(object sender, EventArgs e)
    {
        SaveValues();
    }

    private void LoadValues()
    {
        states = factory.GetData().GetRoamSettings();
        if (InvokeRequired)
        {
            MethodInvoker method = LoadValues;
            Invoke(method);
        }
        else if (IsHandleCreated && states != null)
        {
            flagCheckBox.Checked = states.GetFlag();
            levelNumeric.Value = states.GetLevel();
        }
    }

    private void SaveValues()
    {
        if (states != null)
        {
            states.SetFlag(flagCheckBox.Checked);
            states.SetLevel((int)levelNumeric.Value);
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
        flagCheckBox = new CheckBox();
        levelLabel = new Label();
        levelNumeric = new ExNumericUpDown();
        bodyTable.SuspendLayout();
        levelNumeric.BeginInit();
        SuspendLayout();
        bodyTable.AutoScroll = true;
        bodyTable.ColumnCount = 2;
        bodyTable.ColumnStyles.Add(new ColumnStyle());
        bodyTable.ColumnStyles.Add(new ColumnStyle());
        bodyTable.Controls.Add(flagCheckBox, 0, 0);
        bodyTable.Controls.Add(levelLabel, 0, 1);
        bodyTable.Controls.Add(levelNumeric, 1, 1);
        bodyTable.Dock = DockStyle.Fill;
        bodyTable.Name = "tb_body";
        bodyTable.RowCount = 2;
        bodyTable.TabIndex = 0;
        flagCheckBox.AutoSize = true;
        flagCheckBox.Name = "chk_flag";
        flagCheckBox.TabIndex = 0;
        flagCheckBox.Text = Localizer.GetTextByCode(0x0E63);
        flagCheckBox.UseVisualStyleBackColor = true;
        levelLabel.Anchor = AnchorStyles.Right;
        levelLabel.AutoSize = true;
        levelLabel.Name = "lb_level";
        levelLabel.Text = Localizer.GetTextByCode(0x192B);
        levelNumeric.Maximum = new decimal(255);
        levelNumeric.Name = "num_level";
        levelNumeric.Size = new Size(100, 21);
        levelNumeric.TabIndex = 1;
        AutoScaleDimensions = new SizeF(6f, 12f);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(bodyTable);
        Name = "SettingsPanel";
        Size = new Size(314, 119);
        Load += new EventHandler(SettingsPanel_Load);
        Validated += new EventHandler(SettingsPanel_Validated);
        bodyTable.ResumeLayout(false);
        bodyTable.PerformLayout();
        levelNumeric.EndInit();
        ResumeLayout(false);
    }
}
