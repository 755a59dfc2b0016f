using System;

/// <summary>
/// Base of the typed values: their kind, value and tag, copying from another value and cloning.
/// Each value class overrides these under one of their names; the other names hand on to it.
/// </summary>
internal abstract class ValueBase
{
    private object tag;

    public object abx()
    {
        return this.tag;
    }

    public void abx(object value)
    {
        this.tag = value;
    }

    public object GetTag()
    {
        return this.abx();
    }

    public void SetTag(object value)
    {
        this.abx(value);
    }

    public object constType()
    {
        return this.abx();
    }

    public void constType(object value)
    {
        this.abx(value);
    }

    public object BaseValue()
    {
        return this.abx();
    }

    public void BaseValue(object value)
    {
        this.abx(value);
    }

    public object GetCreatedTime()
    {
        return this.abx();
    }

    public void SetCreatedTime(object value)
    {
        this.abx(value);
    }

    public virtual object Value
    {
        get { return this.GetValue(); }
        set { this.SetValue(value); }
    }

    public virtual object GetValue()
    {
        return this.ReadValue();
    }

    public virtual void SetValue(object value)
    {
        this.WriteValue(value);
    }

    public virtual object ReadValue()
    {
        return this.ObjectValue;
    }

    public virtual void WriteValue(object value)
    {
        this.ObjectValue = value;
    }

    public virtual object ObjectValue
    {
        get { return this.Value; }
        set { this.Value = value; }
    }

    public virtual ValueKind Kind
    {
        get { return this.DataType; }
    }

    public virtual ValueKind DataType
    {
        get { return this.GetKind(); }
    }

    public virtual ValueKind GetKind()
    {
        return this.GetDataType();
    }

    public virtual ValueKind GetDataType()
    {
        return this.Kind;
    }

    /// <summary>
    /// True for a value that refers to another one and has no value of its own.
    /// </summary>
    public virtual bool IsReference
    {
        get { return false; }
    }

    public virtual ValueBase CopyFrom(ValueBase source)
    {
        return this.AssignFrom(source);
    }

    public virtual ValueBase AssignFrom(ValueBase source)
    {
        return this.ApplyFrom(source);
    }

    public virtual ValueBase ApplyFrom(ValueBase source)
    {
        return this.CopyFrom(source);
    }

    public virtual ValueBase Clone()
    {
        return this.Duplicate();
    }

    public virtual ValueBase Duplicate()
    {
        return this.Clone();
    }
}
