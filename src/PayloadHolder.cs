/// <summary>
/// Target entry that a record state and the product settings point at.
/// </summary>
internal sealed class PayloadHolder
{
}
