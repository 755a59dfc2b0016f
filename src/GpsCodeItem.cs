/*
 * Defines a function entry with GPSFunction set and number 49; its Code is the one-character ASCII
 * string built from that number.
 */
using System.Text;

public sealed class GpsCodeItem : FunctionDefinition
{
    public GpsCodeItem()
        : base()
    {
        Name = ObfuscatedStrings.ResolveString(-162132517);
        CodeNumber = 49;
        Encoding encoding = Encoding.ASCII;
        byte[] bytes = new byte[1];
        bytes[0] = (byte)CodeNumber;
        Code = encoding.GetString(bytes);
        GPSFunction = true;
        Description = string.Format(ObfuscatedStrings.ResolveString(-162132960)
            , Name, Localizer.GetTextByCode(4614));
    }
}
