using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX.Windows.Forms;

/// <summary>
/// Page of one 5-tone auto reply (RankedEntry): its priority, its delay (ms, in steps of 20) and whether it is on.
/// </summary>
public sealed class ProbePanel : UserControl
{
	private ControlFactory controlFactory;

	private RankedEntry item;

	private IContainer components;

	private Label titleLabel;

	private TableLayoutPanel layoutTable;

	private Label priorityLabel;

	private ExNumericUpDown priorityValue;

	private Label weightLabel;

	private ExNumericUpDown weightValue;

	private CheckBox enabledCheck;

	internal ProbePanel(ref ControlFactory factory)
	{
		controlFactory = factory;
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
		layoutTable = new TableLayoutPanel();
		priorityLabel = new Label();
		priorityValue = new ExNumericUpDown();
		weightLabel = new Label();
		weightValue = new ExNumericUpDown();
		enabledCheck = new CheckBox();
		layoutTable.SuspendLayout();
		((ISupportInitialize)priorityValue).BeginInit();
		((ISupportInitialize)weightValue).BeginInit();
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
		layoutTable.Controls.Add(priorityLabel, 1, 1);
		layoutTable.Controls.Add(priorityValue, 2, 1);
		layoutTable.Controls.Add(weightLabel, 1, 2);
		layoutTable.Controls.Add(weightValue, 2, 2);
		layoutTable.Controls.Add(enabledCheck, 2, 3);
		layoutTable.Dock = DockStyle.Fill;
		layoutTable.Location = new Point(0, 21);
		layoutTable.Name = ObfuscatedStrings.ResolveString(-162131949);
		layoutTable.RowCount = 5;
		layoutTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		layoutTable.RowStyles.Add(new RowStyle());
		layoutTable.RowStyles.Add(new RowStyle());
		layoutTable.RowStyles.Add(new RowStyle());
		layoutTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		layoutTable.Size = new Size(423, 121);
		layoutTable.TabIndex = 1;

		priorityLabel.Anchor = AnchorStyles.Right;
		priorityLabel.AutoSize = true;
		priorityLabel.Name = "priorityLabel";
		priorityLabel.TabIndex = 0;
		priorityLabel.Text = "Priority";

		priorityValue.Arithmetic = false;
		priorityValue.Maximum = 31m;
		priorityValue.Minimum = 0m;
		priorityValue.Name = "priorityValue";
		priorityValue.Size = new Size(125, 21);
		priorityValue.TabIndex = 1;

		weightLabel.Anchor = AnchorStyles.Right;
		weightLabel.AutoSize = true;
		weightLabel.Name = "weightLabel";
		weightLabel.TabIndex = 2;
		weightLabel.Text = "Delay (ms)";

		weightValue.Arithmetic = false;
		weightValue.Maximum = 5100m;
		weightValue.Minimum = 0m;
		weightValue.Increment = 20m;
		weightValue.Name = "weightValue";
		weightValue.Size = new Size(125, 21);
		weightValue.TabIndex = 3;

		enabledCheck.AutoSize = true;
		enabledCheck.Name = "enabledCheck";
		enabledCheck.Text = "On";
		enabledCheck.UseVisualStyleBackColor = true;
		enabledCheck.TabIndex = 4;

		AutoScaleDimensions = new SizeF(6f, 12f);
		AutoScaleMode = AutoScaleMode.Font;
		Controls.Add(layoutTable);
		Controls.Add(titleLabel);
		DoubleBuffered = true;
		Name = "ProbePanel";
		Size = new Size(423, 142);
		Load += new EventHandler(OnPanelLoad);
		Validated += new EventHandler(OnPanelValidated);
		layoutTable.ResumeLayout(false);
		layoutTable.PerformLayout();
		((ISupportInitialize)priorityValue).EndInit();
		((ISupportInitialize)weightValue).EndInit();
		ResumeLayout(false);
	}
}
