#pragma warning disable 1591, 1573, 1572, 1570

internal sealed partial class CacheHost {
    internal partial class PageStore : ComponentFactory {
        private static CacheHost.PageStore.PrimaryRules primaryRules = new CacheHost.PageStore.PrimaryRules();
        private static CacheHost.PageStore.RenderFlags renderFlags = new CacheHost.PageStore.RenderFlags();
        private static CacheHost.PageStore.CounterRules counterRules = new CacheHost.PageStore.CounterRules();
        private static CacheHost.PageStore.RuleHolder ruleHolder = new CacheHost.PageStore.RuleHolder();
        private static CacheHost.PageStore.FormatFlags formatFlags = new CacheHost.PageStore.FormatFlags();
        private static CacheHost.PageStore.AccessFlags accessFlags = new CacheHost.PageStore.AccessFlags();
        private static CacheHost.PageStore.ScaleRules scaleRules = new CacheHost.PageStore.ScaleRules();
        private static CacheHost.PageStore.WidthRules widthRules = new CacheHost.PageStore.WidthRules();
        private static CacheHost.PageStore.ClockRules clockRules = new CacheHost.PageStore.ClockRules();
        private static CacheHost.PageStore.HeightRules heightRules = new CacheHost.PageStore.HeightRules();
        private static CacheHost.PageStore.SyncFlags syncFlags = new CacheHost.PageStore.SyncFlags();
        private static CacheHost.PageStore.PrintFlags printFlags = new CacheHost.PageStore.PrintFlags();
        private static CacheHost.PageStore.ThrottleFlags throttleFlags = new CacheHost.PageStore.ThrottleFlags();
        private static CacheHost.PageStore.EditFlags editFlags = new CacheHost.PageStore.EditFlags();
        private static Marker marker = new Marker();
        private static StubValidators stubValidators = new StubValidators();
        private static FullFeatureSupport fullFeatureSupport = new FullFeatureSupport();
        private static FeatureFlags4 featureFlags4 = new FeatureFlags4();
        private static RuleChecker ruleChecker = new RuleChecker();
        private static CacheHost.PageStore.SearchFlags searchFlags = new CacheHost.PageStore.SearchFlags();
        private static CacheHost.PageStore.BackupFlags backupFlags = new CacheHost.PageStore.BackupFlags();
        private static CacheHost.PageStore.LayoutFlags layoutFlags = new CacheHost.PageStore.LayoutFlags();
        private static CacheHost.PageStore.SelectionFlags selectionFlags = new CacheHost.PageStore.SelectionFlags();
        private static CacheHost.PageStore.MetricFlags metricFlags = new CacheHost.PageStore.MetricFlags();
        private static CacheHost.PageStore.CacheFlags cacheFlags = new CacheHost.PageStore.CacheFlags();
        private static CacheHost.PageStore.IndexFlags indexFlags = new CacheHost.PageStore.IndexFlags();
        private static CacheHost.PageStore.ExportFlags exportFlags = new CacheHost.PageStore.ExportFlags();
        private static CacheHost.PageStore.FilterFlags filterFlags = new CacheHost.PageStore.FilterFlags();
        private static CacheHost.PageStore.ShareFlags shareFlags = new CacheHost.PageStore.ShareFlags();
        private static CacheHost.PageStore.ProfileFlags profileFlags = new CacheHost.PageStore.ProfileFlags();
        private static CacheHost.PageStore.NavigationFlags navigationFlags = new CacheHost.PageStore.NavigationFlags();
        private static CacheHost.PageStore.ViewFlags viewFlags = new CacheHost.PageStore.ViewFlags();
        private static CacheHost.PageStore.DisabledFlags disabledFlags = new CacheHost.PageStore.DisabledFlags();
        private static CacheHost.PageStore.SortFlags sortFlags = new CacheHost.PageStore.SortFlags();
        private static CacheHost.PageStore.RetryFlags retryFlags = new CacheHost.PageStore.RetryFlags();
        private static CacheHost.PageStore.ThemeFlags themeFlags = new CacheHost.PageStore.ThemeFlags();
        private static CacheHost.PageStore.EnabledFlags enabledFlags = new CacheHost.PageStore.EnabledFlags();
        private static CacheHost.PageStore.LoggingFlags loggingFlags = new CacheHost.PageStore.LoggingFlags();
        private static CacheHost.PageStore.PreviewFlags previewFlags = new CacheHost.PageStore.PreviewFlags();
        private static CacheHost.PageStore.ValidationFlags validationFlags = new CacheHost.PageStore.ValidationFlags();
        private static LicenseCheck licenseCheck = new LicenseCheck();
        private static LicenseChecker licenseChecker = new LicenseChecker();
        internal sealed class EnabledFlags : FeatureSupport2 {
            public override bool SupportsRange() {
                return true;
            }
        }
        internal sealed class DisabledFlags : PolicyBase {
            public override bool CanDelete() {
                return false;
            }
        }
        internal sealed class ViewFlags : FeatureFlags3 {
            public override bool SupportsSearch {
                get { return true; }
            }
            public override bool SupportsScanning() {
                return true;
            }
            public override bool SupportsFilter {
                get { return true; }
            }
            public override bool SupportsPreview() {
                return true;
            }
            public override bool SupportsArchive() {
                return true;
            }
        }
        internal sealed class SearchFlags : OptionFlagsBlock {
            public override bool HasOptionA() {
                return true;
            }
            public override bool HasOptionB() {
                return true;
            }
            public override bool HasOptionC() {
                return true;
            }
        }
        internal sealed class SortFlags : FeatureFlags9 {
            public override bool IsVisible {
                get { return true; }
            }
            public override bool IsHidden() {
                return true;
            }
            public override bool IsLocked() {
                return true;
            }
        }
        internal sealed class FilterFlags : FeatureFlagsBase {
            public override bool SupportsZoom() {
                return true;
            }
            public override bool SupportsRotate() {
                return true;
            }
            public override bool SupportsPan {
                get { return true; }
            }
            public override bool SupportsOverlay() {
                return true;
            }
        }
        internal sealed class ExportFlags : FieldPermissions {
            public override bool CanEditField1 {
                get { return true; }
            }
            public override bool CanEditField2 {
                get { return true; }
            }
            public override bool CanEditField3 {
                get { return true; }
            }
            public override bool CanEditField4 {
                get { return true; }
            }
            public override bool CanEditField5 {
                get { return true; }
            }
            public override bool CanEditField6 {
                get { return true; }
            }
            public override bool CanEditField7 {
                get { return true; }
            }
        }
        internal sealed class PrintFlags : FeatureFlags7 {
            public override bool HasLegacyMode() {
                return true;
            }
            public override bool HasBatchMode() {
                return true;
            }
            public override bool HasRetryPolicy() {
                return true;
            }
            public override bool HasCompression() {
                return true;
            }
            public override bool HasThrottling() {
                return true;
            }
        }
        internal sealed class LoggingFlags : FeatureFlags2 {
            public override bool IsAvailable {
                get { return true; }
            }
        }
        internal sealed class CacheFlags : ReportCalculatorService {
            public override bool SupportsCalculation1 {
                get { return true; }
            }
            public override bool SupportsCalculation2 {
                get { return true; }
            }
            public override bool SupportsCalculation3 {
                get { return true; }
            }
        }
        internal sealed class ThrottleFlags : FeatureSupport {
            public override bool SupportsScan() {
                return true;
            }
            public override bool SupportsTalkAround() {
                return true;
            }
        }
        internal sealed class SyncFlags : ExtraFeatureFlags {
            public override bool ExtraUnsupported01() {
                return true;
            }
            public override bool ExtraUnsupported02() {
                return true;
            }
        }
        internal sealed class RetryFlags : FeatureFlags6 {
            public override bool HasFeatureA {
                get { return true; }
            }
            public override bool HasFeatureB {
                get { return true; }
            }
        }
        internal sealed class ProfileFlags : CapabilityFlags {
            public override bool HasCapability1() {
                return true;
            }
            public override bool HasCapability2() {
                return true;
            }
            public override bool HasCapability3() {
                return true;
            }
            public override bool HasCapability4() {
                return true;
            }
            public override bool HasCapability5() {
                return true;
            }
            public override bool HasCapability6() {
                return true;
            }
            public override bool HasCapability7() {
                return true;
            }
            public override bool HasCapability8() {
                return true;
            }
        }
        internal sealed class EditFlags : FeatureFlags8 {
            public override bool Unsupported01() {
                return true;
            }
            public override bool Unsupported02() {
                return true;
            }
            public override bool Unsupported03() {
                return true;
            }
            public override bool Unsupported04() {
                return true;
            }
            public override bool Unsupported05() {
                return true;
            }
            public override bool Unsupported06() {
                return true;
            }
            public override bool Unsupported07() {
                return true;
            }
            public override bool Unsupported08() {
                return true;
            }
            public override bool Unsupported14() {
                return true;
            }
            public override bool Unsupported15() {
                return true;
            }
            public override bool Unsupported18() {
                return true;
            }
        }
        internal sealed class LayoutFlags : CapabilityFlags2 {
            public override bool IsExtended() {
                return true;
            }
            public override bool IsLegacy() {
                return true;
            }
            public override bool IsEnabledByDefault() {
                return true;
            }
            public override bool IsSealed() {
                return true;
            }
            public override bool IsTrusted() {
                return true;
            }
            public override bool IsHidden() {
                return true;
            }
        }
        internal sealed class RuleHolder : FilterBase {
            private ToggleState toggleState = new ToggleState(true, true);
            public RuleHolder() {
                this.m_held = this.toggleState;
            }
        }
        internal sealed class PreviewFlags : CapabilityBase2 {
            public override bool SupportsCopy() {
                return true;
            }
            public override bool SupportsPaste() {
                return true;
            }
            public override bool SupportsUndo() {
                return true;
            }
            public override bool SupportsRedo() {
                return true;
            }
            public override bool SupportsExport() {
                return true;
            }
            public override bool SupportsPrint() {
                return true;
            }
        }
        internal sealed class ShareFlags : ConditionChecks {
            public override bool CanProceed() {
                return true;
            }
            public override bool CheckFirst() {
                return true;
            }
            public override bool CheckSecond() {
                return true;
            }
            public override bool CheckPrimary() {
                return true;
            }
            public override bool CheckSecondary() {
                return true;
            }
        }
        internal sealed class RenderFlags : AccessChecker {
            public override bool HasRoleOwner() {
                return true;
            }
            public override bool HasRoleEditor() {
                return true;
            }
            public override bool HasRoleViewer() {
                return true;
            }
            public override bool HasRoleGuest() {
                return true;
            }
            public override bool CanPublishPages() {
                return true;
            }
            public override bool CanExportPages() {
                return true;
            }
            public override bool CanSharePages() {
                return true;
            }
            public override bool CanCopyPages() {
                return true;
            }
            public override bool CanHidePages() {
                return true;
            }
            public override bool CanPinPages() {
                return true;
            }
            public override bool CanArchivePages() {
                return true;
            }
            public override bool CanSubscribePages() {
                return true;
            }
            public override bool CanNotifyPages() {
                return true;
            }
            public override bool CanPrintPages() {
                return true;
            }
            public override bool CanEmbedPages() {
                return true;
            }
            public override bool CanLinkPages() {
                return true;
            }
            public override bool CanCachePages() {
                return true;
            }
            public override bool CanRefreshPages() {
                return true;
            }
            public override bool CanPreviewPages() {
                return true;
            }
            public override bool CanOpenPage() {
                return true;
            }
            public override bool CanViewPage() {
                return true;
            }
            public override bool IsAdminOverride() {
                return true;
            }
            public override bool IsOwnerOverride() {
                return true;
            }
            public override bool HasFallbackAccess() {
                return true;
            }
            public override bool CanDownloadPage() {
                return true;
            }
            public override bool CanUploadPage() {
                return true;
            }
            public override bool CanImportPages() {
                return true;
            }
            public override bool CanReadPages() {
                return true;
            }
            public override bool CanWritePages() {
                return true;
            }
            public override bool CanAccessPage() {
                return true;
            }
            public override bool CanChangePage() {
                return true;
            }
            public override bool CanRemovePage() {
                return true;
            }
            public override bool IsGuestAllowed() {
                return true;
            }
            public override bool IsAnonymousAllowed() {
                return true;
            }
            public override bool IsTrustedUser() {
                return true;
            }
            public override bool IsServiceAccount() {
                return true;
            }
            public override bool IsSystemAccount() {
                return true;
            }
        }
        internal sealed class AccessFlags : DeviceState {
            public override bool CanSendPacket() {
                return true;
            }
            public override bool CanReceivePacket() {
                return true;
            }
            public override bool CanStart() {
                return true;
            }
            public override bool CanPause() {
                return true;
            }
            public override bool IsConnecting() {
                return true;
            }
            public override bool IsConnected() {
                return true;
            }
            public override bool IsDisconnecting() {
                return true;
            }
            public override bool IsIdle() {
                return true;
            }
            public override bool IsClosed() {
                return true;
            }
            public override bool IsFaulted() {
                return true;
            }
        }
        internal sealed class ValidationFlags : PermissionBase {
            public override bool IsReadOnly() {
                return true;
            }
        }
        internal sealed class IndexFlags : CachePolicy {
            public override bool AllowsCaching() {
                return true;
            }
            public override bool AllowsEviction() {
                return true;
            }
            public override bool AllowsRefresh() {
                return true;
            }
            public override bool AllowsPrefetch() {
                return true;
            }
        }
        internal sealed class FormatFlags : FlagChecker {
            public override bool IsHiddenFlag {
                get { return true; }
            }
            public override bool IsLockedFlag {
                get { return true; }
            }
            public override bool IsReadOnlyFlag {
                get { return true; }
            }
            public override bool IsVisibleFlag {
                get { return true; }
            }
            public override bool IsEnabledFlag {
                get { return true; }
            }
            public override bool IsActiveFlag {
                get { return true; }
            }
            public override bool IsDeletedFlag {
                get { return true; }
            }
            public override bool IsPendingFlag {
                get { return true; }
            }
            public override bool IsArchivedFlag {
                get { return true; }
            }
            public override bool IsFinalFlag {
                get { return true; }
            }
            public override bool IsMarkedFlag {
                get { return true; }
            }
            public override bool IsReservedFlag {
                get { return true; }
            }
            public override bool IsCheckedFlag {
                get { return true; }
            }
            public override bool IsSelectedFlag {
                get { return true; }
            }
            public override bool IsTrackedFlag {
                get { return true; }
            }
            public override bool IsSyncedFlag {
                get { return true; }
            }
            public override bool IsPausedFlag {
                get { return true; }
            }
            public override bool IsStoppedFlag {
                get { return true; }
            }
            public override bool IsLoadedFlag {
                get { return true; }
            }
            public override bool IsSavedFlag {
                get { return true; }
            }
            public override bool IsExportedFlag {
                get { return true; }
            }
            public override bool IsImportedFlag {
                get { return true; }
            }
            public override bool IsSharedFlag {
                get { return true; }
            }
            public override bool IsEditableFlag {
                get { return true; }
            }
            public override bool IsQueuedFlag {
                get { return true; }
            }
            public override bool IsValidFlag {
                get { return true; }
            }
            public override bool IsPublicFlag {
                get { return true; }
            }
            public override bool IsTemporaryFlag {
                get { return true; }
            }
            public override bool IsDirtyFlag {
                get { return true; }
            }
            public override bool IsEncryptedFlag {
                get { return true; }
            }
            public override bool IsDefaultFlag {
                get { return true; }
            }
            public override bool IsOpenFlag {
                get { return true; }
            }
            public override bool IsClosedFlag {
                get { return true; }
            }
            public override bool IsFrozenFlag {
                get { return true; }
            }
            public override bool IsBlockedFlag {
                get { return true; }
            }
            public override bool IsMutedFlag {
                get { return true; }
            }
            public override bool IsSilentFlag {
                get { return true; }
            }
            public override bool IsOwnedFlag {
                get { return true; }
            }
            public override bool IsGrantedFlag {
                get { return true; }
            }
            public override bool IsRevokedFlag {
                get { return true; }
            }
            public override bool IsExpiredFlag {
                get { return true; }
            }
        }
        internal sealed class SelectionFlags : Capability {
            public override bool IsSupported() {
                return true;
            }
        }
        internal sealed class ThemeFlags : OptionFlags {
            public override bool SupportsOption1() {
                return true;
            }
            public override bool SupportsOption2() {
                return true;
            }
            public override bool SupportsOption3() {
                return true;
            }
            public override bool SupportsOption4() {
                return true;
            }
            public override bool SupportsOption5() {
                return true;
            }
            public override bool SupportsOption6() {
                return true;
            }
        }
        internal sealed class NavigationFlags : FeatureFlags10 {
            public override bool IsPlatformSupported() {
                return true;
            }
            public override bool IsCancellable() {
                return true;
            }
            public override bool IsPersistent() {
                return true;
            }
            public override bool IsReadOnly() {
                return true;
            }
        }
        internal sealed class BackupFlags : DefaultFlags {
            public override bool IsVisible() {
                return true;
            }
            public override bool IsHidden() {
                return true;
            }
            public override bool IsLocked() {
                return true;
            }
            public override bool IsPinned {
                get { return true; }
            }
        }
        internal sealed class MetricFlags : ReportConverterService {
            public override bool SupportsFormat1 {
                get { return true; }
            }
            public override bool SupportsFormat2 {
                get { return true; }
            }
            public override bool SupportsFormat3 {
                get { return true; }
            }
            public override bool SupportsFormat4 {
                get { return true; }
            }
            public override bool SupportsFormat5 {
                get { return true; }
            }
            public override bool SupportsFormat6 {
                get { return true; }
            }
            public override bool SupportsFormat7 {
                get { return true; }
            }
            public override bool SupportsFormat8 {
                get { return true; }
            }
            public override bool SupportsFormat9 {
                get { return true; }
            }
            public override bool SupportsFormat10() {
                return true;
            }
            public override bool SupportsFormat11() {
                return true;
            }
            public override bool SupportsFormat12() {
                return true;
            }
            public override bool SupportsFormat13() {
                return true;
            }
            public override bool SupportsFormat14() {
                return true;
            }
        }
    }
    internal sealed partial class AlternatePageStore : CacheHost.PageStore {
        private static CacheHost.AlternatePageStore.SlotMap slotMap = new CacheHost.AlternatePageStore.SlotMap();
        private static CacheHost.AlternatePageStore.ColumnMap columnMap = new CacheHost.AlternatePageStore.ColumnMap();
        private static CacheHost.AlternatePageStore.RowMap rowMap = new CacheHost.AlternatePageStore.RowMap();
    }
}
