/*
 * Defines one device model's configuration: a fixed table of capacities, a settings tree built and
 * sized from those capacities, and a set of shared service objects that answer feature and
 * permission queries. The DeviceSettings2 constructor creates the capacity table first, then
 * builds ChannelSettings, which reads that table through its owner to size every list. It can then
 * seed each list with one default entry. ChannelSettings.Load takes another settings object's
 * parts, runs every validator to bring out-of-range values back into range or to fix broken
 * references between lists, and then accepts the changes. The nested registry classes hold static,
 * process-wide policy instances, so every registry object shares them.
 */
using System;
using System.Collections.Generic;
using BFDX.DP015P2.BaseClass.Datas;

//----------------------------------------------------------------------------------------
/// <summary>
/// <para>[en]Settings, limits and services of one device model.</para>
/// </summary>
//----------------------------------------------------------------------------------------
internal sealed partial class DeviceSettings2 : ControlFactory
{
	#region | Fields |

	/// <summary>
	/// Source of the policy objects used during validation, such as call permissions and the
	/// call-type filter. When no registry is passed in, the constructor creates a new
	/// ServiceRegistry, so this field is set for the whole life of the object.
	/// </summary>
	private ServiceRegistry services;
	/// <summary>
	/// Always a fresh LimitTable of constants. It must exist before the settings tree is built,
	/// because the ChannelSettings constructor reads every capacity through owner.Limits.
	/// </summary>
	private LimitTable limits;
	/// <summary>
	/// Holds the model's settings tree. The Settings setter uses an `as` cast, so assigning any
	/// DataFilter that is not a ChannelSettings stores null here.
	/// </summary>
	private ChannelSettings settings;
	/// <summary>
	/// Byte defaults for the model. The constructor falls back to a new DefaultBytes when the
	/// caller passes null.
	/// </summary>
	private ByteDefaults defaults;

	#endregion

	#region | Constructors |

	/// <summary>
	/// Order matters here. The services and limits fields are filled before ChannelSettings is
	/// created, because its constructor reads Limits through this owner. ApplyDefaults runs last,
	/// so it sees a fully built tree.
	/// </summary>
	public DeviceSettings2(RadioModel model, IntRange range, FunctionDefinition function, bool applyDefaults, ServiceRegistry services = null, ByteDefaults defaults = null)
	{
		if (services == null)
		{
			this.services = new ServiceRegistry();
		}
		else
		{
			this.services = services;
		}
		// Must be assigned before the ChannelSettings constructor below runs. That constructor
		// calls owner.Limits.GetMetricOne() and similar getters, which would throw a
		// NullReferenceException if this field were still null.
		this.limits = new LimitTable();
		this.settings = new ChannelSettings(this, model, range, function);
		if (defaults == null)
		{
			this.defaults = new DefaultBytes();
		}
		else
		{
			this.defaults = defaults;
		}
		// With applyDefaults false, every list stays empty. This suits a tree that Load will fill
		// from another source.
		if (applyDefaults)
		{
			this.settings.ApplyDefaults();
		}
	}

	#endregion

	#region | Properties |

	public override ComponentFactory Services
	{
		get { return this.services; }
	}

	public override MetricSource Limits
	{
		get { return this.limits; }
	}

	public override DataFilter Settings
	{
		get { return this.settings; }
		// An `as` cast, so any value that is not a ChannelSettings silently becomes null instead
		// of throwing.
		set { this.settings = value as ChannelSettings; }
	}

	public override ByteDefaults Defaults
	{
		get { return this.defaults; }
	}

	#endregion

	#region | Nested Types |

	internal sealed partial class DefaultProvider : ExtendedProvider
	{
		/// <summary>
		/// One static instance shared by all DefaultProvider objects. ProvideFeatureDefaults hands
		/// out this same object every time.
		/// </summary>
		private static DefaultFeatures defaultFeatures = new DefaultFeatures();

		public override FeatureDefaults ProvideFeatureDefaults()
		{
			return defaultFeatures;
		}
	}

	/// <summary>
	/// Fixed capacities for this model. ChannelSettings reads them to size its lists at
	/// construction, and its validators use them as loop bounds. For example, GetMetricOne returns
	/// 2, so PrimaryItems gets two elements and ValidateKeySettings checks indices 0 and 1.
	/// </summary>
	private sealed class LimitTable : MetricSource
	{
		/// <summary>
		/// The ChannelSettings constructor passes these two values to the nested SlotTable as the
		/// primary and secondary counts. That SlotTable writes indices 0–1 and 0–2, so they must
		/// stay at least 2 and 3.
		/// </summary>
		public override int GetMetricOne() { return 2; }
		public override int GetMetricTwo() { return 3; }
		/// <summary>
		/// Passed as the two sizes of the ShortMessages table. ValidateKeySettings looks up
		/// one-touch short-message slots in that table.
		/// </summary>
		public override int GetMetricThree() { return 10; }
		public override int GetMetricFour() { return 140; }
		/// <summary>
		/// Capacities for the two record kinds in Records. ValidateRecordItems visits ids 0–3 and
		/// ValidateRecordEntries visits ids 0–3.
		/// </summary>
		public override int GetMetricFive() { return 4; }
		public override int GetMetricSix() { return 4; }
		/// <summary>
		/// Analog and digital capacities for the signal catalog, given to the SignalEntry
		/// constructor.
		/// </summary>
		public override int GetMetricSeven() { return 128; }
		public override int GetMetricEight() { return 1024; }
		/// <summary>
		/// Column count and values per column. ValidateColumns visits column ids 0–255 and checks
		/// at most 16 values in each.
		/// </summary>
		public override int GetMetricNine() { return 256; }
		public override int GetMetricTen() { return 16; }
		public override int GetLimit() { return 32; }
		public override int GetCurrentValue() { return 32; }
		/// <summary>
		/// Upper bound on the signal index that ValidateSignalItems visits through
		/// SignalGroups.GetSignalAt, here indices 0–511.
		/// </summary>
		public override int GetMetricEleven() { return 512; }
		public override int GetMetricTwelve() { return 16; }
		/// <summary>
		/// Channel-item capacities. ValidateChannelItems visits ids 0–31.
		/// </summary>
		public override int GetMetricThirteen() { return 32; }
		public override int GetMetricFourteen() { return 16; }
		public override int GetMetricFifteen() { return 16; }
		public override int GetMetricSixteen() { return 16; }
		public override int GetMetricSeventeen() { return 4; }
		public override int GetMetricEighteen() { return 32; }
		public override int GetMetricNineteen() { return 64; }
		public override int GetMetricTwenty() { return 32; }
		public override int GetMetricTwentyOne() { return 32; }
		public override int GetMetricTwentyTwo() { return 16; }
		public override int GetMetricTwentyThree() { return 16; }
		public override int GetMetricTwentyFour() { return 8; }
		/// <summary>
		/// Capacity of the SortableItems list.
		/// </summary>
		public override int GetMetricTwentyFive() { return 200; }
		public override int GetMetricTwentySix() { return 6; }
		public override int GetMetricTwentySeven() { return 32; }
		public override int GetMetricTwentyEight() { return 16; }
		public override int GetMetricTwentyNine() { return 16; }
		public override int GetMetricThirty() { return 8; }
		public override int GetMetricThirtyOne() { return 200; }
		public override int GetMetricThirtyTwo() { return 6; }
		public override int GetMetricThirtyThree() { return 100; }
	}

	/// <summary>
	/// Settings tree for one model. The constructor creates every list with its capacity from the
	/// owner's limits, ApplyDefaults seeds one entry in each, and Load swaps in another tree's
	/// parts before running ValidateAll. The validators change entries in place and look up
	/// cross-references between lists, so the order of the validators matters.
	/// </summary>
	private sealed class ChannelSettings : DataFilter
	{
		/// <summary>
		/// These three fields use the concrete nested types. Their property setters cast with `as`,
		/// so a value of any other type is stored as null.
		/// </summary>
		private ProductInfo basicSettings;
		private SlotTable keySettings;
		private SignalEntry signals;

