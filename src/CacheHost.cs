#pragma warning disable 1591, 1573, 1572, 1570
using System;

internal sealed partial class CacheHost : ControlFactory {
    private CacheHost.PageStore pageStore;
    private CacheHost.ItemRegistry itemRegistry;
    private CacheHost.EntryBuilder entryBuilder;
    private ByteDefaults defaults;
    public CacheHost(RadioModel model, IntRange range, FunctionDefinition function, bool applyDefaults, bool useAlternate) {
        if (useAlternate) {
            pageStore = new CacheHost.AlternatePageStore();
            defaults = new CacheHost.FastIndex();
        }
        else {
            pageStore = new CacheHost.PageStore();
            defaults = new CacheHost.BasicIndex();
        }
        itemRegistry = new CacheHost.ItemRegistry();
        entryBuilder = new CacheHost.EntryBuilder(this, model, range, function);
        if (applyDefaults) {
            entryBuilder.ApplyDefaults();
        }
    }
    public override ComponentFactory Components {
        get { return pageStore; }
    }
    public override MetricSource Metrics {
        get { return itemRegistry; }
    }
    public override DataFilter Filter {
        get { return entryBuilder; }
        set { entryBuilder = value as CacheHost.EntryBuilder; }
    }
    public override ByteDefaults Defaults {
        get { return defaults; }
    }
    private sealed class EntryBuilder : DataFilter {
        private CacheHost.EntryBuilder.HeaderInfo header;
        private CacheHost.EntryBuilder.GridTable gridTable;
        private CacheHost.EntryBuilder.SlotSpec slotSpec;
        public override Descriptor KeySettings { get { return gridTable; } set { gridTable = value as CacheHost.EntryBuilder.GridTable; } }
        public override SignalCatalog Signals { get { return slotSpec; } set { slotSpec = value as CacheHost.EntryBuilder.SlotSpec; } }
        public EntryBuilder(ControlFactory owner, RadioModel model, IntRange range, FunctionDefinition function) {
            Owner = owner;
            Profile = new DeviceProfile(model);
            Profile.SetTransport(range);
            Profile.SetCommand(function);
            Header = new CacheHost.EntryBuilder.HeaderInfo(model.ProductNameDisp);
            this.gridTable = new CacheHost.EntryBuilder.GridTable(owner.Metrics.GetMetricOne(), owner.Metrics.GetMetricTwo());
            SlotTable = new SlotTable(owner.Metrics.GetMetricThree(), owner.Metrics.GetMetricFour());
            PageBreak = new PageBreak();
            RecordStore = new RecordStore(Localizer.GetTextByCode(1317), owner.Metrics.GetMetricFive(), owner.Metrics.GetMetricSix());
            this.slotSpec = new CacheHost.EntryBuilder.SlotSpec(Localizer.GetTextByCode(1287), owner.Metrics.GetMetricSeven(), owner.Metrics.GetMetricEight());
            NamedEntryCollection = new NamedEntryCollection(Localizer.GetTextByCode(1289), owner.Metrics.GetMetricNine(), owner.Metrics.GetMetricTen());
            SignalGroupCollection = new SignalGroupCollection(Catalog, Localizer.GetTextByCode(1291), Localizer.GetTextByCode(1292));
            GaugeInfo = new GaugeInfo();
            NumberedItemCollection3 = new NumberedItemCollection3(Localizer.GetTextByCode(1294), owner.Metrics.GetMetricThirteen(), owner.Metrics.GetMetricFourteen());
            ClockPreferences = new ClockPreferences();
            ItemInfo = new ItemInfo();
            StateHolder = new StateHolder();
            RangeEntryCollection = new RangeEntryCollection(Localizer.GetTextByCode(1329), owner.Metrics.GetMetricFifteen(), owner.Metrics.GetMetricSixteen());
            NamedItemCollection = new NamedItemCollection(Localizer.GetTextByCode(6511), owner.Metrics.GetMetricSeventeen());
            EntryList = new EntryList(Localizer.GetTextByCode(6512), owner.Metrics.GetMetricEighteen());
            NumberedRecordList = new NumberedRecordList(Localizer.GetTextByCode(6513), owner.Metrics.GetMetricNineteen());
            RetryPolicy = new RetryPolicy();
            BoundedItemList = new BoundedItemList(Localizer.GetTextByCode(6514), owner.Metrics.GetMetricTwenty());
            NumberedItemList = new NumberedItemList(Localizer.GetTextByCode(6515), owner.Metrics.GetMetricTwentyOne());
            NumberedItemCollection2 = new NumberedItemCollection2(Localizer.GetTextByCode(6516), owner.Metrics.GetMetricTwentyTwo());
            RecordCollection = new RecordCollection(Localizer.GetTextByCode(6517), owner.Metrics.GetMetricTwentyThree());
            ItemSequence = new ItemSequence(Localizer.GetTextByCode(6518), owner.Metrics.GetMetricTwentyFour());
            NamedItemList = new NamedItemList(Localizer.GetTextByCode(6519), owner.Metrics.GetMetricTwentyFive());
            NumberedItemList2 = new NumberedItemList2(Localizer.GetTextByCode(6520), owner.Metrics.GetMetricTwentySix());
            CacheSettings = new CacheSettings();
            NumberedCollection = new NumberedCollection(Localizer.GetTextByCode(6521), owner.Metrics.GetMetricTwentySeven());
            RecordList = new RecordList(Localizer.GetTextByCode(6522), owner.Metrics.GetMetricTwentyEight());
            NumberedItemList3 = new NumberedItemList3(Localizer.GetTextByCode(6523), owner.Metrics.GetMetricTwentyNine());
            RecordList2 = new RecordList2(Localizer.GetTextByCode(6524), owner.Metrics.GetMetricThirty());
            NumberedItemCollection = new NumberedItemCollection(Localizer.GetTextByCode(6525), owner.Metrics.GetMetricThirtyOne());
            BoundedCollection = new BoundedCollection(Localizer.GetTextByCode(6526), owner.Metrics.GetMetricThirtyTwo());
        }
        internal sealed class SlotSpec : SignalCatalog {
            public SlotSpec(string name, int maxAnalog, int maxDigital) {
                SetName(name);
                SetMaxAnalog(maxAnalog);
                SetMaxDigital(maxDigital);
            }
        }
        internal sealed class GridTable : Descriptor {
            public GridTable(int primaryCount, int secondaryCount) {
                Level = 1000;
                Primary = new NumericState();
                this.Primary.SetFirstValue(18);
                this.Primary.SetSecondValue(19);
                PrimaryItems = new NumericState[primaryCount];
                int index = 0;
                index = 0;
                for (; index < primaryCount; index++) {
                    this.PrimaryItems[index] = new NumericState();
                    continue;
                }
                this.PrimaryItems[0].SetFirstValue(7);
                this.PrimaryItems[0].SetSecondValue(26);
                this.PrimaryItems[1].SetFirstValue(13);
                this.PrimaryItems[1].SetSecondValue(11);
                Secondary = new NumericState();
                this.Secondary.SetFirstValue(0);
                this.Secondary.SetSecondValue(0);
                SecondaryItems = new NumericState[secondaryCount];
                index = 0;
                for (; index < secondaryCount; index++) {
                    this.SecondaryItems[index] = new NumericState();
                }
                this.SecondaryItems[0].SetFirstValue(0);
                this.SecondaryItems[0].SetSecondValue(0);
                this.SecondaryItems[1].SetFirstValue(0);
                this.SecondaryItems[1].SetSecondValue(0);
                this.SecondaryItems[2].SetFirstValue(0);
                this.SecondaryItems[2].SetSecondValue(0);
                Extras = new CallSlot[6];
                index = 0;
                for (; index < this.Extras.Length; index++) {
                    this.Extras[index] = new CallSlot();
                }
            }
        }
        internal sealed class HeaderInfo : PropertyBag {
            public HeaderInfo(string productName) {
                if (productName.Length > 16) {
                    ModelName = productName.Substring(0, 16);
                }
                else {
                    ModelName = productName;
                }
                Label = string.Empty;
                Revision = 1;
                Width = 16776415;
                IsVisible = true;
                Rank = 960;
                IsSelected = true;
                Brightness = 6;
                Score = 2000;
                Weight = 2000;
                Limit = 2;
                IsBacklit = false;
                IsPinned = false;
                IsCollapsed = true;
                IsMuted = false;
                Timeout = 2;
                Retries = 0;
                Delay = 120;
                Index = BFDX.DP015P2.Properties.Settings.Default.Language == ObfuscatedStrings.ResolveString(-162131933) ? 0 : 1;
                IsHidden = true;
                Margin = 0;
                Padding = 500;
                IsOpen = true;
                IsFactoryReset = false;
                Path = string.Empty;
                Ordinal = 2;
                IsSelectable = true;
                System.TimeZoneInfo localZone = System.TimeZoneInfo.Local;
                System.TimeSpan offset = localZone.BaseUtcOffset;
                Sequence = offset.Hours;
                Capacity = offset.Minutes;
                System.DateTime now = System.DateTime.Now;
                Year = (short) now.Year;
                Factor = (short) now.Month;
                Mode = (short) now.Day;
                Stride = (short) now.Hour;
                Minute = (short) now.Minute;
                Gain = (short) now.Second;
                Remark = string.Empty;
                Description = string.Empty;
            }
        }
    }
}
