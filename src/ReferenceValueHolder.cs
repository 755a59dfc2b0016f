/*
 * Holds a single object value that must be null or a boxed value type. Both the constructor and
 * SetValue throw ArgumentException for anything else. ReadValue and WriteValue go through GetValue
 * and SetValue. CopyFrom first copies abx from another ValueBase and then copies the value,
 * choosing how by the source's kind. Clone builds a new holder with the same value and abx.
 */
using System;

	/// <summary>
	/// 基本属性对象
	/// </summary>
	internal sealed class ReferenceValueHolder : ValueBase
	{
		public ReferenceValueHolder(object value)
		{
            // Boxed structs, enums and primitives pass this check; strings and other class
            // instances are rejected.
            if (value != null && !(value is ValueType))
            {
                throw new ArgumentException();
            }
            _value = value;
		}

		#region 属性

		#region Value 取值
        public object GetValue()
        {
            return this._value;
        }

        public void SetValue(object value)
        {
            if (value != null && !(value is ValueType))
            {
                throw new ArgumentException();
            }
            this._value = value;
        }

        public object fyb()
        {
            return this.GetValue();
        }

        public object readByte()
        {
            return this.GetValue();
        }
		#endregion

		#endregion

		#region ValueBase 成员
		public override object ReadValue()
		{
			return this.GetValue();
		}

		public override void WriteValue(object value)
		{
			this.SetValue(value);
		}

		public override ValueKind GetKind()
		{
			return ValueKind.Object;
		}

		public override ValueBase CopyFrom(ValueBase state)
		{
            // The abx value is copied first, whatever the source kind.
            abx(state.abx());

            switch (state.GetKind())
            {
                case ValueKind.Object:
                    if (this.GetValue() != null)
                    {
                        // Casts the source to ReferenceValueHolder, so a source of another class
                        // that reports Object as its kind throws InvalidCastException.
                        object v = ((ReferenceValueHolder)state).GetValue();
                        Type t = this.GetValue().GetType();

                        //把this.Value的属性，从v中取出来赋值进去。
                        if ((v != null) && !t.IsPrimitive && !t.IsEnum && t.IsAssignableFrom(v.GetType()))
                        {
                            System.Reflection.FieldInfo[] fields = t.GetFields(
                                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic |
                                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetField |
                                System.Reflection.BindingFlags.SetField | System.Reflection.BindingFlags.FlattenHierarchy);

                            foreach (System.Reflection.FieldInfo field in fields)
                            {
                                // Writes into the box that _value already holds, so anything else
                                // referencing that same box sees the new field values.
                                field.SetValue(this.GetValue(), field.GetValue(v));
                            }
                        }
                        else //null或不能转换的类型
                        {
                            // For primitives, enums, a null v or an unrelated type, the value is
                            // replaced outright. SetValue still rejects a v that is not a value
                            // type.
                            this.SetValue(v);
                        }
                    }
                    else
                    {
                        this.SetValue(((ReferenceValueHolder)state).GetValue());
                    }
                    break;
                case ValueKind.String:
                    // A String-kind source is cast to DecimalVariant, and its gfy() result goes
                    // through SetValue's value-type check.
                    this.SetValue(((DecimalVariant)state).gfy());
                    break;
                default:
                    // Any other kind is read through ReadValue and stored, subject to the same
                    // check.
                    this.SetValue(state.ReadValue());
                    break;
            }

            return this;
        }

		public override ValueBase Clone()
		{
            // The clone holds the same boxed object, so a field copy that CopyFrom makes in place
            // on either holder is seen by both.
            ReferenceValueHolder state = new ReferenceValueHolder(this._value);
			state.abx(this.abx());
			return state;
		}
		#endregion

		#region 字段
        private object _value;
		#endregion
	}
