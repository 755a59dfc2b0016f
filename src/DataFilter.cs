using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BFDX.DP015P2.BaseClass.Datas;

/// <summary>
/// The data of one radio document: its profile, header, settings blocks and lists.
/// Each family names the same parts differently (properties, Add/SetComponent by type, Get/Set pairs): one storage each.
/// </summary>
internal abstract class DataFilter
{
	private PropertyBag header;
	private Descriptor keySettings;
	private SignalCatalog signals;

	public delegate void RefreshHandler(bool update);

	private RefreshHandler selectionRefreshed;
	private bool modified;

	private MethodInvoker redrawed;
	private MethodInvoker displayUpdated;

	#region Parts

	public ControlFactory Owner { get; set; }
	public DeviceProfile Profile { get; set; }
	public global::SlotTable ShortMessages { get; set; }
	public FlagHolder Flags { get; set; }
	public ItemList FirstList { get; set; }
	public ItemList SecondList { get; set; }
	public ItemList ThirdList { get; set; }
	public PageBreak Breaks { get; set; }
	public RecordStore Records { get; set; }
	public NamedEntryCollection Columns { get; set; }
	public SignalGroupCollection SignalGroups { get; set; }
	public GaugeInfo Gauge { get; set; }
	public NumberedItemCollection3 ChannelItems { get; set; }
	public ClockPreferences Clock { get; set; }
	public ItemInfo Details { get; set; }
	public StateHolder States { get; set; }
	public RangeEntryCollection NamedGroups { get; set; }
	public IdAllocator Ids { get; set; }
	public NamedItemCollection Orders { get; set; }
	public EntryList PriceTiers { get; set; }
	public NumberedRecordList RecordGroups { get; set; }
	public RetryPolicy Retry { get; set; }
	public BoundedItemList PageRecords { get; set; }
	public NumberedItemList Pages { get; set; }
	public NumberedItemCollection2 CodedRecords { get; set; }
	public RecordCollection RankedEntries { get; set; }
	public ItemSequence Products { get; set; }
	public NamedItemList SortableItems { get; set; }
	public NumberedItemList2 SortedItems { get; set; }
	public CacheSettings CacheSettings { get; set; }
	public NumberedCollection WindowLayouts { get; set; }
	public RecordList RecordEntries { get; set; }
	public NumberedItemList3 LabeledItems { get; set; }
	public RecordList2 LimitSettingsItems { get; set; }
	public NumberedItemCollection Tickets { get; set; }
	public BoundedCollection SortableRecords { get; set; }
	public ItemCollection PhoneBook { get; set; }
	public MonitorSettings Monitor { get; set; }

	public virtual PropertyBag BasicSettings
	{
		get { return header; }
		set { header = value; }
	}

	public virtual Descriptor KeySettings
	{
		get { return keySettings; }
		set { keySettings = value; }
	}

	public virtual SignalCatalog Signals
	{
		get { return signals; }
		set { signals = value; }
	}

	#endregion

	#region Other names of the parts

	public ControlFactory Factory { get { return Owner; } set { Owner = value; } }
	public ControlFactory SignalSource { get { return Owner; } }
	public ControlFactory Catalog { get { return Owner; } }
	public ControlFactory GetSource() { return Owner; }
	public ControlFactory GetSignalSource() { return Owner; }
	public DeviceProfile GetProfile() { return Profile; }
	public void SetProfile(DeviceProfile profile) { Profile = profile; }
	public DeviceProfile GetDeviceProfile() { return Profile; }
	public void SetDeviceProfile(DeviceProfile profile) { Profile = profile; }
	public PropertyBag Header { get { return BasicSettings; } set { BasicSettings = value; } }
	public global::SlotTable Slots { get { return ShortMessages; } set { ShortMessages = value; } }
	public global::SlotTable SlotTable { get { return ShortMessages; } set { ShortMessages = value; } }
	public PageBreak PageBreak { get { return Breaks; } set { Breaks = value; } }
	public RecordStore RecordStore { get { return Records; } set { Records = value; } }
	public NamedEntryCollection Entries { get { return Columns; } set { Columns = value; } }
	public NamedEntryCollection NamedEntryCollection { get { return Columns; } set { Columns = value; } }
	public SignalGroupCollection SignalGroupCollection { get { return SignalGroups; } set { SignalGroups = value; } }
	public SignalGroupCollection GetSlots() { return SignalGroups; }
	public GaugeInfo GaugeInfo { get { return Gauge; } set { Gauge = value; } }
	public NumberedItemCollection3 NumberedItems { get { return ChannelItems; } set { ChannelItems = value; } }
	public NumberedItemCollection3 NumberedItemCollection3 { get { return ChannelItems; } set { ChannelItems = value; } }
	public ClockPreferences ClockPreferences { get { return Clock; } set { Clock = value; } }
	public ItemInfo Item { get { return Details; } set { Details = value; } }
	public ItemInfo ItemInfo { get { return Details; } set { Details = value; } }
	public StateHolder StateHolder { get { return States; } set { States = value; } }
	public RangeEntryCollection RangeEntryCollection { get { return NamedGroups; } set { NamedGroups = value; } }
	public NamedItemCollection NamedItemCollection { get { return Orders; } set { Orders = value; } }
	public EntryList EntryList { get { return PriceTiers; } set { PriceTiers = value; } }
	public NumberedRecordList NumberedRecordList { get { return RecordGroups; } set { RecordGroups = value; } }
	public RetryPolicy RetryPolicy { get { return Retry; } set { Retry = value; } }
	public BoundedItemList BoundedItemList { get { return PageRecords; } set { PageRecords = value; } }
	public NumberedItemList NumberedItemList { get { return Pages; } set { Pages = value; } }
	public NumberedItemCollection2 NumberedItemCollection2 { get { return CodedRecords; } set { CodedRecords = value; } }
	public RecordCollection RecordCollection { get { return RankedEntries; } set { RankedEntries = value; } }
	public ItemSequence ItemSequence { get { return Products; } set { Products = value; } }
	public NamedItemList NamedItemList { get { return SortableItems; } set { SortableItems = value; } }
	public NumberedItemList2 NumberedItemList2 { get { return SortedItems; } set { SortedItems = value; } }
	public NumberedCollection NumberedCollection { get { return WindowLayouts; } set { WindowLayouts = value; } }
	public RecordList RecordList { get { return RecordEntries; } set { RecordEntries = value; } }
	public NumberedItemList3 NumberedItemList3 { get { return LabeledItems; } set { LabeledItems = value; } }
	public RecordList2 RecordList2 { get { return LimitSettingsItems; } set { LimitSettingsItems = value; } }
	public NumberedItemCollection NumberedItemCollection { get { return Tickets; } set { Tickets = value; } }
	public BoundedCollection BoundedCollection { get { return SortableRecords; } set { SortableRecords = value; } }
	public AlternateFlags ProvideCheck() { return Owner.GetComponentFactory().ProvideCheck(); }
	public FlagHolder GetUpdatedModel() { return Flags; }
	// The names of the roam list, scan list, 5-tone decode and contact, device ID and unit info pages.
	public DefaultFlags Defaults() { return Owner.GetComponentFactory().ProvideDefaultFlags(); }
	public SignalGroupCollection GetSignalTable() { return SignalGroups; }
	public FeatureFlags7 GetScanListFlags() { return Owner.GetComponentFactory().ProvideScanListFlags(); }
	public ConditionChecks GetDecodeConditions() { return Owner.GetComponentFactory().ProvideDecodeConditions(); }
	public FeatureGate GetOptions() { return Owner.GetComponentFactory().ProvideGate(); }
	public IdAllocator GetMachineIdSetting() { return Ids; }
	public PropertyBag GetBasicSetting() { return BasicSettings; }
	public event MethodInvoker UpdateDesLanguageTextEvent { add { RegisterRedrawed(value); } remove { redrawed -= value; } }
	public event MethodInvoker UpdateCurrentLanguageTextEvent { add { RegisterDisplayUpdated(value); } remove { displayUpdated -= value; } }

