/*
 * Handles the main form's navigation-tree commands: adding nodes, adding call and signal entries
 * from menus, and copy and paste of slots and signals. Each add path builds a data object for the
 * selected branch and passes it to a collection reached through this.host.hsp(). Only when that
 * call returns true is a TreeNode added, expanded and selected; otherwise a localized message is
 * shown (5651, or 5652 when a slot rejects a signal). Slots are found by the tree node's text, so
 * a slot node's text must stay a key the hqk() indexer accepts. Copy and paste share state through
 * SharedServices.GetHandler(): copy stores a clone with a clipboard mode, and paste reads it back
 * and clones it again.
 */
using System;
using System.Media;
using System.Windows.Forms;
using BFDX.DP015P2.BaseClass.Datas;

public sealed partial class MainForm3 : Form
{
	#region 事件
	/// <summary>
	/// Picks a branch by comparing the selected node with each known branch node, and expects a
	/// node to be selected. Every branch returns as soon as it has finished, so at most one object
	/// is added per click. If the selection matches no branch, nothing happens and no message is
	/// shown.
	/// </summary>
	private void OnAddNodeClick(object sender, EventArgs e)
	{
		if (this.navigationTree.SelectedNode.Equals(this.ConfigNode))
		{
			RecordItem recordItem = new RecordItem();
			if (recordItem != null)
			{
				// The new object is added to the tree only when dhj returns true. The node's text
				// comes from the object's Name, and expanding before selecting keeps the new child
				// visible.
				if (this.host.hsp().hpl().dhj(recordItem))
				{
					TreeNode node = new TreeNode(recordItem.Name);
					this.navigationTree.SelectedNode.Nodes.Add(node);
					this.navigationTree.SelectedNode.Expand();
					this.navigationTree.SelectedNode = node;
					return;
				}
			}
			// Reached when the collection refuses the object; the tree is left unchanged.
			Dialogs.cyt(this, Localizer.GetTextByCode(5651));
			return;
		}
		if (this.navigationTree.SelectedNode.Equals(this.ProfileNode))
		{
			Record2 record = new Record2();
			if (record != null)
			{
				if (this.host.hsp().hpl().dhj(record))
				{
					TreeNode node = new TreeNode(record.Name);
					this.navigationTree.SelectedNode.Nodes.Add(node);
					this.navigationTree.SelectedNode.Expand();
					this.navigationTree.SelectedNode = node;
					return;
				}
			}
			Dialogs.cyt(this, Localizer.GetTextByCode(5651));
			return;
		}
		else if (this.navigationTree.SelectedNode.Equals(this.ParametersNode))
		{
			Column column = new Column();
			if (column != null)
			{
				if (this.host.hsp().hql().dsp(column))
				{
					TreeNode node = new TreeNode(column.Name);
					this.navigationTree.SelectedNode.Nodes.Add(node);
					this.navigationTree.SelectedNode.Expand();
					this.navigationTree.SelectedNode = node;
					return;
				}
			}
			Dialogs.cyt(this, Localizer.GetTextByCode(5651));
			return;
		}
		else if (this.navigationTree.SelectedNode.Equals(this.SignalsNode))
		{
			// A slot is added only when gzd() returns true; when it returns false the click does
			// nothing and shows no message.
			if (this.host.hsp().hqk().gzd())
			{
				// Unlike the other branches, the slot comes from gze() instead of a constructor,
				// and ahx decides whether it is accepted.
				Slot slot = this.host.hsp().hqk().gze();
				if (slot != null)
				{
					if (this.host.hsp().hqk().ahx(slot))
					{
						// Slot nodes use image 9 for both states and take their text from
						// GetLabel, which later lookups by node text depend on. The node goes
						// straight under SignalsNode, which here is also the selected node.
						TreeNode node = new TreeNode(slot.GetLabel());
						node.ImageIndex = 9;
						node.SelectedImageIndex = 9;
						this.SignalsNode.Nodes.Add(node);
						this.navigationTree.SelectedNode = node;
						return;
					}
				}
				Dialogs.cyt(this, Localizer.GetTextByCode(5651));
				return;
			}
		}
		else
		{
			if (this.navigationTree.SelectedNode.Equals(this.AlarmsNode))
			{
				ChannelItem channelItem = new ChannelItem();
				if (channelItem != null)
				{
					if (this.host.hsp().hfq().ens(channelItem))
					{
						TreeNode node = new TreeNode(channelItem.Name);
						this.navigationTree.SelectedNode.Nodes.Add(node);
						this.navigationTree.SelectedNode.Expand();
						this.navigationTree.SelectedNode = node;
						return;
					}
				}
				Dialogs.cyt(this, Localizer.GetTextByCode(5651));
				return;
			}
			else if (this.navigationTree.SelectedNode.Parent != null && this.navigationTree.SelectedNode.Parent.Equals(this.SignalsNode))
			{
				TreeNode slotNode = this.navigationTree.SelectedNode;
				// Finds the slot by the node's text; a null result falls through to message 5651.
				Slot slot = this.host.hsp().hqk()[slotNode.Text];
				if (slot != null)
				{
					// The new signal starts as Digital and takes the ID of the first entry of
					// hql().hih() and of GetSignalCatalog().hfn(), so both lists must be non-empty
					// here.
					SignalItem signal = slot.GetItems().CreateNextItem();
					signal.__n004540183bbd250a6b1fdf67(SignalTypes.Digital);
					signal.__nbc1d65c6f829e08b979050c1(this.host.hsp().hql().hih()[0].ID);
					signal.__n087a51ffdffdae75c00e6b6c(this.host.hsp().GetSignalCatalog().hfn()[0].ID);
					// When hyi() is true, the signal gets the value 2 through this setter before
					// it is added.
					if (this.host.hsp().hss().hyi())
					{
						signal.__n9c759d650be62f54e948c94a(2);
					}
					// cbh adds the signal to the slot. A refusal shows 5652, which is separate
					// from the 5651 shown for a missing slot.
					if (signal != null && slot.GetItems().cbh(signal))
					{
						TreeNode signalNode = CreateSignalNode(signal);
						slotNode.Nodes.Add(signalNode);
						slotNode.Expand();
						this.navigationTree.SelectedNode = signalNode;
					}
					else
					{
						Dialogs.cyt(this, Localizer.GetTextByCode(5652));
					}
					return;
				}
				Dialogs.cyt(this, Localizer.GetTextByCode(5651));
				return;
			}
			else if (this.navigationTree.SelectedNode.Equals(this.TrendsNode))
			{
				Entry entry = new Entry();
				if (entry != null && this.host.hsp().hwp().acf(entry))
				{
					TreeNode node = new TreeNode(entry.Name);
					this.navigationTree.SelectedNode.Nodes.Add(node);
					this.navigationTree.SelectedNode.Expand();
					this.navigationTree.SelectedNode = node;
				}
				else
				{
					Dialogs.cyt(this, Localizer.GetTextByCode(5651));
				}
				return;
			}
			else if (this.navigationTree.SelectedNode.Equals(this.EventsNode))
			{
				Order order = new Order();
				if (order != null && this.host.hsp().hxs().ahg(order))
				{
					// From here on the branches share one pattern; only the collection, the add
					// method and the accessor that gives the node's text change per type.
					TreeNode node = new TreeNode(order.Code());
					this.navigationTree.SelectedNode.Nodes.Add(node);
					this.navigationTree.SelectedNode.Expand();
					this.navigationTree.SelectedNode = node;
				}
				else
				{
					Dialogs.cyt(this, Localizer.GetTextByCode(5651));
				}
				return;
			}
			else if (this.navigationTree.SelectedNode.Equals(this.ReportsNode))
			{
				PriceTier priceTier = new PriceTier();
				if (priceTier != null && this.host.hsp().hje().cim(priceTier))
				{
					TreeNode node = new TreeNode(priceTier.GetTierName());
					this.navigationTree.SelectedNode.Nodes.Add(node);
					this.navigationTree.SelectedNode.Expand();
					this.navigationTree.SelectedNode = node;
				}
				else
				{
					Dialogs.cyt(this, Localizer.GetTextByCode(5651));
				}
				return;
			}
			else if (this.navigationTree.SelectedNode.Equals(this.DiagnosticsNode))
			{
				ItemGroup itemGroup = new ItemGroup();
				if (itemGroup != null && this.host.hsp().hpn().fbs(itemGroup))
				{
					TreeNode node = new TreeNode(itemGroup.GetName());
					this.navigationTree.SelectedNode.Nodes.Add(node);
					this.navigationTree.SelectedNode.Expand();
					this.navigationTree.SelectedNode = node;
				}
				else
				{
					Dialogs.cyt(this, Localizer.GetTextByCode(5651));
				}
				return;
			}
			else if (this.navigationTree.SelectedNode.Equals(this.StatusNode))
			{
				PageRecord pageRecord = new PageRecord();
				if (pageRecord != null && this.host.hsp().hnl().gvd(pageRecord))
				{
					TreeNode node = new TreeNode(pageRecord.Title());
					this.navigationTree.SelectedNode.Nodes.Add(node);
					this.navigationTree.SelectedNode.Expand();
					this.navigationTree.SelectedNode = node;
				}
				else
				{
					Dialogs.cyt(this, Localizer.GetTextByCode(5651));
				}
				return;
			}
			else if (this.navigationTree.SelectedNode.Equals(this.ScriptsNode))
			{
				PageSettings pageSettings = new PageSettings();
				if (pageSettings != null && this.host.hsp().hpo().cnn(pageSettings))
				{
					TreeNode node = new TreeNode(pageSettings.GetTitle());
					this.navigationTree.SelectedNode.Nodes.Add(node);
					this.navigationTree.SelectedNode.Expand();
					this.navigationTree.SelectedNode = node;
				}
				else
				{
					Dialogs.cyt(this, Localizer.GetTextByCode(5651));
				}
				return;
			}
			else if (this.navigationTree.SelectedNode.Equals(this.ChannelsNode))
			{
				CodedRecord codedRecord = new CodedRecord();
				if (codedRecord != null && this.host.hsp().hrd().ali(codedRecord))
				{
					TreeNode node = new TreeNode(codedRecord.GetCode());
					this.navigationTree.SelectedNode.Nodes.Add(node);
					this.navigationTree.SelectedNode.Expand();
					this.navigationTree.SelectedNode = node;
				}
				else
				{
					Dialogs.cyt(this, Localizer.GetTextByCode(5651));
				}
				return;
			}
			else if (this.navigationTree.SelectedNode.Equals(this.RankedEntriesNode))
			{
				RankedEntry rankedEntry = new RankedEntry();
				if (rankedEntry != null && this.host.hsp().hil().eim(rankedEntry))
				{
					TreeNode node = new TreeNode(rankedEntry.GetLabel());
					this.navigationTree.SelectedNode.Nodes.Add(node);
					this.navigationTree.SelectedNode.Expand();
					this.navigationTree.SelectedNode = node;
				}
				else
				{
					Dialogs.cyt(this, Localizer.GetTextByCode(5651));
				}
				return;
			}
			else if (this.navigationTree.SelectedNode.Equals(this.LogsNode))
			{
				Product product = new Product();
				if (product != null && this.host.hsp().hkd().ekx(product))
				{
					TreeNode node = new TreeNode(product.GetName());
					this.navigationTree.SelectedNode.Nodes.Add(node);
					this.navigationTree.SelectedNode.Expand();
					this.navigationTree.SelectedNode = node;
				}
				else
				{
					Dialogs.cyt(this, Localizer.GetTextByCode(5651));
				}
				return;
			}
			else if (this.navigationTree.SelectedNode.Equals(this.SettingsNode))
			{
				SortableItem sortableItem = new SortableItem();
				if (sortableItem != null && this.host.hsp().hqq().fdt(sortableItem))
				{
					TreeNode node = new TreeNode(sortableItem.GetTag());
					this.navigationTree.SelectedNode.Nodes.Add(node);
					this.navigationTree.SelectedNode.Expand();
					this.navigationTree.SelectedNode = node;
				}
				else
				{
					Dialogs.cyt(this, Localizer.GetTextByCode(5651));
				}
				return;
			}
			else if (this.navigationTree.SelectedNode.Equals(this.ExportNode))
			{
				SortableItem2 sortableItem2 = new SortableItem2();
				if (sortableItem2 != null && this.host.hsp().hkt().dlk(sortableItem2))
				{
					TreeNode node = new TreeNode(sortableItem2.Label());
					this.navigationTree.SelectedNode.Nodes.Add(node);
					this.navigationTree.SelectedNode.Expand();
					this.navigationTree.SelectedNode = node;
				}
				else
				{
					Dialogs.cyt(this, Localizer.GetTextByCode(5651));
				}
				return;
			}
			else if (this.navigationTree.SelectedNode.Equals(this.ImportNode))
			{
				WindowLayout windowLayout = new WindowLayout();
				if (windowLayout != null && this.host.hsp().hms().dji(windowLayout))
				{
					TreeNode node = new TreeNode(windowLayout.GetTitle());
					this.navigationTree.SelectedNode.Nodes.Add(node);
					this.navigationTree.SelectedNode.Expand();
					this.navigationTree.SelectedNode = node;
				}
				else
				{
					Dialogs.cyt(this, Localizer.GetTextByCode(5651));
				}
				return;
			}
			else if (this.navigationTree.SelectedNode.Equals(this.FilterNode))
			{
				Record record = new Record();
				if (record != null && this.host.hsp().hvj().cjc(record))
				{
					TreeNode node = new TreeNode(record.GetTitle());
					this.navigationTree.SelectedNode.Nodes.Add(node);
					this.navigationTree.SelectedNode.Expand();
					this.navigationTree.SelectedNode = node;
				}
				else
				{
					Dialogs.cyt(this, Localizer.GetTextByCode(5651));
				}
				return;
			}
			else if (this.navigationTree.SelectedNode.Equals(this.CalibrationNode))
			{
				LabeledItem labeledItem = new LabeledItem();
				if (labeledItem != null && this.host.hsp().hjz().fbp(labeledItem))
				{
					TreeNode node = new TreeNode(labeledItem.Label());
					this.navigationTree.SelectedNode.Nodes.Add(node);
					this.navigationTree.SelectedNode.Expand();
					this.navigationTree.SelectedNode = node;
				}
				else
				{
					Dialogs.cyt(this, Localizer.GetTextByCode(5651));
				}
				return;
			}
			else if (this.navigationTree.SelectedNode.Equals(this.ViewNode))
			{
				LimitSettings limitSettings = new LimitSettings();
				if (limitSettings != null && this.host.hsp().hnj().cjv(limitSettings))
				{
					TreeNode node = new TreeNode(limitSettings.GetLabel());
					this.navigationTree.SelectedNode.Nodes.Add(node);
					this.navigationTree.SelectedNode.Expand();
					this.navigationTree.SelectedNode = node;
				}
				else
				{
					Dialogs.cyt(this, Localizer.GetTextByCode(5651));
				}
				return;
			}
			else if (this.navigationTree.SelectedNode.Equals(this.GraphNode))
			{
				Ticket ticket = new Ticket();
				if (ticket != null && this.host.hsp().hxf().ahc(ticket))
				{
					TreeNode node = new TreeNode(ticket.Label());
					this.navigationTree.SelectedNode.Nodes.Add(node);
					this.navigationTree.SelectedNode.Expand();
					this.navigationTree.SelectedNode = node;
				}
				else
				{
					Dialogs.cyt(this, Localizer.GetTextByCode(5651));
				}
				return;
			}
			else if (this.navigationTree.SelectedNode.Equals(this.SummaryNode))
			{
				SortableRecord sortableRecord = new SortableRecord();
				if (sortableRecord != null && this.host.hsp().hwa().giz(sortableRecord))
				{
					TreeNode node = new TreeNode(sortableRecord.Label());
					this.navigationTree.SelectedNode.Nodes.Add(node);
					this.navigationTree.SelectedNode.Expand();
					this.navigationTree.SelectedNode = node;
				}
				else
				{
					Dialogs.cyt(this, Localizer.GetTextByCode(5651));
				}
				return;
			}
			else if (this.navigationTree.SelectedNode.Equals(this.ResultsNode))
			{
				SortableItem3 component = new SortableItem3();
				// The last branch builds its node with CreateComponentNode instead of a plain
				// TreeNode, and falls through to the end of the method instead of returning.
				if (component != null && this.host.hsp().hxz().Add(component))
				{
					TreeNode node = this.CreateComponentNode(component);
					this.navigationTree.SelectedNode.Nodes.Add(node);
					this.navigationTree.SelectedNode.Expand();
					this.navigationTree.SelectedNode = node;
				}
				else
				{
					Dialogs.cyt(this, Localizer.GetTextByCode(5651));
				}
			}
		}
	}
	
