/*
 * Tests for the TCP scanners and the MES check-in and check-out. Codes are sent with CR LF over
 * station.Scanners, and the tests poll Form1's controls until the expected text appears. The
 * constructor saves MESswitch and turns it on, and sets the channel 1 and 2 code lengths to "9" to
 * match the nine-character codes from NewCode. Dispose restores only MESswitch. The last tests
 * work Form_SaomaSet and the MES settings window, then put the scanner connection and config.json
 * back for later tests.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SLC1_N.Tests
{
    /// <summary>
    /// TCP scanners and the MES: codes sent by the fixture's scanner sockets reach Form1 through the program's
    /// SaomaClients; check-in and check-out go to the MES stand-in.
    /// </summary>
    [Collection("station")]
    public class ScannerMesTests : IDisposable
    {
        private readonly Station station;
        private readonly bool mes;

        public ScannerMesTests(Station station)
        {
            this.station = station;
            mes = station.Form.MESswitch;
            station.UI(() =>
            {
                station.Form.MESswitch = true;
                station.Form.tb_CH1codeLeng.Text = "9";
                station.Form.tb_CH2codeLeng.Text = "9";
            });
        }

        public void Dispose()
        {
            station.UI(() => station.Form.MESswitch = mes);
        }

        private static string NewCode()
        {
            // "S" plus the first 8 hex digits of a new GUID, uppercased: 9 characters, and
            // different on each call.
            return "S" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
        }

        private static void Send(TcpClient scanner, string code)
        {
            byte[] data = Encoding.ASCII.GetBytes(code + "\r\n");
            scanner.GetStream().Write(data, 0, data.Length);
        }

        /// <summary>
        /// Channels are numbered from 1, while Scanners is indexed from 0.
        /// </summary>
        private void Scan(int CH, string code)
        {
            Send(station.Scanners[CH - 1], code);
        }

        private string Text(string control)
        {
            return station.UI(() => station.Field<Control>(control).Text);
        }

        private Color ForeColor(string control)
        {
            return station.UI(() => station.Field<Control>(control).ForeColor);
        }

        private bool Shows(string control, string text)
        {
            // Waits with WaitFor's default timeout for the control to show exactly this text.
            return Station.WaitFor(() => Text(control) == text);
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void ScannedCodeShowsInItsChannelAndChecksIn(int CH)
        {
            string code = NewCode();
            // The label is set to ## first, so a PASS can only come from this scan.
            station.UI(() => station.Field<Label>($"lb_CH{CH}MES_INstatus").Text = "##");

            Scan(CH, code);

            Assert.True(Shows($"tb_CH{CH}Code", code));
            Assert.True(Shows($"lb_CH{CH}MES_INstatus", "PASS"));
            Assert.Equal(System.Drawing.Color.Green, ForeColor($"lb_CH{CH}MES_INstatus"));
        }

        [Fact]
        public void CheckOutShowsPassAfterTheTest()
        {
            station.Form.m_ContinueTest = false;
            string code = NewCode();
            Scan(1, code);
            Assert.True(Shows("lb_CH1MES_INstatus", "PASS"));

            station.Testers[0].StartCycle();

            // The check-out happens when the test cycle ends, so the wait is 20 s; after it the
            // code box is cleared.
            Assert.True(Station.WaitFor(() => Text("lb_CH1MES_OUTstatus") == "PASS", 20000));
            Assert.Equal(System.Drawing.Color.Green, ForeColor("lb_CH1MES_OUTstatus"));
            Assert.True(Shows("tb_CH1Code", ""));
        }

        [Fact]
        public void CodeOfOtherLengthThanTheSettingTextShowsLengthMessage()
        {
            string before = Text("tb_CH1Code");

            // An 8-character code against a setting of 9 must bring up the length message.
            Scan(1, NewCode().Substring(0, 8));
            Assert.True(Shows("tb_CH1MainMessage", "CH1 当前条形码长度为8所设置的条码长度为9"));

            // The length is compared as text: a setting of " 9" never matches a 9-character code.
            station.UI(() => station.Form.tb_CH1codeLeng.Text = " 9");
            try
            {
                Scan(1, NewCode());
                Assert.True(Shows("tb_CH1MainMessage", "CH1 当前条形码长度为9所设置的条码长度为 9"));
            }
            finally
            {
                station.UI(() => station.Form.tb_CH1codeLeng.Text = "9");
            }
            // Neither refused code replaces what the code box held before.
            Assert.Equal(before, Text("tb_CH1Code"));
        }

        [Fact]
        public void SameCodeTwiceIsTakenOnce()
        {
            string code = NewCode();
            string other = NewCode();
            Scan(1, code);
            Assert.True(Shows("tb_CH1Code", code));
            station.UI(() => station.Form.tb_CH1Code.Text = "");

            Scan(1, code);
            // Waits and lets the UI settle, giving the program time to handle the repeat before
            // the check that the box stays empty.
            Thread.Sleep(500);
            station.Settle();
            Assert.Equal("", Text("tb_CH1Code"));

            // Only the last code taken is dropped: after another code the first is taken again.
            Scan(1, other);
            Assert.True(Shows("tb_CH1Code", other));
            Scan(1, code);
            Assert.True(Shows("tb_CH1Code", code));
        }

        [Fact]
        public void CheckInWithMesStoppedShowsNgAndTheProgramGoesOn()
        {
            string code = NewCode();
            station.Mes.Stop();
            try
            {
                Scan(1, code);
                Assert.True(Shows("lb_CH1MES_INstatus", "NG"));
                Assert.Equal(System.Drawing.Color.Red, ForeColor("lb_CH1MES_INstatus"));
                // The message must carry text after the NG prefix, and the code stays in the box
                // even though check-in failed.
                Assert.True(Station.WaitFor(() => Text("tb_CH1MainMessage").StartsWith("CH1 入站NG:")));
                Assert.True(Text("tb_CH1MainMessage").Length > "CH1 入站NG:".Length);
                Assert.Equal(code, Text("tb_CH1Code"));
            }
            finally
            {
                station.Mes.Start();
            }
            // The program goes on: the next code is taken and checked in.
            string next = NewCode();
            Scan(1, next);
            Assert.True(Shows("tb_CH1Code", next));
            Assert.True(Shows("lb_CH1MES_INstatus", "PASS"));
        }

        [Fact]
        public void MesAnswerIsReadIntoTheReturnedValue()
        {
            string code = NewCode();
            // Calls check-in and check-out directly; the same code checked out a second time must
            // fail, and the answer's text must end up in data.
            Assert.True(station.Form.ruzhan(1, code).result);
            Assert.True(station.Form.chuzhan(1, code, true).result);

            Form1.RtValue ng = station.Form.chuzhan(1, code, true);
            Assert.False(ng.result);
            Assert.Equal("code not checked in", ng.data);

            station.Mes.Stop();
            try
            {
                // With the MES down, the call returns result false with a non-empty data text
                // instead of throwing.
                Form1.RtValue down = station.Form.chuzhan(1, code, false);
                Assert.False(down.result);
                Assert.False(string.IsNullOrEmpty(down.data));
            }
            finally
            {
                station.Mes.Start();
            }
        }

        [Fact]
        public void MesSettingsAreUsedByTheNextMesCall()
        {
            station.ClickMenu("MES设置");
            // The settings window is found by its Name.
            Form settings = station.UI(() => Application.OpenForms.Cast<Form>().Single(f => f.Name == "Form_hbMESset"));
            try
            {
                // FreePort gives a port with nothing listening, so the next check-in must fail;
                // setting MesPort back must make it pass again.
                station.UI(() => ((TextBox)Station.Find(settings, "tb_MESPort")).Text = Station.FreePort().ToString());
                station.AnswerMessageBox(DialogResult.OK, () => ((Button)Station.Find(settings, "bt_Save")).PerformClick());
                Assert.False(station.Form.ruzhan(1, NewCode()).result);

                station.UI(() => ((TextBox)Station.Find(settings, "tb_MESPort")).Text = station.MesPort.ToString());
                station.AnswerMessageBox(DialogResult.OK, () => ((Button)Station.Find(settings, "bt_Save")).PerformClick());
                Assert.True(station.Form.ruzhan(1, NewCode()).result);
            }
            finally
            {
                station.UI(() => settings.Close());
            }
        }

        private Form_SaomaSet OpenSaomaSet()
        {
            return station.UI(() =>
            {
                // The form is built and opened on the UI thread through Form1.OpenForm.
                Form_SaomaSet form = new Form_SaomaSet("SerialPort");
                station.Form.OpenForm(form);
                return form;
            });
        }

        private T Get<T>(Form_SaomaSet form, string name)
        {
            return station.UI(() => (T)Station.Find(form, name));
        }

        private void Click(Form_SaomaSet form, string button)
        {
            station.UI(() => ((Button)Station.Find(form, button)).PerformClick());
        }

        private void SetText(Form_SaomaSet form, string box, string text)
        {
            station.UI(() => ((Control)Station.Find(form, box)).Text = text);
        }

        private static TcpClient Accept(TcpListener listener)
        {
            // Waits up to 5 s for the program's scanner client to connect to the listener.
            var accept = listener.AcceptTcpClientAsync();
            Assert.True(accept.Wait(5000), "the scanner client did not connect");
            return accept.Result;
        }

        private bool FormShows(Form_SaomaSet form, string label, string text)
        {
            return Station.WaitFor(() => station.UI(() => ((Control)Station.Find(form, label)).Text) == text, 5000);
        }

        [Fact]
        public void SaomaSetTcpPageShowsStateReconnectsDisconnectsAndSaves()
        {
            JsonConfig config = new JsonConfig("config.json");
            // The saved address is read before any change, so finally can write it back.
            string ip = config.GetValue("Saoma_IP1", "");
            string port = config.GetValue("Saoma_Port1", "");
            // Port 0 lets the system pick a free port, and the listener acts as a second scanner.
            var other = new TcpListener(IPAddress.Loopback, 0);
            other.Start();
            string otherPort = ((IPEndPoint)other.LocalEndpoint).Port.ToString();
            Form_SaomaSet form = OpenSaomaSet();
            try
            {
                Assert.Equal(ip, Get<TextBox>(form, "tb_CH1TCP_ip").Text);
                Assert.Equal(port, Get<TextBox>(form, "tb_CH1TCP_port").Text);
                Assert.True(FormShows(form, "lb_CH1TCP_ConnectStatus", "OK"));
                Assert.True(FormShows(form, "lb_CH2TCP_ConnectStatus", "OK"));

                SetText(form, "tb_CH1TCP_port", otherPort);
                // Reconnect uses the port in the box, so saomaClient1 now connects to other, and a
                // code sent on that socket must reach tb_CH1Code.
                Click(form, "bt_CH1TCP_Reconnect");
                using (TcpClient scanner = Accept(other))
                {
                    string code = NewCode();
                    Send(scanner, code);
                    Assert.True(Shows("tb_CH1Code", code));

                    Click(form, "bt_CH1TCP_Disconnect");
                    Assert.True(FormShows(form, "lb_CH1TCP_ConnectStatus", "NG"));
                    // Waits up to 5 s (5,000,000 µs) for the socket to become readable; a read
                    // that then returns 0 bytes means the program closed its end.
                    Assert.True(scanner.Client.Poll(5000000, SelectMode.SelectRead));
                    Assert.Equal(0, scanner.GetStream().Read(new byte[16], 0, 16));
                }

                Click(form, "bt_CH1TCPsave");
                config = new JsonConfig("config.json");
                // The IP box was never changed, so saving writes the same address together with
                // the new port.
                Assert.Equal("127.0.0.1", config.GetValue("Saoma_IP1", ""));
                Assert.Equal(otherPort, config.GetValue("Saoma_Port1", ""));
            }
            finally
            {
                // Back to the fixture's scanner and the saved address.
                SetText(form, "tb_CH1TCP_ip", ip);
                SetText(form, "tb_CH1TCP_port", port);
                Click(form, "bt_CH1TCPsave");
                Click(form, "bt_CH1TCP_Reconnect");
                // Reconnect made saomaClient1 dial the station's listener again, so the old
                // scanner socket is closed and replaced with the newly accepted one; otherwise
                // later Scan(1) calls would not reach the program.
                station.Scanners[0].Close();
                station.Scanners[0] = Accept(station.ScannerListeners[0]);
                other.Stop();
                station.UI(() => form.Close());
            }
            Assert.Equal(port, new JsonConfig("config.json").GetValue("Saoma_Port1", ""));
            Assert.True(station.Form.saomaClient1.isRunning);
        }

        [Fact]
        public void SaomaSetSerialPageListsThePorts()
        {
            // The serial page is the one in use when serial scanning is on.
            station.Form.serialport_saoma_Enabled = true;
            station.Form.tcpSaoma_Enabled = false;
            Form_SaomaSet form;
            try
            {
                // The flags are put back as soon as the form is built, so only its creation sees
                // serial mode.
                form = OpenSaomaSet();
            }
            finally
            {
                station.Form.serialport_saoma_Enabled = false;
                station.Form.tcpSaoma_Enabled = true;
            }
            try
            {
                Assert.Equal("未打开", Get<Label>(form, "lb_CH1Com_status").Text);
                // A fake entry is added so the check below proves that Refresh rebuilds the list
                // from SerialPort.GetPortNames instead of adding to it.
                station.UI(() => Get<ComboBox>(form, "cb_CH1PortName").Items.Add("stale"));

                Click(form, "bt_CH1Refresh");

                Assert.Equal(SerialPort.GetPortNames(), station.UI(() => Get<ComboBox>(form, "cb_CH1PortName").Items.Cast<string>().ToArray()));
            }
            finally
            {
                station.UI(() => form.Close());
            }
        }
    }
}
