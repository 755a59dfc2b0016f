/// <summary>
/// Roam option flags, off by default. The codec reads HasOptionFlag and HasOptionLevel; the families
/// override the same flags as HasOptionA..C or IsOptionOneEnabled..IsOptionThreeEnabled.
/// </summary>
public class OptionFlagsBlock
{
    public virtual bool HasOptionFlag() { return HasOptionA(); }
    public virtual bool HasOptionLevel() { return HasOptionB(); }

    public virtual bool HasOptionA() { return IsOptionOneEnabled; }
    public virtual bool HasOptionB() { return IsOptionTwoEnabled; }
    public virtual bool HasOptionC() { return IsOptionThreeEnabled; }

    public virtual bool IsOptionOneEnabled { get { return false; } }
    public virtual bool IsOptionTwoEnabled { get { return false; } }
    public virtual bool IsOptionThreeEnabled { get { return false; } }
}
