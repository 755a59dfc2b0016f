using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BFDX.DP015P2.BaseClass.Datas;
using Xunit;
using static TestWindows;

/// <summary>
/// The one-touch pages, the 2-tone, 5-tone and DTMF property pages, the DTMF decode page and the phone book
/// entry page, each on a new document of a family that shows it (DocumentController has all their parts).
/// </summary>
public class ChannelPagesTests : PageTests
{
    private static ControlFactory NewDocument()
    {
        return TestWindows.NewDocument(ProfileRegistry.GetGamepadProfile(), new Version(1, 0, 22, 0));
    }

    [Fact]
    public void OneTouchCallPageShowsTheCallListAndStoresAChangedRow()
    {
        ControlFactory document = NewDocument();
        DataFilter data = document.GetData();
        ChannelInfo contact = data.Signals.FindById(SignalTypes.Digital, 0);
        CallSlot[] slots = data.KeySettings.Extras;
        slots[0].Mode = CallModes.Analog;
        slots[0].TargetId = 3;

        OneTouchCallControl page = Show(new OneTouchCallControl(ref document));
        page.LoadData();
        DataGridView grid = Field<DataGridView>(page, "dgvWlink");
        Assert.Equal(6, grid.RowCount);
        Assert.Equal(CallModes.Analog, grid[0, 0].Value);
        Assert.Equal(3, grid[1, 0].Value);
        Assert.Equal(CallModes.None, grid[0, 1].Value);
        Assert.True(grid[1, 1].ReadOnly);

        grid[0, 1].Value = CallModes.Digital;
        grid[1, 1].Value = contact.ID;
        grid[0, 0].Value = CallModes.None;
        Validate(page);

        Assert.Equal(CallModes.Digital, slots[1].Mode);
        Assert.Equal(contact.ID, slots[1].TargetId);
        Assert.Equal(CallModes.None, slots[0].Mode);
        Assert.Equal(ChannelInfo.GetEmptyId(), slots[0].TargetId);
    }

    [Fact]
    public void OneTouchPagesShowADigitalRowWithAContactAndStoreItBack()
    {
        ControlFactory document = NewDocument();
        DataFilter data = document.GetData();
        ChannelInfo contact = data.Signals.FindById(SignalTypes.Digital, 0);
        CallSlot[] slots = data.KeySettings.Extras;
        slots[2].Mode = CallModes.Digital;
        slots[2].TargetId = contact.ID;
        data.KeySettings.Primary.DataValue = 7;

        OneTouchCallControl page = Show(new OneTouchCallControl(ref document));
        page.LoadData();
        DataGridView grid = Field<DataGridView>(page, "dgvWlink");
        Assert.Equal(contact.ID, grid[1, 2].Value);
        Assert.Equal(OneTouchCallTypes.GroupCall, grid[2, 2].Value);
        Assert.Equal(7, Field<ComboBox>(page, "cmbCtxData1").SelectedValue);
        Validate(page);
        Assert.Equal(contact.ID, slots[2].TargetId);
        Assert.Equal(OneTouchCallTypes.GroupCall, slots[2].CallType);
        Assert.Equal(7, data.KeySettings.Primary.DataValue);

        slots[2].Mode = CallModes.None;
        slots[3].ChannelId = contact.ID;
        OneTouchSettingsControl settings = Show(new OneTouchSettingsControl(ref document));
        settings.LoadSelections();
        Assert.Equal(contact.ID, Field<DataGridView>(settings, "oneTouchGrid")[0, 3].Value);
        Validate(settings);
        Assert.Equal(contact.ID, slots[3].ChannelId);
        Assert.Equal(OneTouchCallTypes.GroupCall, slots[3].CallType);
    }

    [Fact]
    public void OneTouchSettingsPageShowsTheCallListAndStoresAChosenContact()
    {
        ControlFactory document = NewDocument();
        DataFilter data = document.GetData();
        ChannelInfo contact = data.Signals.FindById(SignalTypes.Digital, 0);
        CallSlot[] slots = data.KeySettings.Extras;

        OneTouchSettingsControl page = Show(new OneTouchSettingsControl(ref document));
        page.LoadSelections();
        DataGridView grid = Field<DataGridView>(page, "oneTouchGrid");
        Assert.Equal(slots.Length, grid.RowCount);
        Assert.Equal(ChannelInfo.GetEmptyId(), grid[0, 1].Value);

        grid[0, 1].Value = contact.ID;
        Validate(page);

        Assert.Equal(contact.ID, slots[1].ChannelId);
        Assert.Equal(OneTouchCallTypes.GroupCall, slots[1].CallType);
        Assert.Equal(ChannelInfo.GetEmptyId(), slots[0].ChannelId);
    }

