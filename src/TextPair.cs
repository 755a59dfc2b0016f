/// <summary>
/// Holds two strings set at construction. The setters are private, so GetFirstText and
/// GetSecondText return exactly what the constructor received, null included.
/// </summary>
internal sealed class TextPair
{
    private string firstText;
    private string secondText;

    public TextPair(string text1, string text2)
    {
        this.SetFirstText(text1);
        this.SetSecondText(text2);
    }

    public string GetFirstText()
    {
        return this.firstText;
    }

    private void SetFirstText(string text1)
    {
        this.firstText = text1;
    }

    public string GetSecondText()
    {
        return this.secondText;
    }

    private void SetSecondText(string text1)
    {
        this.secondText = text1;
    }
}
