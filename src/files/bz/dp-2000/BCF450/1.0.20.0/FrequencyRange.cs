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
}
