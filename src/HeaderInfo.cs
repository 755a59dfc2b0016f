/// <summary>
/// Base of the header entries (range, record, text, product settings): each tells its kind.
/// The entry classes override the kind under one of its names; the other names hand on to it.
/// </summary>
internal abstract class HeaderInfo
{
    public virtual ItemKind Kind
    {
        get { return this.GetKind(); }
    }

    public virtual ItemKind GetKind()
    {
        return this.GetDefaultResult();
    }

    public virtual ItemKind GetDefaultResult()
    {
        return this.Kind;
    }
}
