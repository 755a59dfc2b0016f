using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using BFDX.DP015P2.BaseClass.Datas;
using Xunit;
using static TestWindows;

/// <summary>
/// The project window's tree: the nodes a new project of each family shows, the entries of its list nodes,
/// and the tree's Add operations on the document's lists, with a full list refusing an entry.
/// </summary>
public class ProjectTreeTests : IDisposable
{
    private readonly List<MainForm3> windows = new List<MainForm3>();

    public ProjectTreeTests()
    {
        ProgramFolder.Prepare();
    }

    public void Dispose()
    {
        foreach (MainForm3 window in windows)
        {
            // Unchanged as far as closing goes: the window does not ask to save.
            typeof(MainForm3).GetField("currentKey", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(window, string.Empty);
            window.Dispose();
        }
    }

    private MainForm3 Open(ControlFactory document)
    {
        MainForm3 window = new MainForm3(document);
        windows.Add(window);
        window.Show();
        Application.DoEvents();
        return window;
    }

    private static TreeNode Node(MainForm3 window, string name)
    {
        TreeNode[] found = Field<TreeView>(window, "navigationTree").Nodes.Find(name, true);
        return found.Length == 0 ? null : found[0];
    }

    private static List<string> Texts(TreeNode node)
    {
        List<string> texts = new List<string>();
        foreach (TreeNode child in node.Nodes)
        {
            texts.Add(child.Text);
        }
        return texts;
    }

    // Selects a node and runs a context menu item's handler on it.
    private static void Run(MainForm3 window, TreeNode node, string handler, string menuItem)
    {
        Field<TreeView>(window, "navigationTree").SelectedNode = node;
        Call(window, handler, menuItem == null ? null : Field<ToolStripMenuItem>(window, menuItem), EventArgs.Empty);
    }

    [Theory]
    [InlineData("GetStorageProfile")]
    [InlineData("GetPrinterProfile")]
    [InlineData("GetBootProfile")]
    [InlineData("GetChargerProfile")]
    [InlineData("GetGamepadProfile")]
    public void TheTreeOfANewProjectHoldsTheNodesOfItsFamilysPartsAndTheirEntries(string profile)
    {
        RadioModel model = Model(profile);
        ControlFactory document = NewDocument(model, null);
        DataFilter data = document.GetData();
        MainForm3 window = Open(document);

        TreeView tree = Field<TreeView>(window, "navigationTree");
        Assert.Equal(model.ProductName, tree.Nodes[0].Text);
        Dictionary<string, bool> parts = new Dictionary<string, bool>
        {
            { "licinfonode", data.BasicSettings != null },
            { "backup", data.Flags != null },
            { "libinfonode", data.Signals != null },
            { "updateinfonode", data.Columns != null },
            { "pluginnode", data.SignalGroups != null },
            { "yakkanode", data.ChannelItems != null },
            { "usermanual", data.NamedGroups != null },
            { "webrte_maintenance", data.Orders != null },
            { "transferstreamdata", data.Products != null },
            { "transferfilesftpwayslistfile", data.Tickets != null },
            { "advanced_rec", data.PhoneBook != null },
            { "spec_w_ack", data.Monitor != null },
        };
        foreach (KeyValuePair<string, bool> part in parts)
        {
            Assert.True(part.Value == (Node(window, part.Key) != null), part.Key);
        }

        List<string> zones = new List<string>();
        foreach (Slot zone in data.SignalGroups)
        {
            zones.Add(zone.GetLabel());
        }
        Assert.Equal(zones, Texts(Node(window, "pluginnode")));
        Assert.Equal(data.SignalGroups.GetGroup(0).GetItems().Count, Node(window, "pluginnode").Nodes[0].Nodes.Count);
        Assert.Equal(data.Signals.GetAnalogCount(), Node(window, "libcontentnode").Nodes.Count);
        Assert.Equal(data.Signals.GetDigitalCount(), Node(window, "liblognode").Nodes.Count);
        Assert.Equal(data.Columns.Count, Node(window, "updateinfonode").Nodes.Count);
    }

    [Fact]
    public void TheTreesAddItemsAddAnEntryToTheDocumentsListUnderTheNode()
    {
        ControlFactory document = NewDocument(ProfileRegistry.GetGamepadProfile(), null);
        DataFilter data = document.GetData();
        MainForm3 window = Open(document);

        TreeNode groups = Node(window, "updateinfonode");
        int count = data.Columns.Count;
        Run(window, groups, "OnAddNodeClick", null);
        Assert.Equal(count + 1, data.Columns.Count);
        Assert.Equal(data.Columns.GetColumns()[count].Name, groups.Nodes[count].Text);

        TreeNode zone = Node(window, "pluginnode").Nodes[0];
        Slot slot = data.SignalGroups[zone.Text];
        count = slot.GetItems().Count;
        Run(window, zone, "OnSignalTypeMenuClick", "ImportMenuItem");
        Assert.Equal(count + 1, slot.GetItems().Count);
        Assert.Equal(SignalTypes.Digital, slot.GetItems()[count].GetSignalType());
        Assert.Equal(slot.GetItems()[count].GetName(), zone.Nodes[count].Text);
    }

    [Fact]
    public void ARenamedZoneShowsItsNameWithoutSpacesAndItsChannelsPageOpens()
    {
        ControlFactory document = NewDocument(ProfileRegistry.GetKeyboardProfile(), null);
        MainForm3 window = Open(document);
        TreeView tree = Field<TreeView>(window, "navigationTree");
        TreeNode zone = Node(window, "pluginnode").Nodes[0];

        Run(window, zone, "OnRefreshClick", "RefreshMenuItem");
        Call(tree, "OnAfterLabelEdit", new NodeLabelEditEventArgs(zone, "  NORTH  "));
        Application.DoEvents();
        Assert.Equal("NORTH", zone.Text);
        Assert.Equal("NORTH", document.GetData().SignalGroups.GetGroup(0).GetLabel());

        Assert.Empty(CloseMessages(() => tree.SelectedNode = zone.Nodes[0]));
        Assert.IsType<SettingsPanel8>(Field<Control>(window, "activeControl"));
    }

    [Fact]
    public void AFullListHidesAddAndRefusesAnEntryWithItsMessage()
    {
        ControlFactory document = NewDocument(ProfileRegistry.GetGamepadProfile(), null);
        DataFilter data = document.GetData();
        MainForm3 window = Open(document);
        TreeNode roam = Node(window, "usermanual");
        ToolStripMenuItem add = Field<ToolStripMenuItem>(window, "GroupMenuItem");

        Field<TreeView>(window, "navigationTree").SelectedNode = roam;
        Call(window, "OnMenuOpening", null, new CancelEventArgs());
        Assert.True(add.Enabled);

        while (data.NamedGroups.acf(new Entry()))
        {
        }
        Call(window, "PopulateChildren", roam);
        int count = data.NamedGroups.Count;
        Call(window, "OnMenuOpening", null, new CancelEventArgs());
        Assert.False(add.Enabled);

        List<string> message = CloseMessages(() => Run(window, roam, "OnAddNodeClick", null));
        Assert.Contains(Localizer.GetTextByCode(5651), message);
        Assert.Equal(count, data.NamedGroups.Count);
        Assert.Equal(count, roam.Nodes.Count);
    }

    [Fact]
    public void EachFamilysDeviceIdListAndMonitorNodesOpenTheirPages()
    {
        Dictionary<string, Type> pages = new Dictionary<string, Type>
        {
            { "next_paper", typeof(PageListControl) },
            { "spec_w_ack", typeof(ProfileEditorPanel) },
        };
        // No family's new project holds Monitor data: its node is checked where a family shows it.
        foreach (string profile in new[] { "GetRootProfile", "GetStorageProfile", "GetPrinterProfile", "GetBootProfile", "GetChargerProfile", "GetGamepadProfile" })
        {
            ControlFactory document = NewDocument(Model(profile), null);
            MainForm3 window = Open(document);
            Assert.True((document.GetData().Ids != null) == (Node(window, "next_paper") != null), profile);
            foreach (KeyValuePair<string, Type> page in pages)
            {
                TreeNode node = Node(window, page.Key);
                if (node != null)
                {
                    Field<TreeView>(window, "navigationTree").SelectedNode = node;
                    Assert.IsType(page.Value, Field<Control>(window, "activeControl"));
                }
            }
        }
    }

    [Fact]
    public void TheDigitalEmergencyMenusFollowItsOwnEntriesNotTheMdcSystems()
    {
        ControlFactory document = NewDocument(ProfileRegistry.GetGamepadProfile(), null);
        MainForm3 window = Open(document);
        TreeNode emergency = Node(window, "getscriptnode");
        while (document.GetData().Records.TryAddRecord(new RecordItem()))
        {
        }

        // The MDC systems are full and many: the one Digital Emergency entry stays, and more can be added.
        Field<TreeView>(window, "navigationTree").SelectedNode = emergency;
        Call(window, "OnMenuOpening", null, new CancelEventArgs());
        Assert.True(Field<ToolStripMenuItem>(window, "GroupMenuItem").Enabled);
        Field<TreeView>(window, "navigationTree").SelectedNode = emergency.Nodes[0];
        Call(window, "OnMenuOpening", null, new CancelEventArgs());
        Assert.False(Field<ToolStripMenuItem>(window, "PropertiesMenuItem").Enabled);
    }

    [Fact]
    public void TheTreesAddOfEachCallTypeAddsAContactAndShowsItsPage()
    {
        ControlFactory document = NewDocument(ProfileRegistry.GetKeyboardProfile(), null);
        CallPermissions permissions = document.GetComponentFactory().ProvideCallPermissions();
        Dictionary<CallTypes, string> items = new Dictionary<CallTypes, string>
        {
            { CallTypes.Group, "AddGroupMenuItem" }, { CallTypes.Private, "RenameMenuItem" }, { CallTypes.All, "DeleteMenuItem" },
            { CallTypes.Dispatch, "MoveUpMenuItem" }, { CallTypes.Repeater, "DuplicateMenuItem" }, { CallTypes.PC, "MoveDownMenuItem" },
        };
        MainForm3 window = Open(document);
        TreeView tree = Field<TreeView>(window, "navigationTree");
        foreach (SignalTypes kind in new[] { SignalTypes.Analog, SignalTypes.Digital })
        {
            TreeNode list = Node(window, kind == SignalTypes.Analog ? "libcontentnode" : "liblognode");
            foreach (CallTypes callType in kind == SignalTypes.Analog ? permissions.GetAnalogCallTypes() : permissions.GetDigitalCallTypes())
            {
                Run(window, list, "OnCallTypeMenuClick", items[callType]);

                ChannelInfo contact = document.GetData().Signals.FindByName(kind, tree.SelectedNode.Text);
                Assert.Equal(callType, contact.GetCallType());
                Assert.Equal(contact.GetEncodedValue(), Find<NumericUpDown>(Field<MeasurePanel>(window, "measurePanel"), "encodedValueValue").Value);
            }
        }
    }

    [Fact]
    public void ANewTwoToneContactIsNamedAfterItsList()
    {
        MainForm3 window = Open(NewDocument(ProfileRegistry.GetKeyboardProfile(), null));
        TreeNode list = Node(window, "webrte_simulation");
        Run(window, list, "OnAddNodeClick", null);

        TreeNode added = Field<TreeView>(window, "navigationTree").SelectedNode;
        Assert.Same(list, added.Parent);
        Assert.EndsWith(added.Text.TrimEnd("0123456789".ToCharArray()), list.Text);
    }

    [Fact]
    public void TheEncodeAndDecodeNodesOfFiveToneAndDtmfOpenTheHeaderPageOfTheirName()
    {
        MainForm3 window = Open(NewDocument(ProfileRegistry.GetGamepadProfile(), null));
        TreeView tree = Field<TreeView>(window, "navigationTree");
        foreach (string name in new[] { "transferlogdatalog", "calllog", "transferfilesftpreferencerecordfile", "calllogf" })
        {
            // after a node with a page of its own, which the list node must not keep
            tree.SelectedNode = Node(window, "licinfonode");
            tree.SelectedNode = Node(window, name);
            HeaderControl page = Assert.IsType<HeaderControl>(Field<Control>(window, "activeControl"));
            Assert.Equal(Node(window, name).Text, Find<Label>(page, "TitleLabel").Text);
        }
    }
}
