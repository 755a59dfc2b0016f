/*
 * Lets the user choose which digital channels belong to a Column module by moving them between an
 * available list (left) and an assigned list (right). InitUIValue rebuilds both lists from the
 * device channel table and the module's current values, and runs when Group is set or on Load if a
 * module is already set. The Add and Remove buttons move the selected channel across and keep both
 * lists sorted, and Add is capped by the module definition's base value. When the control is
 * validated, the module's values are replaced by the IDs in the right list. Both lists are the
 * bound data sources, so every change goes through RefreshListBox.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BFDX.DP015P2.BaseClass.Datas;

public sealed class SignalPickerControl : UserControl
{
    /// <summary>
    /// Provides the device channel table that InitUIValue reads.
    /// </summary>
    private ControlFactory _engine;
    private Column _module;
    private System.ComponentModel.IContainer components = null;
    private TableLayoutPanel tableLayoutPanel;
    private Label _labelHeader;
    private Label _labelLeft;
    private Label _labelRight;
    private Button _btnAdd;
    private Button _btnRemove;
    private ListBox _listBoxLeft;
    private ListBox _listBoxRight;
    /// <summary>
    /// Bound to the left list; InitUIValue replaces it with what GetChannels returns and then
    /// removes the assigned channels from it.
    /// </summary>
    private List<ChannelInfo> _portsChannelDI = new List<ChannelInfo>();
    /// <summary>
    /// Bound to the right list; this same object is kept and is cleared and refilled by
    /// InitUIValue.
    /// </summary>
    private List<ChannelInfo> _usedPortsChannelDI = new List<ChannelInfo>();

    internal SignalPickerControl(ref ControlFactory engine)
    {
        this._engine = engine;
        InitializeComponent();
    }

    internal Column Group()
    {
        return this._module;
    }

    internal void Group(Column value)
    {
        this._module = value;
        this.InitUIValue();
    }

    private void SignalPickerControl_Load(object sender, EventArgs e)
    {
        this.InitResource();
        // A module assigned before the handle existed was skipped by the IsHandleCreated check in
        // InitUIValue, so it is loaded here.
        if (this._module != null)
        {
            this.InitUIValue();
        }
    }

    private void SignalPickerControl_Validated(object sender, EventArgs e)
    {
        this.OutputChannelResetV1();
    }

    private void InitResource()
    {
        if (this.InvokeRequired)
        {
            MethodInvoker d = delegate()
            {
                this.InitResource();
            };

            this.Invoke(d);
        }
        else if (this.IsHandleCreated)
        {
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();

            this._labelLeft.Text = Localizer.GetTextByCode(3072);
            this._labelRight.Text = Localizer.GetTextByCode(3073);
            this._btnAdd.Text = Localizer.GetTextByCode(3074);
            this._btnRemove.Text = Localizer.GetTextByCode(3075);
            // Both lists use the same members, so an item looks the same after it is moved.
            this._listBoxLeft.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
            this._listBoxLeft.ValueMember = ObfuscatedStrings.ResolveString(-162131944);
            this._listBoxRight.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
            this._listBoxRight.ValueMember = ObfuscatedStrings.ResolveString(-162131944);

            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    private void InitUIValue()
    {
        if (this.InvokeRequired)
        {
            MethodInvoker d = delegate()
            {
                this.InitUIValue();
            };

            this.Invoke(d);
        }
        else if(this.IsHandleCreated)
        {
            this._labelHeader.Text = _module.Name;

            _portsChannelDI = _engine.ReadDevice().ChannelTable().GetChannels();

            _usedPortsChannelDI.Clear();

            // Only channels that are still in the available list are moved. After the first match
            // removes a channel, a second lookup of it fails Contains, so it is not listed twice.
            for (int i = 0; i < _module.GetValueCount(); i++)
            {
                ChannelInfo e = _engine.ReadDevice().ChannelTable().FindPortsChannelDI(SignalTypes.Digital, _module[i]);
                if (e != null  && _portsChannelDI.Contains(e))
                {
                    this._usedPortsChannelDI.Add(e);
                    _portsChannelDI.Remove(e);
                }
            }

            this._listBoxRight.DataSource = _usedPortsChannelDI;
            this._listBoxLeft.DataSource = _portsChannelDI;

            // Forces the bound lists to show the new contents and sets the selections and buttons.
            this.RefreshListBox(); 
        }
    }

    private void OutputChannelResetV1()
    {
        if (this._module != null)
        {
            // The module gets IDs in right-list order, which is sorted once a button has moved an
            // item.
            this._module.ClearValues();

            foreach(ChannelInfo item in this._usedPortsChannelDI)
            {
                this._module.AddValue(item.ID);
            }
        }
    }

    private void LeftToRight(object sender, EventArgs e)
    {
        // Adding is refused with a warning once the assigned count reaches the base value; for
        // example, with a base value of 4 and four channels assigned, a fifth is refused.
        if (this._usedPortsChannelDI.Count < this._module.GetDefinition().GetBaseValue())
        {
            ChannelInfo epi = this._listBoxLeft.SelectedItem as ChannelInfo;

            if (epi != null)
            {
                this._portsChannelDI.Remove(epi);

                this._usedPortsChannelDI.Add(epi);

                // Sorting needs ChannelInfo to be comparable by the default comparer.
                this._portsChannelDI.Sort();
                this._usedPortsChannelDI.Sort();

                this.RefreshListBox();
            }
        }
        else
        {
            Dialogs.ShowWarning(this.ParentForm
                , Localizer.GetTextByCode(5647));
        }
    }

    private void RightToLeft(object sender, EventArgs e)
    {
        // Removing has no limit and puts the channel back among the available ones.
        ChannelInfo epi = this._listBoxRight.SelectedItem as ChannelInfo;

        if (epi != null)
        {
            this._portsChannelDI.Add(epi);

            this._usedPortsChannelDI.Remove(epi);

            this._portsChannelDI.Sort();
            this._usedPortsChannelDI.Sort();

            this.RefreshListBox();
        }
    }

    /// <summary>
    /// The data sources are List&lt;T&gt; objects that raise no change events, so each
    /// CurrencyManager is refreshed by hand. Then each non-empty list has its first item selected,
    /// and a button is enabled only when its list has items.
    /// </summary>
    private void RefreshListBox()
    {
        ((CurrencyManager)this._listBoxLeft.BindingContext[this._listBoxLeft.DataSource]).Refresh();

        ((CurrencyManager)this._listBoxRight.BindingContext[this._listBoxRight.DataSource]).Refresh();

        if (this._listBoxLeft.Items.Count > 0)
        {
            this._listBoxLeft.SelectedIndex = 0;

            this._btnAdd.Enabled = true;
        }
        else
        {
            this._btnAdd.Enabled = false;
        }

        if (this._listBoxRight.Items.Count > 0)
        {
            this._listBoxRight.SelectedIndex = 0;

            this._btnRemove.Enabled = true;
        }
        else
        {
            this._btnRemove.Enabled = false;
        }
    }

    private void ListBoxLeftSelectedIndexChanged(object sender, EventArgs e)
    {
        // The Add button is enabled only while the left list has a selection.
        System.Windows.Forms.ListControl lc = sender as System.Windows.Forms.ListControl;

        if (lc.SelectedIndex >= 0)
        {
            this._btnAdd.Enabled = true;
        }
        else
        {
            this._btnAdd.Enabled = false;
        }
    }

    private void ListBoxRightSelectedIndexChanged(object sender, EventArgs e)
    {
        // The Remove button is enabled only while the right list has a selection.
        System.Windows.Forms.ListControl lc = sender as System.Windows.Forms.ListControl;

        if (lc.SelectedIndex >= 0)
        {
            this._btnRemove.Enabled = true;
        }
        else
        {
            this._btnRemove.Enabled = false;
        }
    }

    /// <summary>
    /// Disposes the designer container and then the base control.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Puts the two lists side by side, each spanning four rows, with the buttons between them and
    /// the labels above them. The header is docked at the top. It wires the button clicks,
    /// selection changes, Load and Validated.
    /// </summary>
    private void InitializeComponent()
    {
        this.tableLayoutPanel = new TableLayoutPanel();
        this._labelLeft = new Label();
        this._labelRight = new Label();
        this._btnAdd = new Button();
        this._btnRemove = new Button();
        this._listBoxLeft = new ListBox();
        this._listBoxRight = new ListBox();
        this._labelHeader = new Label();
        this.tableLayoutPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // tableLayoutPanel
        // 
        this.tableLayoutPanel.AutoScroll = true;
        this.tableLayoutPanel.ColumnCount = 5;
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.Controls.Add(this._labelLeft, 1, 1);
        this.tableLayoutPanel.Controls.Add(this._labelRight, 3, 1);
        this.tableLayoutPanel.Controls.Add(this._btnAdd, 2, 3);
        this.tableLayoutPanel.Controls.Add(this._btnRemove, 2, 4);
        this.tableLayoutPanel.Controls.Add(this._listBoxLeft, 1, 2);
        this.tableLayoutPanel.Controls.Add(this._listBoxRight, 3, 2);
        this.tableLayoutPanel.Dock = DockStyle.Fill;
        this.tableLayoutPanel.Location = new Point(0, 21);
        this.tableLayoutPanel.Name = ObfuscatedStrings.ResolveString(-162131949);
        this.tableLayoutPanel.RowCount = 7;
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.Size = new Size(477, 357);
        this.tableLayoutPanel.TabIndex = 0;
        // 
        // _labelLeft
        // 
        this._labelLeft.AutoSize = true;
        this._labelLeft.BackColor = Color.Silver;
        this._labelLeft.Dock = DockStyle.Fill;
        this._labelLeft.Font = new Font(ObfuscatedStrings.ResolveString(-162131569), 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this._labelLeft.Location = new Point(23, 20);
        this._labelLeft.Name = ObfuscatedStrings.ResolveString(-162112020);
        this._labelLeft.Size = new Size(172, 19);
        this._labelLeft.TabIndex = 0;
        this._labelLeft.Text = ObfuscatedStrings.ResolveString(-162112053);
        this._labelLeft.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // _labelRight
        // 
        this._labelRight.AutoSize = true;
        this._labelRight.BackColor = Color.Silver;
        this._labelRight.Dock = DockStyle.Fill;
        this._labelRight.Font = new Font(ObfuscatedStrings.ResolveString(-162131569), 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this._labelRight.Location = new Point(282, 20);
        this._labelRight.Name = ObfuscatedStrings.ResolveString(-162112040);
        this._labelRight.Size = new Size(172, 19);
        this._labelRight.TabIndex = 1;
        this._labelRight.Text = ObfuscatedStrings.ResolveString(-162112219);
        this._labelRight.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // _btnAdd
        // 
        this._btnAdd.AutoSize = true;
        this._btnAdd.Location = new Point(201, 162);
        this._btnAdd.Name = ObfuscatedStrings.ResolveString(-162123840);
        this._btnAdd.Size = new Size(75, 23);
        this._btnAdd.TabIndex = 1;
        this._btnAdd.Text = ObfuscatedStrings.ResolveString(-162112370);
        this._btnAdd.UseVisualStyleBackColor = true;
        this._btnAdd.Click += new EventHandler(this.LeftToRight);
        // 
        // _btnRemove
        // 
        this._btnRemove.AutoSize = true;
        this._btnRemove.Location = new Point(201, 191);
        this._btnRemove.Name = ObfuscatedStrings.ResolveString(-162114729);
        this._btnRemove.Size = new Size(75, 23);
        this._btnRemove.TabIndex = 2;
        this._btnRemove.Text = ObfuscatedStrings.ResolveString(-162112345);
        this._btnRemove.UseVisualStyleBackColor = true;
        this._btnRemove.Click += new EventHandler(this.RightToLeft);
        // 
        // _listBoxLeft
        // 
        this._listBoxLeft.Dock = DockStyle.Fill;
        this._listBoxLeft.FormattingEnabled = true;
        this._listBoxLeft.ItemHeight = 12;
        this._listBoxLeft.Location = new Point(23, 42);
        this._listBoxLeft.Name = ObfuscatedStrings.ResolveString(-162112206);
        this.tableLayoutPanel.SetRowSpan(this._listBoxLeft, 4);
        this._listBoxLeft.Size = new Size(172, 292);
        this._listBoxLeft.TabIndex = 0;
        this._listBoxLeft.SelectedIndexChanged += new EventHandler(this.ListBoxLeftSelectedIndexChanged);
        // 
        // _listBoxRight
        // 
        this._listBoxRight.Dock = DockStyle.Fill;
        this._listBoxRight.FormattingEnabled = true;
        this._listBoxRight.ItemHeight = 12;
        this._listBoxRight.Location = new Point(282, 42);
        this._listBoxRight.Name = ObfuscatedStrings.ResolveString(-162112230);
        this.tableLayoutPanel.SetRowSpan(this._listBoxRight, 4);
        this._listBoxRight.Size = new Size(172, 292);
        this._listBoxRight.TabIndex = 3;
        this._listBoxRight.SelectedIndexChanged += new EventHandler(this.ListBoxRightSelectedIndexChanged);
        // 
        // _labelHeader
        // 
        this._labelHeader.BackColor = Color.Silver;
        this._labelHeader.Dock = DockStyle.Top;
        this._labelHeader.Font = new Font(ObfuscatedStrings.ResolveString(-162131569), 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this._labelHeader.Location = new Point(0, 0);
        this._labelHeader.Name = ObfuscatedStrings.ResolveString(-162131560);
        this._labelHeader.Size = new Size(477, 21);
        this._labelHeader.TabIndex = 0;
        this._labelHeader.Text = ObfuscatedStrings.ResolveString(-162129505);
        this._labelHeader.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // SignalPickerControl
        // 
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutPanel);
        this.Controls.Add(this._labelHeader);
        this.DoubleBuffered = true;
        this.Name = ObfuscatedStrings.ResolveString(-162112160);
        this.Size = new Size(477, 378);
        this.Load += new EventHandler(this.SignalPickerControl_Load);
        this.Validated += new EventHandler(this.SignalPickerControl_Validated);
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        this.ResumeLayout(false);
    }
}
