/*
 * Wraps a reflected MethodBase as a ValueBase of kind Method, exposing it through the untyped
 * GetValue and SetValue pair and as a native function pointer. AssignFrom and Clone copy both the
 * method and the value reached through abx.
 */
using System;

using System.Reflection;

internal sealed class MethodReference : ValueBase
{
    MethodBase m_ptrToMethod;
    #region Methods
    public MethodBase GetMethod()
    {
        return this.m_ptrToMethod;
    }
    public void SetMethod(MethodBase value)
    {
        this.m_ptrToMethod = value;
    }
    public IntPtr GetMethodPointer()
    {
        // If no method has been set, GetMethod returns null and this line throws a
        // NullReferenceException.
        return this.GetMethod().MethodHandle.GetFunctionPointer();
    }
    #region Abstract members implementation
    public override object GetValue()
    {
        return this.GetMethod();
    }
    public override void SetValue(object value)
    {
        // The cast throws InvalidCastException for an argument that is not a MethodBase; null
        // passes through and clears the method.
        this.SetMethod((MethodBase)value);
    }
    public override ValueKind GetKind()
    {
        return ValueKind.Method;
    }
    public override ValueBase AssignFrom(ValueBase memref)
    {
        // The abx value is copied before the kind check, so a source of another kind still changes
        // it before ArgumentOutOfRangeException is thrown.
        this.abx(memref.abx());
        ValueKind elkindOfMemRef = memref.GetKind();
        if (elkindOfMemRef == ValueKind.Method)
            this.SetMethod(((MethodReference)memref).GetMethod());
        else
            throw new ArgumentOutOfRangeException();
        return this;
    }
    public override ValueBase Clone()
    {
        // The copy shares the same MethodBase reference rather than a new reflection object.
        MethodReference mrf = new MethodReference();
        mrf.SetMethod(this.m_ptrToMethod);
        mrf.abx(this.abx());
        return mrf;
    }
    #endregion
    #endregion
}
