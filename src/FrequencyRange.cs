/// <summary>
/// Holds two integers, upper defaulting to 255 and lower to 0, and the setters store values as
/// given. Kind and Start read and write the upper limit, and Index and End read and write the lower
/// limit. Because they share the same fields, SetKind(3) also makes GetStart and GetUpperLimit
/// return 3.
/// </summary>
public sealed class FrequencyRange
{
    private int upperLimit;
    private int lowerLimit;

    public FrequencyRange()
    {
        this.SetUpperLimit(255);
        this.SetLowerLimit(0);
    }

    public int GetUpperLimit()
    {
        return this.upperLimit;
    }

    public void SetUpperLimit(int num2)
    {
        this.upperLimit = num2;
    }

    public int GetLowerLimit()
    {
        return this.lowerLimit;
    }

    public void SetLowerLimit(int num2)
    {
        this.lowerLimit = num2;
    }

    // The upper limit is the kind of the entry (255: none), the lower limit its channel index.
    public int GetKind() { return this.GetUpperLimit(); }
    public void SetKind(int value) { this.SetUpperLimit(value); }
    public int GetIndex() { return this.GetLowerLimit(); }
    public void SetIndex(int value) { this.SetLowerLimit(value); }
    public int GetStart() { return this.GetUpperLimit(); }
    public void SetStartValue(int value) { this.SetUpperLimit(value); }
    public int GetEnd() { return this.GetLowerLimit(); }
    public void SetEndValue(int value) { this.SetLowerLimit(value); }
}
