/// <summary>
/// Pairs an integer key with a string value. Both are set once in the constructor, and their
/// private setters keep code outside the class from changing them.
/// </summary>
public sealed class LookupEntry {
    private int entryKey;
    private string entryValue;
    public LookupEntry(int key, string value) {
        Key = key;
        Value = value;
    }
    public int Key {
        get {
            return entryKey;
        }
        private set {
            entryKey = value;
        }
    }
    public string Value {
        get {
            return entryValue;
        }
        private set {
            entryValue = value;
        }
    }
}
