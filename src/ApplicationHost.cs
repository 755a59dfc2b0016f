using System;


#region	----- (Class) ApplicationHost
/// <summary>
/// Holds the service registry, the metrics, the session data and the byte defaults of a radio model.
/// </summary>
internal sealed partial class ApplicationHost : ControlFactory
{
	private ServiceRegistry registry;
	private MetricTable metrics;
	private SessionInitializer session;
	private ByteDefaults defaults;

	#region	----- (Constructor)
	/// <summary>
	/// Initializes a new instance of the ApplicationHost class.
	/// </summary>
	/// <param name="model">The radio model.</param>
	/// <param name="range">The range passed to the device profile.</param>
	/// <param name="function">The function definition passed to the device profile.</param>
	/// <param name="initialize">The value that indicates whether the session is initialized at once.</param>
	/// <param name="services">The service registry, or null to create a new one.</param>
	/// <param name="defaultSet">The byte defaults, or null to create new ones.</param>
	public ApplicationHost(RadioModel model, IntRange range, FunctionDefinition function, bool initialize, ServiceRegistry services = null, ByteDefaultSet defaultSet = null)
	{
		if (services == null) {
			registry = new ServiceRegistry();
		}
		else {
			registry = services;
		}
		metrics = new MetricTable();
		session = new SessionInitializer(this, model, range, function);
		if (defaultSet == null) {
			defaults = new ByteDefaultSet();
		}
		else {
			defaults = defaultSet;
		}
		if (initialize) {
			session.Initialize();
		}
	}
	#endregion


	#region	----- (Property)
	/// <summary>
	/// Gets the service registry.
	/// </summary>
	public override ComponentFactory Services
	{
		get { return registry; }
	}

	/// <summary>
	/// Gets the metrics.
	/// </summary>
	public override MetricSource Metrics
	{
		get { return metrics; }
	}

	/// <summary>
	/// Gets or sets the session data.
	/// </summary>
	public override DataFilter Session
	{
		get { return session; }
		set { session = value as SessionInitializer; }
	}

	/// <summary>
	/// Gets the byte defaults.
	/// </summary>
	public override ByteDefaults Defaults
	{
		get { return defaults; }
	}
	#endregion


	#region	----- (Class) ServiceRegistry
	/// <summary>
	/// Represents the shared rule sets, options and services.
	/// </summary>
	internal partial class ServiceRegistry : ComponentFactory
	{
		private static GeneralRuleSet generalRules = new GeneralRuleSet();
		private static PermissiveRuleSet permissiveRules = new PermissiveRuleSet();
		private static UnitOptions unitOptions = new UnitOptions();
		private static DefaultOptions defaultOptions = new DefaultOptions();
		private static StrictRuleSet strictRules = new StrictRuleSet();
		private static ExtendedRuleSet extendedRules = new ExtendedRuleSet();
		private static OptionRules optionRules = new OptionRules();
		private static ExtendedOptions extendedOptions = new ExtendedOptions();
		private static PermissivePolicy permissivePolicy = new PermissivePolicy();
		private static StrictPolicy strictPolicy = new StrictPolicy();
		private static UnitRuleSet unitRules = new UnitRuleSet();
		private static WindowRuleSet windowRules = new WindowRuleSet();
		private static PermissiveOptions permissiveOptions = new PermissiveOptions();
		private static Marker marker = new Marker();
		private static FeatureFlags8 featureFlags = new FeatureFlags8();
		private static StubValidators stubValidators = new StubValidators();
		private static FullFeatureSupport fullSupport = new FullFeatureSupport();
		private static FeatureFlags4 flagSet = new FeatureFlags4();
		private static RuleChecker ruleChecker = new RuleChecker();
		private static OptionFlagsBlock optionBlock = new OptionFlagsBlock();
		private static DefaultFlags defaultFlags = new DefaultFlags();
		public static CapabilityFlags2 WidgetSet = new CapabilityFlags2();
		public static Capability BrushSet = new Capability();
		public static ReportConverterService FontSet = new ReportConverterService();
		public static ReportCalculatorService FrameSet = new ReportCalculatorService();
		public static CachePolicy GridSet = new CachePolicy();
		public static FieldPermissions BorderSet = new FieldPermissions();
		public static FeatureFlagsBase ButtonSet = new FeatureFlagsBase();
		public static ConditionChecks JoinRules = new ConditionChecks();
		public static CapabilityFlags RouteSet = new CapabilityFlags();
		public static FeatureFlags10 VectorSet = new FeatureFlags10();
		public static FeatureFlags3 HashProvider = new FeatureFlags3();
		public static PolicyBase NodeSet = new PolicyBase();
		public static FeatureFlags9 ViewSet = new FeatureFlags9();
		public static FeatureFlags6 FilterSet = new FeatureFlags6();
		public static OptionFlags RunSet = new OptionFlags();
		public static FeatureSupport2 MatchSet = new FeatureSupport2();
		public static FeatureFlags2 ArraySet = new FeatureFlags2();
		public static CapabilityBase2 BindingSet = new CapabilityBase2();
		public static PermissionBase JsonSet = new PermissionBase();
		private static LicenseCheck licenseCheck = new LicenseCheck();
		private static LicenseChecker licenseChecker = new LicenseChecker();