	// The limits of the zones (signal groups), from the owner's metrics.
	public int GetMaxZones() { return Owner.GetMetricSource().GetLimit(); }
	public int GetActiveZoneLimit() { return Owner.GetMetricSource().GetCurrentValue(); }
	public int GetMaxChannels() { return Owner.GetMetricSource().GetMetricEleven(); }
	public bool gws() { return Owner.GetMetricSource().IsBelowLimit(); }
	public void SetMaxRateList(ItemList list) { SecondList = list; }
	public PropertyBag GetPropertyBag() { return BasicSettings; }
	public Descriptor GetDescriptor() { return KeySettings; }
	public global::SlotTable GetSlotTable() { return ShortMessages; }
	public FlagHolder GetFlagHolder() { return Flags; }
	public ItemList GetBaseKeys() { return FirstList; }
	public ItemList GetArcKeys() { return SecondList; }
	public ItemList GetAesKeys() { return ThirdList; }
	public PageBreak GetMenuSettings() { return Breaks; }
	public ClockPreferences GetGpsSettings() { return Clock; }
	public RecordStore GetSignalingSystem() { return Records; }
	public SignalCatalog GetSignalCatalog() { return Signals; }
	public NamedEntryCollection GetRxGroups() { return Columns; }
	public SignalGroupCollection GetZones() { return SignalGroups; }
	public GaugeInfo GetScanSettings() { return Gauge; }
	public NumberedItemCollection3 GetScanLists() { return ChannelItems; }
	public StateHolder GetRoamSettings() { return States; }
	public RangeEntryCollection GetRoamList() { return NamedGroups; }
	public IdAllocator GetDeviceIdList() { return Ids; }
	public NamedItemCollection GetTwoToneSystems() { return Orders; }
	public EntryList GetTwoToneContacts() { return PriceTiers; }
	public NumberedRecordList GetTwoToneProperties() { return RecordGroups; }
	public RetryPolicy GetFiveToneSignal() { return Retry; }
	public BoundedItemList GetFiveToneSequences() { return PageRecords; }
	public NumberedItemList GetFiveToneEncodes() { return Pages; }
	public NumberedItemCollection2 GetFiveToneDecodes() { return CodedRecords; }
	public RecordCollection GetFiveToneAutoReplies() { return RankedEntries; }
	public ItemSequence GetFiveToneSystems() { return Products; }
	public NamedItemList GetFiveToneContacts() { return SortableItems; }
	public NumberedItemList2 GetFiveToneProperties() { return SortedItems; }
	public CacheSettings GetDtmfSignal() { return CacheSettings; }
	public NumberedCollection GetDtmfEncodes() { return WindowLayouts; }
	public RecordList GetDtmfDecodes() { return RecordEntries; }
	public NumberedItemList3 GetDtmfAutoReplies() { return LabeledItems; }
	public RecordList2 GetDtmfSystems() { return LimitSettingsItems; }
	public NumberedItemCollection GetDtmfContacts() { return Tickets; }
	public BoundedCollection GetDtmfProperties() { return SortableRecords; }
	public ItemCollection GetPhoneBook() { return PhoneBook; }
	public MonitorSettings GetMonitorSettings() { return Monitor; }
	public ItemInfo GetUsbSwitch() { return Details; }
	public NumberedItemCollection GetTickets() { return Tickets; }
	public void awg(MethodInvoker handler) { RegisterRedrawed(handler); }
	public int GetMaxShortMessages() { return Owner.GetMetricSource().GetMetricThree(); }
	// The zone page's names: the zones, the RX group lists and contacts a new channel takes its first of,
	// the channels a zone holds, and the lock flags that say whether channels are dragged and keep their numbers.
	public SignalGroupCollection PrintType { get { return SignalGroups; } }
	public NamedEntryCollection PageOptions { get { return Columns; } }
	public SignalCatalog ParameterTypes { get { return Signals; } }
	public int ParameterListCount { get { return Owner.GetMetricSource().GetMetricTwelve(); } }
	public FeatureFlags9 DpEditor { get { return Owner.GetComponentFactory().ProvideLockFlags(); } }
	// The names of the settings pages: the 2-tone systems, the scan, 5-tone signal and DTMF signal settings,
	// the DTMF systems, the monitor blocks and the contacts they call, and the flags that say what each shows.
	public NamedItemCollection GetRateCatalog() { return Orders; }
	public GaugeInfo GetGaugeInfo() { return Gauge; }
	public CacheSettings GetCacheSettings() { return CacheSettings; }
	public RecordList2 GetWorkModes() { return LimitSettingsItems; }
	public MonitorSettings GetProfileSettings() { return Monitor; }
	public SignalCatalog GetChannelProvider() { return Signals; }
	public PermissionBase GetPermission() { return Owner.GetComponentFactory().ProvidePermissions(); }
	public ExtraFeatureFlags GetExtraFeatureFlags() { return Owner.GetComponentFactory().GetExtraFeatureFlags(); }
	public LicenseChecker GetLicenseChecker() { return Owner.GetComponentFactory().ProvideLicenseChecker(); }
	public Blocks GetFeatures() { return new Blocks(this, FirstList); }
	public Blocks GetArcFeatures() { return new Blocks(this, SecondList); }
	public Blocks GetAesFeatures() { return new Blocks(this, ThirdList); }
	public void SetMinRateList(ItemList list) { ThirdList = list; }
	public SignalCatalog ChannelTable() { return Signals; }
	public ClockPreferences GetClockPreferences() { return Clock; }
	public FieldPermissions GetFieldPermissions() { return Owner.GetComponentFactory().ProvideFieldPermissions(); }
	public FeatureSupport GetFeatureSupport() { return Owner.GetComponentFactory().ProvideSupportFlags(); }
	public void AddDataChangedHandler(MethodInvoker handler) { RegisterRedrawed(handler); }
	public void AddRefreshHandler(MethodInvoker handler) { RegisterRedrawed(handler); }
	public void AddStoreHandler(MethodInvoker handler) { RegisterDisplayUpdated(handler); }
	// The one-touch, signalling property and DTMF decode pages' names: the one-touch flags and call lists,
	// the device's model and region, the short messages, and the lists a property or decode entry points into.
	public FeatureFlags5 GetFeatureFlags() { return Owner.GetComponentFactory().ProvideFeatureSupport(); }
	public FilterBase GetFilter() { return Owner.GetComponentFactory().ProvideFilter(); }
	public void Post(MethodInvoker handler) { RegisterRedrawed(handler); }
	public void RegisterReload(MethodInvoker handler) { RegisterRedrawed(handler); }
	public Equipment GetEquipment() { return new Equipment(Profile); }
	public Equipment GetDevice() { return GetEquipment(); }
	public global::SlotTable GetMessageStore() { return ShortMessages; }
	public global::SlotTable GetMessageList() { return ShortMessages; }
	public FeatureFlags6 GetOtherOption() { return Owner.GetComponentFactory().ProvideFeatureFlags(); }
	public CachePolicy GetCachePolicy() { return Owner.GetComponentFactory().ProvideCachePolicy(); }
	public EntryList Config() { return PriceTiers; }
	public NumberedItemList GetChannelTable() { return Pages; }
	public NumberedItemCollection2 GetRecordTable() { return CodedRecords; }
	public NumberedCollection GetClockEnv() { return WindowLayouts; }
	public RecordList GetMachineComponents() { return RecordEntries; }

