/*
 * Shows one device's details in a form panel: read-only text fields, category check boxes and a
 * red warning label, each shown or hidden by feature options read once in the constructor. On
 * load, InitializeFields sets visibility and localized captions, then RefreshValues fills values
 * from the current device profile, and RefreshValues is also handed to the data object's awg so it
 * can run again later. Both methods re-run themselves on the UI thread when called from another
 * thread. They do nothing until the control has a window handle.
 */
using System;
using System.Windows.Forms;

public sealed partial class DeviceInfoPanel : UserControl
{
    private ControlFactory _system;
    private DeviceProfile _profile;
    private FeatureGate _features;

    /// <summary>
    /// Feature options are read here, before InitializeComponent, so the Load handler can rely on
    /// _features being set.
    /// </summary>
    internal DeviceInfoPanel(ref ControlFactory system)
    {
        _system = system;
        _features = system.GetData().GetOptions();
        InitializeComponent();
    }

    private void DeviceInfoPanel_Load(object sender, EventArgs e)
    {
        InitializeFields();
        RefreshValues();
        // Passes RefreshValues on so it can be called again after the first fill; RefreshValues
        // marshals itself onto the UI thread, so it works whatever thread calls it.
        _system.GetData().awg(new MethodInvoker(RefreshValues));
    }

