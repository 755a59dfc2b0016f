/*
 * Works out which node of navigationTree is selected and turns context menu items on or off to
 * match. Each predicate pair checks one top-level node: the first method asks whether that node
 * itself is selected, the second whether the selection is a direct child of it. Both return false
 * when nothing is selected. HideMenuTree walks a menu recursively and disables and hides its
 * items, and ShowMenuItem switches single items back on. UpdateMenuForSignal reads host data and
 * options to decide whether to show the type items, and whether to hand off to UpdateCallMenuItems
 * for the call-type items; these update methods only ever show items and never hide them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

public sealed partial class MainForm3 : Form
{
    /// <summary>
    /// Returns true only when the selected node's direct parent is ReportsNode. ReportsNode itself,
    /// a grandchild or any deeper node gives false.
    /// </summary>
    private bool IsChildOfModuleNode()
    {
        // Guards against a tree with no selection, where reading Parent would throw a
        // NullReferenceException; that case falls through to false.
        if (navigationTree.SelectedNode != null)
        {
            // A root-level node has a null Parent, so selecting one counts as not being a child.
            if (navigationTree.SelectedNode.Parent != null)
            {
                // TreeNode does not override Equals, so this is a reference comparison: another
                // node with the same text or tag still gives false.
                return navigationTree.SelectedNode.Parent.Equals(ReportsNode);
            }
        }

        return false;
    }

    /// <summary>
    /// Matches DiagnosticsNode alone. Its children are covered by IsChildOfSignalNode, so "the node
    /// or one of its children" needs both checks combined with or.
    /// </summary>
    private bool IsSelectedSignalNode()
    {
        if (navigationTree.SelectedNode != null)
        {
            return navigationTree.SelectedNode.Equals(DiagnosticsNode);
        }

        return false;
    }

    private bool IsChildOfSignalNode()
    {
        if (navigationTree.SelectedNode != null)
        {
            if (navigationTree.SelectedNode.Parent != null)
            {
                return navigationTree.SelectedNode.Parent.Equals(DiagnosticsNode);
            }
        }

        return false;
    }

    /// <summary>
    /// Same pattern for StatusNode: with StatusNode selected this returns true and
    /// IsChildOfChannelNode returns false; with one of its children selected the results swap.
    /// </summary>
    private bool IsSelectedChannelNode()
    {
        if (navigationTree.SelectedNode != null)
        {
            return navigationTree.SelectedNode.Equals(StatusNode);
        }

        return false;
    }

    private bool IsChildOfChannelNode()
    {
        if (navigationTree.SelectedNode != null)
        {
            if (navigationTree.SelectedNode.Parent != null)
            {
                return navigationTree.SelectedNode.Parent.Equals(StatusNode);
            }
        }

        return false;
    }

    private bool IsSelectedParameterNode()
    {
        if (navigationTree.SelectedNode != null)
        {
            return navigationTree.SelectedNode.Equals(ScriptsNode);
        }

        return false;
    }

    private bool IsChildOfParameterNode()
    {
        if (navigationTree.SelectedNode != null)
        {
            if (navigationTree.SelectedNode.Parent != null)
            {
                return navigationTree.SelectedNode.Parent.Equals(ScriptsNode);
            }
        }

        return false;
    }

    private bool IsSelectedTimerNode()
    {
        if (navigationTree.SelectedNode != null)
        {
            return navigationTree.SelectedNode.Equals(ChannelsNode);
        }

        return false;
    }

    private bool IsChildOfTimerNode()
    {
        if (navigationTree.SelectedNode != null)
        {
            if (navigationTree.SelectedNode.Parent != null)
            {
                return navigationTree.SelectedNode.Parent.Equals(ChannelsNode);
            }
        }

        return false;
    }

    /// <summary>
    /// Compares the selection against the field ftp, in the same way as the other single-node
    /// checks.
    /// </summary>
    private bool IsSelectedAlarmNode()
    {
        if (navigationTree.SelectedNode != null)
        {
            return navigationTree.SelectedNode.Equals(ftp);
        }

        return false;
    }

    /// <summary>
    /// Only looks one level up, so a node nested two levels under ftp returns false.
    /// </summary>
    private bool IsChildOfAlarmNode()
    {
        if (navigationTree.SelectedNode != null)
        {
            if (navigationTree.SelectedNode.Parent != null)
            {
                return navigationTree.SelectedNode.Parent.Equals(ftp);
            }
        }

        return false;
    }

    private bool IsSelectedHistoryNode()
    {
        if (navigationTree.SelectedNode != null)
        {
            return navigationTree.SelectedNode.Equals(LogsNode);
        }

        return false;
    }

    private bool IsChildOfHistoryNode()
    {
        if (navigationTree.SelectedNode != null)
        {
            if (navigationTree.SelectedNode.Parent != null)
            {
                return navigationTree.SelectedNode.Parent.Equals(LogsNode);
            }
        }

        return false;
    }

    private bool IsSelectedReportNode()
    {
        if (navigationTree.SelectedNode != null)
        {
            return navigationTree.SelectedNode.Equals(SettingsNode);
        }

        return false;
    }

    private bool IsChildOfReportNode()
    {
        if (navigationTree.SelectedNode != null)
        {
            if (navigationTree.SelectedNode.Parent != null)
            {
                return navigationTree.SelectedNode.Parent.Equals(SettingsNode);
            }
        }

        return false;
    }

    private bool IsSelectedScheduleNode()
    {
        if (navigationTree.SelectedNode != null)
        {
            return navigationTree.SelectedNode.Equals(ExportNode);
        }

        return false;
    }

    private bool IsChildOfScheduleNode()
    {
        if (navigationTree.SelectedNode != null)
        {
            if (navigationTree.SelectedNode.Parent != null)
            {
                return navigationTree.SelectedNode.Parent.Equals(ExportNode);
            }
        }

        return false;
    }

    private bool IsSelectedDiagnosticNode()
    {
        if (navigationTree.SelectedNode != null)
        {
            return navigationTree.SelectedNode.Equals(ImportNode);
        }

        return false;
    }

    private bool IsChildOfDiagnosticNode()
    {
        if (navigationTree.SelectedNode != null)
        {
            if (navigationTree.SelectedNode.Parent != null)
            {
                return navigationTree.SelectedNode.Parent.Equals(ImportNode);
            }
        }

        return false;
    }

    private bool IsSelectedNetworkNode()
    {
        if (navigationTree.SelectedNode != null)
        {
            return navigationTree.SelectedNode.Equals(FilterNode);
        }

        return false;
    }

    private bool IsChildOfNetworkNode()
    {
        if (navigationTree.SelectedNode != null)
        {
            if (navigationTree.SelectedNode.Parent != null)
            {
                return navigationTree.SelectedNode.Parent.Equals(FilterNode);
            }
        }

        return false;
    }

    private bool IsSelectedLogNode()
    {
        if (navigationTree.SelectedNode != null)
        {
            return navigationTree.SelectedNode.Equals(CalibrationNode);
        }

        return false;
    }

    private bool IsChildOfLogNode()
    {
        if (navigationTree.SelectedNode != null)
        {
            if (navigationTree.SelectedNode.Parent != null)
            {
                return navigationTree.SelectedNode.Parent.Equals(CalibrationNode);
            }
        }

        return false;
    }

    private bool IsSelectedUserNode()
    {
        if (navigationTree.SelectedNode != null)
        {
            return navigationTree.SelectedNode.Equals(ViewNode);
        }

        return false;
    }

    private bool IsChildOfUserNode()
    {
        if (navigationTree.SelectedNode != null)
        {
            if (navigationTree.SelectedNode.Parent != null)
            {
                return navigationTree.SelectedNode.Parent.Equals(ViewNode);
            }
        }

        return false;
    }

    private bool IsSelectedSecurityNode()
    {
        if (navigationTree.SelectedNode != null)
        {
            return navigationTree.SelectedNode.Equals(GraphNode);
        }

        return false;
    }

    private bool IsChildOfSecurityNode()
    {
        if (navigationTree.SelectedNode != null)
        {
            if (navigationTree.SelectedNode.Parent != null)
            {
                return navigationTree.SelectedNode.Parent.Equals(GraphNode);
            }
        }

        return false;
    }

    private bool IsSelectedBackupNode()
    {
        if (navigationTree.SelectedNode != null)
        {
            return navigationTree.SelectedNode.Equals(SummaryNode);
        }

        return false;
    }

    private bool IsChildOfBackupNode()
    {
        if (navigationTree.SelectedNode != null)
        {
            if (navigationTree.SelectedNode.Parent != null)
            {
                return navigationTree.SelectedNode.Parent.Equals(SummaryNode);
            }
        }

        return false;
    }

    /// <summary>
    /// Last pair in the file, for ResultsNode; like every other pair, both methods return false
    /// while the selection is empty.
    /// </summary>
    private bool IsSelectedExportNode()
    {
        if (navigationTree.SelectedNode != null)
        {
            return navigationTree.SelectedNode.Equals(ResultsNode);
        }

        return false;
    }

    private bool IsChildOfExportNode()
    {
        if (navigationTree.SelectedNode != null)
        {
            if (navigationTree.SelectedNode.Parent != null)
            {
                return navigationTree.SelectedNode.Parent.Equals(ResultsNode);
            }
        }

        return false;
    }

    /// <summary>
    /// Takes object so that it can call itself on the entries of an item collection, whatever their
    /// concrete type.
    /// </summary>
    private void HideMenuTree(object menu)
    {
        var menuStrip = menu as ContextMenuStrip;

        if (menuStrip != null)
        {
            // The strip's own visibility is left alone; only its items are disabled and hidden.
            for (var i = 0; i < menuStrip.Items.Count; i++)
            {
                this.HideMenuTree(menuStrip.Items[i]);
            }
        }
        else
        {
            var menuItem = menu as ToolStripMenuItem;
            if (menuItem != null)
            {
                for (var i = 0; i < menuItem.DropDownItems.Count; i++)
                {
                    // Recurses into the drop-down first, so submenus at any depth are hidden
                    // before the item that owns them. Example: File with child Recent with child A
                    // hides A, then Recent, then File.
                    this.HideMenuTree(menuItem.DropDownItems[i]);
                }

                // Disabling as well as hiding means ShowMenuItem must reset both flags for an item
                // to be usable again.
                menuItem.Enabled = false;

                menuItem.Visible = false;
            }
            else
            {
                // Separators have no Enabled state worth changing, so they are only hidden. Any
                // other item type falls through every branch and stays as it was.
                var separator = menu as ToolStripSeparator;
                if (separator != null)
                {
                    separator.Visible = false;
                }
            }
        }
    }

    /// <summary>
    /// Reverses both effects of HideMenuTree for this one item; the item's drop-down children are
    /// not changed.
    /// </summary>
    private void ShowMenuItem(ToolStripMenuItem menuItem)
    {
        menuItem.Enabled = true;

        menuItem.Visible = true;
    }

    /// <summary>
    /// Chooses catalog checks by signal type: Digital uses hfm and cxr, and every other value uses
    /// hfk and cxq.
    /// </summary>
    private void UpdateMenuForSignal(BFDX.DP015P2.BaseClass.Datas.SignalTypes signalType)
    {
        bool canAddCalls, hasMultipleTypes;

        if (signalType == BFDX.DP015P2.BaseClass.Datas.SignalTypes.Digital)
        {
            canAddCalls = host.GetData().GetSignalCatalog().hfm();

            // The count must be at least two. A count of 1 or 0 leaves SignalTypeMenuItem and its
            // two companions as they were.
            hasMultipleTypes = host.GetData().GetSignalCatalog().cxr() > 1;
        }
        else
        {
            canAddCalls = host.GetData().GetSignalCatalog().hfk();

            hasMultipleTypes = host.GetData().GetSignalCatalog().cxq() > 1;
        }

        // When canAddCalls is false, none of the call items are touched, so they keep whatever
        // visibility they already had.
        if (canAddCalls)
        {
            this.UpdateCallMenuItems(signalType);
        }

        // Needs both the multiple-type count and the fcm option. SignalTypeMenuItem is shown
        // first, and each of the two items below depends on its own sort option. Example: if only
        // CanSortContactsByCallType is true, SignalTypeMenuItem and MixedTypeMenuItem are shown
        // and AnalogTypeMenuItem is not.
        if (hasMultipleTypes && host.GetData().GetOptions().fcm())
        {
            this.ShowMenuItem(SignalTypeMenuItem);
            if (host.GetData().GetOptions().CanSortContactsByName())
            {
                this.ShowMenuItem(AnalogTypeMenuItem);
            }
            if (host.GetData().GetOptions().CanSortContactsByCallType())
            {
                this.ShowMenuItem(MixedTypeMenuItem);
            }
        }
    }
    /// <summary>
    /// Shows GroupMenuItem without condition, then one more item for each call type found in the
    /// option list for this signal type.
    /// </summary>
    private void UpdateCallMenuItems(BFDX.DP015P2.BaseClass.Datas.SignalTypes signalType)
    {
        List<BFDX.DP015P2.BaseClass.Datas.CallTypes> callTypes;

        bool isFull;

        if (signalType == BFDX.DP015P2.BaseClass.Datas.SignalTypes.Digital)
        {
            callTypes = host.GetData().GetOptions().GetDigitalContactCallTypes();

            // isFull comes from cxo with the same signalType in both branches; the branches differ
            // only in which call type list they read.
            isFull = host.GetData().GetSignalCatalog().cxo(signalType);
        }
        else
        {
            callTypes = host.GetData().GetOptions().GetAnalogContactCallTypes();

            isFull = host.GetData().GetSignalCatalog().cxo(signalType);
        }

        this.ShowMenuItem(GroupMenuItem);

        // Each check is a plain membership test. Order and duplicates in the list do not matter,
        // and an empty list shows only GroupMenuItem.
        if (callTypes.Contains(BFDX.DP015P2.BaseClass.Datas.CallTypes.Group))
        {
            this.ShowMenuItem(AddGroupMenuItem);
        }

        if (callTypes.Contains(BFDX.DP015P2.BaseClass.Datas.CallTypes.Private))
        {
            this.ShowMenuItem(RenameMenuItem);
        }

        // This is the only item that also depends on isFull. Example: callTypes = [Group, All, PC]
        // with isFull true shows GroupMenuItem, AddGroupMenuItem and MoveDownMenuItem, but not
        // DeleteMenuItem.
        if (!isFull && callTypes.Contains(BFDX.DP015P2.BaseClass.Datas.CallTypes.All))
        {
            this.ShowMenuItem(DeleteMenuItem);
        }

        if (callTypes.Contains(BFDX.DP015P2.BaseClass.Datas.CallTypes.Dispatch))
        {
            this.ShowMenuItem(MoveUpMenuItem);
        }

        if (callTypes.Contains(BFDX.DP015P2.BaseClass.Datas.CallTypes.Repeater))
        {
            this.ShowMenuItem(DuplicateMenuItem);
        }

        // PC maps to MoveDownMenuItem and Repeater to DuplicateMenuItem; each call type shows
        // exactly one item.
        if (callTypes.Contains(BFDX.DP015P2.BaseClass.Datas.CallTypes.PC))
        {
            this.ShowMenuItem(MoveDownMenuItem);
        }
    }

}
