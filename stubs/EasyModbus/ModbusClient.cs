// Stand-in for the EasyModbus library (class EasyModbus.ModbusClient), written from the project's callers:
// Form1 (PLC over Modbus RTU), Form_PLCconnect (RTU settings, Connect/Disconnect) and NetWorkHelper.LL28Client
// (LL28 testers over Modbus TCP). Only the members those callers use are here.
//
// TCP: real Modbus TCP (MBAP header: transaction id counting up, protocol 0, length, unit id 1).
// RTU: slave id 1, PDU, CRC16 (low byte first). Mono's SerialPort can't open a pseudo-terminal, so in RTU mode
// the port name is opened as a device file (e.g. /dev/pts/5, or a socat link such as /tmp/plc_master).
// Baudrate, Parity and StopBits are kept but not applied: the device is used as it is. A socat pty must be
// raw and without echo, e.g.  socat -d -d pty,raw,echo=0,link=/tmp/plc_master pty,raw,echo=0,link=/tmp/plc_slave
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;

namespace EasyModbus
{
    public class ModbusClient
    {
        private const byte UnitId = 1;
        private const int ConnectTimeout = 1000;
        private const int ResponseTimeout = 1000;

        private readonly object requestLock = new object();
        private readonly bool rtu;
        private readonly string ipAddress;
        private readonly int port;

        // TCP
        private TcpClient tcpClient;
        private ushort transactionId;

        // RTU: one stream to write, one read by a background thread into rxBuffer
        private FileStream writeStream;
        private FileStream readStream;
        private string openPath;
        private readonly object rxLock = new object();
        private readonly List<byte> rxBuffer = new List<byte>();

        private volatile bool connected;

        public string SerialPort { get; set; } = "COM1";
        public int Baudrate { get; set; } = 9600;
        public Parity Parity { get; set; } = Parity.None;
        public StopBits StopBits { get; set; } = StopBits.One;

        /// <summary>Modbus TCP client of the server at ipAddress:port.</summary>
        public ModbusClient(string ipAddress, int port)
        {
            this.ipAddress = ipAddress;
            this.port = port;
        }

        /// <summary>Modbus RTU client; set SerialPort (and the line settings) before Connect().</summary>
        public ModbusClient()
        {
            rtu = true;
        }

        public bool Connected
        {
            get { return connected; }
        }

        public void Connect()
        {
            lock (requestLock)
            {
                Close();
                if (rtu)
                {
                    ConnectRtu();
                }
                else
                {
                    ConnectTcp();
                }
                connected = true;
            }
        }

        public void Disconnect()
        {
            lock (requestLock)
            {
                Close();
            }
        }

        /// <summary>Function 1: quantity coils from startingAddress.</summary>
        public bool[] ReadCoils(int startingAddress, int quantity)
        {
            CheckQuantity(quantity, 2000);
            int byteCount = (quantity + 7) / 8;
            byte[] pdu = Request(new byte[] { 1, Hi(startingAddress), Lo(startingAddress), Hi(quantity), Lo(quantity) }, 2 + byteCount);
            if (pdu[1] != byteCount)
            {
                throw new IOException("Modbus: wrong byte count in the answer to function 1");
            }
            bool[] coils = new bool[quantity];
            for (int i = 0; i < quantity; i++)
            {
                coils[i] = (pdu[2 + i / 8] & (1 << (i % 8))) != 0;
            }
            return coils;
        }

        /// <summary>Function 3: quantity registers from startingAddress, each as its unsigned value (0..65535).</summary>
        public int[] ReadHoldingRegisters(int startingAddress, int quantity)
        {
            CheckQuantity(quantity, 125);
            byte[] pdu = Request(new byte[] { 3, Hi(startingAddress), Lo(startingAddress), Hi(quantity), Lo(quantity) }, 2 + 2 * quantity);
            if (pdu[1] != 2 * quantity)
            {
                throw new IOException("Modbus: wrong byte count in the answer to function 3");
            }
            int[] values = new int[quantity];
            for (int i = 0; i < quantity; i++)
            {
                values[i] = (pdu[2 + 2 * i] << 8) | pdu[3 + 2 * i];
            }
            return values;
        }

        /// <summary>Function 5: sets one coil on (0xFF00) or off (0x0000).</summary>
        public void WriteSingleCoil(int startingAddress, bool value)
        {
            Request(new byte[] { 5, Hi(startingAddress), Lo(startingAddress), (byte)(value ? 0xFF : 0x00), 0x00 }, 5);
        }

        /// <summary>Function 6: writes one register (the low 16 bits of value).</summary>
        public void WriteSingleRegister(int startingAddress, int value)
        {
            Request(new byte[] { 6, Hi(startingAddress), Lo(startingAddress), Hi(value), Lo(value) }, 5);
        }

