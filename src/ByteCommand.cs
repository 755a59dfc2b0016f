using System.Text;

/// <summary>
/// 这是没有登记在 ModuleRegistry 中的功能码：由功能码字节生成的功能定义（ProfileRegistry.CommandFor）。
/// </summary>
public sealed class ByteCommand : FunctionDefinition
{
    public ByteCommand(byte codeNumber)
    {
        CodeNumber = codeNumber;
        Code = Encoding.ASCII.GetString(new byte[] { codeNumber });
        Name = Code;
    }
}