		/// <summary>
		/// Every limit is read through owner.Limits, so the owner's limits must already exist.
		/// BasicSettings is assigned before Ids.Allocate, which reads BasicSettings.RadioId.
		/// </summary>
		public ChannelSettings(ControlFactory owner, RadioModel model, IntRange range, FunctionDefinition function)
		{
			Owner = owner;
			Profile = new DeviceProfile(model);
			Profile.SetTransport(range);
			Profile.SetCommand(function);
			// The product name is cut to 16 characters inside ProductInfo.
			BasicSettings = new ProductInfo(model.ProductNameDisp);
			// The nested ChannelSettings.SlotTable, built with counts 2 and 3 from the limits
			// table. It differs from the global::SlotTable used for ShortMessages on the next
			// line.
			keySettings = new SlotTable(owner.Limits.GetMetricOne(), owner.Limits.GetMetricTwo());
			ShortMessages = new global::SlotTable(owner.Limits.GetMetricThree(), owner.Limits.GetMetricFour());
			Flags = new FlagHolder();
			FirstList = new ItemList(Localizer.GetTextByCode(4355), owner.Limits.GetItemListLimit(), ItemOwner.First, 10);
			SecondList = new ItemList(Localizer.GetTextByCode(4358), owner.Limits.GetItemListLimit(), ItemOwner.Second, 10);
			ThirdList = new ItemList(Localizer.GetTextByCode(4359), owner.Limits.GetItemListLimit(), ItemOwner.Third, 64);
			Breaks = new PageBreak();
			Records = new RecordStore(Localizer.GetTextByCode(1317), owner.Limits.GetMetricFive(), owner.Limits.GetMetricSix());
			signals = new SignalEntry(Localizer.GetTextByCode(1287), owner.Limits.GetMetricSeven(), owner.Limits.GetMetricEight());
			Columns = new NamedEntryCollection(Localizer.GetTextByCode(1289), owner.Limits.GetMetricNine(), owner.Limits.GetMetricTen());
			SignalGroups = new SignalGroupCollection(Owner, Localizer.GetTextByCode(1291), Localizer.GetTextByCode(1292));
			Gauge = new GaugeInfo();
			ChannelItems = new NumberedItemCollection3(Localizer.GetTextByCode(1294), owner.Limits.GetMetricThirteen(), owner.Limits.GetMetricFourteen());
			Clock = new ClockPreferences();
			Details = new ItemInfo();
			States = new StateHolder();
			NamedGroups = new NamedGroupList(Localizer.GetTextByCode(1329), owner.Limits.GetMetricFifteen(), owner.Limits.GetMetricSixteen());
			Ids = new IdAllocator();
			// Reserves the radio id in the id allocator. Because ProductInfo sets RadioId to 1, a
			// new tree always starts with id 1 taken.
			Ids.Allocate(BasicSettings.RadioId, 1);
			Orders = new NamedItemCollection(Localizer.GetTextByCode(6511), owner.Limits.GetMetricSeventeen());
			PriceTiers = new EntryList(Localizer.GetTextByCode(6512), owner.Limits.GetMetricEighteen());
			RecordGroups = new NumberedRecordList(Localizer.GetTextByCode(6513), owner.Limits.GetMetricNineteen());
			Retry = new RetryPolicy();
			PageRecords = new BoundedItemList(Localizer.GetTextByCode(6514), owner.Limits.GetMetricTwenty());
			Pages = new NumberedItemList(Localizer.GetTextByCode(6515), owner.Limits.GetMetricTwentyOne());
			CodedRecords = new NumberedItemCollection2(Localizer.GetTextByCode(6516), owner.Limits.GetMetricTwentyTwo());
			RankedEntries = new RankedEntryList(Localizer.GetTextByCode(6517), owner.Limits.GetMetricTwentyThree());
			Products = new ItemSequence(Localizer.GetTextByCode(6518), owner.Limits.GetMetricTwentyFour());
			SortableItems = new NamedItemList(Localizer.GetTextByCode(6519), owner.Limits.GetMetricTwentyFive());
			SortedItems = new NumberedItemList2(Localizer.GetTextByCode(6520), owner.Limits.GetMetricTwentySix());
		}

		public override PropertyBag BasicSettings
		{
			get { return basicSettings; }
			// An `as` cast, so a PropertyBag that is not a ProductInfo leaves the field null.
			// ValidateBasicSettings would then throw, and Load would report false.
			set { basicSettings = value as ProductInfo; }
		}

		public override Descriptor KeySettings
		{
			get { return keySettings; }
			set { keySettings = value as SlotTable; }
		}

		public override SignalCatalog Signals
		{
			get { return signals; }
			set { signals = value as SignalEntry; }
		}

		/// <summary>
		/// Builds a new tree for another model, range and command definition while keeping the same
		/// owner, so the new tree reads the same limits and services.
		/// </summary>
		public override DataFilter Create(RadioModel model, IntRange range, FunctionDefinition function)
		{
			return new ChannelSettings(Owner, model, range, function);
		}

		/// <summary>
		/// Seeds each list that is not null with one default entry, which gives a new configuration
		/// at least one usable item of each kind. Nothing is added when Owner is null. The
		/// TryAdd-style calls return a result that is ignored here.
		/// </summary>
		public override void ApplyDefaults()
		{
			if (Owner != null)
			{
				if (Records != null)
				{
					// One record of each kind, so that validators which check record ids against
					// Records can find at least one entry.
					Records.TryAddRecord(new RecordItem());
					Records.TryAddEntry(new Record2());
				}
				if (signals != null)
				{
					// Seeds the catalog with one analog and one digital group-call signal.
					signals.TryAddSignal(signals.CreateSignal(SignalTypes.Analog, CallTypes.Group));
					signals.TryAddSignal(signals.CreateSignal(SignalTypes.Digital, CallTypes.Group));
				}
				if (FirstList != null)
				{
					FirstList.Add(new KeyedItem(FirstList.GetMaxLength()));
				}
				if (SecondList != null)
				{
					SecondList.Add(new KeyedItem(SecondList.GetMaxLength()));
				}
				if (ThirdList != null)
				{
					ThirdList.Add(new KeyedItem(ThirdList.GetMaxLength()));
				}
				if (Columns != null)
				{
					// One column holding the value 0, which is the same signal id the default
					// signal item below points to.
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
					// Creates one group and adds one signal item to it. The item points at column
					// 0, signal 0 and channel 0, which are the ids of the entries seeded above,
					// and it starts with receive lock off.
					Slot slot = SignalGroups.CreateNewGroup();
					SignalGroups.Add(slot);
					SignalItem item = slot.GetItems().CreateItem();
					item.ColumnId = 0;
					item.SignalId = 0;
					item.ChannelId = 0;
					item.IsReceiveLocked = false;
					slot.GetItems().Add(item);
				}
				if (NamedGroups != null)
				{
					NamedGroups.TryAdd(new Entry());
				}
				if (Orders != null)
				{
					Order order = new Order();
					Orders.TryAdd(order);
				}
				if (PriceTiers != null)
				{
					PriceTier priceTier = new PriceTier();
					PriceTiers.TryAdd(priceTier);
				}
				if (RecordGroups != null)
				{
					ItemGroup itemGroup = new ItemGroup();
					RecordGroups.AddItem(itemGroup);
				}
				if (PageRecords != null)
				{
					PageRecord pageRecord = new PageRecord();
					PageRecords.TryAdd(pageRecord);
				}
				if (Pages != null)
				{
					PageSettings page = new PageSettings();
					Pages.AddNumbered(page);
				}
				if (CodedRecords != null)
				{
					CodedRecord codedRecord = new CodedRecord();
					CodedRecords.TryAdd(codedRecord);
				}
				if (RankedEntries != null)
				{
					RankedEntry rankedEntry = new RankedEntry();
					RankedEntries.TryAdd(rankedEntry);
				}
				if (Products != null)
				{
					Product product = new Product();
					Products.AddNumbered(product);
				}
				if (SortableItems != null)
				{
					SortableItem sortableItem = new SortableItem();
					SortableItems.TryAdd(sortableItem);
				}
				if (SortedItems != null)
				{
					SortableItem2 sortedItem = new SortableItem2();
					SortedItems.TryAdd(sortedItem);
				}
				// WindowLayouts and the lists after it are never created by this constructor. They
				// are seeded only when the base class or a Load has already supplied them.
				if (WindowLayouts != null)
				{
					WindowLayout layout = new WindowLayout();
					WindowLayouts.TryAdd(layout);
				}
				if (RecordEntries != null)
				{
					Record record = new Record();
					RecordEntries.TryAdd(record);
				}
				if (LabeledItems != null)
				{
					LabeledItem labeledItem = new LabeledItem();
					LabeledItems.TryAdd(labeledItem);
				}
				if (LimitSettingsItems != null)
				{
					LimitSettings limitSettings = new LimitSettings();
					LimitSettingsItems.TryAdd(limitSettings);
				}
				if (Tickets != null)
				{
					Ticket ticket = new Ticket();
					Tickets.TryAdd(ticket);
				}
				if (SortableRecords != null)
				{
					SortableRecord sortableRecord = new SortableRecord();
					SortableRecords.TryAdd(sortableRecord);
				}
			}
		}

