/*
 * Holds an integer pair of minimum and maximum that is set only when the first constructor
 * argument is strictly smaller than the second. Otherwise both bounds stay 0 and a fixed
 * description is used. It can clamp a decimal into the range, pack the bounds into four bytes, and
 * compare by bounds. Several alias getters return the same two bounds.
 */
using System;
using System.Collections.Generic;

public sealed class IntRange
{
    private string description;

    private int minimum;
    private int maximum;

    /// <summary>
    /// For example, (5, 10) gives minimum 5, maximum 10 and a description built from both numbers.
    /// Both (10, 5) and (7, 7) leave the bounds at 0 and use the fixed text.
    /// </summary>
    public IntRange(int priceLimit, int depositLimit)
    {
        if (priceLimit < depositLimit)
        {
            this.SetMinimum(priceLimit);
            this.SetMaximum(depositLimit);
            this.Description = String.Concat(priceLimit.ToString(ObfuscatedStrings.ResolveString(-162132485)), ObfuscatedStrings.ResolveString(-162132491), depositLimit.ToString(ObfuscatedStrings.ResolveString(-162132485)));
        }
        else
        {
            this.Description = ObfuscatedStrings.ResolveString(-162132531);
        }
    }

    /// <summary>
    /// (0, 0) fails the strict test, so this shared instance has bounds 0 and 0 and the fixed
    /// description.
    /// </summary>
    static IntRange emptyRange = new IntRange(0, 0);
    internal static IntRange GetEmptyRange() { return emptyRange; }

    public string Description
    {
        get { return this.description; }
        private set { this.description = value; }
    }

    internal int GetMinimum()
    {
        return this.minimum;
    }
    private void SetMinimum(int value)
    {
        this.minimum = value;
    }

    internal int GetMaximum()
    {
        return this.maximum;
    }
    private void SetMaximum(int value)
    {
        this.maximum = value;
    }

    // the channel page's names of the lower and upper limit
    internal int hhs() { return this.GetMinimum(); }
    internal int dmi() { return this.GetMaximum(); }
    // the programmer form's names of the lower and upper limit
    internal int GetLowerBound() { return this.GetMinimum(); }
    internal int GetUpperBound() { return this.GetMaximum(); }

    public override string ToString()
    {
        return this.Description;
    }
    /// <summary>
    /// The minimum goes at offset 0 and the maximum at offset 2. The short cast keeps only the low
    /// 16 bits, so 70000 becomes 4464.
    /// </summary>
    public byte[] ToBytes()
    {
        byte[] tmp = new byte[4];

        ByteConverter.Int16ToBytes((short)this.GetMinimum()).CopyTo(tmp, 0);
        ByteConverter.Int16ToBytes((short)this.GetMaximum()).CopyTo(tmp, 2);

        return tmp;
    }
    
    /// <summary>
    /// This returns true only when the value was changed. For a 5..10 range, 12.5 becomes 10 and
    /// 7.3 is left alone. On a 0..0 range, every nonzero value becomes 0.
    /// </summary>
    public bool ClampDecimal(ref decimal value)
    {
        if (value > this.GetMaximum())
        {
            value = this.GetMaximum();
            return true;
        }
        else if (value < this.GetMinimum())
        {
            value = this.GetMinimum();
            return true;
        }
        return false;
    }
    /// <summary>
    /// Only the bounds are compared, and the description is ignored.
    /// </summary>
    public override bool Equals(object obj)
    {
        IntRange instance = null;

        if ((instance = obj as IntRange) == null)
            return false;

        return (this.GetMinimum() == instance.GetMinimum() && this.GetMaximum() == instance.GetMaximum());
    }
    /// <summary>
    /// The raw arguments are compared with the stored bounds. A range built from (10, 5) has bounds
    /// 0 and 0, so Matches(10, 5) returns false for it.
    /// </summary>
    public bool Matches(int priceLimit, int depositLimit)
    {
        return (this.GetMinimum() == priceLimit && this.GetMaximum() == depositLimit);
    }
    
    /// <summary>
    /// The hash is built from the same bounds as Equals. For 5..10 it is 1985 ^ 10 = 1995.
    /// </summary>
    public override int GetHashCode()
    {
        return unchecked((this.GetMinimum() * 397) ^ this.GetMaximum());
    }
}
