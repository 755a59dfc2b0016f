using System;

/// <summary>
/// A signed 32-bit value of the <see cref="ValueBase"/> family (kind Int32).
/// </summary>
internal sealed class Int32Variant : ValueBase
{
    private int value;

    public int ayb()
    {
        return this.value;
    }

    public int GetValue()
    {
        return this.ayb();
    }

    public int read()
    {
        return this.ayb();
    }

    public override object ReadValue()
    {
        return this.ayb();
    }

    public override void WriteValue(object value)
    {
        this.value = Convert.ToInt32(value);
    }

    public override ValueKind GetDataType()
    {
        return ValueKind.Int32;
    }
}
