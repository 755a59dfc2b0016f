/*
 * Decides which context-menu entries to show, and reports where the navigation tree's selection
 * sits. Each UpdateMenusRule method reads one list, and sometimes the options object, through
 * host.GetData(). When its conditions hold, it passes PropertiesMenuItem, RefreshMenuItem,
 * GroupMenuItem or SignalTypeMenuItem to ShowMenuItem, and none of these methods makes any other
 * call on a menu item. The Is... predicates compare navigationTree.SelectedNode, its parent or its
 * grandparent with one fixed node, and return false whenever a link in that chain is null. Both
 * groups share the host object and the tree, and no fields are declared here.
 */
using System;
using System.Windows.Forms;

public sealed partial class MainForm3 : Form
{
	/// <summary>
	/// Shows Properties when the first list has two or more entries, and Refresh when the options
	/// allow refreshing it. The two checks are independent, so either item, both or neither may be
	/// shown.
	/// </summary>
	private void UpdateMenusRule01()
	{
		// GetList01 must return a non-null list here, because its count is read without a guard.
		// With exactly one entry, GetCount() > 1 is false and Properties is not passed to
		// ShowMenuItem.
		if (host.GetData().GetList01().GetCount() > 1)
		{
			ShowMenuItem(PropertiesMenuItem);
		}
		if (host.GetData().GetOptions().CanRefreshList01())
		{
			ShowMenuItem(RefreshMenuItem);
		}
	}

	/// <summary>
	/// Grouping counterpart of UpdateMenusRule01 for the same list. Both checks sit inside a null
	/// guard, so a missing list shows nothing.
	/// </summary>
	private void UpdateMenusRule02()
	{
		if (host.GetData().GetList01() != null)
		{
			if (host.GetData().GetList01().CanGroup())
			{
				ShowMenuItem(GroupMenuItem);
			}
			// SignalType needs two conditions at once: at least two entries, and the options
			// reporting signal types for this list. For example, 3 entries with
			// HasSignalTypesList01 false shows nothing.
			if (host.GetData().GetList01().GetCount() > 1 && host.GetData().GetOptions().HasSignalTypesList01())
			{
				ShowMenuItem(SignalTypeMenuItem);
			}
		}
	}

	/// <summary>
	/// Same as UpdateMenusRule01 but for the second list, read through its Count property instead
	/// of GetCount(). The list must again be non-null, since no guard precedes the count.
	/// </summary>
	private void UpdateMenusRule03()
	{
		if (host.GetData().GetList02().Count > 1)
		{
			ShowMenuItem(PropertiesMenuItem);
		}
		if (host.GetData().GetOptions().CanRefreshList02())
		{
			ShowMenuItem(RefreshMenuItem);
		}
	}

	private void UpdateMenusRule04()
	{
		if (host.GetData().GetList02() != null)
		{
			if (host.GetData().GetList02().CanGroup())
			{
				ShowMenuItem(GroupMenuItem);
			}
			// As in UpdateMenusRule02, the signal-type option for this list gates SignalType
			// together with the entry count.
			if (host.GetData().GetList02().Count > 1 && host.GetData().GetOptions().HasSignalTypesList02())
			{
				ShowMenuItem(SignalTypeMenuItem);
			}
		}
	}

	/// <summary>
	/// From this rule on, the grouping rules drop the options check. SignalType appears as soon as
	/// the list has more than one entry, and Group whenever CanGroup() returns true, whatever the
	/// count.
	/// </summary>
	private void UpdateMenusRule05()
	{
		if (host.GetData().GetList03() != null)
		{
			if (host.GetData().GetList03().CanGroup())
			{
				ShowMenuItem(GroupMenuItem);
			}
			if (host.GetData().GetList03().Count > 1)
			{
				ShowMenuItem(SignalTypeMenuItem);
			}
		}
	}

	/// <summary>
	/// Refresh is shown for any non-null third list, even an empty one, while Properties also needs
	/// at least two entries. A null list shows neither item.
	/// </summary>
	private void UpdateMenusRule06()
	{
		if (host.GetData().GetList03() != null)
		{
			if (host.GetData().GetList03().Count > 1)
			{
				ShowMenuItem(PropertiesMenuItem);
			}
			ShowMenuItem(RefreshMenuItem);
		}
	}

