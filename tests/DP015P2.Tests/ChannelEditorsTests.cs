using System.Collections.Generic;
using System.Windows.Forms;
using BFDX.DP015P2.BaseClass.Datas;
using BFDX.Windows.Forms;
using Xunit;
using static TestWindows;

/// <summary>
/// The pages of RX groups, 5-tone systems, GPS, MDC and emergency systems, contacts and 5-tone auto replies,
/// each on a new document of a family that shows it.
/// </summary>
public class ChannelEditorsTests : PageTests
{
    private static ControlFactory NewDocument()
    {
        return TestWindows.NewDocument(ProfileRegistry.GetChargerProfile(), null);
    }

    private static void Type(NumericUpDown upDown, string text)
    {
        upDown.Text = text;
        upDown.Select();
    }

    [Fact]
    public void RxGroupPageShowsMembersAndStoresAnAddedContact()
    {
        ControlFactory document = NewDocument();
        DataFilter data = document.GetData();
        ChannelInfo contact = data.Signals.CreateSignal(SignalTypes.Digital, CallTypes.Private);
        Assert.True(data.Signals.TryAddSignal(contact));
        Column group = data.Columns.FindById(0);

        SignalPickerControl page = Show(new SignalPickerControl(ref document));
        page.Group(group);
        ListBox members = Find<ListBox>(page, "_listBoxRight");
        ListBox others = Find<ListBox>(page, "_listBoxLeft");
        Assert.Equal(new object[] { data.Signals.FindById(SignalTypes.Digital, 0) }, members.Items.Cast());
        Assert.Equal(new object[] { contact }, others.Items.Cast());

        Find<Button>(page, "addButton").PerformClick();
        Validate(page);

        Assert.Equal(2, group.GetValueCount());
        Assert.Equal(contact.ID, group[1]);
    }

    [Fact]
    public void RxGroupPageRefusesAMemberBeyondTheGroupsLimit()
    {
        ControlFactory document = NewDocument();
        DataFilter data = document.GetData();
        Column group = data.Columns.FindById(0);
        while (data.Signals.GetDigitalCount() <= data.Columns.GetBaseValue())
        {
            ChannelInfo contact = data.Signals.CreateSignal(SignalTypes.Digital, CallTypes.Private);
            data.Signals.TryAddSignal(contact);
            group.AddValue(contact.ID);
        }
        Assert.Equal(data.Columns.GetBaseValue(), group.GetValueCount());

        SignalPickerControl page = Show(new SignalPickerControl(ref document));
        page.Group(group);
        List<string> message = CloseMessages(() => Find<Button>(page, "addButton").PerformClick());
        Validate(page);

        Assert.Contains(Localizer.GetTextByCode(5647), message);
        Assert.Equal(data.Columns.GetBaseValue(), group.GetValueCount());
    }

    [Fact]
    public void FiveToneSystemPageShowsTheSystemAndStoresAUserDefinedToneTable()
    {
        ControlFactory document = NewDocument();
        Product system = document.GetData().Products.FindByNumber(0);
        SlotEditorPanel page = Show(new SlotEditorPanel(ref document));
        page.SetModel(system);
        ComboBox level = Find<ComboBox>(page, "levelComboBox");
        Assert.Equal(system.GetLevel(), level.SelectedValue);
        Assert.Equal(69, Find<ComboBox>(page, "weightComboBox").SelectedValue);

        level.SelectedValue = 15;
        NumericUpDown toneA = Find<NumericUpDown>(page, "priceUpDownA");
        Assert.True(toneA.Enabled);
        toneA.Value = 1234.5m;
        Validate(page);

        Assert.Equal(15, system.GetLevel());
        Assert.Equal(1234.5m, system.GetPrices()[10]);
    }

    [Fact]
    public void FiveToneSystemPageFillsAStandardsToneTableAndLocksIt()
    {
        ControlFactory document = NewDocument();
        Product system = document.GetData().Products.FindByNumber(0);
        SlotEditorPanel page = Show(new SlotEditorPanel(ref document));
        page.SetModel(system);

        Find<ComboBox>(page, "levelComboBox").SelectedValue = 12;
        NumericUpDown tone0 = Find<NumericUpDown>(page, "priceUpDown0");
        Assert.False(tone0.Enabled);
        Assert.Equal(600m, tone0.Value);
        Assert.Equal(33m, Find<NumericUpDown>(page, "rankUpDown").Value);
        Validate(page);

        Assert.Equal(600m, system.GetPrices()[0]);
        Assert.Equal(33, system.GetRank());
    }

    [Fact]
    public void GpsPageShowsTheSettingsAgainAfterALoadAndStoresAChange()
    {
        ControlFactory document = NewDocument();
        DataFilter data = document.GetData();
        TimeZoneSettingsControl page = Show(new TimeZoneSettingsControl(ref document));
        data.Clock.SetMode(1);
        data.Clock.SetRadioId(4321);
        data.AcceptChanges();
        ComboBox mode = Find<ComboBox>(page, "modeComboBox");
        NumericUpDown radioId = Find<NumericUpDown>(page, "radioIdUpDown");
        Assert.Equal(1, mode.SelectedIndex);
        Assert.Equal(4321m, radioId.Value);
        Assert.True(radioId.Enabled);

        Find<NumericUpDown>(page, "firstSettingUpDown").Value = 30;
        Find<TextBox>(page, "aliasTextBox").Text = "BASE";
        mode.SelectedIndex = 0;
        Assert.False(radioId.Enabled);
        Validate(page);

        Assert.Equal(0, data.Clock.GetMode());
        Assert.Equal(30, data.Clock.GetFirstSetting());
        Assert.Equal("BASE", data.Clock.GetAlias());
    }

