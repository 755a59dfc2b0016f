/*
 * Registers a GPS record function with code number 59, kept also as its one-character ASCII Code,
 * marked to run alone and described from localized text.
 */
using System.Text;

public sealed class GpsRecordEntry : FunctionDefinition
{
	public GpsRecordEntry()
	{
		Name = ObfuscatedStrings.ResolveString(-162132952);
		CodeNumber = 59;
		byte[] codeBytes = new byte[1];
		codeBytes[0] = (byte)CodeNumber;
		Code = Encoding.ASCII.GetString(codeBytes);
		GPSFunction = true;
		RecordFunction = true;
		WorkAloneFunction = true;
		Description = string.Format(ObfuscatedStrings.ResolveString(-162132960), Name, Localizer.GetTextByCode(4618));
	}
}
