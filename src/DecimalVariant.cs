using System;

/// <summary>
/// A text value of the <see cref="ValueBase"/> family (kind Decimal, which the family also names String).
/// </summary>
internal sealed class DecimalVariant : ValueBase
{
    private string value;

    public string gfy()
    {
        return this.value;
    }

    public string GetValue()
    {
        return this.gfy();
    }

    public string read()
    {
        return this.gfy();
    }

    public override object ReadValue()
    {
        return this.gfy();
    }

    public override void WriteValue(object value)
    {
        this.value = Convert.ToString(value);
    }

    public override ValueKind GetDataType()
    {
        return ValueKind.Decimal;
    }
}
