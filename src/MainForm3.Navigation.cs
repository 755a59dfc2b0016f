/*
 * Routes selections and context-menu openings in the project tree to the matching editing surface
 * and menu items. When a node is selected, OnTreeNodeSelected maps the node's name, then its
 * parent's name, then its grandparent's name, to a position in one of two resolved-name tables. It
 * fetches the matching object from host.GetData(), usually by the node's text, hands it to a
 * panel, and swaps that panel in as activeControl. OnMenuOpening calls HideMenuTree, runs the
 * first node-kind check that matches to reveal items, then sets the separators or cancels the
 * menu. Both name tables are static, built on first need and shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// 项目树窗口。
/// </summary>
public sealed partial class MainForm3 : Form
{
	/// <summary>
	/// Each code is resolved through ResolveString into a node name, and the entry's position is
	/// the case number in the first switch of OnTreeNodeSelected. There are 45 entries; positions 0
	/// to 14 have their own cases and 15 to 44 fall to the default branch. Reordering entries
	/// changes which panel a node opens.
	/// </summary>
	private static readonly int[] NodeNameCodes =
	{
		-162099618, -162099274, -162099230, -162099236, -162101048, -162099402, -162101058, -162101100,
		-162100946, -162100746, -162098171, -162100988, -162100424, -162100507, -162098115, -162101187,
		-162101223, -162101132, -162101154, -162100806, -162100756, -162098135, -162100895, -162100873,
		-162100909, -162100546, -162100580, -162100701, -162100736, -162100658, -162100307, -162100339,
		-162100248, -162100234, -162100265, -162100370, -162100396, -162097985, -162098021, -162097950,
		-162097972, -162100480, -162100630, -162100385, -162098000
	};

	private static readonly int[] ParentNodeNameCodes =
	{
		-162101187, -162101223, -162101154, -162100806, -162100756, -162100746, -162100946, -162099402,
		-162100988, -162100873, -162100909, -162100546, -162100701, -162100736, -162100658, -162100307,
		-162100339, -162100248, -162100234, -162100370, -162100396, -162097985, -162098021, -162097950,
		-162097972, -162098135
	};

	/// <summary>
	/// Built from NodeNameCodes the first time a selected node has a non-null name, and null until
	/// then.
	/// </summary>
	private static Dictionary<string, int> nodeNameIndex;
	/// <summary>
	/// Built from ParentNodeNameCodes the first time a parent name has to be looked up, and null
	/// until then.
	/// </summary>
	private static Dictionary<string, int> parentNodeNameIndex;

	/// <summary>
	/// Maps each resolved string to its position in codes, so a name lookup returns the case number
	/// directly.
	/// </summary>
	private static Dictionary<string, int> BuildNameIndex(int[] codes)
	{
		Dictionary<string, int> index = new Dictionary<string, int>(codes.Length);
		for (int i = 0; i < codes.Length; i++)
		{
			// Dictionary.Add throws ArgumentException if two codes resolve to the same string, so
			// every resolved name in a table must be unique.
			index.Add(ObfuscatedStrings.ResolveString(codes[i]), i);
		}
		return index;
	}

	/// <summary>
	/// Used when a node's text (or Tag) no longer matches any data object. It shows the localized
	/// message for code 5654 through Dialogs.cyt and moves the selection up to the node's parent.
	/// </summary>
	private void ReportMissingItem(TreeNode node)
	{
		Dialogs.cyt(this, Localizer.GetTextByCode(5654));
		this.navigationTree.SelectedNode = node.Parent;
	}

	// Methods
	private void OnTreeNodeSelected(object a, TreeViewEventArgs @as)
	{
		// Layout of the left split panel is suspended while panels are swapped and resumed at the
		// end of the method, whichever branch runs.
		this.splitContainer.Panel1.SuspendLayout();
		// The previously shown control is kept so it can be hidden once a different one becomes
		// active.
		Control control = this.activeControl;
		//设置显示上下文窗口。
		if (@as.Node != null)
		{
			// Subscribers to closeHandlers receive the node's Tag as text before any panel
			// changes. Nodes without a Tag skip this step.
			if ((@as.Node.Tag != null) && (this.closeHandlers != null)) this.closeHandlers(@as.Node.Tag.ToString());
			string name = @as.Node.Name;
			// The null check on name comes first, so a node with a null name never forces the
			// table to be built. The same short-circuit in the next condition keeps the lookup
			// from running on an unbuilt table.
			if (nodeNameIndex == null && name != null) nodeNameIndex = BuildNameIndex(NodeNameCodes);
			int index;
			if (name != null && nodeNameIndex.TryGetValue(name, out index))
			{
				// The node is a fixed tree entry matched by its own name. Cases 0 to 14 pick a
				// dedicated panel, and some call a loader on it first. Names at positions 15 and
				// above reach the default branch.
				switch (index)
				{
					case 0:
						this.activeControl = this.blankPanel;
						break;

					case 1:
						this.actionPanel.ApplyUnlockState();
						this.activeControl = this.actionPanel;
						break;

					case 2:
						// The options decide which of two channel pages is shown, and each one is
						// loaded before it becomes active.
						if (this.host.GetData().GetOptions().UsesOneTouchCallModePage())
						{
							this.channelGroupPanel.LoadData();
							this.activeControl = this.channelGroupPanel;
						}
						else
						{
							this.channelPanel.LoadSelections();
							this.activeControl = this.channelPanel;
						}
						break;

					case 3:
						this.activeControl = this.overviewPanel;
						break;

					case 4:
						this.activeControl = this.graphPanel;
						break;

					case 5:
						this.activeControl = this.statusPanel;
						break;

					case 6:
						this.exportPanel.cqg();
						this.activeControl = this.exportPanel;
						break;

					case 7:
						this.activeControl = this.detailPanel;
						break;

					case 8:
						this.activeControl = this.logPanel2;
						break;

					case 9:
						this.logPanel.LoadItems();
						this.activeControl = this.logPanel;
						break;

					case 10:
						this.activeControl = this.groupPanel;
						break;

					case 11:
						this.activeControl = this.recordPanel;
						break;

					case 12:
						this.activeControl = this.historyPanel;
						break;

					case 13:
						this.activeControl = this.toolPanel;
						break;

					case 14:
						this.historyPanel2.BindSecondaryOptions();
						this.activeControl = this.historyPanel2;
						break;

					// Resolved names at positions 15 to 44, which include the category nodes in
					// ParentNodeNameCodes, show the generic message panel titled with the node's
					// text.
					default:
						this.messagePanel.HeaderText(@as.Node.Text);
						this.activeControl = this.messagePanel;
						break;
				}
			}
			else if (@as.Node.Parent != null)
			{
				// The node's own name matched nothing, so the node is treated as an item under a
				// category and is identified by its parent's name.
				string parentName = @as.Node.Parent.Name;
				if (parentNodeNameIndex == null && parentName != null) parentNodeNameIndex = BuildNameIndex(ParentNodeNameCodes);
				int parentIndex;
				if (parentName != null && parentNodeNameIndex.TryGetValue(parentName, out parentIndex))
				{
					// Each case fetches one object named by the node's text from a collection in
					// host.GetData(). If the object is found, it is given to that category's
					// editor and the editor becomes active. If it is null, ReportMissingItem runs
					// and activeControl stays as it was.
					switch (parentIndex)
					{
						case 0:
							{
								RecordItem recordItem = this.host.GetData().GetSignalingSystem().hgl(@as.Node.Text);
								if (recordItem != null)
								{
									this.detailEditor.Show();
									this.detailEditor.buy(recordItem);
									this.activeControl = this.detailEditor;
								}
								else
								{
									this.ReportMissingItem(@as.Node);
								}
								break;
							}
						case 1:
							{
								Record2 record2 = this.host.GetData().GetSignalingSystem().hgn(@as.Node.Text);
								if (record2 != null)
								{
									this.channelEditor.Show();
									this.channelEditor.chq(record2);
									this.activeControl = this.channelEditor;
								}
								else
								{
									this.ReportMissingItem(@as.Node);
								}
								break;
							}
						case 2:
						case 3:
							{
								ChannelInfo fx;
								// Cases 2 and 3 share one lookup. A parent whose name equals the
								// resolved code, which is entry 2 of ParentNodeNameCodes, searches
								// the analog signals, and any other parent (entry 3) searches the
								// digital ones.
								if (@as.Node.Parent.Name.Equals(ObfuscatedStrings.ResolveString(-162101154)))
								{
									fx = this.host.GetData().GetSignalCatalog().hfr(BFDX.DP015P2.BaseClass.Datas.SignalTypes.Analog, @as.Node.Text);
								}
								else
								{
									fx = this.host.GetData().GetSignalCatalog().hfr(BFDX.DP015P2.BaseClass.Datas.SignalTypes.Digital, @as.Node.Text);
								}
								if (fx != null)
								{
									this.measurePanel.acq(fx);
									this.activeControl = this.measurePanel;
								}
								else
								{
									this.ReportMissingItem(@as.Node);
								}
								break;
							}
						case 4:
							{
								Column gk = this.host.GetData().GetRxGroups().hik(@as.Node.Text);
								if (gk != null)
								{
									this.calibrationPanel.Group(gk);
									this.activeControl = this.calibrationPanel;
								}
								else
								{
									this.ReportMissingItem(@as.Node);
								}
								break;
							}
						case 5:
							{
								// Zones are looked up by indexer with the node text as the key. A
								// null result is reported like the other cases.
								Slot slot = this.host.GetData().GetZones()[@as.Node.Text];
								if (slot != null)
								{
									this.tableEditor.OnOrderChanged(slot);
									this.activeControl = this.tableEditor;
								}
								else
								{
									this.ReportMissingItem(@as.Node);
								}
								break;
							}
						case 6:
							{
								ChannelItem kg = this.host.GetData().GetScanLists().hlc(@as.Node.Text);
								if (kg != null)
								{
									this.filterPanel.SetTarget(kg);
									this.activeControl = this.filterPanel;
								}
								else
								{
									this.ReportMissingItem(@as.Node);
								}
								break;
							}
						case 7:
							{
								// Encrypt settings are loaded first as the fallback. If the node's
								// own name equals one of the three resolved codes below, base, ARC
								// or AES keys replace them. The panel is activated in every path,
								// and no missing-item message is shown.
								this.toolsPanel.SetRules(this.host.GetData().GetEncryptSettings());
								string str = @as.Node.Name;
								if (str != null)
								{
									if (str == ObfuscatedStrings.ResolveString(-162099436))
									{
										this.toolsPanel.SetRules(this.host.GetData().GetBaseKeys());
									}
									else if (str == ObfuscatedStrings.ResolveString(-162099330))
									{
										this.toolsPanel.SetRules(this.host.GetData().GetArcKeys());
									}
									else if (str == ObfuscatedStrings.ResolveString(-162099369))
									{
										this.toolsPanel.SetRules(this.host.GetData().GetAesKeys());
									}
								}
								this.activeControl = this.toolsPanel;
								break;
							}
						case 8:
							{
								Entry abt = this.host.GetData().GetRoamList().gyl(@as.Node.Text);
								if (abt != null)
								{
									this.alarmEditor.Page(abt);
									this.activeControl = this.alarmEditor;
								}
								else
								{
									this.ReportMissingItem(@as.Node);
								}
								break;
							}
						case 9:
							{
								Order aac = this.host.GetData().GetTwoToneSystems().gyz(@as.Node.Text);
								if (aac != null)
								{
									this.limitPanel.SetParameters(aac);
									this.activeControl = this.limitPanel;
								}
								else
								{
									this.ReportMissingItem(@as.Node);
								}
								break;
							}
						case 10:
							{
								PriceTier ev = this.host.GetData().GetTwoToneContacts().hdu(@as.Node.Text);
								if (ev != null)
								{
									this.markerPanel.Current(ev);
									this.activeControl = this.markerPanel;
								}
								else
								{
									this.ReportMissingItem(@as.Node);
								}
								break;
							}
						case 11:
							{
								ItemGroup mk = this.host.GetData().GetTwoToneProperties().hlt(@as.Node.Text);
								if (mk != null)
								{
									this.mapEditor.Model(mk);
									this.activeControl = this.mapEditor;
								}
								else
								{
									this.ReportMissingItem(@as.Node);
								}
								break;
							}
						case 12:
							{
								PageRecord vd = this.host.GetData().GetFiveToneSequences().hsx(@as.Node.Text);
								if (vd != null)
								{
									this.scriptEditor.Model = vd;
									this.activeControl = this.scriptEditor;
								}
								else
								{
									this.ReportMissingItem(@as.Node);
								}
								break;
							}
						case 13:
							{
								PageSettings fi = this.host.GetData().GetFiveToneEncodes().hep(@as.Node.Text);
								if (fi != null)
								{
									this.formulaEditor.SetSettings(fi);
									this.activeControl = this.formulaEditor;
								}
								else
								{
									this.ReportMissingItem(@as.Node);
								}
								break;
							}
						case 14:
							{
								CodedRecord aam = this.host.GetData().GetFiveToneDecodes().hae(@as.Node.Text);
								if (aam != null)
								{
									this.macroEditor.SetRecord(aam);
									this.activeControl = this.macroEditor;
								}
								else
								{
									this.ReportMissingItem(@as.Node);
								}
								break;
							}
						case 15:
							{
								RankedEntry iz = this.host.GetData().GetFiveToneAutoReplies().hju(@as.Node.Text);
								if (iz != null)
								{
									this.probePanel.fcz(iz);
									this.activeControl = this.probePanel;
								}
								else
								{
									this.ReportMissingItem(@as.Node);
								}
								break;
							}
						case 16:
							{
								Product jh = this.host.GetData().GetFiveToneSystems().hkp(@as.Node.Text);
								if (jh != null)
								{
									this.mathPanel.SetModel(jh);
									this.activeControl = this.mathPanel;
								}
								else
								{
									this.ReportMissingItem(@as.Node);
								}
								break;
							}
						case 17:
							{
								SortableItem mt = this.host.GetData().GetFiveToneContacts().hmn(@as.Node.Text);
								if (mt != null)
								{
									this.deviceEditor.SetModel(mt);
									this.activeControl = this.deviceEditor;
								}
								else
								{
									this.ReportMissingItem(@as.Node);
								}
								break;
							}
						case 18:
							{
								SortableItem2 rg = this.host.GetData().GetFiveToneProperties().hhp(@as.Node.Text);
								if (rg != null)
								{
									this.moduleEditor.Settings(rg);
									this.activeControl = this.moduleEditor;
								}
								else
								{
									this.ReportMissingItem(@as.Node);
								}
								break;
							}
						case 19:
							{
								WindowLayout qt = this.host.GetData().GetDtmfEncodes().hhi(@as.Node.Text);
								if (qt != null)
								{
									this.commandEditor.SetSettings(qt);
									this.activeControl = this.commandEditor;
								}
								else
								{
									this.ReportMissingItem(@as.Node);
								}
								break;
							}
						case 20:
							{
								Record ex = this.host.GetData().GetDtmfDecodes().heb(@as.Node.Text);
								if (ex != null)
								{
									this.eventEditor.SetConfig(ex);
									this.activeControl = this.eventEditor;
								}
								else
								{
									this.ReportMissingItem(@as.Node);
								}
								break;
							}
						case 21:
							{
								LabeledItem mj = this.host.GetData().GetDtmfAutoReplies().hlo(@as.Node.Text);
								if (mj != null)
								{
									this.limitEditor.Settings = mj;
									this.activeControl = this.limitEditor;
								}
								else
								{
									this.ReportMissingItem(@as.Node);
								}
								break;
							}
						case 22:
							{
								LimitSettings fa = this.host.GetData().GetDtmfSystems().heg(@as.Node.Text);
								if (fa != null)
								{
									this.profileEditor.SetRecord(fa);
									this.activeControl = this.profileEditor;
								}
								else
								{
									this.ReportMissingItem(@as.Node);
								}
								break;
							}
						case 23:
							{
								Ticket aab = this.host.GetData().GetDtmfContacts().gyu(@as.Node.Text);
								if (aab != null)
								{
									this.annotationPanel.SetDetail(aab);
									this.activeControl = this.annotationPanel;
								}
								else
								{
									this.ReportMissingItem(@as.Node);
								}
								break;
							}
						case 24:
							{
								SortableRecord us = this.host.GetData().GetDtmfProperties().hqf(@as.Node.Text);
								if (us != null)
								{
									this.exportLogPanel.State(us);
									this.activeControl = this.exportLogPanel;
								}
								else
								{
									this.ReportMissingItem(@as.Node);
								}
								break;
							}
						case 25:
							{
								// This case alone finds the entry by the node's Tag, not its text.
								// The Tag must hold a boxed int, or the unboxing cast throws.
								SortableItem3 wd = this.host.GetData().GetPhoneBook().htj((int)@as.Node.Tag);
								if (wd != null)
								{
									this.portEditor.SetRecord(wd);
									this.activeControl = this.portEditor;
								}
								else
								{
									this.ReportMissingItem(@as.Node);
								}
								break;
							}
					}
				}
				else if (@as.Node.Parent.Parent != null)
				{
					// A node two levels below the category whose name resolves from this code is a
					// channel inside a zone. The zone is named by the parent's text, and the
					// channel by the node's own text. If the grandparent has another name,
					// activeControl is left unchanged.
					if (@as.Node.Parent.Parent.Name.Equals(ObfuscatedStrings.ResolveString(-162100746)))
					{
						Slot parentSlot = this.host.GetData().GetZones()[@as.Node.Parent.Text];
						// A zone that no longer exists yields a null channel, so both failures end
						// in ReportMissingItem.
						SignalItem cj = (parentSlot != null) ? parentSlot.GetItems().cbh(@as.Node.Text) : null;
						if (cj != null)
						{
							this.fieldEditor.SetGroup(cj);
							this.activeControl = this.fieldEditor;
						}
						else
						{
							this.ReportMissingItem(@as.Node);
						}
					}
				}
				else
				{
					// A child of an unmatched parent with no grandparent shows the message panel
					// with an empty header.
					this.messagePanel.HeaderText(string.Empty);
					this.activeControl = this.messagePanel;
				}
			}
			else
			{
				// A root-level node whose name matches no entry also shows the message panel with
				// an empty header.
				this.messagePanel.HeaderText(string.Empty);
				this.activeControl = this.messagePanel;
			}
		}
		// Panels are swapped only when the new activeControl differs from the one captured at the
		// start. Reselecting the same panel, or a null node, shows and hides nothing.
		if ((this.activeControl != null) && !object.ReferenceEquals(this.activeControl, control))
		{
			this.activeControl.Show();
			this.activeControl.BringToFront();
			// The old control is hidden only after the new one is shown and in front. On the first
			// selection there is no previous control, so nothing is hidden.
			if (control != null) control.Hide();
		}
		this.splitContainer.Panel1.ResumeLayout();
	}

	/// <summary>
	/// Decides which context-menu items apply to the selected node. If none apply, the menu is
	/// cancelled.
	/// </summary>
	private void OnMenuOpening(object a, CancelEventArgs @as)
	{
		// Items are reset through HideMenuTree before any rule runs. Only the first predicate in
		// the chain that returns true applies its rule, so the order of the checks decides which
		// rule a node receives.
		this.HideMenuTree(this.treeContextMenu);
		if (this.IsRootSelected())
		{
			this.UpdateMenusRule02();
		}
		else if (this.IsUnderRoot())
		{
			this.UpdateMenusRule01();
		}
		else if (this.IsOptionsSelected())
		{
			this.EnableSignalMenuItems();
		}
		else if (this.IsUnderOptions())
		{
			this.EnableRecordItems();
		}
		else if (this.IsResultsSelected())
		{
			this.ShowAnalogType();
		}
		else if (this.IsUnderResults())
		{
			this.EnableAnalogItems();
		}
		else if (this.IsFilesSelected())
		{
			this.ShowDigitalType();
		}
		else if (this.IsUnderFiles())
		{
			this.EnableDigitalItems();
		}
		else if (this.IsItemsSelected())
		{
			this.EnableCollectionEditItems();
		}
		else if (this.IsUnderItems())
		{
			this.EnableCollectionItems();
		}
		else if (this.IsSectionSelected())
		{
			this.EnableGroupItems();
		}
		else if (this.IsSectionChild())
		{
			this.EnableSignalItems();
		}
		else if (this.IsUnderSection())
		{
			this.EnableNodeItems();
		}
		else if (this.IsSettingsSelected())
		{
			this.EnableEditItems();
		}
		else if (this.IsUnderSettings())
		{
			this.EnableListItems();
		}
		else if (this.IsExportSelected())
		{
			this.UpdateMenusRule04();
		}
		else if (this.IsUnderExport())
		{
			this.UpdateMenusRule03();
		}
		else if (this.IsHelpSelected())
		{
			this.UpdateMenusRule05();
		}
		else if (this.IsUnderHelp())
		{
			this.UpdateMenusRule06();
		}
		else if (this.IsAboutSelected())
		{
			this.UpdateMenusRule07();
		}
		else if (this.IsChildOfModuleNode())
		{
			this.UpdateMenusRule08();
		}
		else if (this.IsSelectedSignalNode())
		{
			this.UpdateMenusRule09();
		}
		else if (this.IsChildOfSignalNode())
		{
			this.UpdateMenusRule10();
		}
		else if (this.IsSelectedChannelNode())
		{
			this.UpdateMenusRule11();
		}
		else if (this.IsChildOfChannelNode())
		{
			this.UpdateMenusRule12();
		}
		else if (this.IsSelectedParameterNode())
		{
			this.UpdateMenusRule13();
		}
		else if (this.IsChildOfParameterNode())
		{
			this.UpdateMenusRule14();
		}
		else if (this.IsSelectedTimerNode())
		{
			this.UpdateMenusRule15();
		}
		else if (this.IsChildOfTimerNode())
		{
			this.UpdateMenusRule16();
		}
		else if (this.IsSelectedAlarmNode())
		{
			this.UpdateMenusRule17();
		}
		else if (this.IsChildOfAlarmNode())
		{
			this.UpdateMenusRule18();
		}
		else if (this.IsSelectedHistoryNode())
		{
			this.UpdateMenusRule19();
		}
		else if (this.IsChildOfHistoryNode())
		{
			this.UpdateMenusRule20();
		}
		else if (this.IsSelectedReportNode())
		{
			this.UpdateMenusRule21();
		}
		else if (this.IsChildOfReportNode())
		{
			this.UpdateMenusRule22();
		}
		else if (this.IsSelectedScheduleNode())
		{
			this.UpdateMenusRule23();
		}
		else if (this.IsChildOfScheduleNode())
		{
			this.UpdateMenusRule24();
		}
		else if (this.IsSelectedDiagnosticNode())
		{
			this.UpdateMenusRule25();
		}
		else if (this.IsChildOfDiagnosticNode())
		{
			this.UpdateMenusRule26();
		}
		else if (this.IsSelectedNetworkNode())
		{
			this.UpdateMenusRule27();
		}
		else if (this.IsChildOfNetworkNode())
		{
			this.UpdateMenusRule28();
		}
		else if (this.IsSelectedLogNode())
		{
			this.UpdateMenusRule29();
		}
		else if (this.IsChildOfLogNode())
		{
			this.UpdateMenusRule30();
		}
		else if (this.IsSelectedUserNode())
		{
			this.UpdateMenusRule31();
		}
		else if (this.IsChildOfUserNode())
		{
			this.UpdateMenusRule32();
		}
		else if (this.IsSelectedSecurityNode())
		{
			this.UpdateMenusRule33();
		}
		else if (this.IsChildOfSecurityNode())
		{
			this.UpdateMenusRule34();
		}
		else if (this.IsSelectedBackupNode())
		{
			this.UpdateMenusRule35();
		}
		else if (this.IsChildOfBackupNode())
		{
			this.UpdateMenusRule36();
		}
		else if (this.IsSelectedExportNode())
		{
			this.UpdateMenusRule37();
		}
		else if (this.IsChildOfExportNode())
		{
			this.UpdateMenusRule38();
		}
		else
		{
			// No predicate recognised the selected node, so the menu is not opened.
			@as.Cancel = true;
		}
		// The items fall into three groups. The first is add/new/remove, the second is
		// properties/refresh, and the third is the sort entry. Their Enabled states drive the
		// separators. AnalogTypeMenuItem and DigitalTypeMenuItem are not counted.
		bool enabled = (this.GroupMenuItem.Enabled || this.NewSignalMenuItem.Enabled) || this.RemoveSignalMenuItem.Enabled;
		bool flag2 = this.PropertiesMenuItem.Enabled || this.RefreshMenuItem.Enabled;
		bool flag3 = this.SignalTypeMenuItem.Enabled;
		// A separator appears only between two non-empty groups. For example, with Group and
		// SignalType enabled and Properties and Refresh disabled, the top separator shows and the
		// bottom one stays hidden.
		this.SeparatorTop.Visible = (enabled && flag2) || (enabled && flag3);
		this.SeparatorBottom.Visible = flag2 && flag3;
		// Even when a rule ran, a menu with every group disabled is cancelled, so the user never
		// sees an empty menu.
		if ((!enabled && !flag2) && !flag3)
		{
			@as.Cancel = true;
		}
	}

	/// <summary>
	/// Items for a single scan list. Properties needs at least two scan lists, so a count of 1
	/// leaves it hidden. Refresh depends on the rename option.
	/// </summary>
	private void EnableListItems()
	{
		if (this.host.GetData().GetScanLists().Count > 1) this.ShowMenuItem(this.PropertiesMenuItem);
		if (this.host.GetData().GetOptions().CanRenameScanLists()) this.ShowMenuItem(this.RefreshMenuItem);
	}

	/// <summary>
	/// Items for the scan-list category. Group depends on ens(), and sorting needs more than one
	/// list plus the sort option.
	/// </summary>
	private void EnableEditItems()
	{
		if (this.host.GetData().GetScanLists() != null)
		{
			if (this.host.GetData().GetScanLists().ens()) this.ShowMenuItem(this.GroupMenuItem);
			// Both conditions must hold. A single list, or a disallowed sort, leaves SignalType
			// hidden.
			if (this.host.GetData().GetScanLists().Count > 1) if (this.host.GetData().GetOptions().CanSortScanLists()) this.ShowMenuItem(this.SignalTypeMenuItem);
		}
	}

	/// <summary>
	/// Items for a channel inside a zone. NewSignal is always shown here, while Properties and
	/// Refresh depend on the zone and the options.
	/// </summary>
	private void EnableNodeItems()
	{
		if (this.host.GetData().GetZones() != null)
		{
			// The selected node is a child of a zone, so its parent's text names the zone. A null
			// SelectedNode or parent would throw here.
			Slot aaf = this.host.GetData().GetZones()[this.navigationTree.SelectedNode.Parent.Text];
			if (aaf != null)
			{
				if (this.host.GetData().GetZones().ahz(aaf)) this.ShowMenuItem(this.PropertiesMenuItem);
			}
		}
		this.ShowMenuItem(this.NewSignalMenuItem);
		if (this.host.GetData().GetOptions().CanRenameZoneChannels()) this.ShowMenuItem(this.RefreshMenuItem);
	}

	/// <summary>
	/// Items for a zone node, which is named by the selected node's own text. Nothing is shown if
	/// the zones collection is null or the zone is not found.
	/// </summary>
	private void EnableSignalItems()
	{
		if (this.host.GetData().GetZones() != null)
		{
			Slot aaf = this.host.GetData().GetZones()[this.navigationTree.SelectedNode.Text];
			if (aaf != null)
			{
				// Group and Remove require free capacity in the zone and a true gzj() on its
				// parent. Remove also requires the shared handler's hfh() to return a SignalItem.
				if (aaf.HasFreeCapacity() && aaf.GetParent().gzj())
				{
					if (aaf.HasFreeCapacity()) this.ShowMenuItem(this.GroupMenuItem);
					if (SharedServices.GetHandler().hfh() is SignalItem) this.ShowMenuItem(this.RemoveSignalMenuItem);
				}
				this.ShowMenuItem(this.NewSignalMenuItem);
				if (this.host.GetData().GetZones().Count > 1) this.ShowMenuItem(this.PropertiesMenuItem);
				if (this.host.GetData().GetOptions().CanRenameZones()) this.ShowMenuItem(this.RefreshMenuItem);
				// Sorting needs more than one channel in the zone plus fdv(). The by-name and
				// by-position sub-items each have their own option check.
				if (aaf.GetItems().Count > 1 && this.host.GetData().GetOptions().fdv())
				{
					this.ShowMenuItem(this.SignalTypeMenuItem);
					if (this.host.GetData().GetOptions().CanSortZoneChannelsByName()) this.ShowMenuItem(this.AnalogTypeMenuItem);
					if (this.host.GetData().GetOptions().CanSortZoneChannelsByPosition()) this.ShowMenuItem(this.DigitalTypeMenuItem);
				}
			}
		}
	}

	/// <summary>
	/// Items for the zones category. Remove here requires hfh() to return a Slot, whereas the
	/// zone-level menu requires a SignalItem.
	/// </summary>
	private void EnableGroupItems()
	{
		if (this.host.GetData().GetZones() != null)
		{
			if (this.host.GetData().GetZones().gzd())
			{
				this.ShowMenuItem(this.GroupMenuItem);
				// Nested under gzd(), so Remove never appears unless Group is also shown.
				if (SharedServices.GetHandler().hfh() is Slot) this.ShowMenuItem(this.RemoveSignalMenuItem);
			}
			if (this.host.GetData().GetZones().Count > 1) if (this.host.GetData().GetOptions().CanSortZones()) this.ShowMenuItem(this.SignalTypeMenuItem);
		}
	}

	/// <summary>
	/// Items for a single RX group list. Properties needs two or more lists, and Refresh needs the
	/// rename option.
	/// </summary>
	private void EnableCollectionItems()
	{
		if (this.host.GetData().GetRxGroups().Count > 1) this.ShowMenuItem(this.PropertiesMenuItem);
		if (this.host.GetData().GetOptions().CanRenameRxGroupLists()) this.ShowMenuItem(this.RefreshMenuItem);
	}

	/// <summary>
	/// Items for the RX group category. Group depends on dsp(), and sorting needs more than one
	/// list plus the sort option.
	/// </summary>
	private void EnableCollectionEditItems()
	{
		if (this.host.GetData().GetRxGroups() != null)
		{
			if (this.host.GetData().GetRxGroups().dsp()) this.ShowMenuItem(this.GroupMenuItem);
			if (this.host.GetData().GetRxGroups().Count > 1) if (this.host.GetData().GetOptions().CanSortRxGroupLists()) this.ShowMenuItem(this.SignalTypeMenuItem);
		}
	}

	/// <summary>
	/// Items for a digital contact. The count from cxr() must exceed 1 for Properties, and Refresh
	/// uses the contact rename option.
	/// </summary>
	private void EnableDigitalItems()
	{
		if (this.host.GetData().GetSignalCatalog().cxr() > 1) this.ShowMenuItem(this.PropertiesMenuItem);
		if (this.host.GetData().GetOptions().CanRenameContacts()) this.ShowMenuItem(this.RefreshMenuItem);
	}

	/// <summary>
	/// Category menu for digital contacts, delegated to UpdateMenuForSignal with the digital type
	/// when the catalog exists.
	/// </summary>
	private void ShowDigitalType()
	{
		if (this.host.GetData().GetSignalCatalog() != null) this.UpdateMenuForSignal(BFDX.DP015P2.BaseClass.Datas.SignalTypes.Digital);
	}

	/// <summary>
	/// Analog counterpart of EnableDigitalItems, using cxq() for the count. It shares the same
	/// contact rename option.
	/// </summary>
	private void EnableAnalogItems()
	{
		if (this.host.GetData().GetSignalCatalog().cxq() > 1) this.ShowMenuItem(this.PropertiesMenuItem);
		if (this.host.GetData().GetOptions().CanRenameContacts()) this.ShowMenuItem(this.RefreshMenuItem);
	}

	/// <summary>
	/// Category menu for analog contacts, delegated to UpdateMenuForSignal with the analog type
	/// when the catalog exists.
	/// </summary>
	private void ShowAnalogType()
	{
		if (this.host.GetData().GetSignalCatalog() != null) this.UpdateMenuForSignal(BFDX.DP015P2.BaseClass.Datas.SignalTypes.Analog);
	}

	/// <summary>
	/// Items for a digital emergency system. Properties needs dhm() above 1, and Refresh needs the
	/// rename option.
	/// </summary>
	private void EnableRecordItems()
	{
		if (this.host.GetData().GetSignalingSystem().dhm() > 1) this.ShowMenuItem(this.PropertiesMenuItem);
		if (this.host.GetData().GetOptions().CanRenameDigitalEmergencySystems()) this.ShowMenuItem(this.RefreshMenuItem);
	}

	/// <summary>
	/// Items for the digital emergency systems category. Group depends on hgr(), and sorting uses
	/// the same dhm() count as EnableRecordItems.
	/// </summary>
	private void EnableSignalMenuItems()
	{
		if (this.host.GetData().GetSignalingSystem() != null)
		{
			if (this.host.GetData().GetSignalingSystem().hgr()) this.ShowMenuItem(this.GroupMenuItem);
			if (this.host.GetData().GetSignalingSystem().dhm() > 1) if (this.host.GetData().GetOptions().CanSortDigitalEmergencySystems()) this.ShowMenuItem(this.SignalTypeMenuItem);
		}
	}
}
