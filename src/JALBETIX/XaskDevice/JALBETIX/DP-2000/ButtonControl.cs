using System;
using System.Collections.Generic;
using BFDX.DP015P2.BaseClass.Datas;

//----------------------------------------------------------------------------------------
/// <summary>
/// <para>[en]Settings, limits and services of the Writer, Tuner and Loader models (modelled on DeviceSettings2).</para>
/// </summary>
//----------------------------------------------------------------------------------------
internal sealed class ButtonControl : ControlFactory
{
	#region | Fields |

	private DeviceSettings services;
	private LimitTable limits;
	private ButtonSettings settings;
	private ByteDefaults defaults;

	#endregion

	#region | Constructors |

	public ButtonControl(RadioModel model, IntRange range, FunctionDefinition function, bool applyDefaults, DeviceSettings services = null, DefaultConstants defaults = null)
	{
		if (services == null)
		{
			this.services = new DeviceSettings();
		}
		else
		{
			this.services = services;
		}
		this.limits = new LimitTable();
		this.settings = new ButtonSettings(this, model, range, function);
		if (defaults == null)
		{
			this.defaults = new DefaultConstants();
		}
		else
		{
			this.defaults = defaults;
		}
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
		set { this.settings = value as ButtonSettings; }
	}

	public override ByteDefaults Defaults
	{
		get { return this.defaults; }
	}

	#endregion

	#region | Nested Types |

	// The services of the models (DeviceSettings2.ServiceRegistry and its subclasses).
	internal class DeviceSettings : ComponentFactory
	{
	}

	internal class ExtendedSettings : DeviceSettings
	{
	}

	internal class ExtendedSettingsBase : ExtendedSettings
	{
	}

	internal class ProviderBase : ExtendedSettingsBase
	{
	}

	internal sealed class DefaultProviderHolder : ProviderBase
	{
	}

	// The block format codes of the models (all blocks in their first format).
	internal class DefaultConstants : ByteDefaults
	{
	}

	internal sealed class StandardConstants : DefaultConstants
	{
	}

	internal sealed class BasicConstants : DefaultConstants
	{
	}

	private sealed class LimitTable : MetricSource
	{
		public override int GetMetricOne() { return 2; }
		public override int GetMetricTwo() { return 3; }
		public override int GetMetricThree() { return 10; }
		public override int GetMetricFour() { return 140; }
		public override int GetMetricFive() { return 4; }
		public override int GetMetricSix() { return 4; }
		public override int GetMetricSeven() { return 128; }
		public override int GetMetricEight() { return 1024; }
		public override int GetMetricNine() { return 256; }
		public override int GetMetricTen() { return 16; }
		public override int GetLimit() { return 32; }
		public override int GetCurrentValue() { return 32; }
		public override int GetMetricEleven() { return 512; }
		public override int GetMetricTwelve() { return 16; }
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

	private sealed class ButtonSettings : DataFilter
	{
		private ProductInfo basicSettings;
		private SlotTable keySettings;
		private SignalEntry signals;

		public ButtonSettings(ControlFactory owner, RadioModel model, IntRange range, FunctionDefinition function)
		{
			Owner = owner;
			Profile = new DeviceProfile(model);
			Profile.SetTransport(range);
			Profile.SetCommand(function);
			BasicSettings = new ProductInfo(model.ProductNameDisp);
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

		internal sealed class SignalEntry : SignalCatalog
		{
			public SignalEntry(string name, int maxAnalog, int maxDigital)
			{
				SetName(name);
				SetMaxAnalog(maxAnalog);
				SetMaxDigital(maxDigital);
			}
		}

		internal sealed class SlotTable : Descriptor
		{
			public SlotTable(int primaryCount, int secondaryCount)
			{
				int i;

				Level = 1000;
				Primary = new NumericState();
				Primary.SetFirstValue(18);
				Primary.SetSecondValue(19);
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
				Extras = new CallSlot[6];
				for (i = 0; i < Extras.Length; i++)
				{
					Extras[i] = new CallSlot();
				}
			}
		}

		internal sealed class ProductInfo : PropertyBag
		{
			public ProductInfo(string productName)
			{
				DateTime now;
				TimeSpan offset;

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
				now = DateTime.Now;
				offset = TimeZone.CurrentTimeZone.GetUtcOffset(now);
				Sequence = offset.Hours;
				offset = TimeZone.CurrentTimeZone.GetUtcOffset(now);
				Capacity = offset.Minutes;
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

	#endregion
}