    /// <summary>
    /// 表單數據欄位初始化
    /// </summary>
    private void InitializeFields()
    {
        // Invoke blocks until the UI thread has run this method, then the calling thread returns
        // without touching the controls itself.
        if (this.InvokeRequired)
        {
            MethodInvoker mi = new MethodInvoker(InitializeFields);
            this.Invoke(mi);
            return;
        }

        if (!this.IsHandleCreated)
            return;

        // Layout is suspended so the many visibility and text changes below cause only one layout
        // pass at the end.
        UnitInfoTable.SuspendLayout();
        SuspendLayout();

        UnitInfoTableHeaderLabel.Text = Localizer.GetTextByCode(1280);

        // Each label and text box pair follows one feature flag. The localized caption is set only
        // when the pair is shown.
        LabelStation.Visible = TextBoxStation.Visible = _features.AllowBulkEdit();
        if (_features.AllowBulkEdit())
            LabelStation.Text = Localizer.GetTextByCode(1536);

        LabelProgramVersion.Visible = TextBoxProgramVersion.Visible = _features.AllowPrinting();
        if (_features.AllowPrinting())
            LabelProgramVersion.Text = Localizer.GetTextByCode(1537);

        LabelSNNumber.Visible = TextBoxSNNumber.Visible = _features.AllowRemoteSync();
        if (_features.AllowRemoteSync())
            LabelSNNumber.Text = Localizer.GetTextByCode(1538);

        // The MAC address row stays hidden whatever the flags say.
        LabelMacAddress.Visible = TextBoxMacAddress.Visible = false;

        LabelMaterial.Visible = TextBoxMaterial.Visible = _features.AllowSharing();
        if (_features.AllowSharing())
            LabelMaterial.Text = Localizer.GetTextByCode(1540);

        LabelWorkOrder.Visible = TextBoxWorkOrder.Visible = _features.AllowAutoSave();
        if (_features.AllowAutoSave())
            LabelWorkOrder.Text = Localizer.GetTextByCode(1543);

        LabelCategory.Text = Localizer.GetTextByCode(4612);

        CheckBoxWithTestReport.Text = Localizer.GetTextByCode(4614);
        CheckBoxWithWorkOrder.Text = Localizer.GetTextByCode(4615);
        CheckBoxWithMaterial.Text = Localizer.GetTextByCode(4616);
        CheckBoxWithPackingList.Text = Localizer.GetTextByCode(4617);

        LabelConvertResult.Text = Localizer.GetTextByCode(5667);
        LabelConvertResult.Visible = false;

        UnitInfoTable.ResumeLayout(false);
        UnitInfoTable.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

    /// <summary>
    /// 更新表單數據欄位
    /// </summary>
    public void RefreshValues()
    {
        // The profile is fetched before the thread check, so a null profile returns at once on any
        // thread. After Invoke, the profile is fetched again on the UI thread.
        _profile = _system.GetData().GetDeviceProfile();
        if (_profile == null)
            return;

        if (this.InvokeRequired)
        {
            MethodInvoker mi = new MethodInvoker(RefreshValues);
            this.Invoke(mi);
            return;
        }

        if (!this.IsHandleCreated)
            return;

        if (_features.AllowBulkEdit())
            TextBoxStation.Text = _profile.GetConfig().bzt();

        if (_features.AllowPrinting())
            TextBoxProgramVersion.Text = _profile.GetTransport().ToString();

        if (_features.AllowRemoteSync())
        {
            // Firmware versions that equal either of two fixed strings count as valid without
            // checking the display name. Any other version is passed to SerialValidator.axx.
            bool isSerialValid = false;
            if (_profile.GetFirmwareVersion().ToString() == ObfuscatedStrings.ResolveString(-162133347)
                || _profile.GetFirmwareVersion().ToString() == ObfuscatedStrings.ResolveString(-162133325))
                isSerialValid = true;
            else
                isSerialValid = SerialValidator.axx(_profile.GetDisplayName());

            if (isSerialValid)
            {
                LabelConvertResult.Visible = false;
                TextBoxSNNumber.Text = BFDX.SnNumber.SnNumber.TryCovertToSnNumberString(_profile.GetDisplayName());
            }
            else
            {
                LabelConvertResult.Visible = true;
                TextBoxSNNumber.Text = string.Empty;
            }
        }

        if (_features.AllowSharing())
            TextBoxMaterial.Text = _profile.GetFirmwareVersion().ToString();

        if (_features.AllowAutoSave())
            TextBoxWorkOrder.Text = _profile.GetTag();

        // Three outcomes: when hci is set, the boxes show the functions for the profile's command.
        // When the config equals the alt root profile, the boxes show but all are unchecked.
        // Otherwise the boxes and the category label are hidden.
        if (_profile.GetConfig().hci())
        {
            CheckBoxWithTestReport.Visible = CheckBoxWithWorkOrder.Visible = CheckBoxWithMaterial.Visible = CheckBoxWithPackingList.Visible = LabelCategory.Visible = true;

            if (_profile.GetConfig().hck())
                CheckBoxWithWorkOrder.Text = Localizer.GetTextByCode(4622);
            else
                CheckBoxWithWorkOrder.Text = Localizer.GetTextByCode(4615);

            CheckBoxWithMaterial.Visible = _profile.GetConfig().bzv();

            // The last character of bzt is replaced by the command code. For example, "AB1" with
            // code "7" gives "AB7". This needs bzt to have at least one character.
            string commandCode = string.Concat(_profile.GetConfig().bzt().Substring(0, _profile.GetConfig().bzt().Length - 1), _profile.GetCommand().Code);
            FunctionDefinition functions = ProfileRegistry.CommandFor(commandCode, _profile.GetConfig().hck());
            ShowFunctions(functions);
            return;
        }

        if (_profile.GetConfig().Equals(ProfileRegistry.GetAltRootProfile()))
        {
            CheckBoxWithTestReport.Visible = CheckBoxWithWorkOrder.Visible = CheckBoxWithMaterial.Visible = CheckBoxWithPackingList.Visible = LabelCategory.Visible = true;
            CheckBoxWithTestReport.Checked = CheckBoxWithWorkOrder.Checked = CheckBoxWithMaterial.Checked = CheckBoxWithPackingList.Checked = false;
            return;
        }

        CheckBoxWithTestReport.Visible = CheckBoxWithWorkOrder.Visible = CheckBoxWithMaterial.Visible = CheckBoxWithPackingList.Visible = LabelCategory.Visible = false;
    }

    /// <summary>
    /// Copies the four function flags into the four check boxes. AutoCheck is off, so users cannot
    /// change these boxes.
    /// </summary>
    private void ShowFunctions(FunctionDefinition functions)
    {
        CheckBoxWithTestReport.Checked = functions.GPSFunction;
        CheckBoxWithWorkOrder.Checked = functions.RecordFunction;
        CheckBoxWithMaterial.Checked = functions.UpendFunction;
        CheckBoxWithPackingList.Checked = functions.WorkAloneFunction;
    }

    /// <summary>
    /// Clicking empty table space gives focus to the table, which takes it away from the read-only
    /// text boxes.
    /// </summary>
    private void FormClicked(object sender, EventArgs e)
    {
        TableLayoutPanel panel = sender as TableLayoutPanel;
        if (panel != null)
            panel.Select();
    }
}
