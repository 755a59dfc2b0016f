using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// 專案編輯器 
/// </summary>
public sealed partial class MainForm3 : Form
{
    #region 協助方法 
    /// <summary>
    /// 取得狀態雜湊值 
    /// </summary>
    private String GetCurrentKey()
    {
        return (this.currentKey);
    }

    /// <summary>
    /// 設定狀態雜湊值 
    /// </summary>
    private void SetCurrentKey(String key)
    {
        this.currentKey = key;
    }

    /// <summary>
    /// 更新狀態雜湊值 
    /// </summary>
    private void UpdateCurrentKey()
    {
        if (host != null)
        {
            this.SetCurrentKey(ByteConverter.ComputeMd5Hex(ProgramCodec.BuildPayload(host)));
        }
    }

    /// <summary>
    /// 檢查狀態雜湊值是否已修改
    /// </summary>
    private bool HasKeyChanged()
    {
        if (!string.IsNullOrEmpty(this.GetCurrentKey()) && host != null)
        {
            return (!this.GetCurrentKey().Equals(ByteConverter.ComputeMd5Hex(ProgramCodec.BuildPayload(host))));
        }
        return (false);
    }

    /// <summary>
    /// 註冊事件 
    /// </summary>
    private void AttachEvents()
    {
        this.navigationTree.AfterSelect += new TreeViewEventHandler(this.OnTreeNodeSelected);

        if (host != null)
        {
            host.GetData().awg(new DataFilter.RefreshHandler(RefreshSelection));
            host.GetData().awg(new MethodInvoker(RefreshAll));
        }
    }

    /// <summary>
    /// 解除事件 
    /// </summary>
    private void DetachEvents()
    {
        this.navigationTree.AfterSelect -= new TreeViewEventHandler(this.OnTreeNodeSelected);

        if (host != null)
        {
            host.GetData().awh(new DataFilter.RefreshHandler(RefreshSelection));
            host.GetData().awh(new MethodInvoker(RefreshAll));
        }
    }

    /// <summary>
    /// 激活樹狀目錄，必要時更新狀態 
    /// </summary>
    private void RefreshSelection(bool update)
    {
        if (this.InvokeRequired)
        {
            DataFilter.RefreshHandler statusHandler = new DataFilter.RefreshHandler(RefreshSelection);
            this.Invoke(statusHandler, update);
        }
        else
        {
            if (this.IsHandleCreated)
            {
                this.mainSplit.ActiveControl = this.navigationTree;
                if (update)
                {
                    this.UpdateCurrentKey();
                }
            }
        }
    }

    /// <summary>
    /// 激活專案 
    /// </summary>
    public void RefreshView()
    {
        if (this.InvokeRequired)
        {
            MethodInvoker statusHandler = new MethodInvoker(RefreshView);
            this.Invoke(statusHandler);
        }
        else
        {
            if (this.IsHandleCreated)
            {
                mainSplit.ActiveControl = this.navigationTree;
                UpdateCurrentKey();
            }
        }
    }

    /// <summary>
    /// 刷新專案 
    /// </summary>
    private void RefreshAll()
    {
        if (this.InvokeRequired)
        {
            MethodInvoker statusHandler = new MethodInvoker(RefreshAll);
            this.Invoke(statusHandler);
        }
        else
        {
            if (this.IsHandleCreated)
            {
                mainSplit.ActiveControl = this.navigationTree;
                UpdateSaveState();
                RefreshTree();
            }
        }
    }
    #endregion