		/// <summary>
		/// Copies the source's parts in when a source is given, then validates and accepts. With a
		/// null source it only validates and accepts the current contents.
		/// </summary>
		public override bool Load(DataFilter source)
		{
			bool result;
			try
			{
				if (source != null)
				{
					CopyFrom(source);
				}
				ValidateAll();
				AcceptChanges();
				result = true;
			}
			catch
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Assigns the source's parts onto this tree. The assignments only share the objects the
		/// source returns, so later edits made by the validators show up through both trees.
		/// </summary>
		private void CopyFrom(DataFilter source)
		{
			Profile = source.Profile;
			// BasicSettings, KeySettings and Signals go through `as` casts in this class's
			// setters. A source whose parts are not the nested types leaves those fields null, and
			// ValidateAll then throws.
			BasicSettings = source.BasicSettings;
			KeySettings = source.KeySettings;
			ShortMessages = source.ShortMessages;
			Flags = source.Flags;
			Records = source.Records;
			Signals = source.Signals;
			Columns = source.Columns;
			SignalGroups = source.SignalGroups;
			Gauge = source.Gauge;
			ChannelItems = source.ChannelItems;
			Clock = source.Clock;
			Details = source.Details;
			States = source.States;
			NamedGroups = source.NamedGroups;
			FirstList = source.FirstList;
			SecondList = source.SecondList;
			ThirdList = source.ThirdList;
			PriceTiers = source.PriceTiers;
			RecordGroups = source.RecordGroups;
			Orders = source.Orders;
			RankedEntries = source.RankedEntries;
			SortableItems = source.SortableItems;
			CodedRecords = source.CodedRecords;
			Pages = source.Pages;
			SortedItems = source.SortedItems;
			PageRecords = source.PageRecords;
			Retry = source.Retry;
			Products = source.Products;
			Ids = source.Ids;
		}

		/// <summary>
		/// Runs each validator in a fixed order. ValidateRecordStore runs before the checks on
		/// record items and entries, and ValidateSignals removes disallowed signals before
		/// ValidateColumns and ValidateSignalItems test whether signal ids exist, so those later
		/// checks see the trimmed catalog.
		/// </summary>
		public override void ValidateAll()
		{
			ValidateBasicSettings();
			ValidateKeySettings();
			ValidateFlags();
			ValidateClock();
			ValidateRecordStore();
			ValidateRecordItems();
			ValidateRecordEntries();
			ValidateSignals();
			ValidateColumns();
			ValidateSignalItems();
			ValidateChannelItems();
			ValidateOrders();
			ValidatePriceTiers();
			ValidateRecordGroups();
			ValidateRetryPolicy();
			ValidatePageRecords();
			ValidatePages();
			ValidateCodedRecords();
			ValidateRankedEntries();
			ValidateProducts();
			ValidateSortedItems();
		}

		/// <summary>
		/// Each out-of-range value is replaced with a fixed fallback. The fallback is not always
		/// the lower bound and does not always match the ProductInfo constructor's default, so a
		/// reset value can differ from what a new tree holds.
		/// </summary>
		private void ValidateBasicSettings()
		{
			if (BasicSettings.RadioId < 1 || BasicSettings.RadioId > 16776415)
			{
				BasicSettings.RadioId = 1;
			}
			// Valid range is 1–16777215, but the fallback is 16776415. For example, a width of 0
			// becomes 16776415.
			if (BasicSettings.Width < 1 || BasicSettings.Width > 16777215)
			{
				BasicSettings.Width = 16776415;
			}
			if (BasicSettings.Offset < 0 || BasicSettings.Offset > 4)
			{
				BasicSettings.Offset = 0;
			}
			if (BasicSettings.Index < 0 || BasicSettings.Index > 1)
			{
				// Picks 0 when the application's Language setting equals the string resolved from
				// the fixed code, and 1 otherwise. The ProductInfo constructor uses the same rule.
				BasicSettings.Index = BFDX.DP015P2.Properties.Settings.Default.Language == ObfuscatedStrings.ResolveString(-162131933) ? 0 : 1;
			}
			// Valid range is −20 to 20. An out-of-range value resets to −20, not to the
			// constructor's default of 6.
			if (BasicSettings.Adjustment < -20 || BasicSettings.Adjustment > 20)
			{
				BasicSettings.Adjustment = -20;
			}
			if (BasicSettings.Quantity < 0 || BasicSettings.Quantity > 1)
			{
				BasicSettings.Quantity = 0;
			}
			if (BasicSettings.Depth < 0 || BasicSettings.Depth > 1)
			{
				BasicSettings.Depth = 0;
			}
			if (BasicSettings.Rank < 0 || BasicSettings.Rank > 8640)
			{
				BasicSettings.Rank = 0;
			}
			if (BasicSettings.Score < 0 || BasicSettings.Score > 7000)
			{
				BasicSettings.Score = 0;
			}
			if (BasicSettings.Weight < 0 || BasicSettings.Weight > 7000)
			{
				BasicSettings.Weight = 0;
			}
			if (BasicSettings.Limit < 0 || BasicSettings.Limit > 4)
			{
				BasicSettings.Limit = 0;
			}
			if (BasicSettings.Timeout < 0 || BasicSettings.Timeout > 3)
			{
				BasicSettings.Timeout = 0;
			}
			// Valid range is −25 to 25. An out-of-range value resets to −25, while a new tree
			// starts at 0.
			if (BasicSettings.Retries < -25 || BasicSettings.Retries > 25)
			{
				BasicSettings.Retries = -25;
			}
			if (BasicSettings.Delay < 0 || BasicSettings.Delay > 635)
			{
				BasicSettings.Delay = 0;
			}
			if (BasicSettings.Margin < 0 || BasicSettings.Margin > 8)
			{
				BasicSettings.Margin = 0;
			}
			// Valid range is 500–10000. For example, 400 becomes 500, the same value the
			// constructor sets.
			if (BasicSettings.Padding < 500 || BasicSettings.Padding > 10000)
			{
				BasicSettings.Padding = 500;
			}
			// Valid range is −12 to 13, matching a whole-hour UTC offset. Any value outside it,
			// for example −14, is reset to 8.
			if (BasicSettings.Sequence < -12 || BasicSettings.Sequence > 13)
			{
				BasicSettings.Sequence = 8;
			}
			// Holds the minutes part of the UTC offset. Valid range is 0–59, so a negative minutes
			// value is reset to 0.
			if (BasicSettings.Capacity < 0 || BasicSettings.Capacity > 59)
			{
				BasicSettings.Capacity = 0;
			}
		}

		/// <summary>
		/// Brings the key-setting call entries in line with the call types the model's filter
		/// allows, then checks the six one-touch slots against their modes, the signal catalog and
		/// the short messages.
		/// </summary>
		private void ValidateKeySettings()
		{
			// Valid range is 250–3750. An out-of-range value resets to 250, while SlotTable starts
			// at 1000.
			if (KeySettings.Level < 250 || KeySettings.Level > 3750)
			{
				KeySettings.Level = 250;
			}
			// Each of the two values is replaced by the first allowed entry when it is not in the
			// allowed list for its kind. See ResolveCallEntry.
			KeySettings.Primary.SetFirstValue(ResolveCallEntry(CallTypeListKind.Primary, KeySettings.Primary.GetFirstValue()));
			KeySettings.Primary.SetSecondValue(ResolveCallEntry(CallTypeListKind.Secondary, KeySettings.Primary.GetSecondValue()));
			// Bounded by the limits table rather than the array length. SlotTable sized
			// PrimaryItems from the same limit, so the two agree for a tree built here.
			for (int i = 0; i < Owner.Limits.GetMetricOne(); i++)
			{
				KeySettings.PrimaryItems[i].SetFirstValue(ResolveCallEntry(CallTypeListKind.ItemPrimary, KeySettings.PrimaryItems[i].GetFirstValue()));
				KeySettings.PrimaryItems[i].SetSecondValue(ResolveCallEntry(CallTypeListKind.ItemSecondary, KeySettings.PrimaryItems[i].GetSecondValue()));
			}
			KeySettings.Secondary.SetFirstValue(ResolveCallEntry(CallTypeListKind.Primary, KeySettings.Secondary.GetFirstValue()));
			KeySettings.Secondary.SetSecondValue(ResolveCallEntry(CallTypeListKind.Secondary, KeySettings.Secondary.GetSecondValue()));
			for (int i = 0; i < Owner.Limits.GetMetricTwo(); i++)
			{
				KeySettings.SecondaryItems[i].SetFirstValue(ResolveCallEntry(CallTypeListKind.ItemPrimary, KeySettings.SecondaryItems[i].GetFirstValue()));
				KeySettings.SecondaryItems[i].SetSecondValue(ResolveCallEntry(CallTypeListKind.ItemSecondary, KeySettings.SecondaryItems[i].GetSecondValue()));
			}
			// Six matches the Extras array length that SlotTable creates.
			for (int i = 0; i < 6; i++)
			{
				if (KeySettings.Extras[i] != null)
				{
					// A slot whose mode is not a defined CallModes value is replaced with a new
					// CallSlot. The checks below then run against that replacement.
					if (!Enum.IsDefined(typeof(CallModes), KeySettings.Extras[i].GetMode()))
					{
						KeySettings.Extras[i] = new CallSlot();
					}
					// A digital slot is replaced with a new CallSlot when its call type is
					// undefined, when its target is not a digital signal in the catalog, or, for
					// short-message calls, when the message cell is missing or empty.
					if (KeySettings.Extras[i].GetMode() == CallModes.Digital)
					{
						if (!Enum.IsDefined(typeof(OneTouchCallTypes), KeySettings.Extras[i].GetCallType()))
						{
							KeySettings.Extras[i] = new CallSlot();
						}
						if (!Signals.ContainsId(SignalTypes.Digital, KeySettings.Extras[i].GetTargetId()))
						{
							KeySettings.Extras[i] = new CallSlot();
						}
						else if (KeySettings.Extras[i].GetCallType() == OneTouchCallTypes.ShortMessage)
						{
							ListEntry message = ShortMessages.GetCell(KeySettings.Extras[i].GetMessageIndex());
							if (message == null || message.GetLength() == 0)
							{
								KeySettings.Extras[i] = new CallSlot();
							}
						}
					}
					else if (KeySettings.Extras[i].GetMode() == CallModes.Analog)
					{
						// Analog targets must be 0–5. An out-of-range target keeps its id, but the
						// slot's mode is switched to Digital, and this pass does not check it
						// again as a digital slot.
						if (KeySettings.Extras[i].GetTargetId() < 0 || KeySettings.Extras[i].GetTargetId() > 5)
						{
							KeySettings.Extras[i].SetMode(CallModes.Digital);
						}
					}
				}
			}
		}

		/// <summary>
		/// Finds the profile code, derives two flags from it, asks the call-type filter for the
		/// allowed entries of the given kind, and keeps the value only when one of those entries
		/// has that ID. Otherwise it returns the first entry's ID. A null or empty list leaves the
		/// value unchanged.
		/// </summary>
		private int ResolveCallEntry(CallTypeListKind kind, int value)
		{
			List<ItemInfo2> entries;
			string code;
			if (Profile.GetConfig().IsSupported())
			{
				// When the config is supported, the last character of the primary code is replaced
				// by the command code. For example, primary "AB1" with command "7" gives "AB7".
				code = string.Concat(Profile.GetConfig().GetPrimaryCode().Substring(0, Profile.GetConfig().GetPrimaryCode().Length - 1), Profile.GetCommand().Code);
			}
			else
			{
				code = Profile.GetConfig().GetPrimaryCode();
			}
			bool firstBit = ProfileRegistry.TestBit1(code);
			// The second flag also needs the config to have no alternate. An alternate forces the
			// flag off even when TestBit2 is true.
			bool secondBit = ProfileRegistry.TestBit2(code) && !Profile.GetConfig().HasAlternate();
			entries = Owner.Services.ProvideFilter().GetItems(kind, firstBit, secondBit, false);
			if (entries != null && entries.Count > 0)
			{
				foreach (ItemInfo2 entry in entries)
				{
					if (entry.ID == value)
					{
						return value;
					}
				}
				// The value was not in the allowed list, so it falls back to the first allowed
				// entry. For example, allowed IDs {4, 9} with value 2 gives 4.
				return entries[0].ID;
			}
			return value;
		}

		/// <summary>
		/// Valid level range is 0–30. An out-of-range level resets to 0.
		/// </summary>
		private void ValidateFlags()
		{
			if (Flags.GetLevel() < 0 || Flags.GetLevel() > 30)
			{
				Flags.SetLevel(0);
			}
		}

		/// <summary>
		/// Display format must be 0–2, and each of the two values must fit a byte (0–255). An
		/// out-of-range value resets to 0.
		/// </summary>
		private void ValidateClock()
		{
			if (Clock.GetDisplayFormat() < 0 || Clock.GetDisplayFormat() > 2)
			{
				Clock.SetDisplayFormat(0);
			}
			if (Clock.GetPrimaryValue() < 0 || Clock.GetPrimaryValue() > 255)
			{
				Clock.SetPrimaryValue(0);
			}
			if (Clock.GetSecondaryValue() < 0 || Clock.GetSecondaryValue() > 255)
			{
				Clock.SetSecondaryValue(0);
			}
		}

		/// <summary>
		/// Most fields are reset to 10 when out of range, although the valid minimums differ. Page
		/// index, growth step and max size are checked only against an upper bound, so those
		/// getters' negative values pass unchanged.
		/// </summary>
		private void ValidateRecordStore()
		{
			if (Records.GetBatchSize() < 10 || Records.GetBatchSize() > 120)
			{
				Records.SetBatchSize(10);
			}
			if (Records.GetTimeoutSeconds() < 1 || Records.GetTimeoutSeconds() > 255)
			{
				Records.SetTimeoutSeconds(10);
			}
			if (Records.GetRetryCount() < 0 || Records.GetRetryCount() > 255)
			{
				Records.SetRetryCount(10);
			}
			if (Records.GetPageIndex() > 1)
			{
				Records.SetPageIndex(0);
			}
			if (Records.GetCacheLimit() < 5 || Records.GetCacheLimit() > 255)
			{
				Records.SetCacheLimit(10);
			}
			if (Records.GetFlushInterval() < 0 || Records.GetFlushInterval() > 255)
			{
				Records.SetFlushInterval(10);
			}
			// Valid range is 0–10 with a fallback of 5, unlike the other fields here.
			if (Records.GetMinSize() < 0 || Records.GetMinSize() > 10)
			{
				Records.SetMinSize(5);
			}
			if (Records.GetGrowthStep() > 2)
			{
				Records.SetGrowthStep(0);
			}
			if (Records.GetMaxSize() > 2)
			{
				Records.SetMaxSize(0);
			}
		}

		/// <summary>
		/// Builds the allowed cache-limit options from the analog signal groups, then clamps each
		/// record's fields. The cache limit is checked against those options only when the record's
		/// retry count is not zero.
		/// </summary>
		private void ValidateRecordItems()
		{
			RecordItem record;
			List<OptionItem> options = new List<OptionItem>();
			// The selected option is listed first only when the groups contain an analog signal.
			// When it is absent, the first analog pair becomes the fallback.
			if (SignalGroups.HasAnalogSignal(Records))
			{
				options.Add(OptionItem.SelectedOption());
			}
			options.AddRange(SignalGroups.CollectAnalogPairs(Records));
			// Walks ids 0 to limit−1 and skips ids that have no record, so gaps in the ids are
			// allowed.
			for (int i = 0; i < Owner.Limits.GetMetricFive(); i++)
			{
				record = Records.FindRecordById(i);
				if (record != null)
				{
					if (record.GetRetryCount() < 0 || record.GetRetryCount() > 3)
					{
						record.SetRetryCount(0);
					}
					if (record.GetTimeoutSeconds() < 0 || record.GetTimeoutSeconds() > 2)
					{
						record.SetTimeoutSeconds(0);
					}
					// This uses the retry count after it has been clamped above. For example, a
					// count of 5 becomes 0 first, so that record's cache limit is set to the none
					// index.
					if (record.GetRetryCount() != 0 && options.Count > 0)
					{
						int j = 0;
						for (; j < options.Count; j++)
						{
							if (record.GetCacheLimit() == options[j].ID)
							{
								break;
							}
						}
						// The loop ran to the end without a match, so the first option becomes the
						// fallback.
						if (j >= options.Count)
						{
							record.SetCacheLimit(options[0].ID);
						}
					}
					else
					{
						record.SetCacheLimit(SignalItem.GetNoneIndex());
					}
					if (record.GetMaxItems() < 1 || record.GetMaxItems() > 15)
					{
						record.SetMaxItems(1);
					}
					if (record.GetWindowSize() < 0 || record.GetWindowSize() > 15)
					{
						record.SetWindowSize(0);
					}
				}
			}
		}

		/// <summary>
		/// Works like ValidateRecordItems, but for the second record kind. It uses options from the
		/// digital signal groups, and the hits count decides whether the weight must match one of
		/// them.
		/// </summary>
		private void ValidateRecordEntries()
		{
			Record2 entry;
			List<OptionItem> options = new List<OptionItem>();
			if (SignalGroups.IsDigitalGroupResolvable(Signals))
			{
				options.Add(OptionItem.SelectedOption());
			}
			options.AddRange(SignalGroups.CollectDigitalGroupPairs(Signals));
			for (int i = 0; i < Owner.Limits.GetMetricSix(); i++)
			{
				entry = Records.FindEntryById(i);
				if (entry != null)
				{
					if (entry.GetHits() < 0 || entry.GetHits() > 3)
					{
						entry.SetHits(0);
					}
					if (entry.GetPriority() < 0 || entry.GetPriority() > 2)
					{
						entry.SetPriority(0);
					}
					// A hits count of 0, or an empty options list, sets the weight to the none
					// index.
					if (entry.GetHits() != 0 && options.Count > 0)
					{
						int j = 0;
						for (; j < options.Count; j++)
						{
							if (entry.GetWeight() == options[j].ID)
							{
								break;
							}
						}
						if (j >= options.Count)
						{
							entry.SetWeight(options[0].ID);
						}
					}
					else
					{
						entry.SetWeight(SignalItem.GetNoneIndex());
					}
					if (entry.GetLevel() < 1 || entry.GetLevel() > 15)
					{
						entry.SetLevel(1);
					}
					if (entry.GetRetries() < 0 || entry.GetRetries() > 15)
					{
						entry.SetRetries(0);
					}
					if (entry.GetDelay() < 10 || entry.GetDelay() > 120)
					{
						entry.SetDelay(10);
					}
				}
			}
		}

		/// <summary>
		/// Removes signals whose call type the permissions do not allow, then clamps each remaining
		/// signal's encoded value to the range for its call type. Analog signals must also point at
		/// an existing record.
		/// </summary>
		private void ValidateSignals()
		{
			int min = 1;
			int max = 1;
			// Iterates over a copy, so removing from Signals inside the loop does not change the
			// list being enumerated.
			List<ChannelInfo> signalList = Signals.CopyAnalogSignals();
			List<CallTypes> allowedTypes = Owner.Services.ProvideCallPermissions().GetAnalogCallTypes();
			foreach (ChannelInfo signal in signalList)
			{
				if (!allowedTypes.Contains(signal.GetCallType()))
				{
					Signals.Remove(signal);
				}
				else
				{
					// Analog ranges: private 1–57343, group 57344–61439, and all-call exactly
					// 65535. For example, a group signal holding 100 is reset to 57344.
					if (signal.GetCallType() == CallTypes.Private)
					{
						min = 1;
						max = 57343;
					}
					else if (signal.GetCallType() == CallTypes.Group)
					{
						min = 57344;
						max = 61439;
					}
					else if (signal.GetCallType() == CallTypes.All)
					{
						min = 65535;
						max = 65535;
					}
					if (signal.GetEncodedValue() < min || signal.GetEncodedValue() > max)
					{
						signal.SetEncodedValue(min);
					}
					// A sort key that names no record is set to RecordItem's max-limit value.
					if (!Records.HasRecordId(signal.GetSortKey()))
					{
						signal.SetSortKey(RecordItem.GetMaxLimit());
					}
				}
			}
			signalList = Signals.CopyDigitalSignals();
			allowedTypes = Owner.Services.ProvideCallPermissions().GetDigitalCallTypes();
			foreach (ChannelInfo signal in signalList)
			{
				if (!allowedTypes.Contains(signal.GetCallType()))
				{
					Signals.Remove(signal);
				}
				else
				{
					// Digital ranges: all-call must be exactly 16777215, and any other type must
					// be 1–16776415. For example, a private signal holding 16777000 is reset to 1.
					if (signal.GetCallType() == CallTypes.All)
					{
						min = 16777215;
						max = 16777215;
					}
					else
					{
						min = 1;
						max = 16776415;
					}
					if (signal.GetEncodedValue() < min || signal.GetEncodedValue() > max)
					{
						signal.SetEncodedValue(min);
					}
				}
			}
		}

		/// <summary>
		/// Removes from each column any value that is not the id of a digital signal in the
		/// catalog. It relies on ValidateSignals having already removed disallowed signals.
		/// </summary>
		private void ValidateColumns()
		{
			Signals.CopyDigitalSignals();
			Column column;
			int j;
			for (int i = 0; i < Owner.Limits.GetMetricNine(); i++)
			{
				column = Columns.FindById(i);
				if (column != null)
				{
					// Stops at the value count or at the per-column limit, whichever comes first,
					// so values past the limit are not checked.
					for (j = 0; j < column.GetValueCount() && j < Owner.Limits.GetMetricTen(); j++)
					{
						if (!Signals.ContainsId(SignalTypes.Digital, column[j]))
						{
							column.RemoveValue(column[j]);
							// Removing shifts the next value into slot j, so j is stepped back to
							// check that slot again. For example, removing values [5, 7, 9] where
							// only 9 is valid takes three passes at j = 0.
							j--;
						}
					}
				}
			}
		}

		/// <summary>
		/// Repairs every signal item that exists. Dangling references are pointed at each target
		/// type's empty or max-limit id, and numeric fields are clamped to their ranges.
		/// </summary>
		private void ValidateSignalItems()
		{
			SignalItem item;
			for (int i = 0; i < Owner.Limits.GetMetricEleven(); i++)
			{
				item = SignalGroups.GetSignalAt(i);
				if (item != null)
				{
					// A channel id is valid when it names either a channel item or a named group.
					// Otherwise it is set to ChannelItem's empty id.
					if (!ChannelItems.ContainsId(item.ChannelId) && !NamedGroups.ContainsId(item.ChannelId))
					{
						item.ChannelId = ChannelItem.GetEmptyId();
					}
					if (!Records.HasRecordId(item.PrimaryRecordId))
					{
						item.PrimaryRecordId = RecordItem.GetMaxLimit();
					}
					if (!Records.HasRecordId(item.SecondaryRecordId))
					{
						item.SecondaryRecordId = RecordItem.GetMaxLimit();
					}
					if (!Columns.ContainsId(item.ColumnId))
					{
						item.ColumnId = Column.GetMaximumIndex();
					}
					if (!Signals.ContainsId(SignalTypes.Digital, item.SignalId))
					{
						item.SignalId = ChannelInfo.GetEmptyId();
					}
					if (!Records.HasEntryId(item.EntryId))
					{
						item.EntryId = Record2.DefaultLimit();
					}
					// A group index may be the none option, the selected option, or an existing
					// signal index. Anything else becomes the none option.
					if (item.GroupIndex != OptionItem.NoneOption().ID && item.GroupIndex != OptionItem.SelectedOption().ID && !SignalGroups.ContainsSignalIndex(item.GroupIndex))
					{
						item.GroupIndex = OptionItem.NoneOption().ID;
					}
					if (item.Bandwidth < 0 || item.Bandwidth > 1)
					{
						item.Bandwidth = 0;
					}
					if (item.SquelchLevel < 0 || item.SquelchLevel > 15)
					{
						item.SquelchLevel = 0;
					}
					if (item.PowerLevel < 0 || item.PowerLevel > 1)
					{
						item.PowerLevel = 0;
					}
					if (item.ProfileIndex < 0 || item.ProfileIndex > 9)
					{
						item.ProfileIndex = 0;
					}
					// Frequencies must fall inside the transport range of the profile. An
					// out-of-range value is set to the range minimum.
					if (item.ReceiveFrequency < Profile.GetTransport().GetMinimum() || item.ReceiveFrequency > Profile.GetTransport().GetMaximum())
					{
						item.ReceiveFrequency = Profile.GetTransport().GetMinimum();
					}
					if (item.ReceiveMode < 0 || item.ReceiveMode > 2)
					{
						item.ReceiveMode = 0;
					}
					if (item.TransmitMode < 0 || item.TransmitMode > 2)
					{
						item.TransmitMode = 0;
					}
					if (item.TransmitFrequency < Profile.GetTransport().GetMinimum() || item.TransmitFrequency > Profile.GetTransport().GetMaximum())
					{
						item.TransmitFrequency = Profile.GetTransport().GetMinimum();
					}
					if (item.AdmitMode < 0 || item.AdmitMode > 2)
					{
						item.AdmitMode = 0;
					}
					// Scan mode may be 0–2 when either capability policy reports zoom support, and
					// 0–1 otherwise.
					if (Owner.Services.ProvideCapabilityPolicy().CanZoom() || Owner.Services.ProvideExtendedFlags().CanZoom())
					{
						if (item.ScanMode < 0 || item.ScanMode > 2)
						{
							item.ScanMode = 0;
						}
					}
					else if (item.ScanMode < 0 || item.ScanMode > 1)
					{
						item.ScanMode = 0;
					}
					// Valid range is 15–495, with one exception: 510 is kept when the receive
					// frequency, cast to int, is not 0. For example, 510 with a receive frequency
					// of 0 becomes 15.
					if (item.TimeoutSeconds < 15 || item.TimeoutSeconds > 495)
					{
						if ((int)item.ReceiveFrequency == 0 || item.TimeoutSeconds != 510)
						{
							item.TimeoutSeconds = 15;
						}
					}
					if (item.RekeyDelay < 0 || item.RekeyDelay > 255)
					{
						item.RekeyDelay = 0;
					}
					if (item.PriorityMode < 0 || item.PriorityMode > 2)
					{
						item.PriorityMode = 0;
					}
					// When transmit and receive frequencies are equal, the link flag and both lock
					// flags are cleared.
					if (item.TransmitFrequency == item.ReceiveFrequency)
					{
						item.IsLinked = false;
						item.IsTransmitLocked = false;
						item.IsReceiveLocked = false;
					}
					// An out-of-range extra mode resets the mode and the key, level and type that
					// go with it, all together.
					if (item.ExtraMode < 0 || item.ExtraMode > 1)
					{
						item.ExtraMode = 255;
						item.ExtraKey = 0;
						item.ExtraLevel = 10;
						item.ExtraType = 1;
					}
				}
			}
		}

		/// <summary>
		/// Clamps the gauge interval, then for each channel item removes members that are not
		/// signal indices, drops primary and secondary members that are no longer valid, and checks
		/// its option against the list built here.
		/// </summary>
		private void ValidateChannelItems()
		{
			if (Gauge.GetInterval() < 500 || Gauge.GetInterval() > 10000)
			{
				Gauge.SetInterval(500);
			}
			ChannelItem channel;
			// The default option comes first, so it is the fallback for a channel whose option is
			// not in the list.
			List<OptionItem> options = new List<OptionItem>();
			options.Add(OptionItem.DefaultOption());
			options.Add(OptionItem.SelectedOption());
			options.AddRange(SignalGroups.GetVisibleSignalPairs());
			for (int i = 0; i < Owner.Limits.GetMetricThirteen(); i++)
			{
				channel = ChannelItems.FindById(i);
				if (channel != null)
				{
					// Slot 0 is always set to the empty index.
					if (channel[0] != SignalItem.GetEmptyIndex())
					{
						channel[0] = SignalItem.GetEmptyIndex();
					}
					int j = 0;
					for (; j < channel.GetCount(); j++)
					{
						// Empty-index members are kept. Any other member that SignalGroups does
						// not contain is removed, and j steps back to recheck the shifted slot.
						if (channel[j] != SignalItem.GetEmptyIndex() && !SignalGroups.ContainsSignalIndex(channel[j]))
						{
							channel.Remove(channel[j]);
							j--;
						}
					}
					// The primary member must still be in the channel after the removals above, or
					// it is set to the none index.
					if (channel.GetPrimaryMember() != SignalItem.GetNoneIndex() && !channel.Contains(channel.GetPrimaryMember()))
					{
						channel.SetPrimaryMember(SignalItem.GetNoneIndex());
					}
					if (channel.GetSecondaryMember() != SignalItem.GetNoneIndex())
					{
						// A secondary member equal to the primary one is cleared too, so the two
						// can never name the same member.
						if (channel.GetSecondaryMember() == channel.GetPrimaryMember() || !channel.Contains(channel.GetSecondaryMember()))
						{
							channel.SetSecondaryMember(SignalItem.GetNoneIndex());
						}
					}
					if (channel.GetPriorityMode() < 0 || channel.GetPriorityMode() > 3)
					{
						channel.SetPriorityMode(0);
					}
					j = 0;
					for (; j < options.Count; j++)
					{
						if (channel.GetOption() == options[j].ID)
						{
							break;
						}
					}
					if (j >= options.Count)
					{
						channel.SetOption(options[0].ID);
					}
					// Valid range is 750–7750. An out-of-range value resets to 750.
					if (channel.GetDelay() < 750 || channel.GetDelay() > 7750)
					{
						channel.SetDelay(750);
					}
				}
			}
		}

		/// <summary>
		/// Clamps each order's decimal fields and its four item slots. Each field has its own
		/// fallback inside its range, for example tax rate 1.0 and shipping fee 5.0.
		/// </summary>
		private void ValidateOrders()
		{
			Order order;
			for (int i = 0; i < Owner.Limits.GetMetricSeventeen(); i++)
			{
				order = Orders.FindById(i);
				if (order != null)
				{
					if (order.UnitPrice() < 0.5m || order.UnitPrice() > 10.0m)
					{
						order.UnitPrice(0.5m);
					}
					if (order.TaxRate() < 0.5m || order.TaxRate() > 10.0m)
					{
						order.TaxRate(1.0m);
					}
					if (order.DiscountRate() < 0.5m || order.DiscountRate() > 10.0m)
					{
						order.DiscountRate(3.0m);
					}
					if (order.ShippingFee() < 0.5m || order.ShippingFee() > 10.0m)
					{
						order.ShippingFee(5.0m);
					}
					if (order.Retries() < 40 || order.Retries() > 2000)
					{
						order.Retries(40);
					}
					if (order.MinimumCharge() < 0m || order.MinimumCharge() > 5.0m)
					{
						order.MinimumCharge(0m);
					}
					// These four share the range 288.0–3000.0 but reset to different fallbacks.
					// For example, an out-of-range max load becomes 321.7 and an out-of-range
					// floor becomes 2043.8.
					if (order.MaxLoad() < 288.0m || order.MaxLoad() > 3000.0m)
					{
						order.MaxLoad(321.7m);
					}
					if (order.Threshold() < 288.0m || order.Threshold() > 3000.0m)
					{
						order.Threshold(928.1m);
					}
					if (order.Ceiling() < 288.0m || order.Ceiling() > 3000.0m)
					{
						order.Ceiling(609m);
					}
					if (order.Floor() < 288.0m || order.Floor() > 3000.0m)
					{
						order.Floor(2043.8m);
					}
					for (int j = 0; j < 4; j++)
					{
						// Channel index must be 0–14. An out-of-range value becomes 255, while an
						// out-of-range action mode becomes 0.
						if (order.Items()[j].ChannelIndex < 0 || order.Items()[j].ChannelIndex > 14)
						{
							order.Items()[j].ChannelIndex = 255;
						}
						if (order.Items()[j].ActionMode < 0 || order.Items()[j].ActionMode > 3)
						{
							order.Items()[j].ActionMode = 0;
						}
					}
				}
			}
		}

		/// <summary>
		/// A discount rate outside 0–3 becomes 255. Lower and upper prices must be 288.0–3000.0 and
		/// reset to 1000.0 and 1500.0 separately, so the lower price is not checked against the
		/// upper one.
		/// </summary>
		private void ValidatePriceTiers()
		{
			PriceTier tier;
			for (int i = 0; i < Owner.Limits.GetMetricEighteen(); i++)
			{
				tier = PriceTiers.FindById(i);
				if (tier != null)
				{
					if (tier.GetDiscountRate() < 0 || tier.GetDiscountRate() > 3)
					{
						tier.SetDiscountRate(255);
					}
					if (tier.GetLowerPrice() < 288.0m || tier.GetLowerPrice() > 3000.0m)
					{
						tier.SetLowerPrice(1000.0m);
					}
					if (tier.GetUpperPrice() < 288.0m || tier.GetUpperPrice() > 3000.0m)
					{
						tier.SetUpperPrice(1500.0m);
					}
				}
			}
		}

		/// <summary>
		/// Each group has five items. Every kind that is not 0 is forced to 255, so after this pass
		/// a kind is either 0 or 255.
		/// </summary>
		private void ValidateRecordGroups()
		{
			ItemGroup group;
			for (int i = 0; i < Owner.Limits.GetMetricNineteen(); i++)
			{
				group = RecordGroups.FindByNumber(i);
				if (group != null)
				{
					for (int j = 0; j < 5; j++)
					{
						if (group.GetItems()[j].GetKind() != 0)
						{
							group.GetItems()[j].SetKind(255);
						}
						if (group.GetItems()[j].GetIndex() < 0 || group.GetItems()[j].GetIndex() > 31)
						{
							group.GetItems()[j].SetIndex(0);
						}
					}
				}
			}
		}

		private void ValidateRetryPolicy()
		{
			// The only validator that checks its target for null first. A tree whose Retry is null
			// skips this step.
			if (Retry != null)
			{
				if (Retry.Retries() < 1 || Retry.Retries() > 255)
				{
					Retry.Retries(5);
				}
				if (Retry.Level() < 1 || Retry.Level() > 255)
				{
					Retry.Level(5);
				}
				if (Retry.Priority() < 1 || Retry.Priority() > 255)
				{
					Retry.Priority(5);
				}
				// Valid range is 20–5100 ms. An out-of-range value resets to 500.
				if (Retry.IntervalMs() < 20 || Retry.IntervalMs() > 5100)
				{
					Retry.IntervalMs(500);
				}
				if (Retry.TimeoutSeconds() < 0 || Retry.TimeoutSeconds() > 5100)
				{
					Retry.TimeoutSeconds(60);
				}
			}
		}

		/// <summary>
		/// Capacity and offset must each be 0–2550. An out-of-range capacity resets to 1000 and an
		/// out-of-range offset to 0.
		/// </summary>
		private void ValidatePageRecords()
		{
			PageRecord record;
			for (int i = 0; i < Owner.Limits.GetMetricTwenty(); i++)
			{
				record = PageRecords.FindByNumber(i);
				if (record != null)
				{
					if (record.Capacity() < 0 || record.Capacity() > 2550)
					{
						record.Capacity(1000);
					}
					if (record.Offset() < 0 || record.Offset() > 2550)
					{
						record.Offset(0);
					}
				}
			}
		}

		/// <summary>
		/// Page must be 0–7. Category, subcategory and secondary must be 0–31, but only category
		/// resets to 0; the other two reset to 255.
		/// </summary>
		private void ValidatePages()
		{
			PageSettings page;
			for (int i = 0; i < Owner.Limits.GetMetricTwentyOne(); i++)
			{
				page = Pages.FindByNumber(i);
				if (page != null)
				{
					if (page.GetPage() < 0 || page.GetPage() > 7)
					{
						page.SetPage(0);
					}
					if (page.GetCategory() < 0 || page.GetCategory() > 31)
					{
						page.SetCategory(0);
					}
					if (page.GetSubcategory() < 0 || page.GetSubcategory() > 31)
					{
						// 255 is outside the valid range, but it is what this check writes.
						page.SetSubcategory(255);
					}
					if (page.GetSecondary() < 0 || page.GetSecondary() > 31)
					{
						page.SetSecondary(255);
					}
					if (page.GetLimit() < 0 || page.GetLimit() > 2550)
					{
						page.SetLimit(1000);
					}
					if (page.GetOrientation() < 0 || page.GetOrientation() > 2)
					{
						page.SetOrientation(0);
					}
				}
			}
		}

		/// <summary>
		/// Source must be 0–7 (reset to 0) and target 0–15 (reset to 255). Each of the three
		/// segment states must be 0 or 1.
		/// </summary>
		private void ValidateCodedRecords()
		{
			CodedRecord record;
			for (int i = 0; i < Owner.Limits.GetMetricTwentyTwo(); i++)
			{
				record = CodedRecords.FindByNumber(i);
				if (record != null)
				{
					if (record.GetDetails().GetSource() < 0 || record.GetDetails().GetSource() > 7)
					{
						record.GetDetails().SetSource(0);
					}
					if (record.GetDetails().GetTarget() < 0 || record.GetDetails().GetTarget() > 15)
					{
						record.GetDetails().SetTarget(255);
					}
					for (int j = 0; j < 3; j++)
					{
						if (record.GetSegments()[j].GetState() < 0 || record.GetSegments()[j].GetState() > 1)
						{
							record.GetSegments()[j].SetState(0);
						}
					}
				}
			}
		}

		/// <summary>
		/// Priority must be 0–31 and weight 0–5100. An out-of-range value resets to 0.
		/// </summary>
		private void ValidateRankedEntries()
		{
			RankedEntry entry;
			for (int i = 0; i < Owner.Limits.GetMetricTwentyThree(); i++)
			{
				entry = RankedEntries.FindById(i);
				if (entry != null)
				{
					if (entry.GetPriority() < 0 || entry.GetPriority() > 31)
					{
						entry.SetPriority(0);
					}
					if (entry.GetWeight() < 0 || entry.GetWeight() > 5100)
					{
						entry.SetWeight(0);
					}
				}
			}
		}

		/// <summary>
		/// Discount must be 33–155 and resets to 40. Level must be 0–15 and rank 0–500, both
		/// resetting to 0.
		/// </summary>
		private void ValidateProducts()
		{
			Product product;
			for (int i = 0; i < Owner.Limits.GetMetricTwentyFour(); i++)
			{
				product = Products.FindByNumber(i);
				if (product != null)
				{
					if (product.GetLevel() < 0 || product.GetLevel() > 15)
					{
						product.SetLevel(0);
					}
					if (product.GetDiscount() < 33 || product.GetDiscount() > 155)
					{
						product.SetDiscount(40);
					}
					if (product.GetRank() < 0 || product.GetRank() > 500)
					{
						product.SetRank(0);
					}
				}
			}
		}

		/// <summary>
		/// Category must be 0–2. The two indices must be 0–31 and reset to 0 and 255 respectively.
		/// </summary>
		private void ValidateSortedItems()
		{
			SortableItem2 item;
			for (int i = 0; i < Owner.Limits.GetMetricTwentySix(); i++)
			{
				item = SortedItems.FindByNumber(i);
				if (item != null)
				{
					if (item.Detail().GetCategory() < 0 || item.Detail().GetCategory() > 2)
					{
						item.Detail().SetCategory(0);
					}
					if (item.Detail().GetFirstIndex() < 0 || item.Detail().GetFirstIndex() > 31)
					{
						item.Detail().SetFirstIndex(0);
					}
					if (item.Detail().GetSecondIndex() < 0 || item.Detail().GetSecondIndex() > 31)
					{
						item.Detail().SetSecondIndex(255);
					}
					for (int j = 0; j < 5; j++)
					{
						// Unlike record groups, the kind kept here is 1. Any other kind becomes
						// 255.
						if (item.Slots()[j].GetKind() != 1)
						{
							item.Slots()[j].SetKind(255);
						}
						if (item.Slots()[j].GetIndex() < 0 || item.Slots()[j].GetIndex() > 31)
						{
							item.Slots()[j].SetIndex(0);
						}
					}
				}
			}
		}

		/// <summary>
		/// A signal catalog with its name and separate capacities for analog and digital signals.
		/// </summary>
		internal sealed class SignalEntry : SignalCatalog
		{
			public SignalEntry(string name, int maxAnalog, int maxDigital)
			{
				SetName(name);
				SetMaxAnalog(maxAnalog);
				SetMaxDigital(maxDigital);
			}
		}

		/// <summary>
		/// Key settings with fixed starting values. The counts come from the limits table, and the
		/// constructor writes fixed indices, so it throws IndexOutOfRangeException when
		/// primaryCount is below 2 or secondaryCount is below 3.
		/// </summary>
		internal sealed class SlotTable : Descriptor
		{
			public SlotTable(int primaryCount, int secondaryCount)
			{
				int i;

				// Starts at 1000, inside the 250–3750 range that ValidateKeySettings enforces.
				Level = 1000;
				Primary = new NumericState();
				Primary.SetFirstValue(18);
				Primary.SetSecondValue(19);
				// Every element is created before the fixed indices are set, so any extra slots
				// above those indices keep NumericState's own defaults.
				PrimaryItems = new NumericState[primaryCount];
				for (i = 0; i < primaryCount; i++)
				{
					PrimaryItems[i] = new NumericState();
				}
				PrimaryItems[0].SetFirstValue(0);
				PrimaryItems[0].SetSecondValue(0);
				PrimaryItems[1].SetFirstValue(13);
				PrimaryItems[1].SetSecondValue(13);
				Secondary = new NumericState();
				Secondary.SetFirstValue(0);
				Secondary.SetSecondValue(0);
				SecondaryItems = new NumericState[secondaryCount];
				for (i = 0; i < secondaryCount; i++)
				{
					SecondaryItems[i] = new NumericState();
				}
				SecondaryItems[0].SetFirstValue(0);
				SecondaryItems[0].SetSecondValue(0);
				SecondaryItems[1].SetFirstValue(0);
				SecondaryItems[1].SetSecondValue(0);
				SecondaryItems[2].SetFirstValue(0);
				SecondaryItems[2].SetSecondValue(0);
				// Six slots, the count ValidateKeySettings loops over. Each starts as a new
				// CallSlot.
				Extras = new CallSlot[6];
				for (i = 0; i < Extras.Length; i++)
				{
					Extras[i] = new CallSlot();
				}
			}
		}

		/// <summary>
		/// Starting values for the product's basic settings. The time-zone and date fields are
		/// taken from the local clock when the object is built.
		/// </summary>
		internal sealed class ProductInfo : PropertyBag
		{
			public ProductInfo(string productName)
			{
				DateTime now;
				TimeSpan offset;

				// Names longer than 16 characters are cut down. For example, a 20-character name
				// keeps its first 16 characters.
				if (productName.Length > 16)
				{
					DisplayName = productName.Substring(0, 16);
				}
				else
				{
					DisplayName = productName;
				}
				Label = string.Empty;
				RadioId = 1;
				Width = 16776415;
				IsVisible = true;
				Rank = 960;
				IsSelected = true;
				Adjustment = 6;
				Score = 2000;
				Weight = 2000;
				Limit = 2;
				IsQuiet = false;
				IsPinned = false;
				IsCollapsed = true;
				IsMuted = false;
				Timeout = 2;
				Retries = 0;
				Delay = 120;
				int language = BFDX.DP015P2.Properties.Settings.Default.Language == ObfuscatedStrings.ResolveString(-162131933) ? 0 : 1;
				Index = language;
				IsHidden = true;
				Ordinal = 2;
				Margin = 0;
				Padding = 500;
				IsOpen = true;
				IsDefault = false;
				Path = string.Empty;
				IsSelectable = true;
				// The time is read once, so every date and time field below comes from the same
				// moment.
				now = DateTime.Now;
				offset = TimeZone.CurrentTimeZone.GetUtcOffset(now);
				// Stores the whole hours of the local UTC offset, and the line after the next
				// stores its minutes. For UTC+5:30 the values are 5 and 30. For UTC−3:30 they are
				// −3 and −30, and ValidateBasicSettings then resets the −30 to 0.
				Sequence = offset.Hours;
				offset = TimeZone.CurrentTimeZone.GetUtcOffset(now);
				Capacity = offset.Minutes;
				// Each date and time part is cast to short.
				Year = (short)now.Year;
				Factor = (short)now.Month;
				Mode = (short)now.Day;
				Stride = (short)now.Hour;
				Minute = (short)now.Minute;
				Gain = (short)now.Second;
				Note = string.Empty;
				Description = string.Empty;
			}
		}
	}

