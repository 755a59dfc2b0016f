namespace BFDX.DP015P2.BaseClass.Datas
{
    /// <summary>
    /// 联系人的呼叫类型。值即数据块中的字节（地址记录第 37 字节）。
    /// </summary>
    public enum CallTypes
    {
        /// <summary>单呼。</summary>
        Private = 0,
        /// <summary>组呼。</summary>
        Group = 1,
        /// <summary>全呼。</summary>
        All = 2,
        /// <summary>中继呼叫。</summary>
        Repeater = 3,
        /// <summary>调度呼叫。</summary>
        Dispatch = 4,
        /// <summary>PC 呼叫。</summary>
        PC = 5,
        /// <summary>无（空联系人）。</summary>
        None = 0xFF
    }
}
