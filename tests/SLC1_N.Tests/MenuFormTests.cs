/*
 * Opens the role-dependent menu forms of the shared Station and drives their controls by name
 * through Station.Find. Results are checked on the main form, on static settings and in
 * config.json. The constructor saves the config text and sets the operator role. Dispose closes
 * any of the listed forms still open, stops the UserClear timer, sets the operator again and
 * writes the saved config back. Because of that, every test can save settings freely.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Devices;
using Newtonsoft.Json.Linq;
using Xunit;

namespace SLC1_N.Tests
{
    /// <summary>
    /// The forms the menu opens: login, users, storage, network, vendor config, alarm records, advanced.
    /// Each test starts as 操作员 and ends logged out, with its forms closed and config.json as it was.
    /// </summary>
    [Collection("station")]
    public class MenuFormTests : IDisposable
    {
        private readonly Station station;
        private readonly string configFile = Path.Combine(Station.Dir, "config.json");
        /// <summary>
        /// The full config text as it was before the test.
        /// </summary>
        private readonly string config;

        public MenuFormTests(Station station)
        {
            this.station = station;
            config = File.ReadAllText(configFile);
            SetUser("操作员");
        }

        public void Dispose()
        {
            station.UI(() =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is Form_LogOn || f is UserManagement || f is Form_Save
                    || f is Form_NetworkSet || f is Form_RootSet || f is Warning || f is LeakCompensate).ToList())
                    f.Close();
                // A vendor login is expected to start this timer, and a left-over timer would drop
                // the role in a later test.
                station.Field<Timer>("UserClear").Stop();
            });
            SetUser("操作员");
            File.WriteAllText(configFile, config);
        }

        private void SetUser(string role)
        {
            station.UI(() =>
            {
                station.Form.User = role;
                station.Form.lb_User.Text = role;
            });
        }

        private T Opened<T>() where T : Form
        {
            // SingleOrDefault gives null when no form of that type is open, and throws if two are
            // open.
            return station.UI(() => Application.OpenForms.OfType<T>().SingleOrDefault());
        }

        private static T Get<T>(Form form, string name)
        {
            return (T)Station.Find(form, name);
        }

        private JObject Config()
        {
            return JObject.Parse(File.ReadAllText(configFile));
        }

        /// <summary>Opens 登录, picks the role, types the password and clicks 登录; returns the message shown, if any.</summary>
        private string LogOn(string role, string password)
        {
            station.ClickMenu("登录");
            Form_LogOn logOn = Opened<Form_LogOn>();
            Assert.NotNull(logOn);
            return station.AnswerMessageBox(DialogResult.OK, () =>
            {
                Get<ComboBox>(logOn, "cb_Role").SelectedItem = role;
                Get<TextBox>(logOn, "tb_Password").Text = password;
                Get<Button>(logOn, "bt_LogOn").PerformClick();
            });
        }

        [Theory]
        [InlineData("管理员", true, false, false, false)]
        [InlineData("工程师", false, true, true, false)]
        [InlineData("厂商", true, true, true, true)]
        public void LogOnSetsTheUserAndUnlocksWhatTheRoleMay(string role, bool codeLength, bool start, bool rootSet, bool advanced)
        {
            // A null message means the login succeeded without a message box. Each role's password
            // here is 123456.
            Assert.Null(LogOn(role, "123456"));

            Assert.Null(Opened<Form_LogOn>());
            Assert.Equal(role, station.UI(() => station.Form.User));
            Assert.Equal(role, station.UI(() => station.Form.lb_User.Text));
            Assert.Equal(codeLength, station.UI(() => station.Form.tb_CH1codeLeng.Enabled && station.Form.tb_CH4codeLeng.Enabled));
            // The start item only sets the state the channel loop acts on; read it and put standby back at once.
            int state = station.UI(() =>
            {
                station.Form.ch1workstation = Workstation.待机;
                station.ClickMenu("CH1仪器启动");
                int s = station.Form.ch1workstation;
                station.Form.ch1workstation = Workstation.待机;
                return s;
            });
            // 管理员 may not start the channel, while 工程师 and 厂商 may.
            Assert.Equal(start ? Workstation.启动 : Workstation.待机, state);
            station.ClickMenu("厂商配置");
            // Only 工程师 and 厂商 get the vendor config form, and only 厂商 gets the advanced settings.
            Assert.Equal(rootSet, Opened<Form_RootSet>() != null);
            station.ClickMenu("高级功能设置");
            Assert.Equal(advanced, Opened<LeakCompensate>() != null);
            if (advanced)
                Assert.Equal("高级功能设置", station.UI(() => Opened<LeakCompensate>().Text));
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            Assert.Equal("密码错误", LogOn("管理员", "wrong"));

            // A refused login leaves the form open and the role unchanged.
            Assert.NotNull(Opened<Form_LogOn>());
            Assert.Equal("操作员", station.UI(() => station.Form.User));
            Assert.Equal("操作员", station.UI(() => station.Form.lb_User.Text));
        }

        [Fact]
        public void LogOutReturnsToOperatorAndLocksCodeLength()
        {
            SetUser("管理员");
            Assert.True(station.UI(() => station.Form.tb_CH1codeLeng.Enabled));

            station.ClickMenu("注销");

            Assert.Equal("操作员", station.UI(() => station.Form.User));
            Assert.Equal("操作员", station.UI(() => station.Form.lb_User.Text));
            Assert.False(station.UI(() => station.Form.tb_CH1codeLeng.Enabled || station.Form.tb_CH2codeLeng.Enabled
                || station.Form.tb_CH3codeLeng.Enabled || station.Form.tb_CH4codeLeng.Enabled));
        }

        [Fact]
        public void VendorFallsBackToOperatorAfterTenMinutes()
        {
            Timer userClear = station.Field<Timer>("UserClear");
            SetUser("厂商");

            Assert.True(station.UI(() => userClear.Enabled));
            // 600000 ms is ten minutes. The tick handler is called directly instead of waiting
            // that long.
            Assert.Equal(600000, station.UI(() => userClear.Interval));
            station.UI(() => Station.Call(station.Form, "UserClear_Tick", userClear, EventArgs.Empty));
            Assert.Equal("操作员", station.UI(() => station.Form.User));
            Assert.Equal("操作员", station.UI(() => station.Form.lb_User.Text));
        }

        [Fact]
        public void OperatorGetsNoAdminItem()
        {
            station.ClickMenu("存储设置");
            station.ClickMenu("权限设置");
            // For the operator, both items are expected to open nothing.
            Assert.Null(Opened<Form_Save>());
            Assert.Null(Opened<UserManagement>());
        }

        [Fact]
        public void NewPasswordIsTheOneLogOnAsksFor()
        {
            SetUser("管理员");
            station.ClickMenu("权限设置");
            UserManagement users = Opened<UserManagement>();
            Assert.NotNull(users);
            string message = station.AnswerMessageBox(DialogResult.OK, () =>
            {
                Get<ComboBox>(users, "cb_Role").SelectedItem = "工程师";
                Get<TextBox>(users, "tb_NewPassword").Text = "654321";
                Get<Button>(users, "bt_Save").PerformClick();
            });
            Assert.Equal("保存成功", message);
            // The new password is stored in config.json under Password_ plus the role.
            Assert.Equal("654321", (string)Config()["Password_工程师"]);
            SetUser("操作员");

            Assert.Equal("密码错误", LogOn("工程师", "123456"));
            // The refused login leaves its form open. It is closed so the next LogOn works with
            // the form it opens itself.
            station.UI(() => Opened<Form_LogOn>().Close());
            Assert.Null(LogOn("工程师", "654321"));
            Assert.Equal("工程师", station.UI(() => station.Form.User));
        }

        [Fact]
        public void StorageSettingsSetFilesaveAndConfig()
        {
            string path = Path.Combine(station.SavePath, "other");
            SetUser("管理员");
            station.ClickMenu("存储设置");
            Form_Save save = Opened<Form_Save>();
            Assert.NotNull(save);
            try
            {
                Assert.Equal(station.SavePath, station.UI(() => Get<TextBox>(save, "tb_Path").Text));
                string message = station.AnswerMessageBox(DialogResult.OK, () =>
                {
                    Get<TextBox>(save, "tb_Path").Text = path;
                    // Excel and CSV are turned off while TXT is left on, so each flag is checked
                    // against a different value.
                    Get<CheckBox>(save, "chk_Excel").Checked = false;
                    Get<CheckBox>(save, "chk_CSV").Checked = false;
                    Get<Button>(save, "bt_Save").PerformClick();
                });

                Assert.Equal("保存成功", message);
                Assert.Equal(path, filesave.Path);
                Assert.False(filesave.Excel);
                Assert.True(filesave.TXT);
                Assert.False(filesave.CSV);
                JObject json = Config();
                Assert.Equal(path, (string)json["Save_Path"]);
                Assert.False((bool)json["Save_Excel"]);
                Assert.True((bool)json["Save_TXT"]);
                Assert.False((bool)json["Save_CSV"]);
            }
            finally
            {
                // filesave is static and outlives the test, so it is reset here. config.json is
                // restored by Dispose.
                filesave.Path = station.SavePath;
                filesave.Excel = filesave.TXT = filesave.CSV = true;
            }
        }

        /// <summary>
        /// Saves a new address for channel 4, closes the form, and returns the save message.
        /// </summary>
        private string SetTesterAddress(string ip)
        {
            station.ClickMenu("仪器网络设置");
            Form_NetworkSet network = Opened<Form_NetworkSet>();
            Assert.NotNull(network);
            string message = station.AnswerMessageBox(DialogResult.OK, () =>
            {
                Get<TextBox>(network, "tb_CH4IP").Text = ip;
                Get<Button>(network, "bt_Save").PerformClick();
            });
            station.UI(() => network.Close());
            return message;
        }

        [Fact]
        public void NetworkSettingsReconnectTheTesterToItsNewAddress()
        {
            string oldIp = station.Testers[3].IP;
            string newIp = oldIp.Substring(0, oldIp.LastIndexOf('.') + 1) + "24";
            var second = new TesterServer(newIp);
            second.Start();
            SetUser("管理员");
            try
            {
                Assert.Equal("保存成功", SetTesterAddress(newIp));

                Assert.Equal(newIp, station.Form.ch4ipaddress);
                Assert.Equal(newIp, (string)Config()["CH4_IP"]);
                // The fixture set register 1006 to 3 on the first tester; the second one still holds its 10.
                Assert.True(Station.WaitFor(() => station.Form.LL28CH4client.isRunning && station.Form.LL28CH4client.ArrRegister[6] == 10, 5000));
                station.Form.LL28CH4client.writeRegisters(1006, new[] { 3, 3, 3, 3 });
                // Writing through the client and finding 3 in register 1009 of the second server
                // shows the writes go to the new address.
                Assert.Equal(3, second.Registers[1009]);
            }
            finally
            {
                SetTesterAddress(oldIp);
                second.Stop();
            }
            // Once the address is set back, the client must run against the old tester again
            // before the next test.
            Assert.True(Station.WaitFor(() => station.Form.LL28CH4client.isRunning && station.Form.ch4ipaddress == oldIp, 5000));
        }

        [Fact]
        public void VendorConfigSavesTheScannerMode()
        {
            SetUser("工程师");
            station.ClickMenu("厂商配置");
            Form_RootSet rootSet = Opened<Form_RootSet>();
            Assert.NotNull(rootSet);
            // TCP scanning is expected to be the selected mode at the start.
            Assert.True(station.UI(() => Get<RadioButton>(rootSet, "rb_TcpSaoma").Checked));

            string message = station.AnswerMessageBox(DialogResult.OK, () =>
            {
                Get<RadioButton>(rootSet, "rb_SerialSaoma").Checked = true;
                Get<Button>(rootSet, "bt_Save").PerformClick();
            });

            Assert.Equal("保存成功，重启后生效", message);
            JObject json = Config();
            Assert.True((bool)json["serialport_saoma_Enabled"]);
            // The two scanner flags are expected to be stored as opposites.
            Assert.False((bool)json["tcpSaoma_Enabled"]);
        }

        [Fact]
        public void AlarmRecordsListTheErrorLinesOfTheLog()
        {
            // A fresh GUID marks this test's log lines so they can't be confused with older
            // entries.
            string mark = Guid.NewGuid().ToString("N");
            selnoviaLog.Instance.Error("alarm " + mark);
            selnoviaLog.Instance.Info("info " + mark);
            SetUser("管理员");

            station.ClickMenu("报警记录");

            Warning warning = Opened<Warning>();
            Assert.NotNull(warning);
            string[] lines = station.UI(() => Get<ListBox>(warning, "lb_Warning").Items.Cast<string>().ToArray());
            Assert.Contains(lines, l => l.Contains("alarm " + mark) && l.Contains("[ERROR]"));
            // Only error lines are listed, so the info line with the same mark must be missing.
            Assert.DoesNotContain(lines, l => l.Contains("info " + mark));
        }
    }
}
