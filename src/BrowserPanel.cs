using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class BrowserPanel : UserControl
{
    private IContainer components;

    private WebBrowser webBrowser;

    private Panel resizeBar;

    private string url = string.Empty;

    public BrowserPanel()
    {
        this.InitializeComponent();
    }

    public string Url
    {
        get
        {
            return url;
        }
        set
        {
            url = value;
            if (string.IsNullOrEmpty(value))
            {
                return;
            }
            webBrowser.Navigate(value);
        }
    }

    private void OnResizeBarMouseEnter(object sender, EventArgs e)
    {
        Cursor = Cursors.SizeNS;
    }

    private void OnResizeBarMouseLeave(object sender, EventArgs e)
    {
        Cursor = Cursors.Default;
    }

    private void OnResizeBarMouseMove(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left)
        {
            Height -= e.Y;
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
        webBrowser = new WebBrowser();
        resizeBar = new Panel();
        SuspendLayout();
        webBrowser.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
        webBrowser.Location = new Point(0, 3);
        webBrowser.MinimumSize = new Size(20, 20);
        webBrowser.Name = ObfuscatedStrings.ResolveString(-162106157);
        webBrowser.Size = new Size(353, 91);
        webBrowser.TabIndex = 0;
        resizeBar.BackColor = SystemColors.Highlight;
        resizeBar.Dock = DockStyle.Top;
        resizeBar.Location = new Point(0, 0);
        resizeBar.Name = ObfuscatedStrings.ResolveString(-162106331);
        resizeBar.Size = new Size(353, 4);
        resizeBar.TabIndex = 1;
        resizeBar.MouseEnter += new EventHandler(OnResizeBarMouseEnter);
        resizeBar.MouseLeave += new EventHandler(OnResizeBarMouseLeave);
        resizeBar.MouseMove += new MouseEventHandler(OnResizeBarMouseMove);
        AutoScaleDimensions = new SizeF(6f, 12f);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(resizeBar);
        Controls.Add(webBrowser);
        Name = ObfuscatedStrings.ResolveString(-162106320);
        Size = new Size(353, 95);
        ResumeLayout(false);
    }
}
