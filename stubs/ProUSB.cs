// Stand-in for ProUSB of the maker's BFDX.IO.USB library (not available): the USB link to a radio. It is open to the
// simulated radio that DP015P2_SIM_RADIO attaches (see SimulatedRadio), which answers what is sent at once; without one
// there is no radio. Opened by hand (Open) with no radio, its other end is the caller's (TakeWritten, Answer).
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace BFDX.IO.USB
{
    public class ProUSB : IDisposable
    {
        private const int WM_DEVICECHANGE = 0x0219;

        private readonly object sync = new object();
        private readonly List<byte> written = new List<byte>();           // sent by the program, not yet taken by the device (no radio)
        private readonly LinkedList<byte[]> readable = new LinkedList<byte[]>(); // sent by the device, not yet read by the program

        /// <summary>Raised when Windows reports that a device was plugged in or removed.</summary>
        public event EventHandler DeviceChange;

        // handle: the window whose messages come in through UsbWndProc; info (which USB device), index and flag:
        // options of the maker's library that this link does not use.
        public ProUSB(IntPtr handle, DeviceInfo info, int timeout, int index, bool flag)
        {
            Timeout = timeout;
            Radio = SimulatedRadio.Attach();
            IsOpen = Radio != null;
        }

        /// <summary>The simulated radio at the other end, or null where none is attached.</summary>
        internal SimulatedRadio Radio { get; private set; }

        /// <summary>How long a read waits for the device, in milliseconds.</summary>
        public int Timeout { get; private set; }

        /// <summary>Whether the link is open to a device.</summary>
        public bool IsOpen { get; private set; }

        /// <summary>Whether the link is there and open to a device.</summary>
        public static bool Validation(ProUSB usb)
        {
            return usb != null && usb.IsOpen;
        }

        /// <summary>Opens the link to the device it stands for.</summary>
        public void Open()
        {
            IsOpen = true;
        }

        /// <summary>Closes the link; what was not yet read or taken is dropped.</summary>
        public void Close()
        {
            lock (sync)
            {
                IsOpen = false;
                written.Clear();
                readable.Clear();
                Monitor.PulseAll(sync);
            }
        }

        /// <summary>Sends the bytes to the device.</summary>
        public bool Transmit(byte[] data)
        {
            if (!IsOpen || data == null)
            {
                return false;
            }
            lock (sync)
            {
                if (Radio == null)
                {
                    written.AddRange(data);
                }
                else
                {
                    foreach (byte[] answer in Radio.Handle(data))
                    {
                        readable.AddLast(answer);
                    }
                }
            }
            return true;
        }

        /// <summary>Reads the next transfer the device sent, waiting up to Timeout for it.</summary>
        public bool Receive(ref byte[] data)
        {
            lock (sync)
            {
                if (!WaitReadable(1))
                {
                    return false;
                }
                data = readable.First.Value;
                readable.RemoveFirst();
                return true;
            }
        }

        /// <summary>Reads exactly length bytes the device sent, waiting up to Timeout for them.</summary>
        public bool Receive(ref byte[] data, int length)
        {
            lock (sync)
            {
                if (length < 0 || !WaitReadable(length))
                {
                    return false;
                }
                byte[] result = new byte[length];
                int count = 0;
                while (count < length)
                {
                    byte[] first = readable.First.Value;
                    readable.RemoveFirst();
                    int size = Math.Min(first.Length, length - count);
                    Array.Copy(first, 0, result, count, size);
                    count += size;
                    if (size < first.Length)
                    {
                        byte[] rest = new byte[first.Length - size];
                        Array.Copy(first, size, rest, 0, rest.Length);
                        readable.AddFirst(rest);
                    }
                }
                data = result;
                return true;
            }
        }

        /// <summary>Drops what was written and not taken and what was sent and not read.</summary>
        public void ResetPipe()
        {
            lock (sync)
            {
                written.Clear();
                readable.Clear();
            }
        }

        /// <summary>The device's end: takes what the program wrote since the last take.</summary>
        public byte[] TakeWritten()
        {
            lock (sync)
            {
                byte[] data = written.ToArray();
                written.Clear();
                return data;
            }
        }

        /// <summary>The device's end: sends one transfer for the program to read.</summary>
        public bool Answer(byte[] data)
        {
            if (!IsOpen || data == null)
            {
                return false;
            }
            lock (sync)
            {
                readable.AddLast((byte[])data.Clone());
                Monitor.PulseAll(sync);
            }
            return true;
        }

        /// <summary>Passes the window's device notifications on as DeviceChange.</summary>
        public void UsbWndProc(ref Message m)
        {
            if (m.Msg == WM_DEVICECHANGE && DeviceChange != null)
            {
                DeviceChange(this, EventArgs.Empty);
            }
        }

        public void Dispose()
        {
            Close();
        }

        // Waits (sync held) until at least count bytes can be read; false when the link is closed or Timeout passes first.
        private bool WaitReadable(int count)
        {
            DateTime end = DateTime.UtcNow.AddMilliseconds(Timeout);
            while (IsOpen && Available() < count)
            {
                int left = (int)(end - DateTime.UtcNow).TotalMilliseconds;
                if (left <= 0)
                {
                    return false;
                }
                Monitor.Wait(sync, left);
            }
            return IsOpen;
        }

        private int Available()
        {
            int count = 0;
            foreach (byte[] data in readable)
            {
                count += data.Length;
            }
            return count;
        }
    }
}