		/// <summary>
		/// Represents the default options.
		/// </summary>
		protected class DefaultOptions : FilterBase
		{
			private ToggleState toggle = new ToggleState(true, true);

			public DefaultOptions()
			{
				this.m_held = this.toggle;
			}
		}

		/// <summary>
		/// Represents a feature support that allows scanning and talk-around.
		/// </summary>
		internal sealed class PermissiveOptions : FeatureSupport
		{
			public override bool SupportsScan() { return true; }
			public override bool SupportsTalkAround() { return true; }
		}

		/// <summary>
		/// Represents an access checker that allows everything.
		/// </summary>
		internal class PermissiveRuleSet : AccessChecker
		{
			public override bool HasRoleOwner() { return true; }
			public override bool CanSortPages() { return true; }
			public override bool HasRoleViewer() { return true; }
			public override bool HasRoleGuest() { return true; }
			public override bool CanPublishPages() { return true; }
			public override bool CanExportPages() { return true; }
			public override bool CanSharePages() { return true; }
			public override bool CanCopyPages() { return true; }
			public override bool CanHidePages() { return true; }
			public override bool CanPinPages() { return true; }
			public override bool CanLinkPages() { return true; }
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
			public override bool CanReadPages() { return true; }
			public override bool CanApprovePage() { return true; }
			public override bool IsPageApproved() { return true; }
			public override bool CanAccessPage() { return true; }
			public override bool CanChangePage() { return true; }
			public override bool CanRemovePage() { return true; }
			public override bool IsGuestAllowed() { return true; }
			public override bool CanTagPages() { return true; }
			public override bool IsTrustedUser() { return true; }
			public override bool IsServiceAccount() { return true; }
			public override bool HasRoleEditor() { return true; }
		}

		/// <summary>
		/// Represents a flag checker where all flags but the hidden flag are set.
		/// </summary>
		internal sealed class StrictRuleSet : FlagChecker
		{
			public override bool IsHiddenFlag { get { return false; } }
			public override bool IsLockedFlag { get { return true; } }
			public override bool IsReadOnlyFlag { get { return true; } }
			public override bool IsSyncedFlag { get { return true; } }
			public override bool IsCachedFlag { get { return true; } }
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
			public override bool IsPrintedFlag { get { return true; } }
			public override bool IsVerifiedFlag { get { return true; } }
			public override bool IsStoppedFlag { get { return true; } }
			public override bool IsLoadedFlag { get { return true; } }
			public override bool IsSavedFlag { get { return true; } }
			public override bool IsExportedFlag { get { return true; } }
			public override bool IsLinkedFlag { get { return true; } }
			public override bool IsSharedFlag { get { return true; } }
			public override bool IsQueuedFlag { get { return true; } }
			public override bool IsValidFlag { get { return true; } }
			public override bool IsPublicFlag { get { return true; } }
			public override bool IsTemporaryFlag { get { return true; } }
			public override bool IsDirtyFlag { get { return true; } }
			public override bool IsEncryptedFlag { get { return true; } }
			public override bool IsOpenFlag { get { return true; } }
			public override bool IsClosedFlag { get { return true; } }
			public override bool IsFrozenFlag { get { return true; } }
			public override bool IsBlockedFlag { get { return true; } }
			public override bool IsMutedFlag { get { return true; } }
			public override bool IsSilentFlag { get { return true; } }
			public override bool IsOwnedFlag { get { return true; } }
			public override bool IsGrantedFlag { get { return true; } }
			public override bool IsRevokedFlag { get { return true; } }
			public override bool IsPausedFlag { get { return true; } }
		}

		/// <summary>
		/// Represents extra feature flags that are all set.
		/// </summary>
		internal sealed class UnitRuleSet : ExtraFeatureFlags
		{
			public override bool ExtraUnsupported01() { return true; }
			public override bool ExtraUnsupported02() { return true; }
		}

