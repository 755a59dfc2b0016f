/// <summary>
/// One of the three segments of a coded record: mode (0 off, 1 on), bit mask and code text.
/// </summary>
public sealed class ChannelSettings
{
    private int mode;

    private short value;

    private string text;

    public int ggc()
    {
        return this.mode;
    }

    public void ggc(int value)
    {
        this.mode = value;
    }

    public int GetKind()
    {
        return this.mode;
    }

    public void SetMode(int value)
    {
        this.mode = value;
    }

    public int GetState()
    {
        return this.mode;
    }

    public void SetState(int value)
    {
        this.mode = value;
    }

    public short hps()
    {
        return this.value;
    }

    public void ggc(short value)
    {
        this.value = value;
    }

    public short GetValue()
    {
        return this.value;
    }

    public void SetValue(short value)
    {
        this.value = value;
    }

    public string hpt()
    {
        return this.text;
    }

    public void ggc(string value)
    {
        this.text = value;
    }

    public string GetText()
    {
        return this.text;
    }

    public void SetName(string value)
    {
        this.text = value;
    }
}
