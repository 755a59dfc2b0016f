/// <summary>
/// Stores one ushort behind the ValueBase interface. The Value setter accepts boxed numbers of
/// several types, and Clone copies both value and tag. CopyFrom converts another ValueBase by
/// reading its DataType and casting it to the matching concrete variant class. Most paths use plain
/// casts, so out-of-range integers wrap instead of failing, while a few go through System.Convert,
/// which checks range.
/// </summary>
internal sealed class UInt16Variant : ValueBase {
    private ushort value;
    public ushort GetValue() {
        return value;
    }
    public void SetValue(ushort newValue) {
        value = newValue;
    }
    /// <summary>
    /// Value is boxed as ushort. Setting it matches the runtime type exactly, so a boxed short is
    /// handled differently from a boxed int.
    /// </summary>
    public override object Value {
        get {
            return (object)GetValue();
        }
        set {
            // In an unchecked context these integer casts keep the low 16 bits. For example, int
            // 70000 becomes 4464 and short -1 becomes 65535. Float and double casts drop the
            // fraction, so 3.9 becomes 3.
            if (value is short) {
                SetValue((ushort)(short)value);
                return;
            }
            if (value is int) {
                SetValue((ushort)(int)value);
                return;
            }
            if (value is long) {
                SetValue((ushort)(long)value);
                return;
            }
            if (value is uint) {
                SetValue((ushort)(uint)value);
                return;
            }
            if (value is ulong) {
                SetValue((ushort)(ulong)value);
                return;
            }
            if (value is float) {
                SetValue((ushort)(float)value);
                return;
            }
            if (value is double) {
                SetValue((ushort)(double)value);
                return;
            }
            // Any other type, such as byte, decimal or string, goes through Convert.ToUInt16. That
            // call throws OverflowException when the value is out of range instead of wrapping it,
            // and a null reference gives 0.
            SetValue(System.Convert.ToUInt16(value));
        }
    }
    /// <summary>
    /// Returns an independent instance carrying the same value and tag.
    /// </summary>
    public override ValueBase Clone() {
        UInt16Variant copy = new UInt16Variant();
        copy.SetValue(value);
        copy.SetTag(GetTag());
        return copy;
    }
    public override ValueKind DataType {
        get {
            return ValueKind.UInt16;
        }
    }
    /// <summary>
    /// Copies the tag first, then converts the value according to the source's kind and returns
    /// this so calls can be chained. An unknown kind throws ArgumentOutOfRangeException after the
    /// tag has already been overwritten.
    /// </summary>
    public override ValueBase CopyFrom(ValueBase source) {
        SetTag(source.GetTag());
        switch (source.DataType) {
        case ValueKind.Boolean:
            // A Boolean becomes 1 for true and 0 for false by way of Convert.ToByte.
            SetValue((ushort)System.Convert.ToByte(((BooleanVariant)source).GetValue()));
            break;
        case ValueKind.Int16:
            SetValue((ushort)((Int16Variant)source).GetValue());
            break;
        case ValueKind.Int32:
            SetValue((ushort)((Int32Variant)source).GetValue());
            break;
        case ValueKind.Integer:
            SetValue((ushort)((IntegerVariant)source).GetIntegerValue());
            break;
        case ValueKind.Byte:
            SetValue((ushort)((ByteVariant)source).GetValue());
            break;
        case ValueKind.UInt16:
            SetValue(((UInt16Variant)source).GetValue());
            break;
        case ValueKind.UInt32:
            SetValue((ushort)((UIntValue)source).GetValue());
            break;
        case ValueKind.Int64:
            SetValue((ushort)((Int64Value)source).GetValue());
            break;
        case ValueKind.Single:
            SetValue((ushort)((SingleVariant)source).GetValue());
            break;
        case ValueKind.DateTime:
            SetValue(System.Convert.ToUInt16((object)((DateTimeVariant)source).GetValue()));
            break;
        case ValueKind.Decimal:
            // Decimal goes through Convert rather than a cast, so it is range-checked instead of
            // wrapped.
            SetValue(System.Convert.ToUInt16(((DecimalVariant)source).GetValue()));
            break;
        case ValueKind.IntPtr:
            SetValue((ushort)(int)(System.IntPtr)((IntPtrVariant)source).GetValue());
            break;
        case ValueKind.UIntPtr:
            SetValue((ushort)(uint)(System.UIntPtr)((NativeIntValue)source).NativeValue());
            break;
        case ValueKind.Object:
            SetValue((ushort)((ReferenceValueHolder)source).GetValue());
            break;
        case ValueKind.Empty:
            SetValue((ushort)((EmptyVariant)source).GetValue());
            break;
        default:
            throw new System.ArgumentOutOfRangeException();
        }
        return this;
    }
}
