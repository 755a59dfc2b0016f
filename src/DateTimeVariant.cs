using System;

/// <summary>
/// A date and time value of the <see cref="ValueBase"/> family (kind DateTime).
/// </summary>
internal sealed class DateTimeVariant : ValueBase
{
    private DateTime value;

    public DateTime cyv()
    {
        return this.value;
    }

    public DateTime GetValue()
    {
        return this.cyv();
    }

    public DateTime read()
    {
        return this.cyv();
    }

    public override object ReadValue()
    {
        return this.cyv();
    }

    public override void WriteValue(object value)
    {
        this.value = Convert.ToDateTime(value);
    }

    public override ValueKind GetDataType()
    {
        return ValueKind.DateTime;
    }
}
