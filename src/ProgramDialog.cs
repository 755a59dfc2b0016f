using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// 新建项目对话框: 选择型号、频段和功能 (ProductOptionsPanel)
/// </summary>
internal sealed class ProgramDialog : Form
{
    private readonly ProductOptionsPanel optionsPanel = new ProductOptionsPanel();
    private readonly Button okButton = new Button();
    private readonly Button cancelButton = new Button();
    private readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel();
    private readonly RadioModel model;
    private readonly IntRange range;
    private readonly FunctionDefinition functions;

    public ProgramDialog()
    {
        this.Text = Localizer.GetTextByCode(3333);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;

        this.optionsPanel.Location = new Point(12, 12);
        this.optionsPanel.SizeChanged += new EventHandler(this.OnOptionsResize);

        this.buttonPanel.FlowDirection = FlowDirection.RightToLeft;
        this.buttonPanel.Dock = DockStyle.Bottom;
        this.buttonPanel.Height = 35;
        this.cancelButton.Text = Localizer.GetTextByCode(5121);
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.okButton.Text = Localizer.GetTextByCode(5122);
        this.okButton.DialogResult = DialogResult.OK;
        this.buttonPanel.Controls.AddRange(new Control[] { this.cancelButton, this.okButton });

        this.AcceptButton = this.okButton;
        this.CancelButton = this.cancelButton;
        this.Controls.AddRange(new Control[] { this.optionsPanel, this.buttonPanel });
        this.optionsPanel.Load += new EventHandler(this.OnLoad);
        this.OnOptionsResize(this, EventArgs.Empty);
    }

    /// <summary>
    /// 选项面板随型号变高变矮, 按钮留在其下
    /// </summary>
    private void OnOptionsResize(object sender, EventArgs e)
    {
        this.ClientSize = new Size(this.optionsPanel.Right + 12, this.optionsPanel.Bottom + 12 + this.buttonPanel.Height);
    }

    /// <summary>
    /// 以文件中的型号、频段和功能预选
    /// </summary>
    public ProgramDialog(RadioModel model, IntRange range, FunctionDefinition functions)
        : this()
    {
        this.model = model;
        this.range = range;
        this.functions = functions;
    }

    private void OnLoad(object sender, EventArgs e)
    {
        if (this.model != null)
        {
            this.optionsPanel.SelectProduct(this.model);
            if (this.range != null)
            {
                this.optionsPanel.SelectOption(this.range);
            }
            if (this.functions != null)
            {
                this.optionsPanel.SelectCode(this.functions);
            }
        }
    }

    public RadioModel GetModel()
    {
        return this.optionsPanel.GetSelectedProduct();
    }

    public IntRange GetRange()
    {
        return this.optionsPanel.GetSelectedOption();
    }

    /// <summary>
    /// 所选功能: 有功能选项的型号由勾选项的代码得出
    /// </summary>
    public FunctionDefinition GetFunctions()
    {
        RadioModel selected = GetModel();
        if (selected == null || !selected.IsSupported())
        {
            return null;
        }
        return ProfileRegistry.CommandFor(this.optionsPanel.GetCodeString(), selected.HasAlternate());
    }
}
