#pragma warning disable 1591, 1573, 1572, 1570
internal sealed partial class CacheHost {
    // The block format codes of the model (all blocks in their first format).
    private sealed class BasicIndex : ByteDefaults {
    }
    // The block format codes of the alternate page store (newer firmware).
    private sealed class FastIndex : ByteDefaults {
    }
}
