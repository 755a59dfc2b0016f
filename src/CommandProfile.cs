/*
 * Defines a fixed function whose code is the single ASCII character with value 63, with all four
 * capability flags set.
 */
using System.Text;

public sealed class CommandProfile : FunctionDefinition
{
	public CommandProfile()
	{
		base.Name = "回紙";
		CodeNumber = 63;
		Encoding aSCII = Encoding.ASCII;
		byte[] array = new byte[1];
		array[0] = (byte)CodeNumber;
		Code = aSCII.GetString(array);
		GPSFunction = true;
		RecordFunction = true;
		UpendFunction = true;
		WorkAloneFunction = true;
		Description = string.Format("{0}課用來和回紙號碼機溝通使用。唯當發生異常現象時會再自動回覆號碼機。由於{0}課並非一個終端設備，因此不接受票字代號輸入。", base.Name, Localizer.GetTextByCode(4618));
	}
}