        /// <summary>Function 16: writes values into consecutive registers from startingAddress.</summary>
        public void WriteMultipleRegisters(int startingAddress, int[] values)
        {
            CheckQuantity(values.Length, 123);
            byte[] pdu = new byte[6 + 2 * values.Length];
            pdu[0] = 16;
            pdu[1] = Hi(startingAddress);
            pdu[2] = Lo(startingAddress);
            pdu[3] = Hi(values.Length);
            pdu[4] = Lo(values.Length);
            pdu[5] = (byte)(2 * values.Length);
            for (int i = 0; i < values.Length; i++)
            {
                pdu[6 + 2 * i] = Hi(values[i]);
                pdu[7 + 2 * i] = Lo(values[i]);
            }
            Request(pdu, 5);
        }

        private static byte Hi(int value)
        {
            return (byte)((value >> 8) & 0xFF);
        }

        private static byte Lo(int value)
        {
            return (byte)(value & 0xFF);
        }

        private static void CheckQuantity(int quantity, int max)
        {
            if (quantity < 1 || quantity > max)
            {
                throw new ArgumentOutOfRangeException("quantity", "Modbus: quantity must lie between 1 and " + max);
            }
        }

        /// <summary>
        /// Sends one request PDU and returns the answer PDU (function code first), which must be
        /// responseLength bytes long. An exception answer (function | 0x80) throws with its code.
        /// </summary>
        private byte[] Request(byte[] pdu, int responseLength)
        {
            lock (requestLock)
            {
                if (!connected)
                {
                    throw new InvalidOperationException("Modbus: not connected");
                }
                byte[] answer = rtu ? RequestRtu(pdu, responseLength) : RequestTcp(pdu);
                if (answer.Length >= 2 && answer[0] == (pdu[0] | 0x80))
                {
                    throw new IOException("Modbus exception code " + answer[1] + " (function " + pdu[0] + ")");
                }
                if (answer[0] != pdu[0] || answer.Length != responseLength)
                {
                    throw new IOException("Modbus: unexpected answer to function " + pdu[0]);
                }
                return answer;
            }
        }

        private void Close()
        {
            connected = false;
            if (tcpClient != null)
            {
                tcpClient.Close();
                tcpClient = null;
            }
            if (writeStream != null)
            {
                writeStream.Dispose();
                writeStream = null;
            }
            if (readStream != null)
            {
                readStream.Dispose();
                readStream = null;
            }
            openPath = null;
        }

        #region TCP

        private void ConnectTcp()
        {
            TcpClient client = new TcpClient();
            try
            {
                IAsyncResult result = client.BeginConnect(ipAddress, port, null, null);
                if (!result.AsyncWaitHandle.WaitOne(ConnectTimeout))
                {
                    throw new TimeoutException("Modbus: no connection to " + ipAddress + ":" + port);
                }
                client.EndConnect(result);
                client.ReceiveTimeout = ResponseTimeout;
                client.SendTimeout = ResponseTimeout;
                client.NoDelay = true;
            }
            catch
            {
                client.Close();
                throw;
            }
            tcpClient = client;
        }

        private byte[] RequestTcp(byte[] pdu)
        {
            Socket socket = tcpClient.Client;
            try
            {
                // A late answer to an earlier, timed-out request is thrown away.
                while (socket.Available > 0)
                {
                    socket.Receive(new byte[socket.Available]);
                }

                transactionId++;
                byte[] frame = new byte[7 + pdu.Length];
                frame[0] = Hi(transactionId);
                frame[1] = Lo(transactionId);
                frame[2] = 0;
                frame[3] = 0;
                frame[4] = Hi(pdu.Length + 1);
                frame[5] = Lo(pdu.Length + 1);
                frame[6] = UnitId;
                Array.Copy(pdu, 0, frame, 7, pdu.Length);
                socket.Send(frame);

                while (true)
                {
                    byte[] header = ReceiveExactly(socket, 7);
                    int length = (header[4] << 8) | header[5];
                    if (header[2] != 0 || header[3] != 0 || length < 2 || length > 254)
                    {
                        throw new IOException("Modbus: malformed MBAP header");
                    }
                    byte[] answer = ReceiveExactly(socket, length - 1);
                    if (((header[0] << 8) | header[1]) == transactionId)
                    {
                        return answer;
                    }
                }
            }
            catch (SocketException ex) when (ex.SocketErrorCode == SocketError.TimedOut || ex.SocketErrorCode == SocketError.WouldBlock)
            {
                throw new TimeoutException("Modbus: no answer from " + ipAddress + ":" + port, ex);
            }
            catch (SocketException ex)
            {
                Close();
                throw new IOException("Modbus: connection to " + ipAddress + ":" + port + " lost", ex);
            }
            catch (IOException)
            {
                Close();
                throw;
            }
        }

