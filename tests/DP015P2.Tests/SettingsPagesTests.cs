using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using BFDX.Windows.Forms;
using Xunit;

/// <summary>
/// The settings pages of the 2-tone systems and contacts, the DTMF and 5-tone signal, the scan settings,
/// the DTMF encodes and the monitor blocks, each on a new document of a family that shows it.
/// </summary>
public class SettingsPagesTests : IDisposable
{
    private readonly Form host = new Form();

    public SettingsPagesTests()
    {
        ProgramFolder.Prepare();
    }

    public void Dispose()
    {
        host.Dispose();
    }

    private static ControlFactory NewDocument(RadioModel model)
    {
        FunctionDefinition[] zones = model.GetZones();
        return ControlFactory.CreateControl(model, model.GetChannels()[0], zones == null ? null : zones[0], true, new Version(1, 0, 22, 0));
    }

    private T Show<T>(T page) where T : Control
    {
        host.Controls.Add(page);
        host.Show();
        Application.DoEvents();
        return page;
    }

    private static T Get<T>(object page, string field)
    {
        return (T)page.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
    }

    private static void Call(object page, string method)
    {
        page.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { page, EventArgs.Empty });
    }

    private static void Validate(Control page)
    {
        typeof(Control).GetMethod("OnValidated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { EventArgs.Empty });
    }

    [Fact]
    public void TwoToneSystemPageShowsTheSystemAndStoresItsTimesFrequenciesAndDecodeFormats()
    {
        ControlFactory document = NewDocument(ProfileRegistry.GetGamepadProfile());
        Order order = document.GetData().Orders.FindById(0);
        order.Code("Fire");

        ParameterEditor page = Show(new ParameterEditor(ref document));
        page.SetParameters(order);
        Assert.Equal("Fire", Get<Label>(page, "lblSelectInfo").Text);
        Assert.Equal(order.TaxRate(), Get<ExNumericUpDown>(page, "numWiFiUser").Value);
        Assert.Equal(order.MaxLoad(), Get<ExNumericUpDown>(page, "nudY1").Value);

        Get<ExNumericUpDown>(page, "numUsbStickUser").Value = 2.5m;
        Get<ExNumericUpDown>(page, "nudX3").Value = 1500.5m;
        Get<DataGridView>(page, "dgvPrinterPorts")[0, 1].Value = 13;
        Validate(page);

        Assert.Equal(2.5m, order.UnitPrice());
        Assert.Equal(1500.5m, order.Floor());
        Assert.Equal(13, order.Items()[1].Port());
        Assert.Equal(Localizer.GetTextByCode(1824), Get<List<KeyValuePair<int, string>>>(page, "portItems")[0].Value);
    }

    [Fact]
    public void TwoToneSystemPageKeepsAutoResetOffWhileNoDecodeResets()
    {
        ControlFactory document = NewDocument(ProfileRegistry.GetGamepadProfile());
        Order order = document.GetData().Orders.FindById(0);
        order.IsEnabled(true);

        ParameterEditor page = Show(new ParameterEditor(ref document));
        page.SetParameters(order);
        CheckBox autoReset = Get<CheckBox>(page, "chkPrintWidthSetting");
        Assert.False(autoReset.Enabled);
        Assert.False(autoReset.Checked);
        Validate(page);
        Assert.False(order.IsEnabled());

        order.Items()[2].Segment(1);
        order.IsEnabled(true);
        page.SetParameters(order);
        Assert.True(autoReset.Enabled);
        Assert.True(autoReset.Checked);
    }

    [Fact]
    public void TwoToneContactPageShowsTheContactAndStoresItsSystemModeAndFrequencies()
    {
        ControlFactory document = NewDocument(ProfileRegistry.GetBootProfile());
        DataFilter data = document.GetData();
        PriceTier contact = data.PriceTiers.FindById(0);
        contact.SetMinQuantity(0);

        SettingsPanel2 page = Show(new SettingsPanel2(ref document));
        page.Current(contact);
        ComboBox systems = Get<ComboBox>(page, "optionCombo");
        ComboBox mode = Get<ComboBox>(page, "modeCombo");
        Assert.Equal(contact.GetTierName(), Get<Label>(page, "titleLabel").Text);
        Assert.Equal(data.Orders.Count + 1, systems.Items.Count);
        Assert.Equal(contact.GetLowerPrice(), Get<ExNumericUpDown>(page, "lowerValue").Value);
        Assert.False(Get<ExNumericUpDown>(page, "upperValue").Enabled);

        mode.SelectedIndex = 1;
        Assert.True(Get<ExNumericUpDown>(page, "upperValue").Enabled);
        systems.SelectedValue = data.Orders.FindById(0).Quantity();
        Get<ExNumericUpDown>(page, "upperValue").Value = 1234.5m;
        Validate(page);

        Assert.Equal(1, contact.GetMinQuantity());
        Assert.Equal(0, contact.GetDiscountRate());
        Assert.Equal(1234.5m, contact.GetUpperPrice());
    }

    [Fact]
    public void DtmfSignalPageShowsTheSettingsStoresAChangeAndShowsReloadedData()
    {
        ControlFactory document = NewDocument(ProfileRegistry.GetGamepadProfile());
        DataFilter data = document.GetData();
        data.CacheSettings.Capacity(300);

        SettingsPanel3 page = Show(new SettingsPanel3(ref document));
        ExNumericUpDown capacity = Get<ExNumericUpDown>(page, "nudCapacity");
        Assert.Equal(300m, capacity.Value);

        Get<ExNumericUpDown>(page, "nudTimeout").Value = Get<ExNumericUpDown>(page, "nudTimeout").Maximum;
        Validate(page);
        Assert.Equal((int)Get<ExNumericUpDown>(page, "nudTimeout").Maximum, data.CacheSettings.Timeout());

        CacheSettings loaded = new CacheSettings();
        loaded.Capacity(500);
        data.CacheSettings = loaded;
        data.AcceptChanges();
        Assert.Equal(500m, capacity.Value);
    }

    [Fact]
    public void ScanSettingsPageShowsWhatTheModelHasAndStoresIt()
    {
        ControlFactory document = NewDocument(ProfileRegistry.GetGamepadProfile());
        GaugeInfo gauge = document.GetData().Gauge;
        gauge.SetWeightFa(2500);

        SettingsPanel5 page = Show(new SettingsPanel5(ref document));
        ExNumericUpDown hangTime = Get<ExNumericUpDown>(page, "weightFaNumeric");
        Assert.True(hangTime.Visible);
        Assert.False(Get<CheckBox>(page, "styleCheckBox").Visible);
        Assert.Equal(2500m, hangTime.Value);

        hangTime.Value = hangTime.Maximum;
        Validate(page);
        Assert.Equal((int)hangTime.Maximum, gauge.GetWeightFa());
    }

    [Fact]
    public void FiveToneSignalPageShowsThePolicyAndStoresAChange()
    {
        ControlFactory document = NewDocument(ProfileRegistry.GetGamepadProfile());
        RetryPolicy policy = document.GetData().Retry;
        policy.Level(3);

        SettingsPanel6 page = Show(new SettingsPanel6(ref document));
        Assert.Equal(3m, Get<ExNumericUpDown>(page, "nud_typeHeight").Value);

        Get<ExNumericUpDown>(page, "nud_barcodes").Value = 7;
        Get<ExNumericUpDown>(page, "nud_typeWidth").Value = Get<ExNumericUpDown>(page, "nud_typeWidth").Minimum;
        Validate(page);
        Assert.Equal(7, policy.Retries());
        Assert.Equal((int)Get<ExNumericUpDown>(page, "nud_typeWidth").Minimum, policy.TimeoutSeconds());
    }

    [Fact]
    public void DtmfEncodePageShowsTheEncodeAndStoresItsSystemTimesAndCode()
    {
        ControlFactory document = NewDocument(ProfileRegistry.GetBootProfile());
        DataFilter data = document.GetData();
        WindowLayout encode = data.WindowLayouts.FindById(0);
        encode.SetHeight(255);

        SettingsPanel9 page = Show(new SettingsPanel9(ref document));
        page.SetSettings(encode);
        ComboBox systems = Get<ComboBox>(page, "comboBoxWorkMode");
        Assert.Equal(encode.GetTitle(), Get<Label>(page, "labelTitle").Text);
        Assert.Equal(data.LimitSettingsItems.Count + 1, systems.Items.Count);
        Assert.Equal(255, systems.SelectedValue);
        Assert.Equal(encode.GetCaption(), Get<TextBox>(page, "textBoxRemarks").Text);

        systems.SelectedIndex = 1;
        Get<ExNumericUpDown>(page, "numericUpDownWorkWeight").Value = 2000;
        Get<TextBox>(page, "textBoxRemarks").Text = "12*#AB";
        Validate(page);

        Assert.Equal(data.LimitSettingsItems.FindById(0).GetMaxAttempts(), encode.GetHeight());
        Assert.Equal(2000, encode.GetX());
        Assert.Equal("12*#AB", encode.GetCaption());
    }

    [Fact]
    public void DtmfEncodeCodeKeepsOnlyCodeCharactersUpToTheField()
    {
        ControlFactory document = NewDocument(ProfileRegistry.GetBootProfile());
        SettingsPanel9 page = Show(new SettingsPanel9(ref document));
        TextBox code = Get<TextBox>(page, "textBoxRemarks");

        code.Text = "1x2-E3b";
        Call(page, "textBoxRemarks_Validated");
        Assert.Equal("123B", code.Text);

        code.Text = "0123456789ABCD*#0123";
        Call(page, "textBoxRemarks_Validated");
        Assert.Equal("0123456789ABCD*#", code.Text);
    }

    [Fact]
    public void MonitorPageShowsNoBlockWhereTheModelHasNone()
    {
        ControlFactory document = NewDocument(ProfileRegistry.GetGamepadProfile());

        ProfileEditorPanel page = Show(new ProfileEditorPanel(ref document));
        Assert.Empty(Get<TabControl>(page, "tabControl").TabPages);
        Assert.Equal(Localizer.GetTextByCode(8192), Get<Label>(page, "lblTitle").Text);
    }
}
