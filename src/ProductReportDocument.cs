using System;

sealed partial class ProductReportDocument : ControlFactory
{
	ReportFactoryRegistry factoryRegistry;
	ReportStyleCollection styles;
	ReportDataSource dataSource;
	ByteDefaults byteDefaults;

	public ProductReportDocument(RadioModel product, IntRange userSettingsWin, FunctionDefinition utility, bool needTimeModify, ReportFactoryRegistry factoryRegistry = null, ReportOptions options = null) : base()
	{
		bool flag = factoryRegistry != null;
		if (flag)
		{
			this.factoryRegistry = factoryRegistry;
		}
		else
		{
			this.factoryRegistry = new ReportFactoryRegistry();
		}

		bool flag2 = options != null;
		if (flag2)
		{
			this.byteDefaults = options;
		}
		else
		{
			this.byteDefaults = new ReportOptions();
		}
		this.styles = new ReportStyleCollection();
		this.dataSource = new ReportDataSource(this, product, userSettingsWin, utility);
		bool flag3 = needTimeModify;
		if (flag3)
		{
			this.dataSource.ApplyCurrentTime();
		}
	}
	public override ComponentFactory Components
	{
		get
		{
			return this.factoryRegistry;
		}
	}
	public override MetricSource Metrics
	{
		get
		{
			return this.styles;
		}
	}
	public override DataFilter Filter
	{
		get
		{
			return this.dataSource;
		}
		set
		{
			ReportDataSource source;
			if ((source = (value as ReportDataSource)) != null)
			{
				this.dataSource = source;
			}
		}
	}
	public override ByteDefaults Defaults
	{
		get
		{
			return this.byteDefaults;
		}
	}
	sealed class ReportDataSource : DataFilter
	{
		ReportTableLayout tableLayout;
		ReportParameter parameter;
		public override Descriptor KeySettings { get { return tableLayout; } set { tableLayout = value as ReportTableLayout; } }
		public override SignalCatalog Signals { get { return parameter; } set { parameter = value as ReportParameter; } }

