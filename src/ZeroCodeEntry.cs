/*
 * Registers a nameless function with code number 48, also kept as its one-character ASCII Code,
 * and a localized description.
 */
using System.Text;

public sealed class ZeroCodeEntry : FunctionDefinition
{
	public ZeroCodeEntry()
	{
		Name = string.Empty;
		CodeNumber = 48;
		byte[] codeBytes = new byte[1];
		codeBytes[0] = (byte)CodeNumber;
		Code = Encoding.ASCII.GetString(codeBytes);
		Description = string.Format(ObfuscatedStrings.ResolveString(-162133423), Localizer.GetTextByCode(4613));
	}
}
