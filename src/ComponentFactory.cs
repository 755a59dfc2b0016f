using System;
using System.Windows.Forms;
using BFDX.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

/// <summary>
/// 各種設定オブジェクトを生成する抽象クラス
/// </summary>
public abstract class ComponentFactory
{
    /// <summary>
    /// 切換フラグを生成する
    /// </summary>
    public virtual AlternateFlags ProvideCheck()
    {
        return new AlternateFlags();
    }

    /// <summary>
    /// 出力オプションを生成する
    /// </summary>
    public virtual ExportOptions ProvideExportOptions()
    {
        return new ExportOptions();
    }

    /// <summary>
    /// リンク用の出力オプションを生成する
    /// </summary>
    public virtual ExportOptions CreateLink()
    {
        return new ExportOptions();
    }

    /// <summary>
    /// 表示用の出力オプションを生成する
    /// </summary>
    public virtual ExportOptions CreateView()
    {
        return new ExportOptions();
    }

    /// <summary>
    /// 機能の既定値を生成する
    /// </summary>
    public virtual FeatureDefaults ProvideFeatureDefaults()
    {
        return new FeatureDefaults();
    }

    /// <summary>
    /// 機能ゲートを生成する
    /// </summary>
    public virtual FeatureGate ProvideGate()
    {
        return new FeatureGate();
    }

    /// <summary>
    /// アクセス権限チェッカーを生成する
    /// </summary>
    public virtual AccessChecker ProvideAccessChecker()
    {
        return new AccessChecker();
    }

    /// <summary>
    /// フィルターを生成する
    /// </summary>
    public virtual FilterBase ProvideFilter()
    {
        return null;
    }

    /// <summary>
    /// フラグチェッカーを生成する
    /// </summary>
    public virtual FlagChecker ProvideFlagChecker()
    {
        return new FlagChecker();
    }

    /// <summary>
    /// 機能ポリシーを生成する
    /// </summary>
    public virtual DefaultCapabilityPolicy ProvideCapabilityPolicy()
    {
        return new DefaultCapabilityPolicy();
    }

    /// <summary>
    /// 機能を生成する
    /// </summary>
    public virtual CapabilityBase ProvideCapability()
    {
        return new CapabilityBase();
    }

    /// <summary>
    /// 拡張機能フラグを生成する
    /// </summary>
    public virtual ExtendedFeatureFlags ProvideExtendedFlags()
    {
        return new ExtendedFeatureFlags();
    }

    /// <summary>
    /// オプションフラグを生成する
    /// </summary>
    public virtual OptionFlagsBlock ProvideOptionFlags()
    {
        return new OptionFlagsBlock();
    }

    /// <summary>
    /// 既定フラグを生成する
    /// </summary>
    public virtual DefaultFlags ProvideDefaultFlags()
    {
        return new DefaultFlags();
    }

    /// <summary>
    /// ポリシーを生成する
    /// </summary>
    public virtual PolicyBase ProvidePolicy()
    {
        return new PolicyBase();
    }

    /// <summary>
    /// ロックフラグを生成する
    /// </summary>
    public virtual FeatureFlags9 ProvideLockFlags()
    {
        return new FeatureFlags9();
    }

    /// <summary>
    /// 機能フラグを生成する
    /// </summary>
    public virtual FeatureFlags6 ProvideFeatureFlags()
    {
        return new FeatureFlags6();
    }

    /// <summary>
    /// オプションサポートを生成する
    /// </summary>
    public virtual OptionFlags ProvideOptionSupport()
    {
        return new OptionFlags();
    }

    /// <summary>
    /// 機能サポートを生成する
    /// </summary>
    public virtual FeatureSupport2 ProvideFeatureSupport()
    {
        return new FeatureSupport2();
    }

    /// <summary>
    /// 信号方式の属性ページの表示フラグを生成する
    /// </summary>
    public virtual CachePolicy ProvideCachePolicy()
    {
        return new CachePolicy();
    }

    /// <summary>
    /// 機能スイッチを生成する
    /// </summary>
    public virtual FeatureFlags2 ProvideFeatureSwitches()
    {
        return new FeatureFlags2();
    }

    /// <summary>
    /// 機能セットを生成する
    /// </summary>
    public virtual CapabilityBase2 ProvideCapabilitySet()
    {
        return new CapabilityBase2();
    }

    /// <summary>
    /// 権限を生成する
    /// </summary>
    public virtual PermissionBase ProvidePermissions()
    {
        return new PermissionBase();
    }

    /// <summary>
    /// 項目の許可を生成する
    /// </summary>
    public virtual FieldPermissions ProvideFieldPermissions()
    {
        return new FieldPermissions();
    }

    /// <summary>
    /// 基本の機能サポートを生成する
    /// </summary>
    public virtual FeatureSupport ProvideSupportFlags()
    {
        return new FeatureSupport();
    }

    /// <summary>
    /// スキャンリストのフラグを生成する
    /// </summary>
    public virtual FeatureFlags7 ProvideScanListFlags()
    {
        return new FeatureFlags7();
    }

