/// <summary>
/// The empty value of the <see cref="ValueBase"/> family (kind Empty): it holds nothing and reads as null.
/// </summary>
internal sealed class EmptyVariant : ValueBase
{
    public object enm()
    {
        return null;
    }

    public override object ReadValue()
    {
        return this.enm();
    }

    public override ValueKind GetDataType()
    {
        return ValueKind.Empty;
    }
}
