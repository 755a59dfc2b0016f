/*
 * Wraps a uint in the ValueBase family. ObjectValue exposes the value as an object, Clone copies
 * it, and CopyFrom loads it from another ValueBase. CopyFrom switches on the source's DataType,
 * casts the source to the matching variant type, and narrows the result to uint. Clone and
 * CopyFrom both carry the constType setting across, and CopyFrom returns this instance so calls
 * can chain.
 */
using System;

		/// <summary>
		/// 无符号 32 位整数值
		/// </summary>
		internal sealed class UIntValue : ValueBase
		{
		    private uint current;
		    public uint GetValue()
		    {
		        return this.current;
		    }
		    public void SetValue(uint value)
		    {
		        this.current=value;
		    }
		    public override object ObjectValue
		    {
		        get{return this.GetValue();}
		        set{
    			// A boxed value can only be unboxed as its exact type, so each numeric type is
    			// unboxed first and then cast, and anything else goes through Convert.ToUInt32,
    			// which throws on values out of range.
    			if(value is short)
					this.SetValue((uint)(short)value);
				else if(value is int)
					this.SetValue((uint)(int)value);
				else if(value is long)
					this.SetValue((uint)(long)value);
				else if(value is ulong)
					this.SetValue((uint)(ulong)value);
				else if(value is float)
					this.SetValue((uint)(float)value);
				else if(value is double)
					this.SetValue((uint)(double)value);
				else
					this.SetValue(System.Convert.ToUInt32(value));
		        }
			}
			/// <summary>
		    /// 复制实例
		    /// </summary>
		    public override ValueBase Clone(){
		        UIntValue copy=new UIntValue();
		        copy.SetValue(this.current);
		        // Keeps the copy's constType the same as the original.
		        copy.constType(this.constType());
		        return copy;
		    }
		    public override ValueKind DataType
		    {
				get{return ValueKind.UInt32;}
			}
		    public override ValueBase CopyFrom(ValueBase source){
		        // constType is copied before the value is converted.
		        this.constType(source.constType());
		        switch(source.DataType)
		        {
		        // A boolean becomes 1 for true and 0 for false.
		        case ValueKind.Boolean:this.SetValue((uint)System.Convert.ToByte(((BooleanVariant)source).read()));break;
		        case ValueKind.Int16:this.SetValue((uint)((Int16Variant)source).GetValue());break;
		        case ValueKind.Int32:this.SetValue((uint)((Int32Variant)source).read());break;
		        case ValueKind.Integer:this.SetValue((uint)((IntegerVariant)source).GetIntegerValue());break;
		        case ValueKind.Byte:this.SetValue((uint)((ByteVariant)source).GetValue());break;
		        case ValueKind.UInt16:this.SetValue((uint)((UInt16Variant)source).GetValue());break;
		        case ValueKind.UInt32:this.SetValue(((UIntValue)source).GetValue());break;
		        case ValueKind.Int64:this.SetValue((uint)((Int64Value)source).GetValue());break;
		        case ValueKind.Single:
		            // The cast from float truncates, so 3.9 becomes 3.
		            this.SetValue((uint)((SingleVariant)source).read());break;
		        case ValueKind.DateTime:
		            this.SetValue(System.Convert.ToUInt32((object)((DateTimeVariant)source).read()));break;
		        case ValueKind.Decimal:
		            // Convert rounds half to even, so 2.5 becomes 2 and 3.5 becomes 4.
		            this.SetValue(System.Convert.ToUInt32(((DecimalVariant)source).read()));break;
		        case ValueKind.IntPtr:
		            // An IntPtr is narrowed to int first and then reinterpreted as uint.
		            this.SetValue((uint)(int)((IntPtrVariant)source).GetValue());break;
		        case ValueKind.UIntPtr:
					this.SetValue((uint)((NativeIntValue)source).NativeValue());break;
		        case ValueKind.Object:
		            this.SetValue((uint)((ReferenceValueHolder)source).readByte());break;
		        case ValueKind.Empty:
		            this.SetValue((uint)((EmptyVariant)source).GetValue());break;
		        // Any kind not listed above throws ArgumentOutOfRangeException.
		        default:throw new ArgumentOutOfRangeException();
		        }
		        return this;
		    }
		}//Class
