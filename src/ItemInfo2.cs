/// <summary>
/// Immutable pair of an integer ID and a name, both set once in the constructor. The private
/// setters keep them fixed afterwards, and a null name is stored as is.
/// </summary>
public sealed class ItemInfo2
{
    private int id;
    private string name;

    /// <summary>构造器</summary>
    /// <param name="id">ID</param>
    /// <param name="name">名称</param>
    public ItemInfo2(int id, string name)
    {
        ID = id;
        Name = name;
    }

    /// <summary>ID</summary>
    public int ID
    {
        get
        {
            return id;
        }
        private set
        {
            id = value;
        }
    }

    /// <summary>名称</summary>
    public string Name
    {
        get
        {
            return name;
        }
        private set
        {
            name = value;
        }
    }
}