	/// <summary>
	/// Runs only when the selected node's parent is callMenuNode, and reads Parent without a null
	/// check. The clicked item selects a call type: AddGroup gives Group, Rename gives Private,
	/// Delete gives All, MoveUp gives Dispatch, Duplicate gives Repeater and MoveDown gives PC.
	/// </summary>
	private void OnCallTypeMenuClick(object sender, EventArgs e)
	{
		if (this.navigationTree.SelectedNode.Parent.Equals(this.callMenuNode))
		{
			ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
			if (menuItem != null)
			{
				CallTypes callType;
				if (menuItem.Equals(this.AddGroupMenuItem))
				{
					callType = CallTypes.Group;
				}
				else if (menuItem.Equals(this.RenameMenuItem))
				{
					callType = CallTypes.Private;
				}
				else if (menuItem.Equals(this.DeleteMenuItem))
				{
					callType = CallTypes.All;
				}
				else if (menuItem.Equals(this.MoveUpMenuItem))
				{
					callType = CallTypes.Dispatch;
				}
				else if (menuItem.Equals(this.DuplicateMenuItem))
				{
					callType = CallTypes.Repeater;
				}
				else if (menuItem.Equals(this.MoveDownMenuItem))
				{
					callType = CallTypes.PC;
				}
				else
				{
					// A sender that matches none of the six items ends the handler without a
					// message.
					return;
				}
				// The analog node and the digital node each have their own add method, and they
				// accept different sets of call types.
				if (this.navigationTree.SelectedNode.Equals(this.AnalogNode))
				{
					this.AddCallTypeNodes(callType);
					return;
				}
				else if (this.navigationTree.SelectedNode.Equals(this.DigitalNode))
				{
					this.AddCallTypeChildNode(callType);
				}
			}
		}
	}
	
