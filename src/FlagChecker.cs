/// <summary>
/// State flags of a radio model; every flag is off by default.
/// </summary>
public class FlagChecker
{
    public virtual bool IsHiddenFlag { get { return false; } }
    public virtual bool IsLockedFlag { get { return false; } }
    public virtual bool IsReadOnlyFlag { get { return false; } }
    public virtual bool IsSyncedFlag { get { return false; } }
    public virtual bool IsCachedFlag { get { return false; } }
    public virtual bool IsActiveFlag { get { return false; } }
    public virtual bool IsDeletedFlag { get { return false; } }
    public virtual bool IsPendingFlag { get { return false; } }
    public virtual bool IsArchivedFlag { get { return false; } }
    public virtual bool IsFinalFlag { get { return false; } }
    public virtual bool IsMarkedFlag { get { return false; } }
    public virtual bool IsReservedFlag { get { return false; } }
    public virtual bool IsCheckedFlag { get { return false; } }
    public virtual bool IsSelectedFlag { get { return false; } }
    public virtual bool IsTrackedFlag { get { return false; } }
    public virtual bool IsPrintedFlag { get { return false; } }
    public virtual bool IsVerifiedFlag { get { return false; } }
    public virtual bool IsStoppedFlag { get { return false; } }
    public virtual bool IsLoadedFlag { get { return false; } }
    public virtual bool IsSavedFlag { get { return false; } }
    public virtual bool IsExportedFlag { get { return false; } }
    public virtual bool IsImportedFlag { get { return false; } }
    public virtual bool IsLinkedFlag { get { return false; } }
    public virtual bool IsSharedFlag { get { return false; } }
    public virtual bool IsQueuedFlag { get { return false; } }
    public virtual bool IsValidFlag { get { return false; } }
    public virtual bool IsPublicFlag { get { return false; } }
    public virtual bool IsTemporaryFlag { get { return false; } }
    public virtual bool IsDirtyFlag { get { return false; } }
    public virtual bool IsEncryptedFlag { get { return false; } }
    public virtual bool IsOpenFlag { get { return false; } }
    public virtual bool IsClosedFlag { get { return false; } }
    public virtual bool IsFrozenFlag { get { return false; } }
    public virtual bool IsBlockedFlag { get { return false; } }
    public virtual bool IsMutedFlag { get { return false; } }
    public virtual bool IsSilentFlag { get { return false; } }
    public virtual bool IsOwnedFlag { get { return false; } }
    public virtual bool IsGrantedFlag { get { return false; } }
    public virtual bool IsRevokedFlag { get { return false; } }
    public virtual bool IsPausedFlag { get { return false; } }
    public virtual bool IsVisibleFlag { get { return false; } }
    public virtual bool IsEnabledFlag { get { return false; } }
    public virtual bool IsEditableFlag { get { return false; } }
    public virtual bool IsDefaultFlag { get { return false; } }
    public virtual bool IsExpiredFlag { get { return false; } }
    public virtual bool IsRunningFlag { get { return false; } }
    public virtual bool IsStartedFlag { get { return false; } }
}
