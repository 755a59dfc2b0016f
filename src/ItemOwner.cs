/// <summary>
/// 密钥列表（ItemList）的种类。
/// 基本密钥：10 位字母数字；ARC 密钥：10 位十六进制；AES 密钥：64 位十六进制，写入时用长记录。
/// </summary>
public enum ItemOwner
{
    /// <summary>基本密钥。</summary>
    Base = 0,
    /// <summary>第一个列表（基本密钥）。</summary>
    First = Base,
    /// <summary>第一个列表（基本密钥）。</summary>
    AlarmPercent = Base,
    /// <summary>字母数字密钥（基本密钥）。</summary>
    Alphanumeric = Base,
    /// <summary>ARC 密钥。</summary>
    Arc = 1,
    /// <summary>第二个列表（ARC 密钥）。</summary>
    Second = Arc,
    /// <summary>第二个列表（ARC 密钥）。</summary>
    DiluteMaxRate = Arc,
    /// <summary>十六进制密钥（ARC 密钥）。</summary>
    Hex = Arc,
    /// <summary>AES 密钥。</summary>
    Aes = 2,
    /// <summary>第三个列表（AES 密钥）。</summary>
    Third = Aes,
    /// <summary>第三个列表（AES 密钥）。</summary>
    DiluteMinRate = Aes,
    /// <summary>加长十六进制密钥（AES 密钥）。</summary>
    HexExtended = Aes,
    /// <summary>用长记录写入的密钥（AES 密钥）。</summary>
    Unauthorized = Aes
}
