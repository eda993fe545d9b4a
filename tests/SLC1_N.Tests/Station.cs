/*
 * Sets up one shared environment for the xUnit "station" test collection. It starts four
 * TesterServer instances on separate loopback addresses, a MesServer on a free port, a socat pty
 * pair with a PlcSlave on one end, and two scanner listeners. It then writes a config.json that
 * points at all of them and runs Form1 on its own STA thread. Order matters: every service and
 * config.json must exist before Form1 is built, and the scanner connections are accepted only
 * after the form reports ready. Tests reach the form through UI, Field, Find and Call, and Dispose
 * closes the form before stopping each service.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Devices;
using Newtonsoft.Json.Linq;
using Xunit;

namespace SLC1_N.Tests
{
    /// <summary>
    /// xUnit creates a single Station for all test classes marked [Collection("station")] and
    /// disposes it after the last one, so those tests share one form and one set of servers.
    /// </summary>
    [CollectionDefinition("station")]
    public class StationCollection : ICollectionFixture<Station>
    {
    }

    /// <summary>
    /// The station as the program sees it: four tester stand-ins, the MES and PLC stand-ins, two TCP scanners,
    /// a config.json pointing at them, and Form1 created and shown as Program.Main does, on its own UI thread.
    /// </summary>
    public class Station : IDisposable
    {
        /// <summary>
        /// config.json and the Log folder are read from and written to this folder, next to the
        /// test binaries.
        /// </summary>
        public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// The process id keeps concurrent test runs out of each other's save folders.
        /// </summary>
        public readonly string SavePath = Path.Combine(Path.GetTempPath(), "slc1n_save_" + Process.GetCurrentProcess().Id);
        public readonly TesterServer[] Testers = new TesterServer[4];
        public readonly TcpClient[] Scanners = new TcpClient[2];
        public readonly TcpListener[] ScannerListeners = new TcpListener[2];
        public MesServer Mes;
        public int MesPort;
        public PlcSlave Plc;
        public string PlcMaster;
        public Form1 Form;
        private Process socat;
        private readonly Thread uiThread;

        public Station()
        {
            int net = Process.GetCurrentProcess().Id % 200 + 20;
            for (int i = 0; i < 4; i++)
            {
                Testers[i] = new TesterServer($"127.0.{net}.{11 + i}");
                Testers[i].Start();
            }
            MesPort = FreePort();
            Mes = new MesServer(MesPort);
            Mes.Start();
            PlcMaster = $"/tmp/slc1n_plc_{Process.GetCurrentProcess().Id}_master";
            string plcSlavePath = PlcMaster.Replace("master", "slave");
            // socat joins two pseudo-terminals back to back, so bytes the form writes to PlcMaster
            // arrive at the PlcSlave's end, giving a serial link without hardware.
            socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={PlcMaster} pty,raw,echo=0,link={plcSlavePath}") { UseShellExecute = false });
            // socat creates the symlinks asynchronously, and PlcSlave cannot open its end until
            // they exist.
            WaitFor(() => File.Exists(PlcMaster) && File.Exists(plcSlavePath), 5000);
            Plc = new PlcSlave(plcSlavePath);
            Plc.Start();
            for (int i = 0; i < 2; i++)
            {
                // Port 0 lets the OS pick the port, and Port() reads it back for config.json.
                ScannerListeners[i] = new TcpListener(IPAddress.Loopback, 0);
                ScannerListeners[i].Start();
            }

            Directory.CreateDirectory(SavePath);
            // Removes config.json and the Log folder left by earlier runs, so the form starts from
            // this config and a fresh log.
            foreach (string old in new[] { "config.json", "Log" }.Select(f => Path.Combine(Dir, f)))
            {
                if (File.Exists(old)) File.Delete(old);
                if (Directory.Exists(old)) Directory.Delete(old, true);
            }
            // Serial scanning is off and TCP scanning is on, so the form connects out to the two
            // listeners above.
            JObject config = new JObject
            {
                ["PLC_PortName"] = PlcMaster, ["PLC_BaudRate"] = "9600",
                ["MES_IP"] = "127.0.0.1", ["MES_Port"] = MesPort.ToString(), ["MESswitch"] = true,
                ["Saoma_IP1"] = "127.0.0.1", ["Saoma_Port1"] = Port(ScannerListeners[0]).ToString(),
                ["Saoma_IP2"] = "127.0.0.1", ["Saoma_Port2"] = Port(ScannerListeners[1]).ToString(),
                ["serialport_saoma_Enabled"] = false, ["tcpSaoma_Enabled"] = true,
                ["Save_Path"] = SavePath, ["Save_Excel"] = true, ["Save_TXT"] = true, ["Save_CSV"] = true,
            };
            for (int i = 0; i < 4; i++)
            {
                config[$"CH{i + 1}_IP"] = Testers[i].IP;
                config[$"CodeLength{i + 1}"] = "9";
            }
            File.WriteAllText(Path.Combine(Dir, "config.json"), config.ToString());

            // Form1 runs on a thread of its own with a message loop, as Program.Main would give
            // it. The thread is a background thread, so a hung form cannot keep the test process
            // alive.
            uiThread = new Thread(() =>
            {
                Form = new Form1();
                Application.Run(Form);
            });
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.IsBackground = true;
            uiThread.Start();
            // Form is assigned on another thread, so readiness is polled; a non-null cts is taken
            // as the sign that startup has finished.
            Assert.True(WaitFor(() => Form != null && Form.IsHandleCreated && Form.cts != null, 20000), "Form1 did not start");
            for (int i = 0; i < 2; i++)
            {
                // Blocks until the form connects. The listeners were started before the form, so
                // any earlier connect waits in the backlog.
                Scanners[i] = ScannerListeners[i].AcceptTcpClient();
            }
            foreach (var client in new[] { Form.LL28CH1client, Form.LL28CH2client, Form.LL28CH3client, Form.LL28CH4client })
            {
                // Writes the same four values from register 1006 on every channel client before
                // any test runs.
                client.writeRegisters(1006, new[] { 3, 3, 3, 3 });
            }
        }

        /// <summary>
        /// Returns a port that was free when checked; it is released again, not held.
        /// </summary>
        public static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = Port(l);
            l.Stop();
            return port;
        }

        private static int Port(TcpListener l)
        {
            return ((IPEndPoint)l.LocalEndpoint).Port;
        }

        /// <summary>
        /// Polls every 50 ms and checks once more after the deadline, so a condition that turns
        /// true during the last sleep still counts. On timeout it returns false and does not throw.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 15000)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                if (condition())
                    return true;
                Thread.Sleep(50);
            }
            return condition();
        }

        public void UI(Action action)
        {
            // Control.Invoke blocks the caller until the delegate has run on the form's thread,
            // and rethrows any exception it raised.
            Form.Invoke(action);
        }

        public T UI<T>(Func<T> func)
        {
            return (T)Form.Invoke(func);
        }

        /// <summary>Waits until the UI thread has run what was queued before.</summary>
        public void Settle()
        {
            // The sleep gives background work time to post to the UI thread. The empty Invoke then
            // queues behind those posts and returns only after they have run.
            Thread.Sleep(100);
            UI(() => { });
        }

        /// <summary>
        /// Runs action on the UI thread and answers the first message box it shows with answer;
        /// returns the message box's text, or null when none was shown.
        /// </summary>
        public string AnswerMessageBox(DialogResult answer, Action action)
        {
            string text = null;
            var stop = new CancellationTokenSource();
            // Polls from a pool thread because UI(action) blocks while a modal box is open. The
            // modal box's message loop still services Invoke, and setting DialogResult closes the
            // box.
            Task watcher = Task.Run(() =>
            {
                while (!stop.IsCancellationRequested)
                {
                    Form box = UI(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm"));
                    if (box != null)
                    {
                        UI(() =>
                        {
                            text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box);
                            box.DialogResult = answer;
                        });
                        return;
                    }
                    Thread.Sleep(50);
                }
            });
            UI(action);
            // When no box appeared, the watcher is still looping; cancelling stops it, Wait caps
            // the join at 5 s, and text stays null.
            stop.Cancel();
            watcher.Wait(5000);
            return text;
        }

        /// <summary>Clicks the main menu item with this text, as a user does.</summary>
        public void ClickMenu(string text)
        {
            // Searches only second-level menu items. Single throws unless there is exactly one nav
            // bar and exactly one item with this text.
            UI(() => Form.Controls.OfType<Sunny.UI.UINavBar>().Single().Items.OfType<ToolStripMenuItem>()
                .SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).Single(i => i.Text == text).PerformClick());
        }

        public T Field<T>(string name)
        {
            return UI(() => (T)Find(Form, name));
        }

        public static object Find(object owner, string name)
        {
            // GetField returns null for an unknown name, so a wrong name ends in a
            // NullReferenceException rather than a null result.
            return owner.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).GetValue(owner);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            // An unknown name fails the same way, and an overloaded name makes GetMethod throw
            // AmbiguousMatchException.
            return owner.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).Invoke(owner, args);
        }

        public void Dispose()
        {
            try
            {
                Form.cts.Cancel();
                // A delegate built on the same target and method is equal to the one subscribed,
                // so -= removes Form1_FormClosing and Close does not run it.
                UI(() => { Form.FormClosing -= (FormClosingEventHandler)Delegate.CreateDelegate(typeof(FormClosingEventHandler), Form, "Form1_FormClosing"); Form.Close(); });
            }
            catch (Exception)
            {
            }
            // Failures while closing the form are swallowed above, so the services below are still
            // stopped.
            foreach (var tester in Testers) tester.Stop();
            Mes.Stop();
            Plc.Stop();
            foreach (var l in ScannerListeners) l.Stop();
            // Killing socat removes the pty pair and its links.
            if (!socat.HasExited) socat.Kill();
        }
    }
}
