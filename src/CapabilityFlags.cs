/// <summary>
/// Capabilities of a model
/// </summary>
public class CapabilityFlags
{
    /// <summary>
    /// Capability 1
    /// </summary>
    public virtual bool HasCapability1()
    {
        return false;
    }

    /// <summary>
    /// Capability 2
    /// </summary>
    public virtual bool HasCapability2()
    {
        return false;
    }

    /// <summary>
    /// Capability 3
    /// </summary>
    public virtual bool HasCapability3()
    {
        return false;
    }

    /// <summary>
    /// Capability 4
    /// </summary>
    public virtual bool HasCapability4()
    {
        return false;
    }

    /// <summary>
    /// Capability 5
    /// </summary>
    public virtual bool HasCapability5()
    {
        return false;
    }

    /// <summary>
    /// Capability 6
    /// </summary>
    public virtual bool HasCapability6()
    {
        return false;
    }

    /// <summary>
    /// Capability 7
    /// </summary>
    public virtual bool HasCapability7()
    {
        return false;
    }

    /// <summary>
    /// Capability 8
    /// </summary>
    public virtual bool HasCapability8()
    {
        return false;
    }
}
