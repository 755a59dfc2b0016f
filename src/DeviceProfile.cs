using System;

internal sealed class DeviceProfile
{
    private RadioModel config;

    private IntRange transport;

    private FunctionDefinition command;

    private string displayName;

    private string serialNumber;

    private Version firmwareVersion;

    private string model;

    private string tag;

    public DeviceProfile(RadioModel key)
    {
        config = key;
        displayName = string.Empty;

        if ((key.VocoderKeyType != KeyType.Default) || key.UpdateFrimwareVersion)
        {
            firmwareVersion = new Version(0, 0, 0, 0);
        }
        else
        {
            firmwareVersion = new Version(0, 0, 0);
        }

        command = ModuleRegistry.LambdaProcessor;
    }

    public RadioModel GetConfig()
    {
        return config;
    }

    // The project tree's name: the product (model) the tree's root is named after.
    public RadioModel GetProduct()
    {
        return config;
    }

    private void SetConfig(RadioModel i)
    {
        config = i;
    }

    public IntRange GetTransport()
    {
        return transport;
    }

    // the channel page's name of the frequency range
    public IntRange GetRange()
    {
        return GetTransport();
    }

    // The project window's names: the model and the functions of the file's device.
    public RadioModel GetDevice()
    {
        return GetConfig();
    }

    public FunctionDefinition GetStation()
    {
        return GetCommand();
    }

    public IntRange hdn()
    {
        return GetTransport();
    }

    public void SetTransport(IntRange i)
    {
        transport = i;
    }

    public FunctionDefinition GetCommand()
    {
        return command;
    }

    public void SetCommand(FunctionDefinition i)
    {
        command = i;
    }

    public string GetDisplayName()
    {
        return displayName;
    }

    public void SetDisplayName(string i)
    {
        displayName = i;
    }

    public string GetSerialNumber()
    {
        return serialNumber;
    }

    public void SetSerialNumber(string i)
    {
        serialNumber = i;
    }

    public Version GetFirmwareVersion()
    {
        return firmwareVersion;
    }

    public void SetFirmwareVersion(Version i)
    {
        firmwareVersion = i;
    }

    public string GetModel()
    {
        return model;
    }

    public void SetModel(string i)
    {
        model = i;
    }

    public string GetTag()
    {
        return tag;
    }

    public void SetTag(string i)
    {
        tag = i;
    }
}