	internal partial class CoreRegistry : ServiceRegistry
	{
		/// <summary>
		/// Static, so one instance of each options object is shared by every CoreRegistry and every
		/// subclass instance.
		/// </summary>
		private static ListOptions listOptions = new ListOptions();
		private static MenuOptions menuOptions = new MenuOptions();
		private static OutputOptions outputOptions = new OutputOptions();
		private static QueryOptions queryOptions = new QueryOptions();
		private static SlotOptions firstSlotOptions = new SlotOptions();
		private static SlotOptions secondSlotOptions = new SlotOptions();
		private static SlotOptions thirdSlotOptions = new SlotOptions();
	}

	internal partial class ServiceRegistry : ComponentFactory
	{
		/// <summary>
		/// Static instances shared across all registry objects. Changing a field changes it for
		/// every registry in the process.
		/// </summary>
		private static StatusOptions statusOptions = new StatusOptions();
		private static FullAccess fullAccess = new FullAccess();
		private static GroupOptions groupOptions = new GroupOptions();
		private static RuntimeOptions runtimeOptions = new RuntimeOptions();
		private static FlagSettings flagSettings = new FlagSettings();
		private static UserOptions userOptions = new UserOptions();
		private static CallOptions callOptions = new CallOptions();
		private static AllowAllFlags allowAllFlags = new AllowAllFlags();
		private static KeyOptions keyOptions = new KeyOptions();
		private static PageOptions pageOptions = new PageOptions();
		private static AllowAllExtras allowAllExtras = new AllowAllExtras();
		private static AllowAllFeatures allowAllFeatures = new AllowAllFeatures();
		private static AllowAllSupport allowAllSupport = new AllowAllSupport();
		private static AllUnsupportedFeatures allUnsupportedFeatures = new AllUnsupportedFeatures();
		private static Marker marker = new Marker();
		private static StubValidators stubValidators = new StubValidators();
		private static FullFeatureSupport fullFeatureSupport = new FullFeatureSupport();
		private static FeatureFlags4 featureFlags4 = new FeatureFlags4();
		private static RuleChecker ruleChecker = new RuleChecker();
		private static AllowAllCapabilities allowAllCapabilities = new AllowAllCapabilities();
		private static DefaultFlagValues defaultFlagValues = new DefaultFlagValues();
		private static AllCapabilityFlags allCapabilityFlags = new AllCapabilityFlags();
		private static SupportedCapability supportedCapability = new SupportedCapability();
		private static ConverterFlags converterFlags = new ConverterFlags();
		private static AllowAllCalculations allowAllCalculations = new AllowAllCalculations();
		private static OpenCachePolicy openCachePolicy = new OpenCachePolicy();
		private static AllowAllFields allowAllFields = new AllowAllFields();
		private static PermissionSet permissionSet = new PermissionSet();
		private static PassingConditions passingConditions = new PassingConditions();
		private static AllowAllCapabilityFlags allowAllCapabilityFlags = new AllowAllCapabilityFlags();
		private static AllowAllOperations allowAllOperations = new AllowAllOperations();
		private static AllowAllOptions allowAllOptions = new AllowAllOptions();
		/// <summary>
		/// These are public, non-readonly static fields, so any code can replace them, and the
		/// change applies to every registry at once.
		/// </summary>
		public static PolicyBase NumberFormatter = new PolicyBase();
		public static FeatureFlags9 TimeFormatter = new FeatureFlags9();
		public static FeatureFlags6 TextFormatter = new FeatureFlags6();
		public static OptionFlags Options = new OptionFlags();
		public static FeatureSupport2 SupportFlags = new FeatureSupport2();
		public static FeatureFlags2 FeatureSwitches = new FeatureFlags2();
		public static CapabilityBase2 Capabilities = new CapabilityBase2();
		public static PermissionBase Permissions = new PermissionBase();
		private static LicenseCheck licenseCheck = new LicenseCheck();
		private static LicenseChecker licenseChecker = new LicenseChecker();

