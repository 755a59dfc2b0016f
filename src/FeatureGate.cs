using System.Collections.Generic;
using BFDX.DP015P2.BaseClass.Datas;

/// <summary>
/// Feature gate of a radio model: which fields of the unit information page it shows.
/// No model's gate overrides these, so every model shows them all.
/// </summary>
public class FeatureGate
{
    public virtual bool AllowBulkEdit()
    {
        return true;
    }
    public virtual bool AllowPrinting()
    {
        return true;
    }
    public virtual bool AllowRemoteSync()
    {
        return true;
    }
    public virtual bool AllowSharing()
    {
        return true;
    }
    public virtual bool AllowAutoSave()
    {
        return true;
    }
    // The project tree's names: the Refresh and sort items of the MDC records' and the roam lists' menus.
    public virtual bool CanRefreshList01()
    {
        return true;
    }
    public virtual bool HasSignalTypesList01()
    {
        return true;
    }
    public virtual bool CanRefreshList02()
    {
        return true;
    }
    public virtual bool HasSignalTypesList02()
    {
        return true;
    }
    // The short message page's name: the one-touch calls follow the messages when these change.
    public virtual bool UpdatesOneTouchCallsOnMessageEdit()
    {
        return false;
    }
    // The project window's names: the one-touch page it opens (the one with the messages, not the call-only one),
    // and the Rename and sort items of its lists' menus, which every model offers;
    // the call types of the digital and the analog contacts the Add menu offers.
    public virtual bool UsesOneTouchCallModePage()
    {
        return false;
    }
    public virtual bool CanRenameScanLists()
    {
        return true;
    }
    public virtual bool CanSortScanLists()
    {
        return true;
    }
    public virtual bool CanRenameZoneChannels()
    {
        return true;
    }
    public virtual bool CanRenameZones()
    {
        return true;
    }
    public virtual bool fdv()
    {
        return true;
    }
    public virtual bool CanSortZoneChannelsByName()
    {
        return true;
    }
    public virtual bool CanSortZoneChannelsByPosition()
    {
        return true;
    }
    public virtual bool CanSortZones()
    {
        return true;
    }
    public virtual bool CanRenameRxGroupLists()
    {
        return true;
    }
    public virtual bool CanSortRxGroupLists()
    {
        return true;
    }
    public virtual bool CanRenameContacts()
    {
        return true;
    }
    public virtual bool CanRenameDigitalEmergencySystems()
    {
        return true;
    }
    public virtual bool CanSortDigitalEmergencySystems()
    {
        return true;
    }
    public virtual bool fcm()
    {
        return true;
    }
    public virtual bool CanSortContactsByName()
    {
        return true;
    }
    public virtual bool CanSortContactsByCallType()
    {
        return true;
    }
    public virtual List<CallTypes> GetDigitalContactCallTypes()
    {
        return new List<CallTypes> { CallTypes.Private, CallTypes.Group, CallTypes.All, CallTypes.Dispatch, CallTypes.Repeater, CallTypes.PC };
    }
    public virtual List<CallTypes> GetAnalogContactCallTypes()
    {
        return new List<CallTypes> { CallTypes.Private, CallTypes.Group, CallTypes.All };
    }
}