	// The channel page's names: what the model can do, its frequency range, the contacts a new contact is made by,
	// the signalling systems and properties (2-tone, 5-tone, DTMF), the roam lists, scan lists, the privacy keys
	// (basic, ARC, AES) and the global privacy switch.
	public DeviceCapabilities GetCapabilities() { return new DeviceCapabilities(this); }
	public DeviceCapabilities GetDeviceOptions() { return GetCapabilities(); }
	public DeviceCapabilities GetCalculationOptions() { return GetCapabilities(); }
	public DeviceProfile GetVersionInfo() { return Profile; }
	public SignalCatalog GetChannelFactory() { return Signals; }
	public SignalCatalog Channels { get { return Signals; } }
	public NamedItemCollection GetStandardUnits() { return Orders; }
	public NumberedRecordList GetStandardDecimals() { return RecordGroups; }
	public ItemSequence GetScaledUnits() { return Products; }
	public NumberedItemList2 GetScaledDecimals() { return SortedItems; }
	public RecordList2 GetCalculatedUnits() { return LimitSettingsItems; }
	public BoundedCollection GetCalculatedDecimals() { return SortableRecords; }
	public RangeEntryCollection GetEntries() { return NamedGroups; }
	public NumberedItemCollection3 GetChannelCatalog() { return ChannelItems; }
	public SignalGroupCollection Options { get { return SignalGroups; } }
	public ItemList GetPrimaryGrid() { return FirstList; }
	public ItemList GetSecondaryGrid() { return SecondList; }
	public ItemList GetTertiaryGrid() { return ThirdList; }
	public FlagHolder Features { get { return Flags; } }
	// The project tree's names: the product, the blocks of the privacy key lists, the lists its nodes show
	// (GetList01..19 in the order of its context menu rules) and the lists its Add item adds to.
	public DeviceProfile GetProductInfo() { return Profile; }
	public Blocks GetAdvancedFeatures() { return GetArcFeatures(); }
	public Blocks GetSupplyFeatures() { return GetAesFeatures(); }
	public AlternateFlags hss() { return ProvideCheck(); }
	public RecordStore GetRecordSet() { return Records; }
	public SignalCatalog GetChannelSet() { return Signals; }
	public NamedEntryCollection GetColumns() { return Columns; }
	public NumberedItemCollection3 GetChannelItems() { return ChannelItems; }
	public NamedItemCollection GetOrders() { return Orders; }
	public EntryList GetPriceTiers() { return PriceTiers; }
	public NumberedRecordList GetItemGroups() { return RecordGroups; }
	public BoundedItemList GetPageRecords() { return PageRecords; }
	public NumberedItemList GetPageSettings() { return Pages; }
	public NumberedItemCollection2 GetCodedRecords() { return CodedRecords; }
	public RecordCollection GetRankedEntries() { return RankedEntries; }
	public ItemSequence GetProducts() { return Products; }
	public NamedItemList GetSortableItems() { return SortableItems; }
	public NumberedItemList2 GetSortableItems2() { return SortedItems; }
	public NumberedCollection GetWindowLayouts() { return WindowLayouts; }
	public RecordList GetTitledRecords() { return RecordEntries; }
	public NumberedItemList3 GetLabeledItems() { return LabeledItems; }
	public RecordList2 GetLimitSettings() { return LimitSettingsItems; }
	public BoundedCollection GetSortableRecords() { return SortableRecords; }
	public ItemCollection GetRankedItems() { return PhoneBook; }
	public RecordStore GetList01() { return Records; }
	public RangeEntryCollection GetList02() { return NamedGroups; }
	public NamedItemCollection GetList03() { return Orders; }
	public EntryList GetList04() { return PriceTiers; }
	public NumberedRecordList GetList05() { return RecordGroups; }
	public BoundedItemList GetList06() { return PageRecords; }
	public NumberedItemList GetList07() { return Pages; }
	public NumberedItemCollection2 GetList08() { return CodedRecords; }
	public RecordCollection GetList09() { return RankedEntries; }
	public ItemSequence GetList10() { return Products; }
	public NamedItemList GetList11() { return SortableItems; }
	public NumberedItemList2 GetList12() { return SortedItems; }
	public NumberedCollection GetList13() { return WindowLayouts; }
	public RecordList GetList14() { return RecordEntries; }
	public NumberedItemList3 GetList15() { return LabeledItems; }
	public RecordList2 GetList16() { return LimitSettingsItems; }
	public NumberedItemCollection GetList17() { return Tickets; }
	public BoundedCollection GetList18() { return SortableRecords; }
	public ItemCollection GetList19() { return PhoneBook; }
	public RecordStore hpl() { return Records; }
	public NamedEntryCollection hql() { return Columns; }
	public SignalGroupCollection hqk() { return SignalGroups; }
	public NumberedItemCollection3 hfq() { return ChannelItems; }
	public RangeEntryCollection hwp() { return NamedGroups; }
	public NamedItemCollection hxs() { return Orders; }
	public EntryList hje() { return PriceTiers; }
	public NumberedRecordList hpn() { return RecordGroups; }
	public BoundedItemList hnl() { return PageRecords; }
	public NumberedItemList hpo() { return Pages; }
	public NumberedItemCollection2 hrd() { return CodedRecords; }
	public RecordCollection hil() { return RankedEntries; }
	public ItemSequence hkd() { return Products; }
	public NamedItemList hqq() { return SortableItems; }
	public NumberedItemList2 hkt() { return SortedItems; }
	public NumberedCollection hms() { return WindowLayouts; }
	public RecordList hvj() { return RecordEntries; }
	public NumberedItemList3 hjz() { return LabeledItems; }
	public RecordList2 hnj() { return LimitSettingsItems; }
	public NumberedItemCollection hxf() { return Tickets; }
	public BoundedCollection hwa() { return SortableRecords; }
	public ItemCollection hxz() { return PhoneBook; }
	// The project window's names: the lists its tree shows and its pages open, the privacy switch and keys,
	// the device of the file, and the handlers it registers and removes.
	public DeviceProfile GetFileInfo() { return Profile; }
	public void SetModified(bool value) { modified = value; }
	public void awg(RefreshHandler handler) { selectionRefreshed += handler; }
	public void awh(RefreshHandler handler) { selectionRefreshed -= handler; }
	public void awh(MethodInvoker handler) { redrawed -= handler; }
	// The project file's names (ProgramCodec): the general settings (its Label is the file's password), the buttons,
	// the short messages, the encryption switch, the phone book, the ARC and AES key lists, and how many zones may be active.
	public PropertyBag GetGeneralSettings() { return BasicSettings; }
	public Descriptor GetButtonSettings() { return KeySettings; }
	public global::SlotTable GetShortMessages() { return ShortMessages; }
	public FlagHolder GetEncryptSettings() { return Flags; }
	public ItemCollection GetPhoneList() { return PhoneBook; }
	public Blocks GetArcOptions() { return GetArcFeatures(); }
	public Blocks GetAesOptions() { return GetAesFeatures(); }
	public int GetMaxActiveZones() { return gws() ? GetActiveZoneLimit() : GetMaxZones(); }
	// The programmer form's names: the general settings that hold the radio's ID and password, and the radio
	// model's blocks, whose write mode says whether a write sends the device ID list.
	public PropertyBag GetIdentity() { return BasicSettings; }
	public Blocks GetSettings() { return GetFeatures(); }

