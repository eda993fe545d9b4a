/*
 * Checks the main window of the shared Station. It covers the start state, production clearing,
 * the MES switch, code clearing, grid row colours, closing, resizing and log cleanup. Roles are
 * set by writing User and the user label directly. Menu items are reached through
 * Station.ClickMenu, and message boxes are answered through AnswerMessageBox, which returns their
 * text. Each test that changes the role, the counts, the grids or the window size puts it back in
 * finally.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace SLC1_N.Tests
{
    [Collection("station")]
    public class MainWindowTests
    {
        private readonly Station station;

        public MainWindowTests(Station station)
        {
            this.station = station;
        }

        private void LogIn(string role)
        {
            station.UI(() =>
            {
                station.Form.User = role;
                station.Form.lb_User.Text = role;
            });
        }

        private void LogOut()
        {
            station.ClickMenu("注销");
        }

        [Fact]
        public void ProgramStartsWithFourChannelsInStandby()
        {
            // Form1.f1 is expected to hold the same instance the Station drives.
            Assert.Same(station.Form, Form1.f1);
            Assert.True(station.UI(() => station.Form.Visible));
            Assert.True(Station.WaitFor(() => station.UI(() =>
                station.Field<Label>("lb_CH1_Status").Text == "待机" && station.Field<Label>("lb_CH4_Status").Text == "待机")));
            Assert.Equal("操作员", station.UI(() => station.Form.lb_User.Text));
        }

        [Fact]
        public void ProductionClearZeroesTheCountsOnlyWhenConfirmed()
        {
            Production production = station.Form.m_production;
            station.UI(() =>
            {
                // One OK and one NG make the total nonzero, so clearing it can be seen.
                production.AddOK();
                production.AddNG();
            });
            int total = production.GetTotal();
            LogIn("管理员");
            try
            {
                // The No answer comes first, so the count must still be unchanged afterwards.
                Assert.Equal("确定要清零吗？", station.AnswerMessageBox(DialogResult.No, () => station.ClickMenu("产能清零")));
                Assert.Equal(total, production.GetTotal());
                station.AnswerMessageBox(DialogResult.Yes, () => station.ClickMenu("产能清零"));
                Assert.Equal(0, production.GetTotal());
                Assert.Equal("0", station.UI(() => station.Field<Label>("lb_Total").Text));
                Assert.Equal("0%", station.UI(() => station.Field<Label>("lb_OKRate").Text));
            }
            finally
            {
                LogOut();
            }
        }

        [Fact]
        public void MesSwitchFlipsLabelColourAndConfig()
        {
            bool before = station.Form.MESswitch;
            Label label = station.Field<Label>("lb_MESswitch");
            Panel lamp = station.Field<Panel>("pb_MESswitch");
            LogIn("管理员");
            try
            {
                station.ClickMenu("MES在线/离线");
                Assert.Equal(!before, station.Form.MESswitch);
                Assert.Equal(before ? "MES离线" : "MES在线", station.UI(() => label.Text));
                Assert.Equal(before ? Color.Red : Color.Green, station.UI(() => lamp.BackColor));
                // The default passed to GetValue is the old value. The check therefore passes only
                // if the key really holds the new value.
                Assert.Equal(!before, new JsonConfig("config.json").GetValue("MESswitch", before));
            }
            finally
            {
                station.ClickMenu("MES在线/离线");
                LogOut();
            }
            // Here the default is the new value, so the check passes only if the switch back was
            // stored too.
            Assert.Equal(before, new JsonConfig("config.json").GetValue("MESswitch", !before));
        }

        [Fact]
        public void ClearButtonsEmptyTheirChannelsCode()
        {
            Form1 form = station.Form;
            bool mes = form.MESswitch;
            // A time-based code differs between runs, so a code from an earlier run can't match by
            // chance.
            string code = "C" + DateTime.Now.ToString("HHmmssff");
            // Scanners[1] feeds channel 2, and the code is sent with a CR LF ending.
            byte[] scan = Encoding.ASCII.GetBytes(code + "\r\n");
            // MES is switched off so the scanned code lands in the box. It is restored in finally.
            station.UI(() => form.MESswitch = false);
            try
            {
                station.Scanners[1].GetStream().Write(scan, 0, scan.Length);
                Assert.True(Station.WaitFor(() => station.UI(() => form.tb_CH2Code.Text) == code, 5000));
                station.UI(() => station.Field<Button>("bt_code2clear").PerformClick());
                Assert.Equal("", station.UI(() => form.tb_CH2Code.Text));
                // Clearing is expected to reset the MES check-in label to "##".
                Assert.Equal("##", station.UI(() => station.Field<Label>("lb_CH2MES_INstatus").Text));
                // The same code is taken again after the clear.
                station.Scanners[1].GetStream().Write(scan, 0, scan.Length);
                Assert.True(Station.WaitFor(() => station.UI(() => form.tb_CH2Code.Text) == code, 5000));

                station.UI(() =>
                {
                    form.tb_CH1Code.Text = "A";
                    form.tb_CH3Code.Text = "A";
                    form.tb_CH4Code.Text = "A";
                    foreach (string button in new[] { "bt_code1clear", "bt_code2clear", "bt_code3clear", "bt_code4clear" })
                        station.Field<Button>(button).PerformClick();
                });
                Assert.Equal(new[] { "", "", "", "" }, station.UI(() => new[] { form.tb_CH1Code.Text, form.tb_CH2Code.Text, form.tb_CH3Code.Text, form.tb_CH4Code.Text }));
            }
            finally
            {
                station.UI(() => form.MESswitch = mes);
            }
        }

        [Fact]
        public void GridsColourOkRowsGreenAndNgRowsRed()
        {
            DataGridView[] grids = { station.Field<DataGridView>("DataGridView1"), station.Field<DataGridView>("DataGridView2") };
            station.UI(() =>
            {
                // Display is private. Each grid gets an OK row, then an NG row, so the NG row is
                // at index 0 and the OK row at index 1.
                Station.Call(station.Form, "Display", 1, true, "GRIDOK");
                Station.Call(station.Form, "Display", 3, false, "GRIDNG");
                Station.Call(station.Form, "Display", 2, true, "GRIDOK");
                Station.Call(station.Form, "Display", 4, false, "GRIDNG");
                foreach (DataGridView grid in grids)
                    grid.Refresh();
            });
            try
            {
                foreach (DataGridView grid in grids)
                {
                    Assert.True(Station.WaitFor(() => station.UI(() =>
                        grid.Rows[0].DefaultCellStyle.ForeColor == Color.Red && grid.Rows[1].DefaultCellStyle.ForeColor == Color.Green), 5000));
                }
            }
            finally
            {
                station.UI(() =>
                {
                    foreach (DataGridView grid in grids)
                    {
                        // Each grid had two rows added, and both are removed from the top.
                        grid.Rows.RemoveAt(0);
                        grid.Rows.RemoveAt(0);
                    }
                });
            }
        }

        [Fact]
        public void ClosingAsksAndNoKeepsTheWindowOpen()
        {
            string text = station.AnswerMessageBox(DialogResult.No, () => station.Form.Close());
            Assert.Equal("将要关闭窗体，是否继续？", text);
            Assert.True(station.UI(() => station.Form.Visible));
            // Answering No must also leave the cancellation source untouched.
            Assert.False(station.Form.cts.IsCancellationRequested);
        }

        [Fact]
        public void ResizingTheWindowScalesItsControls()
        {
            DataGridView grid = station.Field<DataGridView>("DataGridView1");
            int formWidth = station.UI(() => station.Form.Width);
            int gridWidth = station.UI(() => grid.Width);
            // For example, a width of 1000 becomes 1250, and a grid 800 wide is then expected at
            // 1000, give or take 1 pixel.
            int wider = formWidth * 5 / 4;
            try
            {
                station.UI(() => station.Form.Width = wider);
                Assert.True(Station.WaitFor(() => Math.Abs(station.UI(() => grid.Width) - gridWidth * wider / formWidth) <= 1, 5000));
            }
            finally
            {
                station.UI(() => station.Form.Width = formWidth);
                // Waits for the grid to scale back before the next test measures anything.
                Station.WaitFor(() => station.UI(() => grid.Width) == gridWidth, 5000);
            }
        }

        [Fact]
        public void ClearLogsRemovesLogsOlderThan30Days()
        {
            string dir = Path.Combine(Station.Dir, "Log");
            Directory.CreateDirectory(dir);
            // Both names carry an old date, so the cleanup can tell them apart only by their last
            // write times of 31 and 29 days ago.
            string old = Path.Combine(dir, "2000-01-01.log");
            string recent = Path.Combine(dir, "2000-01-02.log");
            File.WriteAllText(old, "old");
            File.WriteAllText(recent, "recent");
            File.SetLastWriteTime(old, DateTime.Now.AddDays(-31));
            File.SetLastWriteTime(recent, DateTime.Now.AddDays(-29));
            LogIn("管理员");
            try
            {
                station.ClickMenu("清理日志");
                Assert.False(File.Exists(old));
                Assert.True(File.Exists(recent));
            }
            finally
            {
                LogOut();
                // The recent file survives the cleanup and is deleted here.
                File.Delete(recent);
            }
        }
    }
}
