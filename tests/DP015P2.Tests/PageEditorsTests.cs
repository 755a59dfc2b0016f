using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using static TestWindows;

/// <summary>
/// The pages of roam lists, scan lists, device IDs, unit information, 5-tone contacts and 5-tone decodes,
/// each on a new document of a family that shows it.
/// </summary>
public class PageEditorsTests : PageTests
{
    private static ControlFactory NewDocument()
    {
        return TestWindows.NewDocument(ProfileRegistry.GetChargerProfile(), null);
    }

    // Fills the first zone with new channels up to the given count of channels.
    private static void AddChannels(DataFilter data, int count)
    {
        Slot zone = data.SignalGroups.GetGroup(0);
        while (zone.GetItems().Count < count)
        {
            Assert.True(zone.GetItems().Add(zone.GetItems().CreateItem()));
        }
    }

    private static List<int> Ids(ListBox list)
    {
        List<int> ids = new List<int>();
        foreach (OptionItem item in list.Items)
        {
            ids.Add(item.ID);
        }
        return ids;
    }

    [Fact]
    public void RoamListPageShowsTheChannelsAndStoresAnAddedMember()
    {
        ControlFactory document = NewDocument();
        DataFilter data = document.GetData();
        AddChannels(data, 3);
        Entry roam = data.NamedGroups.FindById(0);

        PageSelectorPanel page = Show(new PageSelectorPanel(ref document));
        page.Page(roam);
        Assert.Equal(new List<int> { 0, 1, 2 }, Ids(Find<ListBox>(page, "availableListBox")));
        Assert.Equal(new List<int> { SignalItem.EmptyId() }, Ids(Find<ListBox>(page, "selectedListBox")));

        Find<ListBox>(page, "availableListBox").SelectedIndex = 1;
        Find<Button>(page, "addButton").PerformClick();
        Validate(page);

        Assert.Equal(2, roam.IdCount());
        Assert.Equal(SignalItem.EmptyId(), roam[0]);
        Assert.Equal(1, roam[1]);
    }

    [Fact]
    public void RoamListPageRefusesAMemberBeyondTheListsLimit()
    {
        ControlFactory document = NewDocument();
        DataFilter data = document.GetData();
        Entry roam = data.NamedGroups.FindById(0);
        int limit = data.NamedGroups.GetIdLimit();
        AddChannels(data, limit);
        for (int i = 0; i < limit - 1; i++)
        {
            roam.AddId(i);
        }
        Assert.Equal(limit, roam.IdCount());

        PageSelectorPanel page = Show(new PageSelectorPanel(ref document));
        page.Page(roam);
        List<string> message = CloseMessages(() => Find<Button>(page, "addButton").PerformClick());
        Validate(page);

        Assert.Contains(Localizer.GetTextByCode(5647), message);
        Assert.Equal(limit, roam.IdCount());
        Assert.False(roam.ContainsId(limit - 1));
    }

    [Fact]
    public void ScanListPageShowsTheListAndStoresMembersMarkAndTxChannel()
    {
        ControlFactory document = NewDocument();
        DataFilter data = document.GetData();
        AddChannels(data, 2);
        ChannelItem scan = data.ChannelItems.FindById(0);

        PageEditor page = Show(new PageEditor(ref document));
        page.SetTarget(scan);
        Assert.Equal(new List<int> { 0, 1 }, Ids(Find<ListBox>(page, "availableListBox")));
        ComboBox txChannel = Find<ComboBox>(page, "throttleComboBox");
        Assert.Equal(scan.GetThrottling(), txChannel.SelectedValue);

        Find<ListBox>(page, "availableListBox").SelectedIndex = 1;
        Find<Button>(page, "addButton").PerformClick();
        Find<CheckBox>(page, "compressionCheckBox").Checked = true;
        txChannel.SelectedValue = 1;
        Validate(page);

        Assert.Equal(2, scan.MemberCount());
        Assert.Equal(1, scan[1]);
        Assert.True(scan.GetCompression());
        Assert.Equal(1, scan.GetThrottling());
    }

    [Fact]
    public void ScanListPageRefusesAMemberBeyondTheListsLimit()
    {
        ControlFactory document = NewDocument();
        DataFilter data = document.GetData();
        ChannelItem scan = data.ChannelItems.FindById(0);
        int limit = data.ChannelItems.MaxMembers();
        AddChannels(data, limit);
        for (int i = 0; i < limit - 1; i++)
        {
            scan.AddMember(i);
        }

        PageEditor page = Show(new PageEditor(ref document));
        page.SetTarget(scan);
        List<string> message = CloseMessages(() => Find<Button>(page, "addButton").PerformClick());
        Validate(page);

        Assert.Contains(Localizer.GetTextByCode(5647), message);
        Assert.Equal(limit, scan.MemberCount());
    }