    /// <summary>
    /// 5トーンデコードの条件を生成する
    /// </summary>
    public virtual ConditionChecks ProvideDecodeConditions()
    {
        return new ConditionChecks();
    }

    /// <summary>
    /// 2トーンシステムの表示フラグを生成する
    /// </summary>
    public virtual ReportConverterService GetAccessInfo()
    {
        return new ReportConverterService();
    }

    /// <summary>
    /// 2トーン連絡先の表示フラグを生成する
    /// </summary>
    public virtual CapabilityFlags2 GetCapabilities()
    {
        return new CapabilityFlags2();
    }

    /// <summary>
    /// スキャン設定の追加フラグを生成する
    /// </summary>
    public virtual ExtraFeatureFlags GetExtraFeatureFlags()
    {
        return new ExtraFeatureFlags();
    }

    /// <summary>
    /// 5トーン信令の表示フラグを生成する
    /// </summary>
    public virtual FeatureFlags3 ProvideRetryFlags()
    {
        return new FeatureFlags3();
    }

    /// <summary>
    /// 監視ブロックのフラグを生成する
    /// </summary>
    public virtual LicenseChecker ProvideLicenseChecker()
    {
        return new LicenseChecker();
    }

    /// <summary>
    /// 呼出種別の許可を生成する
    /// </summary>
    public virtual CallPermissions ProvideCallPermissions()
    {
        return new CallPermissions();
    }
}

/// <summary>
/// UI: タイトル付きのフラグ切換チェックボックスクラス
/// </summary>
public sealed class CacheStatusPanel : UserControl
{
    private ControlFactory Owner;
    private FlagHolder Model;
    private AlternateFlags DpModel;
    private IContainer components;
    private TableLayoutPanel TableLayoutPanelA;
    private CheckBox CheckBoxCallTable;
    private Label LabelTitle;

    /// <summary>
    /// ユーザーインターフェースおよびそのアクションを初期化する
    /// </summary>
    public CacheStatusPanel()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// インスタンスを初期化する
    /// </summary>
    /// <param name="owner">このインスタンスを保有するフォーム</param>
    internal CacheStatusPanel(ref ControlFactory owner)
    {
        this.Owner = owner;
        this.DpModel = owner.GetService().ProvideCheck();

        this.InitializeComponent();
    }

    // 読込時に表示を更新し、イベント ハンドラを設定する
    private void CacheStatusPanel_Load(object sender, EventArgs e)
    {
        // 表示を更新する
        this.UpdateDisplay();
        this.DisplayCallTableVisible();

        // 各イベントにメソッドを設定する
        this.Owner.GetService().RegisterRedrawed(new MethodInvoker(this.MXService_Redrawed));
        this.Owner.GetService().RegisterDisplayUpdated(new MethodInvoker(this.CheckBoxCallTable_Validated));
    }

    //編集終了後のイベント処理
    private void CacheStatusPanel_Validated(object sender, EventArgs e)
    {
        this.CheckBoxCallTable_Validated();
    }

    //再描画時に呼び出すメソッド
    private void MXService_Redrawed()
    {
        this.DisplayCallTableVisible();
    }

    private void UpdateDisplay()
    {
        if (this.InvokeRequired)
        {
            MethodInvoker method = new MethodInvoker(this.UpdateDisplay);

            this.Invoke(method);
        }
        else if (this.IsHandleCreated)
        {
            this.TableLayoutPanelA.SuspendLayout();
            this.SuspendLayout();

            this.LabelTitle.Text = Localizer.GetTextByCode(4353);
            this.CheckBoxCallTable.Visible = this.DpModel.IsAlternateTwo();

            if (this.DpModel.IsAlternateTwo())
            {
                this.CheckBoxCallTable.Text = Localizer.GetTextByCode(3700);
            }

            this.TableLayoutPanelA.ResumeLayout(false);
            this.TableLayoutPanelA.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    // フラグの状態をチェックボックスに表示する
    private void DisplayCallTableVisible()
    {
        this.Model = this.Owner.GetService().GetUpdatedModel();

        if (this.Model != null)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker method = new MethodInvoker(this.DisplayCallTableVisible);

                this.Invoke(method);
            }
            else if (this.IsHandleCreated)
            {
                if (this.DpModel.IsAlternateTwo())
                {
                    this.CheckBoxCallTable.Checked = this.Model.GetFlag();
                }
            }
        }
    }

    // チェックボックス
    // チェック状態をフラグに反映する
    private void CheckBoxCallTable_Validated()
    {
        if (this.Model != null)
        {
            if (this.DpModel.IsAlternateTwo())
            {
                this.Model.SetFlag(this.CheckBoxCallTable.Checked);
            }
        }
    }

    /// <summary>
    /// UI: このインスタンスにより使用されているリソースをすべてクリーンアップする
    /// </summary>
    /// <param name="disposing">アンマネージ リソースが破棄される場合は true、破棄されない場合は false</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region コンポーネント デザイナにより生成されたコード