	private void UpdateMenusRule07()
	{
		if (host.GetData().GetList04() != null)
		{
			if (host.GetData().GetList04().CanGroup())
			{
				ShowMenuItem(GroupMenuItem);
			}
			if (host.GetData().GetList04().Count > 1)
			{
				ShowMenuItem(SignalTypeMenuItem);
			}
		}
	}

	/// <summary>
	/// Same shape as UpdateMenusRule06, applied to the fourth list.
	/// </summary>
	private void UpdateMenusRule08()
	{
		if (host.GetData().GetList04() != null)
		{
			if (host.GetData().GetList04().Count > 1)
			{
				ShowMenuItem(PropertiesMenuItem);
			}
			ShowMenuItem(RefreshMenuItem);
		}
	}

	private void UpdateMenusRule09()
	{
		if (host.GetData().GetList05() != null)
		{
			if (host.GetData().GetList05().CanGroup())
			{
				ShowMenuItem(GroupMenuItem);
			}
			if (host.GetData().GetList05().Count > 1)
			{
				ShowMenuItem(SignalTypeMenuItem);
			}
		}
	}

	/// <summary>
	/// The &amp;&amp; short-circuits, so Count is read only after the null check has passed. A null
	/// or single-entry list leaves Properties unshown, and this rule never shows Refresh.
	/// </summary>
	private void UpdateMenusRule10()
	{
		if (host.GetData().GetList05() != null && host.GetData().GetList05().Count > 1)
		{
			ShowMenuItem(PropertiesMenuItem);
		}
	}

	private void UpdateMenusRule11()
	{
		if (host.GetData().GetList06() != null)
		{
			if (host.GetData().GetList06().CanGroup())
			{
				ShowMenuItem(GroupMenuItem);
			}
			if (host.GetData().GetList06().Count > 1)
			{
				ShowMenuItem(SignalTypeMenuItem);
			}
		}
	}

	/// <summary>
	/// Properties-only rule for the sixth list, guarded the same way as UpdateMenusRule10.
	/// </summary>
	private void UpdateMenusRule12()
	{
		if (host.GetData().GetList06() != null && host.GetData().GetList06().Count > 1)
		{
			ShowMenuItem(PropertiesMenuItem);
		}
	}

	private void UpdateMenusRule13()
	{
		if (host.GetData().GetList07() != null)
		{
			if (host.GetData().GetList07().CanGroup())
			{
				ShowMenuItem(GroupMenuItem);
			}
			if (host.GetData().GetList07().Count > 1)
			{
				ShowMenuItem(SignalTypeMenuItem);
			}
		}
	}

	private void UpdateMenusRule14()
	{
		if (host.GetData().GetList07() != null && host.GetData().GetList07().Count > 1)
		{
			ShowMenuItem(PropertiesMenuItem);
		}
	}

	private void UpdateMenusRule15()
	{
		if (host.GetData().GetList08() != null)
		{
			if (host.GetData().GetList08().CanGroup())
			{
				ShowMenuItem(GroupMenuItem);
			}
			if (host.GetData().GetList08().Count > 1)
			{
				ShowMenuItem(SignalTypeMenuItem);
			}
		}
	}

	private void UpdateMenusRule16()
	{
		if (host.GetData().GetList08() != null && host.GetData().GetList08().Count > 1)
		{
			ShowMenuItem(PropertiesMenuItem);
		}
	}

	private void UpdateMenusRule17()
	{
		if (host.GetData().GetList09() != null)
		{
			if (host.GetData().GetList09().CanGroup())
			{
				ShowMenuItem(GroupMenuItem);
			}
			if (host.GetData().GetList09().Count > 1)
			{
				ShowMenuItem(SignalTypeMenuItem);
			}
		}
	}

	private void UpdateMenusRule18()
	{
		if (host.GetData().GetList09() != null && host.GetData().GetList09().Count > 1)
		{
			ShowMenuItem(PropertiesMenuItem);
		}
	}

	private void UpdateMenusRule19()
	{
		if (host.GetData().GetList10() != null)
		{
			if (host.GetData().GetList10().CanGroup())
			{
				ShowMenuItem(GroupMenuItem);
			}
			if (host.GetData().GetList10().Count > 1)
			{
				ShowMenuItem(SignalTypeMenuItem);
			}
		}
	}

	private void UpdateMenusRule20()
	{
		if (host.GetData().GetList10() != null && host.GetData().GetList10().Count > 1)
		{
			ShowMenuItem(PropertiesMenuItem);
		}
	}

