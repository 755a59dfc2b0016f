internal sealed partial class DocumentController
{
    // The counts and limits of the model.
    private sealed class EntryCache : ModelLimits
    {
    }
}
