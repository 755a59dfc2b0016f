using BFDX.Windows.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class ConfigurationPanel : UserControl
{
	private ControlFactory controlFactory;

	private CodedRecord record;

	private ConditionChecks conditions;

	private bool loading;

	private IContainer components;

	private TableLayoutPanel tableLayoutPanel;

	private Label minimumLabel;

	private ComboBox minimumComboBox;

	private Label codeLabel;

	private Label generalTitleLabel;

	private Label channelTitleLabel;

	private CheckBox modeCheckBox;

	private CheckBox flagsCheckBox;

	private ChannelSelectorPanel channelPanel1;

	private ChannelSelectorPanel channelPanel2;

	private ChannelSelectorPanel channelPanel3;

	private ComboBox maximumComboBox;

	private Label maximumLabel;

	internal ConfigurationPanel(ref ControlFactory factory)
	{
		this.controlFactory = factory;
		this.conditions = factory.GetData().GetDecodeConditions();
		this.InitializeComponent();
	}

	public CodedRecord GetRecord()
	{
		return this.record;
	}

	public void SetRecord(CodedRecord value)
	{
		this.record = value;
		this.DisplayRecord();
	}

	private void ConfigurationPanel_Load(object sender, EventArgs e)
	{
		this.ApplyTexts();
	}

	private void ConfigurationPanel_Validated(object sender, EventArgs e)
	{
		this.StoreRecord();
	}

	private void tableLayoutPanel_Click(object sender, EventArgs e)
	{
		TableLayoutPanel panel = sender as TableLayoutPanel;
		if (panel != null)
		{
			panel.Select();
		}
	}

	private void ApplyTexts()
	{
		if (this.InvokeRequired)
		{
			MethodInvoker method = new MethodInvoker(this.ApplyTexts);
			this.Invoke(method);
			return;
		}
		if (this.IsHandleCreated)
		{
			this.tableLayoutPanel.SuspendLayout();
			this.SuspendLayout();
			this.loading = true;
			this.generalTitleLabel.Text = Localizer.GetTextByCode(6500);
			this.minimumLabel.Visible = this.minimumComboBox.Visible = this.conditions.CheckFirst();
			this.minimumLabel.Text = Localizer.GetTextByCode(6457);
			this.minimumComboBox.DataSource = OptionSet.GetKeyedLabels();
			this.minimumComboBox.DisplayMember = ObfuscatedStrings.ResolveString(-162128213);
			this.minimumComboBox.ValueMember = ObfuscatedStrings.ResolveString(-162128559);
			this.modeCheckBox.Visible = this.conditions.CheckThird();
			this.modeCheckBox.Text = Localizer.GetTextByCode(6465);
			this.flagsCheckBox.Visible = this.conditions.CheckFallback();
			this.flagsCheckBox.Text = Localizer.GetTextByCode(6466);
			this.maximumLabel.Visible = this.maximumComboBox.Visible = this.conditions.CheckSecond();
			this.maximumLabel.Text = Localizer.GetTextByCode(6464);
			this.maximumComboBox.DisplayMember = ObfuscatedStrings.ResolveString(-162128213);
			this.maximumComboBox.ValueMember = ObfuscatedStrings.ResolveString(-162128559);
			this.channelTitleLabel.Text = Localizer.GetTextByCode(6501);
			this.channelPanel2.AddModeChangedHandler(new ChannelSelectorPanel.ModeChangedHandler(this.ChannelPanel2_ModeChanged));
			this.loading = false;
			this.tableLayoutPanel.ResumeLayout(false);
			this.tableLayoutPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}

	private void ChannelPanel2_ModeChanged(bool active)
	{
		this.channelPanel3.SetActive(active);
	}

	private void DisplayRecord()
	{
		if (this.InvokeRequired)
		{
			MethodInvoker method = new MethodInvoker(this.DisplayRecord);
			this.Invoke(method);
			return;
		}
		if (this.IsHandleCreated && this.record != null)
		{
			this.codeLabel.Text = this.record.GetCode();
			if (this.conditions.CheckSecond())
			{
				this.maximumComboBox.DataSource = this.controlFactory.GetData().GetFiveToneAutoReplies().eim(true);
				this.maximumComboBox.SelectedValue = this.record.GetDetails().Maximum();
				if (this.maximumComboBox.SelectedValue == null && this.maximumComboBox.Items.Count > 0)
				{
					this.maximumComboBox.SelectedIndex = 0;
				}
			}
			if (this.conditions.CheckFirst())
			{
				this.minimumComboBox.SelectedValue = this.record.GetDetails().Minimum();
				if (this.minimumComboBox.SelectedValue == null && this.minimumComboBox.Items.Count > 0)
				{
					this.minimumComboBox.SelectedIndex = 0;
				}
			}
			if (this.conditions.CheckThird())
			{
				this.modeCheckBox.Checked = Convert.ToBoolean(this.record.GetDetails().Mode());
			}
			if (this.conditions.CheckFallback())
			{
				this.flagsCheckBox.Checked = Convert.ToBoolean(this.record.GetDetails().Flags());
			}
			if (this.conditions.IsAllowed())
			{
				for (int i = 0; i < 3; i++)
				{
					string name = string.Format(ObfuscatedStrings.ResolveString(-162120061), i + 1);
					ChannelSelectorPanel panel = ArrayHelper.GetFirstElement<Control>(this.tableLayoutPanel.Controls.Find(name, true)) as ChannelSelectorPanel;
					if (panel == null)
					{
						continue;
					}
					panel.SetSlot(i);
					panel.SetSettings(this.record.GetSegments()[i]);
					if (i == 0)
					{
						panel.SetActive(true);
					}
					else
					{
						panel.SetActive(this.record.GetSegments()[i - 1].ggc() == 1);
					}
				}
			}
		}
	}

	private void StoreRecord()
	{
		if (this.record != null)
		{
			if (this.conditions.CheckFirst())
			{
				this.record.GetDetails().Minimum((int)this.minimumComboBox.SelectedValue);
			}
			if (this.conditions.CheckSecond())
			{
				this.record.GetDetails().Maximum((int)this.maximumComboBox.SelectedValue);
			}
			if (this.conditions.CheckThird())
			{
				this.record.GetDetails().Mode(this.modeCheckBox.Checked ? 1 : 0);
			}
			if (this.conditions.CheckFallback())
			{
				this.record.GetDetails().Flags(this.flagsCheckBox.Checked ? 1 : 0);
			}
			if (this.conditions.CheckSecondary())
			{
				for (int i = 0; i < 3; i++)
				{
					string name = string.Format(ObfuscatedStrings.ResolveString(-162120061), i + 1);
					ChannelSelectorPanel panel = ArrayHelper.GetFirstElement<Control>(this.tableLayoutPanel.Controls.Find(name, true)) as ChannelSelectorPanel;
					if (panel != null)
					{
						panel.SaveState();
					}
				}
			}
		}
	}

	private void minimumComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (this.loading)
		{
			return;
		}
		if (this.minimumComboBox.SelectedValue != null)
		{
			int value = (int)this.minimumComboBox.SelectedValue;
			if (value == 7)
			{
				if (this.maximumComboBox.Items.Count > 0)
				{
					this.maximumComboBox.SelectedIndex = 0;
				}
				this.maximumComboBox.Enabled = false;
				return;
			}
			this.maximumComboBox.Enabled = true;
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.tableLayoutPanel = new TableLayoutPanel();
		this.minimumLabel = new Label();
		this.minimumComboBox = new ComboBox();
		this.generalTitleLabel = new Label();
		this.channelTitleLabel = new Label();
		this.modeCheckBox = new CheckBox();
		this.flagsCheckBox = new CheckBox();
		this.channelPanel1 = new ChannelSelectorPanel();
		this.channelPanel2 = new ChannelSelectorPanel();
		this.channelPanel3 = new ChannelSelectorPanel();
		this.maximumComboBox = new ComboBox();
		this.maximumLabel = new Label();
		this.codeLabel = new Label();
		this.tableLayoutPanel.SuspendLayout();
		this.SuspendLayout();
		this.tableLayoutPanel.AutoScroll = true;
		this.tableLayoutPanel.AutoSize = true;
		this.tableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		this.tableLayoutPanel.ColumnCount = 4;
		this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
		this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
		this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		this.tableLayoutPanel.Controls.Add(this.minimumLabel, 1, 2);
		this.tableLayoutPanel.Controls.Add(this.minimumComboBox, 2, 2);
		this.tableLayoutPanel.Controls.Add(this.generalTitleLabel, 1, 1);
		this.tableLayoutPanel.Controls.Add(this.channelTitleLabel, 1, 7);
		this.tableLayoutPanel.Controls.Add(this.modeCheckBox, 1, 4);
		this.tableLayoutPanel.Controls.Add(this.flagsCheckBox, 1, 5);
		this.tableLayoutPanel.Controls.Add(this.channelPanel1, 1, 8);
		this.tableLayoutPanel.Controls.Add(this.channelPanel2, 1, 9);
		this.tableLayoutPanel.Controls.Add(this.channelPanel3, 1, 10);
		this.tableLayoutPanel.Controls.Add(this.maximumComboBox, 2, 3);
		this.tableLayoutPanel.Controls.Add(this.maximumLabel, 1, 3);
		this.tableLayoutPanel.Dock = DockStyle.Fill;
		this.tableLayoutPanel.Location = new Point(0, 21);
		this.tableLayoutPanel.Name = ObfuscatedStrings.ResolveString(-162131949);
		this.tableLayoutPanel.RowCount = 12;
		this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.tableLayoutPanel.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.tableLayoutPanel.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.tableLayoutPanel.Size = new Size(601, 646);
		this.tableLayoutPanel.TabIndex = 4;
		this.tableLayoutPanel.Click += new EventHandler(this.tableLayoutPanel_Click);
		this.minimumLabel.Anchor = AnchorStyles.Right;
		this.minimumLabel.AutoSize = true;
		this.minimumLabel.Location = new Point(146, 46);
		this.minimumLabel.Name = ObfuscatedStrings.ResolveString(-162124226);
		this.minimumLabel.Size = new Size(29, 12);
		this.minimumLabel.TabIndex = 6;
		this.minimumLabel.Text = ObfuscatedStrings.ResolveString(-162120044);
		this.minimumComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.minimumComboBox.FormattingEnabled = true;
		this.minimumComboBox.Location = new Point(181, 42);
		this.minimumComboBox.Name = ObfuscatedStrings.ResolveString(-162123861);
		this.minimumComboBox.Size = new Size(256, 20);
		this.minimumComboBox.TabIndex = 7;
		this.minimumComboBox.SelectedIndexChanged += new EventHandler(this.minimumComboBox_SelectedIndexChanged);
		this.generalTitleLabel.AutoSize = true;
		this.generalTitleLabel.BackColor = Color.Silver;
		this.tableLayoutPanel.SetColumnSpan(this.generalTitleLabel, 2);
		this.generalTitleLabel.Dock = DockStyle.Fill;
		this.generalTitleLabel.Font = new Font(ObfuscatedStrings.ResolveString(-162131569), 14.25f, FontStyle.Bold, GraphicsUnit.Point, 134);
		this.generalTitleLabel.Location = new Point(67, 20);
		this.generalTitleLabel.Name = ObfuscatedStrings.ResolveString(-162123545);
		this.generalTitleLabel.Size = new Size(450, 19);
		this.generalTitleLabel.TabIndex = 37;
		this.generalTitleLabel.Text = ObfuscatedStrings.ResolveString(-162119967);
		this.generalTitleLabel.TextAlign = ContentAlignment.MiddleCenter;
		this.channelTitleLabel.AutoSize = true;
		this.channelTitleLabel.BackColor = Color.Silver;
		this.tableLayoutPanel.SetColumnSpan(this.channelTitleLabel, 2);
		this.channelTitleLabel.Dock = DockStyle.Fill;
		this.channelTitleLabel.Font = new Font(ObfuscatedStrings.ResolveString(-162131569), 14.25f, FontStyle.Bold, GraphicsUnit.Point, 134);
		this.channelTitleLabel.Location = new Point(67, 155);
		this.channelTitleLabel.Name = ObfuscatedStrings.ResolveString(-162119938);
		this.channelTitleLabel.Size = new Size(450, 19);
		this.channelTitleLabel.TabIndex = 37;
		this.channelTitleLabel.Text = ObfuscatedStrings.ResolveString(-162120000);
		this.channelTitleLabel.TextAlign = ContentAlignment.MiddleCenter;
		this.modeCheckBox.Anchor = AnchorStyles.Right;
		this.modeCheckBox.AutoSize = true;
		this.modeCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.modeCheckBox.Location = new Point(67, 94);
		this.modeCheckBox.Name = ObfuscatedStrings.ResolveString(-162119983);
		this.modeCheckBox.Size = new Size(108, 16);
		this.modeCheckBox.TabIndex = 41;
		this.modeCheckBox.Text = ObfuscatedStrings.ResolveString(-162122302);
		this.modeCheckBox.UseVisualStyleBackColor = true;
		this.flagsCheckBox.Anchor = AnchorStyles.Right;
		this.flagsCheckBox.AutoSize = true;
		this.flagsCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.flagsCheckBox.Location = new Point(67, 116);
		this.flagsCheckBox.Name = ObfuscatedStrings.ResolveString(-162120135);
		this.flagsCheckBox.Size = new Size(108, 16);
		this.flagsCheckBox.TabIndex = 41;
		this.flagsCheckBox.Text = ObfuscatedStrings.ResolveString(-162122438);
		this.flagsCheckBox.UseVisualStyleBackColor = true;
		this.tableLayoutPanel.SetColumnSpan(this.channelPanel1, 2);
		this.channelPanel1.SetActive(false);
		this.channelPanel1.SetSettings(null);
		this.channelPanel1.Dock = DockStyle.Fill;
		this.channelPanel1.Location = new Point(67, 177);
		this.channelPanel1.Name = ObfuscatedStrings.ResolveString(-162120191);
		this.channelPanel1.SetSlot(0);
		this.channelPanel1.Size = new Size(450, 200);
		this.channelPanel1.TabIndex = 42;
		this.tableLayoutPanel.SetColumnSpan(this.channelPanel2, 2);
		this.channelPanel2.SetActive(false);
		this.channelPanel2.SetSettings(null);
		this.channelPanel2.Dock = DockStyle.Fill;
		this.channelPanel2.Location = new Point(67, 383);
		this.channelPanel2.Name = ObfuscatedStrings.ResolveString(-162120176);
		this.channelPanel2.SetSlot(0);
		this.channelPanel2.Size = new Size(450, 200);
		this.channelPanel2.TabIndex = 43;
		this.tableLayoutPanel.SetColumnSpan(this.channelPanel3, 2);
		this.channelPanel3.SetActive(false);
		this.channelPanel3.SetSettings(null);
		this.channelPanel3.Dock = DockStyle.Fill;
		this.channelPanel3.Location = new Point(67, 589);
		this.channelPanel3.Name = ObfuscatedStrings.ResolveString(-162120093);
		this.channelPanel3.SetSlot(0);
		this.channelPanel3.Size = new Size(450, 200);
		this.channelPanel3.TabIndex = 44;
		this.maximumComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.maximumComboBox.FormattingEnabled = true;
		this.maximumComboBox.Location = new Point(181, 68);
		this.maximumComboBox.Name = ObfuscatedStrings.ResolveString(-162122259);
		this.maximumComboBox.Size = new Size(256, 20);
		this.maximumComboBox.TabIndex = 7;
		this.maximumLabel.Anchor = AnchorStyles.Right;
		this.maximumLabel.AutoSize = true;
		this.maximumLabel.Location = new Point(122, 72);
		this.maximumLabel.Name = ObfuscatedStrings.ResolveString(-162122313);
		this.maximumLabel.Size = new Size(53, 12);
		this.maximumLabel.TabIndex = 6;
		this.maximumLabel.Text = ObfuscatedStrings.ResolveString(-162120078);
		this.codeLabel.BackColor = Color.Silver;
		this.codeLabel.Dock = DockStyle.Top;
		this.codeLabel.Font = new Font(ObfuscatedStrings.ResolveString(-162131569), 15.75f, FontStyle.Bold, GraphicsUnit.Point, 134);
		this.codeLabel.Location = new Point(0, 0);
		this.codeLabel.Name = ObfuscatedStrings.ResolveString(-162131560);
		this.codeLabel.Size = new Size(601, 21);
		this.codeLabel.TabIndex = 3;
		this.codeLabel.Text = ObfuscatedStrings.ResolveString(-162120125);
		this.codeLabel.TextAlign = ContentAlignment.MiddleCenter;
		this.AutoScaleDimensions = new SizeF(6f, 12f);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.Controls.Add(this.tableLayoutPanel);
		this.Controls.Add(this.codeLabel);
		this.Name = ObfuscatedStrings.ResolveString(-162120108);
		this.Size = new Size(601, 667);
		base.Load += new EventHandler(this.ConfigurationPanel_Load);
		this.Validated += new EventHandler(this.ConfigurationPanel_Validated);
		this.tableLayoutPanel.ResumeLayout(false);
		this.tableLayoutPanel.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
