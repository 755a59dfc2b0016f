using System;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class ItemGridPanel : UserControl
{

	#region Variables
	private System.ComponentModel.IContainer components = null;
	private System.Windows.Forms.Label lblTitle;
	private System.Windows.Forms.DataGridView dgvWkTbl;
	private System.Windows.Forms.DataGridViewTextBoxColumn c0;
	#endregion
	#region Dispose


	/// <summary>
	/// Clean up any resources being used.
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

	#region Component Designer generated code

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		DataGridViewCellStyle gridCellStyle = new DataGridViewCellStyle();
		DataGridViewCellStyle rowsCellStyle = new DataGridViewCellStyle();
		this.lblTitle = new Label();
		this.dgvWkTbl = new DataGridView();
		this.c0 = new DataGridViewTextBoxColumn();
		((System.ComponentModel.ISupportInitialize)(this.dgvWkTbl)).BeginInit();
		SuspendLayout();
		// 
		// lblTitle
		// 
		this.lblTitle.BackColor = Color.Silver;
		this.lblTitle.Dock = DockStyle.Top;
		this.lblTitle.Font = new Font(ObfuscatedStrings.ResolveString(-162131569), 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
		this.lblTitle.Location = new Point(0, 0);
		this.lblTitle.Name = ObfuscatedStrings.ResolveString(-162131560);
		this.lblTitle.Size = new Size(300, 21);
		this.lblTitle.TabIndex = 0;
		this.lblTitle.Text = ObfuscatedStrings.ResolveString(-162128427);
		this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
		// 
		// dgvWkTbl
		// 
		this.dgvWkTbl.AllowUserToAddRows = false;
		this.dgvWkTbl.AllowUserToDeleteRows = false;
		this.dgvWkTbl.AllowUserToResizeColumns = false;
		this.dgvWkTbl.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
		this.dgvWkTbl.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
		this.dgvWkTbl.Columns.AddRange(new DataGridViewColumn[] {
            this.c0});
		gridCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
		gridCellStyle.BackColor = SystemColors.Window;
		gridCellStyle.Font = new Font(ObfuscatedStrings.ResolveString(-162131569), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
		gridCellStyle.ForeColor = SystemColors.ControlText;
		gridCellStyle.SelectionBackColor = SystemColors.Highlight;
		gridCellStyle.SelectionForeColor = SystemColors.HighlightText;
		gridCellStyle.WrapMode = DataGridViewTriState.True;
		this.dgvWkTbl.DefaultCellStyle = gridCellStyle;
		this.dgvWkTbl.Dock = DockStyle.Fill;
		this.dgvWkTbl.EditMode = DataGridViewEditMode.EditOnEnter;
		this.dgvWkTbl.Location = new Point(0, 21);
		this.dgvWkTbl.MultiSelect = false;
		this.dgvWkTbl.Name = ObfuscatedStrings.ResolveString(-162111671);
		this.dgvWkTbl.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		rowsCellStyle.WrapMode = DataGridViewTriState.True;
		this.dgvWkTbl.RowsDefaultCellStyle = rowsCellStyle;
		this.dgvWkTbl.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
		this.dgvWkTbl.RowTemplate.Height = 39;
		this.dgvWkTbl.Size = new Size(300, 261);
		this.dgvWkTbl.TabIndex = 4;
		// 
		// c0
		// 
		this.c0.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		this.c0.HeaderText = ObfuscatedStrings.ResolveString(-162128427);
		this.c0.MaxInputLength = 140;
		this.c0.MinimumWidth = 100;
		this.c0.Name = ObfuscatedStrings.ResolveString(-162128594);
		this.c0.SortMode = DataGridViewColumnSortMode.NotSortable;
		// 
		// ui
		// 
		this.AutoScaleDimensions = new SizeF(6F, 12F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.Controls.Add(this.dgvWkTbl);
		this.Controls.Add(this.lblTitle);
		this.DoubleBuffered = true;
		this.Name = ObfuscatedStrings.ResolveString(-162111649);
		this.Size = new Size(300, 282);
		this.Load += new EventHandler(this.ui_Load);
		this.Validated += new EventHandler(this.ui_Validated);
		((System.ComponentModel.ISupportInitialize)(this.dgvWkTbl)).EndInit();
		this.ResumeLayout(false);

	}

	#endregion
}
