internal sealed partial class DocumentController
{
    // The block format codes of the model (all blocks in their first format).
    internal class DefaultProvider : ByteDefaults
    {
    }

    // The block format codes of the models with a newer firmware.
    internal sealed class StandardProvider : DefaultProvider
    {
    }
}
