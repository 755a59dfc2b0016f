namespace BFDX.DP015P2.BaseClass.Datas
{
    /// <summary>
    /// 信号（通讯录、信道）的类型。值即数据块中的字节，也是类型下拉框的位置。
    /// </summary>
    public enum SignalTypes
    {
        /// <summary>数字。</summary>
        Digital = 0,
        /// <summary>数字（同一个值的另一个名字）。</summary>
        Oupput = Digital,
        /// <summary>模拟。</summary>
        Analog = 1,
        /// <summary>数字兼容模拟。</summary>
        DigitalCompAnalog = 2,
        /// <summary>模拟兼容数字。</summary>
        AnalogCompDigital = 3
    }
}
