// Small stand-in replacement for the EasyModbus client library, written from this program's calls.
// It reads and writes the serial port's device file directly, because Mono's SerialPort cannot open
// a pseudo-terminal. Baud rate, parity and stop bits are kept as settings only (a pty has no line speed).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text;
using EasyModbus.Exceptions;

namespace EasyModbus
{
    public class ModbusClient
    {
        const int Timeout = 500;   // ms to wait for the first byte and for each later chunk
        const int Tries = 3;       // tries in all for the retrying calls

        public string SerialPort { get; set; }
        public byte UnitIdentifier { get; set; } = 1;
        public int Baudrate { get; set; } = 9600;
        public int DataBits { get; set; } = 8;
        public Parity Parity { get; set; } = Parity.Even;
        public StopBits StopBits { get; set; } = StopBits.One;
        public bool Connected => stream != null;

        // Traffic of the last transaction, read by the program's log.
        public byte[] xmtDatas = new byte[0];
        public int[] rcvDatas = new int[0];
        public byte[] rcvDatasFC43 = new byte[256];

        FileStream stream;
        readonly object sync = new object();

        public ModbusClient() { }

        public void Connect()
        {
            stream = new FileStream(SerialPort, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
        }

        public void Disconnect()
        {
            var s = stream;
            stream = null;
            s?.Close();
        }

        /// <summary>
        /// Neither startingAddress nor quantity is range-checked in this stub, unlike EasyModbus,
        /// which throws an ArgumentException when the starting address is above 65535 or the
        /// quantity is above 125.
        /// </summary>
        public int[] ReadHoldingRegisters(int startingAddress, int quantity) => ReadRegisters(3, startingAddress, quantity);

        public int[] ReadInputRegisters(int startingAddress, int quantity) => ReadRegisters(4, startingAddress, quantity);

        public void WriteSingleRegister(int startingAddress, int value)
        {
            Run(Tries, Frame(6, startingAddress, value & 0xFFFF));
        }

        public void WriteMultipleRegisters(int startingAddress, int[] values) => WriteMultiple(Tries, startingAddress, values);

        public void WriteMultipleRegisters_NoRetries(int startingAddress, int[] values) => WriteMultiple(1, startingAddress, values);

        public void ReadDeviceIdentification(ref string vendorName, ref string productCode, ref string majorMinorRevision)
        {
            byte[] reply = Run(Tries, new byte[] { UnitIdentifier, 0x2B, 0x0E, 0x01, 0x00 });
            int n = reply[7], p = 8;
            for (int i = 0; i < n; i++)
            {
                int id = reply[p], len = reply[p + 1];
                string text = Encoding.ASCII.GetString(reply, p + 2, len);
                if (id == 0) vendorName = text;
                else if (id == 1) productCode = text;
                else if (id == 2) majorMinorRevision = text;
                p += 2 + len;
            }
        }

        int[] ReadRegisters(byte function, int startingAddress, int quantity)
        {
            byte[] reply = Run(Tries, Frame(function, startingAddress, quantity));
            var values = new int[quantity];
            for (int i = 0; i < quantity; i++)
                values[i] = reply[3 + 2 * i] << 8 | reply[4 + 2 * i];
            return values;
        }

        void WriteMultiple(int tries, int startingAddress, int[] values)
        {
            var frame = new List<byte>(Frame(16, startingAddress, values.Length));
            frame.Add((byte)(values.Length * 2));
            foreach (int v in values) { frame.Add((byte)(v >> 8)); frame.Add((byte)v); }
            Run(tries, frame.ToArray());
        }

        // Address, function and two big-endian 16-bit fields (CRC is added when sending).
        byte[] Frame(byte function, int a, int b) =>
            new byte[] { UnitIdentifier, function, (byte)(a >> 8), (byte)a, (byte)(b >> 8), (byte)b };

        // One transaction with retries; returns the whole reply (CRC included).
        byte[] Run(int tries, byte[] request)
        {
            lock (sync)
            {
                // Without an open port, this stub throws a ModbusException marked NoRetry, whereas
                // EasyModbus throws its SerialPortNotOpenedException.
                if (stream == null) throw new ModbusException("Not connected to a serial port") { NoRetry = true };
                byte[] frame = new byte[request.Length + 2];
                Array.Copy(request, frame, request.Length);
                ushort crc = Crc(frame, request.Length);
                frame[request.Length] = (byte)crc;
                frame[request.Length + 1] = (byte)(crc >> 8);
                for (int attempt = 1; ; attempt++)
                {
                    try { return Transact(frame); }
                    catch (ModbusException e) when (!e.NoRetry && attempt < tries) { }
                }
            }
        }

        byte[] Transact(byte[] frame)
        {
            var rx = new List<byte>();
            bool ok = false;
            try
            {
                Discard();
                xmtDatas = frame;
                stream.Write(frame, 0, frame.Length);
                stream.Flush();

                byte function = frame[1];
                Read(rx, 2);
                if ((rx[1] & 0x7F) != function)
                    throw new ModbusException($"Slave {UnitIdentifier}: unexpected function code {rx[1]} in reply (expected {function})");
                if ((rx[1] & 0x80) != 0) Read(rx, 3);
                else if (function == 3 || function == 4) { Read(rx, 1); Read(rx, rx[2] + 2); }
                else if (function == 6 || function == 16) Read(rx, 6);
                else if (function == 43)
                {
                    Read(rx, 6);
                    for (int i = 0; i < rx[7]; i++) { Read(rx, 2); Read(rx, rx[rx.Count - 1]); }
                    Read(rx, 2);
                }
                byte[] reply = rx.ToArray();

                ushort crc = Crc(reply, reply.Length - 2);
                if (reply[reply.Length - 2] != (byte)crc || reply[reply.Length - 1] != (byte)(crc >> 8))
                    throw new CRCCheckFailedException($"Slave {UnitIdentifier}: CRC check failed");
                if (reply[0] != UnitIdentifier)
                    throw new ModbusException($"Reply from slave {reply[0]}, expected slave {UnitIdentifier}");
                if ((reply[1] & 0x80) != 0)
                    throw new ModbusException($"Slave {UnitIdentifier}: Modbus exception code {reply[2]} ({ExceptionText(reply[2])})") { NoRetry = true };
                if ((function == 3 || function == 4) && reply[2] != 2 * ((frame[4] << 8) | frame[5]))
                    throw new ModbusException($"Slave {UnitIdentifier}: wrong byte count {reply[2]} in reply");
                if (function == 43 && reply[2] != 0x0E)
                    throw new ModbusException($"Slave {UnitIdentifier}: wrong MEI type {reply[2]} in reply");
                ok = true;
                return reply;
            }
            finally
            {
                byte[] raw = rx.ToArray();
                rcvDatasFC43 = new byte[Math.Max(256, raw.Length)];
                Array.Copy(raw, rcvDatasFC43, raw.Length);
                if (ok && (frame[1] == 3 || frame[1] == 4))
                {
                    // address, function, byte count, one entry per register, CRC low, CRC high
                    int regs = raw[2] / 2;
                    var d = new int[regs + 5];
                    d[0] = raw[0]; d[1] = raw[1]; d[2] = raw[2];
                    for (int i = 0; i < regs; i++) d[3 + i] = raw[3 + 2 * i] << 8 | raw[4 + 2 * i];
                    d[regs + 3] = raw[raw.Length - 2];
                    d[regs + 4] = raw[raw.Length - 1];
                    rcvDatas = d;
                }
                else rcvDatas = Array.ConvertAll(raw, b => (int)b);
            }
        }

        static string ExceptionText(int code)
        {
            switch (code)
            {
                case 1: return "illegal function";
                case 2: return "illegal data address";
                case 3: return "illegal data value";
                case 4: return "slave device failure";
                case 5: return "acknowledge";
                case 6: return "slave device busy";
                default: return "unknown";
            }
        }

        static ushort Crc(byte[] data, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return crc;
        }

        // ---- device file access: poll(2) for the timeout, read(2) so nothing is buffered behind poll's back

        [StructLayout(LayoutKind.Sequential)]
        struct PollFd { public int fd; public short events; public short revents; }

        const short POLLIN = 1;

        [DllImport("libc", SetLastError = true)]
        static extern int poll([In, Out] PollFd[] fds, UIntPtr nfds, int timeout);

        [DllImport("libc", SetLastError = true)]
        static extern IntPtr read(int fd, byte[] buf, UIntPtr count);

        int Fd => (int)stream.SafeFileHandle.DangerousGetHandle();

        bool WaitReadable(int timeout)
        {
            var fds = new[] { new PollFd { fd = Fd, events = POLLIN } };
            while (true)
            {
                int r = poll(fds, (UIntPtr)1, timeout);
                if (r > 0) return true;
                if (r == 0) return false;
                if (Marshal.GetLastWin32Error() != 4) throw new IOException("poll failed on " + SerialPort); // 4 = EINTR
            }
        }

        int ReadSome(byte[] buf)
        {
            while (true)
            {
                long n = (long)read(Fd, buf, (UIntPtr)buf.Length);
                if (n >= 0) return (int)n;
                if (Marshal.GetLastWin32Error() != 4) return 0;
            }
        }

        // Drop stale bytes left on the port (e.g. by an aborted transaction).
        void Discard()
        {
            var buf = new byte[256];
            while (WaitReadable(0) && ReadSome(buf) > 0) { }
        }

        // Read exactly count more bytes into rx.
        void Read(List<byte> rx, int count)
        {
            while (count > 0)
            {
                var buf = new byte[count];
                int n = WaitReadable(Timeout) ? ReadSome(buf) : 0;
                if (n <= 0)
                    throw new NoResponseException($"No response from slave {UnitIdentifier} (timeout)");
                rx.AddRange(new ArraySegment<byte>(buf, 0, n));
                count -= n;
            }
        }
    }
}
