/*
 * A HeaderInfo holding one text string, reporting its kind as ItemKind.Text.
 */
using BFDX.SnNumber;
#pragma warning disable 0612

internal sealed class TextItem : HeaderInfo
{

    private string text;

    public string GetText()
    {
        return text;
    }

    public void SetText(string value)
    {
        text = value;
    }

    public override ItemKind GetKind()
    {
        return ItemKind.Text;
    }
}
