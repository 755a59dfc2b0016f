/// <summary>
/// The four settings bytes of a DTMF decode entry or a coded record.
/// First: minimum (source); second: maximum (target); third: mode; fourth: flags.
/// </summary>
public sealed class OptionSet
{
    private int firstValue;

    private int secondValue;

    private int thirdValue;

    private int fourthValue;

    public int GetFirstValue()
    {
        return this.firstValue;
    }

    public void SetStartHour(int value)
    {
        this.firstValue = value;
    }

    public int Minimum()
    {
        return this.firstValue;
    }

    public void Minimum(int value)
    {
        this.firstValue = value;
    }

    public int GetSource()
    {
        return this.firstValue;
    }

    public void SetSource(int value)
    {
        this.firstValue = value;
    }

    public int GetSecondValue()
    {
        return this.secondValue;
    }

    public void SetStartMinute(int value)
    {
        this.secondValue = value;
    }

    public int Maximum()
    {
        return this.secondValue;
    }

    public void Maximum(int value)
    {
        this.secondValue = value;
    }

    public int GetTarget()
    {
        return this.secondValue;
    }

    public void SetTarget(int value)
    {
        this.secondValue = value;
    }

    public int GetThirdValue()
    {
        return this.thirdValue;
    }

    public void SetEndHour(int value)
    {
        this.thirdValue = value;
    }

    public int Mode()
    {
        return this.thirdValue;
    }

    public void Mode(int value)
    {
        this.thirdValue = value;
    }

    public int GetFourthValue()
    {
        return this.fourthValue;
    }

    public void SetEndMinute(int value)
    {
        this.fourthValue = value;
    }

    public int Flags()
    {
        return this.fourthValue;
    }

    public void Flags(int value)
    {
        this.fourthValue = value;
    }
}