    [Fact]
    public void DeviceIdPageShowsTheIdsAndStoresTheCheckAndANewId()
    {
        ControlFactory document = NewDocument();
        IdAllocator ids = document.GetData().Ids;
        PageListControl page = Show(new PageListControl(ref document));
        DataGridView grid = Find<DataGridView>(page, "grid");
        Assert.Equal(1, grid.RowCount);
        Assert.Equal(ids.GetIds()[0], grid.Rows[0].Cells[1].Value);

        Find<CheckBox>(page, "checkBoxIsCheckMachineId").Checked = true;
        Find<Button>(page, "addButton").PerformClick();
        Validate(page);

        Assert.True(ids.GetEnabled());
        Assert.Equal(2, ids.GetCount());
        Assert.Equal(ids.GetIds()[1], grid.Rows[1].Cells[1].Value);
    }

    [Fact]
    public void DeviceIdPageAddsAnIdAfterItsOnlyIdIsDeleted()
    {
        ControlFactory document = NewDocument();
        IdAllocator ids = document.GetData().Ids;
        PageListControl page = Show(new PageListControl(ref document));
        DataGridView grid = Find<DataGridView>(page, "grid");
        grid.CurrentCell = grid.Rows[0].Cells[1];
        Find<Button>(page, "deleteButton").PerformClick();
        Assert.Equal(0, ids.GetCount());

        Find<Button>(page, "addButton").PerformClick();
        Assert.Equal(1, ids.GetCount());
        Assert.Equal(ids.GetIds()[0], grid.Rows[0].Cells[1].Value);
    }

    [Fact]
    public void DeviceIdPageRefusesOutOfRangeOwnAndRepeatedIds()
    {
        ControlFactory document = NewDocument();
        DataFilter data = document.GetData();
        IdAllocator ids = data.Ids;
        ids.Allocate(data.BasicSettings.RadioId, 7);
        PageListControl page = Show(new PageListControl(ref document));
        DataGridView grid = Find<DataGridView>(page, "grid");
        int first = ids.GetIds()[0];

        Func<string, List<string>> enter = text => CloseMessages(() =>
        {
            grid.CurrentCell = grid.Rows[0].Cells[1];
            grid.Rows[0].Cells[1].Value = text;
            Call(page, "dataGridView_Staff_CellEndEdit", grid, new DataGridViewCellEventArgs(1, 0));
        });
        Assert.Contains(Localizer.GetTextByCode(1334), enter((IdAllocator.MaxId + 1).ToString()));
        Assert.Contains(Localizer.GetTextByCode(1335), enter("0"));
        Assert.Contains(Localizer.GetTextByCode(1332), enter(data.BasicSettings.RadioId.ToString()));
        Assert.Contains(Localizer.GetTextByCode(1333), enter("7"));
        Assert.Equal(new List<int> { first, 7 }, ids.GetIds());

        // A digit typed with Shift held passes the page's key filter as its symbol.
        Assert.Empty(enter("5!"));
        Assert.Equal(new List<int> { first, 7 }, ids.GetIds());
        Assert.Equal(first.ToString(), grid.Rows[0].Cells[1].Value);

        Assert.Empty(enter("500"));
        Assert.Equal(new List<int> { 500, 7 }, ids.GetIds());
    }

    [Fact]
    public void UnitInfoPageShowsTheProfileAndShowsItAnewWhenTheDocumentIsLoaded()
    {
        ControlFactory document = NewDocument();
        DataFilter data = document.GetData();
        DeviceInfoPanel page = Show(new DeviceInfoPanel(ref document));
        Assert.Equal(data.GetProfile().GetConfig().bzt(), Find<TextBox>(page, "TextBoxStation").Text);
        Assert.Equal(data.GetProfile().GetTransport().ToString(), Find<TextBox>(page, "TextBoxProgramVersion").Text);
        Assert.Equal(data.GetProfile().GetFirmwareVersion().ToString(), Find<TextBox>(page, "TextBoxMaterial").Text);

        data.GetProfile().SetTag("WO-42");
        data.GetProfile().SetFirmwareVersion(new Version(1, 0, 22, 86));
        data.AcceptChanges();

        Assert.Equal("WO-42", Find<TextBox>(page, "TextBoxWorkOrder").Text);
        Assert.Equal("1.0.22.86", Find<TextBox>(page, "TextBoxMaterial").Text);
    }

    [Fact]
    public void HeaderPageShowsTheNodesText()
    {
        HeaderControl page = Show(new HeaderControl());
        page.HeaderText("Zones");
        Assert.Equal("Zones", Find<Label>(page, "TitleLabel").Text);
    }