    [Fact]
    public void TwoTonePropertyPageShowsItsRowsAndStoresAChangedRow()
    {
        ControlFactory document = NewDocument();
        DataFilter data = document.GetData();
        ItemGroup property = First<ItemGroup>(data.RecordGroups);
        int contact = First<PriceTier>(data.PriceTiers).GetTierCode();
        property.GetItems()[0].SetUpperLimit(0);
        property.GetItems()[0].SetLowerLimit(contact);

        ChannelMapControl page = Show(new ChannelMapControl(ref document));
        DataGridView grid = Field<DataGridView>(page, "_grid");
        Call(grid, "OnCellValidated", new DataGridViewCellEventArgs(0, 0));
        page.Model(property);
        Assert.Equal(property.GetName(), Field<Label>(page, "_labelHeader").Text);
        Assert.Equal(0, grid[0, 0].Value);
        Assert.Equal(contact, grid[1, 0].Value);
        Assert.True(grid[1, 1].ReadOnly);

        grid[0, 1].Value = 0;
        grid[1, 1].Value = contact;
        grid[0, 0].Value = 255;
        Validate(page);

        Assert.Equal(0, property.GetItems()[1].GetUpperLimit());
        Assert.Equal(contact, property.GetItems()[1].GetLowerLimit());
        Assert.Equal(255, property.GetItems()[0].GetUpperLimit());
    }

    [Fact]
    public void TwoTonePropertyRowOfAContactThatIsGoneTakesTheFirstContact()
    {
        ControlFactory document = NewDocument();
        DataFilter data = document.GetData();
        ItemGroup property = First<ItemGroup>(data.RecordGroups);
        int contact = First<PriceTier>(data.PriceTiers).GetTierCode();
        property.GetItems()[2].SetUpperLimit(0);
        property.GetItems()[2].SetLowerLimit(contact + 100);

        ChannelMapControl page = Show(new ChannelMapControl(ref document));
        page.Model(property);

        Assert.Equal(contact, Field<DataGridView>(page, "_grid")[1, 2].Value);
        Assert.Equal(contact, property.GetItems()[2].GetLowerLimit());
    }

    [Fact]
    public void FiveTonePropertyPageShowsItsValuesAndStoresModeTargetAndDecodes()
    {
        ControlFactory document = NewDocument();
        DataFilter data = document.GetData();
        SortableItem2 property = First<SortableItem2>(data.SortedItems);
        int encode = First<PageSettings>(data.Pages).GetDocumentId();
        property.Detail().SetSourceChannel(encode);

        ConfigEditorControl page = Show(new ConfigEditorControl(ref document));
        page.Settings(property);
        ComboBox source = Field<ComboBox>(page, "sourceComboBox");
        ComboBox target = Field<ComboBox>(page, "targetComboBox");
        Assert.Equal(property.Label(), Field<Label>(page, "titleLabel").Text);
        Assert.Equal(encode, source.SelectedValue);
        Assert.True(Find<CheckBox>(page, "portCheckBox1").Enabled);
        Assert.False(Find<CheckBox>(page, "portCheckBox2").Enabled);

        Field<ComboBox>(page, "modeComboBox").SelectedIndex = 2;
        target.SelectedValue = 255;
        Find<CheckBox>(page, "portCheckBox1").Checked = true;
        Validate(page);

        Assert.Equal(2, property.Detail().GetMode());
        Assert.Equal(255, property.Detail().GetTargetChannel());
        Assert.Equal(1, property.Priority());
    }

    [Fact]
    public void DtmfPropertyPageShowsItsValuesAndStoresARowAndTheDecodeBits()
    {
        ControlFactory document = NewDocument();
        DataFilter data = document.GetData();
        SortableRecord property = First<SortableRecord>(data.SortableRecords);
        int encode = First<WindowLayout>(data.WindowLayouts).GetWidth();
        int decode = First<Record>(data.RecordEntries).GetId();
        property.SetRank(1 << decode);

        ChannelSettingsPanel page = Show(new ChannelSettingsPanel(ref document));
        page.State(property);
        CheckBox bit = Find<CheckBox>(page, "chkOtherSetting" + (decode + 1));
        Assert.Equal(property.Label(), Field<Label>(page, "txtUnitName").Text);
        Assert.True(bit.Enabled);
        Assert.True(bit.Checked);

        DataGridView grid = Field<DataGridView>(page, "grdBell");
        grid[0, 3].Value = 2;
        grid[1, 3].Value = encode;
        bit.Checked = false;
        Validate(page);

        Assert.Equal(2, property.Segments()[3].GetUpperLimit());
        Assert.Equal(encode, property.Segments()[3].GetLowerLimit());
        Assert.Equal(0, property.Rank());
    }

