using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BFDX.DP015P2.BaseClass.Datas;
using BFDX.Windows.Forms;

/// <summary>
/// Page of one analog or digital contact (ChannelInfo): its call type, its call ID in the range of that type, its MDC system (analog) and priority.
/// </summary>
public sealed class MeasurePanel : UserControl
{
	private ControlFactory controlFactory;

	private ChannelInfo item;

	private IContainer components;

	private Label titleLabel;

	private TableLayoutPanel layoutTable;

	private ComboBox callTypeCombo;

	private ExNumericUpDown encodedValueValue;

	private Label sortKeyLabel;

	private ComboBox sortKeyCombo;

	private ExNumericUpDown priorityValue;

	internal MeasurePanel(ref ControlFactory factory)
	{
		controlFactory = factory;
		InitializeComponent();
	}

	public void acq(ChannelInfo value)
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
			List<CallTypes> callTypes;
			if (item.GetSignalType() == SignalTypes.Analog)
			{
				callTypes = controlFactory.GetComponentFactory().ProvideCallPermissions().GetAnalogCallTypes();
			}
			else
			{
				callTypes = controlFactory.GetComponentFactory().ProvideCallPermissions().GetDigitalCallTypes();
			}
			callTypeCombo.DataSource = callTypes;
			callTypeCombo.SelectedItem = item.GetCallType();
			ApplyCallIdRange();
			encodedValueValue.Value = item.GetEncodedValue();
			bool analog = item.GetSignalType() == SignalTypes.Analog;
			sortKeyLabel.Visible = sortKeyCombo.Visible = analog;
			if (analog)
			{
				List<OptionItem> systems = new List<OptionItem>();
				foreach (RecordItem record in controlFactory.GetProject().Records.GetRecords())
				{
					systems.Add(new OptionItem(record.ID, record.Name));
				}
				systems.Add(OptionItem.NoneOption());
				sortKeyCombo.DataSource = systems;
				sortKeyCombo.SelectedValue = item.GetSortKey();
				if (sortKeyCombo.SelectedValue == null && sortKeyCombo.Items.Count > 0)
				{
					sortKeyCombo.SelectedIndex = sortKeyCombo.Items.Count - 1;
				}
			}
			priorityValue.Value = item.GetPriority();
		}
	}

	private void StoreItem()
	{
		if (item == null)
		{
			return;
		}
		if (callTypeCombo.SelectedItem is CallTypes)
		{
			item.SetCallType((CallTypes)callTypeCombo.SelectedItem);
		}
		item.SetEncodedValue((int)encodedValueValue.Value);
		if (item.GetSignalType() == SignalTypes.Analog)
		{
			if (sortKeyCombo.SelectedValue is int)
			{
				item.SetSortKey((int)sortKeyCombo.SelectedValue);
			}
			else
			{
				item.SetSortKey(RecordItem.GetMaxLimit());
			}
		}
		item.SetPriority((int)priorityValue.Value);
	}

	private void OnCallTypeChanged(object sender, EventArgs e)
	{
		ApplyCallIdRange();
	}

	/// <summary>
	/// The call IDs a contact of its kind and call type may have.
	/// </summary>
	private void ApplyCallIdRange()
	{
		if (item == null || !(callTypeCombo.SelectedItem is CallTypes))
		{
			return;
		}
		CallTypes callType = (CallTypes)callTypeCombo.SelectedItem;
		int min;
		int max;
		if (item.GetSignalType() == SignalTypes.Analog)
		{
			if (callType == CallTypes.Group)
			{
				min = 57344;
				max = 61439;
			}
			else if (callType == CallTypes.All)
			{
				min = 65535;
				max = 65535;
			}
			else
			{
				min = 1;
				max = 57343;
			}
		}
		else if (callType == CallTypes.All)
		{
			min = 16777215;
			max = 16777215;
		}
		else
		{
			min = 1;
			max = 16776415;
		}
		encodedValueValue.Minimum = Math.Min(min, encodedValueValue.Minimum);
		encodedValueValue.Maximum = max;
		encodedValueValue.Minimum = min;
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
		callTypeCombo = PageRows.Combo("callTypeCombo", false);
		callTypeCombo.SelectedIndexChanged += new EventHandler(OnCallTypeChanged);
		encodedValueValue = PageRows.Number("encodedValueValue", 1m, 16777215m);
		sortKeyCombo = PageRows.Combo("sortKeyCombo", true);
		priorityValue = PageRows.Number("priorityValue", 0m, 255m);
		SuspendLayout();
		layoutTable = PageRows.Layout(this, titleLabel, 4);
		PageRows.Add(layoutTable, Localizer.GetTextByCode(0x2111), callTypeCombo);
		PageRows.Add(layoutTable, Localizer.GetTextByCode(0x2112), encodedValueValue);
		sortKeyLabel = PageRows.Add(layoutTable, Localizer.GetTextByCode(0x0E3D), sortKeyCombo);
		PageRows.Add(layoutTable, Localizer.GetTextByCode(0x192C), priorityValue);
		DoubleBuffered = true;
		Name = "MeasurePanel";
		Load += new EventHandler(OnPanelLoad);
		Validated += new EventHandler(OnPanelValidated);
		ResumeLayout(false);
	}
}
