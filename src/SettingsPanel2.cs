/*
 * Edits one PriceTier in a panel whose rows show according to the device's capability flags.
 * Current(value) stores the tier and fills the controls, the Validated event writes them back, and
 * Load sets captions and visibility. Showing and storing test the same four flags, so a hidden row
 * is neither read nor written, except that the discount rate is set to 255 when its row is hidden.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX.Windows.Forms;

public sealed class SettingsPanel2 : UserControl
{
	private ControlFactory controlFactory;

	private PriceTier current;

	private CapabilityFlags2 capabilities;

	private IContainer components;

	private Label modeLabel;

	private Label optionLabel;

	private ExNumericUpDown lowerValue;

	private Label titleLabel;

	private TableLayoutPanel layoutTable;

	private ComboBox modeCombo;

	private Label lowerLabel;

	private Label upperLabel;

	private ComboBox optionCombo;

	private ExNumericUpDown upperValue;

	internal SettingsPanel2(ref ControlFactory factory)
	{
		controlFactory = factory;
		// Read once here and reused by every later show and store.
		capabilities = factory.GetDeviceModel().GetCapabilities();
		InitializeComponent();
	}

	public PriceTier Current()
	{
		return current;
	}

	public void Current(PriceTier value)
	{
		current = value;
		ShowCurrent();
	}

	private void OnPanelLoad(object sender, EventArgs e)
	{
		ApplyCaptions();
	}

	private void OnPanelValidated(object sender, EventArgs e)
	{
		StoreCurrent();
	}

	private void OnLayoutTableClick(object sender, EventArgs e)
	{
		TableLayoutPanel table = sender as TableLayoutPanel;
		if (table != null)
		{
			table.Select();
		}
	}

	private void ApplyCaptions()
	{
		if (InvokeRequired)
		{
			// Re-runs on the UI thread; without a handle nothing happens.
			Invoke(new MethodInvoker(ApplyCaptions));
		}
		else if (IsHandleCreated)
		{
			layoutTable.SuspendLayout();
			SuspendLayout();
			bool showMode = capabilities.IsLegacy();
			modeLabel.Visible = showMode;
			modeCombo.Visible = showMode;
			modeLabel.Text = Localizer.GetTextByCode(6424);
			modeCombo.Items.AddRange(new object[2]
			{
				Localizer.GetTextByCode(6425),
				Localizer.GetTextByCode(6426)
			});
			optionLabel.Visible = optionCombo.Visible = capabilities.IsEnabledByDefault();
			optionLabel.Text = Localizer.GetTextByCode(6401);
			lowerLabel.Visible = lowerValue.Visible = capabilities.IsSealed();
			lowerLabel.Text = Localizer.GetTextByCode(6427);
			upperLabel.Visible = upperValue.Visible = capabilities.IsTrusted();
			upperLabel.Text = Localizer.GetTextByCode(6428);
			optionCombo.ValueMember = ObfuscatedStrings.ResolveString(-162128559);
			optionCombo.DisplayMember = ObfuscatedStrings.ResolveString(-162128213);
			layoutTable.ResumeLayout(false);
			layoutTable.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}

	private void ShowCurrent()
	{
		if (InvokeRequired)
		{
			Invoke(new MethodInvoker(ShowCurrent));
		}
		else
		{
			// A tier set before the handle exists is not shown, since Load only applies captions.
			if (!IsHandleCreated || current == null)
			{
				return;
			}
			titleLabel.Text = current.GetTierName();
			if (capabilities.IsLegacy())
			{
				// The tier's minimum quantity is used directly as the combo index, so only 0 or 1
				// select one of the two mode entries.
				modeCombo.SelectedIndex = current.GetMinQuantity();
			}
			if (capabilities.IsEnabledByDefault())
			{
				List<KeyValuePair<int, string>> entries = controlFactory.GetDevice().GetRateCatalog().GetEntries(true);
				optionCombo.DataSource = entries;
				optionCombo.SelectedValue = current.GetDiscountRate();
				// A rate missing from the catalog leaves SelectedValue null, so the first catalog
				// entry is shown and is then stored on validation.
				if (optionCombo.SelectedValue == null && optionCombo.Items.Count > 0)
				{
					optionCombo.SelectedIndex = 0;
				}
			}
			if (capabilities.IsSealed())
			{
				lowerValue.Value = current.GetLowerPrice();
			}
			if (capabilities.IsTrusted())
			{
				upperValue.Value = current.GetUpperPrice();
			}
		}
	}

	private void StoreCurrent()
	{
		if (current == null)
		{
			return;
		}
		if (capabilities.IsLegacy())
		{
			current.SetMinQuantity(modeCombo.SelectedIndex);
		}
		if (capabilities.IsEnabledByDefault())
		{
			// Both an empty selection here and a hidden option row store 255.
			if (optionCombo.SelectedValue is int)
			{
				current.SetDiscountRate((int)optionCombo.SelectedValue);
			}
			else
			{
				current.SetDiscountRate(255);
			}
		}
		else
		{
			current.SetDiscountRate(255);
		}
		if (capabilities.IsSealed())
		{
			// The value comes from a control limited to 288 through 3000 in 0.1 steps.
			current.SetLowerPrice(lowerValue.Value);
		}
		if (capabilities.IsTrusted())
		{
			current.SetUpperPrice(upperValue.Value);
		}
	}

	private void OnModeComboSelectedIndexChanged(object sender, EventArgs e)
	{
		// Only index 0 disables the upper value; no selection (-1) leaves it enabled.
		if (modeCombo.SelectedIndex == 0)
		{
			upperValue.Enabled = false;
		}
		else
		{
			upperValue.Enabled = true;
		}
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

	/// <summary>
	/// The outer two of four columns share the spare width 50/50, centring the labels and inputs;
	/// Load and Validated are wired here to drive the tier flow.
	/// </summary>
	private void InitializeComponent()
	{
		modeLabel = new Label();
		optionLabel = new Label();
		lowerValue = new ExNumericUpDown();
		titleLabel = new Label();
		layoutTable = new TableLayoutPanel();
		modeCombo = new ComboBox();
		lowerLabel = new Label();
		upperLabel = new Label();
		optionCombo = new ComboBox();
		upperValue = new ExNumericUpDown();
		((ISupportInitialize)lowerValue).BeginInit();
		layoutTable.SuspendLayout();
		((ISupportInitialize)upperValue).BeginInit();
		SuspendLayout();

		modeLabel.Anchor = AnchorStyles.Right;
		modeLabel.AutoSize = true;
		modeLabel.Location = new Point(44, 27);
		modeLabel.Name = ObfuscatedStrings.ResolveString(-162109016);
		modeLabel.Size = new Size(53, 12);
		modeLabel.TabIndex = 0;
		modeLabel.Text = ObfuscatedStrings.ResolveString(-162108996);

		optionLabel.Anchor = AnchorStyles.Right;
		optionLabel.AutoSize = true;
		optionLabel.Location = new Point(44, 53);
		optionLabel.Name = ObfuscatedStrings.ResolveString(-162122427);
		optionLabel.Size = new Size(53, 12);
		optionLabel.TabIndex = 6;
		optionLabel.Text = ObfuscatedStrings.ResolveString(-162109043);

		lowerValue.Arithmetic = false;
		lowerValue.DecimalPlaces = 1;
		lowerValue.Increment = 0.1m;
		lowerValue.Location = new Point(103, 75);
		lowerValue.Maximum = 3000m;
		lowerValue.MaximumText = null;
		lowerValue.Minimum = 288m;
		lowerValue.MinimumText = null;
		lowerValue.Name = ObfuscatedStrings.ResolveString(-162122019);
		lowerValue.Size = new Size(125, 21);
		lowerValue.TabIndex = 3;
		lowerValue.Value = 500m;

		titleLabel.BackColor = Color.Silver;
		titleLabel.Dock = DockStyle.Top;
		titleLabel.Font = new Font(ObfuscatedStrings.ResolveString(-162131569), 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
		titleLabel.Location = new Point(0, 0);
		titleLabel.Name = ObfuscatedStrings.ResolveString(-162131560);
		titleLabel.Size = new Size(423, 21);
		titleLabel.TabIndex = 3;
		titleLabel.Text = ObfuscatedStrings.ResolveString(-162109030);
		titleLabel.TextAlign = ContentAlignment.MiddleCenter;

		layoutTable.AutoScroll = true;
		layoutTable.AutoSize = true;
		layoutTable.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		layoutTable.ColumnCount = 4;
		layoutTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		layoutTable.ColumnStyles.Add(new ColumnStyle());
		layoutTable.ColumnStyles.Add(new ColumnStyle());
		layoutTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		layoutTable.Controls.Add(modeLabel, 1, 1);
		layoutTable.Controls.Add(optionLabel, 1, 2);
		layoutTable.Controls.Add(modeCombo, 2, 1);
		layoutTable.Controls.Add(lowerLabel, 1, 3);
		layoutTable.Controls.Add(upperLabel, 1, 4);
		layoutTable.Controls.Add(optionCombo, 2, 2);
		layoutTable.Controls.Add(lowerValue, 2, 3);
		layoutTable.Controls.Add(upperValue, 2, 4);
		layoutTable.Dock = DockStyle.Fill;
		layoutTable.Location = new Point(0, 21);
		layoutTable.Name = ObfuscatedStrings.ResolveString(-162131949);
		layoutTable.RowCount = 7;
		layoutTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		layoutTable.RowStyles.Add(new RowStyle());
		layoutTable.RowStyles.Add(new RowStyle());
		layoutTable.RowStyles.Add(new RowStyle());
		layoutTable.RowStyles.Add(new RowStyle());
		layoutTable.RowStyles.Add(new RowStyle());
		layoutTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		layoutTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		layoutTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		layoutTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		layoutTable.Size = new Size(423, 174);
		layoutTable.TabIndex = 4;
		layoutTable.Click += OnLayoutTableClick;

		modeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		modeCombo.FormattingEnabled = true;
		modeCombo.Location = new Point(103, 23);
		modeCombo.Name = ObfuscatedStrings.ResolveString(-162108947);
		modeCombo.Size = new Size(211, 20);
		modeCombo.TabIndex = 7;
		modeCombo.SelectedIndexChanged += OnModeComboSelectedIndexChanged;

		lowerLabel.Anchor = AnchorStyles.Right;
		lowerLabel.AutoSize = true;
		lowerLabel.Location = new Point(20, 79);
		lowerLabel.Name = ObfuscatedStrings.ResolveString(-162122087);
		lowerLabel.Size = new Size(77, 12);
		lowerLabel.TabIndex = 6;
		lowerLabel.Text = ObfuscatedStrings.ResolveString(-162108943);

		upperLabel.Anchor = AnchorStyles.Right;
		upperLabel.AutoSize = true;
		upperLabel.Location = new Point(20, 106);
		upperLabel.Name = ObfuscatedStrings.ResolveString(-162108990);
		upperLabel.Size = new Size(77, 12);
		upperLabel.TabIndex = 6;
		upperLabel.Text = ObfuscatedStrings.ResolveString(-162108970);

		optionCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		optionCombo.FormattingEnabled = true;
		optionCombo.Location = new Point(103, 49);
		optionCombo.Name = ObfuscatedStrings.ResolveString(-162121985);
		optionCombo.Size = new Size(300, 20);
		optionCombo.TabIndex = 7;

		upperValue.Arithmetic = false;
		upperValue.DecimalPlaces = 1;
		upperValue.Increment = 0.1m;
		upperValue.Location = new Point(103, 102);
		upperValue.Maximum = 3000m;
		upperValue.MaximumText = null;
		upperValue.Minimum = 288m;
		upperValue.MinimumText = null;
		upperValue.Name = ObfuscatedStrings.ResolveString(-162109125);
		upperValue.Size = new Size(125, 21);
		upperValue.TabIndex = 3;
		upperValue.Value = 1000m;

		AutoScaleDimensions = new SizeF(6f, 12f);
		AutoScaleMode = AutoScaleMode.Font;
		Controls.Add(layoutTable);
		Controls.Add(titleLabel);
		Name = ObfuscatedStrings.ResolveString(-162109169);
		Size = new Size(423, 195);
		Load += OnPanelLoad;
		Validated += OnPanelValidated;
		((ISupportInitialize)lowerValue).EndInit();
		layoutTable.ResumeLayout(false);
		layoutTable.PerformLayout();
		((ISupportInitialize)upperValue).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}
}
