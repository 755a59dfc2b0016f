using System;
using System.ComponentModel;
using System.Windows.Forms;
using BFDX.Windows.Forms;

/// <summary>
/// Page of one 5-tone auto reply (RankedEntry): its priority, its delay (ms, in steps of 20) and whether it is on.
/// </summary>
public sealed class ProbePanel : UserControl
{
	private RankedEntry item;

	private IContainer components;

	private Label titleLabel;

	private TableLayoutPanel layoutTable;

	private ExNumericUpDown priorityValue;

	private ExNumericUpDown weightValue;

	private CheckBox enabledCheck;

	internal ProbePanel(ref ControlFactory factory)
	{
		InitializeComponent();
	}

	public void fcz(RankedEntry value)
	{
		item = value;
		ShowItem();
	}

	private void OnPanelLoad(object sender, EventArgs e)
	{
		ShowItem();
	}

	private void OnPanelValidated(object sender, EventArgs e)
	{
		StoreItem();
	}

	private void ShowItem()
	{
		if (InvokeRequired)
		{
			Invoke(new MethodInvoker(ShowItem));
		}
		else
		{
			if (!IsHandleCreated || item == null)
			{
				return;
			}
			titleLabel.Text = item.GetLabel();
			priorityValue.Value = item.GetPriority();
			weightValue.Value = item.GetWeight();
			enabledCheck.Checked = item.GetEnabled();
		}
	}

	private void StoreItem()
	{
		if (item == null)
		{
			return;
		}
		item.SetPriority((int)priorityValue.Value);
		item.SetWeight((int)weightValue.Value);
		item.SetEnabled(enabledCheck.Checked);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			if (components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		titleLabel = new Label();
		priorityValue = PageRows.Number("priorityValue", 0m, 31m);
		weightValue = PageRows.Number("weightValue", 0m, 5100m);
		weightValue.Increment = 20m;
		enabledCheck = PageRows.Check("enabledCheck");
		SuspendLayout();
		layoutTable = PageRows.Layout(this, titleLabel, 3);
		PageRows.Add(layoutTable, Localizer.GetTextByCode(0x192C), priorityValue);
		PageRows.Add(layoutTable, Localizer.GetTextByCode(0x2113), weightValue);
		PageRows.Add(layoutTable, Localizer.GetTextByCode(0x0E4A), enabledCheck);
		DoubleBuffered = true;
		Name = "ProbePanel";
		Load += new EventHandler(OnPanelLoad);
		Validated += new EventHandler(OnPanelValidated);
		ResumeLayout(false);
	}
}
