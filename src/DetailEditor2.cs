/*
 * Edits one ticket's title. SetDetail stores the ticket, and ShowDetail puts its label in the
 * header and its title in an upper-case text box. When the box is validated, an empty title, or
 * one another ticket in the context already uses, is reported and the box reverts; when the whole
 * control is validated, StoreTitle writes the box text into the ticket. ProcessCmdKey limits which
 * keys reach the box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// 详情编辑控件.
/// </summary>
public sealed class DetailEditor2 : UserControl
{
    private ControlFactory _factory;
    private Ticket _ticket;
    private FeatureFlags5 _featureFlags;
    private IContainer components;
    private TableLayoutPanel tableLayoutPanel;
    private Label captionLabel;
    private TextBox titleTextBox;
    private Label headerLabel;

    /// <summary>
    /// Feature flags are read from the factory's context once, before the child controls are built.
    /// </summary>
    internal DetailEditor2(ref ControlFactory factory)
    {
        this._factory = factory;
        this._featureFlags = factory.GetContext().GetFeatureFlags();
        this.InitializeComponent();
    }

    public Ticket GetDetail()
    {
        return this._ticket;
    }

    /// <summary>
    /// Before the handle exists ShowDetail does nothing, so a ticket set early is shown by the Load
    /// handler instead.
    /// </summary>
    public void SetDetail(Ticket ticket)
    {
        this._ticket = ticket;
        this.ShowDetail();
    }

    private void DetailEditor2_Load(object sender, EventArgs e)
    {
        this.UpdateTexts();
        this.ShowDetail();
    }

    private void DetailEditor2_Validated(object sender, EventArgs e)
    {
        this.StoreTitle();
    }

    private void tableLayoutPanel_Click(object sender, EventArgs e)
    {
        TableLayoutPanel panel = sender as TableLayoutPanel;
        if (panel != null)
        {
            panel.Select();
        }
    }

    private void UpdateTexts()
    {
        // Invoke re-enters this method on the thread that owns the handle and returns, so the text
        // update below runs only there.
        if (this.InvokeRequired)
        {
            this.Invoke(new MethodInvoker(this.UpdateTexts));
            return;
        }
        if (this.IsHandleCreated)
        {
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            this.captionLabel.Text = Localizer.GetTextByCode(6488);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    private void ShowDetail()
    {
        if (this.InvokeRequired)
        {
            this.Invoke(new MethodInvoker(this.ShowDetail));
            return;
        }
        // A null ticket leaves the header and text box showing whatever they held before.
        if (this.IsHandleCreated && this._ticket != null)
        {
            this.headerLabel.Text = this._ticket.Label();
            this.titleTextBox.Text = this._ticket.Title();
        }
    }

    private void StoreTitle()
    {
        if (this._ticket != null)
        {
            this._ticket.Title(this.titleTextBox.Text);
        }
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        KeyEventArgs e = new KeyEventArgs(keyData);
        // Modifier checks compare for equality: Alt alone goes to the base handler, while Shift
        // alone returns true, marking the key handled so it never reaches the focused control.
        if (Control.ModifierKeys == Keys.Alt)
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }
        if (Control.ModifierKeys == Keys.Shift)
        {
            return true;
        }
        // Keys End through Down span End, Home and the four arrows; with Delete and Backspace they
        // stay usable for editing.
        if ((e.KeyCode >= Keys.End && e.KeyCode <= Keys.Down) || e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }
        TextBox textBox = this.ActiveControl as TextBox;
        if (textBox != null)
        {
            // In a text box only digits, letters A to F, R and G get through; any other key is
            // reported as handled and dropped.
            if ((e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
                || (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9)
                || (e.KeyCode >= Keys.A && e.KeyCode <= Keys.F)
                || e.KeyCode == Keys.R || e.KeyCode == Keys.G)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            return true;
        }
        return base.ProcessCmdKey(ref msg, keyData);
    }

    private void titleTextBox_Validated(object sender, EventArgs e)
    {
        string text = this.titleTextBox.Text;
        if (string.IsNullOrEmpty(text))
        {
            MessageBox.Show(Localizer.GetTextByCode(5695));
            this.titleTextBox.Text = this._ticket.Title();
            return;
        }
        // Checking against the ticket's own title first keeps an unchanged title from being
        // flagged as its own duplicate.
        if (text != this._ticket.Title() && this._factory.GetContext().GetTickets().ContainsTitle(text))
        {
            MessageBox.Show(Localizer.GetTextByCode(5696));
            this.titleTextBox.Text = this._ticket.Title();
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Four columns, the outer two at 50 percent each, centre the caption (column 1) and text box
    /// (column 2) in row 1 between 20-pixel rows; the box forces upper case and holds at most 16
    /// characters.
    /// </summary>
    private void InitializeComponent()
    {
        this.tableLayoutPanel = new TableLayoutPanel();
        this.captionLabel = new Label();
        this.titleTextBox = new TextBox();
        this.headerLabel = new Label();
        this.tableLayoutPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // tableLayoutPanel
        // 
        this.tableLayoutPanel.AutoScroll = true;
        this.tableLayoutPanel.AutoSize = true;
        this.tableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.tableLayoutPanel.ColumnCount = 4;
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel.Controls.Add(this.captionLabel, 1, 1);
        this.tableLayoutPanel.Controls.Add(this.titleTextBox, 2, 1);
        this.tableLayoutPanel.Dock = DockStyle.Fill;
        this.tableLayoutPanel.Location = new Point(0, 21);
        this.tableLayoutPanel.Name = ObfuscatedStrings.ResolveString(-162131949);
        this.tableLayoutPanel.RowCount = 3;
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.Size = new Size(236, 97);
        this.tableLayoutPanel.TabIndex = 6;
        this.tableLayoutPanel.Click += new EventHandler(this.tableLayoutPanel_Click);
        // 
        // captionLabel
        // 
        this.captionLabel.Anchor = AnchorStyles.Right;
        this.captionLabel.AutoSize = true;
        this.captionLabel.Location = new Point(26, 27);
        this.captionLabel.Name = ObfuscatedStrings.ResolveString(-162125403);
        this.captionLabel.Size = new Size(29, 12);
        this.captionLabel.TabIndex = 0;
        this.captionLabel.Text = ObfuscatedStrings.ResolveString(-162122642);
        // 
        // titleTextBox
        // 
        this.titleTextBox.CharacterCasing = CharacterCasing.Upper;
        this.titleTextBox.Location = new Point(61, 23);
        this.titleTextBox.MaxLength = 16;
        this.titleTextBox.Name = ObfuscatedStrings.ResolveString(-162122629);
        this.titleTextBox.Size = new Size(148, 21);
        this.titleTextBox.TabIndex = 8;
        this.titleTextBox.Validated += new EventHandler(this.titleTextBox_Validated);
        // 
        // headerLabel
        // 
        this.headerLabel.BackColor = Color.Silver;
        this.headerLabel.Dock = DockStyle.Top;
        this.headerLabel.Font = new Font(ObfuscatedStrings.ResolveString(-162131569), 15.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
        this.headerLabel.Location = new Point(0, 0);
        this.headerLabel.Name = ObfuscatedStrings.ResolveString(-162131560);
        this.headerLabel.Size = new Size(236, 21);
        this.headerLabel.TabIndex = 5;
        this.headerLabel.Text = ObfuscatedStrings.ResolveString(-162122677);
        this.headerLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // DetailEditor2
        // 
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutPanel);
        this.Controls.Add(this.headerLabel);
        this.Name = ObfuscatedStrings.ResolveString(-162122672);
        this.Size = new Size(236, 118);
        this.Load += new EventHandler(this.DetailEditor2_Load);
        this.Validated += new EventHandler(this.DetailEditor2_Validated);
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
