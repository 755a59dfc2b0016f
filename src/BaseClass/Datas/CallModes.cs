namespace BFDX.DP015P2.BaseClass.Datas
{
    /// <summary>
    /// 一键呼叫的模式。值即数据块中的字节。
    /// </summary>
    public enum CallModes
    {
        /// <summary>无。</summary>
        None = 0,
        /// <summary>模拟。</summary>
        Analog = 1,
        /// <summary>数字。</summary>
        Digital = 2
    }
}
