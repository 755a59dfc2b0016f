/// <summary>
/// Holds eleven settings in private fields, each read and written through a Get/Set pair. The
/// setters do no checking, so any value is stored exactly as given, including negative numbers or a
/// null label.
/// </summary>
public sealed class FormatOptions {
    private int level;
    private string label;
    private bool enabled;
    private int offset;
    private long limit;
    private int width;
    private decimal ratio;
    private int depth;
    private decimal scale;
    private int start;
    private int end;
    /// <summary>
    /// Only seven fields get explicit starting values. Enabled is false; offset, limit, width and
    /// depth are zero; start is 65 and end is 75. Level, label, ratio and scale keep the language
    /// defaults of zero, null, zero and zero. Nothing here keeps start below end.
    /// </summary>
    public FormatOptions() {
        SetEnabled(false);
        SetOffset(0);
        SetLimit(0L);
        SetWidth(0);
        SetDepth(0);
        SetStart(65);
        SetEnd(75);
    }
    public int GetLevel() {
        return level;
    }
    public void SetLevel(int value) {
        level = value;
    }
    public string GetLabel() {
        return label;
    }
    public void SetLabel(string value) {
        label = value;
    }
    public bool GetEnabled() {
        return enabled;
    }
    public void SetEnabled(bool value) {
        enabled = value;
    }
    public int GetOffset() {
        return offset;
    }
    public void SetOffset(int value) {
        offset = value;
    }
    public long GetLimit() {
        return limit;
    }
    public void SetLimit(long value) {
        limit = value;
    }
    public int GetWidth() {
        return width;
    }
    public void SetWidth(int value) {
        width = value;
    }
    public decimal GetRatio() {
        return ratio;
    }
    public void SetRatio(decimal value) {
        ratio = value;
    }
    public int GetDepth() {
        return depth;
    }
    public void SetDepth(int value) {
        depth = value;
    }
    public decimal GetScale() {
        return scale;
    }
    public void SetScale(decimal value) {
        scale = value;
    }
    public int GetStart() {
        return start;
    }
    public void SetStart(int value) {
        start = value;
    }
    public int GetEnd() {
        return end;
    }
    public void SetEnd(int value) {
        end = value;
    }
}
