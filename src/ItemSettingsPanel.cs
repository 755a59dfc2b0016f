using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using BFDX.IO;

/// <summary>
/// Active item selection panel
/// </summary>
public sealed partial class ItemSettingsPanel : System.Windows.Forms.UserControl
{
	#region Constructor

	internal ItemSettingsPanel(ref ControlFactory field)
	{
		this._Updating = true;
		this.InitializeComponent();

		this.field = field;
		this._UseNames = field.GetData().gws();

		this._Updating = false;
	}

	#endregion

	#region Variables

	bool _Updating;

	SignalGroupCollection currentModel;
	ControlFactory field;
	List<NamedItem> wktbList;

	bool _UseNames;

	EventHandler<PayloadEventArgs> activeItemChanged;

	#endregion

	#region Event

	/// <summary>
	/// Load UI
	/// </summary>
	private void ui_Load(object sender, EventArgs e)
	{
		this._Updating = true;
		this.UpdateUI();
		this._Updating = false;
	}

	/// <summary>
	/// Validating UI
	/// </summary>
	private void ui_Validated(object sender, EventArgs e)
	{
		if (_UseNames)
		{
			this.UpdateValueProc();
		}
	}

	/// <summary>
	/// Value changed
	/// </summary>
	private void dgvWKTBList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
	{
		if (this._Updating == false &&
			this.dgvWKTBList.CurrentCell != null &&
			this.dgvWKTBList.CurrentCell.ColumnIndex == e.ColumnIndex &&
			this.dgvWKTBList.CurrentCell.RowIndex == e.RowIndex &&
			e.ColumnIndex == this.c00.Index)
		{
			try
			{
				this.wktbList[e.RowIndex].Active = (bool)this.dgvWKTBList.CurrentCell.Value;
			}
			catch { this.wktbList[e.RowIndex].Active = false; }

			this.UpdateTBUI();
		}
	}

	/// <summary>
	/// Double Click
	/// </summary>
	private void dgvWKTBList_MouseDoubleClick(object sender, MouseEventArgs e)
	{
		DataGridView.HitTestInfo hitInfo = this.dgvWKTBList.HitTest(e.X, e.Y);

		if (hitInfo.ColumnIndex != this.c00.Index)
		{
			int index = hitInfo.RowIndex;

			if (index != -1)
			{
				if (index < this.wktbList.Count)
				{
					Slot wktbData = this.currentModel.GetGroup(this.wktbList[index].ID);

					if (wktbData != null)
					{
						RaiseItemSelected((object)this, new PayloadEventArgs(wktbData));
					}
				}
			}
		}
	}
	#region Double Click
	/// <summary>
	/// Add a handler for the selected item
	/// </summary>
	public void AddActiveItemChanged(EventHandler<PayloadEventArgs> handler)
	{
		this.activeItemChanged += handler;
	}

	/// <summary>
	/// Remove a handler for the selected item
	/// </summary>
	public void RemoveActiveItemChanged(EventHandler<PayloadEventArgs> handler)
	{
		this.activeItemChanged -= handler;
	}

	/// <summary>
	/// Double Click Event
	/// </summary>
	protected void RaiseItemSelected(object sender, PayloadEventArgs e)
	{
		if (this.activeItemChanged != null)
		{
			this.activeItemChanged(sender, e);
		}
	}

	#endregion
	#endregion

	#region Public method