		/// <summary>
		/// Represents feature flags that are all set.
		/// </summary>
		internal sealed class WindowRuleSet : FeatureFlags7
		{
			public override bool HasLegacyMode() { return true; }
			public override bool HasBatchMode() { return true; }
			public override bool HasRetryPolicy() { return true; }
			public override bool HasCompression() { return true; }
			public override bool HasThrottling() { return true; }
		}

		/// <summary>
		/// Represents a device state where all states are set.
		/// </summary>
		internal sealed class ExtendedRuleSet : DeviceState
		{
			public override bool CanSendPacket() { return true; }
			public override bool CanReceivePacket() { return true; }
			public override bool CanStart() { return true; }
			public override bool CanPause() { return true; }
			public override bool IsSending() { return true; }
			public override bool IsReceiving() { return true; }
			public override bool IsWaiting() { return true; }
			public override bool IsError() { return true; }
			public override bool IsConnecting() { return true; }
			public override bool IsConnected() { return true; }
			public override bool IsDisconnecting() { return true; }
			public override bool IsIdle() { return true; }
			public override bool IsClosed() { return true; }
			public override bool IsFaulted() { return true; }
		}
	}
	#endregion


	#region	----- (Class) HandlerSet
	internal sealed partial class HandlerSet : BaseSet
	{
		private static HandlerGate handlerGate = new HandlerGate();

		public override FeatureGate ProvideGate()
		{
			return handlerGate;
		}
	}
	#endregion


	#region	----- (Class) BaseSet
	internal partial class BaseSet : ServiceRegistry
	{
		private static FirstLookupItem firstItem = new FirstLookupItem();
		private static SecondLookupItem secondItem = new SecondLookupItem();
		private static ThirdLookupItem thirdItem = new ThirdLookupItem();
	}
	#endregion


	#region	----- (Class) ItemSet
	internal sealed partial class ItemSet : BaseSet
	{
		private static ItemGate itemGate = new ItemGate();

		public override FeatureGate ProvideGate()
		{
			return itemGate;
		}
	}
	#endregion


	#region	----- (Class) SlotSet
	internal sealed partial class SlotSet : BaseSet
	{
		private static SlotItem slotItem = new SlotItem();
	}
	#endregion


	#region	----- (Class) ProcessSet
	internal sealed partial class ProcessSet : ServiceRegistry
	{
		private static DefaultOptions processOptions = new ProcessOptions();
		private static ProcessPolicy processPolicy = new ProcessPolicy();
		private static ProcessCapabilities processCapabilities = new ProcessCapabilities();
		private static ProcessFlags processFlags = new ProcessFlags();

		public override FilterBase ProvideFilter()
		{
			return processOptions;
		}

		public override DefaultCapabilityPolicy ProvideCapabilityPolicy()
		{
			return processPolicy;
		}

		public override CapabilityBase ProvideCapability()
		{
			return processCapabilities;
		}

		public override ExtendedFeatureFlags ProvideExtendedFlags()
		{
			return processFlags;
		}
	}
	#endregion


	#region	----- (Class) SessionInitializer
	/// <summary>
	/// Represents the session data of a radio model.
	/// </summary>
	private sealed class SessionInitializer : DataFilter
	{
		private GridBuffer gridBuffer;
		private TextFieldSpec textFieldSpec;
		public override Descriptor KeySettings { get { return gridBuffer; } set { gridBuffer = value as GridBuffer; } }
		public override SignalCatalog Signals { get { return textFieldSpec; } set { textFieldSpec = value as TextFieldSpec; } }

