/*
 * A WinForms user control that edits one Order object's numeric settings and its four item rows,
 * with each field shown or used only when the access service obtained from the factory's profile
 * allows it. On Load it fills three key/text lists and calls InitializeControls, which shows,
 * hides and labels each field group and binds the grid's combo columns to those lists.
 * SetParameters stores the order and copies its values into the visible controls through
 * ShowParameters. When the control raises Validated, ApplyParameters writes the allowed control
 * values back into that same Order instance, which GetParameters returns. The checkbox is enabled
 * only while at least one item's segment equals 1, a rule applied both in ShowParameters and in
 * the grid's CellValidated handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BFDX.Windows.Forms;

public sealed class ParameterEditor : System.Windows.Forms.UserControl
{
    private ControlFactory controlFactory;
    /// <summary>
    /// The order being edited, null until SetParameters is called; the same reference is changed in
    /// place by ApplyParameters and handed back by GetParameters.
    /// </summary>
    private Order order;
    /// <summary>
    /// Supplies the per-field flags; the same flag is checked in InitializeControls, ShowParameters
    /// and ApplyParameters, so a field whose flag is off is neither loaded nor written and the
    /// order keeps its own value.
    /// </summary>
    private ReportConverterService accessService;

    /// <summary>
    /// Port choices for grid column 0, stored as int key plus display text; the key, not the text,
    /// is what ends up on each order item.
    /// </summary>
    private List<KeyValuePair<int, string>> portItems
        = new List<KeyValuePair<int, string>>();
    /// <summary>
    /// Output field choices keyed 0 to 3 for grid column 1.
    /// </summary>
    private List<KeyValuePair<int, string>> outputFieldItems
        = new List<KeyValuePair<int, string>>();
    /// <summary>
    /// Segment choices keyed 0 and 1 for grid column 2; key 1 is the value that enables
    /// chkPrintWidthSetting.
    /// </summary>
    private List<KeyValuePair<int, string>> segmentItems
        = new List<KeyValuePair<int, string>>();

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label lblUsbStickUser;
    private System.Windows.Forms.Label lblPortWifiMaker;
    private BFDX.Windows.Forms.ExNumericUpDown numUsbStickUser;
    private System.Windows.Forms.Label lblSelectInfo;
    private System.Windows.Forms.TableLayoutPanel tlpSelOperator;
    private System.Windows.Forms.Label lblUsbMaker;
    private System.Windows.Forms.Label lblWiFiUser;
    private System.Windows.Forms.Label lblPriorityWiFi;
    private System.Windows.Forms.Label lblY1;
    private System.Windows.Forms.Label lblPrintLinefeedDot;
    private BFDX.Windows.Forms.ExNumericUpDown numWiFiUser;
    private BFDX.Windows.Forms.ExNumericUpDown nudUsbMaker;
    private BFDX.Windows.Forms.ExNumericUpDown nudPortWifiMaker;
    /// <summary>
    /// Steps by 10 over the whole-number range 40 to 2000, and its value is cast to int when
    /// written to Retries.
    /// </summary>
    private BFDX.Windows.Forms.ExNumericUpDown nudPriorityWiFi;
    private System.Windows.Forms.Label lblOpWiFi;
    private System.Windows.Forms.Label lblPrinterSetting;
    private System.Windows.Forms.CheckBox chkPrintWidthSetting;
    private System.Windows.Forms.Label lblY2;
    private System.Windows.Forms.Label lblX2;
    private System.Windows.Forms.Label lblX3;
    private System.Windows.Forms.Label lblPrinterPorts;
    private BFDX.Windows.Forms.ExNumericUpDown nudY1;
    /// <summary>
    /// Steps by 0.1 up to a maximum of 5, with one decimal place.
    /// </summary>
    private BFDX.Windows.Forms.ExNumericUpDown nudPrinterLineFeedDots;
    private System.Windows.Forms.DataGridView dgvPrinterPorts;
    private System.Windows.Forms.DataGridViewComboBoxColumn dgcPrinterPorts;
    private System.Windows.Forms.DataGridViewComboBoxColumn dgcPrinterOutputFields;
    private System.Windows.Forms.DataGridViewComboBoxColumn dgcReceiverAddSegments;
    private BFDX.Windows.Forms.ExNumericUpDown nudY2;
    private BFDX.Windows.Forms.ExNumericUpDown nudX2;
    private BFDX.Windows.Forms.ExNumericUpDown nudX3;

    /// <summary>
    /// Access info is read from the factory's profile before InitializeComponent runs, so it is
    /// ready by the time Load calls InitializeControls.
    /// </summary>
    internal ParameterEditor(ref ControlFactory factory)
    {
        this.controlFactory = factory;
        this.accessService = factory.GetProfile().GetAccessInfo();

        InitializeComponent();
    }

    /// <summary>
    /// Returns the instance passed to SetParameters; edits appear on it only after ApplyParameters
    /// has run from the Validated event.
    /// </summary>
    public Order GetParameters()
    {
        return this.order;
    }

    /// <summary>
    /// If the handle is not created yet, ShowParameters does nothing, and because Load does not
    /// call it, the controls keep their design-time values until SetParameters is called again.
    /// </summary>
    public void SetParameters(Order value)
    {
        this.order = value;
        this.ShowParameters();
    }

    /// <summary>
    /// The lists must be filled before InitializeControls, because that method assigns them as the
    /// combo columns' DataSource; the handle exists during Load, so the IsHandleCreated check there
    /// passes.
    /// </summary>
    private void ParameterEditor_Load(object sender, EventArgs e)
    {
        // Key 255 is listed first and uses the same text code 1824 as output field key 0.
        this.portItems.Add(new KeyValuePair<int, string>(255, Localizer.GetTextByCode(1824)));
        // Keys 0 to 11 format template 6480 with an ordered pair of two different texts from a set
        // of four, one key per ordered pair, twelve in all.
        this.portItems.Add(new KeyValuePair<int, string>(0, string.Format(Localizer.GetTextByCode(6480), ObfuscatedStrings.ResolveString(-162133116), ObfuscatedStrings.ResolveString(-162132943))));
        this.portItems.Add(new KeyValuePair<int, string>(1, string.Format(Localizer.GetTextByCode(6480), ObfuscatedStrings.ResolveString(-162133116), ObfuscatedStrings.ResolveString(-162132966))));
        this.portItems.Add(new KeyValuePair<int, string>(2, string.Format(Localizer.GetTextByCode(6480), ObfuscatedStrings.ResolveString(-162133116), ObfuscatedStrings.ResolveString(-162133092))));
        this.portItems.Add(new KeyValuePair<int, string>(3, string.Format(Localizer.GetTextByCode(6480), ObfuscatedStrings.ResolveString(-162132943), ObfuscatedStrings.ResolveString(-162133116))));
        this.portItems.Add(new KeyValuePair<int, string>(4, string.Format(Localizer.GetTextByCode(6480), ObfuscatedStrings.ResolveString(-162132943), ObfuscatedStrings.ResolveString(-162132966))));
        this.portItems.Add(new KeyValuePair<int, string>(5, string.Format(Localizer.GetTextByCode(6480), ObfuscatedStrings.ResolveString(-162132943), ObfuscatedStrings.ResolveString(-162133092))));
        this.portItems.Add(new KeyValuePair<int, string>(6, string.Format(Localizer.GetTextByCode(6480), ObfuscatedStrings.ResolveString(-162132966), ObfuscatedStrings.ResolveString(-162133116))));
        this.portItems.Add(new KeyValuePair<int, string>(7, string.Format(Localizer.GetTextByCode(6480), ObfuscatedStrings.ResolveString(-162132966), ObfuscatedStrings.ResolveString(-162132943))));
        this.portItems.Add(new KeyValuePair<int, string>(8, string.Format(Localizer.GetTextByCode(6480), ObfuscatedStrings.ResolveString(-162132966), ObfuscatedStrings.ResolveString(-162133092))));
        this.portItems.Add(new KeyValuePair<int, string>(9, string.Format(Localizer.GetTextByCode(6480), ObfuscatedStrings.ResolveString(-162133092), ObfuscatedStrings.ResolveString(-162133116))));
        this.portItems.Add(new KeyValuePair<int, string>(10, string.Format(Localizer.GetTextByCode(6480), ObfuscatedStrings.ResolveString(-162133092), ObfuscatedStrings.ResolveString(-162132943))));
        this.portItems.Add(new KeyValuePair<int, string>(11, string.Format(Localizer.GetTextByCode(6480), ObfuscatedStrings.ResolveString(-162133092), ObfuscatedStrings.ResolveString(-162132966))));
        // Keys 12 to 14 format the one-argument template 6481 with three of those four texts.
        this.portItems.Add(new KeyValuePair<int, string>(12, string.Format(Localizer.GetTextByCode(6481), ObfuscatedStrings.ResolveString(-162133116))));
        this.portItems.Add(new KeyValuePair<int, string>(13, string.Format(Localizer.GetTextByCode(6481), ObfuscatedStrings.ResolveString(-162132943))));
        this.portItems.Add(new KeyValuePair<int, string>(14, string.Format(Localizer.GetTextByCode(6481), ObfuscatedStrings.ResolveString(-162132966))));

        this.outputFieldItems.Add(new KeyValuePair<int, string>(0, Localizer.GetTextByCode(1824)));
        this.outputFieldItems.Add(new KeyValuePair<int, string>(1, Localizer.GetTextByCode(6420)));
        this.outputFieldItems.Add(new KeyValuePair<int, string>(2, Localizer.GetTextByCode(6421)));
        this.outputFieldItems.Add(new KeyValuePair<int, string>(3, Localizer.GetTextByCode(6422)));

        // Segment key 0 uses text code 3659, the same code given to MinimumText on nudPriorityWiFi
        // and nudPrinterLineFeedDots.
        this.segmentItems.Add(new KeyValuePair<int, string>(0, Localizer.GetTextByCode(3659)));
        this.segmentItems.Add(new KeyValuePair<int, string>(1, Localizer.GetTextByCode(3658)));

        this.InitializeControls();
    }

    /// <summary>
    /// Edits reach the order only when this control is validated, so a caller reading GetParameters
    /// before focus leaves with validation sees the previous values.
    /// </summary>
    private void ParameterEditor_Validated(object sender, EventArgs e)
    {
        this.ApplyParameters();
    }

    /// <summary>
    /// Casts the sender and calls Select on it; a sender that is not a TableLayoutPanel is ignored.
    /// </summary>
    private void tlpSelOperator_Click(object sender, EventArgs e)
    {
        TableLayoutPanel panel = default(TableLayoutPanel);
        TableLayoutPanel tlpOperator = (sender as TableLayoutPanel);

        if (tlpOperator != null)
        {
            panel = tlpOperator;
        }

        if (panel != null)
        {
            panel.Select();
        }
    }

    /// <summary>
    /// Uses a blocking Invoke to run again on the UI thread when called from another thread, then
    /// does nothing until the handle exists.
    /// </summary>
    private void InitializeControls()
    {
        if (this.InvokeRequired == true)
        {
            MethodInvoker del = new MethodInvoker(this.InitializeControls);
            this.Invoke(del);
        }
        else
        {
            if (this.IsHandleCreated == true)
            {
                // Layout is suspended for the batch of visibility and text changes and resumed at
                // the end in reverse order, followed by a single layout pass.
                this.tlpSelOperator.SuspendLayout();
                this.SuspendLayout();


                // When the group is on, its header is always shown, but each label and box pair
                // follows its own flag, so a shown group can still have every field hidden.
                if (this.accessService.IsOperationGroupVisible() == true)
                {
                    this.lblOpWiFi.Visible = true;
                    this.lblOpWiFi.Text = Localizer.GetTextByCode(6410);

                    // The chained assignment gives the label and its spin box the same visibility.
                    this.lblUsbStickUser.Visible = this.numUsbStickUser.Visible = this.accessService.IsUnitPriceVisible();
                    this.lblUsbStickUser.Text = Localizer.GetTextByCode(6404);
                    this.lblWiFiUser.Visible = this.numWiFiUser.Visible = this.accessService.IsTaxRateVisible();
                    this.lblWiFiUser.Text = Localizer.GetTextByCode(6405);
                    this.lblUsbMaker.Visible = this.nudUsbMaker.Visible = this.accessService.IsDiscountRateVisible();
                    this.lblUsbMaker.Text = Localizer.GetTextByCode(6406);
                    this.lblPortWifiMaker.Visible = this.nudPortWifiMaker.Visible = this.accessService.IsShippingFeeVisible();
                    this.lblPortWifiMaker.Text = Localizer.GetTextByCode(6407);
                    this.lblPriorityWiFi.Visible = this.nudPriorityWiFi.Visible = this.accessService.IsRetriesVisible();
                    this.lblPriorityWiFi.Text = Localizer.GetTextByCode(6408);
                    this.nudPriorityWiFi.MinimumText = Localizer.GetTextByCode(3659);
                }
                else
                {
                    // Turning the group off hides every field whatever its own flag says;
                    // ShowParameters and ApplyParameters still test only the per-field flags.
                    this.lblOpWiFi.Visible =
                        this.lblUsbStickUser.Visible = this.numUsbStickUser.Visible =
                        this.lblWiFiUser.Visible = this.numWiFiUser.Visible =
                            this.lblUsbMaker.Visible = this.nudUsbMaker.Visible =
                                this.lblPortWifiMaker.Visible = this.nudPortWifiMaker.Visible =
                                    this.lblPriorityWiFi.Visible = this.nudPriorityWiFi.Visible = false;
                }

                if (this.accessService.IsPrinterGroupVisible() == true)
                {
                    this.lblPrinterSetting.Visible = true;
                    this.lblPrinterSetting.Text = Localizer.GetTextByCode(6411);

                    this.lblPrintLinefeedDot.Visible = this.nudPrinterLineFeedDots.Visible = this.accessService.IsMinimumChargeVisible();
                    this.lblPrintLinefeedDot.Text = Localizer.GetTextByCode(6412);

                    this.chkPrintWidthSetting.Visible = this.accessService.IsEnabledVisible();
                    this.chkPrintWidthSetting.Text = Localizer.GetTextByCode(6413);

                    this.lblY1.Visible = this.nudY1.Visible = this.accessService.IsMaxLoadVisible();
                    this.lblY1.Text = Localizer.GetTextByCode(6414);
                    this.lblY2.Visible = this.nudY2.Visible = this.accessService.IsThresholdVisible();
                    this.lblY2.Text = Localizer.GetTextByCode(6415);
                    this.lblX2.Visible = this.nudX2.Visible = this.accessService.IsCeilingVisible();
                    this.lblX2.Text = Localizer.GetTextByCode(6416);
                    this.lblX3.Visible = this.nudX3.Visible = this.accessService.IsFloorVisible();
                    this.lblX3.Text = Localizer.GetTextByCode(6417);

                    this.nudPrinterLineFeedDots.MinimumText = Localizer.GetTextByCode(3659);

                    // The grid's combo columns are bound only in this branch, even though the
                    // grid's own visibility follows IsItemsVisible.
                    this.dgcPrinterPorts.DataSource = this.portItems;
                    this.dgcPrinterPorts.DisplayMember = ObfuscatedStrings.ResolveString(-162128213);
                    this.dgcPrinterPorts.ValueMember = ObfuscatedStrings.ResolveString(-162128559);

                    this.dgcPrinterOutputFields.DataSource = this.outputFieldItems;
                    this.dgcPrinterOutputFields.DisplayMember = ObfuscatedStrings.ResolveString(-162128213);
                    this.dgcPrinterOutputFields.ValueMember = ObfuscatedStrings.ResolveString(-162128559);

                    this.dgcReceiverAddSegments.DataSource = this.segmentItems;
                    this.dgcReceiverAddSegments.DisplayMember = ObfuscatedStrings.ResolveString(-162128213);
                    this.dgcReceiverAddSegments.ValueMember = ObfuscatedStrings.ResolveString(-162128559);
                    // Four unbound rows, one per order item 0 to 3. If this branch is skipped, the
                    // grid keeps zero rows, since the user cannot add any, and the item loops in
                    // ShowParameters and ApplyParameters run zero times.
                    this.dgvPrinterPorts.RowCount = 4;
                    int rowNumber = 1;

                    // Numbers the row headers 1 to 4, skipping any new-row placeholder so the
                    // numbering stays consecutive.
                    foreach (DataGridViewRow row in this.dgvPrinterPorts.Rows)
                    {
                        if (row.IsNewRow == false)
                        {
                            row.HeaderCell.Value = rowNumber.ToString();
                            rowNumber++;
                        }
                    }
                }
                else
                {
                    this.lblPrinterSetting.Visible =
                        this.lblPrintLinefeedDot.Visible = this.nudPrinterLineFeedDots.Visible =
                            this.chkPrintWidthSetting.Visible =
                                this.lblY1.Visible = this.nudY1.Visible =
                                    this.lblY2.Visible = this.nudY2.Visible =
                                        this.lblX2.Visible = this.nudX2.Visible =
                                            this.lblX3.Visible = this.nudX3.Visible = false;
                }

                // Visibility of the item grid and its header comes from IsItemsVisible alone,
                // separate from the printer group flag.
                this.lblPrinterPorts.Visible = this.dgvPrinterPorts.Visible = this.accessService.IsItemsVisible();
                this.lblPrinterPorts.Text = Localizer.GetTextByCode(6418);

                this.dgcPrinterPorts.HeaderText = Localizer.GetTextByCode(6418);
                this.dgcPrinterOutputFields.HeaderText = Localizer.GetTextByCode(6419);
                this.dgcReceiverAddSegments.HeaderText = Localizer.GetTextByCode(6423);

                this.tlpSelOperator.ResumeLayout(false);
                this.tlpSelOperator.PerformLayout();
                this.ResumeLayout(false);
                this.PerformLayout();
            }
        }
    }

    /// <summary>
    /// Uses the same thread and handle guard as InitializeControls. When the checkbox flag is on,
    /// order must be non-null and have at least four items, because items 0 to 3 are read directly.
    /// </summary>
    private void ShowParameters()
    {
        if (this.InvokeRequired == true)
        {
            MethodInvoker del = new MethodInvoker(this.ShowParameters);
            this.Invoke(del);
        }
        else
        {
            if (this.IsHandleCreated == true)
            {
                // The header always shows the order code, whatever the flags say.
                this.lblSelectInfo.Text = this.order.Code();

                if (this.accessService.IsUnitPriceVisible() == true)
                {
                    this.numUsbStickUser.Value = this.order.UnitPrice();
                }

                if (this.accessService.IsTaxRateVisible() == true)
                {
                    this.numWiFiUser.Value = this.order.TaxRate();
                }

                if (this.accessService.IsDiscountRateVisible() == true)
                {
                    this.nudUsbMaker.Value = this.order.DiscountRate();
                }

                if (this.accessService.IsShippingFeeVisible() == true)
                {
                    this.nudPortWifiMaker.Value = this.order.ShippingFee();
                }

                if (this.accessService.IsRetriesVisible() == true)
                {
                    this.nudPriorityWiFi.Value = this.order.Retries();
                }

                if (this.accessService.IsMinimumChargeVisible() == true)
                {
                    this.nudPrinterLineFeedDots.Value = this.order.MinimumCharge();
                }

                if (this.accessService.IsEnabledVisible() == true)
                {
                    // The checkbox can be used only if any of items 0 to 3 has segment 1. For
                    // example, segments 0, 0, 1, 0 enable it and show IsEnabled(), while 0, 0, 0,
                    // 0 disable and clear it, so a later ApplyParameters stores false.
                    if (this.order.Items()[0].Segment() == 1 || this.order.Items()[1].Segment() == 1 || this.order.Items()[2].Segment() == 1 || this.order.Items()[3].Segment() == 1)
                    {
                        this.chkPrintWidthSetting.Enabled = true;
                        this.chkPrintWidthSetting.Checked = this.order.IsEnabled();
                    }
                    else
                    {
                        this.chkPrintWidthSetting.Enabled = false;
                        this.chkPrintWidthSetting.Checked = false;
                    }
                }

                if (this.accessService.IsMaxLoadVisible() == true)
                {
                    this.nudY1.Value = this.order.MaxLoad();
                }

                if (this.accessService.IsThresholdVisible() == true)
                {
                    this.nudY2.Value = this.order.Threshold();
                }

                if (this.accessService.IsCeilingVisible() == true)
                {
                    this.nudX2.Value = this.order.Ceiling();
                }

                if (this.accessService.IsFloorVisible() == true)
                {
                    this.nudX3.Value = this.order.Floor();
                }


                if (this.accessService.IsItemsVisible() == true)
                {
                    // Cells receive the items' raw int keys, and the bound columns show the
                    // matching text from portItems, outputFieldItems and segmentItems.
                    for (int i = 0; i < this.dgvPrinterPorts.RowCount; i++)
                    {
                        DataGridViewComboBoxCell portCell = ((DataGridViewComboBoxCell)this.dgvPrinterPorts.Rows[i].Cells[0]);
                        DataGridViewComboBoxCell outputCell = ((DataGridViewComboBoxCell)this.dgvPrinterPorts.Rows[i].Cells[1]);
                        DataGridViewComboBoxCell segmentCell = ((DataGridViewComboBoxCell)this.dgvPrinterPorts.Rows[i].Cells[2]);
                        portCell.Value = this.order.Items()[i].Port();
                        outputCell.Value = this.order.Items()[i].OutputField();
                        segmentCell.Value = this.order.Items()[i].Segment();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Does the reverse of ShowParameters, writing back only the fields whose flag is on, and does
    /// nothing while order is null.
    /// </summary>
    private void ApplyParameters()
    {
        if (this.order != null)
        {
            if (this.accessService.IsUnitPriceVisible() == true)
            {
                this.order.UnitPrice(this.numUsbStickUser.Value);
            }

            if (this.accessService.IsTaxRateVisible() == true)
            {
                this.order.TaxRate(this.numWiFiUser.Value);
            }

            if (this.accessService.IsDiscountRateVisible() == true)
            {
                this.order.DiscountRate(this.nudUsbMaker.Value);
            }

            if (this.accessService.IsShippingFeeVisible() == true)
            {
                this.order.ShippingFee(this.nudPortWifiMaker.Value);
            }

            if (this.accessService.IsRetriesVisible() == true)
            {
                // The explicit decimal to int cast drops any fractional part toward zero.
                this.order.Retries((int)this.nudPriorityWiFi.Value);
            }

            if (this.accessService.IsMinimumChargeVisible() == true)
            {
                this.order.MinimumCharge(this.nudPrinterLineFeedDots.Value);
            }

            // The value is stored even when the checkbox is disabled, where it has already been
            // forced to false.
            if (this.accessService.IsEnabledVisible() == true)
            {
                this.order.IsEnabled(this.chkPrintWidthSetting.Checked);
            }

            if (this.accessService.IsMaxLoadVisible() == true)
            {
                this.order.MaxLoad(this.nudY1.Value);
            }

            if (this.accessService.IsThresholdVisible() == true)
            {
                this.order.Threshold(this.nudY2.Value);
            }

            if (this.accessService.IsCeilingVisible() == true)
            {
                this.order.Ceiling(this.nudX2.Value);
            }

            if (this.accessService.IsFloorVisible() == true)
            {
                this.order.Floor(this.nudX3.Value);
            }


            // Walks only the grid's current rows, so with zero rows the items are left untouched.
            if (this.accessService.IsItemsVisible() == true)
            {
                for (int i = 0; i < this.dgvPrinterPorts.RowCount; i++)
                {
                    // Only cell values that are int are copied, so an empty or non-int cell leaves
                    // that item's field as it was.
                    if (this.dgvPrinterPorts[0, i].Value is int)
                    {
                        this.order.Items()[i].Port((int)this.dgvPrinterPorts[0, i].Value);
                    }
                    if (this.dgvPrinterPorts[1, i].Value is int)
                    {
                        this.order.Items()[i].OutputField((int)this.dgvPrinterPorts[1, i].Value);
                    }
                    if (this.dgvPrinterPorts[2, i].Value is int)
                    {
                        this.order.Items()[i].Segment((int)this.dgvPrinterPorts[2, i].Value);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Runs after any cell is validated but acts only on column 2, applying the same rule as
    /// ShowParameters. It reads rows 0 to 3 directly, so it relies on the four rows created in
    /// InitializeControls.
    /// </summary>
    private void dgvPrinterPorts_CellValidated(object sender, DataGridViewCellEventArgs e)
    {
        if (e.ColumnIndex == 2)
        {
            DataGridViewComboBoxCell firstCell = ((DataGridViewComboBoxCell)this.dgvPrinterPorts.Rows[0].Cells[2]);
            DataGridViewComboBoxCell secondCell = ((DataGridViewComboBoxCell)this.dgvPrinterPorts.Rows[1].Cells[2]);
            DataGridViewComboBoxCell thirdCell = ((DataGridViewComboBoxCell)this.dgvPrinterPorts.Rows[2].Cells[2]);
            DataGridViewComboBoxCell fourthCell = ((DataGridViewComboBoxCell)this.dgvPrinterPorts.Rows[3].Cells[2]);
            // The is-int tests make null cells count as not selected. For example, if row 2
            // changes from 1 to 0 and the other rows hold 0 or null, the result is false.
            bool anySelected = ((firstCell.Value is int && (int)firstCell.Value == 1) || (secondCell.Value is int && (int)secondCell.Value == 1) || (thirdCell.Value is int && (int)thirdCell.Value == 1) || (fourthCell.Value is int && (int)fourthCell.Value == 1));
            // The box is unchecked before being disabled, so a disabled checkbox never keeps a
            // checked state that ApplyParameters would store.
            if (anySelected == false)
            {
                this.chkPrintWidthSetting.Checked = false;
            }
            this.chkPrintWidthSetting.Enabled = anySelected;
        }
    }

    /// <summary>
    /// Disposes the components container when disposing from code and it is non-null, then lets the
    /// base class dispose the child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates the controls and places them in a panel of 6 columns and 20 rows, with labels in
    /// column 2, spin boxes in column 3, and the grid spanning four columns from column 1 at row
    /// 18. Decimal values use the {low, mid, high, flags} form, where a flags value of 65536 gives
    /// a scale of 1: {5,0,0,65536} is 0.5 and {3217,0,0,65536} is 321.7. Most texts set here are
    /// replaced by InitializeControls and lblSelectInfo by ShowParameters. The Load, Validated,
    /// panel Click and grid CellValidated handlers are wired here.
    /// </summary>
    private void InitializeComponent()
    {
        this.lblUsbStickUser = new System.Windows.Forms.Label();
        this.lblPortWifiMaker = new System.Windows.Forms.Label();
        this.numUsbStickUser = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lblSelectInfo = new System.Windows.Forms.Label();
        this.tlpSelOperator = new System.Windows.Forms.TableLayoutPanel();
        this.lblWiFiUser = new System.Windows.Forms.Label();
        this.lblPriorityWiFi = new System.Windows.Forms.Label();
        this.numWiFiUser = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nudUsbMaker = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nudPortWifiMaker = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nudPriorityWiFi = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lblOpWiFi = new System.Windows.Forms.Label();
        this.lblUsbMaker = new System.Windows.Forms.Label();
        this.lblPrinterSetting = new System.Windows.Forms.Label();
        this.lblPrintLinefeedDot = new System.Windows.Forms.Label();
        this.lblY1 = new System.Windows.Forms.Label();
        this.chkPrintWidthSetting = new System.Windows.Forms.CheckBox();
        this.lblY2 = new System.Windows.Forms.Label();
        this.lblX2 = new System.Windows.Forms.Label();
        this.lblX3 = new System.Windows.Forms.Label();
        this.lblPrinterPorts = new System.Windows.Forms.Label();
        this.nudY1 = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nudPrinterLineFeedDots = new BFDX.Windows.Forms.ExNumericUpDown();
        this.dgvPrinterPorts = new System.Windows.Forms.DataGridView();
        this.dgcPrinterPorts = new System.Windows.Forms.DataGridViewComboBoxColumn();
        this.dgcPrinterOutputFields = new System.Windows.Forms.DataGridViewComboBoxColumn();
        this.dgcReceiverAddSegments = new System.Windows.Forms.DataGridViewComboBoxColumn();
        this.nudY2 = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nudX2 = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nudX3 = new BFDX.Windows.Forms.ExNumericUpDown();
        ((System.ComponentModel.ISupportInitialize)(this.numUsbStickUser)).BeginInit();
        this.tlpSelOperator.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numWiFiUser)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudUsbMaker)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudPortWifiMaker)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudPriorityWiFi)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudY1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudPrinterLineFeedDots)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dgvPrinterPorts)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudY2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudX2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudX3)).BeginInit();
        this.SuspendLayout();
        // 
        // lblUsbStickUser
        // 
        this.lblUsbStickUser.Anchor = (System.Windows.Forms.AnchorStyles.Right);
        this.lblUsbStickUser.AutoSize = true;
        this.lblUsbStickUser.Location = new System.Drawing.Point(72, 47);
        this.lblUsbStickUser.Name = ObfuscatedStrings.ResolveString(-162122073);
        this.lblUsbStickUser.Size = new System.Drawing.Size(89, 12);
        this.lblUsbStickUser.TabIndex = 0;
        this.lblUsbStickUser.Text = ObfuscatedStrings.ResolveString(-162109119);
        // 
        // lblPortWifiMaker
        // 
        this.lblPortWifiMaker.Anchor = (System.Windows.Forms.AnchorStyles.Right);
        this.lblPortWifiMaker.AutoSize = true;
        this.lblPortWifiMaker.Location = new System.Drawing.Point(84, 128);
        this.lblPortWifiMaker.Name = ObfuscatedStrings.ResolveString(-162109100);
        this.lblPortWifiMaker.Size = new System.Drawing.Size(77, 12);
        this.lblPortWifiMaker.TabIndex = 6;
        this.lblPortWifiMaker.Text = ObfuscatedStrings.ResolveString(-162108762);
        // 
        // numUsbStickUser
        // 
        this.numUsbStickUser.Arithmetic = false;
        this.numUsbStickUser.DecimalPlaces = 1;
        this.numUsbStickUser.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.numUsbStickUser.Location = new System.Drawing.Point(167, 43);
        this.numUsbStickUser.Maximum = new decimal(new int[] {
        10,
        0,
        0,
        0});
        this.numUsbStickUser.MaximumText = null;
        this.numUsbStickUser.Minimum = new decimal(new int[] {
        5,
        0,
        0,
        65536});
        this.numUsbStickUser.MinimumText = null;
        this.numUsbStickUser.Name = ObfuscatedStrings.ResolveString(-162122038);
        this.numUsbStickUser.Size = new System.Drawing.Size(100, 21);
        this.numUsbStickUser.TabIndex = 3;
        this.numUsbStickUser.Value = new decimal(new int[] {
        5,
        0,
        0,
        65536});
        // 
        // lblSelectInfo
        // 
        this.lblSelectInfo.BackColor = System.Drawing.Color.Silver;
        this.lblSelectInfo.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblSelectInfo.Font = new System.Drawing.Font(ObfuscatedStrings.ResolveString(-162131569), 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.lblSelectInfo.Location = new System.Drawing.Point(0, 0);
        this.lblSelectInfo.Name = ObfuscatedStrings.ResolveString(-162131560);
        this.lblSelectInfo.Size = new System.Drawing.Size(598, 21);
        this.lblSelectInfo.TabIndex = 0;
        this.lblSelectInfo.Text = ObfuscatedStrings.ResolveString(-162109043);
        this.lblSelectInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // tlpSelOperator
        // 
        this.tlpSelOperator.AutoScroll = true;
        this.tlpSelOperator.AutoSize = true;
        this.tlpSelOperator.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.tlpSelOperator.ColumnCount = 6;
        this.tlpSelOperator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlpSelOperator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpSelOperator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlpSelOperator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlpSelOperator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpSelOperator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlpSelOperator.Controls.Add(this.lblUsbStickUser, 2, 2);
        this.tlpSelOperator.Controls.Add(this.numUsbStickUser, 3, 2);
        this.tlpSelOperator.Controls.Add(this.lblPortWifiMaker, 2, 5);
        this.tlpSelOperator.Controls.Add(this.lblWiFiUser, 2, 3);
        this.tlpSelOperator.Controls.Add(this.lblPriorityWiFi, 2, 6);
        this.tlpSelOperator.Controls.Add(this.numWiFiUser, 3, 3);
        this.tlpSelOperator.Controls.Add(this.nudUsbMaker, 3, 4);
        this.tlpSelOperator.Controls.Add(this.nudPortWifiMaker, 3, 5);
        this.tlpSelOperator.Controls.Add(this.nudPriorityWiFi, 3, 6);
        this.tlpSelOperator.Controls.Add(this.lblOpWiFi, 2, 1);
        this.tlpSelOperator.Controls.Add(this.lblUsbMaker, 2, 4);
        this.tlpSelOperator.Controls.Add(this.lblPrinterSetting, 2, 9);
        this.tlpSelOperator.Controls.Add(this.lblPrintLinefeedDot, 2, 10);
        this.tlpSelOperator.Controls.Add(this.lblY1, 2, 12);
        this.tlpSelOperator.Controls.Add(this.chkPrintWidthSetting, 2, 11);
        this.tlpSelOperator.Controls.Add(this.lblY2, 2, 13);
        this.tlpSelOperator.Controls.Add(this.lblX2, 2, 14);
        this.tlpSelOperator.Controls.Add(this.lblX3, 2, 15);
        this.tlpSelOperator.Controls.Add(this.lblPrinterPorts, 2, 17);
        this.tlpSelOperator.Controls.Add(this.nudY1, 3, 12);
        this.tlpSelOperator.Controls.Add(this.nudPrinterLineFeedDots, 3, 10);
        this.tlpSelOperator.Controls.Add(this.dgvPrinterPorts, 1, 18);
        this.tlpSelOperator.Controls.Add(this.nudY2, 3, 13);
        this.tlpSelOperator.Controls.Add(this.nudX2, 3, 14);
        this.tlpSelOperator.Controls.Add(this.nudX3, 3, 15);
        this.tlpSelOperator.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tlpSelOperator.Location = new System.Drawing.Point(0, 21);
        this.tlpSelOperator.Name = ObfuscatedStrings.ResolveString(-162131949);
        this.tlpSelOperator.RowCount = 20;
        this.tlpSelOperator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpSelOperator.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpSelOperator.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpSelOperator.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpSelOperator.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpSelOperator.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpSelOperator.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpSelOperator.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpSelOperator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpSelOperator.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpSelOperator.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpSelOperator.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpSelOperator.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpSelOperator.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpSelOperator.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpSelOperator.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpSelOperator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpSelOperator.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpSelOperator.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpSelOperator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpSelOperator.Size = new System.Drawing.Size(598, 597);
        this.tlpSelOperator.TabIndex = 0;
        this.tlpSelOperator.Click += new System.EventHandler(this.tlpSelOperator_Click);
        // 
        // lblWiFiUser
        // 
        this.lblWiFiUser.Anchor = (System.Windows.Forms.AnchorStyles.Right);
        this.lblWiFiUser.AutoSize = true;
        this.lblWiFiUser.Location = new System.Drawing.Point(60, 74);
        this.lblWiFiUser.Name = ObfuscatedStrings.ResolveString(-162122087);
        this.lblWiFiUser.Size = new System.Drawing.Size(101, 12);
        this.lblWiFiUser.TabIndex = 6;
        this.lblWiFiUser.Text = ObfuscatedStrings.ResolveString(-162108789);
        // 
        // lblPriorityWiFi
        // 
        this.lblPriorityWiFi.Anchor = (System.Windows.Forms.AnchorStyles.Right);
        this.lblPriorityWiFi.AutoSize = true;
        this.lblPriorityWiFi.Location = new System.Drawing.Point(84, 155);
        this.lblPriorityWiFi.Name = ObfuscatedStrings.ResolveString(-162108784);
        this.lblPriorityWiFi.Size = new System.Drawing.Size(77, 12);
        this.lblPriorityWiFi.TabIndex = 6;
        this.lblPriorityWiFi.Text = ObfuscatedStrings.ResolveString(-162108679);
        // 
        // numWiFiUser
        // 
        this.numWiFiUser.Arithmetic = false;
        this.numWiFiUser.DecimalPlaces = 1;
        this.numWiFiUser.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.numWiFiUser.Location = new System.Drawing.Point(167, 70);
        this.numWiFiUser.Maximum = new decimal(new int[] {
        10,
        0,
        0,
        0});
        this.numWiFiUser.MaximumText = null;
        this.numWiFiUser.Minimum = new decimal(new int[] {
        5,
        0,
        0,
        65536});
        this.numWiFiUser.MinimumText = null;
        this.numWiFiUser.Name = ObfuscatedStrings.ResolveString(-162122019);
        this.numWiFiUser.Size = new System.Drawing.Size(100, 21);
        this.numWiFiUser.TabIndex = 3;
        this.numWiFiUser.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        // 
        // nudUsbMaker
        // 
        this.nudUsbMaker.Arithmetic = false;
        this.nudUsbMaker.DecimalPlaces = 1;
        this.nudUsbMaker.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.nudUsbMaker.Location = new System.Drawing.Point(167, 97);
        this.nudUsbMaker.Maximum = new decimal(new int[] {
        10,
        0,
        0,
        0});
        this.nudUsbMaker.MaximumText = null;
        this.nudUsbMaker.Minimum = new decimal(new int[] {
        5,
        0,
        0,
        65536});
        this.nudUsbMaker.MinimumText = null;
        this.nudUsbMaker.Name = ObfuscatedStrings.ResolveString(-162109125);
        this.nudUsbMaker.Size = new System.Drawing.Size(100, 21);
        this.nudUsbMaker.TabIndex = 3;
        this.nudUsbMaker.Value = new decimal(new int[] {
        3,
        0,
        0,
        0});
        // 
        // nudPortWifiMaker
        // 
        this.nudPortWifiMaker.Arithmetic = false;
        this.nudPortWifiMaker.DecimalPlaces = 1;
        this.nudPortWifiMaker.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.nudPortWifiMaker.Location = new System.Drawing.Point(167, 124);
        this.nudPortWifiMaker.Maximum = new decimal(new int[] {
        10,
        0,
        0,
        0});
        this.nudPortWifiMaker.MaximumText = null;
        this.nudPortWifiMaker.Minimum = new decimal(new int[] {
        5,
        0,
        0,
        65536});
        this.nudPortWifiMaker.MinimumText = null;
        this.nudPortWifiMaker.Name = ObfuscatedStrings.ResolveString(-162108726);
        this.nudPortWifiMaker.Size = new System.Drawing.Size(100, 21);
        this.nudPortWifiMaker.TabIndex = 3;
        this.nudPortWifiMaker.Value = new decimal(new int[] {
        50,
        0,
        0,
        65536});
        // 
        // nudPriorityWiFi
        // 
        this.nudPriorityWiFi.Arithmetic = false;
        this.nudPriorityWiFi.Increment = new decimal(new int[] {
        10,
        0,
        0,
        0});
        this.nudPriorityWiFi.Location = new System.Drawing.Point(167, 151);
        this.nudPriorityWiFi.Maximum = new decimal(new int[] {
        2000,
        0,
        0,
        0});
        this.nudPriorityWiFi.MaximumText = null;
        this.nudPriorityWiFi.Minimum = new decimal(new int[] {
        40,
        0,
        0,
        0});
        this.nudPriorityWiFi.MinimumText = null;
        this.nudPriorityWiFi.Name = ObfuscatedStrings.ResolveString(-162108708);
        this.nudPriorityWiFi.Size = new System.Drawing.Size(100, 21);
        this.nudPriorityWiFi.TabIndex = 3;
        this.nudPriorityWiFi.Value = new decimal(new int[] {
        50,
        0,
        0,
        0});
        // 
        // lblOpWiFi
        // 
        this.lblOpWiFi.BackColor = System.Drawing.Color.Silver;
        this.tlpSelOperator.SetColumnSpan(this.lblOpWiFi, 2);
        this.lblOpWiFi.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblOpWiFi.Font = new System.Drawing.Font(ObfuscatedStrings.ResolveString(-162131569), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.lblOpWiFi.Location = new System.Drawing.Point(60, 20);
        this.lblOpWiFi.Name = ObfuscatedStrings.ResolveString(-162108891);
        this.lblOpWiFi.Size = new System.Drawing.Size(460, 20);
        this.lblOpWiFi.TabIndex = 9;
        this.lblOpWiFi.Text = ObfuscatedStrings.ResolveString(-162108915);
        this.lblOpWiFi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblUsbMaker
        // 
        this.lblUsbMaker.Anchor = (System.Windows.Forms.AnchorStyles.Right);
        this.lblUsbMaker.AutoSize = true;
        this.lblUsbMaker.Location = new System.Drawing.Point(60, 101);
        this.lblUsbMaker.Name = ObfuscatedStrings.ResolveString(-162108990);
        this.lblUsbMaker.Size = new System.Drawing.Size(101, 12);
        this.lblUsbMaker.TabIndex = 6;
        this.lblUsbMaker.Text = ObfuscatedStrings.ResolveString(-162108902);
        // 
        // lblPrinterSetting
        // 
        this.lblPrinterSetting.BackColor = System.Drawing.Color.Silver;
        this.tlpSelOperator.SetColumnSpan(this.lblPrinterSetting, 2);
        this.lblPrinterSetting.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblPrinterSetting.Font = new System.Drawing.Font(ObfuscatedStrings.ResolveString(-162131569), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.lblPrinterSetting.Location = new System.Drawing.Point(60, 195);
        this.lblPrinterSetting.Name = ObfuscatedStrings.ResolveString(-162108829);
        this.lblPrinterSetting.Size = new System.Drawing.Size(460, 20);
        this.lblPrinterSetting.TabIndex = 9;
        this.lblPrinterSetting.Text = ObfuscatedStrings.ResolveString(-162108854);
        this.lblPrinterSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblPrintLinefeedDot
        // 
        this.lblPrintLinefeedDot.Anchor = (System.Windows.Forms.AnchorStyles.Right);
        this.lblPrintLinefeedDot.AutoSize = true;
        this.lblPrintLinefeedDot.Location = new System.Drawing.Point(84, 222);
        this.lblPrintLinefeedDot.Name = ObfuscatedStrings.ResolveString(-162108837);
        this.lblPrintLinefeedDot.Size = new System.Drawing.Size(77, 12);
        this.lblPrintLinefeedDot.TabIndex = 6;
        this.lblPrintLinefeedDot.Text = ObfuscatedStrings.ResolveString(-162108509);
        // 
        // lblY1
        // 
        this.lblY1.Anchor = (System.Windows.Forms.AnchorStyles.Right);
        this.lblY1.AutoSize = true;
        this.lblY1.Location = new System.Drawing.Point(90, 271);
        this.lblY1.Name = ObfuscatedStrings.ResolveString(-162108492);
        this.lblY1.Size = new System.Drawing.Size(71, 12);
        this.lblY1.TabIndex = 6;
        this.lblY1.Text = ObfuscatedStrings.ResolveString(-162108539);
        // 
        // chkPrintWidthSetting
        // 
        this.chkPrintWidthSetting.Anchor = (System.Windows.Forms.AnchorStyles.Right);
        this.chkPrintWidthSetting.AutoSize = true;
        this.chkPrintWidthSetting.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chkPrintWidthSetting.Location = new System.Drawing.Point(89, 245);
        this.chkPrintWidthSetting.Name = ObfuscatedStrings.ResolveString(-162108522);
        this.chkPrintWidthSetting.Size = new System.Drawing.Size(72, 16);
        this.chkPrintWidthSetting.TabIndex = 42;
        this.chkPrintWidthSetting.Text = ObfuscatedStrings.ResolveString(-162108441);
        this.chkPrintWidthSetting.UseVisualStyleBackColor = true;
        // 
        // lblY2
        // 
        this.lblY2.Anchor = (System.Windows.Forms.AnchorStyles.Right);
        this.lblY2.AutoSize = true;
        this.lblY2.Location = new System.Drawing.Point(90, 298);
        this.lblY2.Name = ObfuscatedStrings.ResolveString(-162108428);
        this.lblY2.Size = new System.Drawing.Size(71, 12);
        this.lblY2.TabIndex = 6;
        this.lblY2.Text = ObfuscatedStrings.ResolveString(-162108475);
        // 
        // lblX2
        // 
        this.lblX2.Anchor = (System.Windows.Forms.AnchorStyles.Right);
        this.lblX2.AutoSize = true;
        this.lblX2.Location = new System.Drawing.Point(90, 325);
        this.lblX2.Name = ObfuscatedStrings.ResolveString(-162108458);
        this.lblX2.Size = new System.Drawing.Size(71, 12);
        this.lblX2.TabIndex = 6;
        this.lblX2.Text = ObfuscatedStrings.ResolveString(-162108633);
        // 
        // lblX3
        // 
        this.lblX3.Anchor = (System.Windows.Forms.AnchorStyles.Right);
        this.lblX3.AutoSize = true;
        this.lblX3.Location = new System.Drawing.Point(90, 352);
        this.lblX3.Name = ObfuscatedStrings.ResolveString(-162108664);
        this.lblX3.Size = new System.Drawing.Size(71, 12);
        this.lblX3.TabIndex = 6;
        this.lblX3.Text = ObfuscatedStrings.ResolveString(-162108647);
        // 
        // lblPrinterPorts
        // 
        this.lblPrinterPorts.BackColor = System.Drawing.Color.Silver;
        this.tlpSelOperator.SetColumnSpan(this.lblPrinterPorts, 2);
        this.lblPrinterPorts.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblPrinterPorts.Font = new System.Drawing.Font(ObfuscatedStrings.ResolveString(-162131569), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.lblPrinterPorts.Location = new System.Drawing.Point(60, 392);
        this.lblPrinterPorts.Name = ObfuscatedStrings.ResolveString(-162126670);
        this.lblPrinterPorts.Size = new System.Drawing.Size(460, 20);
        this.lblPrinterPorts.TabIndex = 9;
        this.lblPrinterPorts.Text = ObfuscatedStrings.ResolveString(-162108566);
        this.lblPrinterPorts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // nudY1
        // 
        this.nudY1.Arithmetic = false;
        this.nudY1.DecimalPlaces = 1;
        this.nudY1.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.nudY1.Location = new System.Drawing.Point(167, 267);
        this.nudY1.Maximum = new decimal(new int[] {
        3000,
        0,
        0,
        0});
        this.nudY1.MaximumText = null;
        this.nudY1.Minimum = new decimal(new int[] {
        288,
        0,
        0,
        0});
        this.nudY1.MinimumText = null;
        this.nudY1.Name = ObfuscatedStrings.ResolveString(-162108549);
        this.nudY1.Size = new System.Drawing.Size(100, 21);
        this.nudY1.TabIndex = 3;
        this.nudY1.Value = new decimal(new int[] {
        3217,
        0,
        0,
        65536});
        // 
        // nudPrinterLineFeedDots
        // 
        this.nudPrinterLineFeedDots.Arithmetic = false;
        this.nudPrinterLineFeedDots.DecimalPlaces = 1;
        this.nudPrinterLineFeedDots.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.nudPrinterLineFeedDots.Location = new System.Drawing.Point(167, 218);
        this.nudPrinterLineFeedDots.Maximum = new decimal(new int[] {
        5,
        0,
        0,
        0});
        this.nudPrinterLineFeedDots.MaximumText = null;
        this.nudPrinterLineFeedDots.MinimumText = null;
        this.nudPrinterLineFeedDots.Name = ObfuscatedStrings.ResolveString(-162108600);
        this.nudPrinterLineFeedDots.Size = new System.Drawing.Size(100, 21);
        this.nudPrinterLineFeedDots.TabIndex = 3;
        this.nudPrinterLineFeedDots.Value = new decimal(new int[] {
        5,
        0,
        0,
        65536});
        // 
        // dgvPrinterPorts
        // 
        this.dgvPrinterPorts.AllowUserToAddRows = false;
        this.dgvPrinterPorts.AllowUserToDeleteRows = false;
        this.dgvPrinterPorts.AllowUserToResizeColumns = false;
        this.dgvPrinterPorts.AllowUserToResizeRows = false;
        this.dgvPrinterPorts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.dgcPrinterPorts,
        this.dgcPrinterOutputFields,
        this.dgcReceiverAddSegments});
        this.tlpSelOperator.SetColumnSpan(this.dgvPrinterPorts, 4);
        this.dgvPrinterPorts.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dgvPrinterPorts.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
        this.dgvPrinterPorts.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.dgvPrinterPorts.Location = new System.Drawing.Point(40, 415);
        this.dgvPrinterPorts.MultiSelect = false;
        this.dgvPrinterPorts.Name = ObfuscatedStrings.ResolveString(-162108592);
        this.dgvPrinterPorts.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.dgvPrinterPorts.RowTemplate.Height = 23;
        this.dgvPrinterPorts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
        this.dgvPrinterPorts.Size = new System.Drawing.Size(500, 200);
        this.dgvPrinterPorts.TabIndex = 43;
        this.dgvPrinterPorts.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPrinterPorts_CellValidated);
        // 
        // dgcPrinterPorts
        // 
        this.dgcPrinterPorts.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
        this.dgcPrinterPorts.HeaderText = ObfuscatedStrings.ResolveString(-162108566);
        this.dgcPrinterPorts.Name = ObfuscatedStrings.ResolveString(-162128519);
        this.dgcPrinterPorts.Width = 150;
        // 
        // dgcPrinterOutputFields
        // 
        this.dgcPrinterOutputFields.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
        this.dgcPrinterOutputFields.HeaderText = ObfuscatedStrings.ResolveString(-162128394);
        this.dgcPrinterOutputFields.Name = ObfuscatedStrings.ResolveString(-162106208);
        this.dgcPrinterOutputFields.Width = 150;
        // 
        // dgcReceiverAddSegments
        // 
        this.dgcReceiverAddSegments.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.dgcReceiverAddSegments.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
        this.dgcReceiverAddSegments.HeaderText = ObfuscatedStrings.ResolveString(-162106190);
        this.dgcReceiverAddSegments.Name = ObfuscatedStrings.ResolveString(-162106225);
        // 
        // nudY2
        // 
        this.nudY2.Arithmetic = false;
        this.nudY2.DecimalPlaces = 1;
        this.nudY2.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.nudY2.Location = new System.Drawing.Point(167, 294);
        this.nudY2.Maximum = new decimal(new int[] {
        3000,
        0,
        0,
        0});
        this.nudY2.MaximumText = null;
        this.nudY2.Minimum = new decimal(new int[] {
        288,
        0,
        0,
        0});
        this.nudY2.MinimumText = null;
        this.nudY2.Name = ObfuscatedStrings.ResolveString(-162106212);
        this.nudY2.Size = new System.Drawing.Size(100, 21);
        this.nudY2.TabIndex = 3;
        this.nudY2.Value = new decimal(new int[] {
        9281,
        0,
        0,
        65536});
        // 
        // nudX2
        // 
        this.nudX2.Arithmetic = false;
        this.nudX2.DecimalPlaces = 1;
        this.nudX2.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.nudX2.Location = new System.Drawing.Point(167, 321);
        this.nudX2.Maximum = new decimal(new int[] {
        3000,
        0,
        0,
        0});
        this.nudX2.MaximumText = null;
        this.nudX2.Minimum = new decimal(new int[] {
        288,
        0,
        0,
        0});
        this.nudX2.MinimumText = null;
        this.nudX2.Name = ObfuscatedStrings.ResolveString(-162106131);
        this.nudX2.Size = new System.Drawing.Size(100, 21);
        this.nudX2.TabIndex = 3;
        this.nudX2.Value = new decimal(new int[] {
        609,
        0,
        0,
        0});
        // 
        // nudX3
        // 
        this.nudX3.Arithmetic = false;
        this.nudX3.DecimalPlaces = 1;
        this.nudX3.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.nudX3.Location = new System.Drawing.Point(167, 348);
        this.nudX3.Maximum = new decimal(new int[] {
        3000,
        0,
        0,
        0});
        this.nudX3.MaximumText = null;
        this.nudX3.Minimum = new decimal(new int[] {
        288,
        0,
        0,
        0});
        this.nudX3.MinimumText = null;
        this.nudX3.Name = ObfuscatedStrings.ResolveString(-162106118);
        this.nudX3.Size = new System.Drawing.Size(100, 21);
        this.nudX3.TabIndex = 3;
        this.nudX3.Value = new decimal(new int[] {
        20438,
        0,
        0,
        65536});
        // 
        // ParameterEditor
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tlpSelOperator);
        this.Controls.Add(this.lblSelectInfo);
        this.Name = ObfuscatedStrings.ResolveString(-162106165);
        this.Size = new System.Drawing.Size(598, 618);
        this.Load += new System.EventHandler(this.ParameterEditor_Load);
        this.Validated += new System.EventHandler(this.ParameterEditor_Validated);
        ((System.ComponentModel.ISupportInitialize)(this.numUsbStickUser)).EndInit();
        this.tlpSelOperator.ResumeLayout(false);
        this.tlpSelOperator.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numWiFiUser)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudUsbMaker)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudPortWifiMaker)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudPriorityWiFi)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudY1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudPrinterLineFeedDots)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dgvPrinterPorts)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudY2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudX2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudX3)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
