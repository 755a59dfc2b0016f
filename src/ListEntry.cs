/// <summary>
/// Short message: number and text.
/// </summary>
public sealed class ListEntry
{
    private int id;

    private string text;

    public int ID
    {
        get { return this.id; }
        set { this.id = value; }
    }

    public string Text
    {
        get { return this.text; }
        set { this.text = value; }
    }

    /// <summary>
    /// The text under the name the one-touch table shows it by.
    /// </summary>
    public string Content
    {
        get { return this.text; }
    }

    /// <summary>
    /// Number that stands for "no message".
    /// </summary>
    public static int GetEmptyId()
    {
        return 255;
    }

    public static int cgt()
    {
        return GetEmptyId();
    }

    /// <summary>
    /// Length of the text (0 when there is none).
    /// </summary>
    public int GetLength()
    {
        if (this.text == null)
        {
            return 0;
        }
        return this.text.Length;
    }
}