	public void Add(ControlFactory owner) { Owner = owner; }
	public void Add(DeviceProfile profile) { Profile = profile; }
	public void Add(PropertyBag header) { BasicSettings = header; }
	public void Add(global::SlotTable slots) { ShortMessages = slots; }
	public void Add(PageBreak breaks) { Breaks = breaks; }
	public void Add(RecordStore records) { Records = records; }
	public void Add(NamedEntryCollection columns) { Columns = columns; }
	public void Add(SignalGroupCollection groups) { SignalGroups = groups; }
	public void Add(GaugeInfo gauge) { Gauge = gauge; }
	public void Add(NumberedItemCollection3 items) { ChannelItems = items; }
	public void Add(ClockPreferences clock) { Clock = clock; }
	public void Add(ItemInfo details) { Details = details; }

	public void SetComponent(ControlFactory owner) { Owner = owner; }
	public void SetComponent(DeviceProfile profile) { Profile = profile; }
	public void SetComponent(PropertyBag header) { BasicSettings = header; }
	public void SetComponent(global::SlotTable slots) { ShortMessages = slots; }
	public void SetComponent(PageBreak breaks) { Breaks = breaks; }
	public void SetComponent(RecordStore records) { Records = records; }
	public void SetComponent(NamedEntryCollection columns) { Columns = columns; }
	public void SetComponent(SignalGroupCollection groups) { SignalGroups = groups; }
	public void SetComponent(FlagHolder flags) { Flags = flags; }
	public void SetComponent(ItemList list) { FirstList = list; }
	public void SetComponent(GaugeInfo gauge) { Gauge = gauge; }
	public void SetComponent(NumberedItemCollection3 items) { ChannelItems = items; }
	public void SetComponent(ClockPreferences clock) { Clock = clock; }
	public void SetComponent(ItemInfo details) { Details = details; }
	public void SetComponent(StateHolder states) { States = states; }
	public void SetComponent(RangeEntryCollection groups) { NamedGroups = groups; }
	public void SetComponent(NamedItemCollection orders) { Orders = orders; }
	public void SetComponent(EntryList priceTiers) { PriceTiers = priceTiers; }
	public void SetComponent(NumberedRecordList recordGroups) { RecordGroups = recordGroups; }
	public void SetComponent(RetryPolicy retry) { Retry = retry; }
	public void SetComponent(BoundedItemList pageRecords) { PageRecords = pageRecords; }
	public void SetComponent(NumberedItemList pages) { Pages = pages; }
	public void SetComponent(NumberedItemCollection2 codedRecords) { CodedRecords = codedRecords; }
	public void SetComponent(RecordCollection rankedEntries) { RankedEntries = rankedEntries; }
	public void SetComponent(ItemSequence products) { Products = products; }
	public void SetComponent(NamedItemList sortableItems) { SortableItems = sortableItems; }
	public void SetComponent(NumberedItemList2 sortedItems) { SortedItems = sortedItems; }
	public void SetComponent(CacheSettings cacheSettings) { CacheSettings = cacheSettings; }
	public void SetComponent(NumberedCollection windowLayouts) { WindowLayouts = windowLayouts; }
	public void SetComponent(RecordList recordEntries) { RecordEntries = recordEntries; }
	public void SetComponent(NumberedItemList3 labeledItems) { LabeledItems = labeledItems; }
	public void SetComponent(RecordList2 limitSettingsItems) { LimitSettingsItems = limitSettingsItems; }
	public void SetComponent(NumberedItemCollection tickets) { Tickets = tickets; }
	public void SetComponent(BoundedCollection sortableRecords) { SortableRecords = sortableRecords; }

