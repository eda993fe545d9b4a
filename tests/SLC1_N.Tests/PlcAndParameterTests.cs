/*
 * Tests for the line PLC window and the 测试参数 window. Each test works the controls on the UI thread
 * through station.UI, then checks the station's Plc and Testers coil and register arrays or
 * config.json. The constructor saves the config.json text, the continuous-test settings and
 * MESswitch, and turns MESswitch off. Dispose closes any leftover windows, clicks 注销, puts all of
 * those back and reconnects the PLC client if a test left it down. All tests in the "station"
 * collection share one Station, so each must leave it as it found it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Sunny.UI;
using Xunit;

namespace SLC1_N.Tests
{
    /// <summary>The line PLC (Form_PLCconnect, line signal, scan switches) and the 测试参数 window (Electricity).</summary>
    [Collection("station")]
    public class PlcAndParameterTests : IDisposable
    {
        private readonly Station station;
        /// <summary>
        /// Full text of config.json before the test; Dispose writes it back because saving a
        /// parameter set or code lengths rewrites the file.
        /// </summary>
        private readonly string config;
        /// <summary>
        /// Form1 values that a test may change; Dispose restores them.
        /// </summary>
        private readonly bool continueTest;
        private readonly int continueTestCount;
        private readonly bool mesSwitch;

        public PlcAndParameterTests(Station station)
        {
            this.station = station;
            // Read when the test class is built, so the snapshot is taken before any test step
            // runs.
            config = File.ReadAllText(ConfigPath);
            continueTest = station.Form.m_ContinueTest;
            continueTestCount = station.Form.m_ContinueTestCount;
            mesSwitch = station.Form.MESswitch;
            // MES stays off while these tests run; mesSwitch holds the value that Dispose puts
            // back.
            station.Form.MESswitch = false;
        }

        private static string ConfigPath
        {
            get { return Path.Combine(Station.Dir, "config.json"); }
        }

        public void Dispose()
        {
            station.UI(() =>
            {
                // ToList copies the matching forms first, because closing a form removes it from
                // Application.OpenForms and would change the collection while it is being
                // enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is Electricity || f is Form_PLCconnect).ToList())
                    f.Close();
            });
            // Clicks 注销 after Login set the user role directly, so the role does not carry over
            // into the next test.
            station.ClickMenu("注销");
            // Opening 测试参数 sets continuous testing from config.json (on when the key is missing).
            station.Form.m_ContinueTest = continueTest;
            station.Form.m_ContinueTestCount = continueTestCount;
            station.Form.MESswitch = mesSwitch;
            File.WriteAllText(ConfigPath, config);
            // A test that fails between bt_PLCBreak and bt_PLCConnect leaves the client
            // disconnected; this brings it back for the next test.
            if (!station.Form.HCPLC_client.Connected)
                station.Form.HCPLC_client.Connect();
        }

        [Fact]
        public void PlcWindowDisconnectsAndConnectsToThePlc()
        {
            Login("管理员");
            station.ClickMenu("PLC通讯配置");
            Form_PLCconnect form = station.UI(() => Application.OpenForms.OfType<Form_PLCconnect>().Single());
            Assert.Equal("已连接", station.UI(() => form.lb_PLCCom_status.Text));

            Click(form, "bt_PLCBreak");
            Assert.False(station.Form.HCPLC_client.Connected);
            Assert.Equal("未连接", station.UI(() => form.lb_PLCCom_status.Text));
            // Written while disconnected, so the PLC's coil 7 must stay false.
            station.Form.Slot_PLC_WriteCoil(7, true);
            Assert.False(station.Plc.Coils[7]);

            // The port box is pointed at the station's PlcMaster so that bt_PLCConnect connects
            // back to the same PLC.
            station.UI(() => form.cb_PLCPortName.Text = station.PlcMaster);
            Click(form, "bt_PLCConnect");
            Assert.True(station.Form.HCPLC_client.Connected);
            Assert.Equal("已连接", station.UI(() => form.lb_PLCCom_status.Text));
            station.Form.Slot_PLC_WriteCoil(7, true);
            Assert.True(station.Plc.Coils[7]);
            // Clears coil 7 again so later tests start with it false.
            station.Form.Slot_PLC_WriteCoil(7, false);
        }

        [Fact]
        public void LineSignalIsClearedAfterEachSeries()
        {
            int total = station.Form.m_production.GetTotal();
            for (int r = 10; r <= 13; r++)
                station.Plc.Registers[r] = 1;

            foreach (var tester in station.Testers)
                tester.StartCycle();

            // Each finished cycle adds one to the production total, so total + 4 means all four
            // channels have ended; the limit is 20 s.
            Assert.True(Station.WaitFor(() => station.Form.m_production.GetTotal() == total + 4, 20000), "the four cycles did not end");
            // If the wait fails, the message lists the four register values as they stand.
            Assert.True(Station.WaitFor(() => station.Plc.Registers.Skip(10).Take(4).All(v => v == 0), 2000),
                string.Join(",", station.Plc.Registers.Skip(10).Take(4)));
            Assert.True(Station.WaitFor(() => new[] { 1, 2, 3, 4 }.All(ch => (int)Station.Find(station.Form, $"ch{ch}workstation") == Workstation.待机)));
        }

        [Fact]
        public void ScanSwitchesWriteCoils600To603()
        {
            Electricity form = OpenParameters();
            string[] boxes = { "chk_ch1saoma", "chk_ch2saoma", "chk_ch3saoma", "chk_ch4saoma" };
            foreach (bool on in new[] { false, true })
            {
                for (int i = 0; i < 4; i++)
                {
                    station.Plc.Coils[600 + i] = !on;
                    station.UI(() => Get<CheckBox>(form, boxes[i]).Checked = on);
                    Assert.Equal(on, station.Plc.Coils[600 + i]);
                }
            }
        }

        [Fact]
        public void ReadFillsTheFieldsFromTheTester()
        {
            Electricity form = OpenParameters();
            station.UI(() => Get<UIComboBox>(form, "cb_MachineNum").SelectedIndex = 1);
            Click(form, "bt_BtnRead");

            Assert.Equal(new[] { "0.3", "0.3", "0.3", "0.3", "300", "100", "50", "0", "10" }, station.UI(() => new[]
            {
                "tb_FullTime", "tb_BalanTime", "tb_TestTime1", "tb_ExhaustTime", "tb_FPtoplimit", "tb_FPlowlimit",
                "tb_Leaktoplimit", "tb_Leaklowlimit", "tb_Evolume"
            }.Select(t => Get<UITextBox>(form, t).Text).ToArray()));
            Assert.Equal(0, station.UI(() => Get<UIComboBox>(form, "cb_PUnit").SelectedIndex));
        }

        [Fact]
        public void UploadWritesTheFieldsToTheTester()
        {
            Electricity form = OpenParameters();
            int[] before = station.Testers[1].Registers.Skip(1006).Take(23).ToArray();
            station.UI(() =>
            {
                Get<UIComboBox>(form, "cb_MachineNum").SelectedIndex = 1;
                string[] fields = { "tb_FullTime", "tb_BalanTime", "tb_TestTime1", "tb_ExhaustTime", "tb_DelayTime1", "tb_DelayTime2",
                    "tb_FPtoplimit", "tb_FPlowlimit", "tb_BalanPreMax", "tb_BalanPreMin", "tb_Leaktoplimit", "tb_Leaklowlimit", "tb_Evolume" };
                string[] values = { "2.5", "1", "3", "1", "4", "5", "250", "150", "20", "1", "40", "0.5", "12.5" };
                for (int i = 0; i < fields.Length; i++)
                    Get<UITextBox>(form, fields[i]).Text = values[i];
                Get<UIComboBox>(form, "cb_PUnit").SelectedIndex = 1;
                Get<UIComboBox>(form, "cb_LUnit").SelectedIndex = 2;
            });
            try
            {
                Click(form, "bt_BtnUpload");

                int[] r = station.Testers[1].Registers;
                // Times go in as tenths and delays as whole numbers: 2.5 to 25, 1 to 10, 3 to 30
                // and 1 to 10 at 1006 to 1009, then 0 at 1010, then 4 and 5 at 1011 and 1012.
                Assert.Equal(new[] { 25, 10, 30, 10, 0, 4, 5 }, r.Skip(1006).Take(7));
                // Each limit and the volume take two registers as a 32-bit float, starting at odd
                // addresses 1013 to 1025, and are read back with Float.
                Assert.Equal(new[] { 250f, 150f, 20f, 1f, 40f, 0.5f, 12.5f }, new[] { 1013, 1015, 1017, 1019, 1021, 1023, 1025 }.Select(a => Float(r, a)));
                // The unit combo indexes go into 1027 (pressure, 1) and 1028 (leak, 2).
                Assert.Equal(new[] { 1, 2 }, r.Skip(1027).Take(2));
            }
            finally
            {
                // Puts the saved block back even if an assert above failed.
                station.Form.LL28CH2client.writeRegisters(1006, before);
            }
        }

        [Fact]
        public void UploadWithAnEmptyFieldSaysTheFormatIsWrong()
        {
            Electricity form = OpenParameters();
            int[] before = station.Testers[0].Registers;
            station.UI(() => Get<UITextBox>(form, "tb_TestTime1").Text = "");

            // AnswerMessageBox runs the click, answers the box with OK and returns the box's text.
            string message = station.AnswerMessageBox(DialogResult.OK, () => Get<UISymbolButton>(form, "bt_BtnUpload").PerformClick());

            Assert.Equal("输入参数格式不对", message);
            Assert.Equal(before.Skip(1006).Take(23), station.Testers[0].Registers.Skip(1006).Take(23));
        }

        [Fact]
        public void SavedParameterSetIsLoadedWhenChosenAgain()
        {
            Electricity form = OpenParameters();
            station.UI(() =>
            {
                Get<UIComboBox>(form, "cb_ParaNum").SelectedIndex = 2;
                Get<UITextBox>(form, "tb_ParaName").Text = "housing B";
                Get<UITextBox>(form, "tb_FullTime").Text = "7";
                Get<UITextBox>(form, "tb_Leaktoplimit").Text = "45";
            });
            Click(form, "bt_BtnKeep");
            // Index 2 of cb_ParaNum shows up as the suffix 3 in the key.
            Assert.Equal("7", (string)JObject.Parse(File.ReadAllText(ConfigPath))["1fulltime3"]);

            station.UI(() => Get<UIComboBox>(form, "cb_ParaNum").SelectedIndex = 0);
            // Proves the boxes really change when set 0 is chosen, so the later check cannot pass
            // by leaving the boxes untouched.
            Assert.NotEqual("7", station.UI(() => Get<UITextBox>(form, "tb_FullTime").Text));
            station.UI(() => Get<UIComboBox>(form, "cb_ParaNum").SelectedIndex = 2);

            Assert.Equal(new[] { "housing B", "7", "45" }, station.UI(() => new[] { "tb_ParaName", "tb_FullTime", "tb_Leaktoplimit" }
                .Select(t => Get<UITextBox>(form, t).Text).ToArray()));
        }

        [Fact]
        public void BuzzerBoxWritesCoil4()
        {
            Electricity form = OpenParameters();
            station.UI(() => Get<UIComboBox>(form, "cb_MachineNum").SelectedIndex = 2);
            foreach (bool on in new[] { true, false })
            {
                station.UI(() => Get<CheckBox>(form, "chk_ChkBee").Checked = on);
                Assert.Equal(on, station.Testers[2].Coils[4]);
            }
        }

        [Fact]
        public void CodeLengthsAreSavedIntoTheMainWindow()
        {
            Electricity form = OpenParameters();
            // The main window's current lengths are saved so finally can put them back.
            string[] before = station.UI(() => Enumerable.Range(1, 4).Select(ch => station.Field<UITextBox>($"tb_CH{ch}codeLeng").Text).ToArray());
            try
            {
                SetCodeLengths(form, new[] { "10", "11", "12", "13" });

                Assert.Equal(new[] { "10", "11", "12", "13" }, station.UI(() => Enumerable.Range(1, 4).Select(ch => station.Field<UITextBox>($"tb_CH{ch}codeLeng").Text).ToArray()));
                // Channel 2's scanner client takes the length as a number, 11, not as text.
                Assert.Equal(11, station.Form.saomaClient2.codeLength);
                Assert.Equal("13", (string)JObject.Parse(File.ReadAllText(ConfigPath))["CodeLength4"]);

                // A length that is not a number is refused before the main window or config.json gets any of them.
                string message = station.AnswerMessageBox(DialogResult.OK, () =>
                {
                    Get<UITextBox>(form, "tb_code2len").Text = "abc";
                    Get<UISymbolButton>(form, "bt_savelen").PerformClick();
                });
                Assert.Equal("输入参数格式不对", message);
                // Channel 2 still shows 11 from the first save, so the refused save changed
                // nothing.
                Assert.Equal("11", station.Field<UITextBox>("tb_CH2codeLeng").Text);
                Assert.Equal("11", (string)JObject.Parse(File.ReadAllText(ConfigPath))["CodeLength2"]);
            }
            finally
            {
                // Restores the main window and config.json through the same button; the config
                // file is also rewritten by Dispose.
                SetCodeLengths(form, before);
            }
        }

        private void SetCodeLengths(Electricity form, string[] lengths)
        {
            // All four boxes are filled and the button clicked in one UI call, so the save sees
            // the new values together.
            station.UI(() =>
            {
                for (int i = 0; i < 4; i++)
                    Get<UITextBox>(form, $"tb_code{i + 1}len").Text = lengths[i];
                Get<UISymbolButton>(form, "bt_savelen").PerformClick();
            });
        }

        /// <summary>Opens 测试参数 from the menu as 管理员.</summary>
        private Electricity OpenParameters()
        {
            Login("管理员");
            station.ClickMenu("测试参数");
            // Single throws unless exactly one Electricity window is open; Dispose closes them so
            // each test starts with none.
            return station.UI(() => Application.OpenForms.OfType<Electricity>().Single());
        }

        private void Login(string role)
        {
            // Sets the role on Form1 and its label directly, without any login dialog.
            station.UI(() =>
            {
                station.Form.User = role;
                station.Form.lb_User.Text = role;
            });
        }

        private void Click(Form form, string button)
        {
            // Finds the control by name, casts it to Button and clicks it on the UI thread; the
            // Sunny.UI symbol buttons are clicked with Get instead.
            station.UI(() => ((Button)Station.Find(form, button)).PerformClick());
        }

        private static T Get<T>(Form form, string name)
        {
            return (T)Station.Find(form, name);
        }

        private static float Float(int[] registers, int address)
        {
            // The casts keep the low 16 bits of each register. The first register gives bytes 0–1
            // and the second gives bytes 2–3, so on a little-endian machine 12.5f (0x41480000) is
            // read from 0x0000 followed by 0x4148.
            byte[] low = BitConverter.GetBytes((ushort)registers[address]);
            byte[] high = BitConverter.GetBytes((ushort)registers[address + 1]);
            return BitConverter.ToSingle(new[] { low[0], low[1], high[0], high[1] }, 0);
        }
    }
}