        private byte[] ReceiveExactly(Socket socket, int count)
        {
            byte[] data = new byte[count];
            int offset = 0;
            while (offset < count)
            {
                int n = socket.Receive(data, offset, count - offset, SocketFlags.None);
                if (n == 0)
                {
                    throw new IOException("Modbus: connection closed by " + ipAddress + ":" + port);
                }
                offset += n;
            }
            return data;
        }

        #endregion

        #region RTU

        private void ConnectRtu()
        {
            string path = SerialPort;
            writeStream = new FileStream(path, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            try
            {
                readStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            }
            catch
            {
                writeStream.Dispose();
                writeStream = null;
                throw;
            }
            openPath = path;
            lock (rxLock)
            {
                rxBuffer.Clear();
            }
            FileStream stream = readStream;
            Thread reader = new Thread(() => ReadLoop(stream, path));
            reader.IsBackground = true;
            reader.Start();
        }

        // Reads from a device never return while nothing arrives, so they run on their own thread and the
        // requests wait on rxBuffer. After Disconnect this thread may still sit in a read: whatever it gets
        // goes to the buffer if the client is connected to the same device again, and then it ends.
        private void ReadLoop(FileStream stream, string path)
        {
            byte[] buffer = new byte[256];
            while (true)
            {
                int n;
                try
                {
                    n = stream.Read(buffer, 0, buffer.Length);
                }
                catch (Exception)
                {
                    n = 0;
                }
                bool current = ReferenceEquals(stream, readStream);
                if (n > 0 && connected && openPath == path)
                {
                    lock (rxLock)
                    {
                        for (int i = 0; i < n; i++)
                        {
                            rxBuffer.Add(buffer[i]);
                        }
                        Monitor.PulseAll(rxLock);
                    }
                }
                if (n <= 0 || !current)
                {
                    if (n <= 0 && current)
                    {
                        // End of file or a read error: the device is gone.
                        connected = false;
                        lock (rxLock)
                        {
                            Monitor.PulseAll(rxLock);
                        }
                    }
                    return;
                }
            }
        }

        private byte[] RequestRtu(byte[] pdu, int responseLength)
        {
            byte[] frame = new byte[pdu.Length + 3];
            frame[0] = UnitId;
            Array.Copy(pdu, 0, frame, 1, pdu.Length);
            int crc = Crc16(frame, frame.Length - 2);
            frame[frame.Length - 2] = Lo(crc);
            frame[frame.Length - 1] = Hi(crc);

            byte[] answer;
            lock (rxLock)
            {
                rxBuffer.Clear();
                try
                {
                    writeStream.Write(frame, 0, frame.Length);
                    writeStream.Flush();
                }
                catch (IOException)
                {
                    Close();
                    throw;
                }

                // Slave id, PDU, CRC; an exception answer is 5 bytes.
                DateTime deadline = DateTime.Now.AddMilliseconds(ResponseTimeout);
                int expected = responseLength + 3;
                while (true)
                {
                    if (rxBuffer.Count >= 2 && rxBuffer[1] == (pdu[0] | 0x80))
                    {
                        expected = 5;
                    }
                    if (rxBuffer.Count >= expected)
                    {
                        break;
                    }
                    if (!connected)
                    {
                        throw new IOException("Modbus: " + SerialPort + " closed");
                    }
                    int remaining = (int)(deadline - DateTime.Now).TotalMilliseconds;
                    if (remaining <= 0)
                    {
                        throw new TimeoutException("Modbus: no answer on " + SerialPort);
                    }
                    Monitor.Wait(rxLock, remaining);
                }
                answer = rxBuffer.GetRange(0, expected).ToArray();
                rxBuffer.Clear();
            }

            int answerCrc = Crc16(answer, answer.Length - 2);
            if (answer[0] != UnitId || answer[answer.Length - 2] != Lo(answerCrc) || answer[answer.Length - 1] != Hi(answerCrc))
            {
                throw new IOException("Modbus: bad answer frame (slave id or CRC) on " + SerialPort);
            }
            byte[] answerPdu = new byte[answer.Length - 3];
            Array.Copy(answer, 1, answerPdu, 0, answerPdu.Length);
            return answerPdu;
        }

        /// <summary>Modbus CRC16: start 0xFFFF, polynomial 0xA001 (reflected).</summary>
        private static int Crc16(byte[] data, int length)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    if ((crc & 1) != 0)
                    {
                        crc = (crc >> 1) ^ 0xA001;
                    }
                    else
                    {
                        crc >>= 1;
                    }
                }
            }
            return crc;
        }

        #endregion
    }
}
