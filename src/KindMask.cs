/// <summary>
/// Keeps only the top eight bits of value and casts them to RecordKind.
/// </summary>
internal static class KindMask
{
    public static RecordKind GetKind(int value)
    {
        return (RecordKind)(value & 0xFF000000);
    }
}