	/// <summary>
	/// Gated by hfk(); when it is false, nothing happens. Only Private, Group and All create an
	/// analog signal, so any other type leaves channel null and shows 5651. For example, MoveUp on
	/// the analog node gives Dispatch, which leads to the message.
	/// </summary>
	private void AddCallTypeNodes(CallTypes callType)
	{
		if (this.host.hsp().GetSignalCatalog().hfk())
		{
			ChannelInfo channel = null;
			if (callType == CallTypes.Private || callType == CallTypes.Group || callType == CallTypes.All)
			{
				channel = this.host.hsp().GetSignalCatalog().CreateSignal(SignalTypes.Analog, callType);
			}
			// TryAddSignal runs only for a non-null channel. The node from CreateCallNode becomes
			// a child of the selection, which is then expanded and moved to the new node.
			if (channel != null && this.host.hsp().GetSignalCatalog().TryAddSignal(channel))
			{
				TreeNode node = this.CreateCallNode(channel);
				this.navigationTree.SelectedNode.Nodes.Add(node);
				this.navigationTree.SelectedNode.Expand();
				this.navigationTree.SelectedNode = node;
				return;
			}
			Dialogs.cyt(this, Localizer.GetTextByCode(5651));
		}
	}
	
	/// <summary>
	/// Gated by hfm(). All six call types are accepted here and each creates a Digital signal, so
	/// channel is null only if CreateSignal itself returns null.
	/// </summary>
	private void AddCallTypeChildNode(CallTypes callType)
	{
		if (this.host.hsp().GetSignalCatalog().hfm())
		{
			ChannelInfo channel = null;
			if (callType == CallTypes.Private || callType == CallTypes.Group || callType == CallTypes.All || callType == CallTypes.Dispatch || callType == CallTypes.Repeater || callType == CallTypes.PC)
			{
				channel = this.host.hsp().GetSignalCatalog().CreateSignal(SignalTypes.Digital, callType);
			}
			if (channel != null && this.host.hsp().GetSignalCatalog().TryAddSignal(channel))
			{
				TreeNode node = this.CreateCallNode(channel);
				this.navigationTree.SelectedNode.Nodes.Add(node);
				this.navigationTree.SelectedNode.Expand();
				this.navigationTree.SelectedNode = node;
				return;
			}
			Dialogs.cyt(this, Localizer.GetTextByCode(5651));
		}
	}
	
