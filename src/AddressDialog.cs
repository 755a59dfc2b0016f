using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// 密码输入框: 打开项目文件时询问其密码
/// </summary>
internal sealed class AddressDialog : Form
{
    private readonly Label passwordLabel = new Label();
    private readonly BFDX.Windows.Forms.PasswordBox passwordBox = new BFDX.Windows.Forms.PasswordBox();
    private readonly Button okButton = new Button();
    private readonly Button cancelButton = new Button();

    public AddressDialog()
    {
        this.Text = Localizer.GetTextByCode(4866);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.ClientSize = new Size(260, 90);

        this.passwordLabel.Text = Localizer.GetTextByCode(4866);
        this.passwordLabel.Location = new Point(12, 15);
        this.passwordLabel.AutoSize = true;

        this.passwordBox.Location = new Point(100, 12);
        this.passwordBox.Size = new Size(148, 21);
        this.passwordBox.MaxLength = 8;
        this.passwordBox.PasswordType = BFDX.Windows.Forms.PasswordTypes.Numeric;
        this.passwordBox.UseSystemPasswordChar = true;
        this.passwordBox.ShortcutsEnabled = false;

        this.okButton.Text = Localizer.GetTextByCode(5122);
        this.okButton.Location = new Point(92, 55);
        this.okButton.DialogResult = DialogResult.OK;

        this.cancelButton.Text = Localizer.GetTextByCode(5121);
        this.cancelButton.Location = new Point(173, 55);
        this.cancelButton.DialogResult = DialogResult.Cancel;

        this.AcceptButton = this.okButton;
        this.CancelButton = this.cancelButton;
        this.Controls.AddRange(new Control[] { this.passwordLabel, this.passwordBox, this.okButton, this.cancelButton });
    }

    /// <summary>
    /// 输入的密码
    /// </summary>
    public string GetText()
    {
        return this.passwordBox.Text;
    }
}
