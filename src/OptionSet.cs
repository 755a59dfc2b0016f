using System.Collections.Generic;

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

    /// <summary>
    /// The choices of the first value (the decode response) by number; 7 takes no auto reply.
    /// </summary>
    public static List<KeyValuePair<int, string>> GetKeyedLabels()
    {
        List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
        list.Add(new KeyValuePair<int, string>(0, Localizer.GetTextByCode(6458)));
        list.Add(new KeyValuePair<int, string>(1, Localizer.GetTextByCode(6459)));
        list.Add(new KeyValuePair<int, string>(2, Localizer.GetTextByCode(6460)));
        list.Add(new KeyValuePair<int, string>(3, Localizer.GetTextByCode(6461)));
        list.Add(new KeyValuePair<int, string>(4, Localizer.GetTextByCode(6462)));
        list.Add(new KeyValuePair<int, string>(7, Localizer.GetTextByCode(6463)));
        return list;
    }

    /// <summary>
    /// When a DTMF encode sends its code (PTT ID), by the number the radio keeps.
    /// </summary>
    public static string[] GetNames()
    {
        return new string[] { "Off", "BOT", "EOT", "Both" };
    }
}