    [Fact]
    public void MdcSystemPageShowsTheSystemAndStoresAChange()
    {
        ControlFactory document = NewDocument();
        RecordItem system = document.GetData().Records.GetRecords()[0];
        system.SetMaxDepth(7);
        DetailEditor page = Show(new DetailEditor(ref document));
        page.buy(system);
        Assert.Equal(system.Name, Find<Label>(page, "titleLabel").Text);
        Assert.Equal(7m, Find<NumericUpDown>(page, "maxDepthValue").Value);

        Find<NumericUpDown>(page, "retryCountValue").Value = 2;
        Find<CheckBox>(page, "lockedCheck").Checked = true;
        Type(Find<NumericUpDown>(page, "maxItemsValue"), "40");
        Validate(page);

        Assert.Equal(2, system.GetRetryCount());
        Assert.True(system.IsLocked());
        Assert.Equal(15, system.GetMaxItems());
    }

    [Fact]
    public void EmergencySystemPageShowsTheSystemAndStoresAChange()
    {
        ControlFactory document = NewDocument();
        Record2 system = document.GetData().Records.GetEntries()[0];
        ChannelEditor page = Show(new ChannelEditor(ref document));
        page.chq(system);
        Assert.Equal(system.Name, Find<Label>(page, "titleLabel").Text);
        Assert.Equal((decimal)system.GetLevel(), Find<NumericUpDown>(page, "levelValue").Value);

        Find<NumericUpDown>(page, "hitsValue").Value = 3;
        Type(Find<NumericUpDown>(page, "delayValue"), "5");
        Find<ComboBox>(page, "weightCombo").SelectedValue = SignalItem.GetNoneIndex();
        Validate(page);

        Assert.Equal(3, system.GetHits());
        Assert.Equal(10, system.GetDelay());
        Assert.Equal(SignalItem.GetNoneIndex(), system.GetWeight());
    }

    [Fact]
    public void ContactPageShowsTheContactAndStoresAChange()
    {
        ControlFactory document = NewDocument();
        ChannelInfo contact = document.GetData().Signals.FindById(SignalTypes.Digital, 0);
        MeasurePanel page = Show(new MeasurePanel(ref document));
        page.acq(contact);
        Assert.Equal(contact.Name, Find<Label>(page, "titleLabel").Text);
        Assert.Equal(CallTypes.Group, Find<ComboBox>(page, "callTypeCombo").SelectedItem);
        Assert.False(Find<ComboBox>(page, "sortKeyCombo").Visible);

        Find<ComboBox>(page, "callTypeCombo").SelectedItem = CallTypes.Private;
        Find<NumericUpDown>(page, "encodedValueValue").Value = 1234567;
        Validate(page);

        Assert.Equal(CallTypes.Private, contact.GetCallType());
        Assert.Equal(1234567, contact.GetEncodedValue());
    }

    [Fact]
    public void ContactPageKeepsTheCallIdInTheRangeOfTheCallType()
    {
        ControlFactory document = NewDocument();
        ChannelInfo contact = document.GetData().Signals.FindById(SignalTypes.Analog, 0);
        MeasurePanel page = Show(new MeasurePanel(ref document));
        page.acq(contact);
        NumericUpDown callId = Find<NumericUpDown>(page, "encodedValueValue");
        Assert.Equal(57344m, callId.Minimum);
        Assert.Equal(61439m, callId.Maximum);

        Find<ComboBox>(page, "callTypeCombo").SelectedItem = CallTypes.Private;
        Assert.Equal(57343m, callId.Value);
        Type(callId, "0");
        Validate(page);

        Assert.Equal(CallTypes.Private, contact.GetCallType());
        Assert.Equal(1, contact.GetEncodedValue());
    }

    [Fact]
    public void FiveToneAutoReplyPageShowsTheReplyAndStoresAChange()
    {
        ControlFactory document = NewDocument();
        RankedEntry reply = document.GetData().RankedEntries.FindById(0);
        reply.SetWeight(200);
        ProbePanel page = Show(new ProbePanel(ref document));
        page.fcz(reply);
        Assert.Equal(200m, Find<NumericUpDown>(page, "weightValue").Value);

        Find<CheckBox>(page, "enabledCheck").Checked = true;
        Type(Find<NumericUpDown>(page, "weightValue"), "9999");
        Validate(page);

        Assert.True(reply.GetEnabled());
        Assert.Equal(5100, reply.GetWeight());
    }
}

internal static class ListBoxItems
{
    public static object[] Cast(this ListBox.ObjectCollection items)
    {
        object[] list = new object[items.Count];
        items.CopyTo(list, 0);
        return list;
    }
}
