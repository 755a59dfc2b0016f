/*
 * Holds a record's sequence number, code, option set and three channel settings, and orders
 * records by code. The constructor fills every field except sequence and code, so the details and
 * all three segments stay non-null until a setter replaces them.
 */
using System;

public sealed class CodedRecord : IComparable
{
    private int sequence;

    private string code;

    private OptionSet details;

    private ChannelSettings[] segments;

    public CodedRecord()
    {
        this.SetDetails(new OptionSet());
        this.SetSegments(new ChannelSettings[3]);
        this.GetSegments()[0] = new ChannelSettings();
        // Only the first segment receives ggc(1); the other two keep ChannelSettings' default
        // state.
        this.GetSegments()[0].ggc(1);
        this.GetSegments()[1] = new ChannelSettings();
        this.GetSegments()[2] = new ChannelSettings();
    }

    public int GetSequence()
    {
        return this.sequence;
    }

    public void SetSequence(int value)
    {
        this.sequence = value;
    }

    public string GetCode()
    {
        return this.code;
    }

    public void SetCode(string value)
    {
        this.code = value;
    }

    public OptionSet GetDetails()
    {
        return this.details;
    }

    public void SetDetails(OptionSet value)
    {
        this.details = value;
    }

    public ChannelSettings[] GetSegments()
    {
        return this.segments;
    }

    public void SetSegments(ChannelSettings[] value)
    {
        this.segments = value;
    }

    /// <summary>
    /// Uses string.CompareTo, which is culture-sensitive. Any argument that is not a CodedRecord,
    /// null included, gets 1, so it sorts before this record.
    /// </summary>
    public int CompareTo(object obj)
    {
        CodedRecord other = null;
        other = (obj as CodedRecord);
        if (other != null)
        {
            return this.GetCode().CompareTo(other.GetCode());
        }
        return 1;
    }
}
