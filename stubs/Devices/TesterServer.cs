// Stand-in for one LL28 air-leak tester, seen from the station over Modbus TCP. Written from the project's
// callers (the register and coil map that Form1 and LL28Client read and write), not from the device's manual.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Devices
{
    /// <summary>
    /// Modbus TCP server (MBAP, unit id ignored) with 2000 holding registers and 16 coils, function codes 1, 3,
    /// 5 and 16. Writing coil 0 = true runs one test cycle, writing coil 1 = true resets.
    /// Floats take two registers: low word at the address, high word at the address + 1.
    /// </summary>
    public class TesterServer
    {
        public const int RegisterCount = 2000;
        public const int CoilCount = 16;

        const int Base = 1000;
        const int MinStageMs = 300;

        readonly object sync = new object();
        readonly int[] registers = new int[RegisterCount];
        readonly bool[] coils = new bool[CoilCount];
        readonly List<TcpClient> clients = new List<TcpClient>();
        readonly string ip;
        readonly int port;
        TcpListener listener;
        int cycleId;
        double leak;

        public TesterServer(string ip, int port = 502)
        {
            this.ip = ip;
            this.port = port;
            registers[Base + 6] = 10;
            registers[Base + 7] = 10;
            registers[Base + 8] = 10;
            registers[Base + 9] = 10;
            SetFloat(Base + 13, 300f);
            SetFloat(Base + 15, 100f);
            SetFloat(Base + 21, 50f);
            SetFloat(Base + 23, 0f);
            SetFloat(Base + 25, 10f);
        }

        public string IP { get { return ip; } }

        /// <summary>The small leak the next cycles measure.</summary>
        public double Leak
        {
            get { lock (sync) return leak; }
            set { lock (sync) leak = value; }
        }

        /// <summary>Holding registers by address (register 1041 is Registers[1041]). A copy.</summary>
        public int[] Registers
        {
            get { lock (sync) return (int[])registers.Clone(); }
        }

        /// <summary>Coils by address. A copy.</summary>
        public bool[] Coils
        {
            get { lock (sync) return (bool[])coils.Clone(); }
        }

        public void Start()
        {
            listener = new TcpListener(IPAddress.Parse(ip), port);
            listener.Start();
            Thread t = new Thread(AcceptLoop);
            t.IsBackground = true;
            t.Start();
        }

        public void Stop()
        {
            lock (sync)
            {
                cycleId++;
            }
            if (listener != null)
            {
                listener.Stop();
                listener = null;
            }
            lock (clients)
            {
                foreach (TcpClient c in clients)
                    c.Close();
                clients.Clear();
            }
        }

        /// <summary>Starts a test cycle, as writing coil 0 = true does. Ignored while a cycle runs.</summary>
        public void StartCycle()
        {
            int id;
            lock (sync)
            {
                if (coils[2])
                    return;
                id = ++cycleId;
                coils[2] = true;
                registers[Base + 41] = 0;
                registers[Base + 34] = 1;
                SetFloat(Base + 35, 0f);
                SetFloat(Base + 38, 0f);
            }
            Console.WriteLine("Tester " + ip + " cycle started");
            Thread t = new Thread(() => RunCycle(id));
            t.IsBackground = true;
            t.Start();
        }

        /// <summary>Stops a running cycle with no verdict, as writing coil 1 = true does.</summary>
        public void Reset()
        {
            lock (sync)
            {
                cycleId++;
                registers[Base + 41] = 0;
                registers[Base + 34] = 0;
                coils[2] = false;
            }
            Console.WriteLine("Tester " + ip + " reset");
        }

        void RunCycle(int id)
        {
            float fillUpper, fillLower, leakUpper, leakLower, smallLeak;
            int fillMs, balanceMs, testMs, exhaustMs;
            lock (sync)
            {
                fillUpper = GetFloat(Base + 13);
                fillLower = GetFloat(Base + 15);
                leakUpper = GetFloat(Base + 21);
                leakLower = GetFloat(Base + 23);
                smallLeak = (float)leak;
                fillMs = Math.Max(MinStageMs, registers[Base + 6] * 100);
                balanceMs = Math.Max(MinStageMs, registers[Base + 7] * 100);
                testMs = Math.Max(MinStageMs, registers[Base + 8] * 100);
                exhaustMs = Math.Max(MinStageMs, registers[Base + 9] * 100);
            }
            float testPressure = (fillUpper == 0f && fillLower == 0f) ? 200f : (fillUpper + fillLower) / 2f;
            float bigLeak = smallLeak / 10f;

            // 1: prepare
            if (!Stage(id, 1, MinStageMs, null))
                return;
            // 2: fill, the pressure rises to the test pressure
            if (!Stage(id, 2, fillMs, f => SetFloat(Base + 48, testPressure * f)))
                return;
            lock (sync)
            {
                if (id != cycleId) return;
                SetFloat(Base + 48, testPressure);
                SetFloat(Base + 57, testPressure);
            }
            // 3: balance
            if (!Stage(id, 3, balanceMs, null))
                return;
            // 4: test, the leak values grow to their final values
            if (!Stage(id, 4, testMs, f =>
            {
                SetFloat(Base + 35, bigLeak * f);
                SetFloat(Base + 38, smallLeak * f);
                SetFloat(Base + 48, testPressure - bigLeak * f);
            }))
                return;
            bool ok = smallLeak >= leakLower && smallLeak <= leakUpper;
            lock (sync)
            {
                if (id != cycleId) return;
                SetFloat(Base + 35, bigLeak);
                SetFloat(Base + 38, smallLeak);
                registers[Base + 41] = ok ? 1 : 2;
            }
            // 5: exhaust, the pressure falls to 0
            float endPressure = testPressure - bigLeak;
            if (!Stage(id, 5, exhaustMs, f => SetFloat(Base + 48, endPressure * (1f - f))))
                return;
            lock (sync)
            {
                if (id != cycleId) return;
                SetFloat(Base + 48, 0f);
                coils[2] = false;
            }
            Console.WriteLine("Tester " + ip + " result " + (ok ? "OK" : "NG") + " leak " + smallLeak);
        }

        /// <summary>
        /// Sets the stage register and waits its time, calling update with the elapsed fraction (under the lock).
        /// False when the cycle was reset or stopped meanwhile.
        /// </summary>
        bool Stage(int id, int stage, int ms, Action<float> update)
        {
            lock (sync)
            {
                if (id != cycleId) return false;
                registers[Base + 34] = stage;
            }
            DateTime start = DateTime.Now;
            while (true)
            {
                Thread.Sleep(50);
                double elapsed = (DateTime.Now - start).TotalMilliseconds;
                float f = (float)Math.Min(1.0, elapsed / ms);
                lock (sync)
                {
                    if (id != cycleId) return false;
                    if (update != null) update(f);
                }
                if (elapsed >= ms)
                    return true;
            }
        }

        void SetFloat(int address, float value)
        {
            byte[] b = BitConverter.GetBytes(value);
            registers[address] = BitConverter.ToUInt16(b, 0);
            registers[address + 1] = BitConverter.ToUInt16(b, 2);
        }

        float GetFloat(int address)
        {
            byte[] b = new byte[4];
            BitConverter.GetBytes((ushort)registers[address]).CopyTo(b, 0);
            BitConverter.GetBytes((ushort)registers[address + 1]).CopyTo(b, 2);
            return BitConverter.ToSingle(b, 0);
        }

        void AcceptLoop()
        {
            TcpListener l = listener;
            try
            {
                while (true)
                {
                    TcpClient c = l.AcceptTcpClient();
                    lock (clients) clients.Add(c);
                    Thread t = new Thread(() => ClientLoop(c));
                    t.IsBackground = true;
                    t.Start();
                }
            }
            catch (Exception)
            {
                // listener stopped
            }
        }

        void ClientLoop(TcpClient c)
        {
            try
            {
                NetworkStream s = c.GetStream();
                byte[] header = new byte[7];
                while (true)
                {
                    if (!ReadExact(s, header, 7))
                        break;
                    int length = (header[4] << 8) | header[5];
                    if (length < 2 || length > 260)
                        break;
                    byte[] pdu = new byte[length - 1];
                    if (!ReadExact(s, pdu, pdu.Length))
                        break;
                    byte[] reply = Handle(pdu);
                    byte[] frame = new byte[7 + reply.Length];
                    Array.Copy(header, frame, 4);
                    frame[4] = (byte)((reply.Length + 1) >> 8);
                    frame[5] = (byte)(reply.Length + 1);
                    frame[6] = header[6];
                    Array.Copy(reply, 0, frame, 7, reply.Length);
                    s.Write(frame, 0, frame.Length);
                }
            }
            catch (Exception)
            {
                // client gone
            }
            lock (clients) clients.Remove(c);
            c.Close();
        }

        static bool ReadExact(NetworkStream s, byte[] buffer, int count)
        {
            int got = 0;
            while (got < count)
            {
                int n = s.Read(buffer, got, count - got);
                if (n <= 0)
                    return false;
                got += n;
            }
            return true;
        }

        byte[] Handle(byte[] pdu)
        {
            byte fc = pdu[0];
            if (pdu.Length < 5)
                return Exception(fc, 3);
            int start = (pdu[1] << 8) | pdu[2];
            int value = (pdu[3] << 8) | pdu[4];
            bool startCycle = false, reset = false;
            byte[] reply;
            lock (sync)
            {
                switch (fc)
                {
                    case 1:
                        {
                            if (value < 1 || value > 2000) return Exception(fc, 3);
                            if (start + value > CoilCount) return Exception(fc, 2);
                            int bytes = (value + 7) / 8;
                            reply = new byte[2 + bytes];
                            reply[0] = fc;
                            reply[1] = (byte)bytes;
                            for (int i = 0; i < value; i++)
                                if (coils[start + i])
                                    reply[2 + i / 8] |= (byte)(1 << (i % 8));
                            return reply;
                        }
                    case 3:
                        {
                            if (value < 1 || value > 125) return Exception(fc, 3);
                            if (start + value > RegisterCount) return Exception(fc, 2);
                            reply = new byte[2 + value * 2];
                            reply[0] = fc;
                            reply[1] = (byte)(value * 2);
                            for (int i = 0; i < value; i++)
                            {
                                reply[2 + i * 2] = (byte)(registers[start + i] >> 8);
                                reply[3 + i * 2] = (byte)registers[start + i];
                            }
                            return reply;
                        }
                    case 5:
                        {
                            if (value != 0xFF00 && value != 0) return Exception(fc, 3);
                            if (start >= CoilCount) return Exception(fc, 2);
                            bool on = value == 0xFF00;
                            coils[start] = on;
                            if (start == 0 && on)
                            {
                                coils[0] = false;
                                startCycle = true;
                            }
                            if (start == 1 && on)
                            {
                                coils[1] = false;
                                reset = true;
                            }
                            reply = (byte[])pdu.Clone();
                            break;
                        }
                    case 16:
                        {
                            // The byte count in pdu[5] is not compared with the quantity; Modbus
                            // answers a mismatch with exception 3.
                            if (value < 1 || value > 123 || pdu.Length < 6 + value * 2) return Exception(fc, 3);
                            if (start + value > RegisterCount) return Exception(fc, 2);
                            for (int i = 0; i < value; i++)
                                registers[start + i] = (pdu[6 + i * 2] << 8) | pdu[7 + i * 2];
                            reply = new byte[] { fc, pdu[1], pdu[2], pdu[3], pdu[4] };
                            break;
                        }
                    default:
                        return Exception(fc, 1);
                }
            }
            if (reset)
                Reset();
            if (startCycle)
                StartCycle();
            return reply;
        }

        static byte[] Exception(byte fc, byte code)
        {
            return new byte[] { (byte)(fc | 0x80), code };
        }
    }
}
