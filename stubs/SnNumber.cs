// Stand-in for the maker's BFDX.SnNumber library: the serial number a radio keeps in its display name.
using System.Text;

namespace BFDX.SnNumber
{
    public static class SnNumber
    {
        /// <summary>The letters and digits of the text, upper case: the serial number it holds.</summary>
        public static string TryCovertToSnNumberString(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in text ?? string.Empty)
            {
                if (char.IsLetterOrDigit(c))
                {
                    sb.Append(char.ToUpperInvariant(c));
                }
            }
            return sb.ToString();
        }
    }
}
