// Stand-in for the maker's BFDX.Global.UIText library. ProgramCodec imports its namespace but uses none
// of its types any more (the texts come from Localizer), so the stand-in is the namespace alone.
namespace BFDX.Global.UIText
{
    internal static class NamespaceHolder
    {
    }
}
