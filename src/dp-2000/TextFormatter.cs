using System;
using System.Text;

/// <summary>
/// The code texts of the signalling blocks (2-tone, 5-tone, DTMF): one ASCII character a byte,
/// the unused bytes of the field left zero.
/// </summary>
internal static class TextFormatter
{
    public static byte[] EncodeText(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return new byte[0];
        }
        return Encoding.ASCII.GetBytes(text);
    }

    /// <summary>
    /// The text of a field of the given length, up to its first zero byte.
    /// </summary>
    public static string DecodeText(byte[] data, int length)
    {
        int end = 0;
        while (end < length && end < data.Length && data[end] != 0)
        {
            end++;
        }
        return Encoding.ASCII.GetString(data, 0, end);
    }
}