    #region 定點服務
    /// <summary>
    /// 執行選取節點的動作 
    /// </summary>
    private void ExecuteSelectedAction(object sender, EventArgs e)
    {
        if (this.navigationTree.SelectedNode != null)
        {
            if (this.navigationTree.SelectedNode.Equals(this.ConfigNode))
            {
                host.GetData().GetSignalingSystem().hgj();
                this.PopulateChildren(this.ConfigNode);
            }
            else if (this.navigationTree.SelectedNode.Equals(this.ProfileNode))
            {
                host.GetData().GetSignalingSystem().hgs();
                this.PopulateChildren(this.ProfileNode);
            }
            else if (this.navigationTree.SelectedNode.Equals(this.ParametersNode))
            {
                host.GetData().GetRxGroups().hii();
                this.PopulateChildren(this.ParametersNode);
            }
            else if (this.navigationTree.SelectedNode.Equals(this.SignalsNode))
            {
                host.GetData().GetZones().gzh();
                this.PopulateChildren(this.SignalsNode);
            }
            else if (this.navigationTree.SelectedNode.Equals(this.AlarmsNode))
            {
                host.GetData().GetScanLists().hla();
                this.PopulateChildren(this.AlarmsNode);
            }
            else if (this.navigationTree.SelectedNode.Equals(this.TrendsNode))
            {
                host.GetData().GetRoamList().gyj();
                this.PopulateChildren(this.TrendsNode);
            }
            else if (this.navigationTree.SelectedNode.Equals(this.EventsNode))
            {
                host.GetData().GetTwoToneSystems().gyx();
                this.PopulateChildren(this.EventsNode);
            }
            else if (this.navigationTree.SelectedNode.Equals(this.ReportsNode))
            {
                host.GetData().GetTwoToneContacts().hds();
                this.PopulateChildren(this.ReportsNode);
            }
            else if (this.navigationTree.SelectedNode.Equals(this.DiagnosticsNode))
            {
                host.GetData().GetTwoToneProperties().hlr();
                this.PopulateChildren(this.DiagnosticsNode);
            }
            else if (this.navigationTree.SelectedNode.Equals(this.ScriptsNode))
            {
                host.GetData().GetFiveToneEncodes().hen();
                this.PopulateChildren(this.ScriptsNode);
            }
            else if (this.navigationTree.SelectedNode.Equals(this.StatusNode))
            {
                host.GetData().GetFiveToneSequences().hsv();
                this.PopulateChildren(this.StatusNode);
            }
            else if (this.navigationTree.SelectedNode.Equals(this.ChannelsNode))
            {
                host.GetData().GetFiveToneDecodes().hac();
                this.PopulateChildren(this.ChannelsNode);
            }
            else if (this.navigationTree.SelectedNode.Equals(this.ftp))
            {
                host.GetData().GetFiveToneAutoReplies().hjs();
                this.PopulateChildren(this.ftp);
            }
            else if (this.navigationTree.SelectedNode.Equals(this.SettingsNode))
            {
                host.GetData().GetFiveToneContacts().hml();
                this.PopulateChildren(this.SettingsNode);
            }
            else if (this.navigationTree.SelectedNode.Equals(this.LogsNode))
            {
                host.GetData().GetFiveToneSystems().hkn();
                this.PopulateChildren(this.LogsNode);
            }
            else if (this.navigationTree.SelectedNode.Equals(this.ExportNode))
            {
                host.GetData().GetFiveToneProperties().hhn();
                this.PopulateChildren(this.ExportNode);
            }
            else if (this.navigationTree.SelectedNode.Equals(this.ImportNode))
            {
                host.GetData().GetDtmfEncodes().hhg();
                this.PopulateChildren(this.ImportNode);
            }
            else if (this.navigationTree.SelectedNode.Equals(this.FilterNode))
            {
                host.GetData().GetDtmfDecodes().hdz();
                this.PopulateChildren(this.FilterNode);
            }
            else if (this.navigationTree.SelectedNode.Equals(this.CalibrationNode))
            {
                host.GetData().GetDtmfAutoReplies().hlm();
                this.PopulateChildren(this.CalibrationNode);
            }
            else if (this.navigationTree.SelectedNode.Equals(this.GraphNode))
            {
                host.GetData().GetDtmfContacts().gys();
                this.PopulateChildren(this.GraphNode);
            }
            else if (this.navigationTree.SelectedNode.Equals(this.ViewNode))
            {
                host.GetData().GetDtmfSystems().hee();
                this.PopulateChildren(this.ViewNode);
            }
            else if (this.navigationTree.SelectedNode.Equals(this.SummaryNode))
            {
                host.GetData().GetDtmfProperties().hqd();
                this.PopulateChildren(this.SummaryNode);
            }
            else if (this.navigationTree.SelectedNode.Equals(this.ResultsNode))
            {
                host.GetData().GetPhoneBook().hte();
                this.PopulateChildren(this.ResultsNode);
            }
        }
    }

    /// <summary>
    /// 右鍵選單【類比】點擊 
    /// </summary>
    private void ApplySignalType(object sender, EventArgs e)
    {
        if (this.navigationTree.SelectedNode != null)
        {
            if (this.navigationTree.SelectedNode.Equals(this.AnalogNode))
            {
                host.GetData().GetSignalCatalog().hfp(BFDX.DP015P2.BaseClass.Datas.SignalTypes.Analog);
                this.PopulateChildren(this.AnalogNode);
            }
            else if (this.navigationTree.SelectedNode.Equals(this.DigitalNode))
            {
                host.GetData().GetSignalCatalog().hfp(BFDX.DP015P2.BaseClass.Datas.SignalTypes.Digital);
                this.PopulateChildren(this.DigitalNode);
            }
            else if (this.navigationTree.SelectedNode.Parent != null && this.navigationTree.SelectedNode.Parent == this.SignalsNode)
            {
                Slot slot = host.GetData().GetZones()[this.navigationTree.SelectedNode.Text];
                if (slot != null)
                {
                    slot.GetItems().hct();
                    this.PopulateChildren(this.navigationTree.SelectedNode);
                }
            }
        }
    }

    /// <summary>
    /// 右鍵選單【數位】點擊 
    /// </summary>
    private void ResetChildSignal(object sender, EventArgs e)
    {
        if (this.navigationTree.SelectedNode != null)
        {
            if (this.navigationTree.SelectedNode.Parent != null && this.navigationTree.SelectedNode.Parent == this.SignalsNode)
            {
                Slot slot = host.GetData().GetZones()[this.navigationTree.SelectedNode.Text];
                if (slot != null)
                {
                    slot.GetItems().hcy();
                    this.PopulateChildren(this.navigationTree.SelectedNode);
                }
            }
        }
    }

