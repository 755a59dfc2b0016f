/*
 * Holds a signed 64-bit number for the ValueBase family. The Value setter and CopyFrom convert
 * other numeric, date, pointer, object and empty variants into the stored long, and Clone copies
 * both the number and the abx state.
 */
using System;

/// <summary>
/// 有符号长整类型,它所占的字节数为8
/// </summary>
sealed class Int64Value : ValueBase
{
    /// <summary>值</summary>
    private long number;

    public long GetValue()
    {
        return number;
    }

    public void SetValue(long newValue)
    {
        number = newValue;
    }

    /// <summary>类型已改变的值</summary>
    public override object Value
    {
        get
        {
            return GetValue();
        }
        set
        {
            // Explicit casts are used here instead of Convert.ToInt64. In the default unchecked
            // context, a ulong above long.MaxValue wraps to a negative value rather than throwing
            // OverflowException.
            if (value is ulong)
            {
                SetValue((long)(ulong)value);
            }
            else if (value is float)
            {
                // A cast truncates toward zero, so 2.9f becomes 2. Convert.ToInt64 would round to
                // nearest even instead, turning 2.5 into 2 and 3.5 into 4.
                SetValue((long)(float)value);
            }
            else if (value is double)
            {
                SetValue((long)(double)value);
            }
            else
            {
                // Any other type goes through Convert.ToInt64. A null becomes 0, and a value that
                // cannot be converted or is out of range throws.
                SetValue(Convert.ToInt64(value));
            }
        }
    }

    /// <summary>克隆新实例</summary>
    public override ValueBase Clone()
    {
        Int64Value copy = new Int64Value();
        copy.SetValue(number);
        // Carries the abx state over, so the clone matches the source in more than its number.
        copy.abx(abx());

        return copy;
    }

    /// <summary>获取类型标识</summary>
    public override ValueKind DataType
    {
        get
        {
            return ValueKind.Int64;
        }
    }

    /// <summary>从它的副本初始化一个新实例</summary>
    /// <param name="source">它的副本</param>
    public override ValueBase CopyFrom(ValueBase source)
    {
        // The abx state is copied before the switch, so it is already replaced even if an
        // unsupported kind later throws. Each cast below must match what source.DataType reports,
        // or it throws InvalidCastException.
        abx(source.abx());

        switch (source.DataType)
        {
            // 布尔类型
            case ValueKind.Boolean:
                // The boolean result passes through Convert.ToByte, and the stored number is that
                // byte.
                SetValue(Convert.ToByte(((BooleanVariant)source).cbd()));
                break;

            case ValueKind.Int16:
                SetValue(((Int16Variant)source).abz());
                break;

            case ValueKind.Int32:
                SetValue(((Int32Variant)source).ayb());
                break;

            case ValueKind.Integer:
                SetValue(((IntegerVariant)source).GetIntegerValue());
                break;

            case ValueKind.Byte:
                SetValue(((ByteVariant)source).cyx());
                break;

            case ValueKind.UInt16:
                SetValue(((UInt16Variant)source).GetValue());
                break;

            case ValueKind.UInt:
                SetValue(((UIntValue)source).GetValue());
                break;

            case ValueKind.Int64:
                SetValue(((Int64Value)source).GetValue());
                break;

            // 浮点类型
            case ValueKind.Single:
                // A single-precision value is cast, not rounded, so 7.8 is stored as 7.
                SetValue((long)((SingleVariant)source).adh());
                break;

            // 日期类型
            case ValueKind.DateTime:
                SetValue(Convert.ToInt64((object)((DateTimeVariant)source).cyv()));
                break;

            case ValueKind.Decimal:
                SetValue(Convert.ToInt64(((DecimalVariant)source).gfy()));
                break;

            // 指针类型
            case ValueKind.IntPtr:
                SetValue((long)(IntPtr)((IntPtrVariant)source).cgq());
                break;

            // 无符号指针类型
            case ValueKind.NativeInt:
                // The native value goes through ulong first, so a value above long.MaxValue wraps
                // negative.
                SetValue((long)(ulong)(UIntPtr)((NativeIntValue)source).NativeValue());
                break;

            case ValueKind.Object:
                SetValue((long)((ReferenceValueHolder)source).fyb());
                break;

            case ValueKind.Empty:
                SetValue((long)((EmptyVariant)source).enm());
                break;

            default:
                // Any kind not listed throws, so a new ValueKind needs its own case here.
                throw new ArgumentOutOfRangeException();
        }

        // Returns this instance, not a copy, so calls can be chained.
        return this;
    }
}
