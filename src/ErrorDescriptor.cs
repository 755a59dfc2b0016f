/*
 * Sets up the descriptor for function code 0x32: Code is that byte as a one-character ASCII
 * string, and Description embeds localized text 4615.
 */
using System;
using System.Text;

public sealed class ErrorDescriptor : FunctionDefinition
{
    public ErrorDescriptor()
    {
        Name = "回路文件";
        CodeNumber = 0x32;
        Encoding encoding = Encoding.ASCII;
        byte[] buffer = new byte[1];
        buffer[0] = Convert.ToByte(CodeNumber);
        Code = encoding.GetString(buffer);
        RecordFunction = true;
        Description = String.Format("功能码{0}表示{1}，后面接回路文件", Name, Localizer.GetTextByCode(4615));
    }
}