	#endregion

	#region Defaults, copy and load

	/// <summary>
	/// A new, empty data object of the same family for another model.
	/// </summary>
	public virtual DataFilter Create(RadioModel model, IntRange range, FunctionDefinition function)
	{
		return (DataFilter)Activator.CreateInstance(GetType(), Owner, model, range, function);
	}

	public DataFilter CreateFilter(RadioModel model, IntRange range, FunctionDefinition function)
	{
		return Create(model, range, function);
	}

	/// <summary>
	/// Fills every list with its first default item.
	/// </summary>
	public virtual void ApplyDefaults()
	{
		if (Owner == null)
		{
			return;
		}
		if (Records != null)
		{
			Records.TryAddRecord(new RecordItem());
			Records.TryAddEntry(new Record2());
		}
		if (Signals != null)
		{
			Signals.TryAddSignal(Signals.CreateSignal(SignalTypes.Analog, CallTypes.Group));
			Signals.TryAddSignal(Signals.CreateSignal(SignalTypes.Digital, CallTypes.Group));
		}
		foreach (ItemList list in new ItemList[] { FirstList, SecondList, ThirdList })
		{
			if (list != null)
			{
				list.Add(new KeyedItem(list.GetMaxLength()));
			}
		}
		if (Columns != null)
		{
			Column column = new Column();
			column.AddValue(0);
			Columns.TryAdd(column);
		}
		if (ChannelItems != null)
		{
			ChannelItems.TryAdd(new ChannelItem());
		}
		if (SignalGroups != null)
		{
			Slot slot = SignalGroups.CreateNewGroup();
			SignalGroups.Add(slot);
			SignalItem item = slot.GetItems().CreateItem();
			item.ColumnId = 0;
			item.SignalId = 0;
			item.ChannelId = 0;
			item.IsReceiveLocked = false;
			// the frequencies start at the range's lower end, where the channel page and the check put a 0
			item.ReceiveFrequency = item.TransmitFrequency = Profile.GetTransport().GetMinimum();
			slot.GetItems().Add(item);
		}
		if (NamedGroups != null) NamedGroups.TryAdd(new Entry());
		if (Orders != null) Orders.TryAdd(new Order());
		if (PriceTiers != null) PriceTiers.TryAdd(new PriceTier());
		if (RecordGroups != null) RecordGroups.AddItem(new ItemGroup());
		if (PageRecords != null) PageRecords.TryAdd(new PageRecord());
		if (Pages != null) Pages.AddNumbered(new PageSettings());
		if (CodedRecords != null) CodedRecords.TryAdd(new CodedRecord());
		if (RankedEntries != null) RankedEntries.TryAdd(new RankedEntry());
		if (Products != null) Products.AddNumbered(new Product());
		if (SortableItems != null) SortableItems.TryAdd(new SortableItem());
		if (SortedItems != null) SortedItems.TryAdd(new SortableItem2());
		if (WindowLayouts != null) WindowLayouts.TryAdd(new WindowLayout());
		if (RecordEntries != null) RecordEntries.TryAdd(new Record());
		if (LabeledItems != null) LabeledItems.TryAdd(new LabeledItem());
		if (LimitSettingsItems != null) LimitSettingsItems.TryAdd(new LimitSettings());
		if (Tickets != null) Tickets.TryAdd(new Ticket());
		if (SortableRecords != null) SortableRecords.TryAdd(new SortableRecord());
	}

