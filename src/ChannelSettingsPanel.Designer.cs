partial class ChannelSettingsPanel
{
    /// <summary>
    /// 必要なデザイナ変数です。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
    protected override void Dispose( bool disposing )
    {
        if( disposing && ( components != null))
        {
            components.Dispose();
        }
        base.Dispose( disposing );
    }

    #region コンポーネント デザイナで生成されたコード

    /// <summary>
    /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
    /// コード エディタで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
        this.tblMain = new System.Windows.Forms.TableLayoutPanel();
        this.grdBell = new System.Windows.Forms.DataGridView();
        this.grdBellColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
        this.grdBellColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
        this.lblUpdateCycleDiv = new System.Windows.Forms.Label();
        this.lblUpdateCycleUnit = new System.Windows.Forms.Label();
        this.lbl10 = new System.Windows.Forms.Label();
        this.lblUpdateCycleHour = new System.Windows.Forms.Label();
        this.lbl8 = new System.Windows.Forms.Label();
        this.cmbUpdateCycleUnit = new System.Windows.Forms.ComboBox();
        this.cmbUpdateCycleMinute = new System.Windows.Forms.ComboBox();
        this.cmbUpdateCycleHour = new System.Windows.Forms.ComboBox();
        this.lblTitleOtherSetting = new System.Windows.Forms.Label();
        this.tblOtherSetting = new System.Windows.Forms.TableLayoutPanel();
        this.lblOtherSetting1 = new System.Windows.Forms.Label();
        this.lblOtherSetting2 = new System.Windows.Forms.Label();
        this.lblOtherSetting3 = new System.Windows.Forms.Label();
        this.lblOtherSetting4 = new System.Windows.Forms.Label();
        this.lblOtherSetting5 = new System.Windows.Forms.Label();
        this.lblOtherSetting6 = new System.Windows.Forms.Label();
        this.lblOtherSetting7 = new System.Windows.Forms.Label();
        this.lblOtherSetting8 = new System.Windows.Forms.Label();
        this.lblOtherSetting9 = new System.Windows.Forms.Label();
        this.lblOtherSetting10 = new System.Windows.Forms.Label();
        this.lblOtherSetting11 = new System.Windows.Forms.Label();
        this.chkOtherSettingA1 = new System.Windows.Forms.CheckBox();
        this.chkOtherSettingB1 = new System.Windows.Forms.CheckBox();
        this.chkOtherSettingC1 = new System.Windows.Forms.CheckBox();
        this.chkOtherSettingD1 = new System.Windows.Forms.CheckBox();
        this.lblOtherSetting12 = new System.Windows.Forms.Label();
        this.lblOtherSetting13 = new System.Windows.Forms.Label();
        this.lblOtherSetting14 = new System.Windows.Forms.Label();
        this.lblOtherSetting15 = new System.Windows.Forms.Label();
        this.lblOtherSetting16 = new System.Windows.Forms.Label();
        this.chkOtherSettingA2 = new System.Windows.Forms.CheckBox();
        this.chkOtherSettingB2 = new System.Windows.Forms.CheckBox();
        this.chkOtherSettingB3 = new System.Windows.Forms.CheckBox();
        this.chkOtherSettingC3 = new System.Windows.Forms.CheckBox();
        this.chkOtherSettingD3 = new System.Windows.Forms.CheckBox();
        this.chkOtherSettingC2 = new System.Windows.Forms.CheckBox();
        this.chkOtherSettingD2 = new System.Windows.Forms.CheckBox();
        this.chkOtherSettingA3 = new System.Windows.Forms.CheckBox();
        this.chkOtherSettingB4 = new System.Windows.Forms.CheckBox();
        this.chkOtherSettingA4 = new System.Windows.Forms.CheckBox();
        this.chkOtherSettingC4 = new System.Windows.Forms.CheckBox();
        this.chkOtherSettingD4 = new System.Windows.Forms.CheckBox();
        this.txtUnitName = new System.Windows.Forms.Label();
        this.tblMain.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grdBell)).BeginInit();
        this.tblOtherSetting.SuspendLayout();
        this.SuspendLayout();
        // 
        // tblMain
        // 
        this.tblMain.AutoScroll = true;
        this.tblMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.tblMain.ColumnCount = 4;
        this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tblMain.Controls.Add(this.grdBell, 1, 7);
        this.tblMain.Controls.Add(this.lblUpdateCycleDiv, 1, 2);
        this.tblMain.Controls.Add(this.lblUpdateCycleUnit, 1, 3);
        this.tblMain.Controls.Add(this.lbl10, 1, 6);
        this.tblMain.Controls.Add(this.lblUpdateCycleHour, 1, 4);
        this.tblMain.Controls.Add(this.lbl8, 1, 1);
        this.tblMain.Controls.Add(this.cmbUpdateCycleUnit, 2, 2);
        this.tblMain.Controls.Add(this.cmbUpdateCycleMinute, 2, 3);
        this.tblMain.Controls.Add(this.cmbUpdateCycleHour, 2, 4);
        this.tblMain.Controls.Add(this.lblTitleOtherSetting, 1, 9);
        this.tblMain.Controls.Add(this.tblOtherSetting, 1, 10);
        this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tblMain.Location = new System.Drawing.Point(0, 21);
        this.tblMain.Name = "tblMain";
        this.tblMain.RowCount = 12;
        this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
        this.tblMain.Size = new System.Drawing.Size(372, 498);
        this.tblMain.TabIndex = 8;
        this.tblMain.Click += new System.EventHandler(this.BellZoneGroup_Click);
        // 
        // grdBell
        // 
        this.grdBell.AllowUserToAddRows = false;
        this.grdBell.AllowUserToDeleteRows = false;
        this.grdBell.AllowUserToResizeColumns = false;
        this.grdBell.AllowUserToResizeRows = false;
        this.grdBell.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.grdBellColumn1,
        this.grdBellColumn2});
        this.tblMain.SetColumnSpan(this.grdBell, 2);
        this.grdBell.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grdBell.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
        this.grdBell.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.grdBell.Location = new System.Drawing.Point(34, 159);
        this.grdBell.MultiSelect = false;
        this.grdBell.Name = "grdBell";
        this.grdBell.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.grdBell.RowTemplate.Height = 23;
        this.grdBell.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
        this.grdBell.Size = new System.Drawing.Size(303, 140);
        this.grdBell.TabIndex = 0;
        this.grdBell.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.GrdBell_CellValidated);
        // 
        // grdBellColumn1
        // 
        this.grdBellColumn1.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
        this.grdBellColumn1.HeaderText = "鳴動信号";
        this.grdBellColumn1.Name = "grdBellColumn1";
        // 
        // grdBellColumn2
        // 
        this.grdBellColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.grdBellColumn2.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
        this.grdBellColumn2.HeaderText = "音楽選択";
        this.grdBellColumn2.Name = "grdBellColumn2";
        // 
        // lblUpdateCycleDiv
        // 
        this.lblUpdateCycleDiv.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblUpdateCycleDiv.AutoSize = true;
        this.lblUpdateCycleDiv.Location = new System.Drawing.Point(58, 46);
        this.lblUpdateCycleDiv.Name = "lblUpdateCycleDiv";
        this.lblUpdateCycleDiv.Size = new System.Drawing.Size(65, 12);
        this.lblUpdateCycleDiv.TabIndex = 27;
        this.lblUpdateCycleDiv.Text = "集中切替単位";
        // 
        // lblUpdateCycleUnit
        // 
        this.lblUpdateCycleUnit.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblUpdateCycleUnit.AutoSize = true;
        this.lblUpdateCycleUnit.Location = new System.Drawing.Point(34, 72);
        this.lblUpdateCycleUnit.Name = "lblUpdateCycleUnit";
        this.lblUpdateCycleUnit.Size = new System.Drawing.Size(89, 12);
        this.lblUpdateCycleUnit.TabIndex = 28;
        this.lblUpdateCycleUnit.Text = "集中切替タイミング";
        // 
        // lbl10
        // 
        this.lbl10.AutoSize = true;
        this.lbl10.BackColor = System.Drawing.Color.Silver;
        this.tblMain.SetColumnSpan(this.lbl10, 2);
        this.lbl10.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lbl10.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.lbl10.Location = new System.Drawing.Point(34, 137);
        this.lbl10.Name = "lbl10";
        this.lbl10.Size = new System.Drawing.Size(303, 19);
        this.lbl10.TabIndex = 25;
        this.lbl10.Text = "鳴動設定";
        this.lbl10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblUpdateCycleHour
        // 
        this.lblUpdateCycleHour.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblUpdateCycleHour.AutoSize = true;
        this.lblUpdateCycleHour.Location = new System.Drawing.Point(34, 98);
        this.lblUpdateCycleHour.Name = "lblUpdateCycleHour";
        this.lblUpdateCycleHour.Size = new System.Drawing.Size(89, 12);
        this.lblUpdateCycleHour.TabIndex = 26;
        this.lblUpdateCycleHour.Text = "集中切替時刻設定";
        // 
        // lbl8
        // 
        this.lbl8.AutoSize = true;
        this.lbl8.BackColor = System.Drawing.Color.Silver;
        this.tblMain.SetColumnSpan(this.lbl8, 2);
        this.lbl8.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lbl8.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.lbl8.Location = new System.Drawing.Point(34, 20);
        this.lbl8.Name = "lbl8";
        this.lbl8.Size = new System.Drawing.Size(303, 19);
        this.lbl8.TabIndex = 25;
        this.lbl8.Text = "集中処理";
        this.lbl8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // cmbUpdateCycleUnit
        // 
        this.cmbUpdateCycleUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbUpdateCycleUnit.FormattingEnabled = true;
        this.cmbUpdateCycleUnit.Location = new System.Drawing.Point(129, 42);
        this.cmbUpdateCycleUnit.Name = "cmbUpdateCycleUnit";
        this.cmbUpdateCycleUnit.Size = new System.Drawing.Size(208, 20);
        this.cmbUpdateCycleUnit.TabIndex = 29;
        this.cmbUpdateCycleUnit.SelectedIndexChanged += new System.EventHandler(this.CmbUpdateCycleUnit_SelectedIndexChanged);
        // 
        // cmbUpdateCycleMinute
        // 
        this.cmbUpdateCycleMinute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbUpdateCycleMinute.FormattingEnabled = true;
        this.cmbUpdateCycleMinute.Location = new System.Drawing.Point(129, 68);
        this.cmbUpdateCycleMinute.Name = "cmbUpdateCycleMinute";
        this.cmbUpdateCycleMinute.Size = new System.Drawing.Size(208, 20);
        this.cmbUpdateCycleMinute.TabIndex = 29;
        // 
        // cmbUpdateCycleHour
        // 
        this.cmbUpdateCycleHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbUpdateCycleHour.FormattingEnabled = true;
        this.cmbUpdateCycleHour.Location = new System.Drawing.Point(129, 94);
        this.cmbUpdateCycleHour.Name = "cmbUpdateCycleHour";
        this.cmbUpdateCycleHour.Size = new System.Drawing.Size(208, 20);
        this.cmbUpdateCycleHour.TabIndex = 29;
        // 
        // lblTitleOtherSetting
        // 
        this.lblTitleOtherSetting.AutoSize = true;
        this.lblTitleOtherSetting.BackColor = System.Drawing.Color.Silver;
        this.tblMain.SetColumnSpan(this.lblTitleOtherSetting, 2);
        this.lblTitleOtherSetting.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblTitleOtherSetting.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.lblTitleOtherSetting.Location = new System.Drawing.Point(34, 322);
        this.lblTitleOtherSetting.Name = "lblTitleOtherSetting";
        this.lblTitleOtherSetting.Size = new System.Drawing.Size(303, 19);
        this.lblTitleOtherSetting.TabIndex = 25;
        this.lblTitleOtherSetting.Text = "動作設定";
        this.lblTitleOtherSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // tblOtherSetting
        // 
        this.tblOtherSetting.Anchor = System.Windows.Forms.AnchorStyles.Top;
        this.tblOtherSetting.ColumnCount = 9;
        this.tblMain.SetColumnSpan(this.tblOtherSetting, 2);
        this.tblOtherSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tblOtherSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tblOtherSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tblOtherSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tblOtherSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tblOtherSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tblOtherSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tblOtherSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tblOtherSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tblOtherSetting.Controls.Add(this.lblOtherSetting1, 0, 0);
        this.tblOtherSetting.Controls.Add(this.lblOtherSetting2, 1, 0);
        this.tblOtherSetting.Controls.Add(this.lblOtherSetting3, 2, 0);
        this.tblOtherSetting.Controls.Add(this.lblOtherSetting4, 3, 0);
        this.tblOtherSetting.Controls.Add(this.lblOtherSetting5, 4, 0);
        this.tblOtherSetting.Controls.Add(this.lblOtherSetting6, 5, 0);
        this.tblOtherSetting.Controls.Add(this.lblOtherSetting7, 6, 0);
        this.tblOtherSetting.Controls.Add(this.lblOtherSetting8, 0, 2);
        this.tblOtherSetting.Controls.Add(this.lblOtherSetting9, 1, 2);
        this.tblOtherSetting.Controls.Add(this.lblOtherSetting10, 2, 2);
        this.tblOtherSetting.Controls.Add(this.lblOtherSetting11, 3, 2);
        this.tblOtherSetting.Controls.Add(this.chkOtherSettingA1, 5, 3);
        this.tblOtherSetting.Controls.Add(this.chkOtherSettingB1, 1, 3);
        this.tblOtherSetting.Controls.Add(this.chkOtherSettingC1, 4, 3);
        this.tblOtherSetting.Controls.Add(this.chkOtherSettingD1, 0, 3);
        this.tblOtherSetting.Controls.Add(this.lblOtherSetting12, 4, 2);
        this.tblOtherSetting.Controls.Add(this.lblOtherSetting13, 5, 2);
        this.tblOtherSetting.Controls.Add(this.lblOtherSetting14, 6, 2);
        this.tblOtherSetting.Controls.Add(this.lblOtherSetting15, 7, 0);
        this.tblOtherSetting.Controls.Add(this.lblOtherSetting16, 7, 2);
        this.tblOtherSetting.Controls.Add(this.chkOtherSettingA2, 0, 1);
        this.tblOtherSetting.Controls.Add(this.chkOtherSettingB2, 1, 1);
        this.tblOtherSetting.Controls.Add(this.chkOtherSettingB3, 2, 1);
        this.tblOtherSetting.Controls.Add(this.chkOtherSettingC3, 3, 1);
        this.tblOtherSetting.Controls.Add(this.chkOtherSettingD3, 4, 1);
        this.tblOtherSetting.Controls.Add(this.chkOtherSettingC2, 5, 1);
        this.tblOtherSetting.Controls.Add(this.chkOtherSettingD2, 6, 1);
        this.tblOtherSetting.Controls.Add(this.chkOtherSettingA3, 7, 1);
        this.tblOtherSetting.Controls.Add(this.chkOtherSettingB4, 7, 3);
        this.tblOtherSetting.Controls.Add(this.chkOtherSettingA4, 6, 3);
        this.tblOtherSetting.Controls.Add(this.chkOtherSettingC4, 3, 3);
        this.tblOtherSetting.Controls.Add(this.chkOtherSettingD4, 2, 3);
        this.tblOtherSetting.Location = new System.Drawing.Point(82, 344);
        this.tblOtherSetting.Name = "tblOtherSetting";
        this.tblOtherSetting.RowCount = 4;
        this.tblOtherSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tblOtherSetting.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tblOtherSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tblOtherSetting.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tblOtherSetting.Size = new System.Drawing.Size(206, 83);
        this.tblOtherSetting.TabIndex = 32;
        // 
        // lblOtherSetting1
        // 
        this.lblOtherSetting1.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblOtherSetting1.AutoSize = true;
        this.lblOtherSetting1.Location = new System.Drawing.Point(7, 4);
        this.lblOtherSetting1.Name = "lblOtherSetting1";
        this.lblOtherSetting1.Size = new System.Drawing.Size(11, 12);
        this.lblOtherSetting1.TabIndex = 0;
        this.lblOtherSetting1.Text = "1";
        // 
        // lblOtherSetting2
        // 
        this.lblOtherSetting2.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblOtherSetting2.AutoSize = true;
        this.lblOtherSetting2.Location = new System.Drawing.Point(32, 4);
        this.lblOtherSetting2.Name = "lblOtherSetting2";
        this.lblOtherSetting2.Size = new System.Drawing.Size(11, 12);
        this.lblOtherSetting2.TabIndex = 1;
        this.lblOtherSetting2.Text = "2";
        // 
        // lblOtherSetting3
        // 
        this.lblOtherSetting3.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblOtherSetting3.AutoSize = true;
        this.lblOtherSetting3.Location = new System.Drawing.Point(57, 4);
        this.lblOtherSetting3.Name = "lblOtherSetting3";
        this.lblOtherSetting3.Size = new System.Drawing.Size(11, 12);
        this.lblOtherSetting3.TabIndex = 2;
        this.lblOtherSetting3.Text = "3";
        // 
        // lblOtherSetting4
        // 
        this.lblOtherSetting4.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblOtherSetting4.AutoSize = true;
        this.lblOtherSetting4.Location = new System.Drawing.Point(82, 4);
        this.lblOtherSetting4.Name = "lblOtherSetting4";
        this.lblOtherSetting4.Size = new System.Drawing.Size(11, 12);
        this.lblOtherSetting4.TabIndex = 3;
        this.lblOtherSetting4.Text = "4";
        // 
        // lblOtherSetting5
        // 
        this.lblOtherSetting5.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblOtherSetting5.AutoSize = true;
        this.lblOtherSetting5.Location = new System.Drawing.Point(107, 4);
        this.lblOtherSetting5.Name = "lblOtherSetting5";
        this.lblOtherSetting5.Size = new System.Drawing.Size(11, 12);
        this.lblOtherSetting5.TabIndex = 4;
        this.lblOtherSetting5.Text = "5";
        // 
        // lblOtherSetting6
        // 
        this.lblOtherSetting6.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblOtherSetting6.AutoSize = true;
        this.lblOtherSetting6.Location = new System.Drawing.Point(132, 4);
        this.lblOtherSetting6.Name = "lblOtherSetting6";
        this.lblOtherSetting6.Size = new System.Drawing.Size(11, 12);
        this.lblOtherSetting6.TabIndex = 5;
        this.lblOtherSetting6.Text = "6";
        // 
        // lblOtherSetting7
        // 
        this.lblOtherSetting7.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblOtherSetting7.AutoSize = true;
        this.lblOtherSetting7.Location = new System.Drawing.Point(157, 4);
        this.lblOtherSetting7.Name = "lblOtherSetting7";
        this.lblOtherSetting7.Size = new System.Drawing.Size(11, 12);
        this.lblOtherSetting7.TabIndex = 6;
        this.lblOtherSetting7.Text = "7";
        // 
        // lblOtherSetting8
        // 
        this.lblOtherSetting8.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblOtherSetting8.AutoSize = true;
        this.lblOtherSetting8.Location = new System.Drawing.Point(7, 44);
        this.lblOtherSetting8.Name = "lblOtherSetting8";
        this.lblOtherSetting8.Size = new System.Drawing.Size(11, 12);
        this.lblOtherSetting8.TabIndex = 7;
        this.lblOtherSetting8.Text = "9";
        // 
        // lblOtherSetting9
        // 
        this.lblOtherSetting9.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblOtherSetting9.AutoSize = true;
        this.lblOtherSetting9.Location = new System.Drawing.Point(29, 44);
        this.lblOtherSetting9.Name = "lblOtherSetting9";
        this.lblOtherSetting9.Size = new System.Drawing.Size(17, 12);
        this.lblOtherSetting9.TabIndex = 8;
        this.lblOtherSetting9.Text = "10";
        // 
        // lblOtherSetting10
        // 
        this.lblOtherSetting10.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblOtherSetting10.AutoSize = true;
        this.lblOtherSetting10.Location = new System.Drawing.Point(54, 44);
        this.lblOtherSetting10.Name = "lblOtherSetting10";
        this.lblOtherSetting10.Size = new System.Drawing.Size(17, 12);
        this.lblOtherSetting10.TabIndex = 9;
        this.lblOtherSetting10.Text = "11";
        // 
        // lblOtherSetting11
        // 
        this.lblOtherSetting11.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblOtherSetting11.AutoSize = true;
        this.lblOtherSetting11.Location = new System.Drawing.Point(79, 44);
        this.lblOtherSetting11.Name = "lblOtherSetting11";
        this.lblOtherSetting11.Size = new System.Drawing.Size(17, 12);
        this.lblOtherSetting11.TabIndex = 10;
        this.lblOtherSetting11.Text = "12";
        // 
        // chkOtherSettingA1
        // 
        this.chkOtherSettingA1.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.chkOtherSettingA1.AutoSize = true;
        this.chkOtherSettingA1.Location = new System.Drawing.Point(130, 64);
        this.chkOtherSettingA1.Name = "chkOtherSetting14";
        this.chkOtherSettingA1.Size = new System.Drawing.Size(15, 14);
        this.chkOtherSettingA1.TabIndex = 16;
        this.chkOtherSettingA1.UseVisualStyleBackColor = true;
        // 
        // chkOtherSettingB1
        // 
        this.chkOtherSettingB1.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.chkOtherSettingB1.AutoSize = true;
        this.chkOtherSettingB1.Location = new System.Drawing.Point(30, 64);
        this.chkOtherSettingB1.Name = "chkOtherSetting10";
        this.chkOtherSettingB1.Size = new System.Drawing.Size(15, 14);
        this.chkOtherSettingB1.TabIndex = 16;
        this.chkOtherSettingB1.UseVisualStyleBackColor = true;
        // 
        // chkOtherSettingC1
        // 
        this.chkOtherSettingC1.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.chkOtherSettingC1.AutoSize = true;
        this.chkOtherSettingC1.Location = new System.Drawing.Point(105, 64);
        this.chkOtherSettingC1.Name = "chkOtherSetting13";
        this.chkOtherSettingC1.Size = new System.Drawing.Size(15, 14);
        this.chkOtherSettingC1.TabIndex = 16;
        this.chkOtherSettingC1.UseVisualStyleBackColor = true;
        // 
        // chkOtherSettingD1
        // 
        this.chkOtherSettingD1.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.chkOtherSettingD1.AutoSize = true;
        this.chkOtherSettingD1.Location = new System.Drawing.Point(5, 64);
        this.chkOtherSettingD1.Name = "chkOtherSetting9";
        this.chkOtherSettingD1.Size = new System.Drawing.Size(15, 14);
        this.chkOtherSettingD1.TabIndex = 16;
        this.chkOtherSettingD1.UseVisualStyleBackColor = true;
        // 
        // lblOtherSetting12
        // 
        this.lblOtherSetting12.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblOtherSetting12.AutoSize = true;
        this.lblOtherSetting12.Location = new System.Drawing.Point(104, 44);
        this.lblOtherSetting12.Name = "lblOtherSetting12";
        this.lblOtherSetting12.Size = new System.Drawing.Size(17, 12);
        this.lblOtherSetting12.TabIndex = 11;
        this.lblOtherSetting12.Text = "13";
        // 
        // lblOtherSetting13
        // 
        this.lblOtherSetting13.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblOtherSetting13.AutoSize = true;
        this.lblOtherSetting13.Location = new System.Drawing.Point(129, 44);
        this.lblOtherSetting13.Name = "lblOtherSetting13";
        this.lblOtherSetting13.Size = new System.Drawing.Size(17, 12);
        this.lblOtherSetting13.TabIndex = 12;
        this.lblOtherSetting13.Text = "14";
        // 
        // lblOtherSetting14
        // 
        this.lblOtherSetting14.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblOtherSetting14.AutoSize = true;
        this.lblOtherSetting14.Location = new System.Drawing.Point(154, 44);
        this.lblOtherSetting14.Name = "lblOtherSetting14";
        this.lblOtherSetting14.Size = new System.Drawing.Size(17, 12);
        this.lblOtherSetting14.TabIndex = 13;
        this.lblOtherSetting14.Text = "15";
        // 
        // lblOtherSetting15
        // 
        this.lblOtherSetting15.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblOtherSetting15.AutoSize = true;
        this.lblOtherSetting15.Location = new System.Drawing.Point(182, 4);
        this.lblOtherSetting15.Name = "lblOtherSetting15";
        this.lblOtherSetting15.Size = new System.Drawing.Size(11, 12);
        this.lblOtherSetting15.TabIndex = 14;
        this.lblOtherSetting15.Text = "8";
        // 
        // lblOtherSetting16
        // 
        this.lblOtherSetting16.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblOtherSetting16.AutoSize = true;
        this.lblOtherSetting16.Location = new System.Drawing.Point(179, 44);
        this.lblOtherSetting16.Name = "lblOtherSetting16";
        this.lblOtherSetting16.Size = new System.Drawing.Size(17, 12);
        this.lblOtherSetting16.TabIndex = 15;
        this.lblOtherSetting16.Text = "16";
        // 
        // chkOtherSettingA2
        // 
        this.chkOtherSettingA2.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.chkOtherSettingA2.AutoSize = true;
        this.chkOtherSettingA2.Location = new System.Drawing.Point(5, 23);
        this.chkOtherSettingA2.Name = "chkOtherSetting1";
        this.chkOtherSettingA2.Size = new System.Drawing.Size(15, 14);
        this.chkOtherSettingA2.TabIndex = 16;
        this.chkOtherSettingA2.UseVisualStyleBackColor = true;
        // 
        // chkOtherSettingB2
        // 
        this.chkOtherSettingB2.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.chkOtherSettingB2.AutoSize = true;
        this.chkOtherSettingB2.Location = new System.Drawing.Point(30, 23);
        this.chkOtherSettingB2.Name = "chkOtherSetting2";
        this.chkOtherSettingB2.Size = new System.Drawing.Size(15, 14);
        this.chkOtherSettingB2.TabIndex = 16;
        this.chkOtherSettingB2.UseVisualStyleBackColor = true;
        // 
        // chkOtherSettingB3
        // 
        this.chkOtherSettingB3.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.chkOtherSettingB3.AutoSize = true;
        this.chkOtherSettingB3.Location = new System.Drawing.Point(55, 23);
        this.chkOtherSettingB3.Name = "chkOtherSetting3";
        this.chkOtherSettingB3.Size = new System.Drawing.Size(15, 14);
        this.chkOtherSettingB3.TabIndex = 16;
        this.chkOtherSettingB3.UseVisualStyleBackColor = true;
        // 
        // chkOtherSettingC3
        // 
        this.chkOtherSettingC3.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.chkOtherSettingC3.AutoSize = true;
        this.chkOtherSettingC3.Location = new System.Drawing.Point(80, 23);
        this.chkOtherSettingC3.Name = "chkOtherSetting4";
        this.chkOtherSettingC3.Size = new System.Drawing.Size(15, 14);
        this.chkOtherSettingC3.TabIndex = 16;
        this.chkOtherSettingC3.UseVisualStyleBackColor = true;
        // 
        // chkOtherSettingD3
        // 
        this.chkOtherSettingD3.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.chkOtherSettingD3.AutoSize = true;
        this.chkOtherSettingD3.Location = new System.Drawing.Point(105, 23);
        this.chkOtherSettingD3.Name = "chkOtherSetting5";
        this.chkOtherSettingD3.Size = new System.Drawing.Size(15, 14);
        this.chkOtherSettingD3.TabIndex = 16;
        this.chkOtherSettingD3.UseVisualStyleBackColor = true;
        // 
        // chkOtherSettingC2
        // 
        this.chkOtherSettingC2.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.chkOtherSettingC2.AutoSize = true;
        this.chkOtherSettingC2.Location = new System.Drawing.Point(130, 23);
        this.chkOtherSettingC2.Name = "chkOtherSetting6";
        this.chkOtherSettingC2.Size = new System.Drawing.Size(15, 14);
        this.chkOtherSettingC2.TabIndex = 16;
        this.chkOtherSettingC2.UseVisualStyleBackColor = true;
        // 
        // chkOtherSettingD2
        // 
        this.chkOtherSettingD2.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.chkOtherSettingD2.AutoSize = true;
        this.chkOtherSettingD2.Location = new System.Drawing.Point(155, 23);
        this.chkOtherSettingD2.Name = "chkOtherSetting7";
        this.chkOtherSettingD2.Size = new System.Drawing.Size(15, 14);
        this.chkOtherSettingD2.TabIndex = 16;
        this.chkOtherSettingD2.UseVisualStyleBackColor = true;
        // 
        // chkOtherSettingA3
        // 
        this.chkOtherSettingA3.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.chkOtherSettingA3.AutoSize = true;
        this.chkOtherSettingA3.Location = new System.Drawing.Point(180, 23);
        this.chkOtherSettingA3.Name = "chkOtherSetting8";
        this.chkOtherSettingA3.Size = new System.Drawing.Size(15, 14);
        this.chkOtherSettingA3.TabIndex = 16;
        this.chkOtherSettingA3.UseVisualStyleBackColor = true;
        // 
        // chkOtherSettingB4
        // 
        this.chkOtherSettingB4.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.chkOtherSettingB4.AutoSize = true;
        this.chkOtherSettingB4.Location = new System.Drawing.Point(180, 64);
        this.chkOtherSettingB4.Name = "chkOtherSetting16";
        this.chkOtherSettingB4.Size = new System.Drawing.Size(15, 14);
        this.chkOtherSettingB4.TabIndex = 16;
        this.chkOtherSettingB4.UseVisualStyleBackColor = true;
        // 
        // chkOtherSettingA4
        // 
        this.chkOtherSettingA4.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.chkOtherSettingA4.AutoSize = true;
        this.chkOtherSettingA4.Location = new System.Drawing.Point(155, 64);
        this.chkOtherSettingA4.Name = "chkOtherSetting15";
        this.chkOtherSettingA4.Size = new System.Drawing.Size(15, 14);
        this.chkOtherSettingA4.TabIndex = 16;
        this.chkOtherSettingA4.UseVisualStyleBackColor = true;
        // 
        // chkOtherSettingC4
        // 
        this.chkOtherSettingC4.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.chkOtherSettingC4.AutoSize = true;
        this.chkOtherSettingC4.Location = new System.Drawing.Point(80, 64);
        this.chkOtherSettingC4.Name = "chkOtherSetting12";
        this.chkOtherSettingC4.Size = new System.Drawing.Size(15, 14);
        this.chkOtherSettingC4.TabIndex = 16;
        this.chkOtherSettingC4.UseVisualStyleBackColor = true;
        // 
        // chkOtherSettingD4
        // 
        this.chkOtherSettingD4.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.chkOtherSettingD4.AutoSize = true;
        this.chkOtherSettingD4.Location = new System.Drawing.Point(55, 64);
        this.chkOtherSettingD4.Name = "chkOtherSetting11";
        this.chkOtherSettingD4.Size = new System.Drawing.Size(15, 14);
        this.chkOtherSettingD4.TabIndex = 16;
        this.chkOtherSettingD4.UseVisualStyleBackColor = true;
        // 
        // txtUnitName
        // 
        this.txtUnitName.BackColor = System.Drawing.Color.Silver;
        this.txtUnitName.Dock = System.Windows.Forms.DockStyle.Top;
        this.txtUnitName.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.txtUnitName.Location = new System.Drawing.Point(0, 0);
        this.txtUnitName.Name = "txtUnitName";
        this.txtUnitName.Size = new System.Drawing.Size(372, 21);
        this.txtUnitName.TabIndex = 7;
        this.txtUnitName.Text = "設定名称";
        this.txtUnitName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // ChannelSettingsPanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tblMain);
        this.Controls.Add(this.txtUnitName);
        this.Name = "ChannelSettingsPanel";
        this.Size = new System.Drawing.Size(372, 519);
        this.Load += new System.EventHandler(this.ChannelSettingsPanel_Load);
        this.Validated += new System.EventHandler(this.ChannelSettingsPanel_Validated);
        this.tblMain.ResumeLayout(false);
        this.tblMain.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grdBell)).EndInit();
        this.tblOtherSetting.ResumeLayout(false);
        this.tblOtherSetting.PerformLayout();
        this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.TableLayoutPanel tblMain;
    private System.Windows.Forms.DataGridView grdBell;
    private System.Windows.Forms.DataGridViewComboBoxColumn grdBellColumn1;
    private System.Windows.Forms.DataGridViewComboBoxColumn grdBellColumn2;
    private System.Windows.Forms.Label lblUpdateCycleDiv;
    private System.Windows.Forms.Label lblUpdateCycleUnit;
    private System.Windows.Forms.Label lbl10;
    private System.Windows.Forms.Label lblUpdateCycleHour;
    private System.Windows.Forms.Label lbl8;
    private System.Windows.Forms.ComboBox cmbUpdateCycleUnit;
    private System.Windows.Forms.ComboBox cmbUpdateCycleMinute;
    private System.Windows.Forms.ComboBox cmbUpdateCycleHour;
    private System.Windows.Forms.Label lblTitleOtherSetting;
    private System.Windows.Forms.TableLayoutPanel tblOtherSetting;
    private System.Windows.Forms.Label lblOtherSetting1;
    private System.Windows.Forms.Label lblOtherSetting2;
    private System.Windows.Forms.Label lblOtherSetting3;
    private System.Windows.Forms.Label lblOtherSetting4;
    private System.Windows.Forms.Label lblOtherSetting5;
    private System.Windows.Forms.Label lblOtherSetting6;
    private System.Windows.Forms.Label lblOtherSetting7;
    private System.Windows.Forms.Label lblOtherSetting8;
    private System.Windows.Forms.Label lblOtherSetting9;
    private System.Windows.Forms.Label lblOtherSetting10;
    private System.Windows.Forms.Label lblOtherSetting11;
    private System.Windows.Forms.CheckBox chkOtherSettingA1;
    private System.Windows.Forms.CheckBox chkOtherSettingB1;
    private System.Windows.Forms.CheckBox chkOtherSettingC1;
    private System.Windows.Forms.CheckBox chkOtherSettingD1;
    private System.Windows.Forms.Label lblOtherSetting12;
    private System.Windows.Forms.Label lblOtherSetting13;
    private System.Windows.Forms.Label lblOtherSetting14;
    private System.Windows.Forms.Label lblOtherSetting15;
    private System.Windows.Forms.Label lblOtherSetting16;
    private System.Windows.Forms.CheckBox chkOtherSettingA2;
    private System.Windows.Forms.CheckBox chkOtherSettingB2;
    private System.Windows.Forms.CheckBox chkOtherSettingB3;
    private System.Windows.Forms.CheckBox chkOtherSettingC3;
    private System.Windows.Forms.CheckBox chkOtherSettingD3;
    private System.Windows.Forms.CheckBox chkOtherSettingC2;
    private System.Windows.Forms.CheckBox chkOtherSettingD2;
    private System.Windows.Forms.CheckBox chkOtherSettingA3;
    private System.Windows.Forms.CheckBox chkOtherSettingB4;
    private System.Windows.Forms.CheckBox chkOtherSettingA4;
    private System.Windows.Forms.CheckBox chkOtherSettingC4;
    private System.Windows.Forms.CheckBox chkOtherSettingD4;
    private System.Windows.Forms.Label txtUnitName;
}
