using System;
using BFDX.IO;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

public sealed partial class ItemSettingsPanel : System.Windows.Forms.UserControl
{
	#region Variables
	private System.ComponentModel.IContainer components = null;
	private System.Windows.Forms.Label lblTitle;
	private System.Windows.Forms.DataGridView dgvWKTBList;
	private System.Windows.Forms.DataGridViewTextBoxColumn c0;
	private System.Windows.Forms.DataGridViewCheckBoxColumn c00;
	private System.Windows.Forms.DataGridViewTextBoxColumn c01;
	#endregion

	#region Component Designer generated code
	private void dgvWKTBList_CurrentCellDirtyStateChanged(object sender, EventArgs e)
	{
		if (!_Updating)
		{
			if (this.dgvWKTBList.IsCurrentCellDirty)
			{
				this.dgvWKTBList.CommitEdit(DataGridViewDataErrorContexts.Commit);
			}
		}
	}
	#endregion
	#region Dispose


	/// <summary>
	/// Clean up any resources being used
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#endregion
	private void InitializeComponent()
	{
		this.lblTitle = new Label();

		this.dgvWKTBList = new DataGridView();
		this.c0 = new DataGridViewTextBoxColumn();
		this.c00 = new DataGridViewCheckBoxColumn();
		this.c01 = new DataGridViewTextBoxColumn();
		((System.ComponentModel.ISupportInitialize)(this.dgvWKTBList)).BeginInit();
		SuspendLayout();
		// 
		// lblTitle
		this.lblTitle.BackColor = Color.Silver;
		this.lblTitle.Dock = DockStyle.Top;
		this.lblTitle.Font = new Font(ObfuscatedStrings.ResolveString(-162131569), 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
		this.lblTitle.Location = new Point(0, 0);
		this.lblTitle.Name = ObfuscatedStrings.ResolveString(-162131560);
		this.lblTitle.Size = new Size(603, 21);
		this.lblTitle.TabIndex = 0;
		this.lblTitle.Text = ObfuscatedStrings.ResolveString(-162106364);
		this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
		// 
		// dgvWKTBList
		this.dgvWKTBList.AllowUserToAddRows = false;
		this.dgvWKTBList.AllowUserToDeleteRows = false;
		this.dgvWKTBList.AllowUserToResizeColumns = false;
		this.dgvWKTBList.AllowUserToResizeRows = false;
		this.dgvWKTBList.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
		this.dgvWKTBList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
		this.dgvWKTBList.Columns.AddRange(new DataGridViewColumn[] {
            this.c0,
            this.c00,
            this.c01});
		this.dgvWKTBList.Dock = DockStyle.Fill;
		this.dgvWKTBList.ImeMode = ImeMode.Disable;
		this.dgvWKTBList.Location = new Point(0, 21);
		this.dgvWKTBList.MultiSelect = false;
		this.dgvWKTBList.Name = ObfuscatedStrings.ResolveString(-162106347);
		this.dgvWKTBList.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		this.dgvWKTBList.RowTemplate.Height = 23;
		this.dgvWKTBList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		this.dgvWKTBList.Size = new Size(603, 281);
		this.dgvWKTBList.TabIndex = 4;
		this.dgvWKTBList.CellValueChanged += new DataGridViewCellEventHandler(this.dgvWKTBList_CellValueChanged);
		this.dgvWKTBList.CurrentCellDirtyStateChanged += new EventHandler(this.dgvWKTBList_CurrentCellDirtyStateChanged);
		this.dgvWKTBList.MouseDoubleClick += new MouseEventHandler(this.dgvWKTBList_MouseDoubleClick);
		// 
		// c0
		this.c0.HeaderText = ObfuscatedStrings.ResolveString(-162131944);
		this.c0.Name = ObfuscatedStrings.ResolveString(-162120696);
		this.c0.ReadOnly = true;
		this.c0.Width = 60;
		// 
		// c00
		this.c00.FalseValue = string.Empty;
		this.c00.HeaderText = ObfuscatedStrings.ResolveString(-162106269);
		this.c00.Name = ObfuscatedStrings.ResolveString(-162106244);
		this.c00.Resizable = DataGridViewTriState.True;
		this.c00.TrueValue = string.Empty;
		// 
		// c01
		this.c01.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		this.c01.HeaderText = ObfuscatedStrings.ResolveString(-162106292);
		this.c01.MinimumWidth = 100;
		this.c01.Name = ObfuscatedStrings.ResolveString(-162120700);
		this.c01.SortMode = DataGridViewColumnSortMode.NotSortable;
		// 
		// 
		AutoScaleDimensions = new SizeF(6F, 12F);
		AutoScaleMode = AutoScaleMode.Font;
		Controls.Add(this.dgvWKTBList);
		Controls.Add(this.lblTitle);
		DoubleBuffered = true;
		Name = ObfuscatedStrings.ResolveString(-162106275);
		Size = new Size(603, 302);
		Load += new EventHandler(this.ui_Load);
		Validated += new EventHandler(this.ui_Validated);
		((System.ComponentModel.ISupportInitialize)(this.dgvWKTBList)).EndInit();
		ResumeLayout(false);

	}
}
