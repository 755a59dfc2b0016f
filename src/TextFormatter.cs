using System;
using System.Collections.Generic;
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
    /// The 5-tone standards, by the number the radio keeps: the 15 tone tables and the user-defined one (15).
    /// </summary>
    public static List<KeyValuePair<int, string>> GetItems()
    {
        string[] names = { "ZVEI1", "ZVEI2", "ZVEI3", "PZVEI", "DZVEI", "VDEW", "CCIR1", "CCIR2", "PCCIR", "EEA", "EURO", "NATEL", "EIA", "MODAT", "CCITT", "User defined" };
        List<KeyValuePair<int, string>> items = new List<KeyValuePair<int, string>>();
        for (int i = 0; i < names.Length; i++)
        {
            items.Add(new KeyValuePair<int, string>(i, names[i]));
        }
        return items;
    }

    /// <summary>
    /// The tone characters to choose from, by their character code: the digits, the letters A-F, '*' and '#'.
    /// </summary>
    public static List<KeyValuePair<int, string>> GetItems(bool digits, bool letters, bool star, bool hash)
    {
        List<KeyValuePair<int, string>> items = new List<KeyValuePair<int, string>>();
        if (digits)
        {
            for (char c = '0'; c <= '9'; c++)
            {
                items.Add(new KeyValuePair<int, string>(c, c.ToString()));
            }
        }
        if (letters)
        {
            for (char c = 'A'; c <= 'F'; c++)
            {
                items.Add(new KeyValuePair<int, string>(c, c.ToString()));
            }
        }
        if (star)
        {
            items.Add(new KeyValuePair<int, string>('*', "*"));
        }
        if (hash)
        {
            items.Add(new KeyValuePair<int, string>('#', "#"));
        }
        return items;
    }

    /// <summary>
    /// A DTMF code as the 16-byte field keeps it: upper case, only the characters its box takes
    /// (0-9, A-D, '*', '#', G, R and brackets), at most 16 characters; length tells how many it has.
    /// </summary>
    public static string NormalizeText(string text, ref int length)
    {
        StringBuilder code = new StringBuilder();
        foreach (char c in (text ?? string.Empty).ToUpperInvariant())
        {
            if (code.Length >= 16)
            {
                break;
            }
            if ((c >= '0' && c <= '9') || (c >= 'A' && c <= 'D') || c == '*' || c == '#' || c == 'G' || c == 'R' || c == '(' || c == ')')
            {
                code.Append(c);
            }
        }
        length = code.Length;
        return code.ToString();
    }

    /// <summary>
    /// The signalling systems an analog channel can use, by the number the channel keeps: none (255), 2-tone (0),
    /// 5-tone (1) and DTMF (2), each where the model has it.
    /// </summary>
    public static List<KeyValuePair<int, string>> GetRateOptions(bool twoTone, bool fiveTone, bool dtmf)
    {
        return GetFunctionList(twoTone, fiveTone, dtmf);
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

    /// <summary>
    /// The kinds of a row of a signalling property (2-tone, 5-tone, DTMF): none (255) or a call of the
    /// system the flags name; the row's second value is then one of that system's encodes.
    /// </summary>
    public static List<KeyValuePair<int, string>> GetFunctionList(bool twoTone, bool fiveTone, bool dtmf)
    {
        List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
        list.Add(new KeyValuePair<int, string>(255, Localizer.GetTextByCode(1824)));
        if (twoTone)
        {
            list.Add(new KeyValuePair<int, string>(0, "2-Tone"));
        }
        if (fiveTone)
        {
            list.Add(new KeyValuePair<int, string>(1, "5-Tone"));
        }
        if (dtmf)
        {
            list.Add(new KeyValuePair<int, string>(2, "DTMF"));
        }
        return list;
    }

    public static List<KeyValuePair<int, string>> GetInputChannelSource(bool twoTone, bool fiveTone, bool dtmf)
    {
        return GetFunctionList(twoTone, fiveTone, dtmf);
    }

    public static List<KeyValuePair<int, string>> GetBell(bool twoTone, bool fiveTone, bool dtmf)
    {
        return GetFunctionList(twoTone, fiveTone, dtmf);
    }

    /// <summary>
    /// A decode code (DTMF or 5-tone) as it is kept: upper case, only the characters a code has (0-9, A-F, *, #,
    /// the group marks G and R, and brackets). Gives the number of its code characters, up to the 16 bits of the entry.
    /// </summary>
    public static string ggd(string code, ref int bitCount)
    {
        StringBuilder text = new StringBuilder();
        int count = 0;
        foreach (char c in (code ?? string.Empty).ToUpperInvariant())
        {
            if ((c >= '0' && c <= '9') || (c >= 'A' && c <= 'F') || c == '*' || c == '#' || c == 'G' || c == 'R')
            {
                text.Append(c);
                count++;
            }
            else if (c == '(' || c == ')')
            {
                text.Append(c);
            }
        }
        bitCount = Math.Min(count, 16);
        return text.ToString();
    }
}
