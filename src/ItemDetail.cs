/// <summary>
/// Settings of a five-tone property or a master record: mode, low and high value.
/// </summary>
public sealed class ItemDetail
{
    private int kind;

    private int lowValue;

    private int highValue;

    public int GetKind()
    {
        return this.kind;
    }

    public void SetMode(int value)
    {
        this.kind = value;
    }

    public int GetMode()
    {
        return this.kind;
    }

    public int GetCategory()
    {
        return this.kind;
    }

    public void SetCategory(int value)
    {
        this.kind = value;
    }

    public int GetCycleUnit()
    {
        return this.kind;
    }

    public void SetCycleUnit(int value)
    {
        this.kind = value;
    }

    public int GetLowValue()
    {
        return this.lowValue;
    }

    public void SetLevel(int value)
    {
        this.lowValue = value;
    }

    public int GetFirstIndex()
    {
        return this.lowValue;
    }

    public void SetFirstIndex(int value)
    {
        this.lowValue = value;
    }

    public int GetSourceChannel()
    {
        return this.lowValue;
    }

    public void SetSourceChannel(int value)
    {
        this.lowValue = value;
    }

    public int GetCycleHour()
    {
        return this.lowValue;
    }

    public void SetCycleHour(int value)
    {
        this.lowValue = value;
    }

    public int GetHighValue()
    {
        return this.highValue;
    }

    public void SetSpeed(int value)
    {
        this.highValue = value;
    }

    public int GetSecondIndex()
    {
        return this.highValue;
    }

    public void SetSecondIndex(int value)
    {
        this.highValue = value;
    }

    public int GetTargetChannel()
    {
        return this.highValue;
    }

    public void SetTargetChannel(int value)
    {
        this.highValue = value;
    }

    public int GetCycleMinute()
    {
        return this.highValue;
    }

    public void SetCycleMinute(int value)
    {
        this.highValue = value;
    }
}