    /// <summary>
    /// 右鍵選單【混合】點擊 
    /// </summary>
    private void RemoveSignalType(object sender, EventArgs e)
    {
        if (this.navigationTree.SelectedNode != null)
        {
            if (this.navigationTree.SelectedNode.Equals(this.AnalogNode))
            {
                host.GetData().GetSignalCatalog().cxp(BFDX.DP015P2.BaseClass.Datas.SignalTypes.Analog);
                this.PopulateChildren(this.AnalogNode);
            }
            else if (this.navigationTree.SelectedNode.Equals(this.DigitalNode))
            {
                host.GetData().GetSignalCatalog().cxp(BFDX.DP015P2.BaseClass.Datas.SignalTypes.Digital);
                this.PopulateChildren(this.DigitalNode);
            }
        }
    }

    /// <summary>
    /// 右鍵選單【關於】點擊 
    /// </summary>
    private void OnNoOpClick(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// 右鍵選單【刪除】點擊：刪除選取節點的項目 
    /// </summary>
    private void OnPropertiesClick(object sender, EventArgs e)
    {
        TreeNode node = this.navigationTree.SelectedNode;
        if (node == null || node.Parent == null)
        {
            return;
        }
        DataFilter data = host.GetData();
        TreeNode parent = node.Parent;
        if (parent == this.ConfigNode) data.GetSignalingSystem().RemoveRecord(data.GetSignalingSystem().hgl(node.Text));
        else if (parent == this.ProfileNode) data.GetSignalingSystem().RemoveEntry(data.GetSignalingSystem().hgn(node.Text));
        else if (parent == this.AnalogNode) data.GetSignalCatalog().Remove(data.GetSignalCatalog().hfr(BFDX.DP015P2.BaseClass.Datas.SignalTypes.Analog, node.Text));
        else if (parent == this.DigitalNode) data.GetSignalCatalog().Remove(data.GetSignalCatalog().hfr(BFDX.DP015P2.BaseClass.Datas.SignalTypes.Digital, node.Text));
        else if (parent == this.ParametersNode) data.GetRxGroups().Remove(data.GetRxGroups().hik(node.Text));
        else if (parent == this.SignalsNode) data.GetZones().RemoveGroup(data.GetZones()[node.Text]);
        else if (parent.Parent == this.SignalsNode) data.GetZones()[parent.Text].GetItems().RemoveItem(data.GetZones()[parent.Text].GetItems().cbh(node.Text));
        else if (parent == this.AlarmsNode) data.GetScanLists().Remove(data.GetScanLists().hlc(node.Text));
        else if (parent == this.TrendsNode) data.GetRoamList().Remove(data.GetRoamList().gyl(node.Text));
        else if (parent == this.EventsNode) data.GetTwoToneSystems().Remove(data.GetTwoToneSystems().gyz(node.Text));
        else if (parent == this.ReportsNode) data.GetTwoToneContacts().RemoveItem(data.GetTwoToneContacts().hdu(node.Text));
        else if (parent == this.DiagnosticsNode) data.GetTwoToneProperties().RemoveItem(data.GetTwoToneProperties().hlt(node.Text));
        else if (parent == this.StatusNode) data.GetFiveToneSequences().Remove(data.GetFiveToneSequences().hsx(node.Text));
        else if (parent == this.ScriptsNode) data.GetFiveToneEncodes().RemoveItem(data.GetFiveToneEncodes().hep(node.Text));
        else if (parent == this.ChannelsNode) data.GetFiveToneDecodes().Remove(data.GetFiveToneDecodes().hae(node.Text));
        else if (parent == this.ftp) data.GetFiveToneAutoReplies().Remove(data.GetFiveToneAutoReplies().hju(node.Text));
        else if (parent == this.LogsNode) data.GetFiveToneSystems().RemoveItem(data.GetFiveToneSystems().hkp(node.Text));
        else if (parent == this.SettingsNode) data.GetFiveToneContacts().Remove(data.GetFiveToneContacts().hmn(node.Text));
        else if (parent == this.ExportNode) data.GetFiveToneProperties().RemoveItem(data.GetFiveToneProperties().hhp(node.Text));
        else if (parent == this.ImportNode) data.GetDtmfEncodes().Remove(data.GetDtmfEncodes().hhi(node.Text));
        else if (parent == this.FilterNode) data.GetDtmfDecodes().RemoveItem(data.GetDtmfDecodes().heb(node.Text));
        else if (parent == this.CalibrationNode) data.GetDtmfAutoReplies().RemoveItem(data.GetDtmfAutoReplies().hlo(node.Text));
        else if (parent == this.ViewNode) data.GetDtmfSystems().Remove(data.GetDtmfSystems().heg(node.Text));
        else if (parent == this.GraphNode) data.GetDtmfContacts().RemoveItem(data.GetDtmfContacts().gyu(node.Text));
        else if (parent == this.SummaryNode) data.GetDtmfProperties().RemoveItem(data.GetDtmfProperties().hqf(node.Text));
        else if (parent == this.ResultsNode) data.GetPhoneBook().Remove(data.GetPhoneBook().htj((int)node.Tag));
        else return;
        this.navigationTree.SelectedNode = parent;
        parent.Nodes.Remove(node);
    }

    /// <summary>
    /// 右鍵選單【重新命名】點擊：編輯選取節點的名稱 
    /// </summary>
    private void OnRefreshClick(object sender, EventArgs e)
    {
        if (this.navigationTree.SelectedNode != null)
        {
            this.navigationTree.LabelEdit = true;
            this.navigationTree.SelectedNode.BeginEdit();
        }
    }

    /// <summary>
    /// 節點名稱編輯完成：名稱不可空白或重複，改名後存入項目 
    /// </summary>
    private void OnAfterLabelEdit(object sender, NodeLabelEditEventArgs e)
    {
        this.navigationTree.LabelEdit = false;
        TreeNode node = e.Node;
        if (e.Label == null || node.Parent == null)
        {
            return;
        }
        string name = e.Label.Trim();
        bool taken = false;
        foreach (TreeNode sibling in node.Parent.Nodes)
        {
            taken |= sibling != node && sibling.Text == name;
        }
        if (name.Length == 0 || taken)
        {
            e.CancelEdit = true;
            Dialogs.cyt(this, Localizer.GetTextByCode(5653));
            return;
        }
        DataFilter data = host.GetData();
        TreeNode parent = node.Parent;
        string old = node.Text;
        if (parent == this.ConfigNode) data.GetSignalingSystem().hgl(old).Name = name;
        else if (parent == this.ProfileNode) data.GetSignalingSystem().hgn(old).Name = name;
        else if (parent == this.AnalogNode) data.GetSignalCatalog().hfr(BFDX.DP015P2.BaseClass.Datas.SignalTypes.Analog, old).Name = name;
        else if (parent == this.DigitalNode) data.GetSignalCatalog().hfr(BFDX.DP015P2.BaseClass.Datas.SignalTypes.Digital, old).Name = name;
        else if (parent == this.ParametersNode) data.GetRxGroups().hik(old).Name = name;
        else if (parent == this.SignalsNode) data.GetZones()[old].SetLabel(name);
        else if (parent.Parent == this.SignalsNode) data.GetZones()[parent.Text].GetItems().cbh(old).SetName(name);
        else if (parent == this.AlarmsNode) data.GetScanLists().hlc(old).Name = name;
        else if (parent == this.TrendsNode) data.GetRoamList().gyl(old).Name = name;
        else if (parent == this.EventsNode) data.GetTwoToneSystems().gyz(old).Code(name);
        else if (parent == this.ReportsNode) data.GetTwoToneContacts().hdu(old).SetTierName(name);
        else if (parent == this.DiagnosticsNode) data.GetTwoToneProperties().hlt(old).SetName(name);
        else if (parent == this.StatusNode) data.GetFiveToneSequences().hsx(old).Title(name);
        else if (parent == this.ScriptsNode) data.GetFiveToneEncodes().hep(old).SetTitle(name);
        else if (parent == this.ChannelsNode) data.GetFiveToneDecodes().hae(old).SetCode(name);
        else if (parent == this.ftp) data.GetFiveToneAutoReplies().hju(old).SetLabel(name);
        else if (parent == this.LogsNode) data.GetFiveToneSystems().hkp(old).SetName(name);
        else if (parent == this.SettingsNode) data.GetFiveToneContacts().hmn(old).SetTag(name);
        else if (parent == this.ExportNode) data.GetFiveToneProperties().hhp(old).Label(name);
        else if (parent == this.ImportNode) data.GetDtmfEncodes().hhi(old).SetTitle(name);
        else if (parent == this.FilterNode) data.GetDtmfDecodes().heb(old).SetTitle(name);
        else if (parent == this.CalibrationNode) data.GetDtmfAutoReplies().hlo(old).SetLabel(name);
        else if (parent == this.ViewNode) data.GetDtmfSystems().heg(old).SetLabel(name);
        else if (parent == this.GraphNode) data.GetDtmfContacts().gyu(old).Label(name);
        else if (parent == this.SummaryNode) data.GetDtmfProperties().hqf(old).SetLabel(name);
        else if (parent == this.ResultsNode) data.GetPhoneBook().htj((int)node.Tag).SetLabel(name);
        else
        {
            e.CancelEdit = true;
            return;
        }
        e.CancelEdit = true;
        this.BeginInvoke(new MethodInvoker(delegate { node.Text = name; }));
    }
    #endregion

    #region 信號服務
    /// <summary>
    /// 結果要求服務 
    /// </summary>
    private void OnResultsRequested(object sender, EventArgs e)
    {
        ContactEditor editor = sender as ContactEditor;
        if (editor != null)
        {
            this.PopulateChildren(this.ResultsNode);
        }
    }

    /// <summary>
    /// 選取信號群組節點 
    /// </summary>
    private void SelectSignalNode(object sender, PayloadEventArgs e)
    {
        if (e.GetPayload() != null)
        {
            foreach (TreeNode node in this.SignalsNode.Nodes)
            {
                if (node.Text == e.GetPayload().GetLabel())
                {
                    this.navigationTree.SelectedNode = node;
                    break;
                }
            }
        }
    }

    /// <summary>
    /// 選取信號節點 
    /// </summary>
    private void SelectChildNode(object sender, ItemEventArgs e)
    {
        if (e.GetPayload() != null && e.GetPayload().hav() != null)
        {
            foreach (TreeNode parentNode in this.SignalsNode.Nodes)
            {
                if (parentNode.Text == e.GetPayload().hav().GetLabel())
                {
                    foreach (TreeNode childeNode in parentNode.Nodes)
                    {
                        if (childeNode.Text == e.GetPayload().GetName())
                        {
                            this.navigationTree.SelectedNode = childeNode;
                            break;
                        }
                    }
                    break;
                }
            }
        }
    }

    /// <summary>
    /// 顯示信號所屬群組 
    /// </summary>
    private void SelectGroupNode(object sender, ItemEventArgs e)
    {
        if (e.GetPayload() != null && e.GetPayload().hav() != null)
        {
            foreach (TreeNode parentNode in this.SignalsNode.Nodes)
            {
                if (parentNode.Text == e.GetPayload().hav().GetLabel())
                {
                    this.PopulateChildren(parentNode);
                    break;
                }
            }
        }
    }

    /// <summary>
    /// 顯示資料表所屬群組 
    /// </summary>
    private void SelectNodeByKey(object sender, ItemEventArgs e)
    {
        RecordGridControl grid = sender as RecordGridControl;
        if (grid != null && grid.dqi() != null)
        {
            foreach (TreeNode parentNode in this.SignalsNode.Nodes)
            {
                if (parentNode.Text == grid.dqi().GetLabel())
                {
                    this.PopulateChildren(parentNode);
                    break;
                }
            }
        }
    }

    /// <summary>
    /// 更新信號節點提示 
    /// </summary>
    private void UpdateToolTip(object sender, ItemEventArgs e)
    {
        SettingsPanel8 panel = sender as SettingsPanel8;

        if (panel != null && panel.GetGroup() != null)
        {
            SignalItem signal = panel.GetGroup();
            Slot slot = signal.hav();

            TreeNode parentNode = null;
            TreeNode childeNode = null;

            foreach (object item in this.SignalsNode.Nodes)
            {
                TreeNode node = (TreeNode)item;
                if (slot.GetLabel() == node.Text)
                {
                    parentNode = node;
                    break;
                }
            }

            if (parentNode == null)
            {
                return;
            }

            foreach (object item in parentNode.Nodes)
            {
                TreeNode node = (TreeNode)item;
                if (signal.GetName() == node.Text)
                {
                    childeNode = node;
                    break;
                }
            }

            if (childeNode != null)
            {
                if (signal.__n004540183bbd250a6b1fdf67() == BFDX.DP015P2.BaseClass.Datas.SignalTypes.Analog)
                {
                    childeNode.ToolTipText = Localizer.GetTextByCode(1323);
                }
                else if (signal.__n004540183bbd250a6b1fdf67() == BFDX.DP015P2.BaseClass.Datas.SignalTypes.Oupput)
                {
                    childeNode.ToolTipText = Localizer.GetTextByCode(1322);
                }
                else if (signal.__n004540183bbd250a6b1fdf67() == BFDX.DP015P2.BaseClass.Datas.SignalTypes.DigitalCompAnalog)
                {
                    childeNode.ToolTipText = Localizer.GetTextByCode(1324);
                }
                else if (signal.__n004540183bbd250a6b1fdf67() == BFDX.DP015P2.BaseClass.Datas.SignalTypes.AnalogCompDigital)
                {
                    childeNode.ToolTipText = Localizer.GetTextByCode(1325);
                }
            }
        }
    }
    #endregion

    #region 元件
    /// <summary>
    /// 釋放資源 
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// 初始化元件 
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm3));
        this.mainSplit = new System.Windows.Forms.SplitContainer();
        this.navigationTree = new System.Windows.Forms.TreeView();
        this.treeContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.GroupMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.AddGroupMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.RenameMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.DeleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.DuplicateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.MoveUpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.MoveDownMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.ImportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.ExportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.NewSignalMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.RemoveSignalMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.SeparatorTop = new System.Windows.Forms.ToolStripSeparator();
        this.PropertiesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.RefreshMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.SeparatorBottom = new System.Windows.Forms.ToolStripSeparator();
        this.SignalTypeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.AnalogTypeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.DigitalTypeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.MixedTypeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.AboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.iconList = new System.Windows.Forms.ImageList(this.components);
        this.splitContainer = new System.Windows.Forms.SplitContainer();
        this.helpBrowser = new System.Windows.Forms.WebBrowser();
        ((System.ComponentModel.ISupportInitialize)(this.mainSplit)).BeginInit();
        this.mainSplit.Panel1.SuspendLayout();
        this.mainSplit.Panel2.SuspendLayout();
        this.mainSplit.SuspendLayout();
        this.treeContextMenu.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
        this.splitContainer.Panel2.SuspendLayout();
        this.splitContainer.SuspendLayout();
        this.SuspendLayout();
        // 
        // mainSplit
        // 
        this.mainSplit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.mainSplit.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mainSplit.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
        this.mainSplit.Location = new System.Drawing.Point(0, 0);
        this.mainSplit.Name = ObfuscatedStrings.ResolveString(-162098086);
        this.mainSplit.Panel1.Controls.Add(this.navigationTree);
        this.mainSplit.Panel2.Controls.Add(this.splitContainer);
        this.mainSplit.Size = new System.Drawing.Size(950, 546);
        this.mainSplit.SplitterDistance = 206;
        this.mainSplit.TabIndex = 0;
        // 
        // navigationTree
        // 
        this.navigationTree.AllowDrop = true;
        this.navigationTree.ContextMenuStrip = this.treeContextMenu;
        this.navigationTree.Dock = System.Windows.Forms.DockStyle.Fill;
        this.navigationTree.Font = new System.Drawing.Font(ObfuscatedStrings.ResolveString(-162131569), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.navigationTree.HideSelection = false;
        this.navigationTree.ImageIndex = 0;
        this.navigationTree.ImageList = this.iconList;
        this.navigationTree.ItemHeight = 18;
        this.navigationTree.Location = new System.Drawing.Point(0, 0);
        this.navigationTree.Name = ObfuscatedStrings.ResolveString(-162097760);
        this.navigationTree.SelectedImageIndex = 0;
        this.navigationTree.ShowNodeToolTips = true;
        this.navigationTree.Size = new System.Drawing.Size(202, 542);
        this.navigationTree.TabIndex = 0;
        this.navigationTree.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.OnAfterLabelEdit);
        this.navigationTree.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.SelectNodeOnRightClick);
        // 
        // treeContextMenu
        // 
        this.treeContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.GroupMenuItem,
            this.NewSignalMenuItem,
            this.RemoveSignalMenuItem,
            this.SeparatorTop,
            this.PropertiesMenuItem,
            this.RefreshMenuItem,
            this.SeparatorBottom,
            this.SignalTypeMenuItem,
            this.AboutMenuItem});
        this.treeContextMenu.Name = ObfuscatedStrings.ResolveString(-162097743);
        this.treeContextMenu.Size = new System.Drawing.Size(133, 170);
        this.treeContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.OnMenuOpening);
        // 
        // GroupMenuItem
        // 
        this.GroupMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddGroupMenuItem,
            this.RenameMenuItem,
            this.DeleteMenuItem,
            this.DuplicateMenuItem,
            this.MoveUpMenuItem,
            this.MoveDownMenuItem,
            this.ImportMenuItem,
            this.ExportMenuItem});
        this.GroupMenuItem.Name = ObfuscatedStrings.ResolveString(-162097778);
        this.GroupMenuItem.Size = new System.Drawing.Size(132, 22);
        this.GroupMenuItem.Text = ObfuscatedStrings.ResolveString(-162097764);
        this.GroupMenuItem.Click += new System.EventHandler(this.OnAddNodeClick);
        // 
        // AddGroupMenuItem
        // 
        this.AddGroupMenuItem.Name = ObfuscatedStrings.ResolveString(-162097695);
        this.AddGroupMenuItem.Size = new System.Drawing.Size(141, 22);
        this.AddGroupMenuItem.Text = ObfuscatedStrings.ResolveString(-162097674);
        this.AddGroupMenuItem.Click += new System.EventHandler(this.OnCallTypeMenuClick);
        // 
        // RenameMenuItem
        // 
        this.RenameMenuItem.Name = ObfuscatedStrings.ResolveString(-162097701);
        this.RenameMenuItem.Size = new System.Drawing.Size(141, 22);
        this.RenameMenuItem.Text = ObfuscatedStrings.ResolveString(-162097886);
        this.RenameMenuItem.Click += new System.EventHandler(this.OnCallTypeMenuClick);
        // 
        // DeleteMenuItem
        // 
        this.DeleteMenuItem.Name = ObfuscatedStrings.ResolveString(-162097865);
        this.DeleteMenuItem.Size = new System.Drawing.Size(141, 22);
        this.DeleteMenuItem.Text = ObfuscatedStrings.ResolveString(-162097894);
        this.DeleteMenuItem.Click += new System.EventHandler(this.OnCallTypeMenuClick);
        // 
        // DuplicateMenuItem
        // 
        this.DuplicateMenuItem.Name = ObfuscatedStrings.ResolveString(-162097809);
        this.DuplicateMenuItem.Size = new System.Drawing.Size(141, 22);
        this.DuplicateMenuItem.Text = ObfuscatedStrings.ResolveString(-162097847);
        this.DuplicateMenuItem.Click += new System.EventHandler(this.OnCallTypeMenuClick);
        // 
        // MoveUpMenuItem
        // 
        this.MoveUpMenuItem.Name = ObfuscatedStrings.ResolveString(-162097826);
        this.MoveUpMenuItem.Size = new System.Drawing.Size(141, 22);
        this.MoveUpMenuItem.Text = ObfuscatedStrings.ResolveString(-162097480);
        this.MoveUpMenuItem.Click += new System.EventHandler(this.OnCallTypeMenuClick);
        // 
        // MoveDownMenuItem
        // 
        this.MoveDownMenuItem.Name = ObfuscatedStrings.ResolveString(-162097535);
        this.MoveDownMenuItem.Size = new System.Drawing.Size(141, 22);
        this.MoveDownMenuItem.Text = ObfuscatedStrings.ResolveString(-162097515);
        this.MoveDownMenuItem.Click += new System.EventHandler(this.OnCallTypeMenuClick);
        // 
        // ImportMenuItem
        // 
        this.ImportMenuItem.Name = ObfuscatedStrings.ResolveString(-162097412);
        this.ImportMenuItem.Size = new System.Drawing.Size(141, 22);
        this.ImportMenuItem.Text = ObfuscatedStrings.ResolveString(-162097467);
        this.ImportMenuItem.Click += new System.EventHandler(this.OnSignalTypeMenuClick);
        // 
        // ExportMenuItem
        // 
        this.ExportMenuItem.Name = ObfuscatedStrings.ResolveString(-162097622);
        this.ExportMenuItem.Size = new System.Drawing.Size(141, 22);
        this.ExportMenuItem.Text = ObfuscatedStrings.ResolveString(-162097616);
        this.ExportMenuItem.Click += new System.EventHandler(this.OnSignalTypeMenuClick);
        // 
        // NewSignalMenuItem
        // 
        this.NewSignalMenuItem.Name = ObfuscatedStrings.ResolveString(-162097639);
        this.NewSignalMenuItem.Size = new System.Drawing.Size(132, 22);
        this.NewSignalMenuItem.Text = ObfuscatedStrings.ResolveString(-162097642);
        this.NewSignalMenuItem.Click += new System.EventHandler(this.OnCopyClick);
        // 
        // RemoveSignalMenuItem
        // 
        this.RemoveSignalMenuItem.Name = ObfuscatedStrings.ResolveString(-162097541);
        this.RemoveSignalMenuItem.Size = new System.Drawing.Size(132, 22);
        this.RemoveSignalMenuItem.Text = ObfuscatedStrings.ResolveString(-162097589);
        this.RemoveSignalMenuItem.Click += new System.EventHandler(this.OnPasteClick);
        // 
        // SeparatorTop
        // 
        this.SeparatorTop.Name = ObfuscatedStrings.ResolveString(-162097572);
        this.SeparatorTop.Size = new System.Drawing.Size(129, 6);
        // 
        // PropertiesMenuItem
        // 
        this.PropertiesMenuItem.Name = ObfuscatedStrings.ResolveString(-162097242);
        this.PropertiesMenuItem.Size = new System.Drawing.Size(132, 22);
        this.PropertiesMenuItem.Text = ObfuscatedStrings.ResolveString(-162097271);
        this.PropertiesMenuItem.Click += new System.EventHandler(this.OnPropertiesClick);
        // 
        // RefreshMenuItem
        // 
        this.RefreshMenuItem.Name = ObfuscatedStrings.ResolveString(-162097254);
        this.RefreshMenuItem.Size = new System.Drawing.Size(132, 22);
        this.RefreshMenuItem.Text = ObfuscatedStrings.ResolveString(-162097171);
        this.RefreshMenuItem.Click += new System.EventHandler(this.OnRefreshClick);
        // 
        // SeparatorBottom
        // 
        this.SeparatorBottom.Name = ObfuscatedStrings.ResolveString(-162097168);
        this.SeparatorBottom.Size = new System.Drawing.Size(129, 6);
        // 
        // SignalTypeMenuItem
        // 
        this.SignalTypeMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AnalogTypeMenuItem,
            this.DigitalTypeMenuItem,
            this.MixedTypeMenuItem});
        this.SignalTypeMenuItem.Name = ObfuscatedStrings.ResolveString(-162097190);
        this.SignalTypeMenuItem.Size = new System.Drawing.Size(132, 22);
        this.SignalTypeMenuItem.Text = ObfuscatedStrings.ResolveString(-162097365);
        this.SignalTypeMenuItem.Click += new System.EventHandler(this.ExecuteSelectedAction);
        // 
        // AnalogTypeMenuItem
        // 
        this.AnalogTypeMenuItem.Name = ObfuscatedStrings.ResolveString(-162097372);
        this.AnalogTypeMenuItem.Size = new System.Drawing.Size(130, 22);
        this.AnalogTypeMenuItem.Text = ObfuscatedStrings.ResolveString(-162097397);
        this.AnalogTypeMenuItem.Click += new System.EventHandler(this.ApplySignalType);
        // 
        // DigitalTypeMenuItem
        // 
        this.DigitalTypeMenuItem.Name = ObfuscatedStrings.ResolveString(-162097378);
        this.DigitalTypeMenuItem.Size = new System.Drawing.Size(130, 22);
        this.DigitalTypeMenuItem.Text = ObfuscatedStrings.ResolveString(-162097306);
        this.DigitalTypeMenuItem.Click += new System.EventHandler(this.ResetChildSignal);
        // 
        // MixedTypeMenuItem
        // 
        this.MixedTypeMenuItem.Name = ObfuscatedStrings.ResolveString(-162097331);
        this.MixedTypeMenuItem.Size = new System.Drawing.Size(130, 22);
        this.MixedTypeMenuItem.Text = ObfuscatedStrings.ResolveString(-162097328);
        this.MixedTypeMenuItem.Click += new System.EventHandler(this.RemoveSignalType);
        // 
        // AboutMenuItem
        // 
        this.AboutMenuItem.Name = ObfuscatedStrings.ResolveString(-162099033);
        this.AboutMenuItem.Size = new System.Drawing.Size(132, 22);
        this.AboutMenuItem.Text = ObfuscatedStrings.ResolveString(-162099020);
        this.AboutMenuItem.Click += new System.EventHandler(this.OnNoOpClick);
        // 
        // iconList
        // 
        this.iconList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(ObfuscatedStrings.ResolveString(-162099067))));
        this.iconList.TransparentColor = System.Drawing.Color.Transparent;
        this.iconList.Images.SetKeyName(0, ObfuscatedStrings.ResolveString(-162098976));
        this.iconList.Images.SetKeyName(1, ObfuscatedStrings.ResolveString(-162098957));
        this.iconList.Images.SetKeyName(2, ObfuscatedStrings.ResolveString(-162098983));
        this.iconList.Images.SetKeyName(3, ObfuscatedStrings.ResolveString(-162098986));
        this.iconList.Images.SetKeyName(4, ObfuscatedStrings.ResolveString(-162099161));
        this.iconList.Images.SetKeyName(5, ObfuscatedStrings.ResolveString(-162099145));
        this.iconList.Images.SetKeyName(6, ObfuscatedStrings.ResolveString(-162099195));
        this.iconList.Images.SetKeyName(7, ObfuscatedStrings.ResolveString(-162099184));
        this.iconList.Images.SetKeyName(8, ObfuscatedStrings.ResolveString(-162099089));
        this.iconList.Images.SetKeyName(9, ObfuscatedStrings.ResolveString(-162099078));
        this.iconList.Images.SetKeyName(10, ObfuscatedStrings.ResolveString(-162099125));
        this.iconList.Images.SetKeyName(11, ObfuscatedStrings.ResolveString(-162099107));
        this.iconList.Images.SetKeyName(12, ObfuscatedStrings.ResolveString(-162098772));
        this.iconList.Images.SetKeyName(13, ObfuscatedStrings.ResolveString(-162098754));
        this.iconList.Images.SetKeyName(14, ObfuscatedStrings.ResolveString(-162098804));
        // 
        // splitContainer
        // 
        this.splitContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
        this.splitContainer.Location = new System.Drawing.Point(0, 0);
        this.splitContainer.Name = ObfuscatedStrings.ResolveString(-162098795);
        this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
        this.splitContainer.Panel2.Controls.Add(this.helpBrowser);
        this.splitContainer.Size = new System.Drawing.Size(740, 546);
        this.splitContainer.SplitterDistance = 398;
        this.splitContainer.TabIndex = 0;
        // 
        // helpBrowser
        // 
        this.helpBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
        this.helpBrowser.Location = new System.Drawing.Point(0, 0);
        this.helpBrowser.MinimumSize = new System.Drawing.Size(20, 20);
        this.helpBrowser.Name = ObfuscatedStrings.ResolveString(-162098693);
        this.helpBrowser.Size = new System.Drawing.Size(736, 140);
        this.helpBrowser.TabIndex = 0;
        // 
        // MainForm3
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(950, 546);
        this.Controls.Add(this.mainSplit);
        this.DoubleBuffered = true;
        this.Name = ObfuscatedStrings.ResolveString(-162098743);
        this.Text = ObfuscatedStrings.ResolveString(-162098743);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnFormClosed);
        this.Load += new System.EventHandler(this.OnLoad);
        this.mainSplit.Panel1.ResumeLayout(false);
        this.mainSplit.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.mainSplit)).EndInit();
        this.mainSplit.ResumeLayout(false);
        this.treeContextMenu.ResumeLayout(false);
        this.splitContainer.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
        this.splitContainer.ResumeLayout(false);
        this.ResumeLayout(false);
    }
    #endregion

    /// <summary>
    /// 變更通知委派 
    /// </summary>
    public delegate void ChangeHandler(string value);
}
