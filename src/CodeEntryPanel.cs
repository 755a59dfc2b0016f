/*
 * Edits one SortableItem in a small panel: the item's tag appears in a bold title bar and its
 * title in an upper-case code box of at most 8 characters. SetModel stores the item and copies it
 * into the controls. When the code box is validated, an empty code, or a changed code for which
 * fdu on the factory's five-tone contacts returns true, is refused with a message and the stored
 * title is put back. Validation of the whole panel then writes the box back to the item. Apart
 * from Alt combinations, ProcessCmdKey lets a focused text box receive only digits, A to F, R, G,
 * cursor keys, Delete and Backspace.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class CodeEntryPanel : UserControl
{
    private ControlFactory factory;

    private List<KeyValuePair<int, string>> entries = new List<KeyValuePair<int, string>>();

    /// <summary>
    /// Null until SetModel is called; while it is null, RefreshModel and CommitModel change
    /// nothing.
    /// </summary>
    private SortableItem model;

    private IContainer components;

    private Label codeLabel;

    private TableLayoutPanel layoutPanel;

    private Label titleLabel;

    private TextBox codeTextBox;

    internal CodeEntryPanel(ref ControlFactory factory)
    {
        this.factory = factory;
        this.InitializeComponent();
    }

    public SortableItem GetModel()
    {
        return this.model;
    }

    /// <summary>
    /// If the handle does not exist yet, RefreshModel skips the copy, and Load only localizes the
    /// label, so the item appears only after a later SetModel call once the handle exists.
    /// </summary>
    public void SetModel(SortableItem value)
    {
        this.model = value;
        this.RefreshModel();
    }

    private void CodeEntryPanel_Load(object sender, EventArgs e)
    {
        this.ApplyLocalization();
    }

    private void CodeEntryPanel_Validated(object sender, EventArgs e)
    {
        this.CommitModel();
    }

    private void LayoutPanel_Click(object sender, EventArgs e)
    {
        TableLayoutPanel panel = sender as TableLayoutPanel;
        if (panel != null)
        {
            panel.Select();
        }
    }

    /// <summary>
    /// Calls itself again on the UI thread when invoked from another thread, and does nothing
    /// before the handle exists. Layout is suspended around the text change so the grid and panel
    /// lay out once for the new label width.
    /// </summary>
    private void ApplyLocalization()
    {
        if (base.InvokeRequired)
        {
            MethodInvoker method = new MethodInvoker(this.ApplyLocalization);
            base.Invoke(method);
        }
        else if (base.IsHandleCreated)
        {
            this.layoutPanel.SuspendLayout();
            this.SuspendLayout();
            this.codeLabel.Text = Localizer.GetTextByCode(6488);
            this.layoutPanel.ResumeLayout(false);
            this.layoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    private void RefreshModel()
    {
        if (base.InvokeRequired)
        {
            MethodInvoker method = new MethodInvoker(this.RefreshModel);
            base.Invoke(method);
        }
        else if (base.IsHandleCreated && this.model != null)
        {
            this.titleLabel.Text = this.model.GetTag();
            this.codeTextBox.Text = this.model.GetTitle();
        }
    }

    private void CommitModel()
    {
        if (this.model != null)
        {
            this.model.SetTitle(this.codeTextBox.Text);
        }
    }

    /// <summary>
    /// Checks in a fixed order: Alt alone passes, Shift alone swallows, then cursor and deletion
    /// keys pass. With a TextBox focused, only code characters pass and any other key returns true
    /// and is dropped. Example: typing 7 gives D7 and reaches the box, while typing H falls through
    /// to the final return true.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        KeyEventArgs keyEventArgs = new KeyEventArgs(keyData);
        if (Control.ModifierKeys == Keys.Alt)
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }
        if (Control.ModifierKeys == Keys.Shift)
        {
            return true;
        }
        // End through Down covers End, Home, Left, Up, Right and Down in the Keys enum.
        if ((((keyEventArgs.KeyCode >= Keys.End && keyEventArgs.KeyCode <= Keys.Down) || keyEventArgs.KeyCode == Keys.Delete)) || keyEventArgs.KeyCode == Keys.Back)
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }
        if (base.ActiveControl is TextBox)
        {
            TextBox textBox = base.ActiveControl as TextBox;
            if ((textBox != null && ((keyEventArgs.KeyCode >= Keys.NumPad0 && keyEventArgs.KeyCode <= Keys.NumPad9) || (keyEventArgs.KeyCode >= Keys.D0 && keyEventArgs.KeyCode <= Keys.D9) || (keyEventArgs.KeyCode >= Keys.A && keyEventArgs.KeyCode <= Keys.F) || keyEventArgs.KeyCode == Keys.R || keyEventArgs.KeyCode == Keys.G)))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            return true;
        }
        return base.ProcessCmdKey(ref msg, keyData);
    }

    /// <summary>
    /// A code is checked through fdu only when it differs from the item's current title, so
    /// entering the same code again never brings up the second message.
    /// </summary>
    private void CodeTextBox_Validated(object sender, EventArgs e)
    {
        string text = this.codeTextBox.Text;
        if (string.IsNullOrEmpty(text))
        {
            MessageBox.Show(ObfuscatedStrings.ResolveString(-162120448));
            this.codeTextBox.Text = this.model.GetTitle();
        }
        else if (text != this.model.GetTitle() && this.factory.GetData().GetFiveToneContacts().fdu(text))
        {
            MessageBox.Show(ObfuscatedStrings.ResolveString(-162120343));
            this.codeTextBox.Text = this.model.GetTitle();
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
    /// The grid has four columns, and the outer two take 50 percent each, so the label and text box
    /// sit centred in the middle row between 20-pixel rows. titleLabel is added after layoutPanel
    /// so it docks first and takes the top strip, and the grid fills the rest.
    /// </summary>
    private void InitializeComponent()
    {
        this.codeLabel = new Label();
        this.layoutPanel = new TableLayoutPanel();
        this.codeTextBox = new TextBox();
        this.titleLabel = new Label();
        this.layoutPanel.SuspendLayout();
        base.SuspendLayout();
        this.codeLabel.Anchor = AnchorStyles.Right;
        this.codeLabel.AutoSize = true;
        this.codeLabel.Location = new Point(28, 27);
        this.codeLabel.Name = ObfuscatedStrings.ResolveString(-162120374);
        this.codeLabel.Size = new Size(29, 12);
        this.codeLabel.TabIndex = 0;
        this.codeLabel.Text = ObfuscatedStrings.ResolveString(-162122642);
        this.layoutPanel.AutoScroll = true;
        this.layoutPanel.AutoSize = true;
        this.layoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.layoutPanel.ColumnCount = 4;
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        this.layoutPanel.Controls.Add(this.codeLabel, 1, 1);
        this.layoutPanel.Controls.Add(this.codeTextBox, 2, 1);
        this.layoutPanel.Dock = DockStyle.Fill;
        this.layoutPanel.Location = new Point(0, 21);
        this.layoutPanel.Name = ObfuscatedStrings.ResolveString(-162131949);
        this.layoutPanel.RowCount = 3;
        this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.layoutPanel.Size = new Size(192, 101);
        this.layoutPanel.TabIndex = 4;
        this.layoutPanel.Click += new EventHandler(this.LayoutPanel_Click);
        this.codeTextBox.CharacterCasing = CharacterCasing.Upper;
        this.codeTextBox.Location = new Point(63, 23);
        this.codeTextBox.MaxLength = 8;
        this.codeTextBox.Name = ObfuscatedStrings.ResolveString(-162120360);
        this.codeTextBox.Size = new Size(100, 21);
        this.codeTextBox.TabIndex = 8;
        this.codeTextBox.Validated += new EventHandler(this.CodeTextBox_Validated);
        this.titleLabel.BackColor = Color.Silver;
        this.titleLabel.Dock = DockStyle.Top;
        this.titleLabel.Font = new Font(ObfuscatedStrings.ResolveString(-162131569), 15.75f, FontStyle.Bold, GraphicsUnit.Point, 134);
        this.titleLabel.Location = new Point(0, 0);
        this.titleLabel.Name = ObfuscatedStrings.ResolveString(-162131560);
        this.titleLabel.Size = new Size(192, 21);
        this.titleLabel.TabIndex = 3;
        this.titleLabel.Text = ObfuscatedStrings.ResolveString(-162120362);
        this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        base.AutoScaleDimensions = new SizeF(6f, 12f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.Controls.Add(this.layoutPanel);
        base.Controls.Add(this.titleLabel);
        base.Name = ObfuscatedStrings.ResolveString(-162120007);
        base.Size = new Size(192, 122);
        base.Load += new EventHandler(this.CodeEntryPanel_Load);
        base.Validated += new EventHandler(this.CodeEntryPanel_Validated);
        this.layoutPanel.ResumeLayout(false);
        this.layoutPanel.PerformLayout();
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}
