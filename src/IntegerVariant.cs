/*
 * Wraps one int as a ValueBase, boxes it in GetValue and reports its kind as Integer. SetValue and
 * CopyFrom convert other numeric forms to an int. Duplicate and CopyFrom also carry over the value
 * read through abx.
 */
using System;

internal sealed class IntegerVariant : ValueBase
{
    private int value;

    public int GetIntegerValue()
    {
        return this.value;
    }

    public void SetIntegerValue(int num1)
    {
        this.value = num1;
    }

    public override object GetValue()
    {
        return (object)this.GetIntegerValue();
    }

    public override void SetValue(object obj)
    {
        // Explicit casts handle these six types. Fractions truncate toward zero, so 3.9 becomes 3
        // and -3.9 becomes -3, and in an unchecked context a uint of 4294967295 wraps to -1
        // instead of throwing.
        if (obj is long)
        {
            this.SetIntegerValue((int)(long)obj);
            return;
        }
        if (obj is ushort)
        {
            this.SetIntegerValue((int)(ushort)obj);
            return;
        }
        if (obj is uint)
        {
            this.SetIntegerValue((int)(uint)obj);
            return;
        }
        if (obj is ulong)
        {
            this.SetIntegerValue((int)(ulong)obj);
            return;
        }
        if (obj is float)
        {
            this.SetIntegerValue((int)(float)obj);
            return;
        }
        if (obj is double)
        {
            this.SetIntegerValue((int)(double)obj);
            return;
        }
        // Any other type goes through Convert.ToInt32, which returns 0 for null, parses strings
        // and throws OverflowException when the value is outside the int range.
        this.SetIntegerValue(Convert.ToInt32(obj));
    }

    public override ValueBase Duplicate()
    {
        IntegerVariant local1 = new IntegerVariant();
        local1.SetIntegerValue(this.value);
        local1.abx(this.abx());
        return local1;
    }

    public override ValueKind GetDataType()
    {
        return ValueKind.Integer;
    }

    public override ValueBase CopyFrom(ValueBase obj1)
    {
        // The abx value is copied before the switch, so it is already overwritten when an
        // unhandled source kind reaches the default branch and throws.
        this.abx(obj1.abx());
        // Each case casts the source to the class that matches its reported kind, so a source
        // whose GetDataType disagrees with its actual class throws InvalidCastException.
        switch (obj1.GetDataType())
        {
            case ValueKind.Boolean:
                this.SetIntegerValue((int)Convert.ToByte(((BooleanVariant)obj1).cbd()));
                break;
            case ValueKind.Int16:
                this.SetIntegerValue((int)((Int16Variant)obj1).abz());
                break;
            case ValueKind.Int32:
                this.SetIntegerValue((int)((Int32Variant)obj1).ayb());
                break;
            case ValueKind.Integer:
                this.SetIntegerValue(((IntegerVariant)obj1).GetIntegerValue());
                break;
            case ValueKind.Byte:
                this.SetIntegerValue((int)((ByteVariant)obj1).cyx());
                break;
            case ValueKind.UInt16:
                this.SetIntegerValue((int)((UInt16Variant)obj1).GetValue());
                break;
            case ValueKind.Int64:
                // Int64 and Decimal go through Convert.ToInt32, so a value outside the int range
                // throws OverflowException here.
                this.SetIntegerValue(Convert.ToInt32(((Int64Value)obj1).GetValue()));
                break;
            case ValueKind.DateTime:
                this.SetIntegerValue(Convert.ToInt32((object)((DateTimeVariant)obj1).cyv()));
                break;
            case ValueKind.Decimal:
                this.SetIntegerValue(Convert.ToInt32(((DecimalVariant)obj1).gfy()));
                break;
            case ValueKind.IntPtr:
                this.SetIntegerValue((int)(IntPtr)((IntPtrVariant)obj1).cgq());
                break;
            case ValueKind.UIntPtr:
                this.SetIntegerValue((int)(uint)((NativeIntValue)obj1).NativeValue());
                break;
            case ValueKind.Object:
                this.SetIntegerValue((int)((ReferenceValueHolder)obj1).fyb());
                break;
            case ValueKind.Empty:
                this.SetIntegerValue((int)((EmptyVariant)obj1).enm());
                break;
            case ValueKind.Single:
                this.SetIntegerValue((int)((SingleVariant)obj1).adh());
                break;
            case ValueKind.UInt32:
                this.SetIntegerValue((int)((UIntValue)obj1).GetValue());
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }
        return this;
    }
}
