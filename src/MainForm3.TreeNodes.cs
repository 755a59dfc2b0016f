/*
 * Fills a Windows Forms tree with project data. PopulateChildren compares the given node by
 * reference with the category nodes held by the form. It rebuilds that node's children from the
 * matching collection on host.GetProject(). Three branches build their nodes through
 * CreateCallNode, CreateSignalNode and CreateComponentNode, which choose icon indexes and
 * localized tooltips. The signals category is filled two levels deep: each slot node is added and
 * then passed back into PopulateChildren, which fills it with that slot's signals.
 * SelectNodeOnRightClick makes a right mouse click select the clicked node.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using BFDX.DP015P2.BaseClass.Datas;

public sealed partial class MainForm3 : System.Windows.Forms.Form
{
	/// <summary>
	/// A null node does nothing, and a node that matches no branch keeps its children. Every
	/// matching branch clears the children before adding, so calling this again rebuilds the list
	/// instead of appending duplicates. If the source collection is null, the node is left empty
	/// after the clear. The check for children of SignalsNode comes after the SignalsNode
	/// comparison itself, so the signals node takes its own branch and only its child slot nodes
	/// reach the slot branch.
	/// </summary>
	private void PopulateChildren(System.Windows.Forms.TreeNode parentNode)
	{
		System.Windows.Forms.TreeNode childNode;
		Slot slot;
		if (parentNode != null)
		{
			if (parentNode == ConfigNode)
			{
				// Clearing first keeps repeated expansions from stacking copies of the same record
				// names.
				parentNode.Nodes.Clear();
				// A missing record set leaves the configuration node with no children rather than
				// throwing during the enumeration.
				if (host.GetProject().GetRecordSet() != null)
				{
					System.Collections.Generic.List<RecordItem> recordItems = host.GetProject().GetRecordSet().GetRecordItems();
					foreach (RecordItem recordItem in recordItems)
					{
						parentNode.Nodes.Add(recordItem.Name);
					}
				}
			}
			else if (parentNode == ProfileNode)
			{
				parentNode.Nodes.Clear();
				if (host.GetProject().GetRecordSet() != null)
				{
					System.Collections.Generic.List<Record2> records = host.GetProject().GetRecordSet().GetEntries();
					foreach (Record2 record in records)
					{
						parentNode.Nodes.Add(record.Name);
					}
				}
			}
			else if (parentNode == AnalogNode)
			{
				parentNode.Nodes.Clear();
				if (host.GetProject().GetChannelSet() != null)
				{
					// Analog and digital channels both go through CreateCallNode, so each child's
					// icon and tooltip follow its call type rather than its analog or digital
					// list.
					System.Collections.Generic.List<ChannelInfo> analogChannels = host.GetProject().GetChannelSet().GetAnalogChannels();
					foreach (ChannelInfo channel in analogChannels)
					{
						parentNode.Nodes.Add(CreateCallNode(channel));
					}
				}
			}
			else if (parentNode == DigitalNode)
			{
				parentNode.Nodes.Clear();
				if (host.GetProject().GetChannelSet() != null)
				{
					System.Collections.Generic.List<ChannelInfo> digitalChannels = host.GetProject().GetChannelSet().GetDigitalChannels();
					foreach (ChannelInfo channel in digitalChannels)
					{
						parentNode.Nodes.Add(CreateCallNode(channel));
					}
				}
			}
			else if (parentNode == ParametersNode)
			{
				parentNode.Nodes.Clear();
				// Columns are listed by name only, so nothing ties a child node back to its column
				// apart from the text.
				if (host.GetProject().GetColumns() != null)
				{
					foreach (Column column in host.GetProject().GetColumns())
					{
						parentNode.Nodes.Add(column.Name);
					}
				}
			}
			else if (parentNode == SignalsNode)
			{
				parentNode.Nodes.Clear();
				if (host.GetProject().GetSlots() != null)
				{
					foreach (Slot slotItem in host.GetProject().GetSlots())
					{
						// Each slot node gets image 9, and its text is the slot label, which the
						// slot branch later uses as the lookup key.
						childNode = new System.Windows.Forms.TreeNode(slotItem.GetLabel());
						childNode.ImageIndex = 9;
						childNode.SelectedImageIndex = 9;
						parentNode.Nodes.Add(childNode);
						// The child was added on the previous line, so its Parent is now
						// SignalsNode and this call takes the slot branch that lists the slot's
						// signals. Recursing before the Add would leave Parent null, and no branch
						// would match.
						PopulateChildren(childNode);
					}
				}
			}
			else if (parentNode.Parent != null && parentNode.Parent == SignalsNode)
			{
				// The signals are read again from the project, so a slot node shows the slot's
				// current items whenever it is repopulated.
				parentNode.Nodes.Clear();
				if (host.GetProject().GetSlots() != null)
				{
					// The slot is looked up by the node's text, set earlier from GetLabel. Editing
					// a slot node's text breaks the match, and when the lookup yields null the
					// node stays empty.
					slot = host.GetProject().GetSlots()[parentNode.Text];
					if (slot != null)
					{
						foreach (SignalItem signal in slot.GetItems())
						{
							childNode = CreateSignalNode(signal);
							parentNode.Nodes.Add(childNode);
						}
					}
				}
			}
			else if (parentNode == AlarmsNode)
			{
				parentNode.Nodes.Clear();
				if (host.GetProject().GetChannelItems() != null)
				{
					foreach (ChannelItem channelItem in host.GetProject().GetChannelItems())
					{
						parentNode.Nodes.Add(channelItem.Name);
					}
				}
			}
			else if (parentNode == TrendsNode)
			{
				parentNode.Nodes.Clear();
				// Trend children show entry names only, so two entries with the same name appear
				// as two identical nodes.
				if (host.GetProject().GetEntries() != null)
				{
					foreach (Entry entry in host.GetProject().GetEntries())
					{
						parentNode.Nodes.Add(entry.Name);
					}
				}
			}
			else if (parentNode == EventsNode)
			{
				parentNode.Nodes.Clear();
				if (host.GetProject().GetOrders() != null)
				{
					foreach (Order order in host.GetProject().GetOrders())
					{
						parentNode.Nodes.Add(order.Code());
					}
				}
			}
			else if (parentNode == ReportsNode)
			{
				parentNode.Nodes.Clear();
				if (host.GetProject().GetPriceTiers() != null)
				{
					foreach (PriceTier tier in host.GetProject().GetPriceTiers())
					{
						parentNode.Nodes.Add(tier.GetTierName());
					}
				}
			}
			else if (parentNode == DiagnosticsNode)
			{
				parentNode.Nodes.Clear();
				if (host.GetProject().GetItemGroups() != null)
				{
					foreach (ItemGroup group in host.GetProject().GetItemGroups())
					{
						parentNode.Nodes.Add(group.GetName());
					}
				}
			}
			else if (parentNode == StatusNode)
			{
				parentNode.Nodes.Clear();
				if (host.GetProject().GetPageRecords() != null)
				{
					foreach (PageRecord pageRecord in host.GetProject().GetPageRecords())
					{
						parentNode.Nodes.Add(pageRecord.Title());
					}
				}
			}
			else if (parentNode == ScriptsNode)
			{
				parentNode.Nodes.Clear();
				if (host.GetProject().GetPageSettings() != null)
				{
					foreach (PageSettings pageSettings in host.GetProject().GetPageSettings())
					{
						parentNode.Nodes.Add(pageSettings.GetTitle());
					}
				}
			}
			else if (parentNode == ChannelsNode)
			{
				parentNode.Nodes.Clear();
				if (host.GetProject().GetCodedRecords() != null)
				{
					foreach (CodedRecord codedRecord in host.GetProject().GetCodedRecords())
					{
						parentNode.Nodes.Add(codedRecord.GetCode());
					}
				}
			}
			else if (parentNode == RankingsNode)
			{
				parentNode.Nodes.Clear();
				if (host.GetProject().GetRankedEntries() != null)
				{
					foreach (RankedEntry rankedEntry in host.GetProject().GetRankedEntries())
					{
						parentNode.Nodes.Add(rankedEntry.GetLabel());
					}
				}
			}
			else if (parentNode == LogsNode)
			{
				parentNode.Nodes.Clear();
				if (host.GetProject().GetProducts() != null)
				{
					foreach (Product product in host.GetProject().GetProducts())
					{
						parentNode.Nodes.Add(product.GetName());
					}
				}
			}
			else if (parentNode == SettingsNode)
			{
				parentNode.Nodes.Clear();
				if (host.GetProject().GetSortableItems() != null)
				{
					foreach (SortableItem sortableItem in host.GetProject().GetSortableItems())
					{
						parentNode.Nodes.Add(sortableItem.GetTag());
					}
				}
			}
			else if (parentNode == ExportNode)
			{
				parentNode.Nodes.Clear();
				if (host.GetProject().GetSortableItems2() != null)
				{
					foreach (SortableItem2 sortableItem in host.GetProject().GetSortableItems2())
					{
						parentNode.Nodes.Add(sortableItem.Label());
					}
				}
			}
			else if (parentNode == ImportNode)
			{
				parentNode.Nodes.Clear();
				if (host.GetProject().GetWindowLayouts() != null)
				{
					foreach (WindowLayout layout in host.GetProject().GetWindowLayouts())
					{
						parentNode.Nodes.Add(layout.GetTitle());
					}
				}
			}
			else if (parentNode == FilterNode)
			{
				parentNode.Nodes.Clear();
				if (host.GetProject().GetTitledRecords() != null)
				{
					foreach (Record record in host.GetProject().GetTitledRecords())
					{
						parentNode.Nodes.Add(record.GetTitle());
					}
				}
			}
			else if (parentNode == CalibrationNode)
			{
				parentNode.Nodes.Clear();
				if (host.GetProject().GetLabeledItems() != null)
				{
					foreach (LabeledItem labeledItem in host.GetProject().GetLabeledItems())
					{
						parentNode.Nodes.Add(labeledItem.Label());
					}
				}
			}
			else if (parentNode == ViewNode)
			{
				parentNode.Nodes.Clear();
				if (host.GetProject().GetLimitSettings() != null)
				{
					foreach (LimitSettings limitSettings in host.GetProject().GetLimitSettings())
					{
						parentNode.Nodes.Add(limitSettings.GetLabel());
					}
				}
			}
			else if (parentNode == GraphNode)
			{
				parentNode.Nodes.Clear();
				if (host.GetProject().GetTickets() != null)
				{
					foreach (Ticket ticket in host.GetProject().GetTickets())
					{
						parentNode.Nodes.Add(ticket.Label());
					}
				}
			}
			else if (parentNode == SummaryNode)
			{
				parentNode.Nodes.Clear();
				if (host.GetProject().GetSortableRecords() != null)
				{
					foreach (SortableRecord sortableRecord in host.GetProject().GetSortableRecords())
					{
						parentNode.Nodes.Add(sortableRecord.Label());
					}
				}
			}
			else if (parentNode == ResultsNode)
			{
				parentNode.Nodes.Clear();
				if (host.GetProject().GetRankedItems() != null)
				{
					// Ranked items are the only plain category built through a helper, so that
					// each child carries its rank in Tag.
					foreach (SortableItem3 component in host.GetProject().GetRankedItems())
					{
						childNode = CreateComponentNode(component);
						parentNode.Nodes.Add(childNode);
					}
				}
			}
		}
	}
	/// <summary>
	/// The Tag holds the component's rank value, not the component object, so code that reads Tag
	/// gets the rank. All component nodes use image 14.
	/// </summary>
	private System.Windows.Forms.TreeNode CreateComponentNode(SortableItem3 component)
	{
		System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode(component.GetLabel());
		node.Tag = component.GetRank();
		node.ImageIndex = 14;
		node.SelectedImageIndex = 14;
		return node;
	}
	/// <summary>
	/// Both ImageIndex and SelectedImageIndex are set, so the icon does not change when the node is
	/// selected. A call type that matches no case keeps the TreeNode defaults: ImageIndex -1, which
	/// falls back to the TreeView's own image, and no tooltip. For example, a Group channel gets
	/// image 4 and the localized text for code 2817.
	/// </summary>
	private System.Windows.Forms.TreeNode CreateCallNode(ChannelInfo channel)
	{
		System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode(channel.Name);
		switch (channel.GetCallType())
		{
			case CallTypes.Private:
				node.ImageIndex = 3;
				node.SelectedImageIndex = 3;
				node.ToolTipText = Localizer.GetTextByCode(2818);
				break;
			case CallTypes.Group:
				node.ImageIndex = 4;
				node.SelectedImageIndex = 4;
				node.ToolTipText = Localizer.GetTextByCode(2817);
				break;
			case CallTypes.All:
				node.ImageIndex = 5;
				node.SelectedImageIndex = 5;
				node.ToolTipText = Localizer.GetTextByCode(2819);
				break;
			case CallTypes.Repeater:
				node.ImageIndex = 6;
				node.SelectedImageIndex = 6;
				node.ToolTipText = Localizer.GetTextByCode(2822);
				break;
			case CallTypes.Dispatch:
				node.ImageIndex = 7;
				node.SelectedImageIndex = 7;
				node.ToolTipText = Localizer.GetTextByCode(2820);
				break;
			case CallTypes.PC:
				node.ImageIndex = 8;
				node.SelectedImageIndex = 8;
				node.ToolTipText = Localizer.GetTextByCode(2821);
				break;
		}
		return node;
	}
	/// <summary>
	/// Every signal node uses image 12 whatever its type, so only the tooltip tells the four signal
	/// types apart. A type outside these four gets no tooltip. Node tooltips appear only when the
	/// TreeView's ShowNodeToolTips is enabled.
	/// </summary>
	private System.Windows.Forms.TreeNode CreateSignalNode(SignalItem signal)
	{
		System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode(signal.GetName());
		node.ImageIndex = 12;
		node.SelectedImageIndex = 12;
		if (signal.GetSignalType() == SignalTypes.Analog)
		{
			node.ToolTipText = Localizer.GetTextByCode(1323);
		}
		else if (signal.GetSignalType() == SignalTypes.Digital)
		{
			node.ToolTipText = Localizer.GetTextByCode(1322);
		}
		else if (signal.GetSignalType() == SignalTypes.DigitalCompAnalog)
		{
			node.ToolTipText = Localizer.GetTextByCode(1324);
		}
		else if (signal.GetSignalType() == SignalTypes.AnalogCompDigital)
		{
			node.ToolTipText = Localizer.GetTextByCode(1325);
		}
		return node;
	}
	/// <summary>
	/// A TreeView does not move its selection on a right click, so this handler sets SelectedNode
	/// to the clicked node. Anything that reads SelectedNode afterwards then sees the node under
	/// the cursor. Clicks with other buttons are ignored.
	/// </summary>
	private void SelectNodeOnRightClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
	{
		if (e.Button == System.Windows.Forms.MouseButtons.Right)
		{
			// The as cast yields null instead of throwing when the handler is attached to
			// something other than a TreeView, and the null check then skips the selection.
			System.Windows.Forms.TreeView treeView = sender as System.Windows.Forms.TreeView;
			if (treeView != null)
			{
				treeView.SelectedNode = e.Node;
			}
		}
	}
}