    [Fact]
    public void FiveToneContactPageShowsTheContactAndStoresItsCode()
    {
        ControlFactory document = NewDocument();
        SortableItem contact = document.GetData().SortableItems.FindByIndex(0);
        contact.SetTitle("12345");
        CodeEntryPanel page = Show(new CodeEntryPanel(ref document));
        page.SetModel(contact);
        TextBox code = Find<TextBox>(page, "codeTextBox");
        Assert.Equal("12345", code.Text);
        Assert.Equal(contact.GetTag(), Find<Label>(page, "titleLabel").Text);

        code.Text = "54321";
        Validate(code);
        Validate(page);

        Assert.Equal("54321", contact.GetTitle());
    }

    [Fact]
    public void FiveToneContactPageRefusesAnEmptyOrRepeatedCode()
    {
        ControlFactory document = NewDocument();
        NamedItemList contacts = document.GetData().SortableItems;
        SortableItem contact = contacts.FindByIndex(0);
        contact.SetTitle("12345");
        SortableItem other = new SortableItem();
        other.SetTitle("777");
        Assert.True(contacts.TryAdd(other));
        CodeEntryPanel page = Show(new CodeEntryPanel(ref document));
        page.SetModel(contact);
        TextBox code = Find<TextBox>(page, "codeTextBox");

        code.Text = string.Empty;
        Assert.Contains(ObfuscatedStrings.ResolveString(-162120448), CloseMessages(() => Validate(code)));
        Assert.Equal("12345", code.Text);
        code.Text = "777";
        Assert.Contains(ObfuscatedStrings.ResolveString(-162120343), CloseMessages(() => Validate(code)));
        Assert.Equal("12345", code.Text);
        Validate(page);

        Assert.Equal("12345", contact.GetTitle());
    }

    [Fact]
    public void FiveToneDecodePageShowsTheDecodeAndStoresResponseReplyAndSegments()
    {
        ControlFactory document = NewDocument();
        CodedRecord decode = document.GetData().CodedRecords.FindByNumber(0);
        decode.GetDetails().Maximum(255);
        decode.GetSegments()[0].ggc("123");
        ConfigurationPanel page = Show(new ConfigurationPanel(ref document));
        page.SetRecord(decode);
        ComboBox response = Find<ComboBox>(page, "levelComboBox");
        ComboBox reply = Find<ComboBox>(page, "maximumComboBox");
        ChannelSelectorPanel first = Find<ChannelSelectorPanel>(page, "channelPanel1");
        ChannelSelectorPanel second = Find<ChannelSelectorPanel>(page, "channelPanel2");
        ChannelSelectorPanel third = Find<ChannelSelectorPanel>(page, "channelPanel3");
        Assert.Equal(0, response.SelectedValue);
        Assert.Equal(255, reply.SelectedValue);
        Assert.Equal("123", Find<TextBox>(first, "codeTextBox").Text);
        Assert.False(Find<CheckBox>(first, "bitCheckBox4").AutoCheck);
        Assert.True(second.IsActive());
        Assert.False(third.IsActive());

        response.SelectedValue = 2;
        reply.SelectedValue = document.GetData().RankedEntries.FindById(0).GetCode();
        Find<CheckBox>(first, "bitCheckBox2").Checked = true;
        Find<ComboBox>(second, "levelComboBox").SelectedIndex = 1;
        Assert.True(third.IsActive());
        Find<TextBox>(second, "codeTextBox").Text = "9a(8)";
        Validate(Find<TextBox>(second, "codeTextBox"));
        Validate(page);

        Assert.Equal(2, decode.GetDetails().Minimum());
        Assert.Equal(0, decode.GetDetails().Maximum());
        Assert.Equal(2, decode.GetSegments()[0].hps());
        Assert.Equal(1, decode.GetSegments()[1].ggc());
        Assert.Equal("9A(8)", decode.GetSegments()[1].hpt());
    }

    [Fact]
    public void FiveToneDecodePageTakesNoReplyForTheLastResponse()
    {
        ControlFactory document = NewDocument();
        CodedRecord decode = document.GetData().CodedRecords.FindByNumber(0);
        ConfigurationPanel page = Show(new ConfigurationPanel(ref document));
        page.SetRecord(decode);
        ComboBox reply = Find<ComboBox>(page, "maximumComboBox");
        Assert.Equal(0, reply.SelectedValue);

        Find<ComboBox>(page, "levelComboBox").SelectedValue = 7;
        Assert.False(reply.Enabled);
        Validate(page);

        Assert.Equal(7, decode.GetDetails().Minimum());
        Assert.Equal(255, decode.GetDetails().Maximum());
    }
}
