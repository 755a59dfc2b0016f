/*
 * Defines one function entry whose code is the single character built from code number 0x3a,
 * flagged for record and work-alone use, with a localized description built from its name.
 */
using System.Text;

    /// <summary>
    /// 遥控命令 的摘要
    /// </summary>
    public sealed class FunctionDescriptor : FunctionDefinition
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public FunctionDescriptor()
		{
            byte[] tempbyte;

            this.Name  = ObfuscatedStrings.ResolveString(-162130837);
            this.CodeNumber = 0x3a;
            tempbyte = new byte[] { (byte)this.CodeNumber };
            // Code is the one-character ASCII string of CodeNumber, so the two values must change
            // together.
            this.Code = System.Text.Encoding.ASCII.GetString(tempbyte);
			this.RecordFunction	= true;	//可接受Function
			this.WorkAloneFunction	= true;	//可接受Function
            // Name must already be set, because the format string takes it as its first argument.
            this.Description = string.Format(ObfuscatedStrings.ResolveString(-162132960) ,Name, Localizer.GetTextByCode(4617)); 
		}
	}