		/// <summary>
		/// Each overridden member here returns true. Option numbers not overridden keep the
		/// DefaultCapabilityPolicy behaviour.
		/// </summary>
		protected class AllowAllFlags : DefaultCapabilityPolicy
		{
			public override bool CanEdit() { return true; }
			public override bool CanDelete() { return true; }
			public override bool CanCreate() { return true; }
			public override bool CanExport() { return true; }
			public override bool CanPrint() { return true; }
			public override bool CanSave() { return true; }
			public override bool CanRefresh() { return true; }
			public override bool CanCopy() { return true; }
			public override bool CanUndo() { return true; }
			public override bool CanRedo() { return true; }
			public override bool CanMove() { return true; }
			public override bool CanArchive() { return true; }
			public override bool IsOptionAllowed01() { return true; }
			public override bool CanSearch() { return true; }
			public override bool CanSort() { return true; }
			public override bool IsOptionAllowed05() { return true; }
			public override bool IsOptionAllowed06() { return true; }
			public override bool IsOptionAllowed07() { return true; }
			public override bool IsOptionAllowed08() { return true; }
			public override bool IsOptionAllowed09() { return true; }
			public override bool IsOptionAllowed10() { return true; }
			public override bool IsOptionAllowed11() { return true; }
			public override bool IsOptionAllowed14() { return true; }
			public override bool IsOptionAllowed15() { return true; }
			public override bool IsOptionAllowed16() { return true; }
			public override bool IsOptionAllowed17() { return true; }
			public override bool IsOptionAllowed18() { return true; }
			public override bool IsOptionAllowed19() { return true; }
			public override bool IsOptionAllowed22() { return true; }
			public override bool IsOptionAllowed21() { return true; }
			public override bool IsOptionAllowed23() { return true; }
			public override bool IsOptionAllowed24() { return true; }
			public override bool IsOptionAllowed25() { return true; }
			public override bool IsOptionAllowed26() { return true; }
			public override bool IsOptionAllowed27() { return true; }
			public override bool IsOptionAllowed29() { return true; }
		}

