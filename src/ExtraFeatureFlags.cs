/// <summary>
/// Three virtual flags that all return false here, for subclasses to override.
/// </summary>
public class ExtraFeatureFlags {
    public virtual bool ExtraUnsupported01() {
        return false;
    }
    public virtual bool ExtraUnsupported02() {
        return false;
    }
    public virtual bool ExtraUnsupported03() {
        return false;
    }
}