	public void Initialize() { ApplyDefaults(); }
	public void Reset() { ApplyDefaults(); }
	public void LoadDefaults() { ApplyDefaults(); }
	public void ApplyCurrentTime() { ApplyDefaults(); }

	/// <summary>
	/// Takes every part of another data object.
	/// </summary>
	public void CopyFrom(DataFilter source)
	{
		Profile = source.Profile;
		BasicSettings = source.BasicSettings;
		KeySettings = source.KeySettings;
		Signals = source.Signals;
		ShortMessages = source.ShortMessages;
		Flags = source.Flags;
		FirstList = source.FirstList;
		SecondList = source.SecondList;
		ThirdList = source.ThirdList;
		Breaks = source.Breaks;
		Records = source.Records;
		Columns = source.Columns;
		SignalGroups = source.SignalGroups;
		Gauge = source.Gauge;
		ChannelItems = source.ChannelItems;
		Clock = source.Clock;
		Details = source.Details;
		States = source.States;
		NamedGroups = source.NamedGroups;
		Ids = source.Ids;
		Orders = source.Orders;
		PriceTiers = source.PriceTiers;
		RecordGroups = source.RecordGroups;
		Retry = source.Retry;
		PageRecords = source.PageRecords;
		Pages = source.Pages;
		CodedRecords = source.CodedRecords;
		RankedEntries = source.RankedEntries;
		Products = source.Products;
		SortableItems = source.SortableItems;
		SortedItems = source.SortedItems;
		CacheSettings = source.CacheSettings;
		WindowLayouts = source.WindowLayouts;
		RecordEntries = source.RecordEntries;
		LabeledItems = source.LabeledItems;
		LimitSettingsItems = source.LimitSettingsItems;
		Tickets = source.Tickets;
		SortableRecords = source.SortableRecords;
		PhoneBook = source.PhoneBook;
		Monitor = source.Monitor;
	}

	/// <summary>
	/// Loads another data object (or keeps its own, given null), then checks every value.
	/// </summary>
	public virtual bool Load(DataFilter source)
	{
		try
		{
			if (source != null)
			{
				CopyFrom(source);
			}
			ValidateAll();
			AcceptChanges();
			return true;
		}
		catch
		{
			return false;
		}
	}

	public bool LoadFrom(DataFilter source) { return Load(source); }

	public bool Apply(DataFilter source) { return Load(source); }

	/// <summary>
	/// Puts every value back inside its range.
	/// </summary>
	public virtual void ValidateAll()
	{
	}

	public void RegisterRedrawed(MethodInvoker handler) { redrawed += handler; }

	public void RegisterDisplayUpdated(MethodInvoker handler) { displayUpdated += handler; }

	/// <summary>
	/// The open views put their pending edits into the data, which is then checked.
	/// </summary>
	public void Refresh()
	{
		if (displayUpdated != null)
		{
			displayUpdated();
		}
		ValidateAll();
	}

	/// <summary>
	/// The data was loaded anew: the open views show it again.
	/// </summary>
	public virtual void AcceptChanges()
	{
		if (redrawed != null)
		{
			redrawed();
		}
	}

	#endregion

	#region Blocks and monitor settings

	/// <summary>
	/// The monitor blocks of a model that has them.
	/// </summary>
	internal sealed class MonitorSettings
	{
		public CacheLimits Config;
		public FeatureState RemoteShut;
		public LimitSettings2 EmergencyAlert;
		public ConnectionOptions AutoPosMonitor;
		public ChannelCollection AreaMonitor;
		public MeasureRecord SentryMonitor;
		public DisplayOptions MoveMonitor;
		public EntryList2 Patrol;
		public TransmitInfo Rfid;

		// The monitor page's names of the same blocks.
		public CacheLimits Cache { get { return Config; } set { Config = value; } }
		public FeatureState Feature { get { return RemoteShut; } set { RemoteShut = value; } }
		public LimitSettings2 ChannelSettings { get { return EmergencyAlert; } set { EmergencyAlert = value; } }
		public ConnectionOptions RangeSettings { get { return AutoPosMonitor; } set { AutoPosMonitor = value; } }
		public ChannelCollection AreaMonitors { get { return AreaMonitor; } set { AreaMonitor = value; } }
		public MeasureRecord PositionSettings { get { return SentryMonitor; } set { SentryMonitor = value; } }
		public DisplayOptions ThresholdSettings { get { return MoveMonitor; } set { MoveMonitor = value; } }
		public EntryList2 FormatOptionsList { get { return Patrol; } set { Patrol = value; } }
		public TransmitInfo AdvancedSettings { get { return Rfid; } set { Rfid = value; } }
		// The project file's names.
		public ConnectionOptions AutoPositionMonitor { get { return AutoPosMonitor; } set { AutoPosMonitor = value; } }
		public EntryList2 Patrols { get { return Patrol; } set { Patrol = value; } }
	}

	/// <summary>
	/// The device of the data as the pages ask for it: its model and its region.
	/// </summary>
	internal sealed class Equipment
	{
		private readonly DeviceProfile profile;

		public Equipment(DeviceProfile profile)
		{
			this.profile = profile;
		}

		public RadioModel GetModel() { return profile.GetConfig(); }
		public FunctionDefinition GetRegion() { return profile.GetCommand(); }
	}

	/// <summary>
	/// Which blocks the data holds: a block is written and read when its part is there.
	/// </summary>
	internal sealed class Blocks
	{
		private readonly DataFilter data;
		private readonly ItemList keys;

		public Blocks(DataFilter data, ItemList keys)
		{
			this.data = data;
			this.keys = keys;
		}

		private MonitorSettings Monitor { get { return data.Monitor ?? new MonitorSettings(); } }

