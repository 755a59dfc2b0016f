using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static TestWindows;

/// <summary>
/// The project window: made on a new document of a family as the New menu makes it, its tree opens a page
/// for every node; and the new-project dialog hands back the model, range and functions chosen in it.
/// </summary>
public class ProjectWindowTests
{
    public ProjectWindowTests()
    {
        ProgramFolder.Prepare();
        // ProgramCodec.BuildPayload logs: with the log started, as Program.Main starts it, the window keeps its key.
        Logger.LogSessionStart();
    }

    private static IEnumerable<TreeNode> AllNodes(TreeNodeCollection nodes)
    {
        foreach (TreeNode node in nodes)
        {
            yield return node;
            foreach (TreeNode child in AllNodes(node.Nodes))
            {
                yield return child;
            }
        }
    }

    private static MainForm3 Open(string profile)
    {
        MainForm3 window = new MainForm3(NewDocument(Model(profile), new Version(0, 0, 0)));
        window.Show();
        Application.DoEvents();
        return window;
    }

    [Theory]
    [InlineData("GetStorageProfile")]
    [InlineData("GetPrinterProfile")]
    [InlineData("GetBootProfile")]
    [InlineData("GetGamepadProfile")]
    [InlineData("GetKeyboardProfile")]
    public void EveryNodeOfTheTreeOpensItsPage(string profile)
    {
        // Mono validates every page on closing, also those never shown: a new project closes without a message.
        MainForm3 unshown = Open(profile);
        Assert.Empty(CloseMessages(unshown.Close));
        Assert.True(unshown.IsDisposed);

        List<string> asked = null;
        MainForm3 window = Open(profile);
        try
        {
            TreeView tree = Field<TreeView>(window, "navigationTree");
            List<TreeNode> nodes = new List<TreeNode>(AllNodes(tree.Nodes));
            // from the last node up, so that the root (selected when the window opens) is selected anew at the end
            nodes.Reverse();
            Assert.True(nodes.Count > 20, nodes.Count.ToString());
            foreach (TreeNode node in nodes)
            {
                tree.SelectedNode = node;
                Application.DoEvents();
                Control page = Field<Control>(window, "activeControl");
                Assert.True(page != null && page.Visible, node.Name + " " + node.Text);
            }
        }
        finally
        {
            // nor after the walk: the pages left are not validated again (not saved here if a message shows)
            asked = CloseMessages(window.Close, DialogResult.No);
        }
        Assert.True(window.IsDisposed);
        Assert.Empty(asked);
    }

    [Fact]
    public void ClosingAChangedProjectAsksToSaveAndCancelKeepsItOpen()
    {
        MainForm3 window = Open("GetPrinterProfile");
        window.GetAppContext().GetData().GetZones().Cast<Slot>().First().SetLabel("NORTH");

        List<string> asked = CloseMessages(window.Close, DialogResult.Cancel);
        Assert.Equal(new[] { Localizer.GetTextByCode(5678) + window.Text + "?" }, asked);
        Assert.False(window.IsDisposed);

        Assert.Single(CloseMessages(window.Close, DialogResult.No));
        Assert.True(window.IsDisposed);
    }

    [Fact]
    public void TheNewProjectDialogHandsBackTheModelRangeAndFunctionsChosenInIt()
    {
        // a model, range and functions other than the first ones the dialog offers
        RadioModel[] offered = ProfileRegistry.ActiveProfiles();
        RadioModel model = offered[offered.Length - 1];
        IntRange range = model.GetChannels()[model.GetChannels().Length - 1];
        FunctionDefinition functions = model.GetZones() == null ? null : model.GetZones()[0];
        ProgramDialog dialog = new ProgramDialog(model, range, functions);
        dialog.Show();
        Application.DoEvents();
        try
        {
            Assert.Same(model, dialog.GetModel());
            Assert.Same(range, dialog.GetRange());
            Assert.Equal(functions == null ? null : functions.Description, dialog.GetFunctions() == null ? null : dialog.GetFunctions().Description);
        }
        finally
        {
            dialog.Close();
        }
    }
}