	/// <summary>
	/// Update UI
	/// </summary>
	private void UpdateUI()
	{
		if (this.InvokeRequired)
		{
			MethodInvoker Updater = new MethodInvoker(this.UpdateUI);
			this.Invoke(Updater);
		}
		else if (this.IsHandleCreated)
		{
			this.SuspendLayout();

			this.lblTitle.Text = Localizer.GetTextByCode(3344);
			this.c01.HeaderText = Localizer.GetTextByCode(3345);
			this.c01.ReadOnly = true;

			if (_UseNames)
			{
				this.c00.Visible = true;
				this.c00.HeaderText = Localizer.GetTextByCode(3346);
				this.c00.ThreeState = false;
				this.c00.TrueValue = true;
				this.c00.FalseValue = false;
				this.c00.ValueType = typeof(bool);
			}
			else
			{
				this.c00.Visible = false;
			}

			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}

	/// <summary>
	/// Update value
	/// </summary>
	public void LoadItems()
	{
		this.currentModel = this.field.GetData().GetZones();

		if (this.currentModel != null)
		{
			if (this.InvokeRequired)
			{
				MethodInvoker Updater = new MethodInvoker(this.LoadItems);
				this.Invoke(Updater);
			}
			else if (this.IsHandleCreated)
			{
				this.wktbList = this.currentModel.GetGroupInfos();

				if (this.wktbList == null || this.wktbList.Count <= 0)
				{

					this._Updating = true;
					this.dgvWKTBList.Rows.Clear();
					this.dgvWKTBList.RowCount = 0;
					this._Updating = false;
				}
				else
				{
					int index0;

					this._Updating = true;
					this.dgvWKTBList.Rows.Clear();
					this.dgvWKTBList.RowCount = this.wktbList.Count;

					this.dgvWKTBList.AllowDrop = false;

					if (_UseNames)
					{
						for (index0 = 0; index0 < this.wktbList.Count; index0++)
						{
							this.dgvWKTBList.Rows[index0].Cells[this.c0.Name].Value = (this.wktbList[index0].ID + 1).ToString();
							this.dgvWKTBList.Rows[index0].Cells[this.c01.Name].Value = this.wktbList[index0].Name;
							this.dgvWKTBList.Rows[index0].Cells[this.c00.Name].Value = this.wktbList[index0].Active;
						}
					}
					else
					{
						for (index0 = 0; index0 < this.wktbList.Count; index0++)
						{
							this.dgvWKTBList.Rows[index0].Cells[this.c0.Name].Value = (this.wktbList[index0].ID + 1).ToString();
							this.dgvWKTBList.Rows[index0].Cells[this.c01.Name].Value = this.wktbList[index0].Name;
							this.dgvWKTBList.Rows[index0].DefaultCellStyle.BackColor = this.BackColor;
						}
					}

					this.dgvWKTBList.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);

					this._Updating = false;

					if (_UseNames)
					{
						this.UpdateTBUI();
					}
				}
			}
		}
	}

	/// <summary>
	/// Update value to class
	/// </summary>
	private void UpdateValueProc()
	{
		if (this.currentModel != null && this.wktbList != null)
		{
			Slot wktbData;
			int activeCount = 0;

			for (int i = 0; i < this.wktbList.Count; i++)
			{
				wktbData = this.currentModel.GetGroup(this.wktbList[i].ID);

				if (wktbData != null)
				{
					wktbData.SetIsActive(this.wktbList[i].Active);

					if (wktbData.GetIsActive())
					{
						activeCount++;
					}
				}
			}

			if (activeCount == 0 && this.wktbList.Count > 0)
			{
				wktbData = this.currentModel.GetGroup(this.wktbList[0].ID);

				if (wktbData != null)
				{
					wktbData.SetIsActive(true);
				}
			}
		}
	}

	/// <summary>
	/// Update State
	/// </summary>
	private void UpdateTBUI()
	{
		try
		{
			int row = 0, index, value = 0;

			for (index = 0; index < this.wktbList.Count; index++)
			{
				if (wktbList[index].Active)
				{
					value++;
				}
			}

			if (value == 1)
			{
				for (row = 0; row < dgvWKTBList.RowCount; row++)
				{
					dgvWKTBList.Rows[row].Cells[this.c00.Name].ReadOnly = this.wktbList[row].Active;
					dgvWKTBList.Rows[row].DefaultCellStyle.BackColor = Color.White;
				}
			}
			else
			{
				if (value < currentModel.GetMaxMembers())
				{
					for (int i = 0; i < dgvWKTBList.RowCount; i++)
					{
						dgvWKTBList.Rows[i].Cells[this.c00.Name].ReadOnly = false;
						dgvWKTBList.Rows[i].DefaultCellStyle.BackColor = Color.White;
					}
				}
				else
				{
					for (int i = 0; i < dgvWKTBList.RowCount; i++)
					{
						if (i < wktbList.Count && wktbList[i].Active)
						{
							dgvWKTBList.Rows[i].Cells[this.c00.Name].ReadOnly = false;
							dgvWKTBList.Rows[i].DefaultCellStyle.BackColor = Color.White;
						}
						else
						{
							dgvWKTBList.Rows[i].Cells[this.c00.Name].ReadOnly = true;
							dgvWKTBList.Rows[i].DefaultCellStyle.BackColor = this.BackColor;

						}
					}
				}
			}
		}
		catch { }
	}

	#endregion
}
