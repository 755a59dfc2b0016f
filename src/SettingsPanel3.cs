using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BFDX.Windows.Forms;

/// <summary>
/// 参数设置界面
/// </summary>
public sealed class SettingsPanel3 : UserControl
{
    /// <summary>
    /// 系统管理器
    /// </summary>
    private readonly ControlFactory system;

    /// <summary>
    /// 当前正在使用的参数
    /// </summary>
    private CacheSettings currentParam;

    /// <summary>
    /// 参数显示权限
    /// </summary>
    private readonly PermissionBase permission;

    private IContainer components;
    private TableLayoutPanel tlpSettings;
    private Label lbCapacity;
    private Label lbBatchSize;
    private Label lbConcurrency;
    private Label lbTitle;
    private ExNumericUpDown nudBatchSize;
    private ExNumericUpDown nudCapacity;
    private ExNumericUpDown nudConcurrency;
    private Label lbTimeout;
    private ExNumericUpDown nudTimeout;

    /// <summary>
    /// 创建参数设置页面
    /// </summary>
    internal SettingsPanel3(ref ControlFactory sys)
    {
        system = sys;
        permission = sys.GetSettingsManager().GetPermission();
        InitializeComponent();
    }

    /// <summary>
    /// 当前正在使用的参数
    /// </summary>
    public CacheSettings Settings()
    {
        return currentParam;
    }

    /// <summary>
    /// 设置某参数为当前参数
    /// </summary>
    /// <param name="param"></param>
    public void Settings(CacheSettings param)
    {
        currentParam = param;
    }

    /// <summary>
    /// 载入参数
    /// </summary>
    private void SettingsPanel3_Load(object sender, EventArgs e)
    {
        displayCheckInfo();
        loadParam();
        system.GetSettingsManager().AddRefreshHandler(new MethodInvoker(loadParam));
    }

    /// <summary>
    /// 界面验证后保存参数
    /// </summary>
    private void SettingsPanel3_Validated(object sender, EventArgs e)
    {
        saveParam();
    }

    /// <summary>
    /// 在tlpSettings中随便按一下
    /// </summary>
    private void tlpCheckInfosClicked(object sender, EventArgs e)
    {
        if (!(sender is TableLayoutPanel))
        {
            return;
        }
        TableLayoutPanel tlayout = (TableLayoutPanel)sender;
        tlayout.Select();
    }