		internal sealed class AllowAllOptions : FeatureFlags3
		{
			public override bool SupportsImport() { return true; }
			public override bool SupportsScanning() { return true; }
			public override bool SupportsExport() { return true; }
			public override bool SupportsPreview() { return true; }
			public override bool SupportsArchive() { return true; }
		}

		internal sealed class AllowAllCapabilities : OptionFlagsBlock
		{
			public override bool IsOptionOneEnabled { get { return true; } }
			public override bool IsOptionTwoEnabled { get { return true; } }
			public override bool IsOptionThreeEnabled { get { return true; } }
		}

		public class RuntimeOptions : FilterBase
		{
			/// <summary>
			/// Field initialisers run before the constructor body, so this object already exists
			/// when the constructor stores it in m_held.
			/// </summary>
			private ToggleState toggleState = new ToggleState(true, true);

			public RuntimeOptions()
			{
				// The held value is the ToggleState created with both flags set to true.
				this.m_held = this.toggleState;
			}
		}

		internal sealed class PermissionSet : FeatureFlagsBase
		{
			public override bool SupportsZoom() { return true; }
			public override bool SupportsRotate() { return true; }
			public override bool SupportsFlip() { return true; }
			public override bool SupportsOverlay() { return true; }
		}

		internal sealed class AllowAllFields : FieldPermissions
		{
			public override bool IsFieldAllowed01 { get { return true; } }
			public override bool IsFieldAllowed02 { get { return true; } }
			public override bool IsFieldAllowed03 { get { return true; } }
			public override bool IsFieldAllowed04 { get { return true; } }
			public override bool IsFieldAllowed05 { get { return true; } }
			public override bool IsFieldAllowed06 { get { return true; } }
			public override bool IsFieldAllowed07 { get { return true; } }
		}

