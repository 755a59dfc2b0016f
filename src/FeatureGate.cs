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
    public virtual bool __n70b14c880c0a5d085be89e97()
    {
        return false;
    }
    // The project window's names: the one-touch page it opens (the one with the messages, not the call-only one),
    // and the Rename and sort items of its lists' menus, which every model offers;
    // the call types of the digital and the analog contacts the Add menu offers.
    public virtual bool __ncd80bd2b782292ace8c528eb()
    {
        return false;
    }
    public virtual bool __n37e4df1eb5e80207bab913e0()
    {
        return true;
    }
    public virtual bool __nb77c07ab38b2284afd86d8b3()
    {
        return true;
    }
    public virtual bool __n9988129c84fc3489a67fcc54()
    {
        return true;
    }
    public virtual bool __n272f6bfa1dc88027d93d4e35()
    {
        return true;
    }
    public virtual bool fdv()
    {
        return true;
    }
    public virtual bool __n5d9c85dac9ae7c3ccde8cdd9()
    {
        return true;
    }
    public virtual bool __nb74d61cac049ae8687af52dc()
    {
        return true;
    }
    public virtual bool __n2b5ff3a0893aab67d2eb7dc1()
    {
        return true;
    }
    public virtual bool __nea9f6399cdc29e81bfede435()
    {
        return true;
    }
    public virtual bool __ne5a1d6393525e89b55378755()
    {
        return true;
    }
    public virtual bool __n502962928a09b7a273d5dfa4()
    {
        return true;
    }
    public virtual bool __nf916a4f349e82b5c0163b217()
    {
        return true;
    }
    public virtual bool __nde0af550990df44bfaf56e2e()
    {
        return true;
    }
    public virtual bool fcm()
    {
        return true;
    }
    public virtual bool __n19bce5097377a08a79d621d2()
    {
        return true;
    }
    public virtual bool __n7e8827a7b04f1bff5a7833bb()
    {
        return true;
    }
    public virtual List<CallTypes> __n3cc63a58a69616bb9af35721()
    {
        return new List<CallTypes> { CallTypes.Private, CallTypes.Group, CallTypes.All, CallTypes.Dispatch, CallTypes.Repeater, CallTypes.PC };
    }
    public virtual List<CallTypes> __nc33f6efaed8c9a860ca9c300()
    {
        return new List<CallTypes> { CallTypes.Private, CallTypes.Group, CallTypes.All };
    }
}
