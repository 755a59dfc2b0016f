internal sealed class PacketHeader
{
    private PacketPayload payload;

    private int sequence;

    private uint timestamp;

    private uint checksum;

    private uint offset;

    private uint size;

    private uint reserved;

    public PacketPayload GetPayload()
    {
        return payload;
    }

    public void SetPayload(PacketPayload value)
    {
        payload = value;
    }

    public int GetSequence()
    {
        return sequence;
    }

    public void SetSequence(int value)
    {
        sequence = value;
    }

    public uint GetTimestamp()
    {
        return timestamp;
    }

    public void SetTimestamp(uint value)
    {
        timestamp = value;
    }

    public uint GetChecksum()
    {
        return checksum;
    }

    public void SetChecksum(uint value)
    {
        checksum = value;
    }

    public uint GetOffset()
    {
        return offset;
    }

    public void SetOffset(uint value)
    {
        offset = value;
    }

    public uint GetSize()
    {
        return size;
    }

    public void SetSize(uint value)
    {
        size = value;
    }

    public uint GetReserved()
    {
        return reserved;
    }

    public void SetReserved(uint value)
    {
        reserved = value;
    }
}
