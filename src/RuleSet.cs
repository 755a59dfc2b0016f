/*
 * Groups a titled, prioritised set of header items with an array of slot states, plus an active
 * flag and a sequence number, all exposed through get/set pairs.
 */
#pragma warning disable 0612
using Item = HeaderInfo;

internal sealed class RuleSet
{

    private Item[] items;

    private SlotState[] rules;

    private bool isActive;

    private string title;

    private int priority;

    private int sequence;

    public Item[] GetItems()
    {
        return items;
    }

    public void SetItems(Item[] value)
    {
        items = value;
    }

    /// <summary>
    /// Setters store arrays as given, with no copy or null check.
    /// </summary>
    public SlotState[] GetRules()
    {
        return rules;
    }

    public void SetRules(SlotState[] value)
    {
        rules = value;
    }

    public bool GetIsActive()
    {
        return isActive;
    }

    public void SetIsActive(bool value)
    {
        isActive = value;
    }

    public string GetTitle()
    {
        return title;
    }

    public void SetTitle(string value)
    {
        title = value;
    }

    public int GetPriority()
    {
        return priority;
    }

    public void SetPriority(int value)
    {
        priority = value;
    }

    public int GetSequence()
    {
        return sequence;
    }

    public void SetSequence(int value)
    {
        sequence = value;
    }

}