	/// <summary>
	/// Adds a signal to the selected slot, like the slot-child branch of OnAddNodeClick, except
	/// that the menu item picks the type: ExportMenuItem gives Analog and any other item gives
	/// Digital. Here the IDs are set before the type.
	/// </summary>
	private void OnSignalTypeMenuClick(object sender, EventArgs e)
	{
		ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
		if (menuItem != null && this.navigationTree.SelectedNode.Parent != null && this.navigationTree.SelectedNode.Parent.Equals(this.SignalsNode))
		{
			TreeNode slotNode = this.navigationTree.SelectedNode;
			Slot slot = this.host.hsp().hqk()[slotNode.Text];
			if (slot != null)
			{
				SignalItem signal = slot.GetItems().CreateNextItem();
				signal.__nbc1d65c6f829e08b979050c1(this.host.hsp().hql().hih()[0].ID);
				signal.__n087a51ffdffdae75c00e6b6c(this.host.hsp().GetSignalCatalog().hfn()[0].ID);
				// Any item other than ExportMenuItem falls into the Digital case, including items
				// not meant for this handler.
				if (menuItem.Equals(this.ExportMenuItem))
				{
					signal.__n004540183bbd250a6b1fdf67(SignalTypes.Analog);
				}
				else
				{
					signal.__n004540183bbd250a6b1fdf67(SignalTypes.Digital);
				}
				if (this.host.hsp().hss().hyi())
				{
					signal.__n9c759d650be62f54e948c94a(2);
				}
				// A rejected signal gives 5652 and a slot missing from hqk() gives 5651, the same
				// as in OnAddNodeClick.
				if (signal != null && slot.GetItems().cbh(signal))
				{
					TreeNode signalNode = this.CreateSignalNode(signal);
					slotNode.Nodes.Add(signalNode);
					slotNode.Expand();
					this.navigationTree.SelectedNode = signalNode;
				}
				else
				{
					Dialogs.cyt(this, Localizer.GetTextByCode(5652));
				}
				return;
			}
			Dialogs.cyt(this, Localizer.GetTextByCode(5651));
		}
	}
	
