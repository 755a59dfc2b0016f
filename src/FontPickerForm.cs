/*
 * Dialog that lets the user pick an installed font family and a GDI character set, previews the
 * result and, on Apply, saves it to the application settings and passes it to registered
 * callbacks. The constructor keeps the starting font and the charset list. On Load the font combo
 * is filled and the charset combo is bound and set to the starting font's charset. Either combo's
 * change runs UpdatePreview, which builds m_defFont from the chosen family and charset and the
 * starting font's size, style and unit. Apply saves m_defFont, invokes the callbacks with it and
 * closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

using BFDX.Windows.Forms;

public sealed class FontPickerForm : Form
{
    #region Other members
    public delegate void FontSelectedCallback(object sndr);
    #endregion
    #region Fields
    /// <summary>
    /// Multicast callback run with m_defFont on Apply; it is changed only through
    /// AddFontSelectedHandler and RemoveFontSelectedHandler.
    /// </summary>
    FontSelectedCallback m_OnApply;

    /// <summary>
    /// Starting font from the constructor; its size, style and unit are reused by every preview
    /// font, and its charset picks the initial charset entry.
    /// </summary>
    Font m_Font;
    /// <summary>
    /// Font built by UpdatePreview from the current combo choices; Apply saves it and passes it to
    /// the callbacks.
    /// </summary>
    Font m_defFont;

    List<CharsetInfo> m_charsets;
    #endregion

    public FontPickerForm(Font font)
    {
        this.InitializeComponent();
        this.m_Font = font;
        this.m_charsets = CharsetInfo.GetCharsets();
    }

    #region Methods - Event handlers
    void OnFormLoad(Object sender, EventArgs e)
    {
        // Runs before the charset combo is bound, so a font selection made here reaches
        // UpdatePreview while cmbCharset.SelectedIndex is still -1, and UpdatePreview returns
        // early.
        this.LoadInstalledFonts();
        this.cmbCharset.DisplayMember = ObfuscatedStrings.ResolveString(-162098638);
        this.cmbCharset.ValueMember = ObfuscatedStrings.ResolveString(-162098688);
        this.cmbCharset.DataSource = this.m_charsets;
        // The starting font's GdiCharSet is matched against the ValueMember of each CharsetInfo;
        // with no match SelectedValue stays null, and the first entry is chosen below.
        this.cmbCharset.SelectedValue = (int)m_Font.GdiCharSet;
        if (this.cmbCharset.SelectedValue == null)    // maybe charset is of another value, not in Charsets list
        {
            if (this.cmbCharset.Items.Count > 0)
                this.cmbCharset.SelectedIndex = 0;
        }

        // Any preview set by UpdatePreview during the selections above is replaced here, so the
        // label shows the starting font until the user changes a combo.
        this.lblPreview.Font = m_Font;
        this.ApplySystemFont();
        this.ApplyUIText();
    }
    private void ApplyUIText()
    {
        try
        {
            // Each caption is looked up by a numeric text code; if a lookup throws, that caption
            // and those after it keep their designer text.
            this.Text = Localizer.GetTextByCode(0x1800);
            this.lblStFontName.Text = Localizer.GetTextByCode(0x1801);
            this.lblStCharset.Text = Localizer.GetTextByCode(0x1802);
            this.lblStPreview.Text = Localizer.GetTextByCode(0x1803);
            // The preview sample text reuses the window-title code 0x1800.
            this.lblPreview.Text = Localizer.GetTextByCode(0x1800);
            this.btnApply.Text = Localizer.GetTextByCode(0x1804);
        }
        catch { }
    }
    private void ApplySystemFont()
    {
        try
        {
            Font savedFont = FontUtilities.GetSavedFont();
            Font curFont = this.Font;
            // When the saved font is the form's current font, restyling is skipped; otherwise
            // FontUtilities restyles the form's controls.
            if (savedFont == curFont)
                return;

            Control.ControlCollection controls = this.Controls;

            FontUtilities.ApplyFontToControls(controls);
        }
        catch { }
    }
    private string GetSavedFontName()
    {
        try
        {
            Font savedFont = BFDX.DP015P2.Properties.Settings.Default.CurFont;
            if (savedFont == null)
                return null;
            string font_name = savedFont.Name;
            if (font_name == null)
                return null;
            return font_name;
        }
        catch { }
        return null;
    }
    private void LoadInstalledFonts()
    {
        try
        {
            System.Drawing.Text.InstalledFontCollection ifc = new System.Drawing.Text.InstalledFontCollection();
            System.Drawing.FontFamily[] fa = ifc.Families;
            this.cmbFont.Items.Clear();
            int l = fa.Length;
            for (int i = 0; i < l; ++i)
            {
                string nm = fa[i].Name;
                this.cmbFont.Items.Add(nm);
            }
            // FindString matches a prefix without regard to case, so the first family whose name
            // starts with the saved name is chosen; with no match the first family is chosen, and
            // with no families the assignment throws and the catch leaves the combo empty.
            int idx = this.cmbFont.FindString(this.GetSavedFontName());
            if (idx != -1)
                this.cmbFont.SelectedIndex = idx;
            else
                this.cmbFont.SelectedIndex = 0;
        }
        catch { }
    }
    void OnFontSelectedIndexChanged(Object sender, EventArgs e)
    {
        this.UpdatePreview();
    }
    void OnApplyClick(Object sender, EventArgs e)
    {
        try
        {
            // The font is saved before the callbacks run, so a handler that reads
            // Settings.Default.CurFont sees the new font; any exception skips Close and leaves the
            // dialog open.
            BFDX.DP015P2.Properties.Settings.Default.CurFont = this.m_defFont;
            BFDX.DP015P2.Properties.Settings.Default.Save();
            this.m_OnApply.Invoke(this.m_defFont);
            this.Close();
        }
        catch { }
    }
    void OnCharsetSelectedIndexChanged(object sender, EventArgs e)
    {
        this.UpdatePreview();
    }

    void UpdatePreview()
    {
        try
        {
            float sizeInPoints = this.m_Font.Size;
            int charSetIdx = this.cmbCharset.SelectedIndex;
            // Until a charset is selected, m_defFont and the preview are left as they were.
            if (charSetIdx == -1)
                return;
            // The combo is bound to this same list, so its index maps straight into m_charsets:
            // index 2 picks m_charsets[2].GdiID, cast to a byte for the Font constructor.
            byte gdiCharSet = (byte)this.m_charsets[charSetIdx].GdiID;
            string familyName = this.cmbFont.Text;
            // Only the family and charset come from the combos; for example, a 12-point bold
            // starting font stays 12-point bold in the new family.
            this.m_defFont = new Font(familyName, sizeInPoints, m_Font.Style, m_Font.Unit, gdiCharSet);
            this.lblPreview.Font = this.m_defFont;
        }
        catch (Exception ex)
        {
            // Unlike the other handlers here, which swallow exceptions, this one shows the failure
            // to the user.
            MessageBox.Show(ex.Message);
        }
    }
    #endregion
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    public void AddFontSelectedHandler(FontSelectedCallback value)
    {
        FontSelectedCallback comp;
        // Lock-free add: the handler is combined with the current list, and the result is stored
        // only if m_OnApply has not changed meanwhile; otherwise the loop retries with the newer
        // value.
        FontSelectedCallback comp2 = this.m_OnApply;
        do
        {
            comp = comp2;
            FontSelectedCallback comp3 = (FontSelectedCallback)System.Delegate.Combine(comp, value);
            comp2 = System.Threading.Interlocked.CompareExchange<FontSelectedCallback>(ref this.m_OnApply, comp3, comp);
        } while (comp2 != comp);
    }
    public void RemoveFontSelectedHandler(FontSelectedCallback value)
    {
        FontSelectedCallback comp;
        // Uses the same compare-exchange retry as AddFontSelectedHandler, with Delegate.Remove;
        // removing a handler that is not registered leaves the list as it was.
        FontSelectedCallback comp2 = this.m_OnApply;
        do
        {
            comp = comp2;
            FontSelectedCallback comp3 = (FontSelectedCallback)System.Delegate.Remove(comp, value);
            comp2 = System.Threading.Interlocked.CompareExchange<FontSelectedCallback>(ref this.m_OnApply, comp3, comp);
        } while (comp2 != comp);
    }

    /// <summary>
    /// Builds a three-column, five-row table: labels in column 0, the font and charset combos in
    /// column 1 at rows 0 and 2, Apply beside the charset combo in column 2, and the preview pair
    /// in row 4; the combo change events and the Apply click are wired here.
    /// </summary>
    private void InitializeComponent()
    {
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.cmbCharset = new System.Windows.Forms.ComboBox();
        this.lblStCharset = new System.Windows.Forms.Label();
        this.lblStFontName = new System.Windows.Forms.Label();
        this.cmbFont = new System.Windows.Forms.ComboBox();
        this.lblStPreview = new System.Windows.Forms.Label();
        this.lblPreview = new System.Windows.Forms.Label();
        this.btnApply = new System.Windows.Forms.Button();
        this.tableLayoutPanel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.ColumnCount = 3;
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel1.Controls.Add(this.cmbCharset, 1, 2);
        this.tableLayoutPanel1.Controls.Add(this.lblStCharset, 0, 2);
        this.tableLayoutPanel1.Controls.Add(this.lblStFontName, 0, 0);
        this.tableLayoutPanel1.Controls.Add(this.cmbFont, 1, 0);
        this.tableLayoutPanel1.Controls.Add(this.lblStPreview, 0, 4);
        this.tableLayoutPanel1.Controls.Add(this.lblPreview, 1, 4);
        this.tableLayoutPanel1.Controls.Add(this.btnApply, 2, 2);
        this.tableLayoutPanel1.Location = new System.Drawing.Point(16, 16);
        this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
        this.tableLayoutPanel1.Name = ObfuscatedStrings.ResolveString(-162131949);
        this.tableLayoutPanel1.RowCount = 5;
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 13F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 13F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 13F));
        this.tableLayoutPanel1.Size = new System.Drawing.Size(433, 169);
        this.tableLayoutPanel1.TabIndex = 0;
        // 
        // cmbCharset
        // 
        this.cmbCharset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbCharset.FormattingEnabled = true;
        this.cmbCharset.Location = new System.Drawing.Point(84, 49);
        this.cmbCharset.Margin = new System.Windows.Forms.Padding(4);
        this.cmbCharset.Name = ObfuscatedStrings.ResolveString(-162098660);
        this.cmbCharset.Size = new System.Drawing.Size(225, 24);
        this.cmbCharset.TabIndex = 1;
        this.cmbCharset.SelectedIndexChanged += new System.EventHandler(this.OnCharsetSelectedIndexChanged);
        // 
        // lblStCharset
        // 
        this.lblStCharset.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblStCharset.AutoSize = true;
        this.lblStCharset.Location = new System.Drawing.Point(4, 57);
        this.lblStCharset.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.lblStCharset.Name = ObfuscatedStrings.ResolveString(-162124176);
        this.lblStCharset.Size = new System.Drawing.Size(72, 16);
        this.lblStCharset.TabIndex = 1;
        this.lblStCharset.Text = ObfuscatedStrings.ResolveString(-162098578);
        // 
        // lblStFontName
        // 
        this.lblStFontName.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblStFontName.AutoSize = true;
        this.lblStFontName.Location = new System.Drawing.Point(4, 8);
        this.lblStFontName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.lblStFontName.Name = ObfuscatedStrings.ResolveString(-162122468);
        this.lblStFontName.Size = new System.Drawing.Size(56, 16);
        this.lblStFontName.TabIndex = 1;
        this.lblStFontName.Text = ObfuscatedStrings.ResolveString(-162098561);
        // 
        // cmbFont
        // 
        this.cmbFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbFont.FormattingEnabled = true;
        this.cmbFont.Location = new System.Drawing.Point(84, 4);
        this.cmbFont.Margin = new System.Windows.Forms.Padding(4);
        this.cmbFont.Name = ObfuscatedStrings.ResolveString(-162098614);
        this.cmbFont.Size = new System.Drawing.Size(225, 24);
        this.cmbFont.TabIndex = 2;
        this.cmbFont.SelectedIndexChanged += new System.EventHandler(this.OnFontSelectedIndexChanged);
        // 
        // lblStPreview
        // 
        this.lblStPreview.AutoSize = true;
        this.lblStPreview.Location = new System.Drawing.Point(4, 99);
        this.lblStPreview.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.lblStPreview.Name = ObfuscatedStrings.ResolveString(-162122495);
        this.lblStPreview.Size = new System.Drawing.Size(56, 16);
        this.lblStPreview.TabIndex = 4;
        this.lblStPreview.Text = ObfuscatedStrings.ResolveString(-162098598);
        // 
        // lblPreview
        // 
        this.lblPreview.AutoSize = true;
        this.lblPreview.Location = new System.Drawing.Point(84, 99);
        this.lblPreview.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.lblPreview.Name = ObfuscatedStrings.ResolveString(-162098263);
        this.lblPreview.Size = new System.Drawing.Size(72, 16);
        this.lblPreview.TabIndex = 5;
        this.lblPreview.Text = ObfuscatedStrings.ResolveString(-162098268);
        // 
        // btnApply
        // 
        this.btnApply.Location = new System.Drawing.Point(317, 49);
        this.btnApply.Margin = new System.Windows.Forms.Padding(4);
        this.btnApply.Name = ObfuscatedStrings.ResolveString(-162098251);
        this.btnApply.Size = new System.Drawing.Size(112, 33);
        this.btnApply.TabIndex = 3;
        this.btnApply.Text = ObfuscatedStrings.ResolveString(-162098301);
        this.btnApply.UseVisualStyleBackColor = true;
        this.btnApply.Click += new System.EventHandler(this.OnApplyClick);
        // 
        // FontPickerForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(460, 225);
        this.Controls.Add(this.tableLayoutPanel1);
        this.Font = new System.Drawing.Font(ObfuscatedStrings.ResolveString(-162131569), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.Margin = new System.Windows.Forms.Padding(4);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ObfuscatedStrings.ResolveString(-162098274);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ObfuscatedStrings.ResolveString(-162098268);
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.tableLayoutPanel1.ResumeLayout(false);
        this.tableLayoutPanel1.PerformLayout();
        this.ResumeLayout(false);
    }
    #region Windows Form Designer generated code
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private IContainer components = null;

    private TableLayoutPanel tableLayoutPanel1;
    private Label lblStFontName;
    private ComboBox cmbFont;
    private Button btnApply;
    private Label lblStPreview;
    private Label lblPreview;
    private ComboBox cmbCharset;
    private Label lblStCharset;
    #endregion
}