	private void UpdateMenusRule21()
	{
		if (host.GetData().GetList11() != null)
		{
			if (host.GetData().GetList11().CanGroup())
			{
				ShowMenuItem(GroupMenuItem);
			}
			if (host.GetData().GetList11().Count > 1)
			{
				ShowMenuItem(SignalTypeMenuItem);
			}
		}
	}

	/// <summary>
	/// Unlike the neighbouring Properties-only rules, this one also shows Refresh for any non-null
	/// list, as UpdateMenusRule06 does.
	/// </summary>
	private void UpdateMenusRule22()
	{
		if (host.GetData().GetList11() != null)
		{
			if (host.GetData().GetList11().Count > 1)
			{
				ShowMenuItem(PropertiesMenuItem);
			}
			ShowMenuItem(RefreshMenuItem);
		}
	}

	private void UpdateMenusRule23()
	{
		if (host.GetData().GetList12() != null)
		{
			if (host.GetData().GetList12().CanGroup())
			{
				ShowMenuItem(GroupMenuItem);
			}
			if (host.GetData().GetList12().Count > 1)
			{
				ShowMenuItem(SignalTypeMenuItem);
			}
		}
	}

	private void UpdateMenusRule24()
	{
		if (host.GetData().GetList12() != null && host.GetData().GetList12().Count > 1)
		{
			ShowMenuItem(PropertiesMenuItem);
		}
	}

	private void UpdateMenusRule25()
	{
		if (host.GetData().GetList13() != null)
		{
			if (host.GetData().GetList13().CanGroup())
			{
				ShowMenuItem(GroupMenuItem);
			}
			if (host.GetData().GetList13().Count > 1)
			{
				ShowMenuItem(SignalTypeMenuItem);
			}
		}
	}

	private void UpdateMenusRule26()
	{
		if (host.GetData().GetList13() != null && host.GetData().GetList13().Count > 1)
		{
			ShowMenuItem(PropertiesMenuItem);
		}
	}

	private void UpdateMenusRule27()
	{
		if (host.GetData().GetList14() != null)
		{
			if (host.GetData().GetList14().CanGroup())
			{
				ShowMenuItem(GroupMenuItem);
			}
			if (host.GetData().GetList14().Count > 1)
			{
				ShowMenuItem(SignalTypeMenuItem);
			}
		}
	}

	private void UpdateMenusRule28()
	{
		if (host.GetData().GetList14() != null && host.GetData().GetList14().Count > 1)
		{
			ShowMenuItem(PropertiesMenuItem);
		}
	}

	private void UpdateMenusRule29()
	{
		if (host.GetData().GetList15() != null)
		{
			if (host.GetData().GetList15().CanGroup())
			{
				ShowMenuItem(GroupMenuItem);
			}
			if (host.GetData().GetList15().Count > 1)
			{
				ShowMenuItem(SignalTypeMenuItem);
			}
		}
	}

	private void UpdateMenusRule30()
	{
		if (host.GetData().GetList15() != null && host.GetData().GetList15().Count > 1)
		{
			ShowMenuItem(PropertiesMenuItem);
		}
	}

	private void UpdateMenusRule31()
	{
		if (host.GetData().GetList16() != null)
		{
			if (host.GetData().GetList16().CanGroup())
			{
				ShowMenuItem(GroupMenuItem);
			}
			if (host.GetData().GetList16().Count > 1)
			{
				ShowMenuItem(SignalTypeMenuItem);
			}
		}
	}

	private void UpdateMenusRule32()
	{
		if (host.GetData().GetList16() != null && host.GetData().GetList16().Count > 1)
		{
			ShowMenuItem(PropertiesMenuItem);
		}
	}

	private void UpdateMenusRule33()
	{
		if (host.GetData().GetList17() != null)
		{
			if (host.GetData().GetList17().CanGroup())
			{
				ShowMenuItem(GroupMenuItem);
			}
			if (host.GetData().GetList17().Count > 1)
			{
				ShowMenuItem(SignalTypeMenuItem);
			}
		}
	}

	/// <summary>
	/// This rule likewise adds Refresh whenever the seventeenth list is non-null, even when
	/// Properties is not shown.
	/// </summary>
	private void UpdateMenusRule34()
	{
		if (host.GetData().GetList17() != null)
		{
			if (host.GetData().GetList17().Count > 1)
			{
				ShowMenuItem(PropertiesMenuItem);
			}
			ShowMenuItem(RefreshMenuItem);
		}
	}

