/// <summary>
/// A CustomizableBase whose CustomizeEnable always reports false.
/// </summary>
public sealed class NonCustomizable : CustomizableBase {
    public override bool CustomizeEnable {
        get {
            return false;
        }
    }
}