	/// <summary>
	/// Reads the stored object with hfh() and checks whether it is a Slot before checking for a
	/// SignalItem. Either kind is added only when cxi() reports ClipboardMode.Cut, and otherwise
	/// the click does nothing.
	/// </summary>
	private void OnPasteClick(object sender, EventArgs e)
	{
		if (SharedServices.GetHandler().hfh() is Slot)
		{
			Slot slot = SharedServices.GetHandler().hfh() as Slot;
			if (slot != null)
			{
				// A clone is added instead of the stored object itself, so the stored object can
				// be pasted again.
				slot = slot.Clone() as Slot;
			}
			// A slot paste ignores the selection and always goes under SignalsNode, with image 9
			// as in the add path.
			if (SharedServices.GetHandler().cxi() == ClipboardMode.Cut && this.host.hsp().hqk().ahx(slot))
			{
				TreeNode node = new TreeNode(slot.GetLabel());
				node.ImageIndex = 9;
				node.SelectedImageIndex = 9;
				this.SignalsNode.Nodes.Add(node);
				// PopulateChildren runs on the new node before it is selected and expanded, so the
				// expand works on the node's filled-in children.
				this.PopulateChildren(node);
				this.navigationTree.SelectedNode = node;
				this.navigationTree.SelectedNode.Expand();
				return;
			}
		}
		else if (SharedServices.GetHandler().hfh() is SignalItem)
		{
			SignalItem signal;
			// For a signal, the selected node is treated as its slot and looked up by its text. If
			// no slot has that name, the paste silently does nothing.
			TreeNode slotNode = this.navigationTree.SelectedNode;
			Slot slot = this.host.hsp().hqk()[slotNode.Text];
			if (slot != null)
			{
				signal = (SharedServices.GetHandler().hfh() as SignalItem);
				if (signal != null)
				{
					signal = (signal.Clone() as SignalItem);
				}
				// cbh adds the cloned signal to the slot; when it is refused, no message is shown
				// and the tree stays as it was.
				if (SharedServices.GetHandler().cxi() == ClipboardMode.Cut && slot.GetItems().cbh(signal))
				{
					TreeNode signalNode = this.CreateSignalNode(signal);
					slotNode.Nodes.Add(signalNode);
					slotNode.Expand();
					this.navigationTree.SelectedNode = signalNode;
				}
			}
		}
	}
	
