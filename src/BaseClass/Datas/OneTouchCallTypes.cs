namespace BFDX.DP015P2.BaseClass.Datas
{
    /// <summary>
    /// 一键呼叫的类型。值即数据块中的字节。
    /// </summary>
    public enum OneTouchCallTypes
    {
        /// <summary>单呼。</summary>
        PrivateCall = 0,
        /// <summary>组呼。</summary>
        GroupCall = 1,
        /// <summary>短信。</summary>
        ShortMessage = 2
    }
}
