/// <summary>
/// Base policy that allows both editing and deleting; subclasses may override either answer.
/// </summary>
public class PolicyBase
{
    public virtual bool CanEdit()
    {
        return true;
    }
    public virtual bool CanDelete()
    {
        return true;
    }
}
