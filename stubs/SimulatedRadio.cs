// Stand-in for the radio itself, the device at the other end of ProUSB (not here): a simulated radio. It is attached
// when the environment variable DP015P2_SIM_RADIO names a state file; without one the program sees no radio.
// The state file is text, one "name=value" a line:
//   model=DP015010          the model code (8 characters) the radio reports
//   range=400-480           its frequency range (MHz)
//   firmware=1.0.20.0       its firmware version
//   password=<32 hex>       optional: the MD5 of its password (none: the empty password)
//   serial=<32 hex>         optional: its serial number
//   key=<hex>               optional: its access key
//   block=<hex>             the configuration blocks written into it, in order (the radio writes these)
//   file=<hex>              the files downloaded into it (the radio writes these)
// It answers the protocol of UsbSecureChannel from this state, and writes the state back at each end frame.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using BFDX.Cryptography;

namespace BFDX.IO.USB
{
    internal class SimulatedRadio
    {
        public const string Variable = "DP015P2_SIM_RADIO";

        private const byte STX = 2, ETX = 3, EOT = 4, ACK = 6, NAK = 21, PROBE = 78, DATA = 68, READ = 82, WRITE = 87;
        private const byte DeviceInfoBlock = 1, IdentityInfoBlock = 2, PasswordBlock = 4;

        private readonly string path;
        private readonly AESsvr cipher = new AESsvr();
        private string model = string.Empty;
        private int low, high;
        private Version firmware;
        private byte[] serial = new byte[16];
        private List<byte[]> blocks = new List<byte[]>();
        private readonly List<byte[]> files = new List<byte[]>();

        private List<byte[]> pending;       // the blocks of a write not yet ended
        private byte[] newPassword;         // the password block of that write
        private int next = -1;              // the next block a read sends; -1 while no read goes on
        private List<byte> download;        // the file being downloaded
        private int downloadLength;

        /// <summary>The radio that DP015P2_SIM_RADIO attaches, or null where none is attached.</summary>
        public static SimulatedRadio Attach()
        {
            string file = Environment.GetEnvironmentVariable(Variable);
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
            {
                return null;
            }
            try
            {
                return new SimulatedRadio(file);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("{0}: {1}: {2}", Variable, file, ex.Message);
                return null;
            }
        }

        private SimulatedRadio(string path)
        {
            this.path = path;
            cipher.IV = new byte[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15 };  // the protocol's
            cipher.Key = MD5.Create().ComputeHash(new byte[0]);
            foreach (string line in File.ReadAllLines(path))
            {
                int split = line.IndexOf('=');
                if (split < 0)
                {
                    continue;
                }
                string value = line.Substring(split + 1).Trim();
                switch (line.Substring(0, split).Trim())
                {
                    case "model": model = value; break;
                    case "range":
                        string[] bounds = value.Split('-');
                        low = int.Parse(bounds[0]);
                        high = int.Parse(bounds[1]);
                        break;
                    case "firmware": firmware = new Version(value); break;
                    case "password": cipher.Key = FromHex(value); break;
                    case "serial": serial = FromHex(value); break;
                    case "key": AccessKey = FromHex(value); break;
                    case "block": blocks.Add(FromHex(value)); break;
                    case "file": files.Add(FromHex(value)); break;
                }
            }
            if (model.Length != 8 || firmware == null || high == 0 || cipher.Key.Length != 16 || serial.Length != 16)
            {
                throw new InvalidDataException("model, range, firmware, password or serial missing or wrong");
            }
        }

        /// <summary>The radio's access key, or null where it has none.</summary>
        public byte[] AccessKey { get; private set; }

        /// <summary>Takes one transfer from the program and gives back the transfers the radio answers with.</summary>
        public List<byte[]> Handle(byte[] data)
        {
            List<byte[]> answers = new List<byte[]>();
            if (data.Length == 1)
            {
                HandleControl(data[0], answers);
                return answers;
            }
            byte[] plain = cipher.Decrypt(data);
            if (IsText(data, true))
            {
                // a plain command (text padded with zeros)
                answers.Add(new byte[] { ACK });
            }
            else if (plain == null)
            {
                // not under its password
                answers.Add(new byte[] { NAK });
            }
            else if (download != null)
            {
                HandleChunk(plain, answers);
            }
            else if (plain.Length >= 6 && plain[0] == STX && plain[plain.Length - 1] == ETX && BitConverter.ToUInt16(plain, 2) == plain.Length - 6)
            {
                HandleRequest(plain, answers);
            }
            else if (plain.Length == 4)
            {
                // the length of a file to download
                downloadLength = BitConverter.ToInt32(plain, 0);
                download = downloadLength >= 0 ? new List<byte>() : null;
                answers.Add(new byte[] { download != null ? ACK : NAK });
                HandleChunk(null, answers);
            }
            else if (IsText(plain, false))
            {
                // a greeting: a new session begins
                pending = null;
                newPassword = null;
                next = -1;
                answers.Add(new byte[] { ACK });
            }
            else
            {
                answers.Add(new byte[] { NAK });
            }
            return answers;
        }

