/// <summary>
/// Payload that a packet header carries.
/// </summary>
internal sealed class PacketPayload
{
}