		public bool HasEncryption() { return data.Flags != null; }
		public bool SupportsKeys() { return keys != null; }
		public bool HasMenuSettings() { return data.Breaks != null; }
		public bool HasGps() { return data.Clock != null; }
		public bool HasMdc() { return data.Records != null; }
		public bool HasDigitalRedAlert() { return data.Records != null; }
		public bool HasAnalogAddress() { return data.Signals != null && data.Signals.GetMaxAnalog() > 0; }
		public bool HasDigitalAddress() { return data.Signals != null && data.Signals.GetMaxDigital() > 0; }
		public bool HasRoamSettings() { return data.States != null; }
		public bool HasRoamList() { return data.NamedGroups != null; }
		public bool HasTwoToneSystem() { return data.Orders != null; }
		public bool HasTwoToneContact() { return data.PriceTiers != null; }
		public bool HasTwoToneProperty() { return data.RecordGroups != null; }
		public bool HasFiveToneSignal() { return data.Retry != null; }
		public bool HasFiveToneSequence() { return data.PageRecords != null; }
		public bool HasFiveToneEncode() { return data.Pages != null; }
		public bool HasFiveToneDecode() { return data.CodedRecords != null; }
		public bool HasFiveToneAutoReply() { return data.RankedEntries != null; }
		public bool HasFiveToneSystem() { return data.Products != null; }
		public bool HasFiveToneContact() { return data.SortableItems != null; }
		public bool HasFiveToneProperty() { return data.SortedItems != null; }
		public bool HasDtmfSignal() { return data.CacheSettings != null; }
		public bool HasDtmfEncode() { return data.WindowLayouts != null; }
		public bool HasDtmfDecode() { return data.RecordEntries != null; }
		public bool HasDtmfAutoReply() { return data.LabeledItems != null; }
		public bool HasDtmfSystem() { return data.LimitSettingsItems != null; }
		public bool HasDtmfContact() { return data.Tickets != null; }
		public bool HasDtmfProperty() { return data.SortableRecords != null; }
		public bool HasPhoneBook() { return data.PhoneBook != null; }
		public bool HasConfig() { return Monitor.Config != null; }
		public bool HasRemoteShut() { return Monitor.RemoteShut != null; }
		public bool HasEmergencyAlert() { return Monitor.EmergencyAlert != null; }
		public bool HasAutoPosMonitor() { return Monitor.AutoPosMonitor != null; }
		public bool HasAreaMonitor() { return Monitor.AreaMonitor != null; }
		public bool HasSentryMonitor() { return Monitor.SentryMonitor != null; }
		public bool HasMoveMonitor() { return Monitor.MoveMonitor != null; }
		public bool HasPatrol() { return Monitor.Patrol != null; }
		public bool HasRfid() { return Monitor.Rfid != null; }
		public bool HasDeviceIdList() { return data.Ids != null; }
		public bool GetWriteMode() { return HasDeviceIdList(); }

		// The project window's names: it makes the page of a part when the data holds that part.
		public bool HasDeviceInfo() { return data.Profile != null; }
		public bool HasConfiguration() { return data.BasicSettings != null; }
		public bool HasOneTouch() { return data.KeySettings != null; }
		public bool UsesOneTouchCall() { return data.GetOptions().UsesOneTouchCallModePage(); }
		public bool HasItemGrid() { return data.ShortMessages != null; }
		public bool HasCacheStatus() { return HasEncryption(); }
		public bool HasExport() { return HasMenuSettings(); }
		public bool HasGraph() { return HasMdc(); }
		public bool HasDetailEditor() { return HasMdc(); }
		public bool HasChannelEditor() { return HasDigitalRedAlert(); }
		public bool HasMeasure() { return data.Signals != null; }
		public bool HasSignalPicker() { return data.Columns != null; }
		public bool HasItemSettings() { return data.SignalGroups != null; }
		public bool HasSettings5() { return data.Gauge != null; }
		public bool HasPageEditor() { return data.ChannelItems != null; }
		public bool HasSettingsPanel() { return HasRoamSettings(); }
		public bool HasPageSelector() { return HasRoamList(); }
		public bool HasParameterEditor() { return HasTwoToneSystem(); }
		public bool HasSettingsPanel2() { return HasTwoToneContact(); }
		public bool HasChannelMap() { return HasTwoToneProperty(); }
		public bool HasSettingsPanel6() { return HasFiveToneSignal(); }
		public bool HasSettingsEditor() { return HasFiveToneSequence(); }
		public bool HasSettingsPanel4() { return HasFiveToneEncode(); }
		public bool HasConfigurationPanel() { return HasFiveToneDecode(); }
		public bool HasProbe() { return HasFiveToneAutoReply(); }
		public bool HasSlotEditor() { return HasFiveToneSystem(); }
		public bool HasCodeEntry() { return HasFiveToneContact(); }
		public bool HasConfigEditor() { return HasFiveToneProperty(); }
		public bool HasSettingsPanel3() { return HasDtmfSignal(); }
		public bool HasSettingsPanel9() { return HasDtmfEncode(); }
		public bool HasConfigEditorPanel() { return HasDtmfDecode(); }
		public bool HasSettingsPanel7() { return HasDtmfAutoReply(); }
		public bool HasRecordEditor() { return HasDtmfSystem(); }
		public bool HasDetailEditor2() { return HasDtmfContact(); }
		public bool HasChannelSettings() { return HasDtmfProperty(); }
		public bool HasContactEditor() { return HasPhoneBook(); }
		public bool HasProfileEditor() { return data.Monitor != null; }
		public bool HasPageList() { return HasDeviceIdList(); }

