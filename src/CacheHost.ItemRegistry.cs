#pragma warning disable 1591, 1573, 1572, 1570
internal sealed partial class CacheHost {
    // The counts and limits of the model.
    private sealed class ItemRegistry : ModelLimits {
    }
}
