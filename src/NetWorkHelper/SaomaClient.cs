/*
 * Connects to a network barcode scanner that acts as the server and forwards the text it sends.
 * Each Reconnect closes the old socket and connects with a one-second limit. It then starts a
 * receive thread for that socket, which raises DataReceived with the channel number and each
 * received chunk. isRunning stays true from a successful connect until Disconnect or until the
 * current connection's thread ends.
 */
using System;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using SLC1_N;

namespace NetWorkHelper
{
    /// <summary>
    /// 网口扫码枪客户端：扫码枪作服务器，后台线程接收条码，通过DataReceived(通道, 文本)交给主界面
    /// </summary>
    public class SaomaClient
    {
        public int codeLength;
        public bool isRunning;
        public event Action<int, string> DataReceived;

        private readonly int channel;
        private TcpClient tcpClient;

        public SaomaClient(int channel, string ip, int port)
        {
            this.channel = channel;
            Reconnect(ip, port);
        }

        /// <summary>
        /// 断开当前连接，连接到新的服务器端
        /// </summary>
        public void Reconnect(string ip, int port)
        {
            Disconnect();
            TcpClient client = new TcpClient();
            try
            {
                // A refused connection surfaces as an exception from Wait and takes the same catch
                // path as the timeout.
                if (!client.ConnectAsync(ip, port).Wait(1000))
                    throw new TimeoutException("连接超时");
                tcpClient = client;
                isRunning = true;
                // The thread gets this client instance rather than the field, so it keeps reading
                // its own socket after tcpClient is replaced.
                new Thread(() => Receive(client)) { IsBackground = true }.Start();
            }
            catch (Exception ex)
            {
                client.Close();
                selnoviaLog.Instance.Error($"CH{channel}扫码枪连接失败 {ip}:{port} {ex.Message}");
            }
        }

        public void Disconnect()
        {
            isRunning = false;
            tcpClient?.Close();
            tcpClient = null;
        }

        private void Receive(TcpClient client)
        {
            byte[] buffer = new byte[1024];
            try
            {
                NetworkStream stream = client.GetStream();
                int n;
                // Read returns 0 when the scanner closes the connection; Disconnect closing the
                // socket makes Read throw instead, and that is logged as info below.
                while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    // Raised on the receive thread once per read, so a handler may get part of a
                    // barcode or several at once and must marshal to the UI thread itself.
                    DataReceived?.Invoke(channel, Encoding.ASCII.GetString(buffer, 0, n));
                }
            }
            catch (Exception ex)
            {
                selnoviaLog.Instance.Info($"CH{channel}扫码枪接收结束: {ex.Message}");
            }
            // Only the current connection's thread clears isRunning, so an old thread that ends
            // after Reconnect does not mark the new connection as down.
            if (tcpClient == client)
                isRunning = false;
        }
    }
}
