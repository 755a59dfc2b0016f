/*
 * Describes one radio model: product and display names, primary and secondary codes, device
 * information, channel ranges, a FunctionDefinition array held as zones, a parent model, a vocoder
 * key type and several flags. The constructor sets everything through private setters, so an
 * instance is read-only afterward. Many internal getters are aliases that return the same few
 * fields under different names. FindChannel and HasChannel scan the channel ranges with the same
 * Matches test.
 */
using BFDX.IO.USB;

public sealed class RadioModel
{
    private string productName;
    private string productNameDisp;
    private string primaryCode;
    private string secondaryCode;
    private DeviceInfo deviceInfo;
    private IntRange[] channels;
    private bool supported;
    private bool alternate;
    private bool muteAllowed;
    private bool powerSaveAllowed;
    private FunctionDefinition[] zones;
    private RadioModel parent;
    private KeyType vocoderKeyType;
    private bool updateFrimwareVersion;

    /// <summary>
    /// Zones are kept only when supported is true and are stored as null otherwise. An empty or
    /// null productNameDisp falls back to productName. Unless passed, alternate defaults to false
    /// and both mute and power save default to true.
    /// </summary>
    public RadioModel(DeviceInfo deviceInfo, string productName, string primaryCode, string secondaryCode, IntRange[] channels, bool supported, FunctionDefinition[] zones, string productNameDisp = "", RadioModel parent = null, KeyType vocoderKeyType = KeyType.None, bool alternate = false, bool muteAllowed = true, bool powerSaveAllowed = true, bool updateFrimwareVersion = false)
    {
        this.ProductName = productName;
        this.SetPrimaryCode(primaryCode);
        this.SetSecondaryCode(secondaryCode);
        this.SetDeviceInfo(deviceInfo);
        this.Parent = parent;
        this.VocoderKeyType = vocoderKeyType;
        this.SetChannels(channels);
        this.SetSupported(supported);
        if (supported)
        {
            this.SetZones(zones);
        }
        else
        {
            this.SetZones(null);
        }
        if (string.IsNullOrEmpty(productNameDisp))
        {
            this.ProductNameDisp = productName;
        }
        else
        {
            this.ProductNameDisp = productNameDisp;
        }
        this.SetAlternate(alternate);
        this.SetMuteAllowed(muteAllowed);
        this.SetPowerSaveAllowed(powerSaveAllowed);
        this.UpdateFrimwareVersion = updateFrimwareVersion;
    }

    public string ProductName
    {
        get
        {
            return this.productName;
        }
        private set
        {
            this.productName = value;
        }
    }

    public string ProductNameDisp
    {
        get
        {
            return this.productNameDisp;
        }
        private set
        {
            this.productNameDisp = value;
        }
    }

    internal string GetPrimaryCode()
    {
        return this.primaryCode;
    }

    private void SetPrimaryCode(string text1)
    {
        this.primaryCode = text1;
    }

    /// <summary>
    /// Returns the primary code, as do GetModelName, GetName and GetModelCode.
    /// </summary>
    internal string bzt()
    {
        return this.GetPrimaryCode();
    }

    internal string GetModelName()
    {
        return this.GetPrimaryCode();
    }

    internal string GetSecondaryCode()
    {
        return this.secondaryCode;
    }

    private void SetSecondaryCode(string text1)
    {
        this.secondaryCode = text1;
    }

    internal DeviceInfo GetDeviceInfo()
    {
        return this.deviceInfo;
    }

    private void SetDeviceInfo(DeviceInfo info1)
    {
        this.deviceInfo = info1;
    }

    internal IntRange[] GetChannels()
    {
        return this.channels;
    }

    private void SetChannels(IntRange[] paramArray1)
    {
        this.channels = paramArray1;
    }

    internal bool IsSupported()
    {
        return this.supported;
    }

    private void SetSupported(bool flag1)
    {
        this.supported = flag1;
    }

    /// <summary>
    /// Returns the supported flag, the same value given by IsModelSuffixed, HasRegionCode,
    /// HasRegionSuffix and, through IsModelSuffixed, IsStationSpecific.
    /// </summary>
    internal bool hci()
    {
        return this.IsSupported();
    }

    internal bool IsModelSuffixed()
    {
        return this.IsSupported();
    }
    // The one-touch pages' names: a model whose code ends in its region letter, its code, and its alternate flag.
    internal bool HasRegionCode() { return this.IsSupported(); }
    // The project window's name: a model whose code ends in its region letter.
    internal bool IsStationSpecific() { return this.IsModelSuffixed(); }
    internal bool HasRegionSuffix() { return this.IsSupported(); }
    internal string GetName() { return this.GetPrimaryCode(); }
    internal string GetModelCode() { return this.GetPrimaryCode(); }
    /// <summary>
    /// IsLocked and IsRestricted both return the alternate flag, as hck does.
    /// </summary>
    internal bool IsLocked() { return this.HasAlternate(); }
    internal bool IsRestricted() { return this.HasAlternate(); }

    internal bool HasAlternate()
    {
        return this.alternate;
    }

    private void SetAlternate(bool flag1)
    {
        this.alternate = flag1;
    }

    internal bool hck()
    {
        return this.HasAlternate();
    }

    internal bool IsMuteAllowed()
    {
        return this.muteAllowed;
    }

    private void SetMuteAllowed(bool flag1)
    {
        this.muteAllowed = flag1;
    }

    /// <summary>
    /// Returns the mute flag, the same value as IsMuteAllowed.
    /// </summary>
    internal bool bzv()
    {
        return this.IsMuteAllowed();
    }

    internal bool IsPowerSaveAllowed()
    {
        return this.powerSaveAllowed;
    }

    private void SetPowerSaveAllowed(bool flag1)
    {
        this.powerSaveAllowed = flag1;
    }

    /// <summary>
    /// Callers must allow for null, because an unsupported model stores no zones.
    /// </summary>
    internal FunctionDefinition[] GetZones()
    {
        return this.zones;
    }

    private void SetZones(FunctionDefinition[] operationArray1)
    {
        this.zones = operationArray1;
    }

    /// <summary>
    /// Null unless a parent model was passed to the constructor.
    /// </summary>
    public RadioModel Parent
    {
        get
        {
            return this.parent;
        }
        private set
        {
            this.parent = value;
        }
    }

    public KeyType VocoderKeyType
    {
        get
        {
            return this.vocoderKeyType;
        }
        private set
        {
            this.vocoderKeyType = value;
        }
    }

    public bool UpdateFrimwareVersion
    {
        get
        {
            return this.updateFrimwareVersion;
        }
        private set
        {
            this.updateFrimwareVersion = value;
        }
    }

    /// <summary>
    /// Returns the first range in array order whose Matches accepts both arguments, or null if none
    /// does. The channel array must not be null here, since the constructor stores whatever it is
    /// given.
    /// </summary>
    public IntRange FindChannel(int param1, int param2)
    {
        for (int num1 = 0; num1 < this.GetChannels().Length; num1++)
        {
            if (this.GetChannels()[num1].Matches(param1, param2))
            {
                return this.GetChannels()[num1];
            }
        }
        return null;
    }

    /// <summary>
    /// Runs the same scan as FindChannel and reports only whether a match exists.
    /// </summary>
    internal bool HasChannel(int param1, int param2)
    {
        for (int num1 = 0; num1 < this.GetChannels().Length; num1++)
        {
            if (this.GetChannels()[num1].Matches(param1, param2))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Returns ProductName rather than ProductNameDisp, even when a separate display name was
    /// given.
    /// </summary>
    public override string ToString()
    {
        return this.ProductName;
    }
}
