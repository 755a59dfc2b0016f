using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BFDX.DP015P2.BaseClass.Datas;
using Xunit;
using static TestWindows;

/// <summary>
/// The grid pages of the project window (short messages, zones, a zone's channels, a DTMF contact,
/// the encryption switch and keys), each on a new document of a family that shows it, then their list
/// and input rules.
/// </summary>
public class GridPagesTests : PageTests
{
    // A family with DTMF contacts, encryption keys and channels moved by dragging.
    private static ControlFactory NewDocument()
    {
        return TestWindows.NewDocument(ProfileRegistry.GetGamepadProfile(), null);
    }

    // Types a text into a grid cell as the user does: enter the cell, change it, end the edit.
    private static void Edit(Control page, DataGridView grid, int column, int row, object value)
    {
        grid.EditMode = DataGridViewEditMode.EditProgrammatically;
        grid.CurrentCell = grid[column, row];
        grid[column, row].Value = value;
        Call(page, "grid_CellEndEdit", grid, new DataGridViewCellEventArgs(column, row));
    }

    [Fact]
    public void ShortMessagePageShowsTheMessagesAndStoresAnEditedOne()
    {
        ControlFactory document = NewDocument();
        SlotTable messages = document.GetData().ShortMessages;
        messages.GetCell(2).Text = "MEET AT GATE";

        ItemGridPanel page = Show(new ItemGridPanel(ref document));
        DataGridView grid = Field<DataGridView>(page, "dgvWkTbl");
        Assert.Equal(document.GetMetricSource().GetMetricThree(), grid.RowCount);
        Assert.Equal("MEET AT GATE", grid[0, 2].Value);
        Assert.Null(grid[0, 3].Value);

        grid[0, 3].Value = "ON MY WAY";
        grid[0, 2].Value = null;
        Validate(page);
        Assert.Equal("ON MY WAY", messages.GetCell(3).Text);
        Assert.Null(messages.GetCell(2).Text);
    }

    [Fact]
    public void ZoneListShowsTheZonesAndOpensTheOneDoubleClicked()
    {
        ControlFactory document = NewDocument();
        SignalGroupCollection zones = document.GetData().SignalGroups;
        Slot second = zones.CreateNewGroup();
        zones.Add(second);

        ItemSettingsPanel page = Show(new ItemSettingsPanel(ref document));
        Slot opened = null;
        page.AddActiveItemChanged(delegate(object sender, PayloadEventArgs e) { opened = e.GetPayload(); });
        page.LoadItems();
        DataGridView grid = Field<DataGridView>(page, "dgvWKTBList");
        Assert.Equal(2, grid.RowCount);
        Assert.Equal((second.GetPosition() + 1).ToString(), grid.Rows[1].Cells[0].Value);
        Assert.Equal(second.GetLabel(), grid.Rows[1].Cells[2].Value);

        System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(0, 1, false);
        Call(page, "dgvWKTBList_MouseDoubleClick", grid, new MouseEventArgs(MouseButtons.Left, 2, cell.X + 2, cell.Y + 2, 0));
        Assert.Same(second, opened);
    }

    [Fact]
    public void ZoneChannelPageShowsTheChannelsAndStoresANewAndAMovedOne()
    {
        ControlFactory document = NewDocument();
        DataFilter data = document.GetData();
        Slot zone = data.SignalGroups.GetGroup(0);
        SignalItem first = zone.GetItems().GetChannel(1);

        RecordGridControl page = Show(new RecordGridControl(ref document));
        page.OnOrderChanged(zone);
        DataGridView grid = Field<DataGridView>(page, "dgvOptions");
        Assert.Equal(data.SignalGroups.GetMaxRanks(), grid.RowCount);
        Assert.Equal(zone.GetLabel(), Field<Label>(page, "lblPage").Text);
        Assert.Equal(first.GetNumber(), grid[0, 0].Value);
        Assert.Equal("1", grid[2, 0].Value);
        Assert.Null(grid[0, 2].Value);

        // A double click on an empty place puts a new channel there.
        System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(0, 2, false);
        Call(page, "dgvOptions_DoubleClick", grid, new MouseEventArgs(MouseButtons.Left, 2, cell.X + 2, cell.Y + 2, 0));
        SignalItem added = zone.GetItems().GetChannel(3);
        Assert.NotNull(added);
        Assert.Equal(2, zone.GetItems().Count);

        // Dragging the first channel onto the new one swaps their places; the numbers stay.
        int number = added.GetNumber();
        Call(page, "SwapParameter", 1, 3);
        Assert.Same(first, zone.GetItems().GetChannel(3));
        Assert.Same(added, zone.GetItems().GetChannel(1));
        Assert.Equal(number, added.GetNumber());
        Assert.Equal(number, grid[0, 0].Value);

        // Reset puts the channel's values back to those of a new channel.
        first.SetPowerLevel(3);
        grid.CurrentCell = grid[0, 2];
        Call(page, "ctxmenuItemResetParameter_Click", page, EventArgs.Empty);
        Assert.Equal(new SignalItem().GetPowerLevel(), first.GetPowerLevel());
        Assert.Same(first, zone.GetItems().GetChannel(3));
    }

