using System;

/// <summary>
/// An unsigned 8-bit value of the <see cref="ValueBase"/> family (kind Byte).
/// </summary>
internal sealed class ByteVariant : ValueBase
{
    private byte value;

    public byte cyx()
    {
        return this.value;
    }

    public byte GetValue()
    {
        return this.cyx();
    }

    public override object ReadValue()
    {
        return this.cyx();
    }

    public override void WriteValue(object value)
    {
        this.value = Convert.ToByte(value);
    }

    public override ValueKind GetDataType()
    {
        return ValueKind.Byte;
    }
}
