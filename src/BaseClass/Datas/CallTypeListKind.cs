namespace BFDX.DP015P2.BaseClass.Datas
{
    /// <summary>
    /// 呼叫选项列表的种类（FilterBase.GetItems 的参数）。
    /// </summary>
    public enum CallTypeListKind
    {
        /// <summary>第一项。</summary>
        Primary = 0,
        /// <summary>起始号码（第一项的另一个名字）。</summary>
        StartNumber = Primary,
        /// <summary>第一项的配对项。</summary>
        PrimaryPair = 1,
        /// <summary>起始名称（第一项配对项的另一个名字）。</summary>
        StartName = PrimaryPair,
        /// <summary>其余各项。</summary>
        Secondary = 2,
        /// <summary>号码（其余各项的另一个名字）。</summary>
        Number = Secondary,
        /// <summary>其余各项的配对项。</summary>
        SecondaryPair = 3,
        /// <summary>名称（其余各项配对项的另一个名字）。</summary>
        Name = SecondaryPair,
        /// <summary>子项的第一值。</summary>
        ItemPrimary = 4,
        /// <summary>子项的第二值。</summary>
        ItemSecondary = 5
    }
}
