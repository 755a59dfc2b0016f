/// <summary>
/// 这是页面访问权限检查的基类，各项检查默认返回 false。
/// </summary>
public class AccessChecker
{
    public virtual bool HasRoleOwner()
    {
        return false;
    }
    public virtual bool HasRoleEditor()
    {
        return false;
    }
    public virtual bool HasRoleViewer()
    {
        return false;
    }
    public virtual bool HasRoleGuest()
    {
        return false;
    }
    public virtual bool CanReadPages()
    {
        return false;
    }
    public virtual bool CanWritePages()
    {
        return false;
    }
    public virtual bool CanDeletePages()
    {
        return false;
    }
    public virtual bool CanPublishPages()
    {
        return false;
    }
    public virtual bool CanArchivePages()
    {
        return false;
    }
    public virtual bool CanExportPages()
    {
        return false;
    }
    public virtual bool CanImportPages()
    {
        return false;
    }
    public virtual bool CanSharePages()
    {
        return false;
    }
    public virtual bool CanLockPages()
    {
        return false;
    }
    public virtual bool CanRevertPages()
    {
        return false;
    }
    public virtual bool CanCommentPages()
    {
        return false;
    }
    public virtual bool CanRatePages()
    {
        return false;
    }
    public virtual bool CanTagPages()
    {
        return false;
    }
    public virtual bool CanMovePages()
    {
        return false;
    }
    public virtual bool CanCopyPages()
    {
        return false;
    }
    public virtual bool CanHidePages()
    {
        return false;
    }
    public virtual bool CanPinPages()
    {
        return false;
    }
    public virtual bool CanSortPages()
    {
        return false;
    }
    public virtual bool CanSubscribePages()
    {
        return false;
    }
    public virtual bool CanNotifyPages()
    {
        return false;
    }
    public virtual bool CanPrintPages()
    {
        return false;
    }
    public virtual bool CanEmbedPages()
    {
        return false;
    }
    public virtual bool CanLinkPages()
    {
        return false;
    }
    public virtual bool CanCachePages()
    {
        return false;
    }
    public virtual bool CanRefreshPages()
    {
        return false;
    }
    public virtual bool CanPreviewPages()
    {
        return false;
    }
    public virtual bool CanIndexPages()
    {
        return false;
    }

    /// <summary>
    /// 是否可以以任一方式访问页面。
    /// </summary>
    public bool CanAccessAnyPage()
    {
        return CanOpenPage()
            || CanEditPage()
            || CanViewPage()
            || IsAdminOverride()
            || IsSystemOverride()
            || IsOwnerOverride()
            || HasFallbackAccess();
    }
    public virtual bool CanOpenPage()
    {
        return false;
    }
    public virtual bool CanEditPage()
    {
        return false;
    }
    public virtual bool CanViewPage()
    {
        return false;
    }
    public virtual bool IsAdminOverride()
    {
        return false;
    }
    public virtual bool IsSystemOverride()
    {
        return false;
    }
    public virtual bool IsOwnerOverride()
    {
        return false;
    }
    public virtual bool HasFallbackAccess()
    {
        return false;
    }
    public virtual bool CanDownloadPage()
    {
        return false;
    }
    public virtual bool CanUploadPage()
    {
        return false;
    }

    /// <summary>
    /// 获取页面标志。
    /// </summary>
    public bool GetPageFlag()
    {
        return IsFlagEnabled();
    }

    /// <summary>
    /// 是否可以修改页面。
    /// </summary>
    public bool CanModifyPage()
    {
        if (CanSavePage())
        {
            return true;
        }
        if (CanCreatePage())
        {
            return true;
        }
        return IsPageActive();
    }
    public virtual bool CanSavePage()
    {
        return false;
    }
    public virtual bool CanCreatePage()
    {
        return false;
    }
    public virtual bool IsPageActive()
    {
        return false;
    }
    public virtual bool IsFlagEnabled()
    {
        return false;
    }

    /// <summary>
    /// 页面是否可以审批或已经审批。
    /// </summary>
    public bool CanApproveOrCheckPage()
    {
        if (CanApprovePage())
        {
            return true;
        }
        return IsPageApproved();
    }
    public virtual bool CanApprovePage()
    {
        return false;
    }
    public virtual bool IsPageApproved()
    {
        return false;
    }

    /// <summary>
    /// 是否可以管理页面。
    /// </summary>
    public virtual bool CanAdministerPage()
    {
        return CanAccessPage()
            || CanChangePage()
            || CanRemovePage()
            || IsGuestAllowed()
            || IsKnownUser()
            || IsTrustedUser()
            || IsServiceAccount()
            || HasDefaultAccess();
    }
    public virtual bool CanAccessPage()
    {
        return false;
    }
    public virtual bool CanChangePage()
    {
        return false;
    }
    public virtual bool CanRemovePage()
    {
        return false;
    }
    public virtual bool IsGuestAllowed()
    {
        return false;
    }
    public virtual bool IsKnownUser()
    {
        return IsAnonymousAllowed();
    }
    public virtual bool IsTrustedUser()
    {
        return false;
    }
    public virtual bool IsServiceAccount()
    {
        return false;
    }
    public virtual bool HasDefaultAccess()
    {
        return IsSystemAccount();
    }

    // 以下为各机型对同一项检查所用的其他名称。
    public virtual bool IsAnonymousAllowed()
    {
        return IsLocalUser;
    }
    public virtual bool IsLocalUser
    {
        get { return IsMemberAllowed; }
    }
    public virtual bool IsMemberAllowed
    {
        get { return IsUserAllowed; }
    }
    public virtual bool IsUserAllowed
    {
        get { return false; }
    }
    public virtual bool IsSystemAccount()
    {
        return CanAuditPages;
    }
    public virtual bool CanAuditPages
    {
        get { return false; }
    }
}
