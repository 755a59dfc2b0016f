using System.Text;

/// <summary>
/// 功能码 '3' 的另一种定义（ModuleRegistry.EtaProcessor）：HasAlternate 的机型用它代替 GpsFunctionCode，
/// 如同用 RecordFunctionCode 代替 ErrorDescriptor（ProfileRegistry.CommandFor）。
/// </summary>
public sealed class GpsRecordCommand : FunctionDefinition
{
    public GpsRecordCommand()
    {
        Name = ObfuscatedStrings.ResolveString(-162133076);
        CodeNumber = 51;
        byte[] codeBytes = new byte[1];
        codeBytes[0] = (byte)CodeNumber;
        Code = Encoding.ASCII.GetString(codeBytes);
        GPSFunction = true;
        RecordFunction = true;
        Description = string.Format(ObfuscatedStrings.ResolveString(-162132960), Name, Localizer.GetTextByCode(4621));
    }
}