		internal sealed class AllowAllFeatures : FeatureFlags7
		{
			public override bool HasLegacyMode() { return true; }
			public override bool HasBatchMode() { return true; }
			public override bool HasRetryPolicy() { return true; }
			public override bool HasCompression() { return true; }
			public override bool HasThrottling() { return true; }
		}

		internal sealed class AllowAllCalculations : ReportCalculatorService
		{
			public override bool IsCalculationAllowed01 { get { return true; } }
			public override bool IsCalculationAllowed02 { get { return true; } }
			public override bool IsCalculationAllowed03 { get { return true; } }
		}

		internal sealed class AllowAllSupport : FeatureSupport
		{
			public override bool SupportsScan() { return true; }
			public override bool SupportsTalkAround() { return true; }
		}

		internal sealed class AllowAllExtras : ExtraFeatureFlags
		{
			public override bool ExtraUnsupported01() { return true; }
			public override bool ExtraUnsupported02() { return true; }
		}

		internal sealed class AllowAllCapabilityFlags : CapabilityFlags
		{
			public override bool HasCapability1() { return true; }
			public override bool HasCapability2() { return true; }
			public override bool HasCapability3() { return true; }
			public override bool HasCapability4() { return true; }
			public override bool HasCapability5() { return true; }
			public override bool HasCapability6() { return true; }
			public override bool HasCapability7() { return true; }
			public override bool HasCapability8() { return true; }
		}

