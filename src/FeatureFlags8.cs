/// <summary>
/// Holds nineteen virtual boolean queries, each of which returns false in this base class. A
/// subclass can override any one of them to return true, and the rest keep the false default. No
/// method takes arguments or stores anything. Callers therefore learn about each flag by calling
/// its method, and the answer stays the same on every call unless an override changes it.
/// </summary>
public class FeatureFlags8 {
    public virtual bool Unsupported01() {
        return false;
    }
    public virtual bool Unsupported02() {
        return false;
    }
    public virtual bool Unsupported03() {
        return false;
    }
    public virtual bool Unsupported04() {
        return false;
    }
    public virtual bool Unsupported05() {
        return false;
    }
    public virtual bool Unsupported06() {
        return false;
    }
    public virtual bool Unsupported07() {
        return false;
    }
    public virtual bool Unsupported08() {
        return false;
    }
    public virtual bool Unsupported09() {
        return false;
    }
    public virtual bool Unsupported10() {
        return false;
    }
    public virtual bool Unsupported11() {
        return false;
    }
    public virtual bool Unsupported12() {
        return false;
    }
    public virtual bool Unsupported13() {
        return false;
    }
    public virtual bool Unsupported14() {
        return false;
    }
    public virtual bool Unsupported15() {
        return false;
    }
    public virtual bool Unsupported16() {
        return false;
    }
    public virtual bool Unsupported17() {
        return false;
    }
    public virtual bool Unsupported18() {
        return false;
    }
    public virtual bool Unsupported19() {
        return false;
    }
}
