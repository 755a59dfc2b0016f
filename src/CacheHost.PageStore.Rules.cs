#pragma warning disable 1591, 1573, 1572, 1570
internal sealed partial class CacheHost {
    internal partial class PageStore {
        // The feature gate of the page store.
        internal sealed class PrimaryRules : FeatureGate {
        }
        // The alternate flags of the page store.
        internal sealed class CounterRules : AlternateFlags {
        }
        // The feature defaults of the page store.
        internal sealed class ScaleRules : FeatureDefaults {
        }
        // The capability policy of the page store.
        internal sealed class WidthRules : DefaultCapabilityPolicy {
        }
        // The capabilities of the page store.
        internal sealed class ClockRules : CapabilityBase {
        }
        // The extended feature flags of the page store.
        internal sealed class HeightRules : ExtendedFeatureFlags {
        }
    }
    internal sealed partial class AlternatePageStore {
        // The export options of the slots.
        internal sealed class SlotMap : ExportOptions {
        }
        // The export options of the columns.
        internal sealed class ColumnMap : ExportOptions {
        }
        // The export options of the rows.
        internal sealed class RowMap : ExportOptions {
        }
    }
}
