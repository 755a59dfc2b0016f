/*
 * Builds and refreshes the form's navigation tree from the feature flags the current session
 * reports. BuildTree creates a root node titled with the product name and adds one child or group
 * for each supported feature, keeping each created node in a field. It clears the tree view but
 * does not put the root into it. RefreshTree clears the view again, attaches that root, calls
 * PopulateChildren on the leaf nodes whose features are supported, adds or removes the notice node
 * to match isEditMode, and resets expansion, selection and the visible panel. RefreshTree
 * therefore depends on rootNode and the node fields set by an earlier BuildTree call.
 */
using System.Linq;
using System.Windows.Forms;

public sealed partial class MainForm3 : Form
{
	/// <summary>
	/// Assigned only inside BuildTree, and only when the DCU log feature is supported. It sits
	/// under the call-log subgroup of the transfer-log group.
	/// </summary>
	private TreeNode callLogDcuNode;
	// The other name of the 5-tone auto reply node.
	private TreeNode RankingsNode { get { return callLogDcuNode; } }

	/// <summary>
	/// Creates a new rootNode and its subtree from the session's feature checks, in a fixed order
	/// that sets the order of the root's children. Node fields are only assigned when their feature
	/// is supported, and nodes are only added to rootNode, so the result shows nothing until
	/// RefreshTree attaches rootNode to navigationTree.
	/// </summary>
	private void BuildTree()
	{
		// Empties the view first so a rebuild does not leave nodes from an earlier build on
		// screen. The new root is attached later by RefreshTree.
		navigationTree.Nodes.Clear();

		// The root label is the product name reported by the session, not a localized text code.
		rootNode = new TreeNode(host.GetSession().GetProductInfo().GetProduct().ProductName);
		rootNode.Name = "topnode";
		rootNode.Tag = "top";
		if (host.GetSession().GetFeatures().IsLicenseInfoSupported())
		{
			optionsNode = new TreeNode(Localizer.GetTextByCode(1281));
			optionsNode.Name = "licinfonode";
			optionsNode.Tag = "licinfo";
			rootNode.Nodes.Add(optionsNode);
		}
		if (host.GetSession().GetFeatures().IsCatalogSupported())
		{
			infoNode = new TreeNode(Localizer.GetTextByCode(1282));
			infoNode.Name = "catalognode";
			infoNode.Tag = "catalog";
			rootNode.Nodes.Add(infoNode);
		}
		if (host.GetSession().GetFeatures().IsProfileSupported())
		{
			// Unlike most siblings, this node sets an explicit image. It uses index 2 for both the
			// normal and selected icon, so the icon does not change when the node is selected.
			sectionNode4 = new TreeNode(Localizer.GetTextByCode(1313));
			sectionNode4.Name = "profilenode";
			sectionNode4.ImageIndex = 2;
			sectionNode4.SelectedImageIndex = 2;
			sectionNode4.Tag = "profile";
			rootNode.Nodes.Add(sectionNode4);
		}
		// The backup group is added whenever the menu is supported, even if none of the three
		// children below qualify. Each child is checked against a different feature set: basic,
		// advanced and supply.
		if (host.GetSession().GetFeatures().IsBackupMenuSupported())
		{
			groupNode = new TreeNode(Localizer.GetTextByCode(4353));
			groupNode.Name = "backup";
			rootNode.Nodes.Add(groupNode);
			if (host.GetSession().GetFeatures().IsBackupSupported())
			{
				// The label is built from two localized texts joined by a space. The third item
				// below builds the same shape with string.Format.
				groupItemOne = new TreeNode(Localizer.GetTextByCode(3707) + " " + Localizer.GetTextByCode(3706));
				groupItemOne.Name = "daudinoui_backup";
				groupNode.Nodes.Add(groupItemOne);
			}
			if (host.GetSession().GetAdvancedFeatures().IsBackupSupported())
			{
				groupItemTwo = new TreeNode(Localizer.GetTextByCode(3708) + " " + Localizer.GetTextByCode(3715));
				groupItemTwo.Name = "daudinoui_advanced_backup";
				groupNode.Nodes.Add(groupItemTwo);
			}
			if (host.GetSession().GetSupplyFeatures().IsBackupSupported())
			{
				groupItemThree = new TreeNode(string.Format("{0} {1}", Localizer.GetTextByCode(4360), Localizer.GetTextByCode(3715)));
				groupItemThree.Name = "n9000_advanced_backup";
				groupNode.Nodes.Add(groupItemThree);
			}
		}
		if (host.GetSession().GetFeatures().IsCertificateSupported())
		{
			logNode = new TreeNode(Localizer.GetTextByCode(1283));
			logNode.Name = "certificatenode";
			logNode.Tag = "certificate";
			rootNode.Nodes.Add(logNode);
		}
		// The notice node is added here only in edit mode. RefreshTree later adds or removes it to
		// match isEditMode at that time.
		if (isEditMode)
		{
			pagesNode = new TreeNode(Localizer.GetTextByCode(1310));
			pagesNode.Name = "noticenode";
			pagesNode.Tag = "notice";
			rootNode.Nodes.Add(pagesNode);
		}
		if (host.GetSession().GetFeatures().IsServiceMaterialSupported())
		{
			sectionNode6 = new TreeNode(Localizer.GetTextByCode(1314));
			sectionNode6.Name = "servicematerialnode";
			sectionNode6.Tag = "service";
			rootNode.Nodes.Add(sectionNode6);
			// ConfigNode goes under the service material group only when the product is not the
			// boot profile. The boot-profile case is handled in the transfer-log group further
			// down with a different label and no Tag, so one build assigns ConfigNode in at most
			// one place.
			if (host.GetSession().GetProductInfo().GetProduct() != ProfileRegistry.GetBootProfile() && host.GetSession().GetFeatures().get_GCM_ReadVersion_IsSupported())
			{
				ConfigNode = new TreeNode(Localizer.GetTextByCode(1311));
				ConfigNode.Name = "getversionnode";
				ConfigNode.Tag = "getversion";
				sectionNode6.Nodes.Add(ConfigNode);
			}
			if (host.GetSession().GetFeatures().get_GCM_GSScript_IsSupported())
			{
				ProfileNode = new TreeNode(Localizer.GetTextByCode(1316));
				ProfileNode.Name = "getscriptnode";
				ProfileNode.Tag = "getscript";
				sectionNode6.Nodes.Add(ProfileNode);
			}
		}
		if (host.GetSession().GetFeatures().IsLibraryInfoSupported())
		{
			callMenuNode = new TreeNode(Localizer.GetTextByCode(1286));
			callMenuNode.Name = "libinfonode";
			rootNode.Nodes.Add(callMenuNode);
			if (host.GetSession().GetFeatures().IsLibraryContentSupported())
			{
				AnalogNode = new TreeNode(Localizer.GetTextByCode(1318));
				AnalogNode.Name = "libcontentnode";
				callMenuNode.Nodes.Add(AnalogNode);
			}
			if (host.GetSession().GetFeatures().IsLibraryLogSupported())
			{
				DigitalNode = new TreeNode(Localizer.GetTextByCode(1319));
				DigitalNode.Name = "liblognode";
				DigitalNode.Tag = "lib";
				callMenuNode.Nodes.Add(DigitalNode);
			}
		}
		if (host.GetSession().GetFeatures().IsUpdateInfoSupported())
		{
			ParametersNode = new TreeNode(Localizer.GetTextByCode(1288));
			ParametersNode.Name = "updateinfonode";
			ParametersNode.Tag = "update";
			rootNode.Nodes.Add(ParametersNode);
		}
		if (host.GetSession().GetFeatures().IsPluginSupported() && (host.GetSession().GetFeatures().get_VisualApplication_Version_IsSupported() || host.GetSession().GetFeatures().get_VisualApplication_Version_IsSupported()))
		{
			SignalsNode = new TreeNode(Localizer.GetTextByCode(1290));
			SignalsNode.Name = "pluginnode";
			SignalsNode.Tag = "plugin";
			rootNode.Nodes.Add(SignalsNode);
		}
		if (host.GetSession().GetFeatures().IsYakkaSupported())
		{
			AlarmsNode = new TreeNode(Localizer.GetTextByCode(1293));
			AlarmsNode.Name = "yakkanode";
			AlarmsNode.Tag = "yakka";
			rootNode.Nodes.Add(AlarmsNode);
		}
		if (host.GetSession().GetFeatures().IsUserManualSupported())
		{
			TrendsNode = new TreeNode(Localizer.GetTextByCode(1328));
			TrendsNode.Name = "usermanual";
			rootNode.Nodes.Add(TrendsNode);
		}
		// The parent group appears if any of the three WebRTE features is supported, and each
		// child is added only for its own feature. With only simulation supported, the group holds
		// a single child.
		if (host.GetSession().GetFeatures().get_WebRTE_Maintenance_IsSupported() || host.GetSession().GetFeatures().get_WebRTE_Simulation_IsSupported() || host.GetSession().GetFeatures().get_WebRTE_EdcSumCheck_IsSupported())
		{
			networkNode = new TreeNode(Localizer.GetTextByCode(6494));
			networkNode.Name = "webrte";
			rootNode.Nodes.Add(networkNode);
			if (host.GetSession().GetFeatures().get_WebRTE_Maintenance_IsSupported())
			{
				EventsNode = new TreeNode(Localizer.GetTextByCode(6401));
				EventsNode.Name = "webrte_maintenance";
				networkNode.Nodes.Add(EventsNode);
			}
			if (host.GetSession().GetFeatures().get_WebRTE_Simulation_IsSupported())
			{
				ReportsNode = new TreeNode(Localizer.GetTextByCode(6402));
				ReportsNode.Name = "webrte_simulation";
				networkNode.Nodes.Add(ReportsNode);
			}
			if (host.GetSession().GetFeatures().get_WebRTE_EdcSumCheck_IsSupported())
			{
				DiagnosticsNode = new TreeNode(Localizer.GetTextByCode(6403));
				DiagnosticsNode.Name = "webrte_edcsumcheck";
				networkNode.Nodes.Add(DiagnosticsNode);
			}
		}
		// The transfer-log group is created if any of its eight related features is supported. Its
		// subgroups repeat narrower versions of the same checks.
		if (host.GetSession().GetFeatures().get_GCM_TransferVersion_IsSupported() || host.GetSession().GetFeatures().get_GCM_DAU_Log_IsSupported() || host.GetSession().GetFeatures().get_Support_Log_IsSupported() || host.GetSession().GetFeatures().get_DAU_Log_IsSupported() || host.GetSession().GetFeatures().get_DCU_Log_IsSupported() || host.GetSession().GetFeatures().get_GCM_StreamData_IsSupported() || host.GetSession().GetFeatures().get_DevicesLog_IsSupported() || host.GetSession().GetFeatures().get_OperationLog_IsSupported())
		{
			sectionNode22 = new TreeNode(Localizer.GetTextByCode(6495));
			sectionNode22.Name = "transferlogdata";
			rootNode.Nodes.Add(sectionNode22);
			if (host.GetSession().GetProductInfo().GetProduct() == ProfileRegistry.GetBootProfile() && host.GetSession().GetFeatures().get_GCM_ReadVersion_IsSupported())
			{
				ConfigNode = new TreeNode(Localizer.GetTextByCode(1315));
				ConfigNode.Name = "getversionnode";
				sectionNode22.Nodes.Add(ConfigNode);
			}
			if (host.GetSession().GetFeatures().get_GCM_TransferVersion_IsSupported())
			{
				sectionNode23 = new TreeNode(Localizer.GetTextByCode(6434));
				sectionNode23.Name = "transferlogdatamver";
				sectionNode22.Nodes.Add(sectionNode23);
			}
			// This log subgroup exists when either of its two children exists. It shares text code
			// 6534 with the SFTP reference-record group below.
			if (host.GetSession().GetFeatures().get_GCM_DAU_Log_IsSupported() || host.GetSession().GetFeatures().get_Support_Log_IsSupported())
			{
				sectionNode24 = new TreeNode(Localizer.GetTextByCode(6534));
				sectionNode24.Name = "transferlogdatalog";
				sectionNode22.Nodes.Add(sectionNode24);
				if (host.GetSession().GetFeatures().get_GCM_DAU_Log_IsSupported())
				{
					StatusNode = new TreeNode(Localizer.GetTextByCode(6435));
					StatusNode.Name = "transferdaulogmscmd";
					sectionNode24.Nodes.Add(StatusNode);
				}
				if (host.GetSession().GetFeatures().get_Support_Log_IsSupported())
				{
					ScriptsNode = new TreeNode(Localizer.GetTextByCode(6436));
					ScriptsNode.Name = "transferdaulogstranmsg";
					sectionNode24.Nodes.Add(ScriptsNode);
				}
			}
			// The call-log subgroup and its DAU child use the same text code 6535, so parent and
			// child show the same label.
			if (host.GetSession().GetFeatures().get_DAU_Log_IsSupported() || host.GetSession().GetFeatures().get_DCU_Log_IsSupported())
			{
				sectionNode27 = new TreeNode(Localizer.GetTextByCode(6535));
				sectionNode27.Name = "calllog";
				sectionNode22.Nodes.Add(sectionNode27);
				if (host.GetSession().GetFeatures().get_DAU_Log_IsSupported())
				{
					ChannelsNode = new TreeNode(Localizer.GetTextByCode(6535));
					ChannelsNode.Name = "calllogdau";
					sectionNode27.Nodes.Add(ChannelsNode);
				}
				if (host.GetSession().GetFeatures().get_DCU_Log_IsSupported())
				{
					callLogDcuNode = new TreeNode(Localizer.GetTextByCode(6438));
					callLogDcuNode.Name = "calllogdcu";
					sectionNode27.Nodes.Add(callLogDcuNode);
				}
			}
			if (host.GetSession().GetFeatures().get_GCM_StreamData_IsSupported())
			{
				LogsNode = new TreeNode(Localizer.GetTextByCode(6439));
				LogsNode.Name = "transferstreamdata";
				sectionNode22.Nodes.Add(LogsNode);
			}
			if (host.GetSession().GetFeatures().get_DevicesLog_IsSupported())
			{
				SettingsNode = new TreeNode(Localizer.GetTextByCode(6440));
				SettingsNode.Name = "transferdaudeviceslog";
				sectionNode22.Nodes.Add(SettingsNode);
			}
			if (host.GetSession().GetFeatures().get_OperationLog_IsSupported())
			{
				ExportNode = new TreeNode(Localizer.GetTextByCode(6441));
				ExportNode.Name = "transferdauoperationlog";
				sectionNode22.Nodes.Add(ExportNode);
			}
		}
		// The file-transfer group appears if any of its seven send or export features is
		// supported. Children and subgroups are then checked one by one.
		if (host.GetSession().GetFeatures().get_HelpAccessMemberList_IsSupported() || host.GetSession().GetFeatures().get_SFTPReferenceRecordFileSend_IsSupported() || host.GetSession().GetFeatures().get_BatchGenFileSend_IsSupported() || host.GetSession().GetFeatures().get_DAUInformationRecordFileSend_IsSupported() || host.GetSession().GetFeatures().get_SFTPDvsFileSend_IsSupported() || host.GetSession().GetFeatures().get_SFTPWayslistFileSend_IsSupported() || host.GetSession().GetFeatures().get_MakeDEXExportFile_IsSupported())
		{
			helpNode = new TreeNode(Localizer.GetTextByCode(6496));
			helpNode.Name = "transferfiledata";
			rootNode.Nodes.Add(helpNode);
			if (host.GetSession().GetFeatures().get_HelpAccessMemberList_IsSupported())
			{
				helpItemNode = new TreeNode(Localizer.GetTextByCode(6504));
				helpItemNode.Name = "transferfilehelpaccessmemberlist";
				helpNode.Nodes.Add(helpItemNode);
			}
			// The reference-record group and its single child are always added together, so the
			// group is never empty.
			if (host.GetSession().GetFeatures().get_SFTPReferenceRecordFileSend_IsSupported())
			{
				helpGroupNode = new TreeNode(Localizer.GetTextByCode(6534));
				helpGroupNode.Name = "transferfilesftpreferencerecordfile";
				helpNode.Nodes.Add(helpGroupNode);
				ImportNode = new TreeNode(Localizer.GetTextByCode(6505));
				ImportNode.Name = "transferfilesftpreferencerecordfilebatchgenfile";
				helpGroupNode.Nodes.Add(ImportNode);
			}
			// This subgroup reuses text codes 6535 and 6438 from the call-log subgroup above, so
			// its labels match those nodes.
			if (host.GetSession().GetFeatures().get_BatchGenFileSend_IsSupported() || host.GetSession().GetFeatures().get_DAUInformationRecordFileSend_IsSupported())
			{
				helpSecondGroupNode = new TreeNode(Localizer.GetTextByCode(6535));
				helpSecondGroupNode.Name = "calllogf";
				helpNode.Nodes.Add(helpSecondGroupNode);
				if (host.GetSession().GetFeatures().get_BatchGenFileSend_IsSupported())
				{
					FilterNode = new TreeNode(Localizer.GetTextByCode(6535));
					FilterNode.Name = "calllogdaudauinfo";
					helpSecondGroupNode.Nodes.Add(FilterNode);
				}
				if (host.GetSession().GetFeatures().get_DAUInformationRecordFileSend_IsSupported())
				{
					CalibrationNode = new TreeNode(Localizer.GetTextByCode(6438));
					CalibrationNode.Name = "calllogfbatchgenfile";
					helpSecondGroupNode.Nodes.Add(CalibrationNode);
				}
			}
			if (host.GetSession().GetFeatures().get_SFTPDvsFileSend_IsSupported())
			{
				ViewNode = new TreeNode(Localizer.GetTextByCode(6508));
				ViewNode.Name = "transferfilesftpdvsfile";
				helpNode.Nodes.Add(ViewNode);
			}
			if (host.GetSession().GetFeatures().get_SFTPWayslistFileSend_IsSupported())
			{
				GraphNode = new TreeNode(Localizer.GetTextByCode(6509));
				GraphNode.Name = "transferfilesftpwayslistfile";
				helpNode.Nodes.Add(GraphNode);
			}
			if (host.GetSession().GetFeatures().get_MakeDEXExportFile_IsSupported())
			{
				SummaryNode = new TreeNode(Localizer.GetTextByCode(6510));
				SummaryNode.Name = "transferfilemakedexexportfile";
				helpNode.Nodes.Add(SummaryNode);
			}
		}
		// Uses image index 13 for both normal and selected states, like the profile node's
		// explicit image.
		if (host.GetSession().GetFeatures().get_AdditionalReferenceRecordImport_IsSupported())
		{
			ResultsNode = new TreeNode(Localizer.GetTextByCode(8194));
			ResultsNode.Name = "advanced_rec";
			ResultsNode.ImageIndex = 13;
			ResultsNode.SelectedImageIndex = 13;
			rootNode.Nodes.Add(ResultsNode);
		}
		if (host.GetSession().GetFeatures().get_GCM_AdditionalSpecWriteACK_IsSupported())
		{
			exitNode = new TreeNode(Localizer.GetTextByCode(8192));
			exitNode.Name = "spec_w_ack";
			rootNode.Nodes.Add(exitNode);
		}
		if (host.GetSession().GetFeatures().get_GCM_NextPaperImport_IsSupported())
		{
			sectionNode16 = new TreeNode(Localizer.GetTextByCode(1330));
			sectionNode16.Name = "next_paper";
			sectionNode16.Tag = "next_paper";
			rootNode.Nodes.Add(sectionNode16);
		}
	}
	/// <summary>
	/// Re-attaches the prepared rootNode, populates the supported leaf nodes, brings the notice
	/// node in line with isEditMode, and returns the view to a known state with groups folded and
	/// the root selected. It does nothing at all when host is null.
	/// </summary>
	private void RefreshTree()
	{
		if (host != null)
		{
			// Clearing before adding keeps the view to a single root even when RefreshTree runs
			// more than once.
			navigationTree.Nodes.Clear();
			navigationTree.Nodes.Add(rootNode);
			// Each PopulateChildren call below is guarded by a feature check, mirroring the checks
			// BuildTree used to create that node field.
			if (host.GetSession().GetFeatures().get_GCM_ReadVersion_IsSupported())
			{
				PopulateChildren(ConfigNode);
			}
			if (host.GetSession().GetFeatures().get_GCM_GSScript_IsSupported())
			{
				PopulateChildren(ProfileNode);
			}
			if (host.GetSession().GetFeatures().IsLibraryContentSupported())
			{
				PopulateChildren(AnalogNode);
			}
			if (host.GetSession().GetFeatures().IsLibraryLogSupported())
			{
				PopulateChildren(DigitalNode);
			}
			if (host.GetSession().GetFeatures().IsUpdateInfoSupported())
			{
				PopulateChildren(ParametersNode);
			}
			if (host.GetSession().GetFeatures().IsPluginSupported() && (host.GetSession().GetFeatures().get_VisualApplication_Version_IsSupported() || host.GetSession().GetFeatures().get_VisualApplication_Version_IsSupported()))
			{
				PopulateChildren(SignalsNode);
			}
			if (host.GetSession().GetFeatures().IsYakkaSupported())
			{
				PopulateChildren(AlarmsNode);
			}
			// Outside edit mode, the first root child named noticenode is removed. The break is
			// required because removing from a collection while a foreach is walking it makes the
			// next step of the enumerator throw.
			if (!isEditMode)
			{
				foreach (TreeNode treeNode in rootNode.Nodes)
				{
					if (treeNode.Name == "noticenode")
					{
						rootNode.Nodes.Remove(treeNode);
						break;
					}
				}
			}
			else if (rootNode.Nodes.Cast<TreeNode>().Any((TreeNode items) => items.Name == "noticenode"))
			{
				Logger.WriteLogLine("Notice was already in");
			}
			else
			{
				Logger.WriteLogLine("Notice Add");
				// This replacement node gets a Name but no Tag, unlike the notice node BuildTree
				// creates.
				pagesNode = new TreeNode(Localizer.GetTextByCode(1310));
				pagesNode.Name = "noticenode";
				// The insert position starts at 3 and moves one further when certificates are
				// supported. Example: with certificate support the node goes in at index 4,
				// otherwise at 3.
				int index = 3;
				if (host.GetSession().GetFeatures().IsCertificateSupported())
				{
					index++;
				}
				rootNode.Nodes.Insert(index, pagesNode);
				// The detail panel is created once, the first time the notice node is added. It
				// fills Panel1 of the split container and stays hidden until something shows it.
				if (detailPanel == null)
				{
					detailPanel = new TimeZoneSettingsControl(ref host);
					splitContainer.Panel1.Controls.Add(detailPanel);
					detailPanel.Dock = DockStyle.Fill;
					detailPanel.Hide();
				}
			}
			if (host.GetSession().GetFeatures().IsUserManualSupported())
			{
				PopulateChildren(TrendsNode);
			}
			if (host.GetSession().GetFeatures().get_WebRTE_Maintenance_IsSupported())
			{
				PopulateChildren(EventsNode);
			}
			if (host.GetSession().GetFeatures().get_WebRTE_Simulation_IsSupported())
			{
				PopulateChildren(ReportsNode);
			}
			if (host.GetSession().GetFeatures().get_WebRTE_EdcSumCheck_IsSupported())
			{
				PopulateChildren(DiagnosticsNode);
			}
			host.GetSession().GetFeatures().get_GCM_TransferVersion_IsSupported();
			if (host.GetSession().GetFeatures().get_GCM_DAU_Log_IsSupported())
			{
				PopulateChildren(StatusNode);
			}
			if (host.GetSession().GetFeatures().get_Support_Log_IsSupported())
			{
				PopulateChildren(ScriptsNode);
			}
			if (host.GetSession().GetFeatures().get_DAU_Log_IsSupported())
			{
				PopulateChildren(ChannelsNode);
			}
			if (host.GetSession().GetFeatures().get_DCU_Log_IsSupported())
			{
				PopulateChildren(callLogDcuNode);
			}
			if (host.GetSession().GetFeatures().get_GCM_StreamData_IsSupported())
			{
				PopulateChildren(LogsNode);
			}
			if (host.GetSession().GetFeatures().get_DevicesLog_IsSupported())
			{
				PopulateChildren(SettingsNode);
			}
			if (host.GetSession().GetFeatures().get_OperationLog_IsSupported())
			{
				PopulateChildren(ExportNode);
			}
			if (host.GetSession().GetFeatures().get_SFTPReferenceRecordFileSend_IsSupported())
			{
				PopulateChildren(ImportNode);
			}
			if (host.GetSession().GetFeatures().get_BatchGenFileSend_IsSupported())
			{
				PopulateChildren(FilterNode);
			}
			if (host.GetSession().GetFeatures().get_DAUInformationRecordFileSend_IsSupported())
			{
				PopulateChildren(CalibrationNode);
			}
			if (host.GetSession().GetFeatures().get_SFTPDvsFileSend_IsSupported())
			{
				PopulateChildren(ViewNode);
			}
			if (host.GetSession().GetFeatures().get_SFTPWayslistFileSend_IsSupported())
			{
				PopulateChildren(GraphNode);
			}
			if (host.GetSession().GetFeatures().get_MakeDEXExportFile_IsSupported())
			{
				PopulateChildren(SummaryNode);
			}
			if (host.GetSession().GetFeatures().get_AdditionalReferenceRecordImport_IsSupported())
			{
				PopulateChildren(ResultsNode);
			}
			// Everything is expanded first, and then the three large groups are folded back. The
			// null checks cover builds where those groups were never created.
			navigationTree.ExpandAll();
			if (networkNode != null)
			{
				networkNode.Collapse();
			}
			if (sectionNode22 != null)
			{
				sectionNode22.Collapse();
			}
			if (helpNode != null)
			{
				helpNode.Collapse();
			}
			// The root is assigned only when it is not already selected, so no needless selection
			// change occurs.
			if (navigationTree.SelectedNode != rootNode)
			{
				navigationTree.SelectedNode = rootNode;
			}
			// The blank panel is shown and raised above its sibling controls, so the area appears
			// empty until another panel is brought forward.
			blankPanel.Show();
			blankPanel.BringToFront();
		}
	}
}
