namespace BFDX.DP015P2.Properties
{
    /// <summary>
    /// 程序的资源文本
    /// </summary>
    internal sealed class Resources
    {
    }
}
