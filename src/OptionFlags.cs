/// <summary>
/// Optional features
/// </summary>
public class OptionFlags
{
    /// <summary>
    /// Option 1 supported
    /// </summary>
    public virtual bool SupportsOption1()
    {
        return false;
    }

    /// <summary>
    /// Option 2 supported
    /// </summary>
    public virtual bool SupportsOption2()
    {
        return false;
    }

    /// <summary>
    /// Option 3 supported
    /// </summary>
    public virtual bool SupportsOption3()
    {
        return false;
    }

    /// <summary>
    /// Option 4 supported
    /// </summary>
    public virtual bool SupportsOption4()
    {
        return false;
    }

    /// <summary>
    /// Option 5 supported
    /// </summary>
    public virtual bool SupportsOption5()
    {
        return false;
    }

    /// <summary>
    /// Option 6 supported
    /// </summary>
    public virtual bool SupportsOption6()
    {
        return false;
    }
}