	/// <summary>
	/// Checks two cases in order. A grandchild of SignalsNode is a signal: its parent's text names
	/// the slot and its own text finds the signal through cbh. A direct child of SignalsNode is a
	/// slot. Both cases store a clone with ClipboardMode.Cut, which is the mode OnPasteClick
	/// requires.
	/// </summary>
	private void OnCopyClick(object sender, EventArgs e)
	{
		if (this.navigationTree.SelectedNode != null && this.navigationTree.SelectedNode.Parent != null && this.navigationTree.SelectedNode.Parent.Parent != null && this.navigationTree.SelectedNode.Parent.Parent.Equals(this.SignalsNode))
		{
			// Relies on both lookups succeeding; a slot or signal that cannot be found by its node
			// text gives null before Clone is called.
			SharedServices.GetHandler().cxi(ClipboardMode.Cut, this.host.hsp().hqk()[this.navigationTree.SelectedNode.Parent.Text].GetItems().cbh(this.navigationTree.SelectedNode.Text).Clone());
			return;
		}
		if (this.navigationTree.SelectedNode != null && this.navigationTree.SelectedNode.Parent != null && this.navigationTree.SelectedNode.Parent.Equals(this.SignalsNode))
		{
			// Stores a clone of the whole slot, which OnPasteClick later clones again and adds
			// under SignalsNode.
			SharedServices.GetHandler().cxi(ClipboardMode.Cut, this.host.hsp().hqk()[this.navigationTree.SelectedNode.Text].Clone());
			return;
		}
	}
	#endregion
}
