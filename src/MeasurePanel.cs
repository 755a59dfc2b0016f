using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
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

	private Label callTypeLabel;

	private ComboBox callTypeCombo;

	private Label encodedValueLabel;

	private ExNumericUpDown encodedValueValue;

	private Label sortKeyLabel;

	private ComboBox sortKeyCombo;

	private Label priorityLabel;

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
		layoutTable = new TableLayoutPanel();
		callTypeLabel = new Label();
		callTypeCombo = new ComboBox();
		encodedValueLabel = new Label();
		encodedValueValue = new ExNumericUpDown();
		sortKeyLabel = new Label();
		sortKeyCombo = new ComboBox();
		priorityLabel = new Label();
		priorityValue = new ExNumericUpDown();
		layoutTable.SuspendLayout();
		((ISupportInitialize)encodedValueValue).BeginInit();
		((ISupportInitialize)priorityValue).BeginInit();
		SuspendLayout();

		titleLabel.BackColor = Color.Silver;
		titleLabel.Dock = DockStyle.Top;
		titleLabel.Font = new Font(ObfuscatedStrings.ResolveString(-162131569), 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
		titleLabel.Location = new Point(0, 0);
		titleLabel.Name = ObfuscatedStrings.ResolveString(-162131560);
		titleLabel.Size = new Size(423, 21);
		titleLabel.TabIndex = 0;
		titleLabel.TextAlign = ContentAlignment.MiddleCenter;

		layoutTable.AutoScroll = true;
		layoutTable.ColumnCount = 4;
		layoutTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		layoutTable.ColumnStyles.Add(new ColumnStyle());
		layoutTable.ColumnStyles.Add(new ColumnStyle());
		layoutTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		layoutTable.Controls.Add(callTypeLabel, 1, 1);
		layoutTable.Controls.Add(callTypeCombo, 2, 1);
		layoutTable.Controls.Add(encodedValueLabel, 1, 2);
		layoutTable.Controls.Add(encodedValueValue, 2, 2);
		layoutTable.Controls.Add(sortKeyLabel, 1, 3);
		layoutTable.Controls.Add(sortKeyCombo, 2, 3);
		layoutTable.Controls.Add(priorityLabel, 1, 4);
		layoutTable.Controls.Add(priorityValue, 2, 4);
		layoutTable.Dock = DockStyle.Fill;
		layoutTable.Location = new Point(0, 21);
		layoutTable.Name = ObfuscatedStrings.ResolveString(-162131949);
		layoutTable.RowCount = 6;
		layoutTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		layoutTable.RowStyles.Add(new RowStyle());
		layoutTable.RowStyles.Add(new RowStyle());
		layoutTable.RowStyles.Add(new RowStyle());
		layoutTable.RowStyles.Add(new RowStyle());
		layoutTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		layoutTable.Size = new Size(423, 148);
		layoutTable.TabIndex = 1;

		callTypeLabel.Anchor = AnchorStyles.Right;
		callTypeLabel.AutoSize = true;
		callTypeLabel.Name = "callTypeLabel";
		callTypeLabel.TabIndex = 0;
		callTypeLabel.Text = "Call type";

		callTypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		callTypeCombo.FormattingEnabled = true;
		callTypeCombo.SelectedIndexChanged += new EventHandler(OnCallTypeChanged);
		callTypeCombo.Name = "callTypeCombo";
		callTypeCombo.Size = new Size(164, 20);
		callTypeCombo.TabIndex = 1;

		encodedValueLabel.Anchor = AnchorStyles.Right;
		encodedValueLabel.AutoSize = true;
		encodedValueLabel.Name = "encodedValueLabel";
		encodedValueLabel.TabIndex = 2;
		encodedValueLabel.Text = "Call ID";

		encodedValueValue.Arithmetic = false;
		encodedValueValue.Maximum = 16777215m;
		encodedValueValue.Minimum = 1m;
		encodedValueValue.Name = "encodedValueValue";
		encodedValueValue.Size = new Size(125, 21);
		encodedValueValue.TabIndex = 3;

		sortKeyLabel.Anchor = AnchorStyles.Right;
		sortKeyLabel.AutoSize = true;
		sortKeyLabel.Name = "sortKeyLabel";
		sortKeyLabel.TabIndex = 4;
		sortKeyLabel.Text = "MDC system";

		sortKeyCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		sortKeyCombo.FormattingEnabled = true;
		sortKeyCombo.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
		sortKeyCombo.ValueMember = ObfuscatedStrings.ResolveString(-162131944);
		sortKeyCombo.Name = "sortKeyCombo";
		sortKeyCombo.Size = new Size(164, 20);
		sortKeyCombo.TabIndex = 5;

		priorityLabel.Anchor = AnchorStyles.Right;
		priorityLabel.AutoSize = true;
		priorityLabel.Name = "priorityLabel";
		priorityLabel.TabIndex = 6;
		priorityLabel.Text = "Priority";

		priorityValue.Arithmetic = false;
		priorityValue.Maximum = 255m;
		priorityValue.Minimum = 0m;
		priorityValue.Name = "priorityValue";
		priorityValue.Size = new Size(125, 21);
		priorityValue.TabIndex = 7;

		AutoScaleDimensions = new SizeF(6f, 12f);
		AutoScaleMode = AutoScaleMode.Font;
		Controls.Add(layoutTable);
		Controls.Add(titleLabel);
		DoubleBuffered = true;
		Name = "MeasurePanel";
		Size = new Size(423, 169);
		Load += new EventHandler(OnPanelLoad);
		Validated += new EventHandler(OnPanelValidated);
		layoutTable.ResumeLayout(false);
		layoutTable.PerformLayout();
		((ISupportInitialize)encodedValueValue).EndInit();
		((ISupportInitialize)priorityValue).EndInit();
		ResumeLayout(false);
	}
}
