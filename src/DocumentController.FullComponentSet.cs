internal sealed partial class DocumentController
{
    internal sealed partial class FullComponentSet
    {
        // An access checker that allows everything.
        internal sealed class FullAccessChecker : AccessChecker
        {
            public override bool HasRoleOwner() { return true; }
            public override bool HasRoleEditor() { return true; }
            public override bool HasRoleViewer() { return true; }
            public override bool HasRoleGuest() { return true; }
            public override bool CanCachePages() { return true; }
            public override bool CanOpenPage() { return true; }
            public override bool CanEditPage() { return true; }
            public override bool CanViewPage() { return true; }
            public override bool IsAdminOverride() { return true; }
            public override bool IsSystemOverride() { return true; }
            public override bool IsOwnerOverride() { return true; }
            public override bool HasFallbackAccess() { return true; }
            public override bool CanDownloadPage() { return true; }
            public override bool CanUploadPage() { return true; }
            public override bool CanSavePage() { return true; }
            public override bool CanCreatePage() { return true; }
            public override bool IsPageActive() { return true; }
            public override bool IsFlagEnabled() { return true; }
            public override bool CanApprovePage() { return true; }
            public override bool IsPageApproved() { return true; }
            public override bool CanAdministerPage() { return true; }
            public override bool CanAccessPage() { return true; }
            public override bool CanChangePage() { return true; }
            public override bool CanRemovePage() { return true; }
            public override bool IsGuestAllowed() { return true; }
            public override bool IsKnownUser() { return true; }
            public override bool IsTrustedUser() { return true; }
            public override bool IsServiceAccount() { return true; }
            public override bool HasDefaultAccess() { return true; }
            public override bool IsAnonymousAllowed() { return true; }
            public override bool IsSystemAccount() { return true; }
        }

        // The filter of the set.
        private sealed class FullFilter : ComponentRegistry.SharedListBinder
        {
        }

        // A flag checker where every flag is set.
        internal sealed class FullFlagChecker : FlagChecker
        {
            public override bool IsHiddenFlag { get { return true; } }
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
            public override bool IsImportedFlag { get { return true; } }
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
            public override bool IsVisibleFlag { get { return true; } }
            public override bool IsEnabledFlag { get { return true; } }
            public override bool IsEditableFlag { get { return true; } }
            public override bool IsDefaultFlag { get { return true; } }
            public override bool IsExpiredFlag { get { return true; } }
            public override bool IsRunningFlag { get { return true; } }
            public override bool IsStartedFlag { get { return true; } }
        }

        // A capability policy that allows everything.
        internal sealed class FullCapabilityPolicy : DefaultCapabilityPolicy
        {
            public override bool IsOptionAllowed01() { return true; }
            public override bool IsOptionAllowed02() { return true; }
            public override bool IsOptionAllowed03() { return true; }
            public override bool IsOptionAllowed04() { return true; }
            public override bool IsOptionAllowed05() { return true; }
            public override bool IsOptionAllowed06() { return true; }
            public override bool IsOptionAllowed07() { return true; }
            public override bool IsOptionAllowed08() { return true; }
            public override bool IsOptionAllowed09() { return true; }
            public override bool IsOptionAllowed10() { return true; }
            public override bool IsOptionAllowed11() { return true; }
            public override bool IsOptionAllowed12() { return true; }
            public override bool IsOptionAllowed13() { return true; }
            public override bool IsOptionAllowed14() { return true; }
            public override bool IsOptionAllowed15() { return true; }
            public override bool IsOptionAllowed16() { return true; }
            public override bool IsOptionAllowed17() { return true; }
            public override bool IsOptionAllowed18() { return true; }
            public override bool IsOptionAllowed19() { return true; }
            public override bool IsOptionAllowed20() { return true; }
            public override bool IsOptionAllowed21() { return true; }
            public override bool IsOptionAllowed22() { return true; }
            public override bool IsOptionAllowed23() { return true; }
            public override bool IsOptionAllowed24() { return true; }
            public override bool IsOptionAllowed25() { return true; }
            public override bool IsOptionAllowed26() { return true; }
            public override bool IsOptionAllowed27() { return true; }
            public override bool IsOptionAllowed28() { return true; }
            public override bool IsOptionAllowed29() { return true; }
            public override bool CanEdit() { return true; }
            public override bool CanDelete() { return true; }
            public override bool CanCreate() { return true; }
            public override bool CanExport() { return true; }
            public override bool CanPrint() { return true; }
            public override bool CanImport() { return true; }
            public override bool CanSave() { return true; }
            public override bool CanClose() { return true; }
            public override bool CanRefresh() { return true; }
            public override bool CanSearch() { return true; }
            public override bool CanSort() { return true; }
            public override bool CanFilter() { return true; }
            public override bool CanSelect() { return true; }
            public override bool CanCopy() { return true; }
            public override bool CanPaste() { return true; }
            public override bool CanUndo() { return true; }
            public override bool CanRedo() { return true; }
            public override bool CanZoom() { return true; }
            public override bool CanResize() { return true; }
            public override bool CanMove() { return true; }
            public override bool CanArchive() { return true; }
        }

        // Capabilities that are all supported.
        internal sealed class FullCapability : CapabilityBase
        {
            public override bool SupportsCapability01() { return true; }
            public override bool SupportsCapability02() { return true; }
            public override bool SupportsCapability03() { return true; }
            public override bool SupportsCapability04() { return true; }
            public override bool SupportsCapability05() { return true; }
            public override bool SupportsCapability06() { return true; }
            public override bool SupportsCapability07() { return true; }
            public override bool SupportsCapability08() { return true; }
            public override bool SupportsCapability09() { return true; }
            public override bool SupportsCapability10() { return true; }
            public override bool SupportsCapability11() { return true; }
            public override bool SupportsCapability12() { return true; }
            public override bool SupportsCapability13() { return true; }
            public override bool SupportsCapability14() { return true; }
            public override bool SupportsCapability15() { return true; }
            public override bool SupportsCapability16() { return true; }
            public override bool SupportsCapability17() { return true; }
            public override bool SupportsCapability18() { return true; }
            public override bool CanEdit() { return true; }
            public override bool CanDelete() { return true; }
            public override bool CanCreate() { return true; }
            public override bool CanExport() { return true; }
            public override bool CanPrint() { return true; }
            public override bool CanImport() { return true; }
            public override bool CanSave() { return true; }
            public override bool CanClose() { return true; }
            public override bool CanRefresh() { return true; }
            public override bool CanSearch() { return true; }
            public override bool CanSort() { return true; }
            public override bool CanFilter() { return true; }
            public override bool CanSelect() { return true; }
            public override bool CanCopy() { return true; }
            public override bool CanPaste() { return true; }
            public override bool CanUndo() { return true; }
            public override bool CanRedo() { return true; }
            public override bool CanZoom() { return true; }
            public override bool CanResize() { return true; }
            public override bool CanMove() { return true; }
            public override bool CanArchive() { return true; }
        }

        // Extended feature flags that allow everything.
        internal sealed class FullExtendedFlags : ExtendedFeatureFlags
        {
            public override bool AllowsTransfer() { return true; }
            public override bool AllowsMerge() { return true; }
            public override bool AllowsSplit() { return true; }
            public override bool AllowsReversal() { return true; }
            public override bool AllowsBackdate() { return true; }
            public override bool AllowsDiscount() { return true; }
            public override bool AllowsRefund() { return true; }
            public override bool AllowsCancellation() { return true; }
            public override bool AllowsOverride() { return true; }
            public override bool AllowsForwarding() { return true; }
            public override bool AllowsBatching() { return true; }
            public override bool AllowsApproval() { return true; }
            public override bool AllowsNotification() { return true; }
            public override bool AllowsAttachment() { return true; }
            public override bool AllowsTagging() { return true; }
            public override bool AllowsVersioning() { return true; }
            public override bool AllowsLinking() { return true; }
            public override bool AllowsLocking() { return true; }
            public override bool AllowsScheduling() { return true; }
            public override bool AllowsPosting() { return true; }
            public override bool AllowsClosing() { return true; }
            public override bool AllowsReopening() { return true; }
            public override bool AllowsArchiving() { return true; }
            public override bool AllowsDelegation() { return true; }
            public override bool AllowsReminders() { return true; }
            public override bool AllowsSubscription() { return true; }
            public override bool AllowsImport() { return true; }
            public override bool AllowsExport() { return true; }
            public override bool AllowsPrinting() { return true; }
            public override bool AllowsPreview() { return true; }
            public override bool AllowsSnapshot() { return true; }
            public override bool AllowsRollback() { return true; }
            public override bool AllowsCheckpoint() { return true; }
            public override bool AllowsSharing() { return true; }
            public override bool AllowsValidation() { return true; }
            public override bool AllowsFiltering() { return true; }
            public override bool AllowsAuditing() { return true; }
            public override bool AllowsReporting() { return true; }
            public override bool AllowsTimestamping() { return true; }
            public override bool AllowsMigration() { return true; }
            public override bool AllowsWatermarking() { return true; }
            public override bool AllowsEncryption() { return true; }
            public override bool AllowsCompression() { return true; }
            public override bool AllowsDeduplication() { return true; }
            public override bool AllowsIndexing() { return true; }
            public override bool AllowsCaching() { return true; }
            public override bool AllowsSyncing() { return true; }
            public override bool CanEdit() { return true; }
            public override bool CanDelete() { return true; }
            public override bool CanCreate() { return true; }
            public override bool CanExport() { return true; }
            public override bool CanPrint() { return true; }
            public override bool CanImport() { return true; }
            public override bool CanSave() { return true; }
            public override bool CanClose() { return true; }
            public override bool CanRefresh() { return true; }
            public override bool CanSearch() { return true; }
            public override bool CanSort() { return true; }
            public override bool CanFilter() { return true; }
            public override bool CanSelect() { return true; }
            public override bool CanCopy() { return true; }
            public override bool CanPaste() { return true; }
            public override bool CanUndo() { return true; }
            public override bool CanRedo() { return true; }
            public override bool CanZoom() { return true; }
            public override bool CanResize() { return true; }
            public override bool CanMove() { return true; }
            public override bool CanArchive() { return true; }
        }
    }
}
