internal sealed partial class ReportDocument
{
    internal partial class Registry : ComponentFactory
    {
        /// <summary>
        /// These static fields are created once, when Registry is first used. Registry and every
        /// subclass share them, so a change made through one object is seen by all registries.
        /// </summary>
        private static CoreCapabilities F_coreCapabilities = new CoreCapabilities();
        private static StandardCapabilities F_standardCapabilities = new StandardCapabilities();
        private static EditCapabilities F_editCapabilities = new EditCapabilities();
        private static ModelHolder F_modelHolder = new ModelHolder();
        private static ExtendedCapabilities F_extendedCapabilities = new ExtendedCapabilities();
        private static PrintCapabilities F_printCapabilities = new PrintCapabilities();
        private static AuxCapabilities F_auxCapabilities = new AuxCapabilities();
        private static MiscCapabilities F_miscCapabilities = new MiscCapabilities();
        private static CommonCapabilities F_commonCapabilities = new CommonCapabilities();
        private static GeneralCapabilities F_generalCapabilities = new GeneralCapabilities();
        private static BasicCapabilities F_basicCapabilities = new BasicCapabilities();
        private static ViewCapabilities F_viewCapabilities = new ViewCapabilities();
        private static AlwaysTrueFlags F_alwaysTrueFlags = new AlwaysTrueFlags();
        private static Marker F_marker = new Marker();
        private static FeatureFlags8 F_featureFlags8 = new FeatureFlags8();
        private static StubValidators F_stubValidators = new StubValidators();
        private static FullFeatureSupport F_fullFeatureSupport = new FullFeatureSupport();
        private static FeatureFlags4 F_featureFlags4 = new FeatureFlags4();
        private static RuleChecker F_ruleChecker = new RuleChecker();
        private static OptionFlagsBlock F_optionFlagsBlock = new OptionFlagsBlock();
        private static DefaultFlags F_defaultFlags = new DefaultFlags();
        /// <summary>
        /// The public Shared fields can be read and reassigned from anywhere that can reach this
        /// nested class. A reassignment replaces the instance for every registry at once.
        /// </summary>
        public static CapabilityFlags2 SharedCapabilityFlags2 = new CapabilityFlags2();
        public static Capability SharedCapability = new Capability();
        public static ReportConverterService SharedReportConverter = new ReportConverterService();
        public static ReportCalculatorService SharedReportCalculator = new ReportCalculatorService();
        public static CachePolicy SharedCachePolicy = new CachePolicy();
        public static FieldPermissions SharedFieldPermissions = new FieldPermissions();
        public static FeatureFlagsBase SharedFeatureFlagsBase = new FeatureFlagsBase();
        public static ConditionChecks SharedConditionChecks = new ConditionChecks();
        public static CapabilityFlags SharedCapabilityFlags = new CapabilityFlags();
        public static FeatureFlags10 SharedFeatureFlags10 = new FeatureFlags10();
        public static FeatureFlags3 SharedFeatureFlags3 = new FeatureFlags3();
        public static PolicyBase SharedPolicyBase = new PolicyBase();
        public static FeatureFlags9 SharedFeatureFlags9 = new FeatureFlags9();
        public static FeatureFlags6 SharedFeatureFlags6 = new FeatureFlags6();
        public static OptionFlags SharedOptionFlags = new OptionFlags();
        public static FeatureSupport2 SharedFeatureSupport2 = new FeatureSupport2();
        public static FeatureFlags2 SharedFeatureFlags2 = new FeatureFlags2();
        public static CapabilityBase2 SharedCapabilityBase2 = new CapabilityBase2();
        public static PermissionBase SharedPermissionBase = new PermissionBase();
        /// <summary>
        /// Created together with the other static fields when the type initializes.
        /// </summary>
        private static LicenseCheck F_licenseCheck = new LicenseCheck();
        private static LicenseChecker F_licenseChecker = new LicenseChecker();

        /// <summary>
        /// Reports scan and talk-around as supported, with no condition.
        /// </summary>
        internal sealed class AlwaysTrueFlags : FeatureSupport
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

