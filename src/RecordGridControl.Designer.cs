partial class RecordGridControl
{
  /// <summary> 
  /// 設計工具所需的變數。
  /// </summary>
  private System.ComponentModel.IContainer components = null;

  /// <summary> 
  /// 清除任何使用中的資源。
  /// </summary>
  /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
  protected override void Dispose(bool disposing)
  {
    if (disposing && (components != null))
    {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  #region 元件設計工具產生的程式碼
  /// <summary>
  /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
  /// 這個方法的內容。
  /// </summary>
  private void InitializeComponent()
  {
    this.components = new System.ComponentModel.Container();
    this.lblPage = new System.Windows.Forms.Label();
    this.dgvOptions = new System.Windows.Forms.DataGridView();
    this.ctxmenuOptions = new System.Windows.Forms.ContextMenuStrip(this.components);
    this.ctxtmenuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
    this.ctxtmenuItemRemove = new System.Windows.Forms.ToolStripMenuItem();
    this.ctxtmenuItemReset = new System.Windows.Forms.ToolStripMenuItem();
    this.colIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
    ((System.ComponentModel.ISupportInitialize)(this.dgvOptions)).BeginInit();
    this.ctxmenuOptions.SuspendLayout();
    this.SuspendLayout();
    // 
    // lblPage
    // 
    this.lblPage.BackColor = System.Drawing.Color.Silver;
    this.lblPage.Dock = System.Windows.Forms.DockStyle.Top;
    this.lblPage.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
    this.lblPage.Location = new System.Drawing.Point(0, 0);
    this.lblPage.Name = "lblPage";
    this.lblPage.Size = new System.Drawing.Size(603, 21);
    this.lblPage.TabIndex = 0;
    this.lblPage.Text = "label1";
    this.lblPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // 
    // dgvOptions
    // 
    this.dgvOptions.AllowUserToAddRows = false;
    this.dgvOptions.AllowUserToDeleteRows = false;
    this.dgvOptions.AllowUserToResizeColumns = false;
    this.dgvOptions.AllowUserToResizeRows = false;
    this.dgvOptions.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
    this.dgvOptions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
    this.dgvOptions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
          this.colIndex,
          this.colName,
          this.colDescription});
    this.dgvOptions.ContextMenuStrip = this.ctxmenuOptions;
    this.dgvOptions.Dock = System.Windows.Forms.DockStyle.Fill;
    this.dgvOptions.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
    this.dgvOptions.ImeMode = System.Windows.Forms.ImeMode.Disable;
    this.dgvOptions.Location = new System.Drawing.Point(0, 21);
    this.dgvOptions.MultiSelect = false;
    this.dgvOptions.Name = "dgvOptions";
    this.dgvOptions.ReadOnly = true;
    this.dgvOptions.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
    this.dgvOptions.RowTemplate.Height = 23;
    this.dgvOptions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
    this.dgvOptions.Size = new System.Drawing.Size(603, 281);
    this.dgvOptions.TabIndex = 4;
    this.dgvOptions.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvOptions_MouseDown);
    this.dgvOptions.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dgvOptions_MouseMove);
    this.dgvOptions.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvOptions_DoubleClick);
    this.dgvOptions.DragOver += new System.Windows.Forms.DragEventHandler(this.dgvOptions_DragOver);
    this.dgvOptions.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgvOptions_DragDrop);
    // 
    // ctxmenuOptions
    // 
    this.ctxmenuOptions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
          this.ctxtmenuItemAdd,
          this.ctxtmenuItemRemove,
          this.ctxtmenuItemReset});
    this.ctxmenuOptions.Name = "ctxmenuOptions";
    this.ctxmenuOptions.Size = new System.Drawing.Size(95, 70);
    this.ctxmenuOptions.Opening += new System.ComponentModel.CancelEventHandler(this.ctxmenuOptions_Opening);
    // 
    // ctxtmenuItemAdd
    // 
    this.ctxtmenuItemAdd.Name = "ctxtmenuItemAdd";
    this.ctxtmenuItemAdd.Size = new System.Drawing.Size(94, 22);
    this.ctxtmenuItemAdd.Text = "新增";
    this.ctxtmenuItemAdd.Click += new System.EventHandler(this.ctxmenuItemAddParameter_Click);
    // 
    // ctxtmenuItemRemove
    // 
    this.ctxtmenuItemRemove.Name = "ctxtmenuItemRemove";
    this.ctxtmenuItemRemove.Size = new System.Drawing.Size(94, 22);
    this.ctxtmenuItemRemove.Text = "刪除";
    this.ctxtmenuItemRemove.Click += new System.EventHandler(this.ctxmenuItemRemoveParameter_Click);
    // 
    // ctxtmenuItemReset
    // 
    this.ctxtmenuItemReset.Name = "ctxtmenuItemReset";
    this.ctxtmenuItemReset.Size = new System.Drawing.Size(94, 22);
    this.ctxtmenuItemReset.Text = "重置";
    this.ctxtmenuItemReset.Click += new System.EventHandler(this.ctxmenuItemResetParameter_Click);
    // 
    // colIndex
    // 
    this.colIndex.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
    this.colIndex.HeaderText = "序";
    this.colIndex.MinimumWidth = 100;
    this.colIndex.Name = "colIndex";
    this.colIndex.ReadOnly = true;
    this.colIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    // 
    // colName
    // 
    this.colName.HeaderText = "項目";
    this.colName.Name = "colName";
    this.colName.ReadOnly = true;
    this.colName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    this.colName.Width = 150;
    // 
    // colDescription
    // 
    this.colDescription.HeaderText = "說明";
    this.colDescription.Name = "colDescription";
    this.colDescription.ReadOnly = true;
    this.colDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    this.colDescription.Width = 150;
    // 
    // RecordGridControl
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.Controls.Add(this.dgvOptions);
    this.Controls.Add(this.lblPage);
    this.DoubleBuffered = true;
    this.Name = "PageOptionComponent";
    this.Size = new System.Drawing.Size(603, 302);
    this.Load += new System.EventHandler(this.ucPageOption_Load);
    this.Validated += new System.EventHandler(this.ucPageOption_Validated);
    ((System.ComponentModel.ISupportInitialize)(this.dgvOptions)).EndInit();
    this.ctxmenuOptions.ResumeLayout(false);
    this.ResumeLayout(false);

  }

  #endregion

  private System.Windows.Forms.Label lblPage;
  private System.Windows.Forms.DataGridView dgvOptions;
  private System.Windows.Forms.ContextMenuStrip ctxmenuOptions;
  private System.Windows.Forms.ToolStripMenuItem ctxtmenuItemAdd;
  private System.Windows.Forms.ToolStripMenuItem ctxtmenuItemRemove;
  private System.Windows.Forms.ToolStripMenuItem ctxtmenuItemReset;
  private System.Windows.Forms.DataGridViewTextBoxColumn colIndex;
  private System.Windows.Forms.DataGridViewTextBoxColumn colName;
  private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
}
