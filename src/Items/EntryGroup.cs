using System.Collections;

/// <summary>
/// Group of entries (<see cref="Entry"/>): unique names, and how many numbers one entry may hold.
/// </summary>
public sealed class EntryGroup : CollectionBase
{
    private int idLimit;

    public EntryGroup(int idLimit)
    {
        this.idLimit = idLimit;
        InnerList.Clear();
    }

    public int GetIdLimit()
    {
        return this.idLimit;
    }

    public int MaxCount()
    {
        return this.GetIdLimit();
    }

    public void Add(Entry entry)
    {
        entry.SetGroup(this);
        InnerList.Add(entry);
    }

    public bool ContainsName(string name)
    {
        foreach (Entry entry in InnerList)
        {
            if (entry.Name == name)
            {
                return true;
            }
        }
        return false;
    }
}
