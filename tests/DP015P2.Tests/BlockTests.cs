using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using BFDX.IO.USB;
using Xunit;
using static TestWindows;

public class BlockTests
{
    public BlockTests()
    {
        ProgramFolder.Prepare();
        Logger.LogSessionStart();
        UsbSecureChannel.SetCipherKey("12345678");
    }

    // The radio's end of the link: takes each packet the program writes, answers it with an acknowledgement.
    private static List<byte[]> SendAll(ControlFactory document)
    {
        ProUSB port = new ProUSB(IntPtr.Zero, document.GetData().GetProfile().GetConfig().GetDeviceInfo(), 2000, 0, false);
        port.Open();
        List<byte[]> packets = new List<byte[]>();
        bool done = false;
        Thread radio = new Thread(() =>
        {
            while (!done)
            {
                byte[] written = port.TakeWritten();
                if (written.Length == 0)
                {
                    Thread.Sleep(1);
                    continue;
                }
                byte[] plain = written.Length > 1 ? UsbSecureChannel.DecryptBytes(written) : null;
                if (plain != null)
                {
                    packets.Add(plain);
                }
                port.Answer(new byte[] { ByteCodes.CodeSix() });
            }
        });
        radio.Start();
        bool sent = UsbSecureChannel.SendAllSettings(null, document, document.GetByteDefaults(), port, false, true);
        done = true;
        radio.Join();
        Assert.True(sent);
        return packets;
    }

    // What the radio answers on a read: the block it keeps, as a data packet.
    private static byte[] AsReadBlock(byte[] written)
    {
        byte[] block = (byte[])written.Clone();
        block[1] = ByteCodes.CodeSixtyEight();
        return block;
    }

    [Theory]
    [InlineData("GetChargerProfile")]
    [InlineData("GetBatteryProfile")]
    public void EveryBlockWrittenForAProjectIsReadBackIntoEqualData(string profile)
    {
        ControlFactory source = NewDocument(Model(profile), null);
        source.GetData().BasicSettings.RadioId = 4321;
        source.GetData().BasicSettings.Title = "Fleet 7";
        source.GetData().Signals.TryAddSignal(source.GetData().Signals.CreateSignal(BFDX.DP015P2.BaseClass.Datas.SignalTypes.Digital, BFDX.DP015P2.BaseClass.Datas.CallTypes.Private));
        List<byte[]> written = SendAll(source);
        Assert.True(written.Count > 20);

        ControlFactory target = NewDocument(Model(profile), null);
        foreach (byte[] packet in written.Where(p => p[1] == ByteCodes.CodeEightySeven() && p[4] != (byte)BlockTypes.Password))
        {
            Assert.True(UsbSecureChannel.ApplySettingsBlock(AsReadBlock(packet), target.GetData()), ((BlockTypes)packet[4]).ToString());
        }

        Assert.Equal(4321, target.GetData().BasicSettings.RadioId);
        Assert.Equal(3, target.GetData().Signals.GetDigitalCount() + target.GetData().Signals.GetAnalogCount());
        List<byte[]> rewritten = SendAll(target);
        Assert.Equal(written.Count, rewritten.Count);
        for (int i = 0; i < written.Count; i++)
        {
            Assert.Equal(written[i], rewritten[i]);
        }
    }

    [Fact]
    public void TheCipherRoundTripsUnderItsPasswordOnly()
    {
        byte[] plain = PacketBuilder.BuildDataPacket(ByteCodes.CodeEightySeven(), new byte[] { 3, 0, 1, 0, 9, 8, 7 });
        UsbSecureChannel.SetCipherKey("radio-1");
        byte[] secret = UsbSecureChannel.EncryptBytes(plain);
        Assert.NotEqual(plain, secret.Take(plain.Length).ToArray());
        Assert.Equal(plain, UsbSecureChannel.DecryptBytes(secret));

        UsbSecureChannel.SetCipherKey("radio-2");
        byte[] wrong = UsbSecureChannel.DecryptBytes(secret);
        Assert.True(wrong == null || !wrong.SequenceEqual(plain));
    }

    [Fact]
    public void PacketsAreFramedAndMemoryFramesCarryTheirChecksum()
    {
        byte[] packet = PacketBuilder.BuildDataPacket(ByteCodes.CodeSixtyEight(), new byte[] { 10, 20, 30 });
        Assert.Equal(new byte[] { 2, 68, 3, 0, 10, 20, 30, 0, 3 }, packet);

        byte[] frame = { 87, 0x12, 0x34, 3, 200, 100, 1, 0 };
        frame[frame.Length - 1] = UsbSecureChannel.ComputeChecksum(frame);
        Assert.Equal((byte)((200 + 100 + 1) % 256), frame[frame.Length - 1]);

        ProUSB port = new ProUSB(IntPtr.Zero, null, 100, 0, false);
        port.Open();
        frame[5] ^= 0xFF;
        Assert.False(UsbSecureChannel.ReceiveEncryptedBlock(ref frame, port));
        Assert.Empty(port.TakeWritten());
    }

    [Fact]
    public void TheReaderRefusesATruncatedBlockOrAnUnknownFormat()
    {
        DataFilter data = NewDocument(ProfileRegistry.GetChargerProfile(), null).GetData();
        byte[] payload = PacketSerializer.SerializeDeviceConfigByKind(0, data.BasicSettings, true, false);
        byte[] block = PacketBuilder.BuildDataPacket(ByteCodes.CodeSixtyEight(), PacketBuilder.BuildFramedPacket(BlockTypes.GeneralSettings, 0, payload));
        Assert.True(UsbSecureChannel.ApplySettingsBlock(block, data));

        Assert.False(UsbSecureChannel.ApplySettingsBlock(block.Take(block.Length - 3).ToArray(), data));
        Assert.False(UsbSecureChannel.ApplySettingsBlock(new byte[] { 2, 68, 0 }, data));
        Assert.False(PacketDecoder.RouteIdentityRecord(9, payload, data.BasicSettings, false));
    }
}