		// The project file's names of the same blocks (ProgramCodec).
		public bool IsAlternateOne() { return HasEncryption(); }
		public bool CanExport() { return SupportsKeys(); }
		public bool HasRoleOwner() { return data.BasicSettings != null; }
		public bool HasAddressBook() { return data.Signals != null; }
		public bool CanModify() { return HasAnalogAddress(); }
		public bool CanView() { return HasDigitalAddress(); }
		public bool HasRxGroups() { return data.Columns != null; }
		public bool IsSupported() { return data.SignalGroups != null; }
		public bool CanEdit() { return data.SignalGroups != null; }
		public bool ExtraUnsupported01() { return data.Gauge != null; }
		public bool HasLegacyMode() { return data.ChannelItems != null; }
		public bool HasTwoToneContacts() { return HasTwoToneContact(); }
		public bool HasTwoToneProperties() { return HasTwoToneProperty(); }
		public bool HasFiveToneContacts() { return HasFiveToneContact(); }
		public bool HasFiveToneProperties() { return HasFiveToneProperty(); }
		public bool HasDtmfContacts() { return HasDtmfContact(); }
		public bool HasDtmfProperties() { return HasDtmfProperty(); }
		public bool HasPhoneList() { return HasPhoneBook(); }
		public bool HasMonitorFeatures() { return data.Monitor != null; }
		public bool HasMonitorConfig() { return HasConfig(); }
		public bool HasAutoPositionMonitor() { return HasAutoPosMonitor(); }

		// The project tree's names: which nodes it builds (MainForm3.BuildTree).
		public bool IsLicenseInfoSupported() { return data.BasicSettings != null; }
		public bool IsCatalogSupported() { return data.KeySettings != null; }
		public bool IsProfileSupported() { return data.ShortMessages != null; }
		public bool IsBackupMenuSupported() { return HasEncryption(); }
		public bool IsBackupSupported() { return SupportsKeys(); }
		public bool IsCertificateSupported() { return HasMenuSettings(); }
		public bool IsServiceMaterialSupported() { return HasMdc(); }
		public bool get_GCM_ReadVersion_IsSupported() { return HasMdc(); }
		public bool get_GCM_GSScript_IsSupported() { return HasDigitalRedAlert(); }
		public bool IsLibraryInfoSupported() { return data.Signals != null; }
		public bool IsLibraryContentSupported() { return HasAnalogAddress(); }
		public bool IsLibraryLogSupported() { return HasDigitalAddress(); }
		public bool IsUpdateInfoSupported() { return data.Columns != null; }
		public bool IsPluginSupported() { return data.SignalGroups != null; }
		public bool get_VisualApplication_Version_IsSupported() { return data.SignalGroups != null; }
		public bool IsYakkaSupported() { return data.ChannelItems != null; }
		public bool IsUserManualSupported() { return HasRoamList(); }
		public bool get_WebRTE_Maintenance_IsSupported() { return HasTwoToneSystem(); }
		public bool get_WebRTE_Simulation_IsSupported() { return HasTwoToneContact(); }
		public bool get_WebRTE_EdcSumCheck_IsSupported() { return HasTwoToneProperty(); }
		public bool get_GCM_TransferVersion_IsSupported() { return HasFiveToneSignal(); }
		public bool get_GCM_DAU_Log_IsSupported() { return HasFiveToneSequence(); }
		public bool get_Support_Log_IsSupported() { return HasFiveToneEncode(); }
		public bool get_DAU_Log_IsSupported() { return HasFiveToneDecode(); }
		public bool get_DCU_Log_IsSupported() { return HasFiveToneAutoReply(); }
		public bool get_GCM_StreamData_IsSupported() { return HasFiveToneSystem(); }
		public bool get_DevicesLog_IsSupported() { return HasFiveToneContact(); }
		public bool get_OperationLog_IsSupported() { return HasFiveToneProperty(); }
		public bool get_HelpAccessMemberList_IsSupported() { return HasDtmfSignal(); }
		public bool get_SFTPReferenceRecordFileSend_IsSupported() { return HasDtmfEncode(); }
		public bool get_BatchGenFileSend_IsSupported() { return HasDtmfDecode(); }
		public bool get_DAUInformationRecordFileSend_IsSupported() { return HasDtmfAutoReply(); }
		public bool get_SFTPDvsFileSend_IsSupported() { return HasDtmfSystem(); }
		public bool get_SFTPWayslistFileSend_IsSupported() { return HasDtmfContact(); }
		public bool get_MakeDEXExportFile_IsSupported() { return HasDtmfProperty(); }
		public bool get_AdditionalReferenceRecordImport_IsSupported() { return HasPhoneBook(); }
		public bool get_GCM_AdditionalSpecWriteACK_IsSupported() { return data.Monitor != null; }
		public bool get_GCM_NextPaperImport_IsSupported() { return HasDeviceIdList(); }

		// Which fields of a block the XML file holds: the model's flags.
		private ComponentFactory ModelFlags { get { return data.Owner.GetComponentFactory(); } }
		public static implicit operator AccessChecker(Blocks blocks) { return blocks.ModelFlags.ProvideAccessChecker(); }
		public static implicit operator CallPermissions(Blocks blocks) { return blocks.ModelFlags.ProvideCallPermissions(); }
		public static implicit operator FeatureFlags4(Blocks blocks) { return new FeatureFlags4(); }
		public static implicit operator FeatureFlags(Blocks blocks) { return blocks.ModelFlags.ProvideCapabilityPolicy(); }
		public static implicit operator ExtraFeatureFlags(Blocks blocks) { return blocks.ModelFlags.GetExtraFeatureFlags(); }
		public static implicit operator FeatureFlags7(Blocks blocks) { return blocks.ModelFlags.ProvideScanListFlags(); }
		public static implicit operator OptionFlagsBlock(Blocks blocks) { return blocks.ModelFlags.ProvideOptionFlags(); }
		public static implicit operator DefaultFlags(Blocks blocks) { return blocks.ModelFlags.ProvideDefaultFlags(); }
		public static implicit operator AlternateFlags(Blocks blocks) { return blocks.ModelFlags.ProvideCheck(); }
		public static implicit operator ExportOptions(Blocks blocks)
		{
			if (blocks.keys != null && blocks.keys == blocks.data.SecondList)
			{
				return blocks.ModelFlags.CreateLink();
			}
			if (blocks.keys != null && blocks.keys == blocks.data.ThirdList)
			{
				return blocks.ModelFlags.CreateView();
			}
			return blocks.ModelFlags.ProvideExportOptions();
		}
	}

	#endregion
}
