using System;
using System.Collections.Generic;

/// <summary>
/// 这是生成命令数据包的类。
/// </summary>
internal static class PacketBuilder
{
    /// <summary>
    /// 获取只含块类型的命令头。
    /// </summary>
    /// <param name="key">块类型。</param>
    /// <returns>命令字节组。</returns>
    public static byte[] BuildHeader(BlockTypes key)
    {
        byte[] qr = new byte[4];
        {
            qr[0] = (byte)key;
            qr[1] = 0;
            qr[2] = 0;
            qr[3] = 0;
        }
        return qr;
    }
    /// <summary>
    /// 获取带块类型和数据的命令。
    /// </summary>
    /// <param name="key">块类型。</param>
    /// <returns>命令字节组。</returns>
    public static byte[] BuildFramedPacket(BlockTypes key, byte tp, byte[] jl)
    {
        byte[] qr;
        //只有发送数据不为空的时候才执行这个过程。
        if (jl != null)
        {
            qr = new byte[jl.Length + 4];
            qr[0] = (byte)key;
            qr[1] = tp;
            qr[2] = 0x01;

            jl.CopyTo(qr, 4);
        }
        else
        {
            qr = BuildHeader(key);
        }
        return qr;
    }


    /// <summary>
    /// 获取单通道控制命令。
    /// </summary>
    /// <param name="key">通道编号</param>
    /// <returns>单通道命令数组。</returns>
    public static byte[] BuildControlPacket(byte key)
    {
        byte[] qr = new byte[6];
        {
            qr[0] = ByteCodes.CodeTwo();
            qr[1] = key;
            qr[2] = 0;
            qr[3] = 0;
            qr[qr.Length - 1] = ByteCodes.CodeThree();
        }
        return qr;
    }
    /// <summary>
    /// 获取带数据的单通道命令。
    /// </summary>
    /// <param name="key">通道编号</param>
    /// <returns>单通道命令数组。</returns>
    public static byte[] BuildDataPacket(byte key, byte[] jl)
    {
        byte[] qr;
        //只有发送数据不为空的时候才执行这个过程。
        if (jl != null)
        {
            byte[] lengthBytes = ByteConverter.Int16ToBytes((short)jl.Length);
            qr = new byte[jl.Length + 6];
            qr[0] = ByteCodes.CodeTwo();
            qr[1] = key;
            lengthBytes.CopyTo(qr, 2);
            jl.CopyTo(qr, 4);
            qr[qr.Length - 1] = ByteCodes.CodeThree();
        }
        else
        {
            qr = BuildControlPacket(key);
        }
        return qr;
    }
}
