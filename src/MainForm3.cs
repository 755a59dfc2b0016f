/*
 * Hosts the parameter-configuration window for one project: a navigation tree, a context menu and
 * a set of editor panels stacked in splitContainer.Panel1. A panel is created only when the
 * project's feature flags, or isEditMode, call for it. The constructor keeps the ControlFactory,
 * and OnLoad then runs a fixed sequence. UpdateSaveState computes isEditMode, LayoutPanels
 * localizes the menu and builds the tree, CreatePanels adds the hidden panels, and the tree is
 * refreshed before events are attached. Every panel receives the shared host by reference, and
 * some report edits back through handlers that select tree nodes. On closing, a changed key brings
 * up a Yes/No/Cancel prompt that saves, discards or cancels, and events are detached after the
 * form has closed.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using BFDX.DP015P2.BaseClass.Datas;

/// <summary>
/// 参数配置主界面
/// </summary>
public sealed partial class MainForm3 : Form
{
    /// <summary>
    /// Multicast list of close handlers; it is changed only through AddCloseHandler and
    /// RemoveCloseHandler, which replace it atomically instead of mutating it.
    /// </summary>
    private ChangeHandler closeHandlers;
    /// <summary>
    /// Shared application context; every feature check in CreatePanels and the profile lookup in
    /// UpdateSaveState read the project through it, and each panel constructor receives it by
    /// reference.
    /// </summary>
    private ControlFactory host;
    /// <summary>
    /// Null until SetFilePath receives a non-null path; SetFilePath also derives the window title
    /// from it.
    /// </summary>
    private string documentPath;
    /// <summary>
    /// Set by UpdateSaveState and read by CreatePanels to decide whether detailPanel exists, so
    /// UpdateSaveState must run first, as OnLoad does.
    /// </summary>
    private bool isEditMode;
    private Control activeControl;
    /// <summary>
    /// Each panel field below stays null unless CreatePanels' matching test passes; only
    /// messagePanel is created unconditionally (given a non-null host), so other code must expect
    /// null for absent features.
    /// </summary>
    private HeaderControl messagePanel;
    private DeviceInfoPanel blankPanel;
    private ConfigurationPanel2 actionPanel;
    private OneTouchSettingsControl channelPanel;
    private OneTouchCallControl channelGroupPanel;
    private ItemGridPanel overviewPanel;
    private ExportPanel exportPanel;
    private GraphPanel graphPanel;
    private DetailEditor detailEditor;
    private ChannelEditor channelEditor;
    private MeasurePanel measurePanel;
    private SignalPickerControl calibrationPanel;
    private ItemSettingsPanel logPanel;
    private RecordGridControl tableEditor;
    private SettingsPanel8 fieldEditor;
    private SettingsPanel5 logPanel2;
    private PageEditor filterPanel;
    private TimeZoneSettingsControl detailPanel;
    private PageListControl groupPanel;
    private PageSelectorPanel alarmEditor;
    private SettingsPanel recordPanel;
    private ParameterEditor limitPanel;
    private SettingsPanel2 markerPanel;
    private ChannelMapControl mapEditor;
    private SettingsPanel6 toolPanel;
    private SettingsEditor scriptEditor;
    private SettingsPanel4 formulaEditor;
    private ConfigurationPanel macroEditor;
    private ProbePanel probePanel;
    private SlotEditorPanel mathPanel;
    private CodeEntryPanel deviceEditor;
    private ConfigEditorControl moduleEditor;
    private SettingsPanel3 historyPanel;
    private SettingsPanel9 commandEditor;
    private ConfigEditorPanel eventEditor;
    private SettingsPanel7 limitEditor;
    private RecordEditor profileEditor;
    private DetailEditor2 annotationPanel;
    private ChannelSettingsPanel exportLogPanel;
    private ContactEditor portEditor;
    private ProfileEditorPanel historyPanel2;
    /// <summary>
    /// Navigation tree nodes filled by BuildTree, which LayoutPanels calls after the menu texts are
    /// set.
    /// </summary>
    private TreeNode rootNode;
    private TreeNode optionsNode;
    private TreeNode infoNode;
    private TreeNode sectionNode4;
    private TreeNode logNode;
    private TreeNode sectionNode6;
    private TreeNode ConfigNode;
    private TreeNode ProfileNode;
    private TreeNode callMenuNode;
    private TreeNode AnalogNode;
    private TreeNode DigitalNode;
    private TreeNode ParametersNode;
    private TreeNode SignalsNode;
    private TreeNode AlarmsNode;
    private TreeNode pagesNode;
    private TreeNode sectionNode16;
    private TreeNode TrendsNode;
    private TreeNode networkNode;
    private TreeNode EventsNode;
    private TreeNode ReportsNode;
    private TreeNode DiagnosticsNode;
    private TreeNode sectionNode22;
    private TreeNode sectionNode23;
    private TreeNode sectionNode24;
    private TreeNode StatusNode;
    private TreeNode ScriptsNode;
    private TreeNode sectionNode27;
    private TreeNode ChannelsNode;
    private TreeNode sectionNode29;
    private TreeNode LogsNode;
    private TreeNode SettingsNode;
    private TreeNode ExportNode;
    private TreeNode helpNode;
    private TreeNode helpItemNode;
    private TreeNode helpGroupNode;
    private TreeNode ImportNode;
    private TreeNode helpSecondGroupNode;
    private TreeNode FilterNode;
    private TreeNode CalibrationNode;
    private TreeNode ViewNode;
    private TreeNode GraphNode;
    private TreeNode SummaryNode;
    private TreeNode ResultsNode;
    private TreeNode exitNode;
    private CacheStatusPanel statusPanel;
    private EntryGridControl toolsPanel;
    private TreeNode groupNode;
    private TreeNode groupItemOne;
    private TreeNode groupItemTwo;
    private TreeNode groupItemThree;
    /// <summary>
    /// Designer container for components such as iconList and treeContextMenu created by
    /// InitializeComponent.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private SplitContainer mainSplit;
    private TreeView navigationTree;
    private SplitContainer splitContainer;
    /// <summary>
    /// Right-click menu of the navigation tree; ApplyMenuTexts replaces its item texts with
    /// localized strings.
    /// </summary>
    private ContextMenuStrip treeContextMenu;
    private ToolStripMenuItem GroupMenuItem;
    private ToolStripMenuItem PropertiesMenuItem;
    private ToolStripMenuItem AddGroupMenuItem;
    private ToolStripMenuItem RenameMenuItem;
    private ToolStripMenuItem DeleteMenuItem;
    private ToolStripMenuItem MoveUpMenuItem;
    private ToolStripMenuItem MoveDownMenuItem;
    private ToolStripSeparator SeparatorTop;
    private ToolStripMenuItem NewSignalMenuItem;
    private ToolStripMenuItem RemoveSignalMenuItem;
    private ToolStripMenuItem RefreshMenuItem;
    private ToolStripMenuItem SignalTypeMenuItem;
    private ToolStripMenuItem AnalogTypeMenuItem;
    private ToolStripMenuItem DigitalTypeMenuItem;
    private ToolStripSeparator SeparatorBottom;
    private ToolStripMenuItem MixedTypeMenuItem;
    private ToolStripMenuItem DuplicateMenuItem;
    private ImageList iconList;
    private ToolStripMenuItem ExportMenuItem;
    private ToolStripMenuItem ImportMenuItem;
    private ToolStripMenuItem AboutMenuItem;
    private WebBrowser helpBrowser;
    /// <summary>
    /// Reset to string.Empty by OnFormClosing after the user saves or discards, so that a later
    /// HasKeyChanged check no longer sees a pending change.
    /// </summary>
    private string currentKey;
    // The 5-tone auto reply list's node (BuildTree makes it) under the names the menus and handlers use.
    private TreeNode ftp { get { return callLogDcuNode; } }
    /// <summary>
    /// Returns the same node object as ftp, so both names refer to one tree node and any change
    /// through either is seen by both.
    /// </summary>
    private TreeNode RankedEntriesNode { get { return callLogDcuNode; } }

    /// <summary>
    /// With a null host the designer components are never built and Close is called immediately;
    /// otherwise the designer layout is created and the icon inherited from it is cleared.
    /// </summary>
    internal MainForm3(ControlFactory host)
    {
        if (host != null)
        {
            this.host = host;
            InitializeComponent();
            Icon = null;
            return;
        }
        Close();
    }

    /// <summary>
    /// Lock-free append: it reads the list, combines the handler into a new delegate and publishes
    /// it only if the field still holds the list it read. If another thread swapped the list in
    /// between, CompareExchange returns that newer list, which differs from previous, and the loop
    /// retries on it, so no concurrent registration is lost.
    /// </summary>
    public void AddCloseHandler(ChangeHandler handler)
    {
        ChangeHandler current = closeHandlers;
        ChangeHandler previous;
        do
        {
            previous = current;
            ChangeHandler combined = (ChangeHandler)Delegate.Combine(previous, handler);
            current = Interlocked.CompareExchange(ref closeHandlers, combined, previous);
        }
        while (current != previous);
    }

    /// <summary>
    /// Same retry loop as AddCloseHandler. Delegate.Remove drops the last matching occurrence; if
    /// the handler is absent, the list is republished unchanged, and removing the only handler
    /// leaves the field null.
    /// </summary>
    public void RemoveCloseHandler(ChangeHandler handler)
    {
        ChangeHandler current = closeHandlers;
        ChangeHandler previous;
        do
        {
            previous = current;
            ChangeHandler reduced = (ChangeHandler)Delegate.Remove(previous, handler);
            current = Interlocked.CompareExchange(ref closeHandlers, reduced, previous);
        }
        while (current != previous);
    }

    /// <summary>
    /// Exposes the same ControlFactory that the constructor stored and the panels share.
    /// </summary>
    internal ControlFactory GetAppContext()
    {
        return host;
    }

    /// <summary>
    /// Returns null while no path has been set, which callers can treat as an unsaved document.
    /// </summary>
    public string GetFilePath()
    {
        return documentPath;
    }

    /// <summary>
    /// 设置数据文件路径并更新标题
    /// </summary>
    public void SetFilePath(string path)
    {
        // The title is the file name without its last extension, e.g. "configs/plan.v2.dat" gives
        // "plan.v2"; a null path instead shows the localized text with code 257.
        documentPath = path;
        if (documentPath != null)
        {
            Text = Path.GetFileNameWithoutExtension(documentPath);
            return;
        }
        Text = Localizer.GetTextByCode(257);
    }

    /// <summary>
    /// 应用已保存的字体
    /// </summary>
    internal void ApplyFont()
    {
        // Any exception from reading settings or applying the font is swallowed, leaving the
        // current fonts in place. The saved font is loaded and applied only when it differs from
        // the form's Font.
        try
        {
            Font currentFont = Font;
            Font savedFont = BFDX.DP015P2.Properties.Settings.Default.CurFont;
            if (currentFont != savedFont)
            {
                FontUtilities.GetSavedFont();
                FontUtilities.ApplyFontToControls(Controls);
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// The order is required: UpdateSaveState sets isEditMode before CreatePanels reads it,
    /// LayoutPanels builds the tree before RefreshTree runs, and AttachEvents comes last, once the
    /// tree and panels exist. Layout is suspended on both split containers and the form for the
    /// whole sequence, then resumed and performed once.
    /// </summary>
    private void OnLoad(object sender, EventArgs e)
    {
        splitContainer.SuspendLayout();
        mainSplit.SuspendLayout();
        SuspendLayout();

        // Panels are placed in Panel1, so Panel2 starts collapsed and the area shows only the
        // panel host.
        splitContainer.Panel2Collapsed = true;
        UpdateSaveState();
        ReservedHook();
        LayoutPanels();
        CreatePanels();
        RefreshTree();
        UpdateCurrentKey();
        AttachEvents();

        splitContainer.ResumeLayout(false);
        splitContainer.PerformLayout();
        mainSplit.ResumeLayout(false);
        mainSplit.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

    /// <summary>
    /// Derives a profile key from the device and asks ProfileRegistry whether that profile's first
    /// flag is set. For a station-specific device the model name loses its last character and gains
    /// the station code, e.g. model "AB7" with station code "Q" gives "ABQ"; otherwise the model
    /// name is used as is. An empty model name on a station-specific device makes Substring throw
    /// ArgumentOutOfRangeException.
    /// </summary>
    private void UpdateSaveState()
    {
        string profileKey;
        if (host.GetProject().GetFileInfo().GetDevice().IsStationSpecific())
        {
            profileKey = host.GetProject().GetFileInfo().GetDevice().GetModelName().Substring(0, host.GetProject().GetFileInfo().GetDevice().GetModelName().Length - 1) + host.GetProject().GetFileInfo().GetStation().Code;
        }
        else
        {
            profileKey = host.GetProject().GetFileInfo().GetDevice().GetModelName();
        }
        // The flag's result becomes isEditMode, which CreatePanels uses to decide whether
        // TimeZoneSettingsControl is created.
        isEditMode = ProfileRegistry.TestBit1(profileKey);
    }

    // On closing, Windows validates the control that has the focus; Mono validates every page, also the hidden ones
    // never shown. The page shown is validated when the user is in it; the others stored their values when left.
    public override bool ValidateChildren()
    {
        // When the focus is outside Panel1 nothing is validated and true is returned; otherwise
        // only selectable, visible children are validated, which skips the hidden panels.
        return !splitContainer.Panel1.ContainsFocus || ValidateChildren(ValidationConstraints.Selectable | ValidationConstraints.Visible);
    }

    /// <summary>
    /// Prompts only when HasKeyChanged reports a change; with no change the form closes without a
    /// question.
    /// </summary>
    private void OnFormClosing(object sender, FormClosingEventArgs e)
    {
        if (HasKeyChanged())
        {
            // Brings this window to the front so the prompt appears over the document it refers
            // to.
            Activate();
            // The message is localized text 5678 followed by the window title and a resolved
            // string, and the caption is the title.
            DialogResult dr = Dialogs.ShowYesNoCancel(this, Localizer.GetTextByCode(5678) + this.Text + ObfuscatedStrings.ResolveString(-162099641), this.Text, MessageBoxButtons.YesNoCancel);
            switch (dr)
            {
                case DialogResult.Yes:
                    {
                        // Marks the project modified before saving so that SaveActiveDocument,
                        // called with the parent form, writes it, then clears the key so the
                        // change is no longer pending.
                        host.GetProject().SetModified(true);
                        ProgramCodec.SaveActiveDocument(ParentForm);
                        SetCurrentKey(string.Empty);
                    }
                    break;
                case DialogResult.No:
                    {
                        // Discards the change by clearing the key without saving; closing
                        // continues.
                        SetCurrentKey(string.Empty);
                    }
                    break;
                case DialogResult.Cancel:
                    // Keeps the form open. Any result other than Yes, No or Cancel matches no case
                    // and lets closing proceed.
                    e.Cancel = true;
                    break;
            }
        }
    }

    private void OnFormClosed(object sender, FormClosedEventArgs e)
    {
        // Undoes the subscriptions that AttachEvents made in OnLoad, once the form is closed.
        DetachEvents();
    }

    /// <summary>
    /// Marshals itself onto the UI thread when called from another thread. It does nothing until
    /// the window handle exists, so before the handle is created neither menu texts nor tree are
    /// set.
    /// </summary>
    private void LayoutPanels()
    {
        if (InvokeRequired)
        {
            Invoke(new MethodInvoker(LayoutPanels));
            return;
        }
        if (IsHandleCreated)
        {
            mainSplit.Panel1.SuspendLayout();
            mainSplit.Panel2.SuspendLayout();
            mainSplit.SuspendLayout();
            treeContextMenu.SuspendLayout();
            splitContainer.Panel2.SuspendLayout();
            splitContainer.SuspendLayout();
            SuspendLayout();

            // Menu texts are applied before BuildTree fills the tree, all while layout of every
            // affected container is suspended.
            ApplyMenuTexts();
            BuildTree();

            mainSplit.Panel1.ResumeLayout(false);
            mainSplit.Panel2.ResumeLayout(false);
            mainSplit.ResumeLayout(false);
            treeContextMenu.ResumeLayout(false);
            splitContainer.Panel2.ResumeLayout(false);
            splitContainer.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }

    private void ReservedHook()
    {
    }

    /// <summary>
    /// 设置右键菜单文本
    /// </summary>
    private void ApplyMenuTexts()
    {
        GroupMenuItem.Text = Localizer.GetTextByCode(1295);
        AddGroupMenuItem.Text = Localizer.GetTextByCode(1296);
        RenameMenuItem.Text = Localizer.GetTextByCode(1297);
        DeleteMenuItem.Text = Localizer.GetTextByCode(1298);
        MoveUpMenuItem.Text = Localizer.GetTextByCode(1299);
        DuplicateMenuItem.Text = Localizer.GetTextByCode(1312);
        MoveDownMenuItem.Text = Localizer.GetTextByCode(1300);
        ExportMenuItem.Text = Localizer.GetTextByCode(1321);
        ImportMenuItem.Text = Localizer.GetTextByCode(1320);
        RemoveSignalMenuItem.Text = Localizer.GetTextByCode(1301);
        NewSignalMenuItem.Text = Localizer.GetTextByCode(1303);
        PropertiesMenuItem.Text = Localizer.GetTextByCode(1304);
        RefreshMenuItem.Text = Localizer.GetTextByCode(1305);
        SignalTypeMenuItem.Text = Localizer.GetTextByCode(1306);
        AnalogTypeMenuItem.Text = Localizer.GetTextByCode(1307);
        DigitalTypeMenuItem.Text = Localizer.GetTextByCode(1308);
        MixedTypeMenuItem.Text = Localizer.GetTextByCode(1309);
    }

    /// <summary>
    /// 创建参数视图
    /// </summary>
    private void CreatePanels()
    {
        if (host != null)
        {
            // Created for every project, unlike the feature-dependent panels below.
            messagePanel = new HeaderControl();
            splitContainer.Panel1.Controls.Add(messagePanel);
            messagePanel.Dock = DockStyle.Fill;
            messagePanel.Hide();
            if (host.GetProject().GetFeatures().HasDeviceInfo())
            {
                blankPanel = new DeviceInfoPanel(ref host);
                splitContainer.Panel1.Controls.Add(blankPanel);
                blankPanel.Dock = DockStyle.Fill;
                blankPanel.Hide();
            }
            if (host.GetProject().GetFeatures().HasConfiguration())
            {
                actionPanel = new ConfigurationPanel2(ref host);
                splitContainer.Panel1.Controls.Add(actionPanel);
                actionPanel.Dock = DockStyle.Fill;
                actionPanel.Hide();
            }
            // At most one of the two one-touch panels exists: UsesOneTouchCall picks
            // OneTouchCallControl, otherwise OneTouchSettingsControl is used.
            if (host.GetProject().GetFeatures().HasOneTouch())
            {
                if (host.GetProject().GetFeatures().UsesOneTouchCall())
                {
                    channelGroupPanel = new OneTouchCallControl(ref host);
                    splitContainer.Panel1.Controls.Add(channelGroupPanel);
                    channelGroupPanel.Dock = DockStyle.Fill;
                    channelGroupPanel.Hide();
                }
                else
                {
                    channelPanel = new OneTouchSettingsControl(ref host);
                    splitContainer.Panel1.Controls.Add(channelPanel);
                    channelPanel.Dock = DockStyle.Fill;
                    channelPanel.Hide();
                }
            }
            if (host.GetProject().GetFeatures().HasItemGrid())
            {
                overviewPanel = new ItemGridPanel(ref host);
                splitContainer.Panel1.Controls.Add(overviewPanel);
                overviewPanel.Dock = DockStyle.Fill;
                overviewPanel.Hide();
            }
            // One feature flag creates two panels, statusPanel and toolsPanel.
            if (host.GetProject().GetFeatures().HasCacheStatus())
            {
                statusPanel = new CacheStatusPanel(ref host);
                splitContainer.Panel1.Controls.Add(statusPanel);
                statusPanel.Dock = DockStyle.Fill;
                statusPanel.Hide();
                toolsPanel = new EntryGridControl(ref host);
                splitContainer.Panel1.Controls.Add(toolsPanel);
                toolsPanel.Dock = DockStyle.Fill;
                toolsPanel.Hide();
            }
            if (host.GetProject().GetFeatures().HasExport())
            {
                exportPanel = new ExportPanel(ref host);
                splitContainer.Panel1.Controls.Add(exportPanel);
                exportPanel.Dock = DockStyle.Fill;
                exportPanel.Hide();
            }
            // Gated by the profile flag from UpdateSaveState rather than by a project feature.
            if (isEditMode)
            {
                detailPanel = new TimeZoneSettingsControl(ref host);
                splitContainer.Panel1.Controls.Add(detailPanel);
                detailPanel.Dock = DockStyle.Fill;
                detailPanel.Hide();
            }
            if (host.GetProject().GetFeatures().HasGraph())
            {
                graphPanel = new GraphPanel(ref host);
                splitContainer.Panel1.Controls.Add(graphPanel);
                graphPanel.Dock = DockStyle.Fill;
                graphPanel.Hide();
                // Both editors inside this block also require HasGraph; with HasGraph false they
                // are never created, whatever their own flags say.
                if (host.GetProject().GetFeatures().HasDetailEditor())
                {
                    detailEditor = new DetailEditor(ref host);
                    splitContainer.Panel1.Controls.Add(detailEditor);
                    detailEditor.Dock = DockStyle.Fill;
                    detailEditor.Hide();
                }
                if (host.GetProject().GetFeatures().HasChannelEditor())
                {
                    channelEditor = new ChannelEditor(ref host);
                    splitContainer.Panel1.Controls.Add(channelEditor);
                    channelEditor.Dock = DockStyle.Fill;
                    channelEditor.Hide();
                }
            }
            if (host.GetProject().GetFeatures().HasMeasure())
            {
                measurePanel = new MeasurePanel(ref host);
                splitContainer.Panel1.Controls.Add(measurePanel);
                measurePanel.Dock = DockStyle.Fill;
                measurePanel.Hide();
            }
            if (host.GetProject().GetFeatures().HasSignalPicker())
            {
                calibrationPanel = new SignalPickerControl(ref host);
                splitContainer.Panel1.Controls.Add(calibrationPanel);
                calibrationPanel.Dock = DockStyle.Fill;
                calibrationPanel.Hide();
            }
            // This feature creates three linked panels whose events keep the navigation tree in
            // step with edits.
            if (host.GetProject().GetFeatures().HasItemSettings())
            {
                logPanel = new ItemSettingsPanel(ref host);
                // A change of the active item in logPanel selects the matching signal node in the
                // tree.
                logPanel.AddActiveItemChanged(new EventHandler<PayloadEventArgs>(SelectSignalNode));
                splitContainer.Panel1.Controls.Add(logPanel);
                logPanel.Dock = DockStyle.Fill;
                logPanel.Hide();
                tableEditor = new RecordGridControl(ref host);
                // Updated records select a child node, inserted records select a group node, and
                // reordering reselects a node by key, so the tree selection follows the grid.
                tableEditor.AddRecordUpdatedHandler(new EventHandler<ItemEventArgs>(SelectChildNode));
                tableEditor.AddRecordInsertedHandler(new EventHandler<ItemEventArgs>(SelectGroupNode));
                tableEditor.AddOrderChangedHandler(new EventHandler<ItemEventArgs>(SelectNodeByKey));
                splitContainer.Panel1.Controls.Add(tableEditor);
                tableEditor.Dock = DockStyle.Fill;
                tableEditor.Hide();
                // Built for digital signals; its change event updates a tooltip through
                // UpdateToolTip.
                fieldEditor = new SettingsPanel8(SignalTypes.Digital, ref host);
                fieldEditor.AddChangedHandler(new EventHandler<ItemEventArgs>(UpdateToolTip));
                splitContainer.Panel1.Controls.Add(fieldEditor);
                fieldEditor.Dock = DockStyle.Fill;
                fieldEditor.Hide();
            }
            if (host.GetProject().GetFeatures().HasSettings5())
            {
                logPanel2 = new SettingsPanel5(ref host);
                splitContainer.Panel1.Controls.Add(logPanel2);
                logPanel2.Dock = DockStyle.Fill;
                logPanel2.Hide();
            }
            if (host.GetProject().GetFeatures().HasPageEditor())
            {
                filterPanel = new PageEditor(ref host);
                splitContainer.Panel1.Controls.Add(filterPanel);
                filterPanel.Dock = DockStyle.Fill;
                filterPanel.Hide();
            }
            if (host.GetProject().GetFeatures().HasSettingsPanel())
            {
                recordPanel = new SettingsPanel(ref host);
                splitContainer.Panel1.Controls.Add(recordPanel);
                recordPanel.Dock = DockStyle.Fill;
                recordPanel.Hide();
            }
            if (host.GetProject().GetFeatures().HasPageSelector())
            {
                alarmEditor = new PageSelectorPanel(ref host);
                splitContainer.Panel1.Controls.Add(alarmEditor);
                alarmEditor.Dock = DockStyle.Fill;
                alarmEditor.Hide();
            }
            if (host.GetProject().GetFeatures().HasParameterEditor())
            {
                limitPanel = new ParameterEditor(ref host);
                splitContainer.Panel1.Controls.Add(limitPanel);
                limitPanel.Dock = DockStyle.Fill;
                limitPanel.Hide();
            }
            if (host.GetProject().GetFeatures().HasSettingsPanel2())
            {
                markerPanel = new SettingsPanel2(ref host);
                splitContainer.Panel1.Controls.Add(markerPanel);
                markerPanel.Dock = DockStyle.Fill;
                markerPanel.Hide();
            }
            if (host.GetProject().GetFeatures().HasChannelMap())
            {
                mapEditor = new ChannelMapControl(ref host);
                splitContainer.Panel1.Controls.Add(mapEditor);
                mapEditor.Dock = DockStyle.Fill;
                mapEditor.Hide();
            }
            if (host.GetProject().GetFeatures().HasSettingsPanel6())
            {
                toolPanel = new SettingsPanel6(ref host);
                splitContainer.Panel1.Controls.Add(toolPanel);
                toolPanel.Dock = DockStyle.Fill;
                toolPanel.Hide();
            }
            if (host.GetProject().GetFeatures().HasSettingsEditor())
            {
                scriptEditor = new SettingsEditor(ref host);
                splitContainer.Panel1.Controls.Add(scriptEditor);
                scriptEditor.Dock = DockStyle.Fill;
                scriptEditor.Hide();
            }
            if (host.GetProject().GetFeatures().HasSettingsPanel4())
            {
                formulaEditor = new SettingsPanel4(ref host);
                splitContainer.Panel1.Controls.Add(formulaEditor);
                formulaEditor.Dock = DockStyle.Fill;
                formulaEditor.Hide();
            }
            if (host.GetProject().GetFeatures().HasConfigurationPanel())
            {
                macroEditor = new ConfigurationPanel(ref host);
                splitContainer.Panel1.Controls.Add(macroEditor);
                macroEditor.Dock = DockStyle.Fill;
                macroEditor.Hide();
            }
            if (host.GetProject().GetFeatures().HasProbe())
            {
                probePanel = new ProbePanel(ref host);
                splitContainer.Panel1.Controls.Add(probePanel);
                probePanel.Dock = DockStyle.Fill;
                probePanel.Hide();
            }
            if (host.GetProject().GetFeatures().HasSlotEditor())
            {
                mathPanel = new SlotEditorPanel(ref host);
                splitContainer.Panel1.Controls.Add(mathPanel);
                mathPanel.Dock = DockStyle.Fill;
                mathPanel.Hide();
            }
            if (host.GetProject().GetFeatures().HasCodeEntry())
            {
                deviceEditor = new CodeEntryPanel(ref host);
                splitContainer.Panel1.Controls.Add(deviceEditor);
                deviceEditor.Dock = DockStyle.Fill;
                deviceEditor.Hide();
            }
            if (host.GetProject().GetFeatures().HasConfigEditor())
            {
                moduleEditor = new ConfigEditorControl(ref host);
                splitContainer.Panel1.Controls.Add(moduleEditor);
                moduleEditor.Dock = DockStyle.Fill;
                moduleEditor.Hide();
            }
            if (host.GetProject().GetFeatures().HasSettingsPanel3())
            {
                historyPanel = new SettingsPanel3(ref host);
                splitContainer.Panel1.Controls.Add(historyPanel);
                historyPanel.Dock = DockStyle.Fill;
                historyPanel.Hide();
            }
            if (host.GetProject().GetFeatures().HasSettingsPanel9())
            {
                commandEditor = new SettingsPanel9(ref host);
                splitContainer.Panel1.Controls.Add(commandEditor);
                commandEditor.Dock = DockStyle.Fill;
                commandEditor.Hide();
            }
            if (host.GetProject().GetFeatures().HasConfigEditorPanel())
            {
                eventEditor = new ConfigEditorPanel(ref host);
                splitContainer.Panel1.Controls.Add(eventEditor);
                eventEditor.Dock = DockStyle.Fill;
                eventEditor.Hide();
            }
            if (host.GetProject().GetFeatures().HasSettingsPanel7())
            {
                limitEditor = new SettingsPanel7(ref host);
                splitContainer.Panel1.Controls.Add(limitEditor);
                limitEditor.Dock = DockStyle.Fill;
                limitEditor.Hide();
            }
            if (host.GetProject().GetFeatures().HasRecordEditor())
            {
                profileEditor = new RecordEditor(ref host);
                splitContainer.Panel1.Controls.Add(profileEditor);
                profileEditor.Dock = DockStyle.Fill;
                profileEditor.Hide();
            }
            if (host.GetProject().GetFeatures().HasDetailEditor2())
            {
                annotationPanel = new DetailEditor2(ref host);
                splitContainer.Panel1.Controls.Add(annotationPanel);
                annotationPanel.Dock = DockStyle.Fill;
                annotationPanel.Hide();
            }
            if (host.GetProject().GetFeatures().HasChannelSettings())
            {
                exportLogPanel = new ChannelSettingsPanel(ref host);
                splitContainer.Panel1.Controls.Add(exportLogPanel);
                exportLogPanel.Dock = DockStyle.Fill;
                exportLogPanel.Hide();
            }
            if (host.GetProject().GetFeatures().HasContactEditor())
            {
                portEditor = new ContactEditor(ref host);
                // Changes in the contact editor call OnResultsRequested.
                portEditor.AddChangedHandler(new EventHandler<EventArgs>(OnResultsRequested));
                splitContainer.Panel1.Controls.Add(portEditor);
                portEditor.Dock = DockStyle.Fill;
                portEditor.Hide();
            }
            if (host.GetProject().GetFeatures().HasProfileEditor())
            {
                historyPanel2 = new ProfileEditorPanel(ref host);
                splitContainer.Panel1.Controls.Add(historyPanel2);
                historyPanel2.Dock = DockStyle.Fill;
                historyPanel2.Hide();
            }
            // Created last; like the others it stays hidden until some other code shows it.
            if (host.GetProject().GetFeatures().HasPageList())
            {
                groupPanel = new PageListControl(ref host);
                splitContainer.Panel1.Controls.Add(groupPanel);
                groupPanel.Dock = DockStyle.Fill;
                groupPanel.Hide();
            }
        }
    }
}
