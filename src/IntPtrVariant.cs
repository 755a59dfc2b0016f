using System;

/// <summary>
/// A pointer-sized signed value of the <see cref="ValueBase"/> family (kind IntPtr).
/// </summary>
internal sealed class IntPtrVariant : ValueBase
{
    private IntPtr value;

    public IntPtr cgq()
    {
        return this.value;
    }

    public IntPtr GetValue()
    {
        return this.cgq();
    }

    public override object ReadValue()
    {
        return this.cgq();
    }

    public override void WriteValue(object value)
    {
        this.value = value is IntPtr ? (IntPtr)value : new IntPtr(Convert.ToInt64(value));
    }

    public override ValueKind GetDataType()
    {
        return ValueKind.IntPtr;
    }
}
