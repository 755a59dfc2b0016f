using System;

/// <summary>
/// A signed 16-bit value of the <see cref="ValueBase"/> family (kind Int16).
/// </summary>
internal sealed class Int16Variant : ValueBase
{
    private short value;

    public short abz()
    {
        return this.value;
    }

    public short GetValue()
    {
        return this.abz();
    }

    public override object ReadValue()
    {
        return this.abz();
    }

    public override void WriteValue(object value)
    {
        this.value = Convert.ToInt16(value);
    }

    public override ValueKind GetDataType()
    {
        return ValueKind.Int16;
    }
}
