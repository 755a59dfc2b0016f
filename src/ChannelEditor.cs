using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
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

	private Label hitsLabel;

	private ExNumericUpDown hitsValue;

	private Label priorityLabel;

	private ExNumericUpDown priorityValue;

	private Label weightLabel;

	private ComboBox weightCombo;

	private Label levelLabel;

	private ExNumericUpDown levelValue;

	private Label retriesLabel;

	private ExNumericUpDown retriesValue;

	private Label delayLabel;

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
		layoutTable = new TableLayoutPanel();
		hitsLabel = new Label();
		hitsValue = new ExNumericUpDown();
		priorityLabel = new Label();
		priorityValue = new ExNumericUpDown();
		weightLabel = new Label();
		weightCombo = new ComboBox();
		levelLabel = new Label();
		levelValue = new ExNumericUpDown();
		retriesLabel = new Label();
		retriesValue = new ExNumericUpDown();
		delayLabel = new Label();
		delayValue = new ExNumericUpDown();
		layoutTable.SuspendLayout();
		((ISupportInitialize)hitsValue).BeginInit();
		((ISupportInitialize)priorityValue).BeginInit();
		((ISupportInitialize)levelValue).BeginInit();
		((ISupportInitialize)retriesValue).BeginInit();
		((ISupportInitialize)delayValue).BeginInit();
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
		layoutTable.Controls.Add(hitsLabel, 1, 1);
		layoutTable.Controls.Add(hitsValue, 2, 1);
		layoutTable.Controls.Add(priorityLabel, 1, 2);
		layoutTable.Controls.Add(priorityValue, 2, 2);
		layoutTable.Controls.Add(weightLabel, 1, 3);
		layoutTable.Controls.Add(weightCombo, 2, 3);
		layoutTable.Controls.Add(levelLabel, 1, 4);
		layoutTable.Controls.Add(levelValue, 2, 4);
		layoutTable.Controls.Add(retriesLabel, 1, 5);
		layoutTable.Controls.Add(retriesValue, 2, 5);
		layoutTable.Controls.Add(delayLabel, 1, 6);
		layoutTable.Controls.Add(delayValue, 2, 6);
		layoutTable.Dock = DockStyle.Fill;
		layoutTable.Location = new Point(0, 21);
		layoutTable.Name = ObfuscatedStrings.ResolveString(-162131949);
		layoutTable.RowCount = 8;
		layoutTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		layoutTable.RowStyles.Add(new RowStyle());
		layoutTable.RowStyles.Add(new RowStyle());
		layoutTable.RowStyles.Add(new RowStyle());
		layoutTable.RowStyles.Add(new RowStyle());
		layoutTable.RowStyles.Add(new RowStyle());
		layoutTable.RowStyles.Add(new RowStyle());
		layoutTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		layoutTable.Size = new Size(423, 202);
		layoutTable.TabIndex = 1;

		hitsLabel.Anchor = AnchorStyles.Right;
		hitsLabel.AutoSize = true;
		hitsLabel.Name = "hitsLabel";
		hitsLabel.TabIndex = 0;
		hitsLabel.Text = "Hits";

		hitsValue.Arithmetic = false;
		hitsValue.Maximum = 3m;
		hitsValue.Minimum = 0m;
		hitsValue.Name = "hitsValue";
		hitsValue.Size = new Size(125, 21);
		hitsValue.TabIndex = 1;

		priorityLabel.Anchor = AnchorStyles.Right;
		priorityLabel.AutoSize = true;
		priorityLabel.Name = "priorityLabel";
		priorityLabel.TabIndex = 2;
		priorityLabel.Text = "Priority";

		priorityValue.Arithmetic = false;
		priorityValue.Maximum = 2m;
		priorityValue.Minimum = 0m;
		priorityValue.Name = "priorityValue";
		priorityValue.Size = new Size(125, 21);
		priorityValue.TabIndex = 3;

		weightLabel.Anchor = AnchorStyles.Right;
		weightLabel.AutoSize = true;
		weightLabel.Name = "weightLabel";
		weightLabel.TabIndex = 4;
		weightLabel.Text = "Channel";

		weightCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		weightCombo.FormattingEnabled = true;
		weightCombo.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
		weightCombo.ValueMember = ObfuscatedStrings.ResolveString(-162131944);
		weightCombo.Name = "weightCombo";
		weightCombo.Size = new Size(164, 20);
		weightCombo.TabIndex = 5;

		levelLabel.Anchor = AnchorStyles.Right;
		levelLabel.AutoSize = true;
		levelLabel.Name = "levelLabel";
		levelLabel.TabIndex = 6;
		levelLabel.Text = "Level";

		levelValue.Arithmetic = false;
		levelValue.Maximum = 15m;
		levelValue.Minimum = 1m;
		levelValue.Name = "levelValue";
		levelValue.Size = new Size(125, 21);
		levelValue.TabIndex = 7;

		retriesLabel.Anchor = AnchorStyles.Right;
		retriesLabel.AutoSize = true;
		retriesLabel.Name = "retriesLabel";
		retriesLabel.TabIndex = 8;
		retriesLabel.Text = "Retries";

		retriesValue.Arithmetic = false;
		retriesValue.Maximum = 15m;
		retriesValue.Minimum = 0m;
		retriesValue.Name = "retriesValue";
		retriesValue.Size = new Size(125, 21);
		retriesValue.TabIndex = 9;

		delayLabel.Anchor = AnchorStyles.Right;
		delayLabel.AutoSize = true;
		delayLabel.Name = "delayLabel";
		delayLabel.TabIndex = 10;
		delayLabel.Text = "Delay";

		delayValue.Arithmetic = false;
		delayValue.Maximum = 120m;
		delayValue.Minimum = 10m;
		delayValue.Name = "delayValue";
		delayValue.Size = new Size(125, 21);
		delayValue.TabIndex = 11;

		AutoScaleDimensions = new SizeF(6f, 12f);
		AutoScaleMode = AutoScaleMode.Font;
		Controls.Add(layoutTable);
		Controls.Add(titleLabel);
		DoubleBuffered = true;
		Name = "ChannelEditor";
		Size = new Size(423, 223);
		Load += new EventHandler(OnPanelLoad);
		Validated += new EventHandler(OnPanelValidated);
		layoutTable.ResumeLayout(false);
		layoutTable.PerformLayout();
		((ISupportInitialize)hitsValue).EndInit();
		((ISupportInitialize)priorityValue).EndInit();
		((ISupportInitialize)levelValue).EndInit();
		((ISupportInitialize)retriesValue).EndInit();
		((ISupportInitialize)delayValue).EndInit();
		ResumeLayout(false);
	}
}
