using System;
using System.Windows.Forms;

/// <summary>
/// 主窗体: 多文档容器
/// </summary>
internal sealed class MainForm2 : Form
{
    private readonly MenuStrip mainMenu = new MenuStrip();
    private readonly ToolStripMenuItem fileMenuItem = new ToolStripMenuItem();
    private readonly ToolStripMenuItem newMenuItem = new ToolStripMenuItem();
    private readonly ToolStripMenuItem openMenuItem = new ToolStripMenuItem();
    private readonly ToolStripMenuItem saveMenuItem = new ToolStripMenuItem();
    private readonly ToolStripMenuItem saveAsMenuItem = new ToolStripMenuItem();
    private readonly ToolStripMenuItem exportMenuItem = new ToolStripMenuItem();
    private readonly ToolStripMenuItem importMenuItem = new ToolStripMenuItem();
    private readonly ToolStripMenuItem exitMenuItem = new ToolStripMenuItem();
    private readonly ToolStripMenuItem windowMenuItem = new ToolStripMenuItem();

    public MainForm2()
    {
        this.IsMdiContainer = true;
        this.Text = Localizer.GetTextByCode(0);
        this.WindowState = FormWindowState.Maximized;

        this.fileMenuItem.Text = Localizer.GetTextByCode(1);
        this.newMenuItem.Text = Localizer.GetTextByCode(4);
        this.newMenuItem.Click += new EventHandler(this.OnNewClick);
        this.openMenuItem.Text = Localizer.GetTextByCode(5);
        this.openMenuItem.Click += new EventHandler(this.OnOpenClick);
        this.saveMenuItem.Text = Localizer.GetTextByCode(6);
        this.saveMenuItem.Click += new EventHandler(this.OnSaveClick);
        this.saveAsMenuItem.Text = Localizer.GetTextByCode(7);
        this.saveAsMenuItem.Click += new EventHandler(this.OnSaveAsClick);
        this.exportMenuItem.Text = Localizer.GetTextByCode(8);
        this.exportMenuItem.Click += new EventHandler(this.OnExportClick);
        this.importMenuItem.Text = Localizer.GetTextByCode(9);
        this.importMenuItem.Click += new EventHandler(this.OnImportClick);
        this.exitMenuItem.Text = Localizer.GetTextByCode(2);
        this.exitMenuItem.Click += new EventHandler(this.OnExitClick);
        this.fileMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.newMenuItem, this.openMenuItem, this.saveMenuItem, this.saveAsMenuItem, new ToolStripSeparator(), this.exportMenuItem, this.importMenuItem, new ToolStripSeparator(), this.exitMenuItem });

        //窗口列表, 多于一个子窗体时显示
        this.windowMenuItem.Text = Localizer.GetTextByCode(3);
        this.windowMenuItem.Enabled = false;
        this.windowMenuItem.Visible = false;

        this.mainMenu.Items.AddRange(new ToolStripItem[] { this.fileMenuItem, this.windowMenuItem });
        this.mainMenu.MdiWindowListItem = this.windowMenuItem;
        this.MainMenuStrip = this.mainMenu;
        this.Controls.Add(this.mainMenu);
    }

    private void OnNewClick(object sender, EventArgs e)
    {
        ProgramCodec.NewDocument(this);
    }

    private void OnOpenClick(object sender, EventArgs e)
    {
        ProgramCodec.OpenFile(this);
    }

    private void OnSaveClick(object sender, EventArgs e)
    {
        ProgramCodec.SaveActiveDocument(this);
    }

    private void OnSaveAsClick(object sender, EventArgs e)
    {
        ProgramCodec.SaveActiveDocumentAs(this);
    }

    private void OnExportClick(object sender, EventArgs e)
    {
        ProgramCodec.SaveDocumentToXml(this);
    }

    private void OnImportClick(object sender, EventArgs e)
    {
        string message;
        if (!ProgramCodec.ImportXmlDocument(this, out message))
        {
            Dialogs.ShowWarning(this, message);
        }
    }

    private void OnExitClick(object sender, EventArgs e)
    {
        this.Close();
    }
}
