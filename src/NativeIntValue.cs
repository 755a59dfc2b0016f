using System;

/// <summary>
/// A pointer-sized unsigned value of the <see cref="ValueBase"/> family (kind UIntPtr).
/// </summary>
internal sealed class NativeIntValue : ValueBase
{
    private UIntPtr value;

    public UIntPtr NativeValue()
    {
        return this.value;
    }

    public override object ReadValue()
    {
        return this.NativeValue();
    }

    public override void WriteValue(object value)
    {
        this.value = value is UIntPtr ? (UIntPtr)value : new UIntPtr(Convert.ToUInt64(value));
    }

    public override ValueKind GetDataType()
    {
        return ValueKind.UIntPtr;
    }
}
