using System.Windows.Forms;

/// <summary>
/// 消息框
/// </summary>
internal static class Dialogs
{
    public static DialogResult Show(IWin32Window owner, string text)
    {
        return MessageBox.Show(owner, text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    public static DialogResult Show(IWin32Window owner, string text, string caption)
    {
        return MessageBox.Show(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
    {
        return MessageBox.Show(owner, text, caption, buttons, icon);
    }

    public static DialogResult ShowMessage(IWin32Window owner, string text)
    {
        return Show(owner, text);
    }

    public static DialogResult ShowMessage(IWin32Window owner, string text, string caption)
    {
        return Show(owner, text, caption);
    }

    public static DialogResult ShowWarning(IWin32Window owner, string text)
    {
        return MessageBox.Show(owner, text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }

    public static DialogResult ShowYesNoCancel(IWin32Window owner, string text, string caption, MessageBoxButtons buttons)
    {
        return MessageBox.Show(owner, text, caption, buttons, MessageBoxIcon.Question);
    }

    public static DialogResult cyt(IWin32Window owner, string text)
    {
        return MessageBox.Show(owner, text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
}
