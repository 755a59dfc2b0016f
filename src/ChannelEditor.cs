using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BFDX.Windows.Forms;

/// <summary>
/// Page of one digital emergency system (Record2 of the signalling system): its values and the channel it turns to.
/// </summary>
public sealed class ChannelEditor : UserControl
{
	private ControlFactory controlFactory;

	private Record2 item;

	private IContainer components;

	private Label titleLabel;

	private TableLayoutPanel layoutTable;

	private ExNumericUpDown hitsValue;

	private ExNumericUpDown priorityValue;

	private ComboBox weightCombo;

	private ExNumericUpDown levelValue;

	private ExNumericUpDown retriesValue;

	private ExNumericUpDown delayValue;

	internal ChannelEditor(ref ControlFactory factory)
	{
		controlFactory = factory;
		InitializeComponent();
	}

	public void chq(Record2 value)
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
			titleLabel.Text = item.Name;
			hitsValue.Value = item.GetHits();
			priorityValue.Value = item.GetPriority();
			DataFilter data = controlFactory.GetProject();
			List<OptionItem> channels = new List<OptionItem>();
			if (data.SignalGroups.IsDigitalGroupResolvable(data.Signals))
			{
				channels.Add(OptionItem.SelectedOption());
			}
			channels.AddRange(data.SignalGroups.CollectDigitalGroupPairs(data.Signals));
			channels.Add(OptionItem.NoneOption());
			weightCombo.DataSource = channels;
			weightCombo.SelectedValue = item.GetWeight();
			if (weightCombo.SelectedValue == null && weightCombo.Items.Count > 0)
			{
				weightCombo.SelectedIndex = 0;
			}
			levelValue.Value = item.GetLevel();
			retriesValue.Value = item.GetRetries();
			delayValue.Value = item.GetDelay();
		}
	}

	private void StoreItem()
	{
		if (item == null)
		{
			return;
		}
		item.SetHits((int)hitsValue.Value);
		item.SetPriority((int)priorityValue.Value);
		if (weightCombo.SelectedValue is int)
		{
			item.SetWeight((int)weightCombo.SelectedValue);
		}
		else
		{
			item.SetWeight(SignalItem.GetNoneIndex());
		}
		item.SetLevel((int)levelValue.Value);
		item.SetRetries((int)retriesValue.Value);
		item.SetDelay((int)delayValue.Value);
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
		hitsValue = PageRows.Number("hitsValue", 0m, 3m);
		priorityValue = PageRows.Number("priorityValue", 0m, 2m);
		weightCombo = PageRows.Combo("weightCombo", true);
		levelValue = PageRows.Number("levelValue", 1m, 15m);
		retriesValue = PageRows.Number("retriesValue", 0m, 15m);
		delayValue = PageRows.Number("delayValue", 10m, 120m);
		SuspendLayout();
		layoutTable = PageRows.Layout(this, titleLabel, 6);
		PageRows.Add(layoutTable, Localizer.GetTextByCode(0x2100), hitsValue);
		PageRows.Add(layoutTable, Localizer.GetTextByCode(0x192C), priorityValue);
		PageRows.Add(layoutTable, Localizer.GetTextByCode(0x1959), weightCombo);
		PageRows.Add(layoutTable, Localizer.GetTextByCode(0x192B), levelValue);
		PageRows.Add(layoutTable, Localizer.GetTextByCode(0x2101), retriesValue);
		PageRows.Add(layoutTable, Localizer.GetTextByCode(0x2102), delayValue);
		DoubleBuffered = true;
		Name = "ChannelEditor";
		Load += new EventHandler(OnPanelLoad);
		Validated += new EventHandler(OnPanelValidated);
		ResumeLayout(false);
	}
}
