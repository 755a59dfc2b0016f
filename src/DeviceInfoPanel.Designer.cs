partial class DeviceInfoPanel
{
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.TableLayoutPanel UnitInfoTable;
    private System.Windows.Forms.Label UnitInfoTableHeaderLabel;
    
    private System.Windows.Forms.Label LabelSNNumber;
    private System.Windows.Forms.TextBox TextBoxSNNumber;

    private System.Windows.Forms.Label LabelStation;
    private System.Windows.Forms.TextBox TextBoxStation;
    
    private System.Windows.Forms.Label LabelProgramVersion;
    private System.Windows.Forms.TextBox TextBoxProgramVersion;

    private System.Windows.Forms.Label LabelMacAddress;
    private System.Windows.Forms.TextBox TextBoxMacAddress;

    private System.Windows.Forms.Label LabelMaterial;
    private System.Windows.Forms.TextBox TextBoxMaterial;

    private System.Windows.Forms.Label LabelWorkOrder;
    private System.Windows.Forms.TextBox TextBoxWorkOrder;
    
    private System.Windows.Forms.CheckBox CheckBoxWithTestReport;
    private System.Windows.Forms.CheckBox CheckBoxWithWorkOrder;
    private System.Windows.Forms.CheckBox CheckBoxWithPackingList;
    private System.Windows.Forms.CheckBox CheckBoxWithMaterial;
    
    private System.Windows.Forms.Label LabelCategory;
    
    private System.Windows.Forms.Label LabelConvertResult;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.UnitInfoTable = new System.Windows.Forms.TableLayoutPanel();
        this.LabelStation = new System.Windows.Forms.Label();
        this.LabelWorkOrder = new System.Windows.Forms.Label();
        this.TextBoxStation = new System.Windows.Forms.TextBox();
        this.TextBoxWorkOrder = new System.Windows.Forms.TextBox();
        this.LabelMaterial = new System.Windows.Forms.Label();
        this.TextBoxMaterial = new System.Windows.Forms.TextBox();
        this.TextBoxSNNumber = new System.Windows.Forms.TextBox();
        this.TextBoxProgramVersion = new System.Windows.Forms.TextBox();
        this.LabelSNNumber = new System.Windows.Forms.Label();
        this.LabelProgramVersion = new System.Windows.Forms.Label();
        this.LabelCategory = new System.Windows.Forms.Label();
        this.CheckBoxWithWorkOrder = new System.Windows.Forms.CheckBox();
        this.CheckBoxWithMaterial = new System.Windows.Forms.CheckBox();
        this.CheckBoxWithPackingList = new System.Windows.Forms.CheckBox();
        this.CheckBoxWithTestReport = new System.Windows.Forms.CheckBox();
        this.TextBoxMacAddress = new System.Windows.Forms.TextBox();
        this.LabelMacAddress = new System.Windows.Forms.Label();
        this.LabelConvertResult = new System.Windows.Forms.Label();
        this.UnitInfoTableHeaderLabel = new System.Windows.Forms.Label();
        this.UnitInfoTable.SuspendLayout();
        this.SuspendLayout();
        // 
        // UnitInfoTable
        // 
        this.UnitInfoTable.AutoScroll = true;
        this.UnitInfoTable.AutoSize = true;
        this.UnitInfoTable.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.UnitInfoTable.ColumnCount = 4;
        this.UnitInfoTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.UnitInfoTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.UnitInfoTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.UnitInfoTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.UnitInfoTable.Controls.Add(this.LabelStation, 1, 1);
        this.UnitInfoTable.Controls.Add(this.LabelWorkOrder, 1, 7);
        this.UnitInfoTable.Controls.Add(this.TextBoxStation, 2, 1);
        this.UnitInfoTable.Controls.Add(this.TextBoxWorkOrder, 2, 7);
        this.UnitInfoTable.Controls.Add(this.LabelMaterial, 1, 6);
        this.UnitInfoTable.Controls.Add(this.TextBoxMaterial, 2, 6);
        this.UnitInfoTable.Controls.Add(this.TextBoxSNNumber, 2, 3);
        this.UnitInfoTable.Controls.Add(this.TextBoxProgramVersion, 2, 2);
        this.UnitInfoTable.Controls.Add(this.LabelSNNumber, 1, 3);
        this.UnitInfoTable.Controls.Add(this.LabelProgramVersion, 1, 2);
        this.UnitInfoTable.Controls.Add(this.LabelCategory, 1, 8);
        this.UnitInfoTable.Controls.Add(this.CheckBoxWithWorkOrder, 2, 9);
        this.UnitInfoTable.Controls.Add(this.CheckBoxWithMaterial, 2, 10);
        this.UnitInfoTable.Controls.Add(this.CheckBoxWithPackingList, 2, 11);
        this.UnitInfoTable.Controls.Add(this.CheckBoxWithTestReport, 2, 8);
        this.UnitInfoTable.Controls.Add(this.TextBoxMacAddress, 2, 5);
        this.UnitInfoTable.Controls.Add(this.LabelMacAddress, 1, 5);
        this.UnitInfoTable.Controls.Add(this.LabelConvertResult, 1, 4);
        this.UnitInfoTable.Dock = System.Windows.Forms.DockStyle.Fill;
        this.UnitInfoTable.Location = new System.Drawing.Point(0, 21);
        this.UnitInfoTable.Name = "UnitInfoTable";
        this.UnitInfoTable.RowCount = 13;
        this.UnitInfoTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.UnitInfoTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.UnitInfoTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.UnitInfoTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.UnitInfoTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.UnitInfoTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.UnitInfoTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.UnitInfoTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.UnitInfoTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.UnitInfoTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.UnitInfoTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.UnitInfoTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.UnitInfoTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.UnitInfoTable.Size = new System.Drawing.Size(271, 302);
        this.UnitInfoTable.TabIndex = 0;
        this.UnitInfoTable.Click += new System.EventHandler(this.FormClicked);
        // 
        // LabelStation
        // 
        this.LabelStation.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.LabelStation.AutoSize = true;
        this.LabelStation.Location = new System.Drawing.Point(33, 27);
        this.LabelStation.Name = "LabelStation";
        this.LabelStation.Size = new System.Drawing.Size(29, 12);
        this.LabelStation.TabIndex = 0;
        this.LabelStation.Text = "站點";
        // 
        // LabelWorkOrder
        // 
        this.LabelWorkOrder.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.LabelWorkOrder.AutoSize = true;
        this.LabelWorkOrder.Location = new System.Drawing.Point(33, 174);
        this.LabelWorkOrder.Name = "LabelWorkOrder";
        this.LabelWorkOrder.Size = new System.Drawing.Size(29, 12);
        this.LabelWorkOrder.TabIndex = 4;
        this.LabelWorkOrder.Text = "工單";
        // 
        // TextBoxStation
        // 
        this.TextBoxStation.BackColor = System.Drawing.SystemColors.Info;
        this.TextBoxStation.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.TextBoxStation.Location = new System.Drawing.Point(68, 23);
        this.TextBoxStation.Name = "TextBoxStation";
        this.TextBoxStation.ReadOnly = true;
        this.TextBoxStation.ShortcutsEnabled = false;
        this.TextBoxStation.Size = new System.Drawing.Size(200, 21);
        this.TextBoxStation.TabIndex = 0;
        // 
        // TextBoxWorkOrder
        // 
        this.TextBoxWorkOrder.BackColor = System.Drawing.SystemColors.Info;
        this.TextBoxWorkOrder.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.TextBoxWorkOrder.Location = new System.Drawing.Point(68, 170);
        this.TextBoxWorkOrder.Name = "TextBoxWorkOrder";
        this.TextBoxWorkOrder.ReadOnly = true;
        this.TextBoxWorkOrder.ShortcutsEnabled = false;
        this.TextBoxWorkOrder.Size = new System.Drawing.Size(200, 21);
        this.TextBoxWorkOrder.TabIndex = 7;
        // 
        // LabelMaterial
        // 
        this.LabelMaterial.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.LabelMaterial.AutoSize = true;
        this.LabelMaterial.Location = new System.Drawing.Point(9, 147);
        this.LabelMaterial.Name = "LabelMaterial";
        this.LabelMaterial.Size = new System.Drawing.Size(53, 12);
        this.LabelMaterial.TabIndex = 2;
        this.LabelMaterial.Text = "料號編碼";
        // 
        // TextBoxMaterial
        // 
        this.TextBoxMaterial.BackColor = System.Drawing.SystemColors.Info;
        this.TextBoxMaterial.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.TextBoxMaterial.Location = new System.Drawing.Point(68, 143);
        this.TextBoxMaterial.Name = "TextBoxMaterial";
        this.TextBoxMaterial.ReadOnly = true;
        this.TextBoxMaterial.ShortcutsEnabled = false;
        this.TextBoxMaterial.Size = new System.Drawing.Size(200, 21);
        this.TextBoxMaterial.TabIndex = 4;
        // 
        // TextBoxSNNumber
        // 
        this.TextBoxSNNumber.BackColor = System.Drawing.SystemColors.Info;
        this.TextBoxSNNumber.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.TextBoxSNNumber.Location = new System.Drawing.Point(68, 77);
        this.TextBoxSNNumber.Name = "TextBoxSNNumber";
        this.TextBoxSNNumber.ReadOnly = true;
        this.TextBoxSNNumber.ShortcutsEnabled = false;
        this.TextBoxSNNumber.Size = new System.Drawing.Size(200, 21);
        this.TextBoxSNNumber.TabIndex = 2;
        this.TextBoxSNNumber.Text = "";
        // 
        // TextBoxProgramVersion
        // 
        this.TextBoxProgramVersion.BackColor = System.Drawing.SystemColors.Info;
        this.TextBoxProgramVersion.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.TextBoxProgramVersion.Location = new System.Drawing.Point(68, 50);
        this.TextBoxProgramVersion.Name = "TextBoxProgramVersion";
        this.TextBoxProgramVersion.ReadOnly = true;
        this.TextBoxProgramVersion.ShortcutsEnabled = false;
        this.TextBoxProgramVersion.Size = new System.Drawing.Size(200, 21);
        this.TextBoxProgramVersion.TabIndex = 1;
        // 
        // LabelSNNumber
        // 
        this.LabelSNNumber.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.LabelSNNumber.AutoSize = true;
        this.LabelSNNumber.Location = new System.Drawing.Point(21, 81);
        this.LabelSNNumber.Name = "LabelSNNumber";
        this.LabelSNNumber.Size = new System.Drawing.Size(41, 12);
        this.LabelSNNumber.TabIndex = 1;
        this.LabelSNNumber.Text = "SN號碼";
        // 
        // LabelProgramVersion
        // 
        this.LabelProgramVersion.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.LabelProgramVersion.AutoSize = true;
        this.LabelProgramVersion.Location = new System.Drawing.Point(9, 54);
        this.LabelProgramVersion.Name = "LabelProgramVersion";
        this.LabelProgramVersion.Size = new System.Drawing.Size(53, 12);
        this.LabelProgramVersion.TabIndex = 12;
        this.LabelProgramVersion.Text = "程式版本";
        // 
        // LabelCategory
        // 
        this.LabelCategory.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.LabelCategory.AutoSize = true;
        this.LabelCategory.Location = new System.Drawing.Point(9, 199);
        this.LabelCategory.Name = "LabelCategory";
        this.LabelCategory.Size = new System.Drawing.Size(53, 12);
        this.LabelCategory.TabIndex = 13;
        this.LabelCategory.Text = "類";
        // 
        // CheckBoxWithWorkOrder
        // 
        this.CheckBoxWithWorkOrder.AutoCheck = false;
        this.CheckBoxWithWorkOrder.AutoSize = true;
        this.CheckBoxWithWorkOrder.Location = new System.Drawing.Point(68, 219);
        this.CheckBoxWithWorkOrder.Name = "CheckBoxWithWorkOrder";
        this.CheckBoxWithWorkOrder.Size = new System.Drawing.Size(78, 16);
        this.CheckBoxWithWorkOrder.TabIndex = 15;
        this.CheckBoxWithWorkOrder.Text = "有 工單產出資訊";
        this.CheckBoxWithWorkOrder.UseVisualStyleBackColor = true;
        // 
        // CheckBoxWithMaterial
        // 
        this.CheckBoxWithMaterial.AutoCheck = false;
        this.CheckBoxWithMaterial.AutoSize = true;
        this.CheckBoxWithMaterial.Location = new System.Drawing.Point(68, 241);
        this.CheckBoxWithMaterial.Name = "CheckBoxWithMaterial";
        this.CheckBoxWithMaterial.Size = new System.Drawing.Size(78, 16);
        this.CheckBoxWithMaterial.TabIndex = 16;
        this.CheckBoxWithMaterial.Text = "有 料號編碼";
        this.CheckBoxWithMaterial.UseVisualStyleBackColor = true;
        // 
        // CheckBoxWithPackingList
        // 
        this.CheckBoxWithPackingList.AutoCheck = false;
        this.CheckBoxWithPackingList.AutoSize = true;
        this.CheckBoxWithPackingList.Location = new System.Drawing.Point(68, 263);
        this.CheckBoxWithPackingList.Name = "CheckBoxWithPackingList";
        this.CheckBoxWithPackingList.Size = new System.Drawing.Size(78, 16);
        this.CheckBoxWithPackingList.TabIndex = 17;
        this.CheckBoxWithPackingList.Text = "無 裝箱清單";
        this.CheckBoxWithPackingList.UseVisualStyleBackColor = true;
        // 
        // CheckBoxWithTestReport
        // 
        this.CheckBoxWithTestReport.AutoCheck = false;
        this.CheckBoxWithTestReport.AutoSize = true;
        this.CheckBoxWithTestReport.Location = new System.Drawing.Point(68, 197);
        this.CheckBoxWithTestReport.Name = "CheckBoxWithTestReport";
        this.CheckBoxWithTestReport.Size = new System.Drawing.Size(78, 16);
        this.CheckBoxWithTestReport.TabIndex = 18;
        this.CheckBoxWithTestReport.Text = "有 磅秤量測資訊";
        this.CheckBoxWithTestReport.UseVisualStyleBackColor = true;
        // 
        // TextBoxMacAddress
        // 
        this.TextBoxMacAddress.BackColor = System.Drawing.SystemColors.Info;
        this.TextBoxMacAddress.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.TextBoxMacAddress.Location = new System.Drawing.Point(68, 116);
        this.TextBoxMacAddress.Name = "TextBoxMacAddress";
        this.TextBoxMacAddress.ReadOnly = true;
        this.TextBoxMacAddress.ShortcutsEnabled = false;
        this.TextBoxMacAddress.Size = new System.Drawing.Size(200, 21);
        this.TextBoxMacAddress.TabIndex = 2;
        this.TextBoxMacAddress.Visible = false;
        // 
        // LabelMacAddress
        // 
        this.LabelMacAddress.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.LabelMacAddress.AutoSize = true;
        this.LabelMacAddress.Location = new System.Drawing.Point(3, 120);
        this.LabelMacAddress.Name = "LabelMacAddress";
        this.LabelMacAddress.Size = new System.Drawing.Size(59, 12);
        this.LabelMacAddress.TabIndex = 1;
        this.LabelMacAddress.Text = "網卡";
        this.LabelMacAddress.Visible = false;
        // 
        // LabelConvertResult
        // 
        this.LabelConvertResult.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.LabelConvertResult.AutoSize = true;
        this.UnitInfoTable.SetColumnSpan(this.LabelConvertResult, 2);
        this.LabelConvertResult.ForeColor = System.Drawing.Color.Red;
        this.LabelConvertResult.Location = new System.Drawing.Point(43, 101);
        this.LabelConvertResult.Name = "LabelConvertResult";
        this.LabelConvertResult.Size = new System.Drawing.Size(185, 12);
        this.LabelConvertResult.TabIndex = 1;
        this.LabelConvertResult.Text = "* Mac Address 解密失敗";
        this.LabelConvertResult.Visible = false;
        // 
        // UnitInfoTableHeaderLabel
        // 
        this.UnitInfoTableHeaderLabel.BackColor = System.Drawing.Color.Silver;
        this.UnitInfoTableHeaderLabel.Dock = System.Windows.Forms.DockStyle.Top;
        this.UnitInfoTableHeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.UnitInfoTableHeaderLabel.Location = new System.Drawing.Point(0, 0);
        this.UnitInfoTableHeaderLabel.Name = "UnitInfoTableHeaderLabel";
        this.UnitInfoTableHeaderLabel.Size = new System.Drawing.Size(271, 21);
        this.UnitInfoTableHeaderLabel.TabIndex = 0;
        this.UnitInfoTableHeaderLabel.Text = "產出及出貨資訊";
        this.UnitInfoTableHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // DeviceInfoPanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoSize = true;
        this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.Controls.Add(this.UnitInfoTable);
        this.Controls.Add(this.UnitInfoTableHeaderLabel);
        this.DoubleBuffered = true;
        this.Name = "DeviceInfoPanel";
        this.Size = new System.Drawing.Size(271, 323);
        this.Load += new System.EventHandler(this.DeviceInfoPanel_Load);
        this.UnitInfoTable.ResumeLayout(false);
        this.UnitInfoTable.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
