using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The project window: made on a new document of a family as the New menu makes it, its tree opens a page
/// for every node; and the new-project dialog hands back the model, range and functions chosen in it.
/// </summary>
public class ProjectWindowTests
{
    public ProjectWindowTests()
    {
        ProgramFolder.Prepare();
    }

    private static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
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

    [Theory]
    [InlineData("GetStorageProfile")]
    [InlineData("GetPrinterProfile")]
    public void EveryNodeOfTheTreeOpensItsPage(string profile)
    {
        RadioModel model = (RadioModel)typeof(ProfileRegistry).GetMethod(profile).Invoke(null, null);
        ControlFactory document = ControlFactory.CreateControl(model, model.GetChannels()[0], model.GetZones() == null ? null : model.GetZones()[0], true, new Version(0, 0, 0));
        MainForm3 window = new MainForm3(document);
        window.Show();
        Application.DoEvents();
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
            window.Close();
        }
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