    /// <summary>
    /// 显示检测信息
    /// </summary>
    private void displayCheckInfo()
    {
        if (InvokeRequired)
        {
            MethodInvoker showAllCheckInfoInvoker = new MethodInvoker(displayCheckInfo);
            Invoke(showAllCheckInfoInvoker);
        }
        else if (IsHandleCreated)
        {
            tlpSettings.SuspendLayout();
            SuspendLayout();
            lbTitle.Text = Localizer.GetTextByCode(6496) + ObfuscatedStrings.ResolveString(-162123035) + Localizer.GetTextByCode(6434);
            lbCapacity.Visible = nudCapacity.Visible = permission.IsEnabled();
            lbCapacity.Text = Localizer.GetTextByCode(6445);
            lbBatchSize.Visible = nudBatchSize.Visible = permission.IsRequired();
            lbBatchSize.Text = Localizer.GetTextByCode(6442);
            lbConcurrency.Visible = nudConcurrency.Visible = permission.IsLocked();
            lbConcurrency.Text = Localizer.GetTextByCode(6443);
            lbTimeout.Visible = nudTimeout.Visible = permission.IsHidden();
            lbTimeout.Text = Localizer.GetTextByCode(6446);
            tlpSettings.ResumeLayout(false);
            tlpSettings.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }

    /// <summary>
    /// 将当前参数显示到界面
    /// </summary>
    private void loadParam()
    {
        currentParam = system.GetSettingsManager().GetCacheSettings();
        if (InvokeRequired)
        {
            MethodInvoker readInvoker = new MethodInvoker(loadParam);
            Invoke(readInvoker);
        }
        else if (IsHandleCreated && currentParam != null)
        {
            if (permission.IsEnabled())
            {
                nudCapacity.Value = (decimal)currentParam.Capacity();
            }
            if (permission.IsRequired())
            {
                nudBatchSize.Value = (decimal)currentParam.BatchSize();
            }
            if (permission.IsLocked())
            {
                nudConcurrency.Value = (decimal)currentParam.Concurrency();
            }
            if (permission.IsHidden())
            {
                nudTimeout.Value = (decimal)currentParam.Timeout();
            }
        }
    }

    /// <summary>
    /// 将界面上的值写回当前参数
    /// </summary>
    private void saveParam()
    {
        if (currentParam == null)
        {
            return;
        }
        if (permission.IsEnabled())
        {
            currentParam.Capacity((int)nudCapacity.Value);
        }
        if (permission.IsRequired())
        {
            currentParam.BatchSize((int)nudBatchSize.Value);
        }
        if (permission.IsLocked())
        {
            currentParam.Concurrency((int)nudConcurrency.Value);
        }
        if (permission.IsHidden())
        {
            currentParam.Timeout((int)nudTimeout.Value);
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
        this.tlpSettings = new TableLayoutPanel();
        this.lbCapacity = new Label();
        this.lbBatchSize = new Label();
        this.lbConcurrency = new Label();
        this.nudBatchSize = new ExNumericUpDown();
        this.nudCapacity = new ExNumericUpDown();
        this.nudConcurrency = new ExNumericUpDown();
        this.lbTimeout = new Label();
        this.nudTimeout = new ExNumericUpDown();
        this.lbTitle = new Label();
        this.tlpSettings.SuspendLayout();
        ((ISupportInitialize)(this.nudBatchSize)).BeginInit();
        ((ISupportInitialize)(this.nudCapacity)).BeginInit();
        ((ISupportInitialize)(this.nudConcurrency)).BeginInit();
        ((ISupportInitialize)(this.nudTimeout)).BeginInit();
        this.SuspendLayout();
        // 
        // tlpSettings
        // 
        this.tlpSettings.AutoScroll = true;
        this.tlpSettings.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.tlpSettings.ColumnCount = 4;
        this.tlpSettings.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tlpSettings.ColumnStyles.Add(new ColumnStyle());
        this.tlpSettings.ColumnStyles.Add(new ColumnStyle());
        this.tlpSettings.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tlpSettings.Controls.Add(this.lbCapacity, 1, 1);
        this.tlpSettings.Controls.Add(this.lbBatchSize, 1, 2);
        this.tlpSettings.Controls.Add(this.lbConcurrency, 1, 3);
        this.tlpSettings.Controls.Add(this.nudBatchSize, 2, 2);
        this.tlpSettings.Controls.Add(this.nudCapacity, 2, 1);
        this.tlpSettings.Controls.Add(this.nudConcurrency, 2, 3);
        this.tlpSettings.Controls.Add(this.lbTimeout, 1, 4);
        this.tlpSettings.Controls.Add(this.nudTimeout, 2, 4);
        this.tlpSettings.Dock = DockStyle.Fill;
        this.tlpSettings.Location = new Point(0, 21);
        this.tlpSettings.Name = ObfuscatedStrings.ResolveString(-162131949);
        this.tlpSettings.RowCount = 6;
        this.tlpSettings.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tlpSettings.RowStyles.Add(new RowStyle());
        this.tlpSettings.RowStyles.Add(new RowStyle());
        this.tlpSettings.RowStyles.Add(new RowStyle());
        this.tlpSettings.RowStyles.Add(new RowStyle());
        this.tlpSettings.RowStyles.Add(new RowStyle(SizeType.Absolute, 8F));
        this.tlpSettings.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tlpSettings.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tlpSettings.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tlpSettings.Size = new Size(313, 153);
        this.tlpSettings.TabIndex = 10;
        this.tlpSettings.Click += new EventHandler(this.tlpCheckInfosClicked);
        // 
        // lbCapacity
        // 
        this.lbCapacity.Anchor = AnchorStyles.Right;
        this.lbCapacity.AutoSize = true;
        this.lbCapacity.Location = new Point(67, 27);
        this.lbCapacity.Name = ObfuscatedStrings.ResolveString(-162123012);
        this.lbCapacity.Size = new Size(77, 12);
        this.lbCapacity.TabIndex = 27;
        this.lbCapacity.Text = ObfuscatedStrings.ResolveString(-162123057);
        // 
        // lbBatchSize
        // 
        this.lbBatchSize.Anchor = AnchorStyles.Right;
        this.lbBatchSize.AutoSize = true;
        this.lbBatchSize.Location = new Point(67, 54);
        this.lbBatchSize.Name = ObfuscatedStrings.ResolveString(-162122560);
        this.lbBatchSize.Size = new Size(77, 12);
        this.lbBatchSize.TabIndex = 28;
        this.lbBatchSize.Text = ObfuscatedStrings.ResolveString(-162123056);
        // 
        // lbConcurrency
        // 
        this.lbConcurrency.Anchor = AnchorStyles.Right;
        this.lbConcurrency.AutoSize = true;
        this.lbConcurrency.Location = new Point(67, 81);
        this.lbConcurrency.Name = ObfuscatedStrings.ResolveString(-162123227);
        this.lbConcurrency.Size = new Size(77, 12);
        this.lbConcurrency.TabIndex = 26;
        this.lbConcurrency.Text = ObfuscatedStrings.ResolveString(-162123211);
        // 
        // nudBatchSize
        // 
        this.nudBatchSize.Arithmetic = true;
        this.nudBatchSize.Location = new Point(150, 50);
        this.nudBatchSize.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
        this.nudBatchSize.MaximumText = null;
        this.nudBatchSize.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudBatchSize.MinimumText = null;
        this.nudBatchSize.Name = ObfuscatedStrings.ResolveString(-162123258);
        this.nudBatchSize.Size = new Size(120, 21);
        this.nudBatchSize.TabIndex = 30;
        this.nudBatchSize.Value = new decimal(new int[] { 5, 0, 0, 0 });
        // 
        // nudCapacity
        // 
        this.nudCapacity.Arithmetic = true;
        this.nudCapacity.Increment = new decimal(new int[] { 20, 0, 0, 0 });
        this.nudCapacity.Location = new Point(150, 23);
        this.nudCapacity.Maximum = new decimal(new int[] { 5100, 0, 0, 0 });
        this.nudCapacity.MaximumText = null;
        this.nudCapacity.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
        this.nudCapacity.MinimumText = null;
        this.nudCapacity.Name = ObfuscatedStrings.ResolveString(-162123241);
        this.nudCapacity.Size = new Size(120, 21);
        this.nudCapacity.TabIndex = 30;
        this.nudCapacity.Value = new decimal(new int[] { 4000, 0, 0, 0 });
        // 
        // nudConcurrency
        // 
        this.nudConcurrency.Arithmetic = true;
        this.nudConcurrency.Location = new Point(150, 77);
        this.nudConcurrency.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
        this.nudConcurrency.MaximumText = null;
        this.nudConcurrency.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudConcurrency.MinimumText = null;
        this.nudConcurrency.Name = ObfuscatedStrings.ResolveString(-162123162);
        this.nudConcurrency.Size = new Size(120, 21);
        this.nudConcurrency.TabIndex = 30;
        this.nudConcurrency.Value = new decimal(new int[] { 1, 0, 0, 0 });
        // 
        // lbTimeout
        // 
        this.lbTimeout.Anchor = AnchorStyles.Right;
        this.lbTimeout.AutoSize = true;
        this.lbTimeout.Location = new Point(43, 108);
        this.lbTimeout.Name = ObfuscatedStrings.ResolveString(-162123146);
        this.lbTimeout.Size = new Size(101, 12);
        this.lbTimeout.TabIndex = 26;
        this.lbTimeout.Text = ObfuscatedStrings.ResolveString(-162123196);
        // 
        // nudTimeout
        // 
        this.nudTimeout.Arithmetic = true;
        this.nudTimeout.Increment = new decimal(new int[] { 20, 0, 0, 0 });
        this.nudTimeout.Location = new Point(150, 104);
        this.nudTimeout.Maximum = new decimal(new int[] { 5100, 0, 0, 0 });
        this.nudTimeout.MaximumText = null;
        this.nudTimeout.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
        this.nudTimeout.MinimumText = null;
        this.nudTimeout.Name = ObfuscatedStrings.ResolveString(-162122835);
        this.nudTimeout.Size = new Size(120, 21);
        this.nudTimeout.TabIndex = 30;
        this.nudTimeout.Value = new decimal(new int[] { 4000, 0, 0, 0 });
        // 
        // lbTitle
        // 
        this.lbTitle.BackColor = Color.Silver;
        this.lbTitle.Dock = DockStyle.Top;
        this.lbTitle.Font = new Font(ObfuscatedStrings.ResolveString(-162131569), 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this.lbTitle.Location = new Point(0, 0);
        this.lbTitle.Name = ObfuscatedStrings.ResolveString(-162131560);
        this.lbTitle.Size = new Size(313, 21);
        this.lbTitle.TabIndex = 9;
        this.lbTitle.Text = ObfuscatedStrings.ResolveString(-162122821);
        this.lbTitle.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // SettingsPanel3
        // 
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.tlpSettings);
        this.Controls.Add(this.lbTitle);
        this.Name = ObfuscatedStrings.ResolveString(-162122866);
        this.Size = new Size(313, 174);
        this.Load += new EventHandler(this.SettingsPanel3_Load);
        this.Validated += new EventHandler(this.SettingsPanel3_Validated);
        this.tlpSettings.ResumeLayout(false);
        this.tlpSettings.PerformLayout();
        ((ISupportInitialize)(this.nudBatchSize)).EndInit();
        ((ISupportInitialize)(this.nudCapacity)).EndInit();
        ((ISupportInitialize)(this.nudConcurrency)).EndInit();
        ((ISupportInitialize)(this.nudTimeout)).EndInit();
        this.ResumeLayout(false);
    }
}