	private void UpdateMenusRule35()
	{
		if (host.GetData().GetList18() != null)
		{
			if (host.GetData().GetList18().CanGroup())
			{
				ShowMenuItem(GroupMenuItem);
			}
			if (host.GetData().GetList18().Count > 1)
			{
				ShowMenuItem(SignalTypeMenuItem);
			}
		}
	}

	private void UpdateMenusRule36()
	{
		if (host.GetData().GetList18() != null && host.GetData().GetList18().Count > 1)
		{
			ShowMenuItem(PropertiesMenuItem);
		}
	}

	/// <summary>
	/// The nineteenth list is counted through GetCount() rather than Count, as the first list is.
	/// </summary>
	private void UpdateMenusRule37()
	{
		if (host.GetData().GetList19() != null)
		{
			if (host.GetData().GetList19().CanGroup())
			{
				ShowMenuItem(GroupMenuItem);
			}
			if (host.GetData().GetList19().GetCount() > 1)
			{
				ShowMenuItem(SignalTypeMenuItem);
			}
		}
	}

	private void UpdateMenusRule38()
	{
		// Operand order matters here: GetCount() runs only once GetList19() is known to be
		// non-null.
		if (host.GetData().GetList19() != null && host.GetData().GetList19().GetCount() > 1)
		{
			ShowMenuItem(PropertiesMenuItem);
		}
	}

	/// <summary>
	/// True only when the selected node's direct parent is AlarmsNode. AlarmsNode itself, deeper
	/// descendants, a top-level node with a null Parent, or no selection at all each give false.
	/// </summary>
	private bool IsUnderSettings()
	{
		if (navigationTree.SelectedNode != null)
		{
			if (navigationTree.SelectedNode.Parent != null)
			{
				return navigationTree.SelectedNode.Parent.Equals(AlarmsNode);
			}
		}

		return false;
	}

	/// <summary>
	/// True only for AlarmsNode itself. It pairs with IsUnderSettings, which covers the direct
	/// children, and the two cannot both be true for the same selection.
	/// </summary>
	private bool IsSettingsSelected()
	{
		if (navigationTree.SelectedNode != null)
		{
			return navigationTree.SelectedNode.Equals(AlarmsNode);
		}

		return false;
	}

	/// <summary>
	/// Looks two levels up, so it is true for nodes whose grandparent is SignalsNode. Each Parent
	/// is tested for null first, so a top-level node or its direct child returns false rather than
	/// throwing.
	/// </summary>
	private bool IsUnderSection()
	{
		if (navigationTree.SelectedNode != null)
		{
			if (navigationTree.SelectedNode.Parent != null)
			{
				if (navigationTree.SelectedNode.Parent.Parent != null)
				{
					return navigationTree.SelectedNode.Parent.Parent.Equals(SignalsNode);
				}
			}
		}

		return false;
	}

	/// <summary>
	/// Covers the level between IsSectionSelected and IsUnderSection, namely the direct children of
	/// SignalsNode.
	/// </summary>
	private bool IsSectionChild()
	{
		if (navigationTree.SelectedNode != null)
		{
			if (navigationTree.SelectedNode.Parent != null)
			{
				return navigationTree.SelectedNode.Parent.Equals(SignalsNode);
			}
		}

		return false;
	}

	/// <summary>
	/// Matches SignalsNode itself; its children and grandchildren are left to the two predicates
	/// above.
	/// </summary>
	private bool IsSectionSelected()
	{
		if (navigationTree.SelectedNode != null)
		{
			return navigationTree.SelectedNode.Equals(SignalsNode);
		}

		return false;
	}

	/// <summary>
	/// Direct children of ParametersNode only, with the same null handling as IsUnderSettings.
	/// </summary>
	private bool IsUnderItems()
	{
		if (navigationTree.SelectedNode != null)
		{
			if (navigationTree.SelectedNode.Parent != null)
			{
				return navigationTree.SelectedNode.Parent.Equals(ParametersNode);
			}
		}

		return false;
	}

	/// <summary>
	/// True only when ParametersNode itself is selected.
	/// </summary>
	private bool IsItemsSelected()
	{
		if (navigationTree.SelectedNode != null)
		{
			return navigationTree.SelectedNode.Equals(ParametersNode);
		}

		return false;
	}

