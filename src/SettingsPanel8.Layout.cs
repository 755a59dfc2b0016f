/*
 * A WinForms user control for editing the settings of one signal item. The constructor stores the
 * container, records the signal type and picks one capability set as activeRules, with 0 meaning
 * all types. On load, HandleLoad first fills the labels and list boxes with localized texts. It
 * then calls RefreshLayout, which shows or hides each row by asking activeRules. RefreshLayout
 * then branches into analog or other configuration. SetGroup swaps the edited SignalItem and
 * refreshes every control, and subscribers to the changed delegate are added and removed without
 * locks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using BFDX.DP015P2.BaseClass.Datas;

/// <summary>用于编辑信号设置的UserControl。</summary>
public sealed partial class SettingsPanel8 : UserControl
{
    /// <summary>当SignalData被更改时发生的事件。</summary>
    private EventHandler<ItemEventArgs> changed;

    /// <summary>
    /// Container passed to the constructor. The session, capabilities, version info and channel
    /// factory are all reached through its GetSession result.
    /// </summary>
    private ControlFactory dataRepository;

    /// <summary>
    /// Capability set that UpdateVisibility queries for nearly every row. The constructor sets it
    /// once from the three fields below, depending on the signal type.
    /// </summary>
    private FeatureFlags activeRules;

    /// <summary>
    /// Chosen as activeRules when the signal type is 0. UpdateVisibility also reads it directly to
    /// pick the threshold label text.
    /// </summary>
    private DefaultCapabilityPolicy digitalSet;

    /// <summary>
    /// Chosen as activeRules for Analog. PopulateControls also asks it whether to fill sourceCombo
    /// and charBox.
    /// </summary>
    private CapabilityBase analogSet;

    /// <summary>
    /// Chosen as activeRules for every type other than 0 and Analog. Its CanEdit result decides
    /// whether enableBox gets four entries or two.
    /// </summary>
    private ExtendedFeatureFlags compositeSource;

    /// <summary>SignalData实例。</summary>
    private SignalItem group;

    /// <summary>
    /// Placeholder channel built in PopulateControls with a fresh id from GetNewId and the
    /// localized text 3609 as its name.
    /// </summary>
    private ChannelItem channelItem;

    /// <summary>
    /// Placeholder column whose ID comes from Column.GetMaximumIndex and whose name is text 3609.
    /// </summary>
    private Column pulseItem;

    /// <summary>
    /// Placeholder channel made by the session's channel factory as Digital with CallTypes.None.
    /// Its ID is then replaced by ChannelInfo.GetEmptyId.
    /// </summary>
    private ChannelInfo busItem;

    /// <summary>
    /// Placeholder record whose ID is RecordItem.GetMaxLimit and whose name is text 3609.
    /// </summary>
    private RecordItem measureItem;

    /// <summary>
    /// Placeholder record whose ID is Record2.DefaultLimit and whose name is text 3609.
    /// </summary>
    private Record2 maskItem;

    private List<ChannelItem> channelItems;

    private List<Column> pulseItems;

    private List<ChannelInfo> busItems;

    private List<RecordItem> measureItems;

    private List<RecordItem> secondaryMeasureItems;

    private List<Record2> maskItems;

    private List<RecordItem> extraMeasureItems;

    private List<OptionItem> ruleItems;

    /// <summary>
    /// The err property returns this same list instance, so a change made through either name is
    /// seen by both.
    /// </summary>
    private List<NamedCode> namedCodes;

    /// <summary>The scan and roam lists of the channel list box (the same list).</summary>
    private List<NamedCode> err { get { return namedCodes; } }

    private decimal minimumValue;

    private decimal maximumValue;

    /// <summary>
    /// Starts as an empty list allocated in the constructor.
    /// </summary>
    private List<LookupEntry> options;

    private bool isLoaded;

    /// <summary>要操作的信号类型，为0时表示所有类型。</summary>
    private SignalTypes signalType;

    /// <summary>获取要操作的信号类型，为0时表示所有类型。</summary>
    /// <returns>返回要操作的信号类型，为0时表示所有类型。</returns>
    private SignalTypes GetSignalType()
    {
        return signalType;
    }

    /// <summary>设置要操作的信号类型，为0时表示所有类型。</summary>
    private void SetSignalType(SignalTypes value)
    {
        // Only the field changes here. activeRules was picked in the constructor from the type at
        // that moment and is not reselected when this is called later.
        signalType = value;
    }

    /// <summary>必需的设计器变量。</summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Suspended and resumed together with the control itself around the bulk updates in
    /// PopulateControls and RefreshLayout, so many property changes cause one layout pass.
    /// </summary>
    private System.Windows.Forms.TableLayoutPanel layoutPanel;
    private System.Windows.Forms.Label rangeLabel;
    private System.Windows.Forms.Label thresholdLabel;
    private System.Windows.Forms.Label unitLabel;
    private System.Windows.Forms.Label delayLabel;
    private System.Windows.Forms.Label levelLabel;
    private System.Windows.Forms.Label kindLabel;
    private System.Windows.Forms.Button applyButton;
    private System.Windows.Forms.Label valueLabel;
    private System.Windows.Forms.Label secondaryLabel;
    private System.Windows.Forms.Label checkLabel;
    private System.Windows.Forms.Label polarityLabel;
    private System.Windows.Forms.Label typeLabel;
    private System.Windows.Forms.Label slopeLabel;
    private System.Windows.Forms.Label edgeLabel;
    private System.Windows.Forms.Label sourceLabel;
    private System.Windows.Forms.Label minLabel;
    private System.Windows.Forms.Label maxLabel;
    private System.Windows.Forms.Label windowLabel;
    private System.Windows.Forms.ComboBox slopeBox;
    private System.Windows.Forms.ComboBox polarityBox;
    private System.Windows.Forms.CheckBox enableCheck;
    private System.Windows.Forms.CheckBox highCheck;
    private System.Windows.Forms.CheckBox latchCheck;
    private System.Windows.Forms.ComboBox typeBox;
    private System.Windows.Forms.ComboBox busBox;
    private System.Windows.Forms.ComboBox measureBox;
    private System.Windows.Forms.ComboBox maskBox;
    private System.Windows.Forms.ComboBox rangeBox;
    private System.Windows.Forms.ComboBox channelBox;
    private System.Windows.Forms.ComboBox pulseBox;
    private System.Windows.Forms.CheckBox holdCheck;
    private System.Windows.Forms.CheckBox averageCheck;
    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.TextBox nameBox;
    private System.Windows.Forms.TextBox secondaryTextBox;
    private BFDX.Windows.Forms.ExNumericUpDown minSpin;
    /// <summary>
    /// UpdateVisibility sets its Maximum to 495 for type 0 and 510 otherwise, and its MaximumText
    /// to empty or text 3655 in the same way.
    /// </summary>
    private BFDX.Windows.Forms.ExNumericUpDown maximumUpDown;
    private BFDX.Windows.Forms.ExNumericUpDown thresholdUpDown;
    private System.Windows.Forms.Label channelLabel;
    private System.Windows.Forms.ComboBox unitBox;
    private System.Windows.Forms.TextBox nameTextBox;
    private System.Windows.Forms.CheckBox recordCheck;
    private System.Windows.Forms.CheckBox filterCheck;
    private System.Windows.Forms.Label bitLabel;
    private System.Windows.Forms.Label pulseLabel;
    private System.Windows.Forms.ComboBox measureTypeBox;
    private System.Windows.Forms.ComboBox charBox;
    private System.Windows.Forms.Label countLabel;
    private System.Windows.Forms.ComboBox countBox;
    private System.Windows.Forms.Label strobeLabel;
    private System.Windows.Forms.ComboBox strobeBox;
    private System.Windows.Forms.Label pinLabel;
    private System.Windows.Forms.ComboBox digitalTypeSecondCombo;
    private System.Windows.Forms.Label levelLabelB;
    private System.Windows.Forms.ComboBox levelBox;
    private System.Windows.Forms.Label hysteresisLabel;
    private System.Windows.Forms.ComboBox hysteresisBox;
    private System.Windows.Forms.CheckBox autoCheck;
    private System.Windows.Forms.Label modeLabel;
    private System.Windows.Forms.CheckBox resetCheck;
    private System.Windows.Forms.ComboBox resetBox;
    private System.Windows.Forms.CheckBox loopCheck;
    private System.Windows.Forms.CheckBox enableSecondCheck;
    private BFDX.Windows.Forms.ExNumericUpDown pollUpDown;
    private System.Windows.Forms.CheckBox skipCheck;
    private System.Windows.Forms.CheckBox pulseCheck;
    private System.Windows.Forms.Label lengthLabel;
    private System.Windows.Forms.ComboBox lengthBox;
    private System.Windows.Forms.Label formatLabel;
    private System.Windows.Forms.Label orderLabel;
    private System.Windows.Forms.ComboBox formatBox;
    private System.Windows.Forms.ComboBox orderBox;
    private System.Windows.Forms.Label enableLabel;
    private System.Windows.Forms.ComboBox enableBox;
    private System.Windows.Forms.Label bandLabel;
    private System.Windows.Forms.Label bandLabelB;
    private System.Windows.Forms.ComboBox bandBox;
    private System.Windows.Forms.ComboBox bandBoxB;
    private System.Windows.Forms.CheckBox bypassCheck;
    private System.Windows.Forms.CheckBox enableDelayCheck;
    private System.Windows.Forms.ComboBox leftBox;
    private System.Windows.Forms.Label leftLabel;
    private System.Windows.Forms.Label rightLabel;
    private System.Windows.Forms.ComboBox delayCombo;
    private System.Windows.Forms.Label centerLabel;
    private System.Windows.Forms.ComboBox centerBox;
    private System.Windows.Forms.CheckBox centerCheck;
    private System.Windows.Forms.Label sampleLabel;
    private System.Windows.Forms.ComboBox delayItemCombo;
    private System.Windows.Forms.Label decimalLabel;
    private System.Windows.Forms.Label stepLabel;
    private System.Windows.Forms.Label timeLabel;
    private System.Windows.Forms.ComboBox sourceCombo;
    private System.Windows.Forms.ComboBox sourceSubCombo;
    private System.Windows.Forms.ComboBox decimalBox;
    private System.Windows.Forms.CheckBox cursorCheck;
    private System.Windows.Forms.CheckBox markerCheck;
    private System.Windows.Forms.Label scaleLabel;
    private System.Windows.Forms.Label amountLabel;
    private System.Windows.Forms.ComboBox scaleBox;
    private BFDX.Windows.Forms.ExNumericUpDown amountSpin;
    private System.Windows.Forms.Label filterLabel;
    private System.Windows.Forms.ComboBox filterCombo;
    private System.Windows.Forms.Label baseLabel;
    private System.Windows.Forms.ComboBox baseBox;
    private System.Windows.Forms.CheckBox applyCheck;
    private System.Windows.Forms.CheckBox extraCheck;
    private BFDX.Windows.Forms.ExNumericUpDown swapUpDown;
    private System.Windows.Forms.Label spanLabel;
    private System.Windows.Forms.CheckBox hasOptionCheck;
    private System.Windows.Forms.Label linkLabel;
    private System.Windows.Forms.ComboBox categoryCombo;
    private System.Windows.Forms.Label displayLabel;
    private System.Windows.Forms.ComboBox displayBox;
    private System.Windows.Forms.CheckBox optionCheckA;
    private System.Windows.Forms.CheckBox optionCheckB;
    private System.Windows.Forms.Label gridLabel;
    private System.Windows.Forms.ComboBox gridBox;
    private System.Windows.Forms.CheckBox gridCheck;

    /// <summary>获取或设置与控件关联的信号数据。</summary>
    /// <returns>与控件关联的信号数据。</returns>
    internal SignalItem GetGroup()
        { return group; }

    /// <summary>获取或设置与控件关联的信号数据。</summary>
    /// <param name="value">与控件关联的信号数据。</param>
    internal void SetGroup(SignalItem value)
    {
        // The field is assigned before RefreshAllControls runs, so that call reads the new item
        // rather than the previous one.
        group = value;
        RefreshAllControls();
    }

    /// <summary>当SignalData被更改时发生的事件。</summary>
    /// <param name="handler">要添加的事件处理程序。</param>
    public void AddChangedHandler(System.EventHandler<ItemEventArgs> handler)
    {
        // Lock-free add: take a snapshot of the delegate, combine the handler into it, then
        // publish with CompareExchange. If another thread replaced the field in the meantime, the
        // returned value differs from the snapshot and the loop retries on that newer value. For
        // example, if two threads add A and B at once, one exchange fails and retries, so both
        // handlers end up in the list.
        EventHandler<ItemEventArgs> func = changed;
        EventHandler<ItemEventArgs> comparand;
        do
        {
            comparand = func;
            EventHandler<ItemEventArgs> value = (EventHandler<ItemEventArgs>)Delegate.Combine(comparand, handler);
            // CompareExchange writes value only if changed still equals comparand, and it always
            // returns what the field held before. Equality with comparand therefore means the
            // write succeeded.
            func = System.Threading.Interlocked.CompareExchange(ref changed, value, comparand);
        }
        while ((object)func != (object)comparand);
    }

    /// <summary>当SignalData被更改时发生的事件。</summary>
    /// <param name="handler">要移除的事件处理程序。</param>
    public void RemoveChangedHandler(System.EventHandler<ItemEventArgs> handler)
    {
        // Same retry loop as AddChangedHandler, but with Delegate.Remove. Removing the last
        // handler leaves changed null, and removing a handler that is not present leaves the list
        // as it was.
        EventHandler<ItemEventArgs> func = changed;
        EventHandler<ItemEventArgs> comparand;
        do
        {
            comparand = func;
            EventHandler<ItemEventArgs> value = (EventHandler<ItemEventArgs>)Delegate.Remove(comparand, handler);
            func = System.Threading.Interlocked.CompareExchange(ref changed, value, comparand);
        }
        while ((object)func != (object)comparand);
    }

    private IntRange ResolveSignalInfo()
    {
        // Returns the empty range when the container, its session or the session's version info is
        // null. Otherwise it returns the range from the version info.
        if (dataRepository == null || dataRepository.GetSession() == null || dataRepository.GetSession().GetVersionInfo() == null)
            return IntRange.GetEmptyRange();
        return (dataRepository.GetSession().GetVersionInfo().GetRange());
    }

    /// <summary>初始化 SettingsPanel8 类的新实例。</summary>
    internal SettingsPanel8(BFDX.DP015P2.BaseClass.Datas.SignalTypes type, ref ControlFactory container)
    {
        // Every list starts empty and is allocated before the container and capabilities are
        // touched.
        channelItems = new List<ChannelItem>();
        pulseItems = new List<Column>();
        busItems = new List<ChannelInfo>();
        measureItems = new List<RecordItem>();
        secondaryMeasureItems = new List<RecordItem>();
        maskItems = new List<Record2>();
        extraMeasureItems = new List<RecordItem>();
        ruleItems = new List<OptionItem>();
        namedCodes = new List<NamedCode>();
        options = new List<LookupEntry>();

        // The container arrives by ref but is only read; the field keeps the reference for later
        // GetSession calls.
        dataRepository = container;

        SetSignalType(type);

        // All three capability fields receive the result of the same GetCapabilities call, each
        // held through a different declared type.
        compositeSource = container.GetSession().GetCapabilities();
        digitalSet = container.GetSession().GetCapabilities();
        analogSet = container.GetSession().GetCapabilities();
        // Selection example: type 0 uses digitalSet, SignalTypes.Analog uses analogSet, and
        // SignalTypes.Digital, like any other value, falls to compositeSource.
        if (GetSignalType() == 0)
            activeRules = digitalSet;
        else if (GetSignalType() == SignalTypes.Analog)
            activeRules = analogSet;
        else
            activeRules = compositeSource;

        // Runs last, after the lists, type and activeRules are in place.
        InitializeComponent();
    }

    private void HandleLoad(object sender, EventArgs e)
    {
        // Texts and list items must exist before RefreshLayout decides visibility. RefreshLayout
        // also overwrites thresholdLabel's text, which PopulateControls set to 3584.
        PopulateControls();
        RefreshLayout();
    }

    private void HandleValueChanged(object sender, EventArgs e)
    {
        // Any value change is forwarded to OnSignalTypeChanged.
        OnSignalTypeChanged();
    }

    /// <summary>创建和初始化子控件。</summary>
    private void PopulateControls()
    {
        // A call from a worker thread is re-entered on the UI thread through a blocking Invoke. If
        // the window handle does not exist yet, the method does nothing, and the work is not
        // queued for later.
        if (InvokeRequired)
        {
            var hub = new MethodInvoker(PopulateControls);
            Invoke(hub);
        }
        else if (IsHandleCreated)
        {
            // Both the panel and the control are suspended so that the many text and item changes
            // below trigger a single layout at the end.
            layoutPanel.SuspendLayout();
            SuspendLayout();

            titleLabel.Text = Localizer.GetTextByCode(3598);

            applyButton.Text = Localizer.GetTextByCode(3599);

            enableLabel.Text = Localizer.GetTextByCode(3663);

            timeLabel.Text = Localizer.GetTextByCode(6430);

            // sourceCombo gets member names and a data source only when analogSet reports
            // capability 01; otherwise it is left unbound.
            if (analogSet.SupportsCapability01())
            {
                sourceCombo.ValueMember = ObfuscatedStrings.ResolveString(-162128559);
                sourceCombo.DisplayMember = ObfuscatedStrings.ResolveString(-162128213);
                // Each group flag is true if any of its checks passes: A has three, B has eight
                // and C has seven. GetRateOptions builds the list from the three flags. These
                // checks fetch capabilities from the session again rather than reading analogSet.
                var rateGroupA = dataRepository.GetSession().GetCapabilities().SupportsRateA1() || dataRepository.GetSession().GetCapabilities().SupportsRateA2() || dataRepository.GetSession().GetCapabilities().SupportsRateA3();
                var rateGroupB = dataRepository.GetSession().GetCapabilities().SupportsRateB1() || (dataRepository.GetSession().GetCapabilities().SupportsRateB2() || dataRepository.GetSession().GetCapabilities().SupportsRateB3() || dataRepository.GetSession().GetCapabilities().SupportsRateB4() || dataRepository.GetSession().GetCapabilities().SupportsRateB5() || dataRepository.GetSession().GetCapabilities().SupportsRateB6() || dataRepository.GetSession().GetCapabilities().SupportsRateB7()) || dataRepository.GetSession().GetCapabilities().SupportsRateB8();
                var rateGroupC = dataRepository.GetSession().GetCapabilities().SupportsRateC1() || (dataRepository.GetSession().GetCapabilities().SupportsRateC2() || dataRepository.GetSession().GetCapabilities().SupportsRateC3() || dataRepository.GetSession().GetCapabilities().SupportsRateC4() || dataRepository.GetSession().GetCapabilities().SupportsRateC5() || dataRepository.GetSession().GetCapabilities().SupportsRateC6()) || dataRepository.GetSession().GetCapabilities().SupportsRateC7();
                sourceCombo.DataSource = TextFormatter.GetRateOptions(rateGroupA, rateGroupB, rateGroupC);
            }

            stepLabel.Text = Localizer.GetTextByCode(3680);

            // sourceSubCombo and decimalBox receive value and display member names here but no
            // data source.
            sourceSubCombo.ValueMember = ObfuscatedStrings.ResolveString(-162128559);
            sourceSubCombo.DisplayMember = ObfuscatedStrings.ResolveString(-162128213);

            decimalLabel.Text = Localizer.GetTextByCode(3681);

            decimalBox.ValueMember = ObfuscatedStrings.ResolveString(-162128559);
            decimalBox.DisplayMember = ObfuscatedStrings.ResolveString(-162128213);

            channelLabel.Text = Localizer.GetTextByCode(3618);

            thresholdLabel.Text = Localizer.GetTextByCode(3584);

            averageCheck.Text = Localizer.GetTextByCode(3585);

            unitLabel.Text = Localizer.GetTextByCode(3587);

            delayLabel.Text = Localizer.GetTextByCode(3588);

            pulseLabel.Text = Localizer.GetTextByCode(3635);

            bitLabel.Text = Localizer.GetTextByCode(3638);

            filterCheck.Text = Localizer.GetTextByCode(3632);

            recordCheck.Text = Localizer.GetTextByCode(3633);

            holdCheck.Text = Localizer.GetTextByCode(3589);

            centerCheck.Text = Localizer.GetTextByCode(3590);

            resetCheck.Text = Localizer.GetTextByCode(3651);

            enableSecondCheck.Text = Localizer.GetTextByCode(3642);

            loopCheck.Text = Localizer.GetTextByCode(3643);

            pulseCheck.Text = Localizer.GetTextByCode(3625);

            lengthLabel.Text = Localizer.GetTextByCode(3626);

            // Items are appended to whatever the box already holds, and their order fixes the
            // index of each choice.
            lengthBox.Items.Add(Localizer.GetTextByCode(3627));
            lengthBox.Items.Add(Localizer.GetTextByCode(3628));

            formatLabel.Text = Localizer.GetTextByCode(3657);

            // formatBox and orderBox both start with text 3659. orderBox then adds 3661 and 3656,
            // giving three choices against formatBox's two.
            formatBox.Items.Add(Localizer.GetTextByCode(3659));
            formatBox.Items.Add(Localizer.GetTextByCode(3658));

            orderLabel.Text = Localizer.GetTextByCode(3660);

            orderBox.Items.Add(Localizer.GetTextByCode(3659));
            orderBox.Items.Add(Localizer.GetTextByCode(3661));
            orderBox.Items.Add(Localizer.GetTextByCode(3656));

            bypassCheck.Text = Localizer.GetTextByCode(3670);

            enableDelayCheck.Text = Localizer.GetTextByCode(3671);

            leftLabel.Text = Localizer.GetTextByCode(3672);

            rightLabel.Text = Localizer.GetTextByCode(3673);

            centerLabel.Text = Localizer.GetTextByCode(3674);

            // leftBox, delayCombo and centerBox mix resolved strings with localized texts.
            // Position in each array is the selectable index, and centerBox has four entries while
            // the other two have three.
            leftBox.Items.AddRange(new object[] { ObfuscatedStrings.ResolveString(-162133100), ObfuscatedStrings.ResolveString(-162133012), Localizer.GetTextByCode(3675) });

            delayCombo.Items.AddRange(new object[] { Localizer.GetTextByCode(3629), ObfuscatedStrings.ResolveString(-162133100), ObfuscatedStrings.ResolveString(-162133012) });

            centerBox.Items.AddRange(new object[] { ObfuscatedStrings.ResolveString(-162133449), ObfuscatedStrings.ResolveString(-162133100), ObfuscatedStrings.ResolveString(-162133012), ObfuscatedStrings.ResolveString(-162133020) });

            sampleLabel.Text = Localizer.GetTextByCode(3676);

            delayItemCombo.Items.AddRange(new object[] { Localizer.GetTextByCode(3677), Localizer.GetTextByCode(3678), Localizer.GetTextByCode(3679) });

            markerCheck.Text = Localizer.GetTextByCode(3682);

            cursorCheck.Text = Localizer.GetTextByCode(3683);

            applyCheck.Text = Localizer.GetTextByCode(3698);

            extraCheck.Text = Localizer.GetTextByCode(3699);

            levelLabel.Text = Localizer.GetTextByCode(3591);

            valueLabel.Text = Localizer.GetTextByCode(3592);

            countLabel.Text = Localizer.GetTextByCode(3640);

            strobeLabel.Text = Localizer.GetTextByCode(3645);

            checkLabel.Text = Localizer.GetTextByCode(3593);

            polarityLabel.Text = Localizer.GetTextByCode(3594);

            hysteresisLabel.Text = Localizer.GetTextByCode(3646);

            enableCheck.Text = Localizer.GetTextByCode(3595);

            highCheck.Text = Localizer.GetTextByCode(3596);

            latchCheck.Text = Localizer.GetTextByCode(3597);

            autoCheck.Text = Localizer.GetTextByCode(3650);

            scaleLabel.Text = Localizer.GetTextByCode(3685);

            amountLabel.Text = Localizer.GetTextByCode(3686);

            filterLabel.Text = Localizer.GetTextByCode(3692);

            filterCombo.Items.AddRange(new object[] { Localizer.GetTextByCode(3693), Localizer.GetTextByCode(3694), Localizer.GetTextByCode(3695), Localizer.GetTextByCode(3696) });

            kindLabel.Text = Localizer.GetTextByCode(3600);

            secondaryLabel.Text = Localizer.GetTextByCode(3601);

            pinLabel.Text = Localizer.GetTextByCode(3641);

            levelLabelB.Text = Localizer.GetTextByCode(3645);

            typeLabel.Text = Localizer.GetTextByCode(3602);

            slopeLabel.Text = Localizer.GetTextByCode(3603);

            edgeLabel.Text = Localizer.GetTextByCode(3604);

            sourceLabel.Text = Localizer.GetTextByCode(3605);

            minLabel.Text = Localizer.GetTextByCode(3606);

            maxLabel.Text = Localizer.GetTextByCode(3607);

            windowLabel.Text = Localizer.GetTextByCode(3608);

            modeLabel.Text = Localizer.GetTextByCode(3634);

            skipCheck.Text = Localizer.GetTextByCode(3652);

            // Text 3609 is the name of every placeholder item built below and also the first entry
            // of measureTypeBox.
            string defaultName = Localizer.GetTextByCode(3609);
            // With CanEdit, enableBox lists texts 1322 to 1325; without it, only 1322 and 1323.
            if (compositeSource.CanEdit())
                enableBox.Items.AddRange(new object[] { Localizer.GetTextByCode(1322), Localizer.GetTextByCode(1323), Localizer.GetTextByCode(1324), Localizer.GetTextByCode(1325) });
            else
                enableBox.Items.AddRange(new object[] { Localizer.GetTextByCode(1322), Localizer.GetTextByCode(1323) });

            unitBox.Items.AddRange(new object[] { Localizer.GetTextByCode(3619), Localizer.GetTextByCode(3620) });

            channelItem = new ChannelItem();
            channelItem.ID = ChannelItem.GetNewId();
            channelItem.Name = defaultName;

            channelBox.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
            channelBox.ValueMember = ObfuscatedStrings.ResolveString(-162131944);

            // charBox is filled only if capability 05 or CanClose holds. CanClose wins: it adds
            // the ten characters '0' through '9', while capability 05 alone adds the two texts
            // 3636 and 3637.
            if (analogSet.SupportsCapability05() || analogSet.CanClose())
                charBox.Items.AddRange((analogSet.CanClose() ? new object[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' } : new object[] { Localizer.GetTextByCode(3636), Localizer.GetTextByCode(3637) }));

            measureTypeBox.Items.AddRange(new object[] { Localizer.GetTextByCode(3609), Localizer.GetTextByCode(3639) });

            baseLabel.Text = Localizer.GetTextByCode(3697);

            measureItem = new RecordItem();
            measureItem.ID = RecordItem.GetMaxLimit();
            measureItem.Name = defaultName;

            strobeBox.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
            strobeBox.ValueMember = ObfuscatedStrings.ResolveString(-162131944);

            levelBox.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
            levelBox.ValueMember = ObfuscatedStrings.ResolveString(-162131944);

            baseBox.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
            baseBox.ValueMember = ObfuscatedStrings.ResolveString(-162131944);

            slopeBox.Items.AddRange(new object[] { Localizer.GetTextByCode(3610), Localizer.GetTextByCode(3611), Localizer.GetTextByCode(3612) });
            typeBox.Items.AddRange(new object[] { Localizer.GetTextByCode(3610), Localizer.GetTextByCode(3611), Localizer.GetTextByCode(3612) });

            pulseItem = new Column();
            pulseItem.ID = Column.GetMaximumIndex();
            pulseItem.Name = defaultName;

            polarityBox.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
            polarityBox.ValueMember = ObfuscatedStrings.ResolveString(-162131944);

            hysteresisBox.Items.AddRange(new object[] { Localizer.GetTextByCode(3647), Localizer.GetTextByCode(3648), Localizer.GetTextByCode(3649) });

            // The session's channel factory creates this object. Its ID and Name are overwritten
            // right after creation.
            busItem = dataRepository.GetSession().GetChannelFactory().CreateChannel(SignalTypes.Digital, CallTypes.None);

            busItem.ID = ChannelInfo.GetEmptyId();
            busItem.Name = defaultName;

            busBox.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
            busBox.ValueMember = ObfuscatedStrings.ResolveString(-162131944);

            maskItem = new Record2();
            maskItem.ID = Record2.DefaultLimit();
            maskItem.Name = defaultName;

            measureBox.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
            measureBox.ValueMember = ObfuscatedStrings.ResolveString(-162131944);

            // Key 0 is always the first entry. The second entry shares text 3614 but takes key 2
            // when CanZoom holds and key 1 otherwise, so a selected value of 1 or 2 depends on
            // that capability.
            var lockStates = new List<KeyValuePair<int, string>>();
            lockStates.Add(new KeyValuePair<int, string>(0, Localizer.GetTextByCode(3613)));
            if (dataRepository.GetSession().GetCapabilities().CanZoom())
                lockStates.Add(new KeyValuePair<int, string>(2, Localizer.GetTextByCode(3614)));
            else
                lockStates.Add(new KeyValuePair<int, string>(1, Localizer.GetTextByCode(3614)));
            // Display and value members are set before DataSource, so the key/value list binds
            // through those names.
            maskBox.DisplayMember = ObfuscatedStrings.ResolveString(-162128213);
            maskBox.ValueMember = ObfuscatedStrings.ResolveString(-162128559);
            maskBox.DataSource = lockStates;

            resetBox.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
            resetBox.ValueMember = ObfuscatedStrings.ResolveString(-162131944);

            bandLabel.Text = Localizer.GetTextByCode(3664);

            bandBox.Items.AddRange(new object[] { Localizer.GetTextByCode(3666), Localizer.GetTextByCode(3668), Localizer.GetTextByCode(3669) });

            bandLabelB.Text = Localizer.GetTextByCode(3665);

            bandBoxB.Items.AddRange(new object[] { Localizer.GetTextByCode(3667), Localizer.GetTextByCode(3668), Localizer.GetTextByCode(3669) });

            hasOptionCheck.Text = Localizer.GetTextByCode(3700);

            linkLabel.Text = Localizer.GetTextByCode(3701);

            // Two fixed categories with keys 0 and 1. Here DataSource is assigned before the
            // member names.
            var categories = new List<KeyValuePair<int, string>>();
            categories.Add(new KeyValuePair<int, string>(0, Localizer.GetTextByCode(3707)));
            categories.Add(new KeyValuePair<int, string>(1, Localizer.GetTextByCode(3708)));
            categoryCombo.DataSource = categories;
            categoryCombo.ValueMember = ObfuscatedStrings.ResolveString(-162128559);
            categoryCombo.DisplayMember = ObfuscatedStrings.ResolveString(-162128213);

            displayBox.ValueMember = ObfuscatedStrings.ResolveString(-162128559);
            displayBox.DisplayMember = ObfuscatedStrings.ResolveString(-162128213);

            // gridBox's ValueMember is resolved from a different id than the one the other
            // key/value boxes use.
            gridBox.ValueMember = ObfuscatedStrings.ResolveString(-162128217);
            gridBox.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);

            displayLabel.Text = Localizer.GetTextByCode(3702);

            gridLabel.Text = Localizer.GetTextByCode(3706);

            optionCheckA.Text = Localizer.GetTextByCode(3713);

            optionCheckB.Text = Localizer.GetTextByCode(3714);

            gridCheck.Text = Localizer.GetTextByCode(3705);

            // Resumes in the reverse order of the suspends. PerformLayout then applies the
            // deferred layout once.
            layoutPanel.ResumeLayout(false);
            layoutPanel.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }

    /// <summary>根据实际数据显示并初始化数据。</summary>
    private void RefreshLayout()
    {
        // Visibility is set first, then the type-specific setup, all inside one suspended layout.
        layoutPanel.SuspendLayout();
        SuspendLayout();

        /* 显示所有通过参数指定的控件 */
        UpdateVisibility();

        /* 初始化 */
        if (GetSignalType() == 0 || GetSignalType() == SignalTypes.Analog)
        {
            // Types 0 and Analog get ConfigureAnalogControls followed by ApplyVisibility. Every
            // other type goes to ApplyControlStates instead.
            ConfigureAnalogControls();
            ApplyVisibility();
        }
        else
            ApplyControlStates();

        layoutPanel.ResumeLayout(false);
        layoutPanel.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

    /// <summary>显示所有通过参数指定的控件。</summary>
    private void UpdateVisibility()
    {
        // Each chained assignment gives a label and its editor the same visibility, taken from one
        // activeRules predicate per row.
        enableLabel.Visible = enableBox.Visible = activeRules.CanCreate();
        thresholdLabel.Visible = channelBox.Visible = activeRules.CanExport();
        averageCheck.Visible = activeRules.CanPrint();
        recordCheck.Visible = activeRules.CanImport();
        centerCheck.Visible = activeRules.CanSave();
        pulseLabel.Visible = charBox.Visible = activeRules.CanClose();
        holdCheck.Visible = activeRules.CanRefresh();
        spanLabel.Visible = swapUpDown.Visible = activeRules.CanSelect();
        // Text 3684 is used only for type 0 when digitalSet allows both export and search. Every
        // other case restores text 3584.
        if (GetSignalType() == 0 && digitalSet.CanExport() && digitalSet.CanSearch())
            thresholdLabel.Text = Localizer.GetTextByCode(3684);
        else
            thresholdLabel.Text = Localizer.GetTextByCode(3584);
        markerCheck.Visible = activeRules.CanSort();
        cursorCheck.Visible = activeRules.CanFilter();
        valueLabel.Visible = nameBox.Visible = activeRules.CanCopy();
        checkLabel.Visible = slopeBox.Visible = activeRules.CanPaste();
        secondaryLabel.Visible = secondaryTextBox.Visible = activeRules.CanUndo();
        typeLabel.Visible = typeBox.Visible = activeRules.CanRedo();
        minLabel.Visible = maximumUpDown.Visible = activeRules.CanMove();
        maxLabel.Visible = thresholdUpDown.Visible = activeRules.CanArchive();
        // MaximumText is blank for type 0 and shows text 3655 for any specific type.
        if (GetSignalType() == 0)
            maximumUpDown.MaximumText = string.Empty;
        else
            maximumUpDown.MaximumText = Localizer.GetTextByCode(3655);
        // For example, type 0 caps the value at 495, while Analog or Digital allow up to 510.
        maximumUpDown.Maximum = (GetSignalType() == 0) ? (decimal)495 : (decimal)510;
        rangeBox.DisplayMember = ObfuscatedStrings.ResolveString(-162128213);
        rangeBox.ValueMember = ObfuscatedStrings.ResolveString(-162128559);
        // The source row and maskBox are shown together only when activeRules allows masking.
        sourceLabel.Visible = maskBox.Visible = activeRules.CanMask();
    }
}
