/*
 * Builds a function definition whose Code is the one-character ASCII string for CodeNumber, with
 * its name and description text looked up from string tables.
 */
using System.Text;

public sealed class AsciiCodeItem : FunctionDefinition
{
	public AsciiCodeItem()
	{
		byte[] a = new byte[1];
		Name = ObfuscatedStrings.ResolveString(-162133116);
		CodeNumber = 60;
		// Code comes from the byte of CodeNumber, so changing CodeNumber changes Code.
		a[0] = (byte)CodeNumber;
		Code = Encoding.ASCII.GetString(a);
		UpendFunction = true;
		WorkAloneFunction = true;
		Description = string.Format(ObfuscatedStrings.ResolveString(-162132960), Name, (object)Localizer.GetTextByCode(4619));
	}
}
