/// <summary>
/// 机型的声码器密钥类型（RadioModel.VocoderKeyType）。
/// 0xFF 表示没有密钥类型：这样的机型的固件版本只有三段（见 DeviceProfile、PacketDecoder）。
/// </summary>
public enum KeyType
{
    /// <summary>基本密钥。</summary>
    Basic = 0,
    /// <summary>全部密钥。</summary>
    All = 1,
    /// <summary>没有密钥类型。</summary>
    None = 0xFF,
    /// <summary>没有密钥类型（同一个值的另一个名字）。</summary>
    Default = None,
    /// <summary>未知机型的密钥类型（同一个值的另一个名字）。</summary>
    Unknown = None
}
