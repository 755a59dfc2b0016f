using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BFDX.Windows.Forms;
using Xunit;
using static TestWindows;

/// <summary>
/// The settings pages of the 2-tone systems and contacts, the DTMF and 5-tone signal, the scan settings,
/// the DTMF encodes and the monitor blocks, each on a new document of a family that shows it.
/// </summary>
public class SettingsPagesTests : PageTests
{
    private static ControlFactory NewDocument(RadioModel model)
    {
        return TestWindows.NewDocument(model, new Version(1, 0, 22, 0));
    }

    [Fact]
    public void TwoToneSystemPageShowsTheSystemAndStoresItsTimesFrequenciesAndDecodeFormats()
    {
        ControlFactory document = NewDocument(ProfileRegistry.GetGamepadProfile());
        Order order = document.GetData().Orders.FindById(0);
        order.Code("Fire");

        ParameterEditor page = Show(new ParameterEditor(ref document));
        page.SetParameters(order);
        Assert.Equal("Fire", Field<Label>(page, "lblSelectInfo").Text);
        Assert.Equal(order.TaxRate(), Field<ExNumericUpDown>(page, "numWiFiUser").Value);
        Assert.Equal(order.MaxLoad(), Field<ExNumericUpDown>(page, "nudY1").Value);

        Field<ExNumericUpDown>(page, "numUsbStickUser").Value = 2.5m;
        Field<ExNumericUpDown>(page, "nudX3").Value = 1500.5m;
        Field<DataGridView>(page, "dgvPrinterPorts")[0, 1].Value = 13;
        Validate(page);

        Assert.Equal(2.5m, order.UnitPrice());
        Assert.Equal(1500.5m, order.Floor());
        Assert.Equal(13, order.Items()[1].Port());
        Assert.Equal(Localizer.GetTextByCode(1824), Field<List<KeyValuePair<int, string>>>(page, "portItems")[0].Value);
    }

    [Fact]
    public void TwoToneSystemPageKeepsAutoResetOffWhileNoDecodeResets()
    {
        ControlFactory document = NewDocument(ProfileRegistry.GetGamepadProfile());
        Order order = document.GetData().Orders.FindById(0);
        order.IsEnabled(true);

        ParameterEditor page = Show(new ParameterEditor(ref document));
        page.SetParameters(order);
        CheckBox autoReset = Field<CheckBox>(page, "chkPrintWidthSetting");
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
        ComboBox systems = Field<ComboBox>(page, "optionCombo");
        ComboBox mode = Field<ComboBox>(page, "modeCombo");
        Assert.Equal(contact.GetTierName(), Field<Label>(page, "titleLabel").Text);
        Assert.Equal(data.Orders.Count + 1, systems.Items.Count);
        Assert.Equal(contact.GetLowerPrice(), Field<ExNumericUpDown>(page, "lowerValue").Value);
        Assert.False(Field<ExNumericUpDown>(page, "upperValue").Enabled);

        mode.SelectedIndex = 1;
        Assert.True(Field<ExNumericUpDown>(page, "upperValue").Enabled);
        systems.SelectedValue = data.Orders.FindById(0).Quantity();
        Field<ExNumericUpDown>(page, "upperValue").Value = 1234.5m;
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
        ExNumericUpDown capacity = Field<ExNumericUpDown>(page, "nudCapacity");
        Assert.Equal(300m, capacity.Value);

        Field<ExNumericUpDown>(page, "nudTimeout").Value = Field<ExNumericUpDown>(page, "nudTimeout").Maximum;
        Validate(page);
        Assert.Equal((int)Field<ExNumericUpDown>(page, "nudTimeout").Maximum, data.CacheSettings.Timeout());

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
        ExNumericUpDown hangTime = Field<ExNumericUpDown>(page, "weightFaNumeric");
        Assert.True(hangTime.Visible);
        Assert.False(Field<CheckBox>(page, "styleCheckBox").Visible);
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
        Assert.Equal(3m, Field<ExNumericUpDown>(page, "nud_typeHeight").Value);

        Field<ExNumericUpDown>(page, "nud_barcodes").Value = 7;
        Field<ExNumericUpDown>(page, "nud_typeWidth").Value = Field<ExNumericUpDown>(page, "nud_typeWidth").Minimum;
        Validate(page);
        Assert.Equal(7, policy.Retries());
        Assert.Equal((int)Field<ExNumericUpDown>(page, "nud_typeWidth").Minimum, policy.TimeoutSeconds());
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
        ComboBox systems = Field<ComboBox>(page, "comboBoxWorkMode");
        Assert.Equal(encode.GetTitle(), Field<Label>(page, "labelTitle").Text);
        Assert.Equal(data.LimitSettingsItems.Count + 1, systems.Items.Count);
        Assert.Equal(255, systems.SelectedValue);
        Assert.Equal(encode.GetCaption(), Field<TextBox>(page, "textBoxRemarks").Text);

        systems.SelectedIndex = 1;
        Field<ExNumericUpDown>(page, "numericUpDownWorkWeight").Value = 2000;
        Field<TextBox>(page, "textBoxRemarks").Text = "12*#AB";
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
        TextBox code = Field<TextBox>(page, "textBoxRemarks");

        code.Text = "1x2-E3b";
        Call(page, "textBoxRemarks_Validated", page, EventArgs.Empty);
        Assert.Equal("123B", code.Text);

        code.Text = "0123456789ABCD*#0123";
        Call(page, "textBoxRemarks_Validated", page, EventArgs.Empty);
        Assert.Equal("0123456789ABCD*#", code.Text);
    }

    [Fact]
    public void MonitorPageShowsNoBlockWhereTheModelHasNone()
    {
        ControlFactory document = NewDocument(ProfileRegistry.GetGamepadProfile());

        ProfileEditorPanel page = Show(new ProfileEditorPanel(ref document));
        Assert.Empty(Field<TabControl>(page, "tabControl").TabPages);
        Assert.Equal(Localizer.GetTextByCode(8192), Field<Label>(page, "lblTitle").Text);
    }
}