    /// <summary>
    /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
    /// コード エディタで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
        this.TableLayoutPanelA = new System.Windows.Forms.TableLayoutPanel();
        this.CheckBoxCallTable = new System.Windows.Forms.CheckBox();
        this.LabelTitle = new System.Windows.Forms.Label();
        this.TableLayoutPanelA.SuspendLayout();
        this.SuspendLayout();
        // 
        // TableLayoutPanelA
        // 
        this.TableLayoutPanelA.ColumnCount = 3;
        this.TableLayoutPanelA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.TableLayoutPanelA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.TableLayoutPanelA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.TableLayoutPanelA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.TableLayoutPanelA.Controls.Add(this.CheckBoxCallTable, 1, 1);
        this.TableLayoutPanelA.Dock = System.Windows.Forms.DockStyle.Fill;
        this.TableLayoutPanelA.Location = new System.Drawing.Point(0, 21);
        this.TableLayoutPanelA.Name = "TableLayoutPanelA";
        this.TableLayoutPanelA.RowCount = 4;
        this.TableLayoutPanelA.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.TableLayoutPanelA.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.TableLayoutPanelA.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.TableLayoutPanelA.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
        this.TableLayoutPanelA.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.TableLayoutPanelA.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.TableLayoutPanelA.Size = new System.Drawing.Size(236, 62);
        this.TableLayoutPanelA.TabIndex = 6;
        // 
        // CheckBoxCallTable
        // 
        this.CheckBoxCallTable.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.CheckBoxCallTable.AutoSize = true;
        this.CheckBoxCallTable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.CheckBoxCallTable.Location = new System.Drawing.Point(82, 23);
        this.CheckBoxCallTable.Name = "CheckBoxCallTable";
        this.CheckBoxCallTable.Size = new System.Drawing.Size(72, 16);
        this.CheckBoxCallTable.TabIndex = 3;
        this.CheckBoxCallTable.Text = "CallTable";
        this.CheckBoxCallTable.UseVisualStyleBackColor = true;
        // 
        // LabelTitle
        // 
        this.LabelTitle.BackColor = System.Drawing.Color.Silver;
        this.LabelTitle.Dock = System.Windows.Forms.DockStyle.Top;
        this.LabelTitle.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.LabelTitle.Location = new System.Drawing.Point(0, 0);
        this.LabelTitle.Name = "LabelTitle";
        this.LabelTitle.Size = new System.Drawing.Size(236, 21);
        this.LabelTitle.TabIndex = 5;
        this.LabelTitle.Text = "文字";
        this.LabelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // CacheStatusPanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.TableLayoutPanelA);
        this.Controls.Add(this.LabelTitle);
        this.Name = "VisibilityTitledComboBox";
        this.Size = new System.Drawing.Size(236, 83);
        this.Load += new System.EventHandler(this.CacheStatusPanel_Load);
        this.Validated += new System.EventHandler(this.CacheStatusPanel_Validated);
        this.TableLayoutPanelA.ResumeLayout(false);
        this.TableLayoutPanelA.PerformLayout();
        this.ResumeLayout(false);

    }

    #endregion

}

/// <summary>
/// UI: 並び順、タイトルおよびタグを保持する選択リスト項目クラス
/// </summary>
public sealed class SortableItem : ICloneable, IComparable
{
    private int m_sortOrder;
    private string m_title;
    private string m_tag;

    /// <summary>
    /// 初期化
    /// </summary>
    public SortableItem()
        : base()
    {
        this.SetSortOrder(0);
        this.SetTitle("");
        this.SetTag(string.Empty);
    }

    /// <summary>
    /// 並び順を取得する
    /// </summary>
    public int GetSortOrder()
    {
        return this.m_sortOrder;
    }

    /// <summary>
    /// 並び順を設定する
    /// </summary>
    public void SetSortOrder(int value)
    {
        this.m_sortOrder = value;
    }

    /// <summary>
    /// タイトルを取得する
    /// </summary>
    public string GetTitle()
    {
        return this.m_title;
    }

    /// <summary>
    /// タイトルを設定する
    /// </summary>
    public void SetTitle(string value)
    {
        this.m_title = value;
    }

    /// <summary>
    /// タグを取得する
    /// </summary>
    public string GetTag()
    {
        return this.m_tag;
    }

    /// <summary>
    /// タグを設定する
    /// </summary>
    public void SetTag(string value)
    {
        this.m_tag = value;
    }

    /// <summary>
    /// 複製する
    /// </summary>
    /// <returns>SortableItemクラス</returns>
    public object Clone()
    {
        SortableItem Item = new SortableItem();
        Item.SetSortOrder(GetSortOrder());
        Item.SetTitle(GetTitle());
        Item.SetTag(GetTag());

        return Item;
    }

    /// <summary>
    /// 比較する
    /// </summary>
    /// <param name="o">比較するクラス</param>
    /// <returns>タグの比較結果(SortableItemクラスでない場合は1)</returns>
    public int CompareTo(object o)
    {
        SortableItem Item = o as SortableItem;

        if (Item == null)
        {
            return 1;
        }
        else
        {
            return this.GetTag().CompareTo(Item.GetTag());
        }
    }
}
