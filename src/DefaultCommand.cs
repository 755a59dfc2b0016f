public sealed class DefaultCommand : FunctionDefinition
{
    public DefaultCommand() 
    {
        var encodings = System.Text.Encoding.ASCII;
        Name = ObfuscatedStrings.ResolveString(-162133116);
        CodeNumber = 62;
        Code = encodings.GetString(new byte[] { (byte)CodeNumber });
        RecordFunction = true;
        UpendFunction = true;
        WorkAloneFunction = true;
        Description = string.Format(ObfuscatedStrings.ResolveString(-162132960), Name, Localizer.GetTextByCode(4619));
    }
}