		/// <summary>
		/// Each overridden member, despite its name, returns true.
		/// </summary>
		internal sealed class AllUnsupportedFeatures : FeatureFlags8
		{
			public override bool Unsupported01() { return true; }
			public override bool Unsupported02() { return true; }
			public override bool Unsupported03() { return true; }
			public override bool Unsupported04() { return true; }
			public override bool Unsupported05() { return true; }
			public override bool Unsupported06() { return true; }
			public override bool Unsupported07() { return true; }
			public override bool Unsupported08() { return true; }
			public override bool Unsupported14() { return true; }
			public override bool Unsupported15() { return true; }
			public override bool Unsupported18() { return true; }
		}

		internal sealed class SupportedCapability : Capability
		{
			public override bool IsSupported() { return true; }
		}

		internal sealed class PassingConditions : ConditionChecks
		{
			public override bool CanProceed() { return true; }
			public override bool CheckFirst() { return true; }
			public override bool CheckSecond() { return true; }
			public override bool CheckPrimary() { return true; }
			public override bool CheckSecondary() { return true; }
		}

		internal sealed class FullAccess : AccessChecker
		{
			public override bool HasRoleOwner() { return true; }
			public override bool HasRoleEditor() { return true; }
			public override bool HasRoleViewer() { return true; }
			public override bool HasRoleGuest() { return true; }
			public override bool CanSharePages() { return true; }
			public override bool CanCopyPages() { return true; }
			public override bool CanHidePages() { return true; }
			public override bool CanPinPages() { return true; }
			public override bool CanTagPages() { return true; }
			public override bool CanSubscribePages() { return true; }
			public override bool CanPrintPages() { return true; }
			public override bool CanEmbedPages() { return true; }
			public override bool CanCachePages() { return true; }
			public override bool CanRefreshPages() { return true; }
			public override bool CanIndexPages() { return true; }
			public override bool CanOpenPage() { return true; }
			public override bool CanViewPage() { return true; }
			public override bool IsAdminOverride() { return true; }
			public override bool IsOwnerOverride() { return true; }
			public override bool HasFallbackAccess() { return true; }
			public override bool CanDownloadPage() { return true; }
			public override bool CanUploadPage() { return true; }
			public override bool CanReadPages() { return true; }
			public override bool CanApprovePage() { return true; }
			public override bool IsPageApproved() { return true; }
			public override bool CanAccessPage() { return true; }
			public override bool CanChangePage() { return true; }
			public override bool CanRemovePage() { return true; }
			public override bool IsGuestAllowed() { return true; }
			public override bool IsMemberAllowed { get { return true; } }
			public override bool IsTrustedUser() { return true; }
			public override bool IsServiceAccount() { return true; }
			public override bool IsSystemAccount() { return true; }
		}

		internal sealed class AllCapabilityFlags : CapabilityFlags2
		{
			public override bool IsExtended() { return true; }
			public override bool IsLegacy() { return true; }
			public override bool IsEnabledByDefault() { return true; }
			public override bool IsSealed() { return true; }
			public override bool IsTrusted() { return true; }
			public override bool IsHidden() { return true; }
		}

		internal sealed class OpenCachePolicy : CachePolicy
		{
			public override bool AllowsCaching() { return true; }
			public override bool AllowsEviction() { return true; }
			public override bool AllowsRefresh() { return true; }
			public override bool AllowsPrefetch() { return true; }
		}

		/// <summary>
		/// Every flag returns true except IsHiddenFlag, which returns false.
		/// </summary>
		internal sealed class FlagSettings : FlagChecker
		{
			public override bool IsHiddenFlag { get { return false; } }
			public override bool IsLockedFlag { get { return true; } }
			public override bool IsReadOnlyFlag { get { return true; } }
			public override bool IsVisibleFlag { get { return true; } }
			public override bool IsEnabledFlag { get { return true; } }
			public override bool IsActiveFlag { get { return true; } }
			public override bool IsDeletedFlag { get { return true; } }
			public override bool IsPendingFlag { get { return true; } }
			public override bool IsArchivedFlag { get { return true; } }
			public override bool IsFinalFlag { get { return true; } }
			public override bool IsMarkedFlag { get { return true; } }
			public override bool IsReservedFlag { get { return true; } }
			public override bool IsCheckedFlag { get { return true; } }
			public override bool IsSelectedFlag { get { return true; } }
			public override bool IsTrackedFlag { get { return true; } }
			public override bool IsPausedFlag { get { return true; } }
			public override bool IsRunningFlag { get { return true; } }
			public override bool IsStoppedFlag { get { return true; } }
			public override bool IsLoadedFlag { get { return true; } }
			public override bool IsSavedFlag { get { return true; } }
			public override bool IsExportedFlag { get { return true; } }
			public override bool IsImportedFlag { get { return true; } }
			public override bool IsSharedFlag { get { return true; } }
			public override bool IsQueuedFlag { get { return true; } }
			public override bool IsValidFlag { get { return true; } }
			public override bool IsPublicFlag { get { return true; } }
			public override bool IsTemporaryFlag { get { return true; } }
			public override bool IsDirtyFlag { get { return true; } }
			public override bool IsEncryptedFlag { get { return true; } }
			public override bool IsDefaultFlag { get { return true; } }
			public override bool IsOpenFlag { get { return true; } }
			public override bool IsClosedFlag { get { return true; } }
			public override bool IsFrozenFlag { get { return true; } }
			public override bool IsBlockedFlag { get { return true; } }
			public override bool IsMutedFlag { get { return true; } }
			public override bool IsSilentFlag { get { return true; } }
			public override bool IsOwnedFlag { get { return true; } }
			public override bool IsGrantedFlag { get { return true; } }
			public override bool IsRevokedFlag { get { return true; } }
			public override bool IsExpiredFlag { get { return true; } }
		}

		internal sealed class ConverterFlags : ReportConverterService
		{
			public override bool IsConversionAllowed01 { get { return true; } }
			public override bool IsConversionAllowed02 { get { return true; } }
			public override bool IsConversionAllowed03 { get { return true; } }
			public override bool IsConversionAllowed04 { get { return true; } }
			public override bool IsConversionAllowed05 { get { return true; } }
			public override bool IsConversionAllowed06 { get { return true; } }
			public override bool IsConversionAllowed07 { get { return true; } }
			public override bool IsConversionAllowed08 { get { return true; } }
			public override bool IsConversionAllowed09 { get { return true; } }
			public override bool IsConversionAllowed10 { get { return true; } }
			public override bool IsConversionAllowed11 { get { return true; } }
			public override bool IsConversionAllowed12 { get { return true; } }
			public override bool IsConversionAllowed13 { get { return true; } }
			public override bool IsConversionAllowed14 { get { return true; } }
		}

		internal sealed class AllowAllOperations : FeatureFlags10
		{
			public override bool IsPlatformSupported() { return true; }
			public override bool IsCancellable() { return true; }
			public override bool IsPersistent() { return true; }
			public override bool IsReadOnly() { return true; }
		}

		/// <summary>
		/// Both IsVisible and IsHidden return true.
		/// </summary>
		internal sealed class DefaultFlagValues : DefaultFlags
		{
			public override bool IsVisible() { return true; }
			public override bool IsHidden() { return true; }
			public override bool IsLocked() { return true; }
			public override bool IsEditable { get { return true; } }
		}
	}

	internal sealed partial class DefaultLimitsProvider : CoreRegistry
	{
		/// <summary>
		/// One static instance, and ProvideGate hands out that same object on every call.
		/// </summary>
		private static LimitFeatures limitFeatures = new LimitFeatures();

		public override FeatureGate ProvideGate()
		{
			return limitFeatures;
		}
	}

	internal partial class ExtendedRegistry : CoreRegistry
	{
		/// <summary>
		/// Shared by all ExtendedRegistry objects and by subclasses such as ExtendedProvider and
		/// DefaultProvider.
		/// </summary>
		private static ExtendedOptions extendedOptions = new ExtendedOptions();
	}

	internal partial class ExtendedProvider : ExtendedRegistry
	{
		/// <summary>
		/// Static and shared by every ExtendedProvider, including the DefaultProvider subclass.
		/// </summary>
		private static ExtendedDefaults extendedDefaults = new ExtendedDefaults();
	}

	#endregion
}