    [Fact]
    public void DtmfContactPageShowsTheCodeAndStoresAChangedOne()
    {
        ControlFactory document = NewDocument();
        Ticket contact = document.GetData().GetDtmfContacts().GetAllItems()[0];
        contact.Title("123");

        DetailEditor2 page = Show(new DetailEditor2(ref document));
        page.SetDetail(contact);
        TextBox code = Field<TextBox>(page, "titleTextBox");
        Assert.Equal(contact.Label(), Field<Label>(page, "headerLabel").Text);
        Assert.Equal("123", code.Text);

        code.Text = "4567";
        Validate(code);
        Validate(page);
        Assert.Equal("4567", contact.Title());
    }

    [Fact]
    public void EncryptionPageShowsTheSwitchAndStoresIt()
    {
        ControlFactory document = NewDocument();
        FlagHolder encryption = document.GetData().Flags;
        encryption.SetFlag(true);

        CacheStatusPanel page = Show(new CacheStatusPanel(ref document));
        CheckBox box = Field<CheckBox>(page, "CheckBoxCallTable");
        Assert.True(box.Visible);
        Assert.True(box.Checked);

        box.Checked = false;
        Validate(page);
        Assert.False(encryption.GetFlag());
    }

    [Fact]
    public void KeyPageShowsTheKeysAndStoresAnAddedKeyAndAChangedValue()
    {
        ControlFactory document = NewDocument();
        DataFilter data = document.GetData();
        ItemList keys = data.FirstList;
        KeyedItem key = (KeyedItem)keys.GetAllItems()[0];

        EntryGridControl page = Show(new EntryGridControl(ref document));
        page.SetRules(data.Flags);
        page.LoadPins(keys);
        DataGridView grid = Field<DataGridView>(page, "grid");
        Assert.False(grid.Enabled);

        data.Flags.SetFlag(true);
        page.SetRules(keys);
        Assert.True(grid.Enabled);
        Assert.Equal(1, grid.RowCount);
        Assert.Equal(key.Name, grid[2, 0].Value);
        Assert.Equal(key.Key, grid[3, 0].Value);

        Field<Button>(page, "addButton").PerformClick();
        Assert.Equal(2, keys.Count);
        Assert.Equal(2, grid.RowCount);

        Edit(page, grid, 3, 0, "12AB");
        Assert.Equal("12AB".PadRight(keys.GetMaxLength(), 'F'), key.Key);
        Edit(page, grid, 2, 0, "Office");
        Assert.Equal("Office", key.Name);
    }

    [Fact]
    public void KeyPageRejectsATakenNameAndNumberAndAddsNoKeyToAFullList()
    {
        ControlFactory document = NewDocument();
        DataFilter data = document.GetData();
        data.Flags.SetFlag(true);
        ItemList keys = data.FirstList;
        while (keys.Count < keys.GetCapacity() - 1)
        {
            Assert.True(keys.Add(new KeyedItem(keys.GetMaxLength())));
        }
        KeyedItem first = (KeyedItem)keys.GetAllItems()[0];
        KeyedItem second = (KeyedItem)keys.GetAllItems()[1];

        EntryGridControl page = Show(new EntryGridControl(ref document));
        page.SetRules(data.Flags);
        page.LoadPins(keys);
        DataGridView grid = Field<DataGridView>(page, "grid");

        Edit(page, grid, 2, 1, first.Name);
        Assert.NotEqual(first.Name, second.Name);
        Assert.Equal(second.Name, grid[2, 1].Value);

        List<string> message = CloseMessages(() => Edit(page, grid, 1, 1, first.ID.ToString()));
        Assert.Equal(new[] { ObfuscatedStrings.ResolveString(-162120607) }, message);
        Assert.NotEqual(first.ID, second.ID);

        Field<Button>(page, "addButton").PerformClick();
        Assert.Equal(keys.GetCapacity(), keys.Count);
        message = CloseMessages(() => Call(page, "addButton_Click", page, EventArgs.Empty));
        Assert.Equal(new[] { Localizer.GetTextByCode(5651) }, message);
        Assert.Equal(keys.GetCapacity(), keys.Count);
    }

    [Fact]
    public void DtmfContactPageRejectsAnEmptyAndATakenCode()
    {
        ControlFactory document = NewDocument();
        NumberedItemCollection contacts = document.GetData().GetDtmfContacts();
        Ticket contact = contacts.GetAllItems()[0];
        contact.Title("123");
        Ticket other = new Ticket();
        other.Title("999");
        Assert.True(contacts.TryAdd(other));

        DetailEditor2 page = Show(new DetailEditor2(ref document));
        page.SetDetail(contact);
        TextBox code = Field<TextBox>(page, "titleTextBox");

        code.Text = string.Empty;
        List<string> message = CloseMessages(() => Validate(code));
        Validate(page);
        Assert.Equal(new[] { Localizer.GetTextByCode(5695) }, message);
        Assert.Equal("123", code.Text);
        Assert.Equal("123", contact.Title());

        code.Text = "999";
        message = CloseMessages(() => Validate(code));
        Validate(page);
        Assert.Equal(new[] { Localizer.GetTextByCode(5696) }, message);
        Assert.Equal("123", contact.Title());
    }
}
