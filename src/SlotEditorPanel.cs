/*
 * Edits a Product's level, weight, stock, rank, discount and sixteen prices in a Windows Forms
 * panel, showing only the fields the session's FieldPermissions allow. SetModel hands in the
 * product, RefreshView copies its values into the controls, and StoreValues copies them back;
 * Panel_Load registers both with the session so it can trigger them. Choosing a level either fills
 * the price and rank fields from the static preset tables or, at CustomLevel, unlocks the price
 * fields for free entry. The price loops find their controls through Controls.Find by a name built
 * from the index, so they depend on the control names given in InitializeComponent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BFDX.Windows.Forms;

public sealed class SlotEditorPanel : UserControl {
	/// <summary>
	/// One row per level index 0 to 14, each holding sixteen values that
	/// LevelComboBox_SelectedIndexChanged copies into priceUpDown0..15 in order. Each row needs at
	/// least sixteen entries, and every value must stay inside the price controls' range of 287.9
	/// to 3000.0.
	/// </summary>
	private static readonly decimal[][] PricePresets = new decimal[][] {
		new decimal[] { 2400m, 1060m, 1160m, 1270m, 1400m, 1530m, 1670m, 1830m, 2000m, 2200m, 2800m, 810m, 970m, 885m, 2600m, 680m },
		new decimal[] { 2400m, 1060m, 1160m, 1270m, 1400m, 1530m, 1670m, 1830m, 2000m, 2200m, 885m, 810m, 740m, 680m, 970m, 2600m },
		new decimal[] { 2200m, 970m, 1060m, 1160m, 1270m, 1400m, 1530m, 1670m, 1830m, 2000m, 885m, 287.9m, 287.9m, 287.9m, 2400m, 287.9m },
		new decimal[] { 2400m, 1060m, 1160m, 1270m, 1400m, 1530m, 1670m, 1830m, 2000m, 2200m, 970m, 810m, 2800m, 885m, 2600m, 680m },
		new decimal[] { 2200m, 970m, 1060m, 1160m, 1270m, 1400m, 1530m, 1670m, 1830m, 2000m, 825m, 740m, 2600m, 885m, 2400m, 680m },
		new decimal[] { 2200m, 970m, 1060m, 1160m, 1270m, 1400m, 1530m, 1670m, 1830m, 2000m, 825m, 886m, 2600m, 856m, 2400m, 287.9m },
		new decimal[] { 1981m, 1124m, 1197m, 1275m, 1358m, 1446m, 1540m, 1640m, 1747m, 1860m, 2400m, 930m, 2247m, 991m, 2110m, 1055m },
		new decimal[] { 1981m, 1124m, 1197m, 1275m, 1358m, 1446m, 1540m, 1640m, 1747m, 1860m, 2400m, 930m, 2247m, 991m, 2110m, 1055m },
		new decimal[] { 1981m, 1124m, 1197m, 1275m, 1358m, 1446m, 1540m, 1640m, 1747m, 1860m, 1050m, 930m, 2400m, 991m, 2110m, 287.9m },
		new decimal[] { 1981m, 1124m, 1197m, 1275m, 1358m, 1446m, 1540m, 1640m, 1747m, 1860m, 1055m, 930m, 2400m, 991m, 2110m, 2247m },
		new decimal[] { 979.8m, 903.1m, 832.5m, 767.4m, 707.4m, 652.0m, 601m, 554m, 510.7m, 470.8m, 287.9m, 287.9m, 287.9m, 287.9m, 1062.9m, 287.9m },
		new decimal[] { 1633m, 631m, 697m, 770m, 852m, 941m, 1040m, 1209m, 1336m, 1477m, 1995m, 571m, 2205m, 2437m, 1805m, 2694m },
		new decimal[] { 600m, 741m, 882m, 1023m, 1164m, 1305m, 1446m, 1587m, 1728m, 1869m, 2151m, 2433m, 2010m, 2292m, 459m, 1091m },
		new decimal[] { 637.5m, 787.5m, 937.5m, 1087.5m, 1237.5m, 1387.5m, 1537.5m, 1687.5m, 1837.5m, 1987.5m, 287.9m, 287.9m, 287.9m, 287.9m, 487.5m, 287.9m },
		new decimal[] { 400m, 697m, 770m, 852m, 941m, 1209m, 1335m, 1477m, 1633m, 1800m, 1900m, 2000m, 2100m, 2200m, 2300m, 287.9m }
	};
	//0 = 変更なし
	private static readonly int[] RankPresets = new int[] { 70, 70, 70, 70, 70, 70, 70, 70, 70, 40, 100, 70, 33, 40, 0 };
	/// <summary>
	/// Level with no preset row: selecting it enables the price fields for manual entry, and only
	/// at this level does RefreshView load the model's own prices. It equals PricePresets.Length,
	/// so it never indexes either preset table.
	/// </summary>
	private const int CustomLevel = 15;

	private ControlFactory factory;
	/// <summary>
	/// Null until SetModel; while it is null, RefreshView and StoreValues do nothing.
	/// </summary>
	private Product model;
	/// <summary>
	/// Read once in the constructor. Each Has... check decides a field's visibility in
	/// SetupControls and whether RefreshView and StoreValues touch that field.
	/// </summary>
	private FieldPermissions permissions;
	private List<KeyValuePair<int, string>> entries;
	private IContainer components;
	private Label levelLabel;
	private TableLayoutPanel layoutPanel;
	/// <summary>
	/// Range 33 to 155; rank presets are written here, so they must fall inside it.
	/// </summary>
	private ExNumericUpDown rankUpDown;
	private Label weightLabel;
	private ComboBox weightComboBox;
	private Label titleLabel;
	private Label stockLabel;
	private Label rankLabel;
	private Label discountLabel;
	/// <summary>
	/// Range 0 to 500; reset to 0 whenever the level selection changes.
	/// </summary>
	private ExNumericUpDown discountUpDown;
	private ComboBox levelComboBox;
	private Label pricesHeaderLabel;
	private Label priceLabel0;
	private Label priceLabel1;
	private Label priceLabel2;
	private Label priceLabel3;
	private Label priceLabel4;
	private Label priceLabel5;
	private Label priceLabel6;
	private Label priceLabel7;
	private Label priceLabel8;
	private Label priceLabel9;
	private Label priceLabel10;
	private Label priceLabel11;
	private Label priceLabel12;
	private Label priceLabel13;
	private Label priceLabel14;
	private Label priceLabel15;
	/// <summary>
	/// All sixteen price fields share a range of 287.9 to 3000.0 in 0.1 steps; the designer
	/// decimals carry scale 1 in the flags word, so {30000,0,0,65536} is 3000.0 and
	/// {2879,...,65536} is 287.9.
	/// </summary>
	private ExNumericUpDown priceUpDown0;
	private ExNumericUpDown priceUpDown1;
	private ExNumericUpDown priceUpDown2;
	private ExNumericUpDown priceUpDown3;
	private ExNumericUpDown priceUpDown4;
	private ExNumericUpDown priceUpDown5;
	private ExNumericUpDown priceUpDown6;
	private ExNumericUpDown priceUpDown7;
	private ExNumericUpDown priceUpDown8;
	private ExNumericUpDown priceUpDown9;
	private ExNumericUpDown priceUpDown10;
	private ExNumericUpDown priceUpDown11;
	private ExNumericUpDown priceUpDown12;
	private ExNumericUpDown priceUpDown13;
	private ExNumericUpDown priceUpDown14;
	private ExNumericUpDown priceUpDown15;
	private ComboBox stockComboBox;


	internal SlotEditorPanel(ref ControlFactory factory) {
		this.entries = new List<KeyValuePair<int, string>>();
		this.factory = factory;
		this.permissions = factory.GetSession().GetFieldPermissions();

		this.InitializeComponent();
	}


	public Product GetModel() { return this.model; }
	/// <summary>
	/// RefreshView does nothing before the handle exists, so a model set before the panel loads
	/// appears only on a later RefreshView, such as one through the session's refresh handler.
	/// </summary>
	public void SetModel(Product v) {
		this.model = v;
		this.RefreshView();
	}


	/// <summary>
	/// SetupControls runs first so the combo boxes have their data sources before any session
	/// refresh tries to select values in them.
	/// </summary>
	private void Panel_Load(object s, EventArgs e) {
		this.SetupControls();
		this.factory.GetSession().AddRefreshHandler(new MethodInvoker(this.RefreshView));
		this.factory.GetSession().AddStoreHandler(new MethodInvoker(this.StoreValues));
	}

	/// <summary>
	/// Leaving the panel writes the control values back to the model.
	/// </summary>
	private void Panel_Validated(object s, EventArgs e) {
		this.StoreValues();
	}

	/// <summary>
	/// Clicking empty space in the table moves focus off the current editor and onto the panel.
	/// </summary>
	private void LayoutPanel_Click(object s, EventArgs e) {
		TableLayoutPanel w = s as TableLayoutPanel;
		if (w != null) w.Select();
	}


	/// <summary>
	/// Both arrays list the controls in index order 0 to 15, matching the columns of PricePresets.
	/// </summary>
	private Label[] GetPriceLabels() {
		return new Label[] {
			this.priceLabel0, this.priceLabel1, this.priceLabel2, this.priceLabel3,
			this.priceLabel4, this.priceLabel5, this.priceLabel6, this.priceLabel7,
			this.priceLabel8, this.priceLabel9, this.priceLabel10, this.priceLabel11,
			this.priceLabel12, this.priceLabel13, this.priceLabel14, this.priceLabel15 };
	}

	private ExNumericUpDown[] GetPriceUpDowns() {
		return new ExNumericUpDown[] {
			this.priceUpDown0, this.priceUpDown1, this.priceUpDown2, this.priceUpDown3,
			this.priceUpDown4, this.priceUpDown5, this.priceUpDown6, this.priceUpDown7,
			this.priceUpDown8, this.priceUpDown9, this.priceUpDown10, this.priceUpDown11,
			this.priceUpDown12, this.priceUpDown13, this.priceUpDown14, this.priceUpDown15 };
	}


	/// <summary>
	/// Marshals to the UI thread. Once the handle exists, it shows or hides each label and editor
	/// pair by permission, sets the localized texts, and binds the three combo boxes to
	/// TextFormatter item lists with the same value and display member names. Layout is suspended
	/// across these changes so the table is laid out only once at the end.
	/// </summary>
	private void SetupControls() {            //タブ内の表示/非表示
		if (this.InvokeRequired) {
			MethodInvoker m = new MethodInvoker(this.SetupControls);
			this.Invoke(m);
			return;
		}

		if (this.IsHandleCreated) {
			this.layoutPanel.SuspendLayout();
			this.SuspendLayout();

			bool b1 = this.permissions.HasLevel();
			this.levelComboBox.Visible = b1;
			this.levelLabel.Visible = b1;
			this.levelLabel.Text = Localizer.GetTextByCode(6474);
			this.levelComboBox.ValueMember = ObfuscatedStrings.ResolveString(-162128559);
			this.levelComboBox.DisplayMember = ObfuscatedStrings.ResolveString(-162128213);
			this.levelComboBox.DataSource = TextFormatter.GetItems();

			bool b2 = this.permissions.HasWeight();
			this.weightComboBox.Visible = b2;
			this.weightLabel.Visible = b2;
			this.weightLabel.Text = Localizer.GetTextByCode(6482);
			this.weightComboBox.ValueMember = ObfuscatedStrings.ResolveString(-162128559);
			this.weightComboBox.DisplayMember = ObfuscatedStrings.ResolveString(-162128213);
			this.weightComboBox.DataSource = TextFormatter.GetItems(false, true, false, false);

			bool b3 = this.permissions.HasStock();
			this.stockComboBox.Visible = b3;
			this.stockLabel.Visible = b3;
			this.stockLabel.Text = Localizer.GetTextByCode(6483);
			this.stockComboBox.ValueMember = ObfuscatedStrings.ResolveString(-162128559);
			this.stockComboBox.DisplayMember = ObfuscatedStrings.ResolveString(-162128213);
			this.stockComboBox.DataSource = TextFormatter.GetItems(false, true, false, false);

			bool b4 = this.permissions.HasRank();
			this.rankUpDown.Visible = b4;
			this.rankLabel.Visible = b4;
			this.rankLabel.Text = Localizer.GetTextByCode(6484);

			bool b5 = this.permissions.HasDiscount();
			this.discountUpDown.Visible = b5;
			this.discountLabel.Visible = b5;
			this.discountLabel.Text = Localizer.GetTextByCode(6485);
			this.discountUpDown.MinimumText = Localizer.GetTextByCode(3659);

			bool b6 = this.permissions.HasPrices();
			this.pricesHeaderLabel.Visible = b6;
			foreach (Label l in this.GetPriceLabels()) l.Visible = b6;
			ExNumericUpDown[] upDowns = this.GetPriceUpDowns();
			foreach (ExNumericUpDown n in upDowns) n.Visible = b6;
			foreach (ExNumericUpDown n in upDowns) n.MinimumText = Localizer.GetTextByCode(1824);
			this.pricesHeaderLabel.Text = Localizer.GetTextByCode(6486);

			// A price label that Controls.Find does not return is skipped rather than causing a
			// failure.
			for (int i = 0; i < 16; i++) {
				string t1 = i.ToString(ObfuscatedStrings.ResolveString(-162119745));
				Label l1 = ArrayHelper.GetFirstElement(this.layoutPanel.Controls.Find(string.Format(ObfuscatedStrings.ResolveString(-162121375), t1), true)) as Label;
				if (l1 != null) l1.Text = string.Format(Localizer.GetTextByCode(6536), t1) + ObfuscatedStrings.ResolveString(-162121357);
			}

			this.layoutPanel.ResumeLayout(false);
			this.layoutPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}

	/// <summary>
	/// For each permitted field it selects the model's value; a combo whose SelectedValue is still
	/// null after the assignment (the value is not in the list) falls back to its first item.
	/// </summary>
	private void RefreshView() {
		if (this.InvokeRequired) {
			MethodInvoker m = new MethodInvoker(this.RefreshView);
			this.Invoke(m);
			return;
		}

		if (this.IsHandleCreated && this.model != null) {
			this.titleLabel.Text = this.model.GetName();
			if (this.permissions.HasLevel()) {
				this.levelComboBox.SelectedValue = this.model.GetLevel();
				if (this.levelComboBox.SelectedValue == null && this.levelComboBox.Items.Count > 0) this.levelComboBox.SelectedIndex = 0;
				// Runs before rank, discount and prices are loaded because it resets discount to 0
				// and overwrites rank and prices with a preset; loading afterwards lets the
				// model's rank, discount and, at CustomLevel, prices win. At other levels the
				// price fields keep the preset values.
				this.LevelComboBox_SelectedIndexChanged(this.levelComboBox, null);
			}
			if (this.permissions.HasWeight()) {
				this.weightComboBox.SelectedValue = this.model.GetWeight();
				if (this.weightComboBox.SelectedValue == null && this.weightComboBox.Items.Count > 0) this.weightComboBox.SelectedIndex = 0;
			}
			if (this.permissions.HasStock()) {
				this.stockComboBox.SelectedValue = this.model.GetStock();
				if (this.stockComboBox.SelectedValue == null && this.stockComboBox.Items.Count > 0) this.stockComboBox.SelectedIndex = 0;
			}
			if (this.permissions.HasRank()) this.rankUpDown.Value = this.model.GetRank();
			if (this.permissions.HasDiscount()) this.discountUpDown.Value = this.model.GetDiscount();
			if (this.permissions.HasPrices() && this.model.GetLevel() == CustomLevel) {
				for (int i = 0; i < 16; i++) {
					string t1 = i.ToString(ObfuscatedStrings.ResolveString(-162119745));
					NumericUpDown n1 = ArrayHelper.GetFirstElement(this.layoutPanel.Controls.Find(string.Format(ObfuscatedStrings.ResolveString(-162121396), t1), true)) as NumericUpDown;
					// The model's price list needs at least sixteen entries, each within 287.9 to
					// 3000.0.
					if (n1 != null) n1.Value = this.model.GetPrices()[i];
				}
			}
		}
	}

	/// <summary>
	/// Writes each permitted field back to the model; the int casts expect each combo's
	/// SelectedValue to be a boxed int from its bound items.
	/// </summary>
	private void StoreValues() {
		if (this.model != null) {
			if (this.permissions.HasLevel()) this.model.SetLevel((int)this.levelComboBox.SelectedValue);
			if (this.permissions.HasWeight()) this.model.SetWeight((int)this.weightComboBox.SelectedValue);
			if (this.permissions.HasStock()) this.model.SetStock((int)this.stockComboBox.SelectedValue);
			if (this.permissions.HasRank()) this.model.SetRank((int)this.rankUpDown.Value);
			if (this.permissions.HasDiscount()) this.model.SetDiscount((int)this.discountUpDown.Value);
			// Prices are written whenever they are permitted, whatever the level, so at a preset
			// level the preset values are stored into the model's price list.
			if (this.permissions.HasPrices()) {
				for (int i = 0; i < 16; i++) {
					string name = string.Format(ObfuscatedStrings.ResolveString(-162121396), i.ToString(ObfuscatedStrings.ResolveString(-162119745)));
					NumericUpDown n1 = ArrayHelper.GetFirstElement(this.layoutPanel.Controls.Find(name, true)) as NumericUpDown;
					this.model.GetPrices()[i] = n1.Value;
				}
			}
		}
	}

	/// <summary>
	/// Trace: level 12 disables the price fields, zeroes the discount, copies row 12 (600, 741,
	/// ...) into the fields and sets rank to 33. Level 14 copies its row but leaves rank alone,
	/// since RankPresets[14] is 0. Level 15 only re-enables the fields and keeps their values. Any
	/// other level leaves the fields disabled and unchanged, and a null selection changes nothing.
	/// </summary>
	private void LevelComboBox_SelectedIndexChanged(object s, EventArgs e) {
		if (this.levelComboBox.SelectedValue != null) {
			int level = (int)this.levelComboBox.SelectedValue;
			ExNumericUpDown[] upDowns = this.GetPriceUpDowns();
			foreach (ExNumericUpDown n in upDowns) n.Enabled = false;
			this.discountUpDown.Value = new decimal(0);

			if (level == CustomLevel) {
				foreach (ExNumericUpDown n in upDowns) n.Enabled = true;
				return;
			}
			if (level < 0 || level >= PricePresets.Length) return;

			decimal[] preset = PricePresets[level];
			for (int i = 0; i < upDowns.Length; i++) upDowns[i].Value = preset[i];
			if (RankPresets[level] != 0) this.rankUpDown.Value = RankPresets[level];
		}
	}

	/// <summary>
	/// Disposes the designer component container; the child controls are released by base.Dispose.
	/// </summary>
	protected override void Dispose(bool disposing) {
		if (disposing && this.components != null) {
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the fixed layout: a four-column table whose outer 50% columns center the labels
	/// (column 1) and editors (column 2). The general fields take rows 1 to 5, the price header row
	/// 8, and the price rows 25 to 40. The Controls.Find lookups rely on the names set here. The
	/// initial values (rank 33, discount 50, prices 288) are what shows until RefreshView or a
	/// level change overwrites them.
	/// </summary>
	private void InitializeComponent() {
		this.levelLabel = new Label();
		this.layoutPanel = new TableLayoutPanel();
		this.weightLabel = new Label();
		this.weightComboBox = new ComboBox();
		this.stockLabel = new Label();
		this.rankLabel = new Label();
		this.discountLabel = new Label();
		this.discountUpDown = new ExNumericUpDown();
		this.levelComboBox = new ComboBox();
		this.rankUpDown = new ExNumericUpDown();
		this.pricesHeaderLabel = new Label();
		this.priceLabel0 = new Label();
		this.priceLabel1 = new Label();
		this.priceLabel2 = new Label();
		this.priceLabel3 = new Label();
		this.priceLabel4 = new Label();
		this.priceLabel5 = new Label();
		this.priceLabel6 = new Label();
		this.priceLabel7 = new Label();
		this.priceLabel8 = new Label();
		this.priceLabel9 = new Label();
		this.priceLabel10 = new Label();
		this.priceLabel11 = new Label();
		this.priceLabel12 = new Label();
		this.priceLabel13 = new Label();
		this.priceLabel14 = new Label();
		this.priceLabel15 = new Label();
		this.priceUpDown0 = new ExNumericUpDown();
		this.priceUpDown1 = new ExNumericUpDown();
		this.priceUpDown2 = new ExNumericUpDown();
		this.priceUpDown3 = new ExNumericUpDown();
		this.priceUpDown4 = new ExNumericUpDown();
		this.priceUpDown5 = new ExNumericUpDown();
		this.priceUpDown6 = new ExNumericUpDown();
		this.priceUpDown7 = new ExNumericUpDown();
		this.priceUpDown8 = new ExNumericUpDown();
		this.priceUpDown9 = new ExNumericUpDown();
		this.priceUpDown10 = new ExNumericUpDown();
		this.priceUpDown11 = new ExNumericUpDown();
		this.priceUpDown14 = new ExNumericUpDown();
		this.priceUpDown15 = new ExNumericUpDown();
		this.stockComboBox = new ComboBox();
		this.priceUpDown12 = new ExNumericUpDown();
		this.priceUpDown13 = new ExNumericUpDown();
		this.titleLabel = new Label();
		this.layoutPanel.SuspendLayout();
		((ISupportInitialize)this.discountUpDown).BeginInit();
		((ISupportInitialize)this.rankUpDown).BeginInit();
		((ISupportInitialize)this.priceUpDown0).BeginInit();
		((ISupportInitialize)this.priceUpDown1).BeginInit();
		((ISupportInitialize)this.priceUpDown2).BeginInit();
		((ISupportInitialize)this.priceUpDown3).BeginInit();
		((ISupportInitialize)this.priceUpDown4).BeginInit();
		((ISupportInitialize)this.priceUpDown5).BeginInit();
		((ISupportInitialize)this.priceUpDown6).BeginInit();
		((ISupportInitialize)this.priceUpDown7).BeginInit();
		((ISupportInitialize)this.priceUpDown8).BeginInit();
		((ISupportInitialize)this.priceUpDown9).BeginInit();
		((ISupportInitialize)this.priceUpDown10).BeginInit();
		((ISupportInitialize)this.priceUpDown11).BeginInit();
		((ISupportInitialize)this.priceUpDown14).BeginInit();
		((ISupportInitialize)this.priceUpDown15).BeginInit();
		((ISupportInitialize)this.priceUpDown12).BeginInit();
		((ISupportInitialize)this.priceUpDown13).BeginInit();
		this.SuspendLayout();

		this.levelLabel.Anchor = AnchorStyles.Right;
		this.levelLabel.AutoSize = true;
		this.levelLabel.Location = new System.Drawing.Point(31, 27);
		this.levelLabel.Name = ObfuscatedStrings.ResolveString(-162124226);
		this.levelLabel.Size = new System.Drawing.Size(53, 12);
		this.levelLabel.TabIndex = 0;
		this.levelLabel.Text = ObfuscatedStrings.ResolveString(-162121378);

		this.layoutPanel.AutoScroll = true;
		this.layoutPanel.AutoSize = true;
		this.layoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		this.layoutPanel.ColumnCount = 4;
		this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		this.layoutPanel.ColumnStyles.Add(new ColumnStyle());
		this.layoutPanel.ColumnStyles.Add(new ColumnStyle());
		this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		this.layoutPanel.Controls.Add(this.levelLabel, 1, 1);
		this.layoutPanel.Controls.Add(this.weightLabel, 1, 2);
		this.layoutPanel.Controls.Add(this.weightComboBox, 2, 2);
		this.layoutPanel.Controls.Add(this.stockLabel, 1, 3);
		this.layoutPanel.Controls.Add(this.rankLabel, 1, 4);
		this.layoutPanel.Controls.Add(this.discountLabel, 1, 5);
		this.layoutPanel.Controls.Add(this.discountUpDown, 2, 5);
		this.layoutPanel.Controls.Add(this.levelComboBox, 2, 1);

		this.layoutPanel.Controls.Add(this.rankUpDown, 2, 4);
		this.layoutPanel.Controls.Add(this.pricesHeaderLabel, 1, 8);
		this.layoutPanel.Controls.Add(this.priceLabel0, 1, 25);
		this.layoutPanel.Controls.Add(this.priceLabel1, 1, 26);
		this.layoutPanel.Controls.Add(this.priceLabel2, 1, 27);
		this.layoutPanel.Controls.Add(this.priceLabel3, 1, 28);
		this.layoutPanel.Controls.Add(this.priceLabel4, 1, 29);
		this.layoutPanel.Controls.Add(this.priceLabel5, 1, 30);
		this.layoutPanel.Controls.Add(this.priceLabel6, 1, 31);
		this.layoutPanel.Controls.Add(this.priceLabel7, 1, 32);
		this.layoutPanel.Controls.Add(this.priceLabel8, 1, 33);
		this.layoutPanel.Controls.Add(this.priceLabel9, 1, 34);
		this.layoutPanel.Controls.Add(this.priceLabel10, 1, 35);
		this.layoutPanel.Controls.Add(this.priceLabel11, 1, 36);
		this.layoutPanel.Controls.Add(this.priceLabel12, 1, 37);
		this.layoutPanel.Controls.Add(this.priceLabel13, 1, 38);
		this.layoutPanel.Controls.Add(this.priceLabel14, 1, 39);
		this.layoutPanel.Controls.Add(this.priceLabel15, 1, 40);
		this.layoutPanel.Controls.Add(this.priceUpDown0, 2, 25);
		this.layoutPanel.Controls.Add(this.priceUpDown1, 2, 26);
		this.layoutPanel.Controls.Add(this.priceUpDown2, 2, 27);
		this.layoutPanel.Controls.Add(this.priceUpDown3, 2, 28);
		this.layoutPanel.Controls.Add(this.priceUpDown4, 2, 29);
		this.layoutPanel.Controls.Add(this.priceUpDown5, 2, 30);
		this.layoutPanel.Controls.Add(this.priceUpDown6, 2, 31);
		this.layoutPanel.Controls.Add(this.priceUpDown7, 2, 32);
		this.layoutPanel.Controls.Add(this.priceUpDown8, 2, 33);
		this.layoutPanel.Controls.Add(this.priceUpDown9, 2, 34);
		this.layoutPanel.Controls.Add(this.priceUpDown10, 2, 35);
		this.layoutPanel.Controls.Add(this.priceUpDown11, 2, 36);
		this.layoutPanel.Controls.Add(this.priceUpDown14, 2, 39);
		this.layoutPanel.Controls.Add(this.priceUpDown15, 2, 40);
		this.layoutPanel.Controls.Add(this.stockComboBox, 2, 3);
		this.layoutPanel.Controls.Add(this.priceUpDown12, 2, 37);
		this.layoutPanel.Controls.Add(this.priceUpDown13, 2, 38);
		this.layoutPanel.Dock = DockStyle.Fill;
		this.layoutPanel.Location = new System.Drawing.Point(0, 21);
		this.layoutPanel.Name = ObfuscatedStrings.ResolveString(-162131949);
		this.layoutPanel.RowCount = 42;
		this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.layoutPanel.Size = new System.Drawing.Size(286, 644);
		this.layoutPanel.TabIndex = 4;
		this.layoutPanel.Click += new EventHandler(this.LayoutPanel_Click);

		this.weightLabel.Anchor = AnchorStyles.Right;
		this.weightLabel.AutoSize = true;
		this.weightLabel.Location = new System.Drawing.Point(43, 53);
		this.weightLabel.Name = ObfuscatedStrings.ResolveString(-162121041);
		this.weightLabel.Size = new System.Drawing.Size(41, 12);
		this.weightLabel.TabIndex = 6;
		this.weightLabel.Text = ObfuscatedStrings.ResolveString(-162121038);

		this.weightComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.weightComboBox.FormattingEnabled = true;
		this.weightComboBox.Location = new System.Drawing.Point(90, 49);
		this.weightComboBox.Name = ObfuscatedStrings.ResolveString(-162121087);
		this.weightComboBox.Size = new System.Drawing.Size(164, 20);
		this.weightComboBox.TabIndex = 7;

		this.stockLabel.Anchor = AnchorStyles.Right;
		this.stockLabel.AutoSize = true;
		this.stockLabel.Location = new System.Drawing.Point(43, 79);
		this.stockLabel.Name = ObfuscatedStrings.ResolveString(-162122905);
		this.stockLabel.Size = new System.Drawing.Size(41, 12);
		this.stockLabel.TabIndex = 6;
		this.stockLabel.Text = ObfuscatedStrings.ResolveString(-162122936);

		this.rankLabel.Anchor = AnchorStyles.Right;
		this.rankLabel.AutoSize = true;
		this.rankLabel.Location = new System.Drawing.Point(31, 105);
		this.rankLabel.Name = ObfuscatedStrings.ResolveString(-162121068);
		this.rankLabel.Size = new System.Drawing.Size(53, 12);
		this.rankLabel.TabIndex = 6;
		this.rankLabel.Text = ObfuscatedStrings.ResolveString(-162120966);

		this.discountLabel.Anchor = AnchorStyles.Right;
		this.discountLabel.AutoSize = true;
		this.discountLabel.Location = new System.Drawing.Point(31, 132);
		this.discountLabel.Name = ObfuscatedStrings.ResolveString(-162121013);
		this.discountLabel.Size = new System.Drawing.Size(53, 12);
		this.discountLabel.TabIndex = 6;
		this.discountLabel.Text = ObfuscatedStrings.ResolveString(-162121005);

		this.discountUpDown.Arithmetic = false;
		this.discountUpDown.Location = new System.Drawing.Point(90, 128);
		this.discountUpDown.Maximum = new decimal(new int[] {
			500,
			0,
			0,
			0});
		this.discountUpDown.MaximumText = null;
		this.discountUpDown.MinimumText = null;
		this.discountUpDown.Name = ObfuscatedStrings.ResolveString(-162121184);
		this.discountUpDown.Size = new System.Drawing.Size(100, 21);
		this.discountUpDown.TabIndex = 3;
		this.discountUpDown.Value = new decimal(new int[] {
			50,
			0,
			0,
			0});
		this.levelComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.levelComboBox.FormattingEnabled = true;
		this.levelComboBox.Location = new System.Drawing.Point(90, 23);
		this.levelComboBox.Name = ObfuscatedStrings.ResolveString(-162123861);
		this.levelComboBox.Size = new System.Drawing.Size(164, 20);
		this.levelComboBox.TabIndex = 7;
		this.levelComboBox.SelectedIndexChanged += new EventHandler(this.LevelComboBox_SelectedIndexChanged);

		this.rankUpDown.Arithmetic = false;
		this.rankUpDown.Location = new System.Drawing.Point(90, 101);
		this.rankUpDown.Maximum = new decimal(new int[] {
			155,
			0,
			0,
			0});
		this.rankUpDown.MaximumText = null;
		this.rankUpDown.Minimum = new decimal(new int[] {
			33,
			0,
			0,
			0});
		this.rankUpDown.MinimumText = null;
		this.rankUpDown.Name = ObfuscatedStrings.ResolveString(-162121208);
		this.rankUpDown.Size = new System.Drawing.Size(100, 21);
		this.rankUpDown.TabIndex = 3;
		this.rankUpDown.Value = new decimal(new int[] {
			33,
			0,
			0,
			0});

		this.pricesHeaderLabel.AutoSize = true;
		this.pricesHeaderLabel.BackColor = System.Drawing.Color.Silver;
		this.layoutPanel.SetColumnSpan(this.pricesHeaderLabel, 2);
		this.pricesHeaderLabel.Dock = DockStyle.Fill;
		this.pricesHeaderLabel.Font = new System.Drawing.Font(ObfuscatedStrings.ResolveString(-162131569), 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
		this.pricesHeaderLabel.Location = new System.Drawing.Point(31, 172);
		this.pricesHeaderLabel.Name = ObfuscatedStrings.ResolveString(-162121186);
		this.pricesHeaderLabel.Size = new System.Drawing.Size(223, 19);
		this.pricesHeaderLabel.TabIndex = 27;
		this.pricesHeaderLabel.Text = ObfuscatedStrings.ResolveString(-162121117);
		this.pricesHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

		this.priceLabel0.Anchor = AnchorStyles.Right;
		this.priceLabel0.AutoSize = true;
		this.priceLabel0.Location = new System.Drawing.Point(61, 198);
		this.priceLabel0.Name = ObfuscatedStrings.ResolveString(-162121098);
		this.priceLabel0.Size = new System.Drawing.Size(23, 12);
		this.priceLabel0.TabIndex = 6;
		this.priceLabel0.Text = ObfuscatedStrings.ResolveString(-162121146);

		this.priceLabel1.Anchor = AnchorStyles.Right;
		this.priceLabel1.AutoSize = true;
		this.priceLabel1.Location = new System.Drawing.Point(61, 225);
		this.priceLabel1.Name = ObfuscatedStrings.ResolveString(-162121133);
		this.priceLabel1.Size = new System.Drawing.Size(23, 12);
		this.priceLabel1.TabIndex = 6;
		this.priceLabel1.Text = ObfuscatedStrings.ResolveString(-162120797);

		this.priceLabel2.Anchor = AnchorStyles.Right;
		this.priceLabel2.AutoSize = true;
		this.priceLabel2.Location = new System.Drawing.Point(61, 252);
		this.priceLabel2.Name = ObfuscatedStrings.ResolveString(-162120772);
		this.priceLabel2.Size = new System.Drawing.Size(23, 12);
		this.priceLabel2.TabIndex = 6;
		this.priceLabel2.Text = ObfuscatedStrings.ResolveString(-162120820);

		this.priceLabel3.Anchor = AnchorStyles.Right;
		this.priceLabel3.AutoSize = true;
		this.priceLabel3.Location = new System.Drawing.Point(61, 279);
		this.priceLabel3.Name = ObfuscatedStrings.ResolveString(-162120807);
		this.priceLabel3.Size = new System.Drawing.Size(23, 12);
		this.priceLabel3.TabIndex = 6;
		this.priceLabel3.Text = ObfuscatedStrings.ResolveString(-162120727);

		this.priceLabel4.Anchor = AnchorStyles.Right;
		this.priceLabel4.AutoSize = true;
		this.priceLabel4.Location = new System.Drawing.Point(61, 306);
		this.priceLabel4.Name = ObfuscatedStrings.ResolveString(-162120734);
		this.priceLabel4.Size = new System.Drawing.Size(23, 12);
		this.priceLabel4.TabIndex = 6;
		this.priceLabel4.Text = ObfuscatedStrings.ResolveString(-162120718);

		this.priceLabel5.Anchor = AnchorStyles.Right;
		this.priceLabel5.AutoSize = true;
		this.priceLabel5.Location = new System.Drawing.Point(61, 333);
		this.priceLabel5.Name = ObfuscatedStrings.ResolveString(-162120753);
		this.priceLabel5.Size = new System.Drawing.Size(23, 12);
		this.priceLabel5.TabIndex = 6;
		this.priceLabel5.Text = ObfuscatedStrings.ResolveString(-162120737);

		this.priceLabel6.Anchor = AnchorStyles.Right;
		this.priceLabel6.AutoSize = true;
		this.priceLabel6.Location = new System.Drawing.Point(61, 360);
		this.priceLabel6.Name = ObfuscatedStrings.ResolveString(-162120920);
		this.priceLabel6.Size = new System.Drawing.Size(23, 12);
		this.priceLabel6.TabIndex = 6;
		this.priceLabel6.Text = ObfuscatedStrings.ResolveString(-162120904);

		this.priceLabel7.Anchor = AnchorStyles.Right;
		this.priceLabel7.AutoSize = true;
		this.priceLabel7.Location = new System.Drawing.Point(61, 387);
		this.priceLabel7.Name = ObfuscatedStrings.ResolveString(-162120907);
		this.priceLabel7.Size = new System.Drawing.Size(23, 12);
		this.priceLabel7.TabIndex = 6;
		this.priceLabel7.Text = ObfuscatedStrings.ResolveString(-162120955);

		this.priceLabel8.Anchor = AnchorStyles.Right;
		this.priceLabel8.AutoSize = true;
		this.priceLabel8.Location = new System.Drawing.Point(61, 414);
		this.priceLabel8.Name = ObfuscatedStrings.ResolveString(-162120930);
		this.priceLabel8.Size = new System.Drawing.Size(23, 12);
		this.priceLabel8.TabIndex = 6;
		this.priceLabel8.Text = ObfuscatedStrings.ResolveString(-162120850);

		this.priceLabel9.Anchor = AnchorStyles.Right;
		this.priceLabel9.AutoSize = true;
		this.priceLabel9.Location = new System.Drawing.Point(61, 441);
		this.priceLabel9.Name = ObfuscatedStrings.ResolveString(-162120837);
		this.priceLabel9.Size = new System.Drawing.Size(23, 12);
		this.priceLabel9.TabIndex = 6;
		this.priceLabel9.Text = ObfuscatedStrings.ResolveString(-162120885);

		this.priceLabel10.Anchor = AnchorStyles.Right;
		this.priceLabel10.AutoSize = true;
		this.priceLabel10.Location = new System.Drawing.Point(61, 468);
		this.priceLabel10.Name = ObfuscatedStrings.ResolveString(-162120892);
		this.priceLabel10.Size = new System.Drawing.Size(23, 12);
		this.priceLabel10.TabIndex = 6;
		this.priceLabel10.Text = ObfuscatedStrings.ResolveString(-162120876);

		this.priceLabel11.Anchor = AnchorStyles.Right;
		this.priceLabel11.AutoSize = true;
		this.priceLabel11.Location = new System.Drawing.Point(61, 495);
		this.priceLabel11.Name = ObfuscatedStrings.ResolveString(-162118495);
		this.priceLabel11.Size = new System.Drawing.Size(23, 12);
		this.priceLabel11.TabIndex = 6;
		this.priceLabel11.Text = ObfuscatedStrings.ResolveString(-162118479);

		this.priceLabel12.Anchor = AnchorStyles.Right;
		this.priceLabel12.AutoSize = true;
		this.priceLabel12.Location = new System.Drawing.Point(61, 522);
		this.priceLabel12.Name = ObfuscatedStrings.ResolveString(-162118518);
		this.priceLabel12.Size = new System.Drawing.Size(23, 12);
		this.priceLabel12.TabIndex = 6;
		this.priceLabel12.Text = ObfuscatedStrings.ResolveString(-162118502);

		this.priceLabel13.Anchor = AnchorStyles.Right;
		this.priceLabel13.AutoSize = true;
		this.priceLabel13.Location = new System.Drawing.Point(61, 549);
		this.priceLabel13.Name = ObfuscatedStrings.ResolveString(-162118505);
		this.priceLabel13.Size = new System.Drawing.Size(23, 12);
		this.priceLabel13.TabIndex = 6;
		this.priceLabel13.Text = ObfuscatedStrings.ResolveString(-162118425);

		this.priceLabel14.Anchor = AnchorStyles.Right;
		this.priceLabel14.AutoSize = true;
		this.priceLabel14.Location = new System.Drawing.Point(61, 576);
		this.priceLabel14.Name = ObfuscatedStrings.ResolveString(-162118416);
		this.priceLabel14.Size = new System.Drawing.Size(23, 12);
		this.priceLabel14.TabIndex = 6;
		this.priceLabel14.Text = ObfuscatedStrings.ResolveString(-162118464);

		this.priceLabel15.Anchor = AnchorStyles.Right;
		this.priceLabel15.AutoSize = true;
		this.priceLabel15.Location = new System.Drawing.Point(61, 603);
		this.priceLabel15.Name = ObfuscatedStrings.ResolveString(-162118435);
		this.priceLabel15.Size = new System.Drawing.Size(23, 12);
		this.priceLabel15.TabIndex = 6;
		this.priceLabel15.Text = ObfuscatedStrings.ResolveString(-162118611);

		this.priceUpDown0.Arithmetic = false;
		this.priceUpDown0.DecimalPlaces = 1;
		this.priceUpDown0.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
		this.priceUpDown0.Location = new System.Drawing.Point(90, 194);
		this.priceUpDown0.Maximum = new decimal(new int[] {
			30000,
			0,
			0,
			65536});
		this.priceUpDown0.MaximumText = null;
		this.priceUpDown0.Minimum = new decimal(new int[] {
			2879,
			0,
			0,
			65536});
		this.priceUpDown0.MinimumText = null;
		this.priceUpDown0.Name = ObfuscatedStrings.ResolveString(-162118618);
		this.priceUpDown0.Size = new System.Drawing.Size(100, 21);
		this.priceUpDown0.TabIndex = 3;
		this.priceUpDown0.Value = new decimal(new int[] {
			288,
			0,
			0,
			0});
		this.priceUpDown1.Arithmetic = false;
		this.priceUpDown1.DecimalPlaces = 1;
		this.priceUpDown1.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
		this.priceUpDown1.Location = new System.Drawing.Point(90, 221);
		this.priceUpDown1.Maximum = new decimal(new int[] {
			30000,
			0,
			0,
			65536});
		this.priceUpDown1.MaximumText = null;
		this.priceUpDown1.Minimum = new decimal(new int[] {
			2879,
			0,
			0,
			65536});
		this.priceUpDown1.MinimumText = null;
		this.priceUpDown1.Name = ObfuscatedStrings.ResolveString(-162118602);
		this.priceUpDown1.Size = new System.Drawing.Size(100, 21);
		this.priceUpDown1.TabIndex = 3;
		this.priceUpDown1.Value = new decimal(new int[] {
			288,
			0,
			0,
			0});
		this.priceUpDown2.Arithmetic = false;
		this.priceUpDown2.DecimalPlaces = 1;
		this.priceUpDown2.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
		this.priceUpDown2.Location = new System.Drawing.Point(90, 248);
		this.priceUpDown2.Maximum = new decimal(new int[] {
			30000,
			0,
			0,
			65536});
		this.priceUpDown2.MaximumText = null;
		this.priceUpDown2.Minimum = new decimal(new int[] {
			2879,
			0,
			0,
			65536});
		this.priceUpDown2.MinimumText = null;
		this.priceUpDown2.Name = ObfuscatedStrings.ResolveString(-162118650);
		this.priceUpDown2.Size = new System.Drawing.Size(100, 21);
		this.priceUpDown2.TabIndex = 3;
		this.priceUpDown2.Value = new decimal(new int[] {
			288,
			0,
			0,
			0});

		this.priceUpDown3.Arithmetic = false;
		this.priceUpDown3.DecimalPlaces = 1;
		this.priceUpDown3.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
		this.priceUpDown3.Location = new System.Drawing.Point(90, 275);
		this.priceUpDown3.Maximum = new decimal(new int[] {
			30000,
			0,
			0,
			65536});
		this.priceUpDown3.MaximumText = null;
		this.priceUpDown3.Minimum = new decimal(new int[] {
			2879,
			0,
			0,
			65536});
		this.priceUpDown3.MinimumText = null;
		this.priceUpDown3.Name = ObfuscatedStrings.ResolveString(-162118634);
		this.priceUpDown3.Size = new System.Drawing.Size(100, 21);
		this.priceUpDown3.TabIndex = 3;
		this.priceUpDown3.Value = new decimal(new int[] {
			288,
			0,
			0,
			0});
		this.priceUpDown4.Arithmetic = false;
		this.priceUpDown4.DecimalPlaces = 1;
		this.priceUpDown4.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
		this.priceUpDown4.Location = new System.Drawing.Point(90, 302);
		this.priceUpDown4.Maximum = new decimal(new int[] {
			30000,
			0,
			0,
			65536});
		this.priceUpDown4.MaximumText = null;
		this.priceUpDown4.Minimum = new decimal(new int[] {
			2879,
			0,
			0,
			65536});
		this.priceUpDown4.MinimumText = null;
		this.priceUpDown4.Name = ObfuscatedStrings.ResolveString(-162118554);
		this.priceUpDown4.Size = new System.Drawing.Size(100, 21);
		this.priceUpDown4.TabIndex = 3;
		this.priceUpDown4.Value = new decimal(new int[] {
			288,
			0,
			0,
			0});
		this.priceUpDown5.Arithmetic = false;
		this.priceUpDown5.DecimalPlaces = 1;
		this.priceUpDown5.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
		this.priceUpDown5.Location = new System.Drawing.Point(90, 329);
		this.priceUpDown5.Maximum = new decimal(new int[] {
			30000,
			0,
			0,
			65536});
		this.priceUpDown5.MaximumText = null;
		this.priceUpDown5.Minimum = new decimal(new int[] {
			2879,
			0,
			0,
			65536});
		this.priceUpDown5.MinimumText = null;
		this.priceUpDown5.Name = ObfuscatedStrings.ResolveString(-162118538);
		this.priceUpDown5.Size = new System.Drawing.Size(100, 21);
		this.priceUpDown5.TabIndex = 3;
		this.priceUpDown5.Value = new decimal(new int[] {
			288,
			0,
			0,
			0});
		this.priceUpDown6.Arithmetic = false;
		this.priceUpDown6.DecimalPlaces = 1;
		this.priceUpDown6.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
		this.priceUpDown6.Location = new System.Drawing.Point(90, 356);
		this.priceUpDown6.Maximum = new decimal(new int[] {
			30000,
			0,
			0,
			65536});
		this.priceUpDown6.MaximumText = null;
		this.priceUpDown6.Minimum = new decimal(new int[] {
			2879,
			0,
			0,
			65536});
		this.priceUpDown6.MinimumText = null;
		this.priceUpDown6.Name = ObfuscatedStrings.ResolveString(-162118586);
		this.priceUpDown6.Size = new System.Drawing.Size(100, 21);
		this.priceUpDown6.TabIndex = 3;
		this.priceUpDown6.Value = new decimal(new int[] {
			288,
			0,
			0,
			0});

		this.priceUpDown7.Arithmetic = false;
		this.priceUpDown7.DecimalPlaces = 1;
		this.priceUpDown7.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
		this.priceUpDown7.Location = new System.Drawing.Point(90, 383);
		this.priceUpDown7.Maximum = new decimal(new int[] {
			30000,
			0,
			0,
			65536});
		this.priceUpDown7.MaximumText = null;
		this.priceUpDown7.Minimum = new decimal(new int[] {
			2879,
			0,
			0,
			65536});
		this.priceUpDown7.MinimumText = null;
		this.priceUpDown7.Name = ObfuscatedStrings.ResolveString(-162118570);
		this.priceUpDown7.Size = new System.Drawing.Size(100, 21);
		this.priceUpDown7.TabIndex = 3;
		this.priceUpDown7.Value = new decimal(new int[] {
			288,
			0,
			0,
			0});
		this.priceUpDown8.Arithmetic = false;
		this.priceUpDown8.DecimalPlaces = 1;
		this.priceUpDown8.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
		this.priceUpDown8.Location = new System.Drawing.Point(90, 410);
		this.priceUpDown8.Maximum = new decimal(new int[] {
			30000,
			0,
			0,
			65536});
		this.priceUpDown8.MaximumText = null;
		this.priceUpDown8.Minimum = new decimal(new int[] {
			2879,
			0,
			0,
			65536});
		this.priceUpDown8.MinimumText = null;
		this.priceUpDown8.Name = ObfuscatedStrings.ResolveString(-162118234);
		this.priceUpDown8.Size = new System.Drawing.Size(100, 21);
		this.priceUpDown8.TabIndex = 3;
		this.priceUpDown8.Value = new decimal(new int[] {
			288,
			0,
			0,
			0});
		this.priceUpDown9.Arithmetic = false;
		this.priceUpDown9.DecimalPlaces = 1;
		this.priceUpDown9.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
		this.priceUpDown9.Location = new System.Drawing.Point(90, 437);
		this.priceUpDown9.Maximum = new decimal(new int[] {
			30000,
			0,
			0,
			65536});
		this.priceUpDown9.MaximumText = null;
		this.priceUpDown9.Minimum = new decimal(new int[] {
			2879,
			0,
			0,
			65536});
		this.priceUpDown9.MinimumText = null;
		this.priceUpDown9.Name = ObfuscatedStrings.ResolveString(-162118218);
		this.priceUpDown9.Size = new System.Drawing.Size(100, 21);
		this.priceUpDown9.TabIndex = 3;
		this.priceUpDown9.Value = new decimal(new int[] {
			288,
			0,
			0,
			0});
		this.priceUpDown10.Arithmetic = false;
		this.priceUpDown10.DecimalPlaces = 1;
		this.priceUpDown10.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
		this.priceUpDown10.Location = new System.Drawing.Point(90, 464);
		this.priceUpDown10.Maximum = new decimal(new int[] {
			30000,
			0,
			0,
			65536});
		this.priceUpDown10.MaximumText = null;
		this.priceUpDown10.Minimum = new decimal(new int[] {
			2879,
			0,
			0,
			65536});
		this.priceUpDown10.MinimumText = null;
		this.priceUpDown10.Name = ObfuscatedStrings.ResolveString(-162118266);
		this.priceUpDown10.Size = new System.Drawing.Size(100, 21);
		this.priceUpDown10.TabIndex = 3;
		this.priceUpDown10.Value = new decimal(new int[] {
			288,
			0,
			0,
			0});
		this.priceUpDown11.Arithmetic = false;
		this.priceUpDown11.DecimalPlaces = 1;
		this.priceUpDown11.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
		this.priceUpDown11.Location = new System.Drawing.Point(90, 491);
		this.priceUpDown11.Maximum = new decimal(new int[] {
			30000,
			0,
			0,
			65536});
		this.priceUpDown11.MaximumText = null;
		this.priceUpDown11.Minimum = new decimal(new int[] {
			2879,
			0,
			0,
			65536});
		this.priceUpDown11.MinimumText = null;
		this.priceUpDown11.Name = ObfuscatedStrings.ResolveString(-162118250);
		this.priceUpDown11.Size = new System.Drawing.Size(100, 21);
		this.priceUpDown11.TabIndex = 3;
		this.priceUpDown11.Value = new decimal(new int[] {
			288,
			0,
			0,
			0});
		this.priceUpDown14.Arithmetic = false;
		this.priceUpDown14.DecimalPlaces = 1;
		this.priceUpDown14.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
		this.priceUpDown14.Location = new System.Drawing.Point(90, 572);
		this.priceUpDown14.Maximum = new decimal(new int[] {
			30000,
			0,
			0,
			65536});
		this.priceUpDown14.MaximumText = null;
		this.priceUpDown14.Minimum = new decimal(new int[] {
			2879,
			0,
			0,
			65536});
		this.priceUpDown14.MinimumText = null;
		this.priceUpDown14.Name = ObfuscatedStrings.ResolveString(-162118170);
		this.priceUpDown14.Size = new System.Drawing.Size(100, 21);
		this.priceUpDown14.TabIndex = 3;
		this.priceUpDown14.Value = new decimal(new int[] {
			288,
			0,
			0,
			0});
		this.priceUpDown15.Arithmetic = false;
		this.priceUpDown15.DecimalPlaces = 1;
		this.priceUpDown15.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
		this.priceUpDown15.Location = new System.Drawing.Point(90, 599);
		this.priceUpDown15.Maximum = new decimal(new int[] {
			30000,
			0,
			0,
			65536});
		this.priceUpDown15.MaximumText = null;
		this.priceUpDown15.Minimum = new decimal(new int[] {
			2879,
			0,
			0,
			65536});
		this.priceUpDown15.MinimumText = null;
		this.priceUpDown15.Name = ObfuscatedStrings.ResolveString(-162118154);
		this.priceUpDown15.Size = new System.Drawing.Size(100, 21);
		this.priceUpDown15.TabIndex = 3;
		this.priceUpDown15.Value = new decimal(new int[] {
			288,
			0,
			0,
			0});
		this.stockComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.stockComboBox.FormattingEnabled = true;
		this.stockComboBox.Location = new System.Drawing.Point(90, 75);
		this.stockComboBox.Name = ObfuscatedStrings.ResolveString(-162120548);
		this.stockComboBox.Size = new System.Drawing.Size(164, 20);
		this.stockComboBox.TabIndex = 7;
		this.priceUpDown12.Arithmetic = false;
		this.priceUpDown12.DecimalPlaces = 1;
		this.priceUpDown12.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
		this.priceUpDown12.Location = new System.Drawing.Point(90, 518);
		this.priceUpDown12.Maximum = new decimal(new int[] {
			30000,
			0,
			0,
			65536});
		this.priceUpDown12.MaximumText = null;
		this.priceUpDown12.Minimum = new decimal(new int[] {
			2879,
			0,
			0,
			65536});
		this.priceUpDown12.MinimumText = null;
		this.priceUpDown12.Name = ObfuscatedStrings.ResolveString(-162118202);
		this.priceUpDown12.Size = new System.Drawing.Size(100, 21);
		this.priceUpDown12.TabIndex = 3;
		this.priceUpDown12.Value = new decimal(new int[] {
			288,
			0,
			0,
			0});
		this.priceUpDown13.Arithmetic = false;
		this.priceUpDown13.DecimalPlaces = 1;
		this.priceUpDown13.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
		this.priceUpDown13.Location = new System.Drawing.Point(90, 545);
		this.priceUpDown13.Maximum = new decimal(new int[] {
			30000,
			0,
			0,
			65536});
		this.priceUpDown13.MaximumText = null;
		this.priceUpDown13.Minimum = new decimal(new int[] {
			2879,
			0,
			0,
			65536});
		this.priceUpDown13.MinimumText = null;
		this.priceUpDown13.Name = ObfuscatedStrings.ResolveString(-162118186);
		this.priceUpDown13.Size = new System.Drawing.Size(100, 21);
		this.priceUpDown13.TabIndex = 3;
		this.priceUpDown13.Value = new decimal(new int[] {
			288,
			0,
			0,
			0});

		this.titleLabel.BackColor = System.Drawing.Color.Silver;
		this.titleLabel.Dock = DockStyle.Top;
		this.titleLabel.Font = new System.Drawing.Font(ObfuscatedStrings.ResolveString(-162131569), 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
		this.titleLabel.Location = new System.Drawing.Point(0, 0);
		this.titleLabel.Name = ObfuscatedStrings.ResolveString(-162131560);
		this.titleLabel.Size = new System.Drawing.Size(286, 21);
		this.titleLabel.TabIndex = 3;
		this.titleLabel.Text = ObfuscatedStrings.ResolveString(-162118362);
		this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.Controls.Add(this.layoutPanel);
		this.Controls.Add(this.titleLabel);
		this.Name = ObfuscatedStrings.ResolveString(-162118345);
		this.Size = new System.Drawing.Size(286, 665);
		this.Load += new System.EventHandler(this.Panel_Load);
		this.Validated += new System.EventHandler(this.Panel_Validated);
		this.layoutPanel.ResumeLayout(false);
		this.layoutPanel.PerformLayout();
		((ISupportInitialize)this.discountUpDown).EndInit();
		((ISupportInitialize)this.rankUpDown).EndInit();
		((ISupportInitialize)this.priceUpDown0).EndInit();
		((ISupportInitialize)this.priceUpDown1).EndInit();
		((ISupportInitialize)this.priceUpDown2).EndInit();
		((ISupportInitialize)this.priceUpDown3).EndInit();
		((ISupportInitialize)this.priceUpDown4).EndInit();
		((ISupportInitialize)this.priceUpDown5).EndInit();
		((ISupportInitialize)this.priceUpDown6).EndInit();
		((ISupportInitialize)this.priceUpDown7).EndInit();
		((ISupportInitialize)this.priceUpDown8).EndInit();
		((ISupportInitialize)this.priceUpDown9).EndInit();
		((ISupportInitialize)this.priceUpDown10).EndInit();
		((ISupportInitialize)this.priceUpDown11).EndInit();
		((ISupportInitialize)this.priceUpDown14).EndInit();
		((ISupportInitialize)this.priceUpDown15).EndInit();
		((ISupportInitialize)this.priceUpDown12).EndInit();
		((ISupportInitialize)this.priceUpDown13).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