    [Fact]
    public void DtmfDecodePageShowsItsValuesAndStoresCodeAndResponse()
    {
        ControlFactory document = NewDocument();
        DataFilter data = document.GetData();
        Record decode = First<Record>(data.RecordEntries);
        decode.SetLabel("12*");
        decode.GetOwner().Minimum(1);

        ConfigEditorPanel page = Show(new ConfigEditorPanel(ref document));
        page.SetConfig(decode);
        ComboBox response = Field<ComboBox>(page, "minimumComboBox");
        TextBox code = Field<TextBox>(page, "codeTextBox");
        Assert.Equal(decode.GetTitle(), Field<Label>(page, "titleLabel").Text);
        Assert.Equal(1, response.SelectedValue);
        Assert.Equal("12*", code.Text);
        Assert.True(Find<CheckBox>(page, "bitCheckBox3").AutoCheck);
        Assert.False(Find<CheckBox>(page, "bitCheckBox4").AutoCheck);

        code.Text = "a#9";
        Find<CheckBox>(page, "bitCheckBox2").Checked = true;
        response.SelectedValue = 7;
        Validate(page);

        Assert.Equal("a#9", decode.GetLabel());
        Assert.Equal(2, decode.GetPriority());
        Assert.Equal(7, decode.GetOwner().Minimum());
        Assert.False(Field<ComboBox>(page, "maximumComboBox").Enabled);
    }

    [Fact]
    public void PhoneBookEntryPageShowsNameAndNumberAndStoresAChange()
    {
        ControlFactory document = NewDocument();
        SortableItem3 entry = new SortableItem3();
        entry.SetLabel("Office");
        entry.SetKey("1234");

        ContactEditor page = Show(new ContactEditor(ref document));
        page.SetRecord(entry);
        TextBox name = Field<TextBox>(page, "labelTextBox");
        TextBox number = Field<TextBox>(page, "keyTextBox");
        Assert.Equal("Office", name.Text);
        Assert.Equal("1234", number.Text);

        name.Text = "Home";
        number.Text = "5678#";
        InvokeValidating(page, "ValidateLabel", name);
        InvokeValidating(page, "ValidateKey", number);
        Call(page, "LabelValidated", name, EventArgs.Empty);
        Call(page, "KeyValidated", number, EventArgs.Empty);
        Validate(page);

        Assert.Equal("Home", entry.GetLabel());
        Assert.Equal("5678#", entry.GetKey());
    }

    [Fact]
    public void PhoneBookEntryPageRejectsABlankOrTooLongNameAndTheNumberBoxTakesOnlyDialCharacters()
    {
        ControlFactory document = NewDocument();
        SortableItem3 entry = new SortableItem3();
        entry.SetLabel("Office");
        entry.SetKey("1234");
        ContactEditor page = Show(new ContactEditor(ref document));
        page.SetRecord(entry);
        TextBox name = Field<TextBox>(page, "labelTextBox");

        foreach (string text in new[] { "   ", "" })
        {
            name.Text = text;
            bool cancel = false;
            List<string> message = CloseMessages(() => cancel = InvokeValidating(page, "ValidateLabel", name));
            Assert.True(cancel);
            Assert.Contains(Localizer.GetTextByCode(text.Length == 0 ? 5645 : 5658), message);
        }
        Validate(page);
        Assert.Equal("Office", entry.GetLabel());

        TextBox number = Field<TextBox>(page, "keyTextBox");
        number.Text = string.Empty;
        foreach (char c in "1a*#-9")
        {
            KeyPressEventArgs press = new KeyPressEventArgs(c);
            Call(number, "OnKeyPress", press);
            if (!press.Handled)
            {
                number.AppendText(c.ToString());
            }
        }
        Assert.Equal("1*#9", number.Text);
    }

    private static bool InvokeValidating(Control page, string method, object sender)
    {
        System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
        Call(page, method, sender, e);
        return e.Cancel;
    }
}
