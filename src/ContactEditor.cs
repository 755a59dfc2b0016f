/*
 * Edits the label and key of one SortableItem3 record through two text boxes, working on a clone
 * so that the caller's record changes only on commit. SetRecord stores the record, and LoadFields
 * clones it into editCopy and fills the boxes. Each box's Validating handler checks the text
 * length, and its Validated handler writes the text into the clone. When the control itself passes
 * validation, CommitDraft copies the key and label back into the record and the Changed
 * subscribers are invoked. ApplyTexts and LoadFields move themselves to the UI thread and do
 * nothing before the window handle exists, so Load repeats them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using BFDX.PO.UIText;

public sealed class ContactEditor : UserControl
{
    ControlFactory factory;

    /// <summary>
    /// record is the caller's object, and editCopy is its clone. Field edits go into editCopy, and
    /// CommitDraft copies them into record.
    /// </summary>
    SortableItem3 record;
    SortableItem3 editCopy;
    bool loading;

    private System.EventHandler<System.EventArgs> changed;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.TableLayoutPanel layoutPanel;
    private System.Windows.Forms.Label labelCaption;
    private System.Windows.Forms.Label keyCaption;
    private System.Windows.Forms.TextBox labelTextBox;
    private BFDX.Windows.Forms.PhoneTextBox keyTextBox;

    #region Constructors

    /// <summary>
    /// The current value of the ref argument is stored, so a later reassignment of the caller's
    /// variable is not seen here.
    /// </summary>
    internal ContactEditor(ref ControlFactory main)
    {
        this.factory = main;
        this.InitializeComponent();
    }
    #endregion

    #region Г/С CurrentRecord

    public SortableItem3 GetRecord()
    {
        return this.record;
    }
    /// <summary>
    /// If the handle is not yet created, LoadFields does nothing, and ContactEditor_Load fills the
    /// fields once the handle exists.
    /// </summary>
    public void SetRecord(SortableItem3 value)
    {
        this.record = value;

        this.LoadFields();
    }
    #endregion

    #region <Event Handlers>

    /// <summary>
    /// This repeats the work that ApplyTexts and LoadFields skipped while no handle existed, such
    /// as a SetRecord call made before the control was shown.
    /// </summary>
    void ContactEditor_Load(object sender, System.EventArgs e)
    {
        this.ApplyTexts();
        if (this.record != null)
            this.LoadFields();
    }

    /// <summary>
    /// Validated fires only when Validating was not cancelled. The clone's key and label reach the
    /// record first, so subscribers see the committed values.
    /// </summary>
    void ContactEditor_Validated(object sender, EventArgs e)
    {
        this.CommitDraft();
        this.RaiseChanged();
    }
    private void ContactEditor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        this.ValidateRecord(e, false);
    }
    /// <summary>
    /// Nothing happens unless revert is true and the label text differs from the clone. In that
    /// case the label check runs and, if it is not cancelled, the text is stored in the clone. The
    /// key box is not checked on this path.
    /// </summary>
    public void ValidateRecord(System.ComponentModel.CancelEventArgs e, bool revert)
    {
        if (revert == true)
        {
            if (this.labelTextBox.Text != this.editCopy.GetLabel()) { this.ValidateLabel((object)this.labelTextBox, e); if (!e.Cancel) this.LabelValidated((object)this.labelTextBox, (System.EventArgs)e); }
        }
    }

    private void ApplyTexts()
    {
        // When called off the UI thread, the method re-runs itself synchronously on that thread
        // through Invoke.
        if (this.InvokeRequired)
        {
            MethodInvoker mi = new MethodInvoker(this.ApplyTexts);
            this.Invoke(mi);
        }
        else if (this.IsHandleCreated)
        {
            // Layout is suspended while the three captions change, so the panel lays out only once
            // afterwards.
            this.layoutPanel.SuspendLayout();
            this.SuspendLayout();

            this.titleLabel.Text = Localizer.GetTextByCode(8194);
            this.labelCaption.Text = Localizer.GetTextByCode(8247);
            this.keyCaption.Text = Localizer.GetTextByCode(8248);

            this.layoutPanel.ResumeLayout(false);
            this.layoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    private void LoadFields()
    {
        if (this.InvokeRequired)
        {
            MethodInvoker mi = new MethodInvoker(this.LoadFields);
            this.Invoke(mi);
        }
        else if (this.IsHandleCreated)
        {
            this.loading = true;

            // The record must be non-null here. The clone isolates unsaved edits from the record.
            this.editCopy = this.record.Clone() as SortableItem3;
            this.labelTextBox.Text = this.editCopy.GetLabel();
            this.keyTextBox.Text = this.editCopy.GetKey();

            // The boxes become read-only when the clone's GetEnabled returns true.
            this.SetReadOnly(this.editCopy.GetEnabled());

            this.loading = false;
        }
    }

    private void SetReadOnly(bool readOnly)
    {
        this.labelTextBox.ReadOnly = readOnly;
        this.keyTextBox.ReadOnly = readOnly;
    }

    /// <summary>
    /// This does nothing when record is null. editCopy must already have been loaded by LoadFields.
    /// </summary>
    public void CommitDraft()
    {
        if (this.record != null)
        {
            this.record.SetKey(this.editCopy.GetKey());
            this.record.SetLabel(this.editCopy.GetLabel());
        }
    }
    
    /// <summary>
    /// The check runs only when the text differs from the clone. Empty text or more than 16
    /// characters shows message 5645 and cancels. Three spaces, for example, pass the length test
    /// but fail the whitespace test, which shows 5658 and cancels.
    /// </summary>
    private void ValidateLabel(object sender, System.ComponentModel.CancelEventArgs e)
    {
        System.Windows.Forms.TextBox textArgument = null;

        if ((textArgument = (sender as TextBox)) == null)
            return;

        if (this.editCopy != null && this.labelTextBox.Text != this.editCopy.GetLabel())
        {
            if (textArgument.TextLength == 0 || textArgument.TextLength > 16)
            {
                Dialogs.cyt(this.ParentForm, Localizer.GetTextByCode(5645));
                e.Cancel = true;
            }
            else
            {
                if (string.IsNullOrWhiteSpace(this.labelTextBox.Text))
                {
                    Dialogs.cyt(this.ParentForm, Localizer.GetTextByCode(5658));

                    e.Cancel = true;
                }
            }
        }
    }

    /// <summary>
    /// This runs only after an uncancelled Validating and writes into the clone, not the record.
    /// </summary>
    private void LabelValidated(object sender, EventArgs e)
    {
        this.editCopy.SetLabel(this.labelTextBox.Text);
    }
    /// <summary>
    /// This mirrors the label check with a 20-character limit, matching the box's MaxLength. It has
    /// no whitespace test and shows the same message 5645.
    /// </summary>
    private void ValidateKey(object sender, System.ComponentModel.CancelEventArgs e)
    {
        System.Windows.Forms.TextBox textArgument = null;

        if ((textArgument = (sender as TextBox)) == null)
            return;

        if (this.editCopy != null && this.keyTextBox.Text != this.editCopy.GetKey())
        {
            if (textArgument.TextLength == 0 || textArgument.TextLength > 20)
            {
                Dialogs.cyt(this.ParentForm, Localizer.GetTextByCode(5645));
                e.Cancel = true;
            }
        }
    }
    private void KeyValidated(object sender, EventArgs e)
    {
        this.editCopy.SetKey(this.keyTextBox.Text);
    }

    /// <summary>
    /// Only a TableLayoutPanel sender is selected, and any other sender is ignored.
    /// </summary>
    private void LayoutPanel_Click(object sender, System.EventArgs e)
    {
        System.Windows.Forms.TableLayoutPanel tableLayoutPanelArgument = null;

        if ((tableLayoutPanelArgument = (sender as TableLayoutPanel)) == null)
            return;

        tableLayoutPanelArgument.Select();
    }
    #endregion

    #region Changed
    /// <summary>
    /// This is a lock-free add: a combined delegate is built from a snapshot and swapped in with
    /// CompareExchange. The loop retries if another thread changed the field in between, so
    /// concurrent adds are not lost.
    /// </summary>
    public void AddChangedHandler(System.EventHandler<System.EventArgs> value)
    {
        System.EventHandler<System.EventArgs> preHandler;
        System.EventHandler<System.EventArgs> secHandler = this.changed;
        do
        {
            preHandler = secHandler;
            System.EventHandler<System.EventArgs> newHandler = (System.EventHandler<System.EventArgs>)System.Delegate.Combine(preHandler, value);
            secHandler = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.EventArgs>>(ref this.changed, newHandler, preHandler);
        } while (secHandler != preHandler);
    }

    /// <summary>
    /// This follows the same compare-and-swap loop. Removing a handler that is not subscribed
    /// leaves the list as it was.
    /// </summary>
    public void RemoveChangedHandler(System.EventHandler<System.EventArgs> value)
    {
        System.EventHandler<System.EventArgs> preHandler;
        System.EventHandler<System.EventArgs> secHandler = this.changed;
        do
        {
            preHandler = secHandler;
            System.EventHandler<System.EventArgs> newHandler = (System.EventHandler<System.EventArgs>)System.Delegate.Remove(preHandler, value);
            secHandler = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.EventArgs>>(ref this.changed, newHandler, preHandler);
        } while (secHandler != preHandler);
    }

    /// <summary>
    /// Subscribers receive this control as sender and null as the event arguments.
    /// </summary>
    private void RaiseChanged()
    {
        if (this.changed != null)
        {
            this.changed(this, null);
        }
    }
    #endregion

    #region Component Designer generated code

    /// <summary>
    /// The components container is disposed only on an explicit dispose, not during finalization.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The two 50% outer columns centre the middle columns, with captions in column 1 and text
    /// boxes in column 2 on rows 1 and 2. The Validating and Validated handlers of the boxes and of
    /// the control are wired here.
    /// </summary>
    private void InitializeComponent()
    {
        this.titleLabel = new System.Windows.Forms.Label();
        this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.labelCaption = new System.Windows.Forms.Label();
        this.keyCaption = new System.Windows.Forms.Label();
        this.labelTextBox = new System.Windows.Forms.TextBox();
        this.keyTextBox = new BFDX.Windows.Forms.PhoneTextBox();
        this.layoutPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // titleLabel
        // 
        this.titleLabel.BackColor = System.Drawing.Color.Silver;
        this.titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
        this.titleLabel.Font = new System.Drawing.Font(ObfuscatedStrings.ResolveString(-162131569), 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.titleLabel.Location = new System.Drawing.Point(0, 0);
        this.titleLabel.Name = ObfuscatedStrings.ResolveString(-162131560);
        this.titleLabel.Size = new System.Drawing.Size(296, 21);
        this.titleLabel.TabIndex = 1;
        this.titleLabel.Text = ObfuscatedStrings.ResolveString(-162114562);
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // layoutPanel
        // 
        this.layoutPanel.AutoScroll = true;
        this.layoutPanel.AutoSize = true;
        this.layoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.layoutPanel.ColumnCount = 4;
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.layoutPanel.Controls.Add(this.labelCaption, 1, 1);
        this.layoutPanel.Controls.Add(this.keyCaption, 1, 2);
        this.layoutPanel.Controls.Add(this.labelTextBox, 2, 1);
        this.layoutPanel.Controls.Add(this.keyTextBox, 2, 2);
        this.layoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.layoutPanel.Location = new System.Drawing.Point(0, 21);
        this.layoutPanel.Name = ObfuscatedStrings.ResolveString(-162131949);
        this.layoutPanel.RowCount = 4;
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.layoutPanel.Size = new System.Drawing.Size(296, 97);
        this.layoutPanel.TabIndex = 3;
        this.layoutPanel.Click += new System.EventHandler(this.LayoutPanel_Click);
        // 
        // labelCaption
        // 
        this.labelCaption.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.labelCaption.AutoSize = true;
        this.labelCaption.Location = new System.Drawing.Point(62, 27);
        this.labelCaption.Name = ObfuscatedStrings.ResolveString(-162119422);
        this.labelCaption.Size = new System.Drawing.Size(29, 12);
        this.labelCaption.TabIndex = 0;
        this.labelCaption.Text = ObfuscatedStrings.ResolveString(-162114609);
        // 
        // keyCaption
        // 
        this.keyCaption.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.keyCaption.AutoSize = true;
        this.keyCaption.Location = new System.Drawing.Point(62, 54);
        this.keyCaption.Name = ObfuscatedStrings.ResolveString(-162125403);
        this.keyCaption.Size = new System.Drawing.Size(29, 12);
        this.keyCaption.TabIndex = 6;
        this.keyCaption.Text = ObfuscatedStrings.ResolveString(-162114600);
        // 
        // labelTextBox
        // 
        this.labelTextBox.Location = new System.Drawing.Point(97, 23);
        this.labelTextBox.MaxLength = 16;
        this.labelTextBox.Name = ObfuscatedStrings.ResolveString(-162119489);
        this.labelTextBox.Size = new System.Drawing.Size(137, 21);
        this.labelTextBox.TabIndex = 8;
        this.labelTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateLabel);
        this.labelTextBox.Validated += new System.EventHandler(this.LabelValidated);
        // 
        // keyTextBox
        // 
        this.keyTextBox.Location = new System.Drawing.Point(97, 50);
        this.keyTextBox.MaxLength = 20;
        this.keyTextBox.Name = ObfuscatedStrings.ResolveString(-162122629);
        this.keyTextBox.ShortcutsEnabled = false;
        this.keyTextBox.Size = new System.Drawing.Size(137, 21);
        this.keyTextBox.TabIndex = 9;
        this.keyTextBox.WildcardEnable = true;
        this.keyTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateKey);
        this.keyTextBox.Validated += new System.EventHandler(this.KeyValidated);
        // 
        // ContactEditor
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.layoutPanel);
        this.Controls.Add(this.titleLabel);
        this.Name = ObfuscatedStrings.ResolveString(-162114603);
        this.Size = new System.Drawing.Size(296, 118);
        this.Load += new System.EventHandler(this.ContactEditor_Load);
        this.Validating += new System.ComponentModel.CancelEventHandler(this.ContactEditor_Validating);
        this.Validated += new System.EventHandler(this.ContactEditor_Validated);
        this.layoutPanel.ResumeLayout(false);
        this.layoutPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion
}
