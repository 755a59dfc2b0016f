using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BFDX.IO.USB;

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
    private readonly ToolStripMenuItem radioMenuItem = new ToolStripMenuItem();
    private readonly ToolStripMenuItem readMenuItem = new ToolStripMenuItem();
    private readonly ToolStripMenuItem writeMenuItem = new ToolStripMenuItem();
    private readonly ToolStripMenuItem usbDeviceMenuItem = new ToolStripMenuItem();
    private readonly ToolStripMenuItem downloadMenuItem = new ToolStripMenuItem();
    private readonly ToolStripMenuItem optionsMenuItem = new ToolStripMenuItem();
    private readonly ToolStripMenuItem fontMenuItem = new ToolStripMenuItem();
    private readonly ToolStripMenuItem languageMenuItem = new ToolStripMenuItem();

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

        //选项: 字体, 语言 (语言在下次启动时生效)
        this.optionsMenuItem.Text = Localizer.GetTextByCode(0x1805);
        this.fontMenuItem.Text = Localizer.GetTextByCode(0x1806);
        this.fontMenuItem.Click += new EventHandler(this.OnFontClick);
        this.languageMenuItem.Text = Localizer.GetTextByCode(0x1807);
        foreach (TextPair package in Localizer.InstalledPackages)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(string.Format("{0} ({1})", package.GetFirstText(), package.GetSecondText()));
            item.Tag = package.GetFirstText();
            item.Checked = package.GetFirstText() == BFDX.DP015P2.Properties.Settings.Default.Language;
            item.Click += new EventHandler(this.OnLanguageClick);
            this.languageMenuItem.DropDownItems.Add(item);
        }
        this.optionsMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.fontMenuItem, this.languageMenuItem });

        //电台: 读取, 写入, USB 装置, 下载包
        this.radioMenuItem.Text = Localizer.GetTextByCode(32);
        this.readMenuItem.Text = Localizer.GetTextByCode(33);
        this.readMenuItem.Click += new EventHandler(this.OnReadClick);
        this.writeMenuItem.Text = Localizer.GetTextByCode(34);
        this.writeMenuItem.Click += new EventHandler(this.OnWriteClick);
        this.usbDeviceMenuItem.Text = Localizer.GetTextByCode(35);
        this.usbDeviceMenuItem.Click += new EventHandler(this.OnUsbDeviceClick);
        this.downloadMenuItem.Text = Localizer.GetTextByCode(36);
        this.downloadMenuItem.Click += new EventHandler(this.OnDownloadClick);
        this.radioMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.readMenuItem, this.writeMenuItem, new ToolStripSeparator(), this.usbDeviceMenuItem, this.downloadMenuItem });

        //窗口列表, 多于一个子窗体时显示
        this.windowMenuItem.Text = Localizer.GetTextByCode(3);
        this.windowMenuItem.Enabled = false;
        this.windowMenuItem.Visible = false;

        this.mainMenu.Items.AddRange(new ToolStripItem[] { this.fileMenuItem, this.radioMenuItem, this.optionsMenuItem, this.windowMenuItem });
        this.mainMenu.MdiWindowListItem = this.windowMenuItem;
        this.MainMenuStrip = this.mainMenu;
        this.Controls.Add(this.mainMenu);

        //应用已保存的字体
        FontUtilities.GetSavedFont();
        FontUtilities.ApplyFontToControls(this.Controls);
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

    // On closing, Mono validates every page of every project window; Windows validates the control that has the
    // focus, in the active window.
    public override bool ValidateChildren()
    {
        return ActiveMdiChild == null || ActiveMdiChild.ValidateChildren();
    }

    private void OnReadClick(object sender, EventArgs e)
    {
        ShowProgrammer(ConnectionMode.Read);
    }

    private void OnWriteClick(object sender, EventArgs e)
    {
        ShowProgrammer(ConnectionMode.Write);
    }

    //读写电台: 读出的工程在新的工程窗体中打开
    private void ShowProgrammer(ConnectionMode mode)
    {
        using (ProgrammerForm form = new ProgrammerForm())
        {
            form.Owner = this;
            form.SetMode(mode);
            form.AddChildCreatedHandler(new ProgrammerForm.ChildCreatedHandler(this.OnChildCreated));
            form.ShowDialog(this);
        }
    }

    private void OnChildCreated(MainForm3 documentForm)
    {
        ProgramCodec.AttachChildWindow(this, documentForm);
    }

    private void OnUsbDeviceClick(object sender, EventArgs e)
    {
        using (UsbDeviceForm form = new UsbDeviceForm())
        {
            form.ShowDialog(this);
        }
    }

    //下载包: 先检查授权, 再选择文件, 在后台下载到找到的电台
    private void OnDownloadClick(object sender, EventArgs e)
    {
        if (!ProUsbGate.IsLicensed())
        {
            Dialogs.ShowMessage(this, Localizer.GetTextByCode(5662));
            return;
        }
        List<string> files;
        using (OpenFileDialog dialog = new OpenFileDialog())
        {
            dialog.Multiselect = true;
            if (dialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            files = new List<string>(dialog.FileNames);
        }
        //电台的密码
        using (AddressDialog dialog = new AddressDialog())
        {
            if (dialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            UsbSecureChannel.SetCipherKey(dialog.GetText());
        }
        ProUSB usb;
        if (!UsbSecureChannel.FindDevice(this.Handle, out usb))
        {
            Dialogs.ShowMessage(this, Localizer.GetTextByCode(5659));
            return;
        }
        bool done = false;
        int state = 0;
        List<string> failed = null;
        BackgroundWorker worker = new BackgroundWorker();
        worker.WorkerReportsProgress = true;
        worker.DoWork += delegate
        {
            done = ProUsbGate.CheckDevice(this, usb) && PackageExtractor.ExtractFromUsb(files[0], worker, usb, files, out state, out failed);
        };
        worker.RunWorkerCompleted += delegate
        {
            usb.Dispose();
            worker.Dispose();
            string message = Localizer.GetTextByCode(state != 0 ? state : 5673);
            if (done)
            {
                message = Localizer.GetTextByCode(37);
                if (failed.Count > 0)
                {
                    message = message + Environment.NewLine + Localizer.GetTextByCode(38) + Environment.NewLine + string.Join(Environment.NewLine, failed.ToArray());
                }
            }
            Dialogs.ShowMessage(this, message);
        };
        worker.RunWorkerAsync();
    }

    private void OnFontClick(object sender, EventArgs e)
    {
        using (FontPickerForm form = new FontPickerForm(FontUtilities.GetSavedFont()))
        {
            form.AddFontSelectedHandler(new FontPickerForm.FontSelectedCallback(this.OnFontSelected));
            form.ShowDialog(this);
        }
    }

    //字体已保存: 主窗体及打开的工程窗体使用新字体
    private void OnFontSelected(object sndr)
    {
        FontUtilities.GetSavedFont();
        FontUtilities.ApplyFontToControls(this.Controls);
        foreach (Form child in this.MdiChildren)
        {
            MainForm3 form = child as MainForm3;
            if (form != null)
            {
                form.ApplyFont();
            }
        }
    }

    //保存所选语言, 下次启动时加载
    private void OnLanguageClick(object sender, EventArgs e)
    {
        ToolStripMenuItem item = (ToolStripMenuItem)sender;
        BFDX.DP015P2.Properties.Settings.Default.Language = (string)item.Tag;
        BFDX.DP015P2.Properties.Settings.Default.Save();
        foreach (ToolStripMenuItem other in this.languageMenuItem.DropDownItems)
        {
            other.Checked = other == item;
        }
    }
}
