/*
 * Holds one integer as a value of kind Integer, copying it with the base value when applied from
 * another holder or cloned.
 */
using System;

internal sealed class ValueHolder : ObjectPropertyBase
{
  private int value;

  public int GetValue()
  {
    return this.value;
  }

  public void SetValue(int value)
  {
    this.value = value;
  }

  public override ValueKind GetKind()
  {
    return ValueKind.Integer;
  }

  public override ValueBase ApplyFrom(ValueBase other)
  {
    // The base value is copied before the kind check, so a non-Integer source still overwrites it
    // before the exception.
    this.BaseValue(other.BaseValue());
    switch (other.GetKind())
    {
      case ValueKind.Integer:
        this.SetValue(((ValueHolder) other).GetValue());
        break;
      default:
        throw new ArgumentOutOfRangeException();
    }
    return this;
  }

  public override ValueBase Clone()
  {
    ValueHolder holder = new ValueHolder();
    holder.SetValue(this.value);
    holder.BaseValue(this.BaseValue());
    return holder;
  }
}