        /// <summary>
        /// Every role, page and account check in this class returns true, with no input or state,
        /// so a caller gets a yes to each question it asks. Unlike the other nested classes here,
        /// it is public and not sealed, so it can be derived from.
        /// </summary>
        public class StandardCapabilities : AccessChecker
        {
            /// <summary>
            /// The owner, editor, viewer and guest roles all report true together, so a check for
            /// one role never rules out another.
            /// </summary>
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

            /// <summary>
            /// Every page operation from publishing through indexing reports true.
            /// </summary>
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

            public override bool CanSortPages()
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

            /// <summary>
            /// The admin and owner override checks and the fallback check report true as well.
            /// </summary>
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

            /// <summary>
            /// Import, read, write and delete all pass together.
            /// </summary>
            public override bool CanImportPages()
            {
                return true;
            }

            public override bool CanReadPages()
            {
                return true;
            }

            public override bool CanWritePages()
            {
                return true;
            }

            public override bool CanDeletePages()
            {
                return true;
            }

            /// <summary>
            /// Approval is both allowed and already granted: CanApprovePage and IsPageApproved both
            /// return true.
            /// </summary>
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

            /// <summary>
            /// IsUserAllowed is a property here, not a method like its neighbours, and it also
            /// returns true.
            /// </summary>
            public override bool IsUserAllowed
            {
                get { return true; }
            }

            public override bool IsTrustedUser()
            {
                return true;
            }

            /// <summary>
            /// The trusted, service and system account checks all return true, so an account
            /// reports as every kind at once.
            /// </summary>
            public override bool IsServiceAccount()
            {
                return true;
            }

            public override bool IsSystemAccount()
            {
                return true;
            }
        }

        /// <summary>
        /// Every flag property returns true, including opposite pairs such as IsOpenFlag and
        /// IsClosedFlag, or IsGrantedFlag and IsRevokedFlag. A caller testing either side of a pair
        /// gets true.
        /// </summary>
        internal sealed class ExtendedCapabilities : FlagChecker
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

            public override bool IsEnabledFlag
            {
                get { return true; }
            }

            public override bool IsActiveFlag
            {
                get { return true; }
            }

            /// <summary>
            /// IsDeletedFlag and IsValidFlag are both true at the same time.
            /// </summary>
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

            /// <summary>
            /// Started, running and stopped all read true together.
            /// </summary>
            public override bool IsStartedFlag
            {
                get { return true; }
            }

            public override bool IsRunningFlag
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

            public override bool IsEditableFlag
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

            /// <summary>
            /// IsDirtyFlag and IsSavedFlag are both true, like the rest.
            /// </summary>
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

            public override bool IsClosedFlag
            {
                get { return true; }
            }

            public override bool IsFrozenFlag
            {
                get { return true; }
            }

            public override bool IsBlockedFlag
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

            /// <summary>
            /// Revoked and expired read true alongside granted.
            /// </summary>
            public override bool IsRevokedFlag
            {
                get { return true; }
            }

            public override bool IsExpiredFlag
            {
                get { return true; }
            }
        }

        /// <summary>
        /// Both extra checks return true.
        /// </summary>
        internal sealed class BasicCapabilities : ExtraFeatureFlags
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

        internal sealed class ModelHolder : FilterBase
        {
            /// <summary>
            /// The field initializer runs before the constructor body, so m_held receives this
            /// ToggleState, built with both values true, and is never left null by this class.
            /// </summary>
            private ToggleState defaultJobSettings = new ToggleState(true, true);
            public ModelHolder() { this.m_held = this.defaultJobSettings; }
        }

        /// <summary>
        /// All five mode checks return true, with no state.
        /// </summary>
        internal sealed class ViewCapabilities : FeatureFlags7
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

        /// <summary>
        /// Every state check returns true, so the object reports sending, receiving, waiting, idle,
        /// connected and faulted all at once. A caller that branches on any one of them takes the
        /// true branch every time.
        /// </summary>
        internal sealed class PrintCapabilities : DeviceState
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

            public override bool IsSending()
            {
                return true;
            }

            public override bool IsReceiving()
            {
                return true;
            }

            public override bool IsWaiting()
            {
                return true;
            }

            /// <summary>
            /// IsError and IsFaulted return true like every other check here.
            /// </summary>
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
}
