/// <summary>
/// RFID settings of the monitor block: on/off, mode, frame format, check mode and up to eight card identifiers.
/// The reader (PacketDecoder.ReadCameraEntry) and the writer (PacketSerializer.SerializeTransmitInfo) name them differently.
/// </summary>
public sealed class TransmitInfo
{
    private bool enabled;

    private int mode;

    private int frameFormat;

    private int checkMode;

    private int count;

    private long[] identifiers;

    public TransmitInfo()
    {
        this.identifiers = new long[8];
    }

    public bool IsTransmitEnabled()
    {
        return this.enabled;
    }

    public void SetEnabled(bool value)
    {
        this.enabled = value;
    }

    public int GetTransmitMode()
    {
        return this.mode;
    }

    public void SetMode(int value)
    {
        this.mode = value;
    }

    public int GetFrameFormat()
    {
        return this.frameFormat;
    }

    public void SetBand(int value)
    {
        this.frameFormat = value;
    }

    public int GetCheckMode()
    {
        return this.checkMode;
    }

    public void SetRepeat(int value)
    {
        this.checkMode = value;
    }

    /// <summary>
    /// How many of the identifiers are in use.
    /// </summary>
    public int GetIdentifierCount()
    {
        return this.count;
    }

    public void SetCount(int value)
    {
        this.count = value;
    }

    public long[] GetIdentifiers()
    {
        return this.identifiers;
    }

    // The monitor page's names of the same values.
    public bool GetEnabled() { return this.IsTransmitEnabled(); }
    public int GetMode() { return this.GetTransmitMode(); }
    public int GetVariant() { return this.GetFrameFormat(); }
    public void SetVariant(int value) { this.SetBand(value); }
    public int GetOption() { return this.GetCheckMode(); }
    public void SetOption(int value) { this.SetRepeat(value); }
    public int GetLength() { return this.GetIdentifierCount(); }
    public void SetLength(int value) { this.SetCount(value); }
    public long[] GetCodes() { return this.GetIdentifiers(); }
}
