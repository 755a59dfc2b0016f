using System;
using System.Collections.Generic;
using System.Globalization;

/// <summary>
/// Sub-audio (CTCSS/DCS) tone capabilities of a radio model, and the conversion between a tone text and
/// the radio's bytes. A tone text is AutoText (no tone), a CTCSS frequency such as "67.0", or a DCS code
/// such as "D023N" ("D023I" when inverted). In the radio's data a tone takes two bytes, little endian:
/// 0xFFFF for no tone, a CTCSS frequency as four BCD digits of tenths of a hertz, a DCS code as
/// 0x8000 | its octal value, with 0x4000 set when inverted.
/// </summary>
public abstract class CapabilityHandler
{
    public const string AutoText = "OFF";

    private const ushort NoTone = 0xFFFF;
    private const ushort DcsFlag = 0x8000;
    private const ushort InvertFlag = 0x4000;

    public static readonly double[] CtcssFrequencies = new double[] {
        67.0, 69.3, 71.9, 74.4, 77.0, 79.7, 82.5, 85.4, 88.5, 91.5, 94.8, 97.4, 100.0, 103.5, 107.2, 110.9, 114.8,
        118.8, 123.0, 127.3, 131.8, 136.5, 141.3, 146.2, 151.4, 156.7, 159.8, 162.2, 165.5, 167.9, 171.3, 173.8,
        177.3, 179.9, 183.5, 186.2, 189.9, 192.8, 196.6, 199.5, 203.5, 206.5, 210.7, 218.1, 225.7, 229.1, 233.6,
        241.8, 250.3, 254.1 };

    public static readonly string[] DcsCodes = new string[] {
        "D023", "D025", "D026", "D031", "D032", "D036", "D043", "D047", "D051", "D053", "D054", "D065", "D071",
        "D072", "D073", "D074", "D114", "D115", "D116", "D122", "D125", "D131", "D132", "D134", "D143", "D145",
        "D152", "D155", "D156", "D162", "D165", "D172", "D174", "D205", "D212", "D223", "D225", "D226", "D243",
        "D244", "D245", "D246", "D251", "D252", "D255", "D261", "D263", "D265", "D266", "D271", "D274", "D306",
        "D311", "D315", "D325", "D331", "D332", "D343", "D346", "D351", "D356", "D364", "D365", "D371", "D411",
        "D412", "D413", "D423", "D431", "D432", "D445", "D446", "D452", "D454", "D455", "D462", "D464", "D465",
        "D466", "D503", "D506", "D516", "D523", "D526", "D532", "D546", "D565", "D606", "D612", "D624", "D627",
        "D631", "D632", "D654", "D662", "D664", "D703", "D712", "D723", "D731", "D732", "D734", "D743", "D754" };

    public abstract abq SubAudioChip { get; }

    public abstract bool NoneEnable { get; }

    public abstract bool InvertEnable { get; }

    public abstract bool CustomizeEnable { get; }

    public abstract string[] listCTCS { get; }

    public abstract string[] listDCS { get; }

    /// <summary>
    /// The tone texts the model offers: no tone, the CTCSS tones, the DCS codes, then the inverted DCS codes.
    /// </summary>
    public object[] ToItems()
    {
        List<object> items = new List<object>();
        if (NoneEnable) {
            items.Add(AutoText);
        }
        items.AddRange(listCTCS);
        foreach (string code in listDCS) {
            items.Add(code + "N");
        }
        if (InvertEnable) {
            foreach (string code in listDCS) {
                items.Add(code + "I");
            }
        }
        return items.ToArray();
    }

    /// <summary>
    /// Writes a tone text the user typed in the form of the list: "67" gives "67.0", "d23n" gives "D023N".
    /// </summary>
    public string Format(string text)
    {
        return ToText(ToValue(text));
    }

    /// <summary>
    /// Whether the text is a CTCSS tone.
    /// </summary>
    public static bool axu(string text)
    {
        ushort value = ToValue(text);
        return value != NoTone && (value & DcsFlag) == 0;
    }

    /// <summary>
    /// Whether the text is a tone (CTCSS or DCS).
    /// </summary>
    public static bool has(string text)
    {
        return ToValue(text) != NoTone;
    }

    /// <summary>
    /// Reads the tone at the offset of the radio's data.
    /// </summary>
    public static string ReadTone(byte[] data, int offset)
    {
        return ToText(ByteConverter.ReadUInt16(data, offset));
    }

    /// <summary>
    /// The two bytes of a tone in the radio's data.
    /// </summary>
    public static byte[] EncodeTone(string tone)
    {
        return ByteConverter.Int16ToBytes((short)ToValue(tone));
    }

    private static string ToText(ushort value)
    {
        if (value == NoTone || value == 0) {
            return AutoText;
        }
        if ((value & DcsFlag) != 0) {
            string code;
            ByteConverter.TryFormatOctal(value & 0x01FF, 3, out code);
            return "D" + code + ((value & InvertFlag) != 0 ? "I" : "N");
        }
        int tenths = ByteConverter.BcdToInt((byte)(value >> 8)) * 100 + ByteConverter.BcdToInt((byte)(value & 0xFF));
        return (tenths / 10.0).ToString("0.0", CultureInfo.InvariantCulture);
    }

    private static ushort ToValue(string text)
    {
        if (string.IsNullOrWhiteSpace(text)) {
            return NoTone;
        }
        text = text.Trim().ToUpperInvariant();
        double frequency;
        if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out frequency)) {
            int tenths = (int)Math.Round(frequency * 10);
            if (tenths <= 0 || tenths > 9999) {
                return NoTone;
            }
            return (ushort)(((tenths / 1000) << 12) | ((tenths / 100 % 10) << 8) | ((tenths / 10 % 10) << 4) | (tenths % 10));
        }
        if (text.Length >= 2 && text[0] == 'D') {
            bool inverted = text.EndsWith("I");
            string digits = text.Substring(1).TrimEnd('N', 'I');
            int code;
            if (ByteConverter.TryParseOctal(digits, out code) && code > 0 && code <= 0x01FF) {
                return (ushort)(DcsFlag | (inverted ? InvertFlag : 0) | code);
            }
        }
        return NoTone;
    }
}