	/// <summary>
	/// Direct children of DigitalNode only; a node nested further below gives false.
	/// </summary>
	private bool IsUnderFiles()
	{
		if (navigationTree.SelectedNode != null)
		{
			if (navigationTree.SelectedNode.Parent != null)
			{
				return navigationTree.SelectedNode.Parent.Equals(DigitalNode);
			}
		}

		return false;
	}

	/// <summary>
	/// True only when DigitalNode itself is selected.
	/// </summary>
	private bool IsFilesSelected()
	{
		if (navigationTree.SelectedNode != null)
		{
			return navigationTree.SelectedNode.Equals(DigitalNode);
		}

		return false;
	}

	/// <summary>
	/// Direct children of AnalogNode only; AnalogNode itself is matched by IsResultsSelected.
	/// </summary>
	private bool IsUnderResults()
	{
		if (navigationTree.SelectedNode != null)
		{
			if (navigationTree.SelectedNode.Parent != null)
			{
				return navigationTree.SelectedNode.Parent.Equals(AnalogNode);
			}
		}

		return false;
	}

	private bool IsResultsSelected()
	{
		if (navigationTree.SelectedNode != null)
		{
			return navigationTree.SelectedNode.Equals(AnalogNode);
		}

		return false;
	}

	/// <summary>
	/// Direct children of ProfileNode only; deeper nodes and ProfileNode itself give false.
	/// </summary>
	private bool IsUnderOptions()
	{
		if (navigationTree.SelectedNode != null)
		{
			if (navigationTree.SelectedNode.Parent != null)
			{
				return navigationTree.SelectedNode.Parent.Equals(ProfileNode);
			}
		}

		return false;
	}

	/// <summary>
	/// True only when ProfileNode itself is selected.
	/// </summary>
	private bool IsOptionsSelected()
	{
		if (navigationTree.SelectedNode != null)
		{
			return navigationTree.SelectedNode.Equals(ProfileNode);
		}

		return false;
	}

	/// <summary>
	/// Direct children of ConfigNode only. A node under one of those children is not matched,
	/// because only one Parent link is followed.
	/// </summary>
	private bool IsUnderRoot()
	{
		if (navigationTree.SelectedNode != null)
		{
			if (navigationTree.SelectedNode.Parent != null)
			{
				return navigationTree.SelectedNode.Parent.Equals(ConfigNode);
			}
		}

		return false;
	}

	/// <summary>
	/// True only when ConfigNode itself is selected.
	/// </summary>
	private bool IsRootSelected()
	{
		if (navigationTree.SelectedNode != null)
		{
			return navigationTree.SelectedNode.Equals(ConfigNode);
		}

		return false;
	}

	/// <summary>
	/// Direct children of TrendsNode only; a top-level node or no selection gives false.
	/// </summary>
	private bool IsUnderExport()
	{
		if (navigationTree.SelectedNode != null)
		{
			if (navigationTree.SelectedNode.Parent != null)
			{
				return navigationTree.SelectedNode.Parent.Equals(TrendsNode);
			}
		}

		return false;
	}

	/// <summary>
	/// True only when TrendsNode itself is selected.
	/// </summary>
	private bool IsExportSelected()
	{
		if (navigationTree.SelectedNode != null)
		{
			return navigationTree.SelectedNode.Equals(TrendsNode);
		}

		return false;
	}

	/// <summary>
	/// The EventsNode pair is written with the selected check before the child check. Both
	/// predicates test EventsNode, one against the selection and one against its parent.
	/// </summary>
	private bool IsHelpSelected()
	{
		if (navigationTree.SelectedNode != null)
		{
			return navigationTree.SelectedNode.Equals(EventsNode);
		}

		return false;
	}

	/// <summary>
	/// Direct children of EventsNode only; EventsNode itself is handled by IsHelpSelected above.
	/// </summary>
	private bool IsUnderHelp()
	{
		if (navigationTree.SelectedNode != null)
		{
			if (navigationTree.SelectedNode.Parent != null)
			{
				return navigationTree.SelectedNode.Parent.Equals(EventsNode);
			}
		}

		return false;
	}

	/// <summary>
	/// ReportsNode has only this selected-node check, so selecting any of its children gives false
	/// here.
	/// </summary>
	private bool IsAboutSelected()
	{
		if (navigationTree.SelectedNode != null)
		{
			return navigationTree.SelectedNode.Equals(ReportsNode);
		}

		return false;
	}
}
