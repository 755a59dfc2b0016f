/// <summary>
/// Defines two function definitions that differ only in code number, GPS flag and localized
/// description text. Each constructor sets a resolved name, a number, a one-character code built
/// from that number and the record flag, then builds a description from the name.
/// </summary>
public sealed class RecordFunctionCode : FunctionDefinition {
    public RecordFunctionCode() {
        Name = ObfuscatedStrings.ResolveString(-162132943);
        CodeNumber = 50;
        // Code is the single ASCII character whose byte value equals CodeNumber, here 50.
        System.Text.Encoding encoding = System.Text.Encoding.ASCII;
        byte[] codeBytes = new byte[1];
        codeBytes[0] = (byte)CodeNumber;
        Code = encoding.GetString(codeBytes);
        RecordFunction = true;
        Description = string.Format(ObfuscatedStrings.ResolveString(-162132960), (object)Name, (object)Localizer.GetTextByCode(4622));
    }
}
public sealed class GpsFunctionCode : FunctionDefinition {
    public GpsFunctionCode() {
        Name = ObfuscatedStrings.ResolveString(-162133076);
        // Built the same way as the record function, using number 51 and the GPS flag as well.
        CodeNumber = 51;
        System.Text.Encoding encoding = System.Text.Encoding.ASCII;
        byte[] codeBytes = new byte[1];
        codeBytes[0] = (byte)CodeNumber;
        Code = encoding.GetString(codeBytes);
        RecordFunction = true;
        GPSFunction = true;
        Description = string.Format(ObfuscatedStrings.ResolveString(-162132960), (object)Name, (object)Localizer.GetTextByCode(4621));
    }
}
