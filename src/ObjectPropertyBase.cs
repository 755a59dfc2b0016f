/*
 * Base for reference-kind values: IsReference is true, and reading or writing Value throws
 * InvalidOperationException.
 */
using System;

internal abstract class ObjectPropertyBase : ValueBase
{
    public override object Value
    {
        get
        {
            throw new InvalidOperationException();
        }
        set
        {
            throw new InvalidOperationException();
        }
    }

    public override bool IsReference
    {
        get
        {
            return true;
        }
    }
}
