using System;

/// <summary>
/// A single-precision floating-point value of the <see cref="ValueBase"/> family (kind Single).
/// </summary>
internal sealed class SingleVariant : ValueBase
{
    private float value;

    public float adh()
    {
        return this.value;
    }

    public float GetValue()
    {
        return this.adh();
    }

    public float read()
    {
        return this.adh();
    }

    public override object ReadValue()
    {
        return this.adh();
    }

    public override void WriteValue(object value)
    {
        this.value = Convert.ToSingle(value);
    }

    public override ValueKind GetDataType()
    {
        return ValueKind.Single;
    }
}
