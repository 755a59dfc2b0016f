/*
 * Presents a product picker whose choice drives the rest of the panel: picking a product rebinds
 * the procedure list and, for supported products, fills the plan list and shows four function
 * check boxes. The box states come from the chosen plan's definition, or from the user when the
 * plan code has no definition. GetCodeString folds the boxes into one ASCII character that
 * replaces the last character of the product's primary code. Subscribers added through
 * AddSelectionChanged hear of product and procedure changes. The Load handler binds the hidden
 * category list, whose change handler fills the product list, so products appear only after the
 * control has loaded.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

public sealed class ProductOptionsPanel : UserControl
{
    /// <summary>
    /// True while the selected plan code has no definition in ModuleRegistry.Processors; the check
    /// boxes are then user-editable, and the next plan change clears this flag and makes them
    /// read-only again.
    /// </summary>
    private bool isCustomFunction;//当前为自定义功能
    private string rightNoticeText;
    private SelectionHandler selectionChanged;//选择变化后触发事件

    /// <summary>
    /// Both lists are filled in the Load handler with key and localized text pairs; the first has
    /// seven entries, the second six.
    /// </summary>
    private List<KeyValuePair<int, string>> m_pRNoNoticeItems;
    private List<KeyValuePair<int, string>> m_pRNoticeItems;

    /// <summary>
    /// Holds the last non-null product picked; selecting nothing leaves it unchanged.
    /// </summary>
    private RadioModel selectedProduct;
    /// <summary>
    /// When true, product changes keep the current procedure list and selection instead of
    /// rebinding them.
    /// </summary>
    private bool optionsLocked;
    private bool detailsEnabled;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TableLayoutPanel tablelayoutPanel;
    private System.Windows.Forms.Label lbl_ProdName;
    private System.Windows.Forms.Label lbl_ProdWorkProcedures;
    private System.Windows.Forms.ComboBox cboProductName;
    private System.Windows.Forms.ComboBox cboProdWorkProcedures;
    private System.Windows.Forms.Label lbl_PlanNo;
    private System.Windows.Forms.CheckBox lbl_IsGPS;
    private System.Windows.Forms.CheckBox lbl_IsRecord;
    private System.Windows.Forms.CheckBox lbl_IsFixed;
    private System.Windows.Forms.CheckBox lbl_WorkIndie;
    private System.Windows.Forms.ComboBox cboPlanNo;
    private System.Windows.Forms.Label lbl_suit;
    private System.Windows.Forms.ComboBox cbxSuit;

    public ProductOptionsPanel()
    {
        InitializeComponent();
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="Control"></param>
    public void AddSelectionChanged(SelectionHandler Control)
    {
        // Lock-free add: read the current delegate, build the combined one, and publish it only if
        // no other thread replaced the field meanwhile. Otherwise CompareExchange returns the
        // newer delegate and the loop retries with it. Combining with a null field yields the
        // handler alone.
        SelectionHandler temp1 = selectionChanged;
        SelectionHandler temp2;

        do
        {
            temp2 = temp1;

            SelectionHandler temp3 = (SelectionHandler)Delegate.Combine(temp2, Control);
            temp1 = System.Threading.Interlocked.CompareExchange(ref selectionChanged, temp3, temp2);
        } while (temp1 != temp2);
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="Control"></param>
    public void RemoveSelectionChanged(SelectionHandler Control)
    {
        // Same retry loop as adding. Delegate.Remove drops the last matching invocation entry and
        // returns the list unchanged when the handler is absent, so removing the only handler sets
        // the field back to null.
        SelectionHandler temp1 = selectionChanged;
        SelectionHandler temp2;

        do
        {
            temp2 = temp1;

            SelectionHandler temp3 = (SelectionHandler)Delegate.Remove(temp2, Control);
            temp1 = System.Threading.Interlocked.CompareExchange(ref selectionChanged, temp3, temp2);
        } while (temp1 != temp2);
    }

    public bool GetDetailsEnabled()
    {
        return detailsEnabled;
    }

    public void SetDetailsEnabled(bool enabled)
    {
        detailsEnabled = enabled;
    }

    /// <summary>
    /// 获取代码字符串
    /// </summary>
    /// <returns></returns>
    public string GetCodeString()
    {
        return BuildCodeString();
    }

    /// <summary>
    /// 获取所选的产品品种
    /// </summary>
    /// <returns></returns>
    public RadioModel GetSelectedProduct()
    {
        // Null when nothing is selected.
        RadioModel item = cboProductName.SelectedItem as RadioModel;
        return item;
    }

    public void SelectProduct(RadioModel aType)
    {
        // FindString matches the first item whose text starts with the name, ignoring case, so a
        // name that is a prefix of an earlier item picks that item. No match leaves the selection
        // as it was.
        int index = cboProductName.FindString(aType.ProductName);
        if (index != -1)
        {
            cboProductName.SelectedIndex = index;
        }
    }

    public bool IsOptionsLocked()
    {
        return optionsLocked;
    }

    public void SetOptionsLocked(bool locked)
    {
        optionsLocked = locked;

        // Locking disables the procedure list; unlocking enables it again.
        cboProdWorkProcedures.Enabled = locked ? false : true;
    }

    /// <summary>
    /// 获取所选的选项
    /// </summary>
    public IntRange GetSelectedOption()
    {
        IntRange item = cboProdWorkProcedures.SelectedItem as IntRange;
        return item;
    }

    public void SelectOption(IntRange option)
    {
        // Matched by description prefix, as in SelectProduct.
        int index = cboProdWorkProcedures.FindString(option.Description);
        if (index != -1)
        {
            cboProdWorkProcedures.SelectedIndex = index;
        }
    }

    /// <summary>
    /// 获取功能勾选标志
    /// </summary>
    public int GetCheckFlags()
    {
        return ComputeCheckFlags();
    }

    public void SelectCode(FunctionDefinition definition)
    {
        // Plans exist only for supported products, so for other products the call does nothing.
        if (GetSelectedProduct().IsSupported())
        {
            int index = cboPlanNo.FindString(definition.Description);
            if (index != -1)
            {
                // Setting the index runs cboPlanNo_IndexChanged, which may apply a registry
                // definition or switch to custom mode. Applying the given definition afterwards
                // makes its four flags the final box states. If the index was already selected, no
                // change event fires and only this call sets the boxes.
                cboPlanNo.SelectedIndex = index;
                ApplyFunction(definition);
            }
        }
    }

    /// <summary>
    /// 获取所选选项在ComboBox控件中的索引值
    /// </summary>
    /// <returns></returns>
    public int GetSelectedOptionIndex()
    {
        return cboProdWorkProcedures.SelectedIndex;
    }

    public int GetSelectedProductIndex()
    {
        return cboProductName.SelectedIndex;
    }

    public int GetSelectedCategoryIndex()
    {
        return cbxSuit.SelectedIndex;
    }

    public bool IsValid()
    {
        return true;
    }

    public void SetInteractive(bool enabled)
    {
        SetControlsEnabled(enabled);
    }

    private void SendNoticeControl_Loaded(object sender, EventArgs e)
    {
        SetDetailsEnabled(false);

        // Each entry pairs an int key with a resolved format string filled with localized text.
        // The same text can sit under different keys in the two lists, for example key 1 here and
        // key 5 in the second list.
        m_pRNoNoticeItems = new List<KeyValuePair<int, string>>();
        m_pRNoNoticeItems.Add(new KeyValuePair<int, string>(0, string.Format(ObfuscatedStrings.ResolveString(-162133423), Localizer.GetTextByCode(4613))));
        m_pRNoNoticeItems.Add(new KeyValuePair<int, string>(1, string.Format(ObfuscatedStrings.ResolveString(-162115229), Localizer.GetTextByCode(4614))));
        m_pRNoNoticeItems.Add(new KeyValuePair<int, string>(2, string.Format(ObfuscatedStrings.ResolveString(-162115202), Localizer.GetTextByCode(4615))));
        m_pRNoNoticeItems.Add(new KeyValuePair<int, string>(3, string.Format(ObfuscatedStrings.ResolveString(-162115251), Localizer.GetTextByCode(4619))));
        m_pRNoNoticeItems.Add(new KeyValuePair<int, string>(4, string.Format(ObfuscatedStrings.ResolveString(-162115240), Localizer.GetTextByCode(4621))));
        m_pRNoNoticeItems.Add(new KeyValuePair<int, string>(7, string.Format(ObfuscatedStrings.ResolveString(-162115242), Localizer.GetTextByCode(4618))));
        m_pRNoNoticeItems.Add(new KeyValuePair<int, string>(8, string.Format(ObfuscatedStrings.ResolveString(-162123783), Localizer.GetTextByCode(4620))));

        m_pRNoticeItems = new List<KeyValuePair<int, string>>();
        m_pRNoticeItems.Add(new KeyValuePair<int, string>(0, string.Format(ObfuscatedStrings.ResolveString(-162133423), Localizer.GetTextByCode(4613))));
        m_pRNoticeItems.Add(new KeyValuePair<int, string>(5, string.Format(ObfuscatedStrings.ResolveString(-162115229), Localizer.GetTextByCode(4614))));
        m_pRNoticeItems.Add(new KeyValuePair<int, string>(2, string.Format(ObfuscatedStrings.ResolveString(-162114907), Localizer.GetTextByCode(4622))));
        m_pRNoticeItems.Add(new KeyValuePair<int, string>(6, string.Format(ObfuscatedStrings.ResolveString(-162115251), Localizer.GetTextByCode(4619))));
        m_pRNoticeItems.Add(new KeyValuePair<int, string>(7, string.Format(ObfuscatedStrings.ResolveString(-162115242), Localizer.GetTextByCode(4618))));
        m_pRNoticeItems.Add(new KeyValuePair<int, string>(8, string.Format(ObfuscatedStrings.ResolveString(-162123783), Localizer.GetTextByCode(4620))));

        // Display and value members are set before cbxSuit is bound, so its first selection
        // already uses them.
        cboPlanNo.ValueMember = ObfuscatedStrings.ResolveString(-162128559);
        cboPlanNo.DisplayMember = ObfuscatedStrings.ResolveString(-162128213);
        cbxSuit.ValueMember = ObfuscatedStrings.ResolveString(-162128559);
        cbxSuit.DisplayMember = ObfuscatedStrings.ResolveString(-162128213);
        // Binding and selecting index 0 let cbxSuit_IndexChanged fill the product list when the
        // selected value is an int.
        cbxSuit.DataSource = LookupTables.LookupEntries;

        // The category row stays hidden but still drives the product list.
        cbxSuit.Visible = false;
        lbl_suit.Visible = false;
        cbxSuit.SelectedIndex = 0;

        lbl_ProdName.Text = Localizer.GetTextByCode(4609);
        lbl_ProdWorkProcedures.Text = Localizer.GetTextByCode(4610);
        lbl_PlanNo.Text = Localizer.GetTextByCode(4612) + ObfuscatedStrings.ResolveString(-162114896);
        lbl_IsFixed.Text = Localizer.GetTextByCode(4614);
        lbl_IsGPS.Text = Localizer.GetTextByCode(4616);
        lbl_WorkIndie.Text = Localizer.GetTextByCode(4617);

        // The boxes start read-only to clicks; only custom mode makes them user-toggleable, though
        // code can still set Checked.
        SetFunctionAutoCheck(false);
    }

    private void cboProductName_IndexChanged(object sender, EventArgs e)
    {
        RadioModel model = cboProductName.SelectedItem as RadioModel;
        // With no product, clear the procedures and skip the layout and notification steps.
        if (model == null)
        {
            cboProdWorkProcedures.DataSource = null;
            return;
        }

        selectedProduct = model;

        if (!IsOptionsLocked())
        {
            cboProdWorkProcedures.DisplayMember = ObfuscatedStrings.ResolveString(-162114936);
            cboProdWorkProcedures.DataSource = model.GetChannels();
            if (cboProdWorkProcedures.SelectedItem == null)
            {
                // Defaults to the first channel when binding left nothing selected.
                cboProdWorkProcedures.SelectedIndex = 0;
            }
        }

        if (model.IsSupported())
        {
            // Plan items pair each zone's code number with its description, and one more entry
            // with code 67 is appended after the zones.
            List<KeyValuePair<int, string>> items = new List<KeyValuePair<int, string>>();
            int count = model.GetZones().Length;
            for (int i = 0; i < count; i++)
            {
                FunctionDefinition definition = model.GetZones()[i];
                items.Add(new KeyValuePair<int, string>(definition.CodeNumber, definition.Description));
            }
            items.Add(new KeyValuePair<int, string>(67, string.Format(ObfuscatedStrings.ResolveString(-162123783), Localizer.GetTextByCode(4620))));
            cboPlanNo.DataSource = items;

            // The same Record check box is relabeled depending on whether the product has an
            // alternate.
            if (model.HasAlternate())
            {
                lbl_IsRecord.Text = Localizer.GetTextByCode(4622);
            }
            else
            {
                lbl_IsRecord.Text = Localizer.GetTextByCode(4615);
            }

            // Setting SelectedValue runs cboPlanNo_IndexChanged, which applies that processor's
            // flags. When mute is not allowed, the GPS box is unchecked and hidden before the
            // Kappa code is selected.
            if (model.IsMuteAllowed())
            {
                lbl_IsGPS.Visible = true;
                cboPlanNo.SelectedValue = ModuleRegistry.LambdaProcessor.CodeNumber;
            }
            else
            {
                lbl_IsGPS.Checked = false;
                lbl_IsGPS.Visible = false;
                cboPlanNo.SelectedValue = ModuleRegistry.KappaProcessor.CodeNumber;
            }

            lbl_PlanNo.Visible = cboPlanNo.Visible = true;
            lbl_IsFixed.Visible = lbl_IsRecord.Visible = lbl_WorkIndie.Visible = true;
            // Height tracks the visible rows: 170 with the plan list and check boxes, 60 with only
            // the product and procedure rows.
            this.Size = new System.Drawing.Size(310, 170);
        }
        else
        {
            lbl_PlanNo.Visible = cboPlanNo.Visible = false;
            lbl_IsFixed.Visible = lbl_IsRecord.Visible = lbl_IsGPS.Visible = lbl_WorkIndie.Visible = false;
            this.Size = new System.Drawing.Size(310, 60);
        }

        // Subscribers get the primary code and the selected procedure; the procedure can be null
        // when the list is locked or empty.
        if (selectionChanged != null)
        {
            selectionChanged(model.GetPrimaryCode(), cboProdWorkProcedures.SelectedItem as IntRange);
        }
    }

    private void cboPlanNo_IndexChanged(object sender, EventArgs e)
    {
        // Leaving custom mode makes the boxes read-only again before the new plan's flags are
        // applied.
        if (isCustomFunction)
        {
            isCustomFunction = false;
            SetFunctionAutoCheck(false);
        }

        // A null value is replaced by selecting the first plan; the cast below expects an int
        // value after that.
        if (cboPlanNo.SelectedValue == null)
        {
            cboPlanNo.SelectedIndex = 0;
        }

        int code = (int)cboPlanNo.SelectedValue;
        bool isCustom = true;
        // There is no break, so if several processors share the code, the flags of the last match
        // remain.
        foreach (FunctionDefinition definition in ModuleRegistry.Processors)
        {
            if (code == definition.CodeNumber)
            {
                isCustom = false;
                ApplyFunction(definition);
            }
        }

        // A code with no registry definition, such as the appended 67 entry unless a processor
        // uses it, switches to custom mode with all boxes cleared.
        if (isCustom)
        {
            EnableCustomFunction();
        }
    }

    /// <summary>
    /// 按功能定义设置勾选项
    /// </summary>
    private void ApplyFunction(FunctionDefinition definition)
    {
        // GPSFunction drives lbl_IsFixed and UpendFunction drives lbl_IsGPS.
        lbl_IsFixed.Checked = definition.GPSFunction;
        lbl_IsRecord.Checked = definition.RecordFunction;
        lbl_IsGPS.Checked = definition.UpendFunction;
        lbl_WorkIndie.Checked = definition.WorkAloneFunction;
    }

    /// <summary>
    /// 自定义功能
    /// </summary>
    private void EnableCustomFunction()
    {
        isCustomFunction = true;
        SetFunctionAutoCheck(true);
        // Only the Record box is explicitly enabled here; the other boxes keep whatever Enabled
        // state SetControlsEnabled left.
        lbl_IsRecord.Enabled = true;
        lbl_IsFixed.Checked = false;
        lbl_IsRecord.Checked = false;
        lbl_IsGPS.Checked = false;
        lbl_WorkIndie.Checked = false;
    }

    /// <summary>
    /// With AutoCheck false, user clicks do not toggle a box, while code can still set Checked.
    /// </summary>
    private void SetFunctionAutoCheck(bool autoCheck)
    {
        lbl_IsRecord.AutoCheck = autoCheck;
        lbl_IsFixed.AutoCheck = autoCheck;
        lbl_IsGPS.AutoCheck = autoCheck;
        lbl_WorkIndie.AutoCheck = autoCheck;
    }

    /// <summary>
    /// Toggles the three visible lists and the four boxes together; cbxSuit is left as it is.
    /// </summary>
    private void SetControlsEnabled(bool enabled)
    {
        cboProductName.Enabled = enabled;
        cboProdWorkProcedures.Enabled = enabled;
        cboPlanNo.Enabled = enabled;
        lbl_IsFixed.Enabled = enabled;
        lbl_IsRecord.Enabled = enabled;
        lbl_IsGPS.Enabled = enabled;
        lbl_WorkIndie.Enabled = enabled;
    }

    /// <summary>
    /// 生成代码字符串
    /// </summary>
    private string BuildCodeString()
    {
        RadioModel model = cboProductName.SelectedItem as RadioModel;
        IntRange option = cboProdWorkProcedures.SelectedItem as IntRange;

        // No selected procedure yields null rather than a code.
        if (option == null)
        {
            return null;
        }

        // Unsupported products return the primary code unchanged and ignore the boxes.
        if (!model.IsSupported())
        {
            return model.GetPrimaryCode();
        }

        int flags = ComputeCheckFlags();
        // Drops the primary code's last character and appends the flag character. For example, a
        // code ending in '0' with only Record checked ends in '2' instead.
        string prefix = model.GetPrimaryCode().Substring(0, model.GetPrimaryCode().Length - 1);
        return prefix + Encoding.ASCII.GetString(new byte[] { (byte)flags });
    }

    private int ComputeCheckFlags()
    {
        // Starts at 48, ASCII '0', and ORs in values whose low bits 1, 2, 4 and 8 mark Fixed,
        // Record, GPS and WorkIndie. Fixed and GPS give 48|49|52 = 53, '5', and all four give 63,
        // '?', so the result stays between 48 and 63.
        int flags = 48;
        if (lbl_IsFixed.Checked)
        {
            flags |= 49;
        }
        if (lbl_IsRecord.Checked)
        {
            flags |= 50;
        }
        if (lbl_IsGPS.Checked)
        {
            flags |= 52;
        }
        if (lbl_WorkIndie.Checked)
        {
            flags |= 56;
        }
        return flags;
    }

    private void cbxSuit_IndexChanged(object sender, EventArgs e)
    {
        // Rebinding happens only once the selected value is an int, and the product list comes
        // from the active profiles whatever that int is.
        if (cbxSuit.SelectedValue is int)
        {
            cboProductName.DisplayMember = ObfuscatedStrings.ResolveString(-162114918);
            cboProductName.DataSource = ProfileRegistry.ActiveProfiles();
        }
    }

    private void cbxProdWorkProcedures_IndexChanged(object sender, EventArgs e)
    {
        RadioModel model = cboProductName.SelectedItem as RadioModel;
        if (model == null)
        {
            return;
        }

        // Subscribers are notified only when both a product and a procedure are selected.
        if (selectionChanged != null)
        {
            IntRange option = cboProdWorkProcedures.SelectedItem as IntRange;
            if (option == null)
            {
                return;
            }

            selectionChanged(model.GetPrimaryCode(), option);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region 组件设计器生成的代码

    /// <summary>
    /// Builds a two-column table. Row 0 holds the hidden category list, rows 1 to 3 the product,
    /// procedure and plan lists, and rows 4 to 7 the Fixed, Record, GPS and WorkIndie boxes. It
    /// also wires the four list change handlers and the Load handler.
    /// </summary>
    private void InitializeComponent()
    {
        this.tablelayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.lbl_ProdName = new System.Windows.Forms.Label();
        this.lbl_ProdWorkProcedures = new System.Windows.Forms.Label();
        this.cboProductName = new System.Windows.Forms.ComboBox();
        this.cboProdWorkProcedures = new System.Windows.Forms.ComboBox();
        this.lbl_PlanNo = new System.Windows.Forms.Label();
        this.lbl_IsGPS = new System.Windows.Forms.CheckBox();
        this.lbl_IsRecord = new System.Windows.Forms.CheckBox();
        this.lbl_IsFixed = new System.Windows.Forms.CheckBox();
        this.lbl_WorkIndie = new System.Windows.Forms.CheckBox();
        this.cboPlanNo = new System.Windows.Forms.ComboBox();
        this.lbl_suit = new System.Windows.Forms.Label();
        this.cbxSuit = new System.Windows.Forms.ComboBox();
        this.tablelayoutPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // tablelayoutPanel
        // 
        this.tablelayoutPanel.AutoSize = true;
        this.tablelayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.tablelayoutPanel.ColumnCount = 2;
        this.tablelayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tablelayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tablelayoutPanel.Controls.Add(this.lbl_ProdName, 0, 1);
        this.tablelayoutPanel.Controls.Add(this.lbl_ProdWorkProcedures, 0, 2);
        this.tablelayoutPanel.Controls.Add(this.cboProductName, 1, 1);
        this.tablelayoutPanel.Controls.Add(this.cboProdWorkProcedures, 1, 2);
        this.tablelayoutPanel.Controls.Add(this.lbl_PlanNo, 0, 3);
        this.tablelayoutPanel.Controls.Add(this.lbl_IsGPS, 1, 6);
        this.tablelayoutPanel.Controls.Add(this.lbl_IsRecord, 1, 5);
        this.tablelayoutPanel.Controls.Add(this.lbl_IsFixed, 1, 4);
        this.tablelayoutPanel.Controls.Add(this.lbl_WorkIndie, 1, 7);
        this.tablelayoutPanel.Controls.Add(this.cboPlanNo, 1, 3);
        this.tablelayoutPanel.Controls.Add(this.lbl_suit, 0, 0);
        this.tablelayoutPanel.Controls.Add(this.cbxSuit, 1, 0);
        this.tablelayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tablelayoutPanel.Location = new System.Drawing.Point(0, 0);
        this.tablelayoutPanel.Name = "SendNoticeTable";
        this.tablelayoutPanel.RowCount = 11;
        this.tablelayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tablelayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tablelayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tablelayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tablelayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tablelayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tablelayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tablelayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tablelayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tablelayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tablelayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tablelayoutPanel.Size = new System.Drawing.Size(310, 211);
        this.tablelayoutPanel.TabIndex = 3;
        // 
        // lbl_ProdName
        // 
        this.lbl_ProdName.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lbl_ProdName.AutoSize = true;
        this.lbl_ProdName.Location = new System.Drawing.Point(57, 33);
        this.lbl_ProdName.Name = "lbl_ProdName";
        this.lbl_ProdName.Size = new System.Drawing.Size(35, 12);
        this.lbl_ProdName.TabIndex = 0;
        this.lbl_ProdName.Text = "款式:";
        // 
        // lbl_ProdWorkProcedures
        // 
        this.lbl_ProdWorkProcedures.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lbl_ProdWorkProcedures.AutoSize = true;
        this.lbl_ProdWorkProcedures.Location = new System.Drawing.Point(3, 59);
        this.lbl_ProdWorkProcedures.Name = "lbl_ProdWrokProcedures";
        this.lbl_ProdWorkProcedures.Size = new System.Drawing.Size(89, 12);
        this.lbl_ProdWorkProcedures.TabIndex = 1;
        this.lbl_ProdWorkProcedures.Text = "生产工序&&工艺:";
        // 
        // cboProductName
        // 
        this.cboProductName.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cboProductName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboProductName.FormattingEnabled = true;
        this.cboProductName.Location = new System.Drawing.Point(98, 29);
        this.cboProductName.Name = "cboProductName";
        this.cboProductName.Size = new System.Drawing.Size(209, 20);
        this.cboProductName.TabIndex = 0;
        this.cboProductName.SelectedIndexChanged += new System.EventHandler(this.cboProductName_IndexChanged);
        // 
        // cboProdWorkProcedures
        // 
        this.cboProdWorkProcedures.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cboProdWorkProcedures.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboProdWorkProcedures.FormattingEnabled = true;
        this.cboProdWorkProcedures.Location = new System.Drawing.Point(98, 55);
        this.cboProdWorkProcedures.Name = "cboProdWorkProcedures";
        this.cboProdWorkProcedures.Size = new System.Drawing.Size(209, 20);
        this.cboProdWorkProcedures.TabIndex = 1;
        this.cboProdWorkProcedures.SelectedIndexChanged += new System.EventHandler(this.cbxProdWorkProcedures_IndexChanged);
        // 
        // lbl_PlanNo
        // 
        this.lbl_PlanNo.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lbl_PlanNo.AutoSize = true;
        this.lbl_PlanNo.Location = new System.Drawing.Point(33, 85);
        this.lbl_PlanNo.Name = "lbl_PlanNo";
        this.lbl_PlanNo.Size = new System.Drawing.Size(59, 12);
        this.lbl_PlanNo.TabIndex = 13;
        this.lbl_PlanNo.Text = "制造单元:";
        // 
        // lbl_IsGPS
        // 
        this.lbl_IsGPS.AutoSize = true;
        this.lbl_IsGPS.Location = new System.Drawing.Point(98, 151);
        this.lbl_IsGPS.Name = "lbl_IsGPS";
        this.lbl_IsGPS.Size = new System.Drawing.Size(72, 16);
        this.lbl_IsGPS.TabIndex = 17;
        this.lbl_IsGPS.Text = "使用GPS";
        this.lbl_IsGPS.UseVisualStyleBackColor = true;
        // 
        // lbl_IsRecord
        // 
        this.lbl_IsRecord.AutoSize = true;
        this.lbl_IsRecord.Location = new System.Drawing.Point(98, 129);
        this.lbl_IsRecord.Name = "lbl_IsRecord";
        this.lbl_IsRecord.Size = new System.Drawing.Size(48, 16);
        this.lbl_IsRecord.TabIndex = 17;
        this.lbl_IsRecord.Text = "记工";
        this.lbl_IsRecord.UseVisualStyleBackColor = true;
        // 
        // lbl_IsFixed
        // 
        this.lbl_IsFixed.AutoSize = true;
        this.lbl_IsFixed.Location = new System.Drawing.Point(98, 107);
        this.lbl_IsFixed.Name = "lbl_IsFixed";
        this.lbl_IsFixed.Size = new System.Drawing.Size(42, 16);
        this.lbl_IsFixed.TabIndex = 17;
        this.lbl_IsFixed.Text = "定位";
        this.lbl_IsFixed.UseVisualStyleBackColor = true;
        // 
        // lbl_WorkIndie
        // 
        this.lbl_WorkIndie.AutoSize = true;
        this.lbl_WorkIndie.Location = new System.Drawing.Point(98, 173);
        this.lbl_WorkIndie.Name = "lbl_WorkIndie";
        this.lbl_WorkIndie.Size = new System.Drawing.Size(96, 16);
        this.lbl_WorkIndie.TabIndex = 18;
        this.lbl_WorkIndie.Text = "与机床无关";
        this.lbl_WorkIndie.UseVisualStyleBackColor = true;
        // 
        // cboPlanNo
        // 
        this.cboPlanNo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cboPlanNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboPlanNo.FormattingEnabled = true;
        this.cboPlanNo.Location = new System.Drawing.Point(98, 81);
        this.cboPlanNo.Name = "cboPlanNo";
        this.cboPlanNo.Size = new System.Drawing.Size(209, 20);
        this.cboPlanNo.TabIndex = 19;
        this.cboPlanNo.SelectedIndexChanged += new System.EventHandler(this.cboPlanNo_IndexChanged);
        // 
        // lbl_suit
        // 
        this.lbl_suit.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lbl_suit.AutoSize = true;
        this.lbl_suit.Location = new System.Drawing.Point(33, 7);
        this.lbl_suit.Name = "lbl_suit";
        this.lbl_suit.Size = new System.Drawing.Size(59, 12);
        this.lbl_suit.TabIndex = 0;
        this.lbl_suit.Text = "套装方式：";
        // 
        // cbxSuit
        // 
        this.cbxSuit.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cbxSuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbxSuit.FormattingEnabled = true;
        this.cbxSuit.Location = new System.Drawing.Point(98, 3);
        this.cbxSuit.Name = "cbxSuit";
        this.cbxSuit.Size = new System.Drawing.Size(209, 20);
        this.cbxSuit.TabIndex = 0;
        this.cbxSuit.SelectedIndexChanged += new System.EventHandler(this.cbxSuit_IndexChanged);
        // 
        // ProductOptionsPanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoSize = true;
        this.Controls.Add(this.tablelayoutPanel);
        this.Name = "SendNoticeControl";
        this.Size = new System.Drawing.Size(310, 211);
        this.Load += new System.EventHandler(this.SendNoticeControl_Loaded);
        this.tablelayoutPanel.ResumeLayout(false);
        this.tablelayoutPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    /// <summary>
    /// Handlers receive the product's primary code and the selected procedure option.
    /// </summary>
    public delegate void SelectionHandler(string code, IntRange option);
}
