using System;

/// <summary>
/// A true/false value of the <see cref="ValueBase"/> family (kind Boolean).
/// </summary>
internal sealed class BooleanVariant : ValueBase
{
    private bool value;

    public bool cbd()
    {
        return this.value;
    }

    public bool GetValue()
    {
        return this.cbd();
    }

    public bool read()
    {
        return this.cbd();
    }

    public override object ReadValue()
    {
        return this.cbd();
    }

    public override void WriteValue(object value)
    {
        this.value = Convert.ToBoolean(value);
    }

    public override ValueKind GetDataType()
    {
        return ValueKind.Boolean;
    }
}
