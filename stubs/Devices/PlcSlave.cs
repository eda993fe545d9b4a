// Stand-in for the line PLC, seen from the station as a Modbus RTU slave on a serial line. Written from the
// project's callers (the coils and registers Form1 writes through HCPLC_client), not from the PLC's manual.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace Devices
{
    /// <summary>
    /// Modbus RTU slave (id 1) on a device path, e.g. one end of a socat pty pair. Function codes 5 and 6 (the
    /// ones the station sends) over 1000 registers and 1000 coils; every write is printed and kept. Frames with a bad CRC are ignored.
    /// </summary>
    public class PlcSlave
    {
        public const int SlaveId = 1;
        public const int Count = 1000;

        readonly object sync = new object();
        readonly int[] registers = new int[Count];
        readonly bool[] coils = new bool[Count];
        readonly string path;
        FileStream input;
        FileStream output;
        Thread reader;
        volatile bool running;

        [StructLayout(LayoutKind.Sequential)]
        struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }

        // A blocked read on a pty does not end when the stream is closed: the loop waits with poll() instead,
        // so that Stop() ends it.
        [DllImport("libc", SetLastError = true)]
        static extern int poll([In, Out] PollFd[] fds, uint nfds, int timeout);

        public PlcSlave(string path)
        {
            this.path = path;
        }

        /// <summary>The holding registers by address (the live array).</summary>
        public int[] Registers { get { return registers; } }

        /// <summary>The coils by address (the live array).</summary>
        public bool[] Coils { get { return coils; } }

        public void Start()
        {
            input = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            output = new FileStream(path, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            running = true;
            reader = new Thread(ReadLoop);
            reader.IsBackground = true;
            reader.Start();
        }

        public void Stop()
        {
            running = false;
            if (reader != null) reader.Join();
            if (input != null) input.Close();
            if (output != null) output.Close();
        }

        void ReadLoop()
        {
            List<byte> buffer = new List<byte>();
            byte[] chunk = new byte[256];
            PollFd[] fds = new PollFd[1];
            fds[0].fd = input.SafeFileHandle.DangerousGetHandle().ToInt32();
            fds[0].events = 1; // POLLIN
            try
            {
                while (running)
                {
                    fds[0].revents = 0;
                    if (poll(fds, 1, 100) <= 0)
                        continue;
                    int n = input.Read(chunk, 0, chunk.Length);
                    if (n <= 0)
                    {
                        Thread.Sleep(20);
                        continue;
                    }
                    for (int i = 0; i < n; i++)
                        buffer.Add(chunk[i]);
                    ParseFrames(buffer);
                }
            }
            catch (Exception ex)
            {
                if (running)
                    Console.WriteLine("PLC read stopped: " + ex.Message);
            }
        }

        void ParseFrames(List<byte> buffer)
        {
            while (buffer.Count >= 2)
            {
                byte fc = buffer[1];
                int length = 8;
                if (fc != 5 && fc != 6)
                {
                    buffer.RemoveAt(0);
                    continue;
                }
                if (buffer.Count < length)
                    return;
                byte[] frame = buffer.GetRange(0, length).ToArray();
                int crc = Crc16(frame, length - 2);
                if (frame[length - 2] != (byte)crc || frame[length - 1] != (byte)(crc >> 8))
                {
                    // Bad CRC: drop one byte and look for a frame further on.
                    buffer.RemoveAt(0);
                    continue;
                }
                buffer.RemoveRange(0, length);
                if (frame[0] != SlaveId)
                    continue;
                byte[] reply = Handle(frame);
                Send(reply);
            }
        }

        byte[] Handle(byte[] frame)
        {
            byte fc = frame[1];
            int start = (frame[2] << 8) | frame[3];
            int value = (frame[4] << 8) | frame[5];
            lock (sync)
            {
                switch (fc)
                {
                    case 5:
                        {
                            if (value != 0xFF00 && value != 0) return Exception(fc, 3);
                            if (start >= Count) return Exception(fc, 2);
                            coils[start] = value == 0xFF00;
                            Console.WriteLine("PLC write coil " + start + " = " + coils[start]);
                            return Echo(frame);
                        }
                    default: // 6
                        {
                            if (start >= Count) return Exception(fc, 2);
                            registers[start] = value;
                            Console.WriteLine("PLC write register " + start + " = " + value);
                            return Echo(frame);
                        }
                }
            }
        }

        /// <summary>The first six bytes of the request: id, function, address and value or quantity.</summary>
        static byte[] Echo(byte[] frame)
        {
            byte[] reply = new byte[6];
            Array.Copy(frame, reply, 6);
            return reply;
        }

        static byte[] Exception(byte fc, byte code)
        {
            return new byte[] { SlaveId, (byte)(fc | 0x80), code };
        }

        void Send(byte[] reply)
        {
            byte[] frame = new byte[reply.Length + 2];
            Array.Copy(reply, frame, reply.Length);
            int crc = Crc16(reply, reply.Length);
            frame[reply.Length] = (byte)crc;
            frame[reply.Length + 1] = (byte)(crc >> 8);
            output.Write(frame, 0, frame.Length);
            output.Flush();
        }

        /// <summary>CRC16 Modbus (poly 0xA001, start 0xFFFF); sent low byte first.</summary>
        public static int Crc16(byte[] data, int length)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int b = 0; b < 8; b++)
                {
                    if ((crc & 1) != 0)
                        crc = (crc >> 1) ^ 0xA001;
                    else
                        crc >>= 1;
                }
            }
            return crc;
        }
    }
}