        private void HandleControl(byte code, List<byte[]> answers)
        {
            switch (code)
            {
                case ACK:
                    // the program took a block of a read: the next one, or the end frame after the last
                    if (next >= 0 && next < blocks.Count)
                    {
                        answers.Add(Reply(blocks[next++]));
                    }
                    else if (next >= 0)
                    {
                        next = -1;
                        answers.Add(new byte[] { EOT });
                    }
                    break;
                case NAK:
                    next = -1;
                    pending = null;
                    download = null;
                    break;
                case PROBE:
                    answers.Add(new byte[] { ACK });
                    break;
                case EOT:
                    // the end: what was written is kept
                    if (pending != null)
                    {
                        blocks = pending;
                        if (newPassword != null)
                        {
                            cipher.Key = newPassword;
                        }
                    }
                    pending = null;
                    newPassword = null;
                    next = -1;
                    download = null;
                    Save();
                    break;
            }
        }

        private void HandleRequest(byte[] packet, List<byte[]> answers)
        {
            byte[] body = new byte[packet.Length - 6];
            Array.Copy(packet, 4, body, 0, body.Length);
            if (packet[1] == READ && body.Length == 0)
            {
                // read all: the first block, then one for each ack
                next = 0;
                HandleControl(ACK, answers);
            }
            else if (packet[1] == READ && body[0] == DeviceInfoBlock)
            {
                byte[] identity = new byte[16];
                Encoding.ASCII.GetBytes(model).CopyTo(identity, 0);
                BitConverter.GetBytes((ushort)low).CopyTo(identity, 8);
                BitConverter.GetBytes((ushort)high).CopyTo(identity, 10);
                identity[12] = (byte)firmware.Major;
                identity[13] = (byte)firmware.Minor;
                identity[14] = (byte)Math.Max(firmware.Build, 0);
                identity[15] = (byte)Math.Max(firmware.Revision, 0);
                answers.Add(Reply(Frame(DeviceInfoBlock, identity)));
            }
            else if (packet[1] == READ && body[0] == IdentityInfoBlock)
            {
                byte[] record = new byte[160];
                serial.CopyTo(record, 0);
                answers.Add(Reply(Frame(IdentityInfoBlock, record)));
            }
            else if (packet[1] == WRITE && body.Length >= 4)
            {
                if (pending == null)
                {
                    pending = new List<byte[]>();
                }
                if (body[0] == PasswordBlock && body.Length >= 20)
                {
                    newPassword = new byte[16];
                    Array.Copy(body, 4, newPassword, 0, 16);
                }
                else
                {
                    pending.Add(body);
                }
                answers.Add(new byte[] { ACK });
            }
            else
            {
                answers.Add(new byte[] { NAK });
            }
        }

        // A piece of a download: its length (2 bytes) and its data. The file is kept once all of it came.
        private void HandleChunk(byte[] chunk, List<byte[]> answers)
        {
            if (chunk != null)
            {
                if (chunk.Length < 2 || BitConverter.ToUInt16(chunk, 0) != chunk.Length - 2)
                {
                    download = null;
                    answers.Add(new byte[] { NAK });
                    return;
                }
                for (int i = 2; i < chunk.Length; i++)
                {
                    download.Add(chunk[i]);
                }
                answers.Add(new byte[] { ACK });
            }
            if (download != null && download.Count >= downloadLength)
            {
                files.Add(download.ToArray());
                download = null;
            }
        }

        // A block as the radio sends it: STX, 'D', the length, the block, a spare byte, ETX; under its password.
        private byte[] Reply(byte[] block)
        {
            byte[] packet = new byte[block.Length + 6];
            packet[0] = STX;
            packet[1] = DATA;
            BitConverter.GetBytes((ushort)block.Length).CopyTo(packet, 2);
            block.CopyTo(packet, 4);
            packet[packet.Length - 1] = ETX;
            return cipher.Encrypt(packet);
        }

        // One record as a block: its type, version 0, the count 1, the record.
        private static byte[] Frame(byte type, byte[] record)
        {
            byte[] block = new byte[record.Length + 4];
            block[0] = type;
            block[2] = 1;
            record.CopyTo(block, 4);
            return block;
        }

        // Printable ASCII, where padded also followed by zeros.
        private static bool IsText(byte[] data, bool padded)
        {
            int end = data.Length;
            while (padded && end > 0 && data[end - 1] == 0)
            {
                end--;
            }
            if (end == 0)
            {
                return false;
            }
            for (int i = 0; i < end; i++)
            {
                if (data[i] < 32 || data[i] > 126)
                {
                    return false;
                }
            }
            return true;
        }

        private void Save()
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine("model=" + model);
            text.AppendLine("range=" + low + "-" + high);
            text.AppendLine("firmware=" + firmware);
            text.AppendLine("password=" + ToHex(cipher.Key));
            text.AppendLine("serial=" + ToHex(serial));
            if (AccessKey != null)
            {
                text.AppendLine("key=" + ToHex(AccessKey));
            }
            foreach (byte[] block in blocks)
            {
                text.AppendLine("block=" + ToHex(block));
            }
            foreach (byte[] file in files)
            {
                text.AppendLine("file=" + ToHex(file));
            }
            File.WriteAllText(path, text.ToString());
        }

        private static string ToHex(byte[] data)
        {
            return BitConverter.ToString(data).Replace("-", string.Empty);
        }

        private static byte[] FromHex(string text)
        {
            byte[] data = new byte[text.Length / 2];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = Convert.ToByte(text.Substring(i * 2, 2), 16);
            }
            return data;
        }
    }
}
