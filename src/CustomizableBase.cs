public abstract class CustomizableBase {
    public abstract bool CustomizeEnable {
        get;
    }
}
