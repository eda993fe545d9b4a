/*
 * Polls one leak tester over Modbus TCP and gives the form the latest register and coil values.
 * Connect opens the socket. Start launches a background thread that copies 60 holding registers
 * from 1000 and 8 coils from 0 into ArrRegister and ArrCoil every 200 ms. isRunning reflects
 * whether the last poll succeeded. Polls and the writeCoil and writeRegisters writes share
 * clientLock, so requests never interleave on the single connection. Dispose stops polling before
 * it disconnects.
 */
using System;
using System.Threading;
using EasyModbus;
using SLC1_N;

namespace NetWorkHelper
{
    /// <summary>
    /// LL28气密仪Modbus TCP客户端：后台线程每200ms读取保持寄存器(1000起)和线圈(0起)。
    /// ArrRegister[i]对应寄存器1000+i，ArrCoil[i]对应线圈i。
    /// </summary>
    public class LL28Client : IDisposable
    {
        public const int Port = 502;
        private const int RegisterStart = 1000;

        public int[] ArrRegister = new int[60];
        public bool[] ArrCoil = new bool[8];
        public bool isRunning;

        private ModbusClient client;
        private Thread pollThread;
        private volatile bool polling;
        private readonly object clientLock = new object();

        /// <summary>
        /// 连接仪器；失败只记录日志，isRunning保持false
        /// </summary>
        public void Connect(string ip)
        {
            // Taken so a connect cannot replace client while the poll thread or a write is using
            // it; Connect does not start polling, so Start must be called separately.
            lock (clientLock)
            {
                try
                {
                    client = new ModbusClient(ip, Port);
                    client.Connect();
                }
                catch (Exception ex)
                {
                    isRunning = false;
                    selnoviaLog.Instance.Error("仪器连接失败 " + ip + ": " + ex.Message);
                }
            }
        }

        /// <summary>
        /// 开始轮询
        /// </summary>
        public void Start()
        {
            if (polling)
                return;
            // Set before the thread starts, so a second Start call returns early at the check
            // above.
            polling = true;
            pollThread = new Thread(Poll) { IsBackground = true };
            pollThread.Start();
        }

        public void Stop()
        {
            polling = false;
            // Waits at most one second for the loop to see polling as false; if the thread is
            // still inside a read, Stop returns anyway.
            pollThread?.Join(1000);
            pollThread = null;
            isRunning = false;
        }

        public void Disconnect()
        {
            lock (clientLock)
            {
                try
                {
                    client?.Disconnect();
                }
                catch (Exception ex)
                {
                    selnoviaLog.Instance.Error("仪器断开异常: " + ex.Message);
                }
                isRunning = false;
            }
        }

        public void Dispose()
        {
            // Polling stops first, so the thread is not left reading from a client that Disconnect
            // has just closed.
            Stop();
            Disconnect();
            client = null;
        }

        private void Poll()
        {
            while (polling)
            {
                lock (clientLock)
                {
                    try
                    {
                        // Throwing here sends the not-connected case into the catch below, so
                        // isRunning goes false and the arrays are not touched.
                        if (client == null || !client.Connected)
                            throw new InvalidOperationException("未连接");
                        // Both reads go into temporary arrays and are copied only after both
                        // succeed, so a failed poll leaves the previous values in ArrRegister and
                        // ArrCoil.
                        int[] registers = client.ReadHoldingRegisters(RegisterStart, ArrRegister.Length);
                        bool[] coils = client.ReadCoils(0, ArrCoil.Length);
                        Array.Copy(registers, ArrRegister, ArrRegister.Length);
                        Array.Copy(coils, ArrCoil, ArrCoil.Length);
                        isRunning = true;
                    }
                    catch (Exception)
                    {
                        isRunning = false;
                    }
                }
                // Sleeping outside the lock lets writeCoil and writeRegisters take the connection
                // between polls.
                Thread.Sleep(200);
            }
        }

        /// <summary>
        /// ArrRegister[index]为低字，[index+1]为高字的浮点数
        /// </summary>
        public string readFloat(int index)
        {
            return ToFloat(index).ToString();
        }

        public string readFloatF2(int index)
        {
            return ToFloat(index).ToString("F2");
        }

        /// <summary>
        /// Combines two 16-bit registers, low word first, into a 32-bit float, and index must be at
        /// most 58. Example on a little-endian machine: ArrRegister[index]=0x0000 and
        /// [index+1]=0x3F80 give bytes 00 00 80 3F, which read as 1.0.
        /// </summary>
        private float ToFloat(int index)
        {
            byte[] low = BitConverter.GetBytes((ushort)ArrRegister[index]);
            byte[] high = BitConverter.GetBytes((ushort)ArrRegister[index + 1]);
            return BitConverter.ToSingle(new[] { low[0], low[1], high[0], high[1] }, 0);
        }

        public void writeCoil(string address, bool value)
        {
            // The address string is parsed inside the delegate, so a non-numeric address is logged
            // by Write rather than thrown to the caller.
            Write(() => client.WriteSingleCoil(Convert.ToInt32(address), value), "写线圈" + address);
        }

        public void writeRegisters(int start, int[] values)
        {
            Write(() => client.WriteMultipleRegisters(start, values), "写寄存器" + start);
        }

        /// <summary>
        /// Runs one write under clientLock so it never overlaps a poll; any failure, including a
        /// null client before Connect, is only logged, and the caller gets no result.
        /// </summary>
        private void Write(Action write, string what)
        {
            lock (clientLock)
            {
                try
                {
                    write();
                }
                catch (Exception ex)
                {
                    selnoviaLog.Instance.Error("仪器" + what + "失败: " + ex.Message);
                }
            }
        }
    }
}