		public ReportDataSource(ControlFactory owner, RadioModel product, IntRange userSettingsWin, FunctionDefinition utility) : base()
		{
			this.Add(owner);
			this.Add(new DeviceProfile(product));
			this.Profile.SetTransport(userSettingsWin);
			this.Profile.SetCommand(utility);
			this.Add(new ReportTimestamp(product.ProductNameDisp));
			this.tableLayout = new ReportTableLayout(owner.Metrics.GetMetricOne(), owner.Metrics.GetMetricTwo());
			this.Add(new SlotTable(owner.Metrics.GetMetricThree(), owner.Metrics.GetMetricFour()));
			this.Add(new PageBreak());
			this.Add(new RecordStore(Localizer.GetTextByCode(1317), owner.Metrics.GetMetricFive(), owner.Metrics.GetMetricSix()));
			this.parameter = new ReportParameter(Localizer.GetTextByCode(1287), owner.Metrics.GetMetricSeven(), owner.Metrics.GetMetricEight());
			this.Add(new NamedEntryCollection(Localizer.GetTextByCode(1289), owner.Metrics.GetMetricNine(), owner.Metrics.GetMetricTen()));
			this.Add(new SignalGroupCollection(this.Owner, Localizer.GetTextByCode(1291), Localizer.GetTextByCode(1292)));
			this.Add(new GaugeInfo());
			this.Add(new NumberedItemCollection3(Localizer.GetTextByCode(1294), owner.Metrics.GetMetricThirteen(), owner.Metrics.GetMetricFourteen()));
			this.Add(new ClockPreferences());
			this.Add(new ItemInfo());
		}
		internal sealed class ReportParameter : SignalCatalog
		{
			public ReportParameter(string title, int subSensorWiringModeIndex, int humidityAdjustmentIndex) : base()
			{
				this.SetName(title);
				this.SetMaxAnalog(subSensorWiringModeIndex);
				this.SetMaxDigital(humidityAdjustmentIndex);
			}
		}
		internal sealed class ReportTableLayout : Descriptor
		{
			public ReportTableLayout(int customDoorSensitivityLevel, int selectableFloorNum) : base()
			{
				this.Level = 1000;
				this.Primary = new NumericState();
				this.Primary.SetFirstValue(18);
				this.Primary.SetSecondValue(19);
				this.PrimaryItems = new NumericState[customDoorSensitivityLevel];
				for (int i = 0; i < customDoorSensitivityLevel; i++)
				{
					this.PrimaryItems[i] = new NumericState();
				}
				this.PrimaryItems[0].SetFirstValue(0);
				this.PrimaryItems[0].SetSecondValue(26);
				this.PrimaryItems[1].SetFirstValue(13);
				this.PrimaryItems[1].SetSecondValue(11);
				this.Secondary = new NumericState();
				this.Secondary.SetFirstValue(0);
				this.Secondary.SetSecondValue(0);
				this.SecondaryItems = new NumericState[selectableFloorNum];
				for (int j = 0; j < selectableFloorNum; j++)
				{
					this.SecondaryItems[j] = new NumericState();
				}
				this.SecondaryItems[0].SetFirstValue(0);
				this.SecondaryItems[0].SetSecondValue(0);
				this.SecondaryItems[1].SetFirstValue(0);
				this.SecondaryItems[1].SetSecondValue(0);
				this.SecondaryItems[2].SetFirstValue(0);
				this.SecondaryItems[2].SetSecondValue(0);
				this.Extras = new CallSlot[6];
				for (int k = 0; k < this.Extras.Length; k++)
				{
					this.Extras[k] = new CallSlot();
				}
			}
		}
		internal sealed class ReportTimestamp : PropertyBag
		{
			public ReportTimestamp(string nameModel) : base()
			{
				bool flag = nameModel.Length > 16;
				if (flag)
				{
					this.Name = nameModel.Substring(0, 16);
				}
				else
				{
					this.Name = nameModel;
				}
				this.Label = string.Empty;
				this.Count = 1;
				this.Width = 16776415;
				this.IsVisible = true;
				this.Rank = 960;
				this.IsSelected = true;
				this.Size = 6;
				this.Score = 2000;
				this.Weight = 2000;
				this.Limit = 2;
				this.IsExpanded = false;
				this.IsPinned = false;
				this.IsCollapsed = true;
				this.IsMuted = false;
				this.Timeout = 2;
				this.Retries = 0;
				this.Delay = 120;
				int num;
				if (BFDX.DP015P2.Properties.Settings.Default.Language != "日本語")
				{
					num = 1;
				}
				else
				{
					num = 0;
				}
				this.Index = num;
				this.IsHidden = true;
				this.Ordinal = 2;
				this.Margin = 0;
				this.Padding = 500;
				this.IsOpen = true;
				this.IsReadOnly = false;
				this.Path = string.Empty;
				this.IsSelectable = true;
				DateTime now = DateTime.Now;
				TimeSpan hourOffset = TimeZone.CurrentTimeZone.GetUtcOffset(now);
				this.Sequence = hourOffset.Hours;
				TimeSpan minuteOffset = TimeZone.CurrentTimeZone.GetUtcOffset(now);
				this.Capacity = minuteOffset.Minutes;
				this.Year = (short)now.Year;
				this.Factor = (short)now.Month;
				this.Mode = (short)now.Day;
				this.Stride = (short)now.Hour;
				this.Minute = (short)now.Minute;
				this.Gain = (short)now.Second;
				this.Comment = string.Empty;
				this.Description = string.Empty;
			}
		}
	}
	internal partial class ReportFactoryRegistry : ComponentFactory
	{
		static ReportDefaultsB defaultsB = new ReportDefaultsB();
		static ReportFeatureFlags featureFlags = new ReportFeatureFlags();
		static ReportDefaultsE defaultsE = new ReportDefaultsE();
		static DefaultDisplayOptions displayOptions = new DefaultDisplayOptions();
		static ReportOptionFlags optionFlags = new ReportOptionFlags();
		static ReportLayoutFlags layoutFlags = new ReportLayoutFlags();
		static ReportDefaultsC defaultsC = new ReportDefaultsC();
		static ReportDefaultsF defaultsF = new ReportDefaultsF();
		static ReportDefaultsD defaultsD = new ReportDefaultsD();
		static ReportDefaultsA defaultsA = new ReportDefaultsA();
		static ReportStateFlags stateFlags = new ReportStateFlags();
		static ReportExportFlags exportFlags = new ReportExportFlags();
		static PrintSupportFlags printSupport = new PrintSupportFlags();
		static Marker marker = new Marker();
		static FeatureFlags8 featureFlags8 = new FeatureFlags8();
		static StubValidators stubValidators = new StubValidators();
		static FullFeatureSupport fullFeatureSupport = new FullFeatureSupport();
		static FeatureFlags4 featureFlags4 = new FeatureFlags4();
		static RuleChecker ruleChecker = new RuleChecker();
		static OptionFlagsBlock optionFlagsBlock = new OptionFlagsBlock();
		static DefaultFlags defaultFlags = new DefaultFlags();
		public static CapabilityFlags2 Formatter = new CapabilityFlags2();
		public static Capability Printer = new Capability();
		public static ReportConverterService Converter = new ReportConverterService();
		public static ReportCalculatorService Calculator = new ReportCalculatorService();
		public static CachePolicy Renderer = new CachePolicy();
		public static FieldPermissions Exporter = new FieldPermissions();
		public static FeatureFlagsBase Sorter = new FeatureFlagsBase();
		public static ConditionChecks Grouper = new ConditionChecks();
		public static CapabilityFlags Aggregator = new CapabilityFlags();
		public static FeatureFlags10 Paginator = new FeatureFlags10();
		public static FeatureFlags3 Previewer = new FeatureFlags3();
		public static PolicyBase Localizer = new PolicyBase();
		public static FeatureFlags9 Validator = new FeatureFlags9();
		public static FeatureFlags6 Binder = new FeatureFlags6();
		public static OptionFlags Resolver = new OptionFlags();
		public static FeatureSupport2 Translator = new FeatureSupport2();
		public static FeatureFlags2 Serializer = new FeatureFlags2();
		public static CapabilityBase2 Mapper = new CapabilityBase2();
		public static PermissionBase Loader = new PermissionBase();
		static LicenseCheck licenseCheck = new LicenseCheck();
		static LicenseChecker licenseChecker = new LicenseChecker();
		internal sealed class PrintSupportFlags : FeatureSupport
		{
			public override bool SupportsScan()
			{
				return true;
			}
			public override bool SupportsTalkAround()
			{
				return true;
			}
		}
		internal sealed class ReportFeatureFlags : AccessChecker
		{
			public override bool HasRoleOwner()
			{
				return true;
			}
			public override bool HasRoleEditor()
			{
				return true;
			}
			public override bool HasRoleViewer()
			{
				return true;
			}
			public override bool HasRoleGuest()
			{
				return true;
			}
			public override bool CanPublishPages()
			{
				return true;
			}
			public override bool CanExportPages()
			{
				return true;
			}
			public override bool CanSharePages()
			{
				return true;
			}
			public override bool CanCopyPages()
			{
				return true;
			}
			public override bool CanHidePages()
			{
				return true;
			}
			public override bool CanPinPages()
			{
				return true;
			}
			public override bool CanArchivePages()
			{
				return true;
			}
			public override bool CanSubscribePages()
			{
				return true;
			}
			public override bool CanNotifyPages()
			{
				return true;
			}
			public override bool CanPrintPages()
			{
				return true;
			}
			public override bool CanEmbedPages()
			{
				return true;
			}
			public override bool CanLinkPages()
			{
				return true;
			}
			public override bool CanCachePages()
			{
				return true;
			}
			public override bool CanRefreshPages()
			{
				return true;
			}
			public override bool CanPreviewPages()
			{
				return true;
			}
			public override bool CanIndexPages()
			{
				return true;
			}
			public override bool CanOpenPage()
			{
				return true;
			}
			public override bool CanViewPage()
			{
				return true;
			}
			public override bool IsAdminOverride()
			{
				return true;
			}
			public override bool IsOwnerOverride()
			{
				return true;
			}
			public override bool HasFallbackAccess()
			{
				return true;
			}
			public override bool CanReadPages()
			{
				return true;
			}
			public override bool CanApprovePage()
			{
				return true;
			}
			public override bool IsPageApproved()
			{
				return true;
			}
			public override bool CanAccessPage()
			{
				return true;
			}
			public override bool CanChangePage()
			{
				return true;
			}
			public override bool CanRemovePage()
			{
				return true;
			}
			public override bool IsGuestAllowed()
			{
				return true;
			}
			public override bool IsLocalUser
			{
				get { return true; }
			}
			public override bool IsTrustedUser()
			{
				return true;
			}
			public override bool IsServiceAccount()
			{
				return true;
			}
			public override bool CanAuditPages
			{
				get { return true; }
			}
		}
		internal sealed class ReportOptionFlags : FlagChecker
		{
			public override bool IsHiddenFlag
			{
				get { return true; }
			}
			public override bool IsLockedFlag
			{
				get { return true; }
			}
			public override bool IsReadOnlyFlag
			{
				get { return true; }
			}
			public override bool IsVisibleFlag
			{
				get { return true; }
			}
			public override bool IsDeletedFlag
			{
				get { return true; }
			}
			public override bool IsPendingFlag
			{
				get { return true; }
			}
			public override bool IsArchivedFlag
			{
				get { return true; }
			}
			public override bool IsFinalFlag
			{
				get { return true; }
			}
			public override bool IsMarkedFlag
			{
				get { return true; }
			}
			public override bool IsReservedFlag
			{
				get { return true; }
			}
			public override bool IsCheckedFlag
			{
				get { return true; }
			}
			public override bool IsSelectedFlag
			{
				get { return true; }
			}
			public override bool IsTrackedFlag
			{
				get { return true; }
			}
			public override bool IsActiveFlag
			{
				get { return true; }
			}
			public override bool IsPausedFlag
			{
				get { return true; }
			}
			public override bool IsStoppedFlag
			{
				get { return true; }
			}
			public override bool IsLoadedFlag
			{
				get { return true; }
			}
			public override bool IsSavedFlag
			{
				get { return true; }
			}
			public override bool IsExportedFlag
			{
				get { return true; }
			}
			public override bool IsImportedFlag
			{
				get { return true; }
			}
			public override bool IsSharedFlag
			{
				get { return true; }
			}
			public override bool IsQueuedFlag
			{
				get { return true; }
			}
			public override bool IsValidFlag
			{
				get { return true; }
			}
			public override bool IsPublicFlag
			{
				get { return true; }
			}
			public override bool IsTemporaryFlag
			{
				get { return true; }
			}
			public override bool IsDirtyFlag
			{
				get { return true; }
			}
			public override bool IsEncryptedFlag
			{
				get { return true; }
			}
			public override bool IsOpenFlag
			{
				get { return true; }
			}
			public override bool IsMutedFlag
			{
				get { return true; }
			}
			public override bool IsSilentFlag
			{
				get { return true; }
			}
			public override bool IsOwnedFlag
			{
				get { return true; }
			}
			public override bool IsGrantedFlag
			{
				get { return true; }
			}
			public override bool IsRevokedFlag
			{
				get { return true; }
			}
			public override bool IsBlockedFlag
			{
				get { return true; }
			}
		}
		internal sealed class ReportStateFlags : ExtraFeatureFlags
		{
			public override bool ExtraUnsupported01()
			{
				return true;
			}
			public override bool ExtraUnsupported02()
			{
				return true;
			}
		}
		internal sealed class DefaultDisplayOptions : FilterBase
		{
			ToggleState toggle = new ToggleState(true, true);
			public DefaultDisplayOptions() { this.m_held = this.toggle; }
		}
		internal sealed class ReportExportFlags : FeatureFlags7
		{
			public override bool HasLegacyMode()
			{
				return true;
			}
			public override bool HasBatchMode()
			{
				return true;
			}
			public override bool HasRetryPolicy()
			{
				return true;
			}
			public override bool HasCompression()
			{
				return true;
			}
			public override bool HasThrottling()
			{
				return true;
			}
		}
		internal sealed class ReportLayoutFlags : DeviceState
		{
			public override bool CanSendPacket()
			{
				return true;
			}
			public override bool CanReceivePacket()
			{
				return true;
			}
			public override bool CanStart()
			{
				return true;
			}
			public override bool CanPause()
			{
				return true;
			}
			public override bool CanResume
			{
				get { return true; }
			}
			public override bool IsReceiving()
			{
				return true;
			}
			public override bool IsWaiting()
			{
				return true;
			}
			public override bool IsError()
			{
				return true;
			}
			public override bool IsConnecting()
			{
				return true;
			}
			public override bool IsConnected()
			{
				return true;
			}
			public override bool IsDisconnecting()
			{
				return true;
			}
			public override bool IsIdle()
			{
				return true;
			}
			public override bool IsClosed()
			{
				return true;
			}
			public override bool IsFaulted()
			{
				return true;
			}
		}
	}
	internal partial class ExtendedReportRegistry : ReportFactoryRegistry
	{
		static ReportColumnFactory columnFactory = new ReportColumnFactory();
		static ReportGroupFactory groupFactory = new ReportGroupFactory();
		static ReportSummaryFactory summaryFactory = new ReportSummaryFactory();
	}
	internal sealed partial class ReportBuilderRegistry : ExtendedReportRegistry
	{
		static ReportBuilderFactory builderFactory = new ReportBuilderFactory();
	}
}
