/*
 * A value holding one ModeSettingItem reference, tagged with the ModeSetting kind, which supports
 * copying from and duplicating other values.
 */
using System;

internal sealed class ModeSettingItem : ObjectPropertyBase
{
    private ValueBase item;

    public ValueBase GetItem()
    {
        return this.item;
    }

    public void SetItem(ValueBase value)
    {
        this.item = value;
    }

    public override ValueKind GetKind()
    {
        return ValueKind.ModeSetting;
    }

    public override ValueBase CopyFrom(ValueBase source)
    {
        // abx is copied before the kind check, so a source of another kind still changes that
        // value before the exception is thrown.
        abx(source.abx());
        ValueKind kind = source.GetKind();
        if (kind == ValueKind.ModeSetting)
        {
            SetItem(((ModeSettingItem)source).GetItem());
        }
        else
        {
            throw new ArgumentOutOfRangeException();
        }
        return this;
    }

    public override ValueBase Duplicate()
    {
        ModeSettingItem copy = new ModeSettingItem();
        // The copy shares the same item object rather than a duplicate of it.
        copy.SetItem(GetItem());
        copy.abx(abx());
        return copy;
    }
}
