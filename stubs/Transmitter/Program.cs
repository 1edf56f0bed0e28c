// Stand-in for the eight-channel temperature transmitter, not the device's firmware.
// Answers Modbus RTU requests read from stdin on stdout (socat joins both to a virtual serial port)
// and logs one line per answered request on stderr.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace Transmitter
{
    static class Program
    {
        static readonly BlockingCollection<byte> Rx = new BlockingCollection<byte>();
        static readonly ushort[] Holding = new ushort[8016];
        static readonly float[] Reading = new float[9];   // base reading per channel 1..8
        static readonly ushort[] State = new ushort[9];   // state word per channel 1..8
        const float ColdEnd = 23.5f;
        static byte slave = 1;

        static readonly string[] Identity = { "Transmitter Stand-in", "TT108-SIM", "02.10" };

        static int Main()
        {
            Holding[0] = 1; Holding[1] = 0; Holding[2] = 19200; Holding[3] = 0; Holding[4] = 0; Holding[5] = 0x2000;
            Channel(1, 11, 2, 1, 1001, 1372f, -270f, 101.5f);
            Channel(2, 5, 3, 0, 1001, 850f, -200f, 22.25f);
            Channel(3, 1, 2, 0, 1281, 500f, 0f, 110.0f);
            Channel(4, 7, 2, 0, 1243, 100f, -100f, 12.5f);
            Channel(5, 10, 2, 1, 1002, 2192f, -346f, 212.0f, 0x0902);
            Channel(6, 3, 3, 0, 1001, 150f, -50f, 36.6f);
            Channel(7, 6, 3, 0, 1000, 1123.15f, 73.15f, 300.0f);
            Channel(8, 15, 2, 1, 1001, 400f, -270f, -12.75f);

            var stdin = Console.OpenStandardInput();
            var stdout = Console.OpenStandardOutput();
            new Thread(() =>
            {
                var buf = new byte[256];
                try { int n; while ((n = stdin.Read(buf, 0, buf.Length)) > 0) for (int i = 0; i < n; i++) Rx.Add(buf[i]); }
                catch (IOException) { }
                Rx.CompleteAdding();
            }) { IsBackground = true }.Start();
            Console.Error.WriteLine($"transmitter stand-in answering as slave {slave}");

            try
            {
                while (true)
                {
                    var f = ReadFrame();
                    int n = f.Count;
                    if (n < 4 || Crc(f, n - 2) != (f[n - 2] | f[n - 1] << 8)) { while (Rx.TryTake(out _, 30)) { } continue; }
                    if (f[0] != slave) continue;
                    var reply = Answer(f, out string info, out bool settingsWritten);
                    ushort crc = Crc(reply, reply.Count);
                    reply.Add((byte)crc); reply.Add((byte)(crc >> 8));
                    stdout.Write(reply.ToArray(), 0, reply.Count);
                    stdout.Flush();
                    Console.Error.WriteLine($"rx {string.Join(" ", f.Select(b => b.ToString("X2")))} {info} -> {reply.Count} bytes");
                    if (settingsWritten) slave = (byte)Holding[0];
                }
            }
            catch (EndOfStreamException) { return 0; }
        }

        static void Channel(int n, ushort type, ushort wire, ushort cold, ushort unit, float upper, float lower, float reading, ushort state = 0)
        {
            int b = n * 1000;
            Holding[b] = type; Holding[b + 1] = wire; Holding[b + 2] = cold; Holding[b + 3] = unit;
            SetFloat(b + 4, upper); SetFloat(b + 6, lower); SetFloat(b + 8, 10f); SetFloat(b + 10, 0f);
            SetFloat(b + 12, upper); SetFloat(b + 14, lower);
            Reading[n] = reading; State[n] = state;
        }

        static byte Next()
        {
            if (!Rx.TryTake(out byte b, Timeout.Infinite)) throw new EndOfStreamException();
            return b;
        }

        static List<byte> ReadFrame()
        {
            var f = new List<byte> { Next(), Next() };
            // Frames end here at the length each function code implies, not at the 3.5-character
            // silent gap by which Modbus RTU ends a frame. An unknown code takes whatever bytes
            // arrive within 30 ms gaps.
            int rest = f[1] switch { 3 or 4 or 6 => 6, 16 => 5, 43 => 5, _ => -1 };
            if (rest < 0) { while (Rx.TryTake(out byte b, 30)) f.Add(b); return f; }
            for (int i = 0; i < rest; i++) f.Add(Next());
            if (f[1] == 16) for (int i = f[6] + 2; i > 0; i--) f.Add(Next());
            return f;
        }

        static List<byte> Answer(List<byte> f, out string info, out bool settingsWritten)
        {
            byte fc = f[1];
            settingsWritten = false;
            info = $"fc={fc}";
            if (fc == 43)
            {
                if (f[2] != 0x0E) return Error(fc, 1);
                info += $" mei=14 code={f[3]} object={f[4]}";
                // Whatever read code and object id the request names, this stub answers with read
                // code 1 and all three basic objects, where Modbus echoes the requested read code.
                var r = new List<byte> { slave, 0x2B, 0x0E, 0x01, 0x01, 0x00, 0x00, 3 };
                for (int i = 0; i < 3; i++)
                {
                    var s = Encoding.ASCII.GetBytes(Identity[i]);
                    r.Add((byte)i); r.Add((byte)s.Length); r.AddRange(s);
                }
                return r;
            }
            if (fc != 3 && fc != 4 && fc != 6 && fc != 16) return Error(fc, 1);

            int start = f[2] << 8 | f[3];
            int qty = fc == 6 ? 1 : f[4] << 8 | f[5];
            info += fc == 6 ? $" reg={start} value={f[4] << 8 | f[5]}" : $" start={start} qty={qty}";
            if (qty == 0 || qty > 125 || (fc == 16 && f[6] != qty * 2)) return Error(fc, 3);
            Func<int, bool> valid = fc == 4 ? IsInput : IsHolding;
            for (int a = start; a < start + qty; a++) if (!valid(a)) return Error(fc, 2);

            if (fc == 3 || fc == 4)
            {
                var r = new List<byte> { slave, fc, (byte)(qty * 2) };
                for (int a = start; a < start + qty; a++)
                {
                    ushort v = fc == 3 ? Holding[a] : Input(a);
                    r.Add((byte)(v >> 8)); r.Add((byte)v);
                }
                return r;
            }
            for (int i = 0; i < qty; i++)
                Holding[start + i] = fc == 6 ? (ushort)(f[4] << 8 | f[5]) : (ushort)(f[7 + 2 * i] << 8 | f[8 + 2 * i]);
            settingsWritten = start <= 5;
            return f.Take(6).ToList();
        }

        static List<byte> Error(byte fc, byte code) => new List<byte> { slave, (byte)(fc | 0x80), code };

        static bool IsHolding(int a) => a <= 5 || (a >= 1000 && a < 9000 && a % 1000 <= 15);

        static bool IsInput(int a) => (a >= 200 && a <= 223) || (a >= 1000 && a < 9000 && a % 1000 >= 18 && a % 1000 <= 28);

        static float Temperature(int n) => Reading[n] + GetFloat(n * 1000 + 10);

        static ushort Input(int a)
        {
            if (a < 1000)
            {
                int i = (a - 200) / 2;
                var t = Enumerable.Range(1, 8).Select(Temperature).ToArray();
                float v = i < 8 ? t[i] : i == 8 ? ColdEnd : i == 9 ? t.Max() : i == 10 ? t.Min() : t.Average();
                return Word(v, (a - 200) % 2);
            }
            int n = a / 1000, b = n * 1000;
            switch (a % 1000)
            {
                case 18: return State[n];
                case 19: return Holding[b + 4];
                case 20: return Holding[b + 5];
                case 21: return Holding[b + 6];
                case 22: return Holding[b + 7];
                case 23: case 24: return Word(Temperature(n), a % 1000 - 23);
                case 25: case 26: return Word(ColdEnd, a % 1000 - 25);
                case 27: return Ad(Temperature(n));
                default: return Ad(ColdEnd);
            }
        }

        static ushort Ad(float v) => (ushort)Math.Max(0, Math.Min(65535, v * 10));

        static ushort Word(float v, int low)
        {
            uint bits = BitConverter.ToUInt32(BitConverter.GetBytes(v), 0);
            return (ushort)(low == 0 ? bits >> 16 : bits);
        }

        static float GetFloat(int a) => BitConverter.ToSingle(BitConverter.GetBytes((uint)(Holding[a] << 16 | Holding[a + 1])), 0);

        static void SetFloat(int a, float v) { Holding[a] = Word(v, 0); Holding[a + 1] = Word(v, 1); }

        static ushort Crc(IList<byte> data, int count)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[i];
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (ushort)(crc >> 1 ^ 0xA001) : (ushort)(crc >> 1);
            }
            return crc;
        }
    }
}