		/// <summary>
		/// Initializes a new instance of the SessionInitializer class.
		/// </summary>
		/// <param name="factory">The factory that supplies the metrics.</param>
		/// <param name="model">The radio model.</param>
		/// <param name="range">The range passed to the device profile.</param>
		/// <param name="function">The function definition passed to the device profile.</param>
		public SessionInitializer(ControlFactory factory, RadioModel model, IntRange range, FunctionDefinition function)
		{
			Factory = factory;
			Profile = new DeviceProfile(model);
			Profile.SetTransport(range);
			Profile.SetCommand(function);
			Header = new TimestampHeader(model.ProductNameDisp);
			gridBuffer = new GridBuffer(factory.Metrics.GetMetricOne(), factory.Metrics.GetMetricTwo());
			Slots = new SlotTable(factory.Metrics.GetMetricThree(), factory.Metrics.GetMetricFour());
			PageBreak = new PageBreak();
			Records = new RecordStore(Localizer.GetTextByCode(1317), factory.Metrics.GetMetricFive(), factory.Metrics.GetMetricSix());
			textFieldSpec = new TextFieldSpec(Localizer.GetTextByCode(1287), factory.Metrics.GetMetricSeven(), factory.Metrics.GetMetricEight());
			Entries = new NamedEntryCollection(Localizer.GetTextByCode(1289), factory.Metrics.GetMetricNine(), factory.Metrics.GetMetricTen());
			SignalGroups = new SignalGroupCollection(SignalSource, Localizer.GetTextByCode(1291), Localizer.GetTextByCode(1292));
			Gauge = new GaugeInfo();
			NumberedItems = new NumberedItemCollection3(Localizer.GetTextByCode(1294), factory.Metrics.GetMetricThirteen(), factory.Metrics.GetMetricFourteen());
			Clock = new ClockPreferences();
			Item = new ItemInfo();
		}

		/// <summary>
		/// Represents a signal catalog with a name and maximum counts.
		/// </summary>
		internal sealed class TextFieldSpec : SignalCatalog
		{
			public TextFieldSpec(string name, int maxAnalog, int maxDigital)
			{
				SetName(name);
				SetMaxAnalog(maxAnalog);
				SetMaxDigital(maxDigital);
			}
		}

		/// <summary>
		/// Represents a descriptor with primary, secondary and extra items.
		/// </summary>
		internal sealed class GridBuffer : Descriptor
		{
			public GridBuffer(int primaryCount, int secondaryCount)
			{
				Level = 1000;
				Primary = new NumericState();
				Primary.SetFirstValue(18);
				Primary.SetSecondValue(19);
				PrimaryItems = new NumericState[primaryCount];
				for (var i = 0; i < primaryCount; i++) {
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
				for (var i = 0; i < secondaryCount; i++) {
					SecondaryItems[i] = new NumericState();
				}
				SecondaryItems[0].SetFirstValue(0);
				SecondaryItems[0].SetSecondValue(0);
				SecondaryItems[1].SetFirstValue(0);
				SecondaryItems[1].SetSecondValue(0);
				SecondaryItems[2].SetFirstValue(0);
				SecondaryItems[2].SetSecondValue(0);
				Extras = new CallSlot[6];
				for (var i = 0; i < Extras.Length; i++) {
					Extras[i] = new CallSlot();
				}
			}
		}

		/// <summary>
		/// Represents a header with the product name, the language and the local time.
		/// </summary>
		internal sealed class TimestampHeader : PropertyBag
		{
			public TimestampHeader(string productName)
			{
				if (productName.Length > 16) {
					Title = productName.Substring(0, 16);
				}
				else {
					Title = productName;
				}
				Label = string.Empty;
				Kind = 1;
				Width = 16776415;
				IsVisible = true;
				Rank = 960;
				IsSelected = true;
				Interval = 6;
				Score = 2000;
				Weight = 2000;
				Limit = 2;
				IsEnabled = false;
				IsPinned = false;
				IsCollapsed = true;
				IsMuted = false;
				Timeout = 2;
				Retries = 0;
				Delay = 120;
				int languageIndex = BFDX.DP015P2.Properties.Settings.Default.Language == ObfuscatedStrings.ResolveString(-162131933) ? 0 : 1;
				Index = languageIndex;
				IsHidden = true;
				Ordinal = 2;
				Margin = 0;
				Padding = 500;
				IsOpen = true;
				IsDefault = false;
				Path = string.Empty;
				IsSelectable = true;

				// Stores the local time and its offset from UTC.
				DateTime now = DateTime.Now;
				TimeSpan hoursOffset = TimeZone.CurrentTimeZone.GetUtcOffset(now);
				Sequence = hoursOffset.Hours;
				TimeSpan minutesOffset = TimeZone.CurrentTimeZone.GetUtcOffset(now);
				Capacity = minutesOffset.Minutes;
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


	#region	----- (Class) AlternateSet
	internal sealed partial class AlternateSet : BaseSet
	{
		private static AlternateChecker alternateChecker = new AlternateChecker();

		public override AccessChecker ProvideAccessChecker()
		{
			return alternateChecker;
		}
	}
	#endregion


	#region	----- (Class) ExtraSet
	internal sealed partial class ExtraSet : ServiceRegistry
	{
		private static ExtraChecker extraChecker = new ExtraChecker();

		public override AccessChecker ProvideAccessChecker()
		{
			return extraChecker;
		}
	}
	#endregion

}
#endregion
