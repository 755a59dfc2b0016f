/// <summary>
/// Group of entries (<see cref="Entry"/>): the roam lists, each entry of which knows the list that holds it,
/// with unique names, and how many numbers one entry may hold.
/// </summary>
public abstract class EntryGroup : NumberedList<Entry>
{
    private int idLimit;

    protected EntryGroup(string format, int maxCount, int idLimit)
        : base(format, maxCount)
    {
        this.idLimit = idLimit;
    }

    public int GetIdLimit()
    {
        return this.idLimit;
    }

    public int MaxCount()
    {
        return this.GetIdLimit();
    }

    protected override void SetNumber(Entry item, int number)
    {
        item.ID = number;
        item.SetGroup(this);
    }
}
