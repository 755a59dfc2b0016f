/*
 * Talks to a USB-attached device through ProUSB. It finds a model profile whose device passes
 * validation, then exchanges single-byte control frames and packets through one shared AESsvr
 * cipher. The cipher gets its IV in the static constructor and its key from SetCipherKey, so
 * SetCipherKey must run before any encrypted exchange. Uploads run SendAllSettings, RunStep, a
 * Write* method, PacketBuilder.BuildFramedPacket and SendFramed, and each encrypted frame is
 * answered by one ack byte. Downloads run WriteAllSettings, which requests data and loops
 * ReceiveReply, ApplySettingsBlock and SendAck until a lone end byte arrives. Large images go out
 * in length-prefixed chunks with BackgroundWorker progress.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BFDX.IO.USB;
using BFDX.Cryptography;

internal static class UsbSecureChannel
{
    /// <summary>
    /// Single-byte control frames, built once from ByteCodes and sent raw, never encrypted.
    /// WaitForAck, WaitForNak and ReceiveReply compare incoming bytes against the same ByteCodes
    /// values, so both directions share one code table.
    /// </summary>
    private static readonly byte[] ackFrame = { ByteCodes.CodeSix() };
    private static readonly byte[] nakFrame = { ByteCodes.CodeTwentyOne() };
    private static readonly byte[] endFrame = { ByteCodes.CodeFour() };
    private static readonly byte[] probeFrame = { ByteCodes.CodeSeventyEight() };
    internal static string ConnectionTag = ObfuscatedStrings.ResolveString(-162102102);

    /// <summary>
    /// The one cipher used by every encrypted send and receive in this class. Because it is static,
    /// changing its key through SetCipherKey affects all later traffic on every port, not just the
    /// current one.
    /// </summary>
    private static AESsvr cipher = new AESsvr();
    /// <summary>
    /// Used only by SetCipherKey. It turns a password of any length into the 16-byte MD5 digest
    /// that becomes the cipher key.
    /// </summary>
    private static MD5CryptoServiceProvider hasher;

    /// <summary>
    /// Runs once before the class is first used. It fixes the IV for the whole process, so only the
    /// key varies between sessions.
    /// </summary>
    static UsbSecureChannel()
    {
        cipher.IV = Convert.FromBase64String(ObfuscatedStrings.ResolveString(-162102085));
        hasher = new MD5CryptoServiceProvider();
    }

    /// <summary>
    /// Tries profiles in the order SortedProfiles yields them. For each it opens a ProUSB with that
    /// model's DeviceInfo and the shared default timeout, and it stops at the first port that
    /// passes ProUSB.Validation, so an earlier profile wins when several match. When none matches,
    /// port is null and the result is false.
    /// </summary>
    internal static bool FindDevice(IntPtr handle, out ProUSB port)
    {
        foreach(RadioModel model in ProfileRegistry.SortedProfiles()){
            DeviceInfo info = model.GetDeviceInfo();
            port = new ProUSB(handle, info, SharedServices.defaultTimeout, 0, false);
            if(ProUSB.Validation(port)){
                return true;
            }
        }
        port = null;
        return false;
    }

    /// <summary>
    /// Uses the same probing loop as FindDevice but returns the matching RadioModel instead of a
    /// flag. It returns null, with a null port, when no profile validates, so callers must check
    /// for null before using either value.
    /// </summary>
    internal static RadioModel FindDeviceEntry(IntPtr handle, out ProUSB port)
    {
        foreach(RadioModel model in ProfileRegistry.SortedProfiles()){
            DeviceInfo info = model.GetDeviceInfo();
            port = new ProUSB(handle, info, SharedServices.defaultTimeout, 0, false);
            if(ProUSB.Validation(port)){
                return model;
            }
        }
        port = null;
        return null;
    }

    /// <summary>
    /// VerifyLinkA, VerifyLinkB and VerifyLinkC differ only in the greeting text they resolve. All
    /// three go through SendGreeting, so each needs the cipher key set and a one-byte ack back.
    /// </summary>
    internal static bool VerifyLinkA(ProUSB port)
    {
        string text = ObfuscatedStrings.ResolveString(-162102120);
        return SendGreeting(text, port);
    }

    internal static bool VerifyLinkB(ProUSB port)
    {
        string text = ObfuscatedStrings.ResolveString(-162130837);
        return SendGreeting(text, port);
    }

    internal static bool VerifyLinkC(ProUSB port)
    {
        string text = ObfuscatedStrings.ResolveString(-162133212);
        return SendGreeting(text, port);
    }

    /// <summary>
    /// Sends the greeting text as ASCII followed by 11 zero bytes. A 5-character text becomes a
    /// 16-byte buffer. It is sent unencrypted and no reply is read, so the result only reports
    /// whether the transmit itself succeeded.
    /// </summary>
    internal static bool VerifyPaddedLink(ProUSB port)
    {
        string text = ObfuscatedStrings.ResolveString(-162102128);
        byte[] bytes = Encoding.ASCII.GetBytes(text);
        byte[] padded = new byte[bytes.Length + 11];
        bytes.CopyTo(padded, 0);
        return TransmitBytes(port, padded);
    }

    /// <summary>
    /// Logs the prefixed greeting, sends the text encrypted, then needs exactly the ack byte. Any
    /// exception, including one from the cipher, is swallowed and ends on the same blank-log, false
    /// path as a refused greeting.
    /// </summary>
    private static bool SendGreeting(string text, ProUSB port)
    {
        try{
            string message = ObfuscatedStrings.ResolveString(-162102036) + text;
            Logger.WriteLogLine(message);
            if(TransmitText(port, text, true) && WaitForAck(port)){
                Logger.LogWarningIf(false);
                return true;
            }
        }catch{}
        Logger.LogBlankLine();
        return false;
    }

    /// <summary>
    /// Validates the port first, then sends the end byte without waiting for a reply. Callers use
    /// it to close an upload, so a true result only means the byte left.
    /// </summary>
    internal static bool SendEndFrame(ProUSB port)
    {
        try{
            if(ProUSB.Validation(port) && port.Transmit(endFrame)){
                return true;
            }
        }catch{}
        return false;
    }

    /// <summary>
    /// Unlike most senders here, this skips ProUSB.Validation and transmits at once. A failed
    /// transmit, a wrong reply byte or an exception all give false.
    /// </summary>
    internal static bool SendProbeFrame(ProUSB port)
    {
        try{
            if(port.Transmit(probeFrame) && WaitForAck(port)){
                return true;
            }
        }catch{}
        return false;
    }

    /// <summary>
    /// Despite taking the block by ref, this sends it rather than receiving it. The block's last
    /// byte must equal ComputeChecksum of the block before anything is transmitted. An empty block
    /// indexes position -1, throws, and is caught, giving false.
    /// </summary>
    internal static bool ReceiveEncryptedBlock(ref byte[] block, ProUSB port)
    {
        try{
            int length = block.Length;
            if(block[length - 1] != ComputeChecksum(block)){
                return false;
            }

            if(TransmitBytes(port, block, true) && WaitForAck(port)){
                return true;
            }
        }catch{}
        return false;
    }

    /// <summary>
    /// Same as ReceivePacket with the offset fixed at 0.
    /// </summary>
    internal static bool ReceivePacketStream(ref byte[] buffer, int address, ProUSB port)
    {
        return ReceivePacket(ref buffer, address, 0, port);
    }

    /// <summary>
    /// Builds a 4-byte read request: command byte 82, the address split across bytes 1 and 2, and
    /// the wanted length in byte 3. The reply is read encrypted, must decrypt to exactly length+5
    /// bytes with a valid checksum, and bytes 4 onward are copied into buffer.
    /// </summary>
    internal static bool ReceivePacket(ref byte[] buffer, int address, int offset, ProUSB port)
    {
        try{
            int length = buffer.Length;
            byte[] request = new byte[4];
            request[0] = 82;
            // Byte 1 holds address bits 4 to 11, and byte 2 holds bits 0 to 3 moved to the high
            // nibble plus offset. For address 0x123 and offset 0 that is 0x12 and 0x30. An offset
            // above 15 spills past the nibble, and the cast wraps the sum at 256.
            request[1] = (byte)((address >> 4) & 255);
            request[2] = (byte)(((address << 4) & 255) + offset);
            // The cast keeps only the low 8 bits of the length, so a buffer of 256 bytes requests
            // 0 while the reply is still expected to be 261 bytes long.
            request[3] = (byte)length;
            if(ProUSB.Validation(port)){
                byte[] reply;
                // The expected reply is 4 header bytes, length payload bytes and 1 checksum byte.
                // For an 8-byte buffer that is 13 bytes, which ReceiveBytes reads as one 16-byte
                // encrypted block.
                if(TransmitBytes(port, request, true) && ReceiveBytes(port, length + 5, true, out reply) && reply[reply.Length - 1] == ComputeChecksum(reply)){
                    Array.Copy(reply, 4, buffer, 0, length);
                    return true;
                }
            }
        }catch{}
        return false;
    }

    /// <summary>
    /// Sends the block raw, without encryption, and succeeds only on the ack byte. SendBlockConfirm
    /// below does exactly the same thing.
    /// </summary>
    internal static bool SendBlockAck(byte[] block, ProUSB port)
    {
        try{
            if(ProUSB.Validation(port) && port.Transmit(block) && WaitForAck(port)){
                return true;
            }
        }catch{}
        return false;
    }

    /// <summary>
    /// Sends [16, index+1], reads 8 bytes into buffer, acks them, then reads one more byte. Index 0
    /// goes out as 1, and index 255 wraps to 0. buffer must hold at least 8 bytes or Array.Copy
    /// throws, which is caught and gives false.
    /// </summary>
    internal static bool SendCommandFrame(byte[] buffer, int index, ProUSB port)
    {
        byte[] reply = null;
        try{
            byte[] request = new byte[2];
            request[0] = 16;
            request[1] = (byte)(index + 1);
            if(ProUSB.Validation(port)){
                if(port.Transmit(request) && port.Receive(ref reply, 8)){
                    Array.Copy(reply, buffer, 8);
                    if(port.Transmit(ackFrame) && port.Receive(ref reply, 1)){
                        // Either 6 or 21 counts as success here, so the exchange succeeds
                        // whichever of the two the device sends. Any other final byte gives false
                        // even though buffer was already filled.
                        if(reply[0] == 6 || reply[0] == 21){
                            return true;
                        }
                    }
                }
            }
        }catch{}
        return false;
    }

    internal static bool SendBlockConfirm(byte[] block, ProUSB port)
    {
        try{
            if(ProUSB.Validation(port) && port.Transmit(block) && WaitForAck(port)){
                return true;
            }
        }catch{}
        return false;
    }

    /// <summary>
    /// Returns the single status byte as 0 to 255, or -1 on any failure. A status that was read is
    /// still discarded as -1 if the following ack round trip fails, so -1 does not mean nothing
    /// arrived.
    /// </summary>
    internal static int ReadStatusByte(byte[] request, ProUSB port)
    {
        byte[] reply = null;
        try{
            if(ProUSB.Validation(port) && port.Transmit(request) && port.Receive(ref reply, 1)){
                int status = reply[0];
                if(port.Transmit(ackFrame) && WaitForAck(port)){
                    return status;
                }
            }
        }catch{}
        return -1;
    }

    /// <summary>
    /// Reads exactly one byte and compares it with the ack code. A different byte, a failed receive
    /// or an exception all give false, and the consumed byte is lost to later reads.
    /// </summary>
    private static bool WaitForAck(ProUSB port)
    {
        byte[] reply = null;
        try{
            if(ProUSB.Validation(port) && port.Receive(ref reply, 1)){
                return reply[0] == ByteCodes.CodeSix();
            }
        }catch{}
        return false;
    }

    /// <summary>
    /// The count is doubled and the post-decrement test runs the loop 2n-1 times, with 500 ms of
    /// sleep after each miss. For attempts 3 the loop tries 5 reads. For 1 it tries once, and for 0
    /// it never reads and returns false.
    /// </summary>
    private static bool WaitForAckWithRetries(ProUSB port, int attempts)
    {
        byte[] reply = null;
        try{
            attempts = attempts * 2;
            while(attempts-- > 1){
                if(ProUSB.Validation(port) && port.Receive(ref reply, 1) && reply[0] == ByteCodes.CodeSix()){
                    return true;
                }
                Thread.Sleep(500);
            }
        }catch{}
        return false;
    }

    /// <summary>
    /// Mirror of WaitForAck that succeeds only on the nak code. It also consumes one byte from the
    /// port.
    /// </summary>
    private static bool WaitForNak(ProUSB port)
    {
        byte[] reply = null;
        try{
            if(ProUSB.Validation(port) && port.Receive(ref reply, 1)){
                return reply[0] == ByteCodes.CodeTwentyOne();
            }
        }catch{}
        return false;
    }

    /// <summary>
    /// Sends the nakFrame byte, not the ack. Read paths in this class send it after a failed read
    /// or a rejected block.
    /// </summary>
    public static bool SendStartAck(ProUSB port)
    {
        try{
            if(ProUSB.Validation(port) && port.Transmit(nakFrame)){
                return true;
            }
        }catch{}
        return false;
    }

    /// <summary>
    /// Sends the ack byte after validating the port. WriteAllSettings uses it to ask for the next
    /// block.
    /// </summary>
    private static bool SendAck(ProUSB port)
    {
        try{
            if(ProUSB.Validation(port) && port.Transmit(ackFrame)){
                return true;
            }
        }catch{}
        return false;
    }

    /// <summary>
    /// Finds the first byte equal to 87 before the last position, skips it and the next three
    /// bytes, then sums everything up to but not including the last byte, modulo 256. For
    /// [87,a,b,c,d,e,f,x] it returns (d+e+f)%256. Without an 87 the start lands past the end and
    /// the sum is 0.
    /// </summary>
    internal static byte ComputeChecksum(byte[] data)
    {
        int index;
        int sum = 0;
        int last = data.Length - 1;
        for(index = 0; index < last; index++){
            if(data[index] == 87){
                break;
            }
        }
        // When no marker was found, index already equals last, and adding 4 puts it beyond the
        // loop bound, so the result is 0 and not a sum of the whole array.
        index += 4;
        for(; index < last; index++){
            sum += data[index];
        }
        return Convert.ToByte(sum % 256);
    }

    /// <summary>
    /// Null and empty passwords both become an empty input, so they derive the same key. ASCII
    /// encoding turns each non-ASCII character into '?', so passwords that differ only in such
    /// characters also share a key. MD5 always yields 16 bytes, which sets the key length.
    /// </summary>
    internal static void SetCipherKey(string password)
    {
        if(String.IsNullOrEmpty(password)){
            password = String.Empty;
        }
        byte[] bytes = Encoding.ASCII.GetBytes(password);
        bytes = hasher.ComputeHash(bytes);
        cipher.Key = bytes;
    }

    internal static byte[] EncryptBytes(byte[] data)
    {
        byte[] result = cipher.Encrypt(data);
        return result;
    }

    internal static byte[] DecryptBytes(byte[] data)
    {
        byte[] result = cipher.Decrypt(data);
        return result;
    }

    /// <summary>
    /// A null text is sent as a zero-length payload rather than throwing. When encrypt is true the
    /// cipher still produces output for that empty input.
    /// </summary>
    private static bool TransmitText(ProUSB port, string text, bool encrypt)
    {
        if(text == null){
            text = string.Empty;
        }

        byte[] bytes = Encoding.ASCII.GetBytes(text);
        return TransmitBytes(port, bytes, encrypt);
    }

    private static bool TransmitBytes(ProUSB port, byte[] data)
    {
        return TransmitBytes(port, data, false);
    }

    /// <summary>
    /// Encryption is applied just before the transmit. The data reference is replaced by the cipher
    /// output, and only those bytes go out.
    /// </summary>
    private static bool TransmitBytes(ProUSB port, byte[] data, bool encrypt)
    {
        if(encrypt){
            data = cipher.Encrypt(data);
        }

        return port.Transmit(data);
    }

    /// <summary>
    /// Encrypted reads fetch the length rounded up to whole 16-byte blocks, always with room beyond
    /// the plain length. 5 becomes 16, 37 becomes 48, and 32 becomes 48, not 32. After decryption
    /// the size must equal the requested length exactly, otherwise data is null and the result is
    /// false.
    /// </summary>
    private static bool ReceiveBytes(ProUSB port, int length, bool decrypt, out byte[] data)
    {
        data = null;
        if(decrypt){
            int blockLength;
            if(length < 16){
                blockLength = 16;
            }else{
                blockLength = (length / 16 + 1) * 16;
            }

            if(port.Receive(ref data, blockLength)){
                data = cipher.Decrypt(data);
                if(data.Length == length){
                    return true;
                }
                data = null;
                return false;
            }
            data = null;
            return false;
        }

        // Plain reads ask for exactly length bytes, and data is nulled on failure, so callers
        // never see a partial buffer.
        if(port.Receive(ref data, length)){
            return true;
        }
        data = null;
        return false;
    }

    /// <summary>
    /// Reads a reply of whatever size the port delivers. With decryption on, a 1-byte reply is
    /// taken as a control byte and left undecrypted: it passes only if it is one of the four listed
    /// codes. Anything longer is decrypted, and a null result gives false.
    /// </summary>
    private static bool ReceiveReply(ProUSB port, bool decrypt, out byte[] data)
    {
        data = null;
        if(!port.Receive(ref data)){
            data = null;
            return false;
        }

        if(!decrypt){
            return true;
        }

        if(data.Length == 1){
            return data[0] == ByteCodes.CodeSix() || data[0] == ByteCodes.CodeTwentyOne() || data[0] == ByteCodes.CodeTwentyFour() || data[0] == ByteCodes.CodeFour();
        }

        data = cipher.Decrypt(data);
        if(data != null){
            return true;
        }
        data = null;
        return false;
    }

    /// <summary>
    /// Sends request [2,0] wrapped as a data packet and needs a decrypted reply of exactly 170
    /// bytes. The 16 bytes at offset 8 are turned into hex text. With validate off, any such text
    /// is accepted. With it on, SerialValidator must approve it.
    /// </summary>
    internal static bool ReadDeviceName(ProUSB port, out string name, bool validate)
    {
        byte[] request = new byte[2];
        request[0] = 2;
        request = PacketBuilder.BuildDataPacket(ByteCodes.CodeEightyTwo(), request);
        byte[] reply;
        if(TransmitBytes(port, request, true) && ReceiveReply(port, true, out reply) && reply.Length == 170){
            byte[] serial = new byte[16];
            Array.Copy(reply, 8, serial, 0, 16);
            name = ByteConverter.BytesToHexString(serial);
            if(!validate){
                return true;
            }
            if(SerialValidator.IsValid(name)){
                return true;
            }
        }

        // Reached on any failure, including a serial that fails validation. The text already
        // produced is replaced with empty, and the nak byte is sent.
        name = string.Empty;
        SendStartAck(port);
        return false;
    }

    /// <summary>
    /// Sends request [43,0] and needs a 62-byte decrypted reply. Bytes 8 to 55 are formatted into
    /// name and the Int32 at offset 56 becomes value. On failure the outputs are empty and 0 and
    /// the nak byte is sent.
    /// </summary>
    internal static bool ReadDeviceInfo(ProUSB port, out string name, out int value)
    {
        byte[] request = new byte[2];
        request[0] = 43;
        request = PacketBuilder.BuildDataPacket(ByteCodes.CodeEightyTwo(), request);
        byte[] reply;
        if(TransmitBytes(port, request, true) && ReceiveReply(port, true, out reply) && reply.Length == 62){
            byte[] text = new byte[48];
            Array.Copy(reply, 8, text, 0, 48);
            name = ByteConverter.FormatPairs(text);
            value = ByteConverter.ReadInt32(reply, 56);
            return true;
        }

        name = string.Empty;
        value = 0;
        SendStartAck(port);
        return false;
    }

    /// <summary>
    /// Sends request [1,0] and decodes the 16 identity bytes at reply offset 8, with strict passed
    /// through to TryReadProfile. A 1-byte control reply passes ReceiveReply but makes Array.Copy
    /// throw, so it ends here as null, like any other failure.
    /// </summary>
    internal static DeviceProfile ReadSettingsBlock(ProUSB port, bool strict)
    {
        try{
            byte[] request = new byte[2];
            request[0] = 1;
            request = PacketBuilder.BuildDataPacket(ByteCodes.CodeEightyTwo(), request);
            Logger.WriteLogLine(ObfuscatedStrings.ResolveString(-162103571));
            if(TransmitBytes(port, request, true)){
                byte[] reply;
                if(ReceiveReply(port, true, out reply)){
                    Logger.LogWarningIf(false);
                    byte[] identity = new byte[16];
                    Array.Copy(reply, 8, identity, 0, 16);
                    DeviceProfile profile;
                    if(PacketDecoder.TryReadProfile(identity, out profile, strict)){
                        return profile;
                    }
                }
            }
        }catch{}
        return null;
    }

    /// <summary>
    /// Sends the same request as ReadSettingsBlock and decodes strictly. When decoding fails, it
    /// builds a fallback profile from the raw identity bytes instead of returning null, so callers
    /// get a profile whenever a long enough reply arrives.
    /// </summary>
    internal static DeviceProfile ReadDeviceProfile(ProUSB port)
    {
        try{
            byte[] request = new byte[2];
            request[0] = 1;
            request = PacketBuilder.BuildDataPacket(ByteCodes.CodeEightyTwo(), request);
            Logger.WriteLogLine(ObfuscatedStrings.ResolveString(-162103571));
            if(TransmitBytes(port, request, true)){
                byte[] reply;
                if(ReceiveReply(port, true, out reply)){
                    Logger.LogWarningIf(false);
                    byte[] identity = new byte[16];
                    Array.Copy(reply, 8, identity, 0, 16);
                    DeviceProfile profile;
                    if(PacketDecoder.TryReadProfile(identity, out profile, true)){
                        return profile;
                    }

                    // The fallback's model name is the first 8 identity bytes read as ASCII. The
                    // model gets four fixed window sizes and all five processor definitions, so it
                    // enables every function instead of a model-specific set.
                    string modelName = Encoding.ASCII.GetString(identity, 0, 8);
                    DeviceInfo info = ProfileRegistry.CreateDeviceInfo();
                    IntRange[] sizes = new IntRange[4];
                    sizes[0] = WindowSizes.MainSize();
                    sizes[1] = WindowSizes.CompactSize();
                    sizes[2] = WindowSizes.IconSize();
                    sizes[3] = WindowSizes.LargeSize();
                    FunctionDefinition[] functions = new FunctionDefinition[5];
                    functions[0] = ModuleRegistry.AlphaProcessor;
                    functions[1] = ModuleRegistry.BetaProcessor;
                    functions[2] = ModuleRegistry.GammaProcessor;
                    functions[3] = ModuleRegistry.DeltaProcessor;
                    functions[4] = ModuleRegistry.LambdaProcessor;
                    RadioModel model = new RadioModel(info, ObfuscatedStrings.ResolveString(-162102020), modelName, ObfuscatedStrings.ResolveString(-162102020), sizes, true, functions, string.Empty, null, KeyType.Unknown, false, true, true, false);
                    // Bytes 8-9 and 10-11 give the transport range, and bytes 12 to 14 give the
                    // firmware version: identity bytes 1, 2 and 3 become version 1.2.3.
                    int low = ByteConverter.ReadUInt16(identity, 8);
                    int high = ByteConverter.ReadUInt16(identity, 10);
                    profile = new DeviceProfile(model);
                    profile.SetTransport(new IntRange(low, high));
                    profile.SetFirmwareVersion(new Version(identity[12], identity[13], identity[14]));
                    return profile;
                }
            }
        }catch{}
        return null;
    }

    /// <summary>
    /// Pulls settings from the device into filter. deviceText, built from the profile's code,
    /// transport and firmware, is appended to each error message. If RequestRead fails, it returns
    /// false without showing a dialog.
    /// </summary>
    public static bool WriteAllSettings(Form owner, ControlFactory factory, DataFilter filter, ProUSB port)
    {
        string deviceText = string.Format(ObfuscatedStrings.ResolveString(-162102028), filter.GetProfile().GetConfig().GetPrimaryCode(), filter.GetProfile().GetTransport().ToString(), filter.GetProfile().GetFirmwareVersion().ToString());
        if(RequestRead(port)){
            // Has no block limit. The loop ends only on a receive failure, on the lone end byte,
            // or on a block ApplySettingsBlock rejects, and each accepted block is acked to
            // request the next.
            while(true){
                byte[] block;
                // A failed receive returns without sending the nak byte, unlike a rejected block.
                if(!ReceiveReply(port, true, out block)){
                    Dialogs.ShowMessage(owner, string.Concat(Localizer.GetTextByCode(5640), deviceText));
                    return false;
                }
                // A lone end byte finishes the stream. Only then is the collected data applied to
                // filter, so blocks routed earlier take effect only if Apply succeeds.
                if(block.Length == 1 && block[0] == ByteCodes.CodeFour()){
                    Logger.RotateLog();
                    if(factory.GetData().Apply(filter)){
                        Dialogs.ShowMessage(owner, Localizer.GetTextByCode(5634));
                        return true;
                    }
                    Dialogs.ShowMessage(owner, Localizer.GetTextByCode(5650), string.Concat(Localizer.GetTextByCode(5654), deviceText));
                    return false;
                }
                // A 1-byte ack, nak or code-24 reply is not the end byte, so it reaches
                // ApplySettingsBlock, fails the 6-byte minimum and breaks out here, which sends
                // the nak byte.
                if(!ApplySettingsBlock(block, filter)){
                    break;
                }
                if(!SendAck(port)){
                    Dialogs.ShowMessage(owner, string.Concat(Localizer.GetTextByCode(5640), deviceText));
                    return false;
                }
            }
            SendStartAck(port);
            Dialogs.ShowMessage(owner, string.Concat(Localizer.GetTextByCode(5654), deviceText));
        }
        return false;
    }

    /// <summary>
    /// Sends the encrypted control packet that starts a download. Exceptions from building or
    /// sending it give false.
    /// </summary>
    private static bool RequestRead(ProUSB port)
    {
        try{
            byte[] request = PacketBuilder.BuildControlPacket(ByteCodes.CodeEightyTwo());
            if(TransmitBytes(port, request, true)){
                return true;
            }
        }catch{}
        return false;
    }

    /// <summary>
    /// Checks the frame, then splits its record area into equal records and routes each to a
    /// PacketDecoder method chosen by the type at byte 4. The frame has two start codes, a UInt16
    /// length at 2 and an end code in the last byte, and its total size must be length+6. Records
    /// already routed stay in filter when a later one fails.
    /// </summary>
    public static bool ApplySettingsBlock(byte[] block, DataFilter filter)
    {
        if(block.Length < 6){
            Logger.WriteLogLine(string.Format(ObfuscatedStrings.ResolveString(-162102217), block.Length));
            return false;
        }
        if(block[0] == ByteCodes.CodeTwo() && block[1] == ByteCodes.CodeSixtyEight() && block[block.Length - 1] == ByteCodes.CodeThree()){
            int length = ByteConverter.ReadUInt16(block, 2);
            // The record area is length-4 bytes starting at offset 8, after the type byte, one
            // more byte and the UInt16 count at 6. For length 44 and count 4, each record is 10
            // bytes at offsets 8, 18, 28 and 38, and the whole block is 50 bytes.
            if(block.Length == length + 6){
                // A zero length or a zero count is an empty block that is accepted with nothing
                // applied, so the download carries on to the next block.
                if(length == 0){
                    return true;
                }
                int count = ByteConverter.ReadUInt16(block, 6);
                if(count == 0){
                    return true;
                }
                // The record area must split evenly, and a remainder rejects the whole block
                // before anything is routed.
                if((length - 4) % count != 0){
                    return false;
                }
                ByteDefaults codes = filter.GetSource().GetByteDefaults();
                // A byte value missing from BlockTypes still casts and falls to the default case,
                // so unknown types are skipped rather than rejected.
                BlockTypes type = (BlockTypes)block[4];
                Logger.WriteLogLine(string.Concat(ObfuscatedStrings.ResolveString(-162102167), type.ToString()));
                int size = (length - 4) / count;
                byte[] record = new byte[size];
                for(int i = 0; i < count; i++){
                    Array.Copy(block, i * size + 8, record, 0, size);
                    switch(type){
                        // Reads the 16 serial bytes from block offset 8, not from record, and
                        // returns right after the first record, so any further records are
                        // ignored. An invalid serial clears the display name instead of failing
                        // the block.
                        case BlockTypes.IdentityInfo:
                            byte[] serial = new byte[16];
                            Array.Copy(block, 8, serial, 0, 16);
                            string name = ByteConverter.BytesToHexString(serial);
                            if(!SerialValidator.IsValid(name)){
                                name = string.Empty;
                            }
                            filter.GetProfile().SetDisplayName(name);
                            return true;
                        case BlockTypes.GeneralSettings:
                            // Every routed case passes the code for its type from the source's
                            // ByteDefaults, and a false from the decoder rejects the whole block
                            // at that record.
                            if(!PacketDecoder.RouteIdentityRecord(codes.GeneralSettingsCode(), record, filter.GetPropertyBag(), false)){
                                return false;
                            }
                            break;
                        case BlockTypes.ButtonSettings:
                            if(!PacketDecoder.RouteCallRecord(codes.GetByteValue05(), record, filter.GetDescriptor())){
                                return false;
                            }
                            break;
                        case BlockTypes.ShortMessage:
                            if(!PacketDecoder.RouteTextRecord(codes.ShortMessageCode(), record, filter.GetSlotTable())){
                                return false;
                            }
                            break;
                        case BlockTypes.EncryptSettings:
                            if(!PacketDecoder.RouteFlagRecord(codes.GetByteValue19(), record, filter.GetFlagHolder())){
                                return false;
                            }
                            break;
                        case BlockTypes.EncryptBase:
                            if(!PacketDecoder.RouteKeyRecord(codes.EncryptBaseCode(), record, filter.GetBaseKeys())){
                                return false;
                            }
                            break;
                        case BlockTypes.EncryptARC:
                            if(!PacketDecoder.RouteKeyRecord(codes.GetByteValue21(), record, filter.GetArcKeys())){
                                return false;
                            }
                            break;
                        case BlockTypes.EncryptAES:
                            if(!PacketDecoder.RouteKeyRecord(codes.EncryptAesCode(), record, filter.GetAesKeys())){
                                return false;
                            }
                            break;
                        case BlockTypes.MenuSettings:
                            if(!PacketDecoder.RouteSettingsRecord(codes.MenuSettingsCode(), record, filter.GetMenuSettings())){
                                return false;
                            }
                            break;
                        case BlockTypes.GPSSettings:
                            if(!PacketDecoder.RouteLightRecord(codes.GetByteValue18(), record, filter.GetGpsSettings())){
                                return false;
                            }
                            break;
                        case BlockTypes.SignalingSystem:
                            if(!PacketDecoder.RouteDeviceRecord(codes.GetByteValue08(), record, filter.GetSignalingSystem())){
                                return false;
                            }
                            break;
                        // MDC and DigitalRedAlert records go to the same signaling-system object
                        // as SignalingSystem, through different decoder methods.
                        case BlockTypes.MDC:
                            if(!PacketDecoder.RouteDeviceSlotRecord(codes.GetByteValue10(), record, filter.GetSignalingSystem())){
                                return false;
                            }
                            break;
                        case BlockTypes.DigitalRedAlert:
                            if(!PacketDecoder.RouteDeviceExtRecord(codes.GetByteValue09(), record, filter.GetSignalingSystem())){
                                return false;
                            }
                            break;
                        case BlockTypes.AnalogAddress:
                            // Analog and digital addresses share one decoder and one catalog and
                            // are told apart only by the SignalTypes value passed in.
                            if(!PacketDecoder.RouteSignalRecord(codes.GetByteValue12(), record, BFDX.DP015P2.BaseClass.Datas.SignalTypes.Analog, filter.GetSignalCatalog())){
                                return false;
                            }
                            break;
                        case BlockTypes.DigitalAddress:
                            if(!PacketDecoder.RouteSignalRecord(codes.GetByteValue11(), record, BFDX.DP015P2.BaseClass.Datas.SignalTypes.Digital, filter.GetSignalCatalog())){
                                return false;
                            }
                            break;
                        case BlockTypes.RxGroup:
                            if(!PacketDecoder.RouteGroupRecord(codes.GetByteValue13(), record, filter.GetRxGroups())){
                                return false;
                            }
                            break;
                        // Zone and Channel records both go into the zone collection through two
                        // different decoder methods.
                        case BlockTypes.Zone:
                            if(!PacketDecoder.RouteSignalTableRecord(codes.ZoneCode(), record, filter.GetZones())){
                                return false;
                            }
                            break;
                        case BlockTypes.Channel:
                            if(!PacketDecoder.RouteSignalTableRecordAlt(codes.GetByteValue15(), record, filter.GetZones())){
                                return false;
                            }
                            break;
                        case BlockTypes.ScanSettings:
                            if(!PacketDecoder.RouteLevelRecord(codes.GetByteValue16(), record, filter.GetScanSettings())){
                                return false;
                            }
                            break;
                        case BlockTypes.Scan:
                            if(!PacketDecoder.RouteSceneRecord(codes.GetByteValue17(), record, filter.GetScanLists())){
                                return false;
                            }
                            break;
                        case BlockTypes.RoamSettings:
                            // Success returns straight away after the first record, so later
                            // records in a RoamSettings block are not routed and the closing log
                            // line is skipped.
                            if(PacketDecoder.RouteChannelRecord(codes.GetByteValue23(), record, filter.GetRoamSettings())){
                                return true;
                            }
                            Logger.LogNote(ObfuscatedStrings.ResolveString(-162102172));
                            return false;
                        case BlockTypes.Roam:
                            if(!PacketDecoder.RouteZoneRecord(codes.GetByteValue24(), record, filter.GetRoamList())){
                                // From here on, most routed types also log a note before
                                // rejecting, so the log shows which type failed.
                                Logger.LogNote(ObfuscatedStrings.ResolveString(-162102193));
                                return false;
                            }
                            break;
                        case BlockTypes.TwoToneSystem:
                            if(!PacketDecoder.RouteThermostatRecord(codes.GetByteValue25(), record, filter.GetTwoToneSystems())){
                                Logger.LogNote(ObfuscatedStrings.ResolveString(-162102188));
                                return false;
                            }
                            break;
                        case BlockTypes.TwoToneContact:
                            if(!PacketDecoder.RouteEventRecord(codes.GetByteValue26(), record, filter.GetTwoToneContacts())){
                                Logger.LogNote(ObfuscatedStrings.ResolveString(-162101825));
                                return false;
                            }
                            break;
                        case BlockTypes.TwoToneProperty:
                            if(!PacketDecoder.RouteTimerRecord(codes.GetByteValue27(), record, filter.GetTwoToneProperties())){
                                Logger.LogNote(ObfuscatedStrings.ResolveString(-162101864));
                                return false;
                            }
                            break;
                        case BlockTypes.FiveToneSignal:
                            if(!PacketDecoder.RouteAlarmRecord(codes.GetByteValue28(), record, filter.GetFiveToneSignal())){
                                Logger.LogNote(ObfuscatedStrings.ResolveString(-162101789));
                                return false;
                            }
                            break;
                        case BlockTypes.FiveToneSequence:
                            if(!PacketDecoder.RouteCurtainRecord(codes.GetByteValue29(), record, filter.GetFiveToneSequences())){
                                Logger.LogNote(ObfuscatedStrings.ResolveString(-162101810));
                                return false;
                            }
                            break;
                        case BlockTypes.FiveToneEncode:
                            if(!PacketDecoder.RouteMotionRecord(codes.GetByteValue30(), record, filter.GetFiveToneEncodes())){
                                Logger.LogNote(ObfuscatedStrings.ResolveString(-162101975));
                                return false;
                            }
                            break;
                        case BlockTypes.FiveToneDecode:
                            if(!PacketDecoder.RouteHvacRecord(codes.GetByteValue31(), record, filter.GetFiveToneDecodes())){
                                Logger.LogNote(ObfuscatedStrings.ResolveString(-162101964));
                                return false;
                            }
                            break;
                        case BlockTypes.FiveToneAutoReply:
                            if(!PacketDecoder.RouteSensorRecord(codes.GetByteValue32(), record, filter.GetFiveToneAutoReplies())){
                                Logger.LogNote(ObfuscatedStrings.ResolveString(-162101997));
                                return false;
                            }
                            break;
                        case BlockTypes.FiveToneSystem:
                            if(!PacketDecoder.RouteMeterRecord(codes.GetByteValue33(), record, filter.GetFiveToneSystems())){
                                Logger.LogNote(ObfuscatedStrings.ResolveString(-162101890));
                                return false;
                            }
                            break;
                        case BlockTypes.FiveToneContact:
                            if(!PacketDecoder.RouteLabelRecord(codes.GetByteValue34(), record, filter.GetFiveToneContacts())){
                                Logger.LogNote(ObfuscatedStrings.ResolveString(-162101927));
                                return false;
                            }
                            break;
                        case BlockTypes.FiveToneProperty:
                            if(!PacketDecoder.RouteRoomRecord(codes.GetByteValue35(), record, filter.GetFiveToneProperties())){
                                Logger.LogNote(ObfuscatedStrings.ResolveString(-162101598));
                                return false;
                            }
                            break;
                        case BlockTypes.DtmfSignal:
                            if(!PacketDecoder.RouteAreaRecord(codes.GetByteValue36(), record, filter.GetDtmfSignal())){
                                Logger.LogNote(ObfuscatedStrings.ResolveString(-162101619));
                                return false;
                            }
                            break;
                        case BlockTypes.DtmfEncode:
                            if(!PacketDecoder.RouteMediaRecord(codes.GetByteValue37(), record, filter.GetDtmfEncodes())){
                                Logger.LogNote(ObfuscatedStrings.ResolveString(-162101524));
                                return false;
                            }
                            break;
                        case BlockTypes.DtmfDecode:
                            if(!PacketDecoder.RouteRelayRecord(codes.GetByteValue38(), record, filter.GetDtmfDecodes())){
                                Logger.LogNote(ObfuscatedStrings.ResolveString(-162101553));
                                return false;
                            }
                            break;
                        case BlockTypes.DtmfAutoReply:
                            if(!PacketDecoder.RouteOutputRecord(codes.GetByteValue39(), record, filter.GetDtmfAutoReplies())){
                                Logger.LogNote(ObfuscatedStrings.ResolveString(-162101714));
                                return false;
                            }
                            break;
                        case BlockTypes.DtmfSystem:
                            if(!PacketDecoder.RouteInputRecord(codes.GetByteValue40(), record, filter.GetDtmfSystems())){
                                Logger.LogNote(ObfuscatedStrings.ResolveString(-162101759));
                                return false;
                            }
                            break;
                        case BlockTypes.DtmfContact:
                            if(!PacketDecoder.RouteAudioRecord(codes.GetByteValue41(), record, filter.GetDtmfContacts())){
                                Logger.LogNote(ObfuscatedStrings.ResolveString(-162101652));
                                return false;
                            }
                            break;
                        case BlockTypes.DtmfProperty:
                            if(!PacketDecoder.RouteVideoRecord(codes.DtmfPropertyCode(), record, filter.GetDtmfProperties())){
                                Logger.LogNote(ObfuscatedStrings.ResolveString(-162101683));
                                return false;
                            }
                            break;
                        case BlockTypes.Phone:
                            if(!PacketDecoder.RouteModuleRecord(codes.GetByteValue44(), record, filter.GetPhoneBook())){
                                return false;
                            }
                            break;
                        case BlockTypes.Config:
                            if(!PacketDecoder.RouteProfileRecord(codes.GetByteValue45(), record, filter.GetMonitorSettings().Config)){
                                return false;
                            }
                            break;
                        case BlockTypes.RemoteShut:
                            if(!PacketDecoder.RouteMacroRecord(codes.GetByteValue46(), record, filter.GetMonitorSettings().RemoteShut)){
                                return false;
                            }
                            break;
                        case BlockTypes.EmergencyAlert:
                            if(!PacketDecoder.RouteScheduleRecord(codes.GetByteValue47(), record, filter.GetMonitorSettings().EmergencyAlert)){
                                return false;
                            }
                            break;
                        case BlockTypes.AutoPosMonitor:
                            if(!PacketDecoder.RouteHolidayRecord(codes.GetByteValue48(), record, filter.GetMonitorSettings().AutoPosMonitor)){
                                return false;
                            }
                            break;
                        case BlockTypes.AreaMonitor:
                            if(!PacketDecoder.RouteCounterRecord(codes.AreaMonitorCode(), record, filter.GetMonitorSettings().AreaMonitor)){
                                return false;
                            }
                            break;
                        case BlockTypes.SentryMonitor:
                            if(!PacketDecoder.RouteDoorRecord(codes.GetByteValue50(), record, filter.GetMonitorSettings().SentryMonitor)){
                                return false;
                            }
                            break;
                        case BlockTypes.MoveMonitor:
                            if(!PacketDecoder.RouteLockRecord(codes.GetByteValue51(), record, filter.GetMonitorSettings().MoveMonitor)){
                                return false;
                            }
                            break;
                        case BlockTypes.Patrol:
                            if(!PacketDecoder.RouteNetworkRecord(codes.GetByteValue52(), record, filter.GetMonitorSettings().Patrol)){
                                return false;
                            }
                            break;
                        case BlockTypes.RFID:
                            if(!PacketDecoder.RouteCameraRecord(codes.GetByteValue53(), record, filter.GetMonitorSettings().Rfid)){
                                return false;
                            }
                            break;
                        // Decodes without a code from ByteDefaults, unlike the other routed cases.
                        // Its failure note uses the same resolved text as DtmfContact.
                        case BlockTypes.DeviceIDList:
                            if(!PacketDecoder.ReadIndexList(record, filter.GetDeviceIdList())){
                                Logger.LogNote(ObfuscatedStrings.ResolveString(-162101652));
                                return false;
                            }
                            break;
                        // These types, and any value not listed, are read into record but never
                        // routed, and the block still counts as accepted.
                        case BlockTypes.Password:
                        case BlockTypes.RemotoControl:
                        case BlockTypes.OptionSettings:
                        case BlockTypes.Network:
                        case BlockTypes.USBSwitch:
                        case BlockTypes.SelpKey:
                        case BlockTypes.SVTConfig:
                        case BlockTypes.SVTSite:
                        default:
                            break;
                    }
                }
                // Reached only when every record routed, or was skipped, without a rejection.
                Logger.WriteLogLine(ObfuscatedStrings.ResolveString(-162101336));
                return true;
            }
            // Reached when the length field disagrees with the real size, such as a field of 44 on
            // a 40-byte block.
            Logger.WriteLogLine(string.Format(ObfuscatedStrings.ResolveString(-162101314), block.Length));
            return false;
        }
        // Reached when either start code or the end code is wrong.
        Logger.LogNote(ObfuscatedStrings.ResolveString(-162101356));
        return false;
    }

    /// <summary>
    /// Single-record writer. It serializes the property bag with the general-settings code and
    /// sends one framed packet through SendFramed.
    /// </summary>
    private static bool WriteGeneralSettings(ControlFactory factory, PropertyBag config, ProUSB port)
    {
        byte[] payload = PacketSerializer.SerializeDeviceConfigByKind(factory.GetByteDefaults().GeneralSettingsCode(), config, true, false);
        byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.GeneralSettings, factory.GetByteDefaults().GeneralSettingsCode(), payload);
        return SendFramed(frame, port);
    }

    private static bool WriteButtonSettings(ControlFactory factory, Descriptor buttons, ProUSB port)
    {
        byte[] payload = PacketSerializer.SerializeChannelSetByKind(factory.GetByteDefaults().GetByteValue05(), buttons, factory);
        byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.ButtonSettings, factory.GetByteDefaults().GetByteValue05(), payload);
        return SendFramed(frame, port);
    }

    /// <summary>
    /// Sends one frame per non-empty message. When none exist, it still sends a header-only
    /// ShortMessage frame, so the device always receives at least one frame of this type.
    /// </summary>
    private static bool WriteShortMessages(ControlFactory factory, SlotTable table, ProUSB port)
    {
        byte[] frame;
        List<ListEntry> messages = table.GetNonEmptyCells();
        if(messages.Count > 0){
            foreach(ListEntry message in messages){
                byte[] payload = PacketSerializer.SerializeTextByKind(factory.GetByteDefaults().ShortMessageCode(), message);
                frame = PacketBuilder.BuildFramedPacket(BlockTypes.ShortMessage, factory.GetByteDefaults().ShortMessageCode(), payload);
                if(!SendFramed(frame, port)){
                    return false;
                }
            }
        }else{
            frame = PacketBuilder.BuildHeader(BlockTypes.ShortMessage);
            if(!SendFramed(frame, port)){
                return false;
            }
        }
        return true;
    }

    private static bool WriteEncryptSettings(ControlFactory factory, FlagHolder settings, ProUSB port)
    {
        byte[] payload = PacketSerializer.SerializeStatusFlagByKind(factory.GetByteDefaults().GetByteValue19(), settings);
        byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.EncryptSettings, factory.GetByteDefaults().GetByteValue19(), payload);
        return SendFramed(frame, port);
    }

    /// <summary>
    /// Shared by the base, ARC and AES key lists, with the block type and code supplied by the
    /// caller. An empty list sends nothing and returns true. A failure stops at that key, after
    /// earlier keys were already accepted.
    /// </summary>
    private static bool WriteKeyList(ControlFactory factory, ItemList keys, BlockTypes type, byte code, ProUSB port)
    {
        foreach(KeyedItem key in keys){
            byte[] payload = PacketSerializer.SerializeOrderByKindAndMode(code, key, keys.GetOwner());
            byte[] frame = PacketBuilder.BuildFramedPacket(type, code, payload);
            if(!SendFramed(frame, port)){
                return false;
            }
        }
        return true;
    }

    private static bool WriteMenuSettings(ControlFactory factory, PageBreak settings, ProUSB port)
    {
        byte[] payload = PacketSerializer.SerializeStatusFlagsByKind(factory.GetByteDefaults().MenuSettingsCode(), settings);
        byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.MenuSettings, factory.GetByteDefaults().MenuSettingsCode(), payload);
        return SendFramed(frame, port);
    }

    private static bool WriteGpsSettings(ControlFactory factory, ClockPreferences settings, ProUSB port)
    {
        byte[] payload = PacketSerializer.SerializeTimeSettingsByKind(factory.GetByteDefaults().GetByteValue18(), settings);
        byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.GPSSettings, factory.GetByteDefaults().GetByteValue18(), payload);
        return SendFramed(frame, port);
    }

    /// <summary>
    /// The main frame uses the caller's code, while the MDC and DigitalRedAlert frames that follow
    /// use the factory's codes. The extra frames go out only for enabled features and only after
    /// the main frame was acked.
    /// </summary>
    private static bool WriteSignalingSystem(ControlFactory factory, RecordStore store, ProUSB port, byte code)
    {
        byte[] payload = PacketSerializer.SerializeClockByKind(code, store);
        byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.SignalingSystem, code, payload);
        if(SendFramed(frame, port)){
            if(factory.GetData().GetFeatures().HasMdc()){
                List<RecordItem> records = store.GetRecords();
                foreach(RecordItem record in records){
                    payload = PacketSerializer.SerializeChannelInfoByKind(factory.GetByteDefaults().GetByteValue10(), record);
                    frame = PacketBuilder.BuildFramedPacket(BlockTypes.MDC, factory.GetByteDefaults().GetByteValue10(), payload);
                    if(!SendFramed(frame, port)){
                        return false;
                    }
                }
            }
            if(factory.GetData().GetFeatures().HasDigitalRedAlert()){
                List<Record2> entries = store.GetEntries();
                foreach(Record2 entry in entries){
                    payload = PacketSerializer.SerializeModuleInfoByKind(factory.GetByteDefaults().GetByteValue09(), entry);
                    frame = PacketBuilder.BuildFramedPacket(BlockTypes.DigitalRedAlert, factory.GetByteDefaults().GetByteValue09(), payload);
                    if(!SendFramed(frame, port)){
                        return false;
                    }
                }
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// Analog addresses go before digital ones, each gated by its own feature flag. With both flags
    /// off, nothing is sent and the result is true.
    /// </summary>
    private static bool WriteSignalAddresses(ControlFactory factory, SignalCatalog catalog, ProUSB port)
    {
        byte[] payload, frame;
        List<ChannelInfo> signals;
        if(factory.GetData().GetFeatures().HasAnalogAddress()){
            signals = catalog.CopyAnalogSignals();
            foreach(ChannelInfo signal in signals){
                payload = PacketSerializer.SerializeSignalInfoByKind(factory.GetByteDefaults().GetByteValue12(), signal);
                frame = PacketBuilder.BuildFramedPacket(BlockTypes.AnalogAddress, factory.GetByteDefaults().GetByteValue12(), payload);
                if(!SendFramed(frame, port)){
                    return false;
                }
            }
        }
        if(factory.GetData().GetFeatures().HasDigitalAddress()){
            signals = catalog.CopyDigitalSignals();
            foreach(ChannelInfo signal in signals){
                payload = PacketSerializer.SerializeSignalInfoByKind(factory.GetByteDefaults().GetByteValue11(), signal);
                frame = PacketBuilder.BuildFramedPacket(BlockTypes.DigitalAddress, factory.GetByteDefaults().GetByteValue11(), payload);
                if(!SendFramed(frame, port)){
                    return false;
                }
            }
        }
        return true;
    }

    /// <summary>
    /// Sends one RxGroup frame per column using the caller's code. An empty collection sends
    /// nothing and succeeds.
    /// </summary>
    private static bool WriteRxGroups(ControlFactory factory, NamedEntryCollection groups, ProUSB port, byte code)
    {
        List<Column> columns = groups.ToList();
        foreach(Column column in columns){
            byte[] payload = PacketSerializer.SerializeScaleTableByKind(code, column);
            byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.RxGroup, code, payload);
            if(!SendFramed(frame, port)){
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Sends every zone frame first, then every channel of every zone in a second pass. Zone frames
    /// use the factory's zone code and channel frames use the caller's code.
    /// </summary>
    private static bool WriteZones(ControlFactory factory, SignalGroupCollection zones, ProUSB port, byte code)
    {
        byte[] payload, frame;
        foreach(Slot zone in zones){
            payload = PacketSerializer.SerializeChannelMapByKind(factory.GetByteDefaults().ZoneCode(), zone, factory);
            frame = PacketBuilder.BuildFramedPacket(BlockTypes.Zone, factory.GetByteDefaults().ZoneCode(), payload);
            if(!SendFramed(frame, port)){
                return false;
            }
        }
        foreach(Slot zone in zones){
            foreach(SignalItem channel in zone.GetItems()){
                // The channel serializer gets the flag from the data's FlagHolder when one exists,
                // otherwise false.
                if(factory.GetData().GetFlagHolder() != null){
                    payload = PacketSerializer.SerializeChannelByKind(code, channel, factory.GetData().GetFlagHolder().GetFlag());
                }else{
                    payload = PacketSerializer.SerializeChannelByKind(code, channel, false);
                }
                frame = PacketBuilder.BuildFramedPacket(BlockTypes.Channel, code, payload);
                if(!SendFramed(frame, port)){
                    return false;
                }
            }
        }
        return true;
    }

    private static bool WriteScanSettings(ControlFactory factory, GaugeInfo settings, ProUSB port)
    {
        byte[] payload = PacketSerializer.SerializeGaugeByKind(factory.GetByteDefaults().GetByteValue16(), settings);
        byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.ScanSettings, factory.GetByteDefaults().GetByteValue16(), payload);
        return SendFramed(frame, port);
    }

    /// <summary>
    /// The device ID list is framed with code 0 rather than a ByteDefaults code.
    /// </summary>
    private static bool WriteDeviceIdList(ControlFactory factory, IdAllocator ids, ProUSB port)
    {
        byte[] payload = PacketSerializer.SerializeIndexList(ids);
        byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.DeviceIDList, (byte)0, payload);
        return SendFramed(frame, port);
    }

    /// <summary>
    /// Each writer of this list form sends one frame per item in collection order and stops at the
    /// first unacked frame, so a failure can leave the device with part of the list.
    /// </summary>
    private static bool WriteScanLists(ControlFactory factory, NumberedItemCollection3 scans, ProUSB port)
    {
        foreach(ChannelItem item in scans.ToList()){
            byte[] payload = PacketSerializer.SerializeRegistryByKind(factory.GetByteDefaults().GetByteValue17(), item);
            byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.Scan, factory.GetByteDefaults().GetByteValue17(), payload);
            if(!SendFramed(frame, port)){
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Single-frame writers like this one send exactly one framed packet even when the settings
    /// object holds defaults.
    /// </summary>
    private static bool WriteRoamSettings(ControlFactory factory, StateHolder settings, ProUSB port)
    {
        byte[] payload = PacketSerializer.SerializeLimitInfoByKind(factory.GetByteDefaults().GetByteValue23(), settings);
        byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.RoamSettings, factory.GetByteDefaults().GetByteValue23(), payload);
        return SendFramed(frame, port);
    }

    private static bool WriteRoamList(ControlFactory factory, RangeEntryCollection roams, ProUSB port)
    {
        foreach(Entry item in roams.ToList()){
            byte[] payload = PacketSerializer.SerializeValueTableByKind(factory.GetByteDefaults().GetByteValue24(), item);
            byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.Roam, factory.GetByteDefaults().GetByteValue24(), payload);
            if(!SendFramed(frame, port)){
                return false;
            }
        }
        return true;
    }

    private static bool WriteTwoToneSystems(ControlFactory factory, NamedItemCollection systems, ProUSB port)
    {
        foreach(Order item in systems.ToList()){
            byte[] payload = PacketSerializer.SerializeAlarmByKind(factory.GetByteDefaults().GetByteValue25(), item);
            byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.TwoToneSystem, factory.GetByteDefaults().GetByteValue25(), payload);
            if(!SendFramed(frame, port)){
                return false;
            }
        }
        return true;
    }

    private static bool WriteTwoToneContacts(ControlFactory factory, EntryList contacts, ProUSB port)
    {
        foreach(PriceTier item in contacts.GetAll()){
            byte[] payload = PacketSerializer.SerializeScheduleByKind(factory.GetByteDefaults().GetByteValue26(), item);
            byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.TwoToneContact, factory.GetByteDefaults().GetByteValue26(), payload);
            if(!SendFramed(frame, port)){
                return false;
            }
        }
        return true;
    }

    private static bool WriteTwoToneProperties(ControlFactory factory, NumberedRecordList properties, ProUSB port)
    {
        foreach(ItemGroup item in properties.ToList()){
            byte[] payload = PacketSerializer.SerializeCountersByKind(factory.GetByteDefaults().GetByteValue27(), item);
            byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.TwoToneProperty, factory.GetByteDefaults().GetByteValue27(), payload);
            if(!SendFramed(frame, port)){
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Sends one frame built from the five-tone signal settings with the factory's code for that
    /// type.
    /// </summary>
    private static bool WriteFiveToneSignal(ControlFactory factory, RetryPolicy signal, ProUSB port)
    {
        byte[] payload = PacketSerializer.SerializeThresholdByKind(factory.GetByteDefaults().GetByteValue28(), signal);
        byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.FiveToneSignal, factory.GetByteDefaults().GetByteValue28(), payload);
        return SendFramed(frame, port);
    }

    private static bool WriteFiveToneSequences(ControlFactory factory, BoundedItemList sequences, ProUSB port)
    {
        foreach(PageRecord item in sequences.ToList()){
            byte[] payload = PacketSerializer.SerializeNoteByKind(factory.GetByteDefaults().GetByteValue29(), item);
            byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.FiveToneSequence, factory.GetByteDefaults().GetByteValue29(), payload);
            if(!SendFramed(frame, port)){
                return false;
            }
        }
        return true;
    }

    private static bool WriteFiveToneEncodes(ControlFactory factory, NumberedItemList encodes, ProUSB port)
    {
        foreach(PageSettings item in encodes.ToList()){
            byte[] payload = PacketSerializer.SerializeLimitSetByKind(factory.GetByteDefaults().GetByteValue30(), item);
            byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.FiveToneEncode, factory.GetByteDefaults().GetByteValue30(), payload);
            if(!SendFramed(frame, port)){
                return false;
            }
        }
        return true;
    }

    private static bool WriteFiveToneDecodes(ControlFactory factory, NumberedItemCollection2 decodes, ProUSB port)
    {
        foreach(CodedRecord item in decodes.ToList()){
            byte[] payload = PacketSerializer.SerializeReportByKind(factory.GetByteDefaults().GetByteValue31(), item);
            byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.FiveToneDecode, factory.GetByteDefaults().GetByteValue31(), payload);
            if(!SendFramed(frame, port)){
                return false;
            }
        }
        return true;
    }

    private static bool WriteFiveToneAutoReplies(ControlFactory factory, RecordCollection replies, ProUSB port)
    {
        foreach(RankedEntry item in replies.ToList()){
            byte[] payload = PacketSerializer.SerializeCycleByKind(factory.GetByteDefaults().GetByteValue32(), item);
            byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.FiveToneAutoReply, factory.GetByteDefaults().GetByteValue32(), payload);
            if(!SendFramed(frame, port)){
                return false;
            }
        }
        return true;
    }

    private static bool WriteFiveToneSystems(ControlFactory factory, ItemSequence systems, ProUSB port)
    {
        foreach(Product item in systems.GetAllItems()){
            byte[] payload = PacketSerializer.SerializeCalibrationByKind(factory.GetByteDefaults().GetByteValue33(), item);
            byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.FiveToneSystem, factory.GetByteDefaults().GetByteValue33(), payload);
            if(!SendFramed(frame, port)){
                return false;
            }
        }
        return true;
    }

    private static bool WriteFiveToneContacts(ControlFactory factory, NamedItemList contacts, ProUSB port)
    {
        foreach(SortableItem item in contacts.ToList()){
            byte[] payload = PacketSerializer.SerializeLabelByKind(factory.GetByteDefaults().GetByteValue34(), item);
            byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.FiveToneContact, factory.GetByteDefaults().GetByteValue34(), payload);
            if(!SendFramed(frame, port)){
                return false;
            }
        }
        return true;
    }

    private static bool WriteFiveToneProperties(ControlFactory factory, NumberedItemList2 properties, ProUSB port)
    {
        foreach(SortableItem2 item in properties.ToList()){
            byte[] payload = PacketSerializer.SerializeProcessByKind(factory.GetByteDefaults().GetByteValue35(), item);
            byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.FiveToneProperty, factory.GetByteDefaults().GetByteValue35(), payload);
            if(!SendFramed(frame, port)){
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Sends one frame built from the DTMF signal settings with the factory's code for that type.
    /// </summary>
    private static bool WriteDtmfSignal(ControlFactory factory, CacheSettings signal, ProUSB port)
    {
        byte[] payload = PacketSerializer.SerializeIntervalByKind(factory.GetByteDefaults().GetByteValue36(), signal);
        byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.DtmfSignal, factory.GetByteDefaults().GetByteValue36(), payload);
        return SendFramed(frame, port);
    }

    private static bool WriteDtmfEncodes(ControlFactory factory, NumberedCollection encodes, ProUSB port)
    {
        foreach(WindowLayout item in encodes.ToList()){
            byte[] payload = PacketSerializer.SerializeWindowByKind(factory.GetByteDefaults().GetByteValue37(), item);
            byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.DtmfEncode, factory.GetByteDefaults().GetByteValue37(), payload);
            if(!SendFramed(frame, port)){
                return false;
            }
        }
        return true;
    }

    private static bool WriteDtmfDecodes(ControlFactory factory, RecordList decodes, ProUSB port)
    {
        foreach(Record item in decodes.GetAll()){
            byte[] payload = PacketSerializer.SerializeEventByKind(factory.GetByteDefaults().GetByteValue38(), item);
            byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.DtmfDecode, factory.GetByteDefaults().GetByteValue38(), payload);
            if(!SendFramed(frame, port)){
                return false;
            }
        }
        return true;
    }

    private static bool WriteDtmfAutoReplies(ControlFactory factory, NumberedItemList3 replies, ProUSB port)
    {
        foreach(LabeledItem item in replies.ToList()){
            byte[] payload = PacketSerializer.SerializePulseByKind(factory.GetByteDefaults().GetByteValue39(), item);
            byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.DtmfAutoReply, factory.GetByteDefaults().GetByteValue39(), payload);
            if(!SendFramed(frame, port)){
                return false;
            }
        }
        return true;
    }

    private static bool WriteDtmfSystems(ControlFactory factory, RecordList2 systems, ProUSB port)
    {
        foreach(LimitSettings item in systems.ToList()){
            byte[] payload = PacketSerializer.SerializeRangeByKind(factory.GetByteDefaults().GetByteValue40(), item);
            byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.DtmfSystem, factory.GetByteDefaults().GetByteValue40(), payload);
            if(!SendFramed(frame, port)){
                return false;
            }
        }
        return true;
    }

    private static bool WriteDtmfContacts(ControlFactory factory, NumberedItemCollection contacts, ProUSB port)
    {
        foreach(Ticket item in contacts.GetAllItems()){
            byte[] payload = PacketSerializer.SerializeTextPairByKind(factory.GetByteDefaults().GetByteValue41(), item);
            byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.DtmfContact, factory.GetByteDefaults().GetByteValue41(), payload);
            if(!SendFramed(frame, port)){
                return false;
            }
        }
        return true;
    }

    private static bool WriteDtmfProperties(ControlFactory factory, BoundedCollection properties, ProUSB port)
    {
        foreach(SortableRecord item in properties.GetAllItems()){
            byte[] payload = PacketSerializer.SerializeProfileByKind(factory.GetByteDefaults().DtmfPropertyCode(), item);
            byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.DtmfProperty, factory.GetByteDefaults().DtmfPropertyCode(), payload);
            if(!SendFramed(frame, port)){
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Enumerates the phone collection directly rather than through a ToList copy, and sends one
    /// frame per entry.
    /// </summary>
    private static bool WritePhoneBook(ControlFactory factory, ItemCollection phones, ProUSB port)
    {
        foreach(SortableItem3 item in phones){
            byte[] payload = PacketSerializer.SerializeIdentityByKind(factory.GetByteDefaults().GetByteValue44(), item);
            byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.Phone, factory.GetByteDefaults().GetByteValue44(), payload);
            if(!SendFramed(frame, port)){
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// The monitor-related writers from here to WriteRfid each take one part of GetMonitorSettings
    /// and frame it with its own factory code.
    /// </summary>
    private static bool WriteConfig(ControlFactory factory, CacheLimits config, ProUSB port)
    {
        byte[] payload = PacketSerializer.SerializeStatusCodeByKind(factory.GetByteDefaults().GetByteValue45(), config);
        byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.Config, factory.GetByteDefaults().GetByteValue45(), payload);
        return SendFramed(frame, port);
    }

    private static bool WriteRemoteShut(ControlFactory factory, FeatureState remoteShut, ProUSB port)
    {
        byte[] payload = PacketSerializer.SerializeFlagSetByKind(factory.GetByteDefaults().GetByteValue46(), remoteShut);
        byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.RemoteShut, factory.GetByteDefaults().GetByteValue46(), payload);
        return SendFramed(frame, port);
    }

    private static bool WriteEmergencyAlert(ControlFactory factory, LimitSettings2 alert, ProUSB port)
    {
        byte[] payload = PacketSerializer.SerializeConnectionByKind(factory.GetByteDefaults().GetByteValue47(), alert);
        byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.EmergencyAlert, factory.GetByteDefaults().GetByteValue47(), payload);
        return SendFramed(frame, port);
    }

    private static bool WriteAutoPosMonitor(ControlFactory factory, ConnectionOptions monitor, ProUSB port)
    {
        byte[] payload = PacketSerializer.SerializeRatingByKind(factory.GetByteDefaults().GetByteValue48(), monitor);
        byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.AutoPosMonitor, factory.GetByteDefaults().GetByteValue48(), payload);
        return SendFramed(frame, port);
    }

    /// <summary>
    /// Sends one AreaMonitor frame per entry and stops at the first that is not acked.
    /// </summary>
    private static bool WriteAreaMonitor(ControlFactory factory, ChannelCollection areas, ProUSB port)
    {
        foreach(AreaMonitorEntry item in areas){
            byte[] payload = PacketSerializer.SerializePositionByKind(factory.GetByteDefaults().AreaMonitorCode(), item);
            byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.AreaMonitor, factory.GetByteDefaults().AreaMonitorCode(), payload);
            if(!SendFramed(frame, port)){
                return false;
            }
        }
        return true;
    }

    private static bool WriteSentryMonitor(ControlFactory factory, MeasureRecord monitor, ProUSB port)
    {
        byte[] payload = PacketSerializer.SerializeCoordinateByKind(factory.GetByteDefaults().GetByteValue50(), monitor);
        byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.SentryMonitor, factory.GetByteDefaults().GetByteValue50(), payload);
        return SendFramed(frame, port);
    }

    private static bool WriteMoveMonitor(ControlFactory factory, DisplayOptions monitor, ProUSB port)
    {
        byte[] payload = PacketSerializer.SerializeOptionByKind(factory.GetByteDefaults().GetByteValue51(), monitor);
        byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.MoveMonitor, factory.GetByteDefaults().GetByteValue51(), payload);
        return SendFramed(frame, port);
    }

    /// <summary>
    /// Sends one Patrol frame per entry, in enumeration order.
    /// </summary>
    private static bool WritePatrol(ControlFactory factory, EntryList2 patrols, ProUSB port)
    {
        foreach(FormatOptions item in patrols){
            byte[] payload = PacketSerializer.SerializeCellByKind(factory.GetByteDefaults().GetByteValue52(), item);
            byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.Patrol, factory.GetByteDefaults().GetByteValue52(), payload);
            if(!SendFramed(frame, port)){
                return false;
            }
        }
        return true;
    }

    private static bool WriteRfid(ControlFactory factory, TransmitInfo rfid, ProUSB port)
    {
        byte[] payload = PacketSerializer.SerializeTransmitByKind(factory.GetByteDefaults().GetByteValue53(), rfid);
        byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.RFID, factory.GetByteDefaults().GetByteValue53(), payload);
        return SendFramed(frame, port);
    }

    /// <summary>
    /// Frames the USB switch data with code 0. Only WriteUsbSwitch uses it.
    /// </summary>
    private static bool WriteUsbSwitchBlock(ItemInfo usbSwitch, ProUSB port)
    {
        byte[] payload = PacketSerializer.SerializeSerial(usbSwitch);
        byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.USBSwitch, (byte)0, payload);
        return SendFramed(frame, port);
    }

    /// <summary>
    /// Frames the hashed password as a Password block, wraps it like SendFramed does and sends it
    /// encrypted. It then sleeps 500 ms before reading the ack, a delay no other frame gets.
    /// Serialization errors are caught here too.
    /// </summary>
    private static bool WritePassword(string password, ProUSB port)
    {
        try{
            byte[] payload = PacketSerializer.HashPassword(password);
            byte[] frame = PacketBuilder.BuildFramedPacket(BlockTypes.Password, (byte)0, payload);
            frame = PacketBuilder.BuildDataPacket(ByteCodes.CodeEightySeven(), frame);
            if(TransmitBytes(port, frame, true)){
                Thread.Sleep(500);
                if(WaitForAck(port)){
                    return true;
                }
            }
        }catch{}
        return false;
    }

    /// <summary>
    /// Common send path for framed blocks: wrap with the data-packet code, encrypt, send, then need
    /// one ack byte. A null frame is treated as failure without touching the port.
    /// </summary>
    private static bool SendFramed(byte[] frame, ProUSB port)
    {
        try{
            if(frame != null){
                byte[] packet = PacketBuilder.BuildDataPacket(ByteCodes.CodeEightySeven(), frame);
                if(TransmitBytes(port, packet, true) && WaitForAck(port)){
                    return true;
                }
            }
        }catch{}
        return false;
    }

    /// <summary>
    /// Logs the step's resolved message, then runs write unless dryRun is set. In a dry run the
    /// lambda is never invoked and the step counts as passed. Failure writes a blank log line and
    /// returns false.
    /// </summary>
    private static bool RunStep(int messageId, bool dryRun, Func<bool> write)
    {
        Logger.WriteLogLine(ObfuscatedStrings.ResolveString(messageId));
        if(dryRun || write()){
            Logger.LogWarningIf(dryRun);
            return true;
        }
        Logger.LogBlankLine();
        return false;
    }

    /// <summary>
    /// Writes the sections in a fixed order and returns false at the first failed step without
    /// sending the end frame. Only full success sends the end byte and rotates the log. The codes
    /// argument affects only the signaling main frame, the RxGroup frames and the channel frames;
    /// every other frame uses factory.GetByteDefaults().
    /// </summary>
    public static bool SendAllSettings(Form owner, ControlFactory factory, ByteDefaults codes, ProUSB port, bool dryRun, bool includeDeviceIds)
    {
        var data = factory.GetData();
        var features = data.GetFeatures();

        // This step passes false instead of dryRun, so general settings are really written even in
        // a dry run. A dry run therefore sends this block and the end frame, and nothing in
        // between.
        if(!RunStep(-162101263, false, () => WriteGeneralSettings(factory, data.GetPropertyBag(), port))){
            return false;
        }
        if(!RunStep(-162101282, dryRun, () => WriteButtonSettings(factory, data.GetDescriptor(), port))){
            return false;
        }
        if(!RunStep(-162101444, dryRun, () => WriteShortMessages(factory, data.GetSlotTable(), port))){
            return false;
        }
        if(features.HasEncryption()){
            if(!RunStep(-162101480, dryRun, () => WriteEncryptSettings(factory, data.GetFlagHolder(), port))){
                return false;
            }
            // Base keys depend on features.SupportsKeys, while the ARC and AES lists check their
            // own feature objects, so any combination can be written. All three still need
            // HasEncryption.
            if(features.SupportsKeys()){
                if(!RunStep(-162101383, dryRun, () => WriteKeyList(factory, data.GetBaseKeys(), BlockTypes.EncryptBase, factory.GetByteDefaults().EncryptBaseCode(), port))){
                    return false;
                }
            }
            if(data.GetArcFeatures().SupportsKeys()){
                if(!RunStep(-162101416, dryRun, () => WriteKeyList(factory, data.GetArcKeys(), BlockTypes.EncryptARC, factory.GetByteDefaults().GetByteValue21(), port))){
                    return false;
                }
            }
            if(data.GetAesFeatures().SupportsKeys()){
                if(!RunStep(-162103108, dryRun, () => WriteKeyList(factory, data.GetAesKeys(), BlockTypes.EncryptAES, factory.GetByteDefaults().EncryptAesCode(), port))){
                    return false;
                }
            }
        }
        if(features.HasMenuSettings()){
            if(!RunStep(-162103152, dryRun, () => WriteMenuSettings(factory, data.GetMenuSettings(), port))){
                return false;
            }
        }
        if(features.HasGps()){
            if(!RunStep(-162103044, dryRun, () => WriteGpsSettings(factory, data.GetGpsSettings(), port))){
                return false;
            }
        }

        // These codes are read once from the caller's codes before the lambdas capture them.
        byte signalingCode = codes.GetByteValue08();
        if(!RunStep(-162103103, dryRun, () => WriteSignalingSystem(factory, data.GetSignalingSystem(), port, signalingCode))){
            return false;
        }
        if(!RunStep(-162103250, dryRun, () => WriteSignalAddresses(factory, data.GetSignalCatalog(), port))){
            return false;
        }

        byte rxGroupCode = codes.GetByteValue13();
        byte channelCode = codes.GetByteValue15();
        if(!RunStep(-162103241, dryRun, () => WriteRxGroups(factory, data.GetRxGroups(), port, rxGroupCode))){
            return false;
        }
        if(!RunStep(-162103268, dryRun, () => WriteZones(factory, data.GetZones(), port, channelCode))){
            return false;
        }
        if(!RunStep(-162103174, dryRun, () => WriteScanSettings(factory, data.GetScanSettings(), port))){
            return false;
        }
        if(!RunStep(-162103226, dryRun, () => WriteScanLists(factory, data.GetScanLists(), port))){
            return false;
        }
        if(features.HasRoamSettings()){
            if(!RunStep(-162102870, dryRun, () => WriteRoamSettings(factory, data.GetRoamSettings(), port))){
                return false;
            }
        }
        if(features.HasRoamList()){
            if(!RunStep(-162102905, dryRun, () => WriteRoamList(factory, data.GetRoamList(), port))){
                return false;
            }
        }
        if(features.HasTwoToneSystem()){
            if(!RunStep(-162102796, dryRun, () => WriteTwoToneSystems(factory, data.GetTwoToneSystems(), port))){
                return false;
            }
        }
        if(features.HasTwoToneContact()){
            if(!RunStep(-162103005, dryRun, () => WriteTwoToneContacts(factory, data.GetTwoToneContacts(), port))){
                return false;
            }
        }
        if(features.HasTwoToneProperty()){
            if(!RunStep(-162103024, dryRun, () => WriteTwoToneProperties(factory, data.GetTwoToneProperties(), port))){
                return false;
            }
        }
        if(features.HasFiveToneSignal()){
            if(!RunStep(-162102973, dryRun, () => WriteFiveToneSignal(factory, data.GetFiveToneSignal(), port))){
                return false;
            }
        }
        if(features.HasFiveToneSequence()){
            if(!RunStep(-162102608, dryRun, () => WriteFiveToneSequences(factory, data.GetFiveToneSequences(), port))){
                return false;
            }
        }
        if(features.HasFiveToneEncode()){
            if(!RunStep(-162102555, dryRun, () => WriteFiveToneEncodes(factory, data.GetFiveToneEncodes(), port))){
                return false;
            }
        }
        if(features.HasFiveToneDecode()){
            if(!RunStep(-162102574, dryRun, () => WriteFiveToneDecodes(factory, data.GetFiveToneDecodes(), port))){
                return false;
            }
        }
        if(features.HasFiveToneAutoReply()){
            if(!RunStep(-162102781, dryRun, () => WriteFiveToneAutoReplies(factory, data.GetFiveToneAutoReplies(), port))){
                return false;
            }
        }
        if(features.HasFiveToneSystem()){
            if(!RunStep(-162102666, dryRun, () => WriteFiveToneSystems(factory, data.GetFiveToneSystems(), port))){
                return false;
            }
        }
        if(features.HasFiveToneContact()){
            if(!RunStep(-162102361, dryRun, () => WriteFiveToneContacts(factory, data.GetFiveToneContacts(), port))){
                return false;
            }
        }
        if(features.HasFiveToneProperty()){
            if(!RunStep(-162102378, dryRun, () => WriteFiveToneProperties(factory, data.GetFiveToneProperties(), port))){
                return false;
            }
        }
        if(features.HasDtmfSignal()){
            if(!RunStep(-162102309, dryRun, () => WriteDtmfSignal(factory, data.GetDtmfSignal(), port))){
                return false;
            }
        }
        if(features.HasDtmfEncode()){
            if(!RunStep(-162102480, dryRun, () => WriteDtmfEncodes(factory, data.GetDtmfEncodes(), port))){
                return false;
            }
        }
        if(features.HasDtmfDecode()){
            if(!RunStep(-162102423, dryRun, () => WriteDtmfDecodes(factory, data.GetDtmfDecodes(), port))){
                return false;
            }
        }
        if(features.HasDtmfAutoReply()){
            if(!RunStep(-162102450, dryRun, () => WriteDtmfAutoReplies(factory, data.GetDtmfAutoReplies(), port))){
                return false;
            }
        }
        if(features.HasDtmfSystem()){
            if(!RunStep(-162100035, dryRun, () => WriteDtmfSystems(factory, data.GetDtmfSystems(), port))){
                return false;
            }
        }
        if(features.HasDtmfContact()){
            if(!RunStep(-162100078, dryRun, () => WriteDtmfContacts(factory, data.GetDtmfContacts(), port))){
                return false;
            }
        }
        if(features.HasDtmfProperty()){
            if(!RunStep(-162100019, dryRun, () => WriteDtmfProperties(factory, data.GetDtmfProperties(), port))){
                return false;
            }
        }
        if(features.HasPhoneBook()){
            if(!RunStep(-162100186, dryRun, () => WritePhoneBook(factory, data.GetPhoneBook(), port))){
                return false;
            }
        }
        if(features.HasConfig()){
            if(!RunStep(-162100219, dryRun, () => WriteConfig(factory, data.GetMonitorSettings().Config, port))){
                return false;
            }
        }
        if(features.HasRemoteShut()){
            if(!RunStep(-162100126, dryRun, () => WriteRemoteShut(factory, data.GetMonitorSettings().RemoteShut, port))){
                return false;
            }
        }
        if(features.HasEmergencyAlert()){
            if(!RunStep(-162100133, dryRun, () => WriteEmergencyAlert(factory, data.GetMonitorSettings().EmergencyAlert, port))){
                return false;
            }
        }
        if(features.HasAutoPosMonitor()){
            if(!RunStep(-162099786, dryRun, () => WriteAutoPosMonitor(factory, data.GetMonitorSettings().AutoPosMonitor, port))){
                return false;
            }
        }
        if(features.HasAreaMonitor()){
            if(!RunStep(-162099737, dryRun, () => WriteAreaMonitor(factory, data.GetMonitorSettings().AreaMonitor, port))){
                return false;
            }
        }
        if(features.HasSentryMonitor()){
            if(!RunStep(-162099746, dryRun, () => WriteSentryMonitor(factory, data.GetMonitorSettings().SentryMonitor, port))){
                return false;
            }
        }
        if(features.HasMoveMonitor()){
            if(!RunStep(-162099955, dryRun, () => WriteMoveMonitor(factory, data.GetMonitorSettings().MoveMonitor, port))){
                return false;
            }
        }
        if(features.HasPatrol()){
            if(!RunStep(-162099868, dryRun, () => WritePatrol(factory, data.GetMonitorSettings().Patrol, port))){
                return false;
            }
        }
        if(features.HasRfid()){
            if(!RunStep(-162099899, dryRun, () => WriteRfid(factory, data.GetMonitorSettings().Rfid, port))){
                return false;
            }
        }
        // The device ID list needs both the caller's flag and the feature, so includeDeviceIds
        // false skips it even on devices that support it.
        if(includeDeviceIds && features.HasDeviceIdList()){
            if(!RunStep(-162099538, dryRun, () => WriteDeviceIdList(factory, data.GetDeviceIdList(), port))){
                return false;
            }
        }
        // The password block is always the last step before the end frame, and its value is the
        // property bag's Label.
        if(!RunStep(-162099575, dryRun, () => WritePassword(data.GetPropertyBag().Label, port))){
            return false;
        }

        if(SendEndFrame(port)){
            Logger.RotateLog();
            return true;
        }
        return false;
    }

    // SendAllSettings with the block codes of the radio's own data (device).
    public static bool WriteDocumentSettings(Form owner, ControlFactory factory, DataFilter device, ProUSB port, bool dryRun, bool includeDeviceIds)
    {
        return SendAllSettings(owner, factory, device.GetSource().GetByteDefaults(), port, dryRun, includeDeviceIds);
    }

    /// <summary>
    /// Compares the first character of each Code as a bit set after substituting AlphaProcessor for
    /// null arguments. Equal sets pass. A GPS, record, upend or work-alone function present in
    /// source but absent in target fails with that function named. Otherwise source must contain
    /// every target bit.
    /// </summary>
    public static bool CheckFunctionCompatibility(FunctionDefinition source, FunctionDefinition target, out string message)
    {
        message = string.Empty;
        if(source == null){
            source = ModuleRegistry.AlphaProcessor;
        }
        if(target == null){
            target = ModuleRegistry.AlphaProcessor;
        }
        byte[] sourceCode = Encoding.ASCII.GetBytes(source.Code);
        byte[] targetCode = Encoding.ASCII.GetBytes(target.Code);
        int sourceFlags = sourceCode[0];
        int targetFlags = targetCode[0];
        if(sourceFlags == targetFlags){
            return true;
        }
        if(source.GPSFunction && !target.GPSFunction){
            message = string.Format(Localizer.GetTextByCode(5694), ObfuscatedStrings.ResolveString(-162117371));
            return false;
        }
        if(source.RecordFunction && !target.RecordFunction){
            message = string.Format(Localizer.GetTextByCode(5694), Localizer.GetTextByCode(1878));
            return false;
        }
        if(source.UpendFunction && !target.UpendFunction){
            message = string.Format(Localizer.GetTextByCode(5694), Localizer.GetTextByCode(1903));
            return false;
        }
        if(source.WorkAloneFunction && !target.WorkAloneFunction){
            message = string.Format(Localizer.GetTextByCode(5694), Localizer.GetTextByCode(1898));
            return false;
        }
        // For example, source 0x37 and target 0x35 pass, because 0x37 & 0x35 = 0x35. Target 0x3F
        // fails, because 0x37 & 0x3F = 0x37, and the message then lists what target has that
        // source lacks.
        if((sourceFlags & targetFlags) == targetFlags){
            return true;
        }
        message = string.Format(ObfuscatedStrings.ResolveString(-162099558), Localizer.GetTextByCode(5686), DescribeMissingFunctions(source, target), Localizer.GetTextByCode(5687));
        return false;
    }

    /// <summary>
    /// Builds the list of the four named functions that target has and source lacks, each followed
    /// by the resolved separator. When source covers them all, the result is empty.
    /// </summary>
    private static string DescribeMissingFunctions(FunctionDefinition source, FunctionDefinition target)
    {
        string text = string.Empty;
        if(target.GPSFunction && !source.GPSFunction){
            text = text + Localizer.GetTextByCode(4614) + ObfuscatedStrings.ResolveString(-162099488);
        }
        if(target.RecordFunction && !source.RecordFunction){
            text = text + Localizer.GetTextByCode(4615) + ObfuscatedStrings.ResolveString(-162099488);
        }
        if(target.UpendFunction && !source.UpendFunction){
            text = text + Localizer.GetTextByCode(4616) + ObfuscatedStrings.ResolveString(-162099488);
        }
        if(target.WorkAloneFunction && !source.WorkAloneFunction){
            text = text + Localizer.GetTextByCode(4617) + ObfuscatedStrings.ResolveString(-162099488);
        }
        // Only trailing '、' characters are trimmed, so the last separator disappears only to the
        // extent it consists of that character.
        text = text.TrimEnd('、');
        return text;
    }

    /// <summary>
    /// Always performs the write, never a dry run, then closes with the end frame. The success
    /// dialog appears only if the end byte went out.
    /// </summary>
    public static bool WriteUsbSwitch(Form owner, ControlFactory factory, ProUSB port)
    {
        if(!RunStep(-162099461, false, () => WriteUsbSwitchBlock(factory.GetData().GetUsbSwitch(), port))){
            return false;
        }
        if(SendEndFrame(port)){
            Logger.RotateLog();
            Dialogs.ShowMessage(owner, Localizer.GetTextByCode(5684));
            return true;
        }
        return false;
    }

    /// <summary>
    /// Sends the image length as a 4-byte frame, then chunks of up to 256 bytes, each prefixed by a
    /// 2-byte size and encrypted, and each needs an ack. A 600-byte image goes out as 256, 256 and
    /// 88 bytes, reporting 42, 85 and 100 percent.
    /// </summary>
    internal static bool SendFirmwareImage(Form owner, byte[] image, ProUSB port, BackgroundWorker worker)
    {
        byte[] frame = new byte[4];
        byte[] header = ByteConverter.Int32ToBytes(image.Length);
        header.CopyTo(frame, 0);
        if(TransmitBytes(port, frame, true) && WaitForAck(port)){
            int sent = 0;
            while(sent < image.Length){
                int size;
                if(image.Length - sent < 256){
                    size = image.Length - sent;
                }else{
                    size = 256;
                }
                frame = new byte[size + 2];
                header = ByteConverter.Int16ToBytes((short)size);
                header.CopyTo(frame, 0);
                Array.Copy(image, sent, frame, 2, size);
                if(TransmitBytes(port, frame, true) && WaitForAck(port)){
                    sent += size;
                    worker.ReportProgress(sent * 100 / image.Length);
                }else{
                    // A failed chunk returns without sending the end frame, unlike
                    // SendChunkedData.
                    return false;
                }
            }
            // The end frame's result is ignored, so success is reported once all chunks are acked.
            // An empty image sends only the zero-length header and the end frame.
            SendEndFrame(port);
            Dialogs.ShowMessage(owner, Localizer.GetTextByCode(5632));
            return true;
        }
        return false;
    }

    /// <summary>
    /// Same length-then-chunks scheme as SendFirmwareImage, but with chunks of up to 1008 bytes, a
    /// longer wait for the first chunk's ack, and progress scaled by offset into a larger total
    /// spread over several calls.
    /// </summary>
    internal static bool SendChunkedData(byte[] data, int address, ProUSB port, BackgroundWorker worker, long offset, long total, bool fixedWait)
    {
        bool firstChunk = true;
        // The integer division comes first, so data under 4096 bytes gives estimate 0 and one
        // attempt. 163840 bytes gives 1200, then 1, plus 1 for the remainder, plus 1, so 3
        // attempts. With fixedWait the value is 8, which WaitForAckWithRetries turns into 15
        // reads.
        int estimate = data.Length / 4096 * 30;
        int attempts;
        if(fixedWait){
            attempts = 8;
        }else if(estimate == 0){
            attempts = 1;
        }else{
            attempts = estimate / 1000;
            if(estimate % 1000 != 0){
                attempts++;
            }
            attempts++;
        }

        byte[] frame = new byte[4];
        byte[] header = ByteConverter.Int32ToBytes(data.Length);
        header.CopyTo(frame, 0);
        bool transmitted = TransmitBytes(port, frame, true);
        if(transmitted && WaitForAck(port)){
            int sent = 0;
            while(sent < data.Length){
                bool acknowledged = false;
                int size;
                if(data.Length - sent < 1008){
                    size = data.Length - sent;
                }else{
                    size = 1008;
                }
                frame = new byte[size + 2];
                header = ByteConverter.Int16ToBytes((short)size);
                header.CopyTo(frame, 0);
                Array.Copy(data, sent, frame, 2, size);
                transmitted = TransmitBytes(port, frame, true);
                if(transmitted){
                    // Only the first chunk waits with retries, spaced 500 ms apart. Every later
                    // chunk gets a single ack read.
                    if(firstChunk){
                        firstChunk = false;
                        // Reports with the value 255, outside the 0 to 100 range of the percentage
                        // reports, carrying only status text.
                        worker.ReportProgress(255, ObfuscatedStrings.ResolveString(-162099506));
                        acknowledged = WaitForAckWithRetries(port, attempts);
                    }else{
                        acknowledged = WaitForAck(port);
                    }
                }
                worker.ReportProgress(255, ObfuscatedStrings.ResolveString(-162099493));
                if(acknowledged){
                    sent += size;
                    int percent;
                    // With offset 1000, total 3000 and 2000 bytes of data, the chunks of 1008 and
                    // 992 report 33+33 = 66 and then 66+33 = 99. The final report below corrects
                    // this to 100*(2000+1000)/3000 = 100.
                    if(offset == total){
                        percent = (int)(100 * sent / total);
                    }else{
                        percent = (int)(100 * sent / total + 100L * offset / total);
                    }
                    worker.ReportProgress(percent, ObfuscatedStrings.ResolveString(-162099493));
                }else{
                    // A chunk that fails or is not acked sends the end frame before returning
                    // false.
                    SendEndFrame(port);
                    return false;
                }
            }

            int finalPercent;
            if(offset == total){
                finalPercent = 100;
            }else{
                finalPercent = (int)(100L * (data.Length + offset) / total);
            }
            worker.ReportProgress(finalPercent, ObfuscatedStrings.ResolveString(-162099493));
            return true;
        }

        // If the header went out but its ack read failed, one more byte is read. The end frame is
        // sent only if that byte is the nak code, and the result is false either way.
        if(transmitted && WaitForNak(port)){
            SendEndFrame(port);
            return false;
        }
        return false;
    }
}
