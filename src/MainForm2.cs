using System;
using System.Windows.Forms;

/// <summary>
/// 主窗体: 多文档容器
/// </summary>
internal sealed class MainForm2 : Form
{
    private readonly MenuStrip mainMenu = new MenuStrip();
    private readonly ToolStripMenuItem fileMenuItem = new ToolStripMenuItem();
    private readonly ToolStripMenuItem exitMenuItem = new ToolStripMenuItem();
    private readonly ToolStripMenuItem windowMenuItem = new ToolStripMenuItem();

    public MainForm2()
    {
        this.IsMdiContainer = true;
        this.Text = Localizer.GetTextByCode(0);
        this.WindowState = FormWindowState.Maximized;

        this.fileMenuItem.Text = Localizer.GetTextByCode(1);
        this.exitMenuItem.Text = Localizer.GetTextByCode(2);
        this.exitMenuItem.Click += new EventHandler(this.OnExitClick);
        this.fileMenuItem.DropDownItems.Add(this.exitMenuItem);

        //窗口列表, 多于一个子窗体时显示
        this.windowMenuItem.Text = Localizer.GetTextByCode(3);
        this.windowMenuItem.Enabled = false;
        this.windowMenuItem.Visible = false;

        this.mainMenu.Items.AddRange(new ToolStripItem[] { this.fileMenuItem, this.windowMenuItem });
        this.mainMenu.MdiWindowListItem = this.windowMenuItem;
        this.MainMenuStrip = this.mainMenu;
        this.Controls.Add(this.mainMenu);
    }

    private void OnExitClick(object sender, EventArgs e)
    {
        this.Close();
    }
}
