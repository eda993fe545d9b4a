/*
 * Drives full test cycles on the four channels through the shared Station, which supplies the main
 * form and one simulated tester per channel. Testers are reached as Testers[ch - 1], and the
 * form's client for channel ch as LL28CH{ch}client. The Cycle helper records every status-label
 * change from a standby start back to standby. The tests then check labels, grid rows, production
 * counts and result files. Each test sets tester leak values or client registers first and puts
 * them back in finally, because the Station and its testers carry over from test to test.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NetWorkHelper;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace SLC1_N.Tests
{
    /// <summary>The test cycles of the four channels, started from the tester or the menu, and their result files.</summary>
    [Collection("station")]
    public class CycleTests : IDisposable
    {
        /// <summary>
        /// Cycle statuses are expected to appear in this order. A recorded cycle must be an ordered
        /// subsequence of this list.
        /// </summary>
        private static readonly string[] StatusOrder = { "启动", "准备", "充气", "平衡", "检测", "排气", "完成", "待机" };
        /// <summary>
        /// At least one of these stage statuses must appear between the start and the finish.
        /// </summary>
        private static readonly string[] Stages = { "充气", "平衡", "检测", "排气" };

        private readonly Station station;
        private readonly bool mesSwitch;

        public CycleTests(Station station)
        {
            this.station = station;
            // The check-out belongs to the MES tests; here a cycle ends without it.
            mesSwitch = station.Form.MESswitch;
            station.Form.MESswitch = false;
        }

        public void Dispose()
        {
            station.Form.MESswitch = mesSwitch;
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(4)]
        public void TesterCycleShowsStagesValuesAndCountsOK(int ch)
        {
            var tester = station.Testers[ch - 1];
            tester.Leak = 12.5;
            // Registers 1027 and 1028 select the units. They are reset to 0 in finally, and other
            // tests then expect Pa.
            Client(ch).writeRegisters(1027, new[] { 1, 6 }); // pressure in KPa, leak in Pa/s
            DataGridView grid = Grid(ch);
            int rows = station.UI(() => grid.Rows.Count);
            int total = station.Form.m_production.GetTotal(), ok = station.Form.m_production.GetOK();
            station.UI(() => station.Field<Sunny.UI.UITextBox>($"tb_CH{ch}Code").Text = $"CYCLE000{ch}");
            try
            {
                List<string> seen = Cycle(ch, tester.StartCycle);

                // Filtering StatusOrder by what was seen gives back seen only if each status
                // appeared at most once, came from the list, and came in list order.
                Assert.Equal(StatusOrder.Where(seen.Contains), seen);
                Assert.Equal("准备", seen.First());
                Assert.Contains(seen, s => Stages.Contains(s));
                Assert.Equal(new[] { "完成", "待机" }, seen.Skip(seen.Count - 2));
                Assert.Equal("OK", Text($"lb_CH{ch}_Result"));
                Assert.Equal(Color.Green, station.UI(() => station.Field<Label>($"lb_CH{ch}_Result").ForeColor));
                Assert.Equal("200.00", Text($"lb_CH{ch}_TestPressure"));
                Assert.Equal("KPa", Text($"lb_CH{ch}_PressureUnit"));
                Assert.Equal("KPa", Text($"lb_CH{ch}_nowPressureUnit"));
                Assert.Equal("1.25", Text($"lb_CH{ch}BigLeak"));
                Assert.Equal("12.50", Text($"lb_CH{ch}_SmallLeak"));
                Assert.Equal("Pa/s", Text($"lb_CH{ch}_SmallLeakUnit"));
                // The progress bar is expected to end at 10 for this cycle.
                Assert.True(station.UI(() => station.Field<Sunny.UI.UIProcessBar>($"pb_CH{ch}progressBar").Value == 10));

                // A finished cycle adds exactly one row, and the newest row is expected at index
                // 0.
                Assert.Equal(rows + 1, station.UI(() => grid.Rows.Count));
                string[] row = Row(grid, 0);
                Assert.StartsWith($"[CH{ch}] ", row[0]);
                // The row after the "[CHn] " prefix cell holds code, pressure, leak and result, in
                // that order.
                Assert.Equal(new[] { $"CYCLE000{ch}", "200.00KPa", "12.50Pa/s", "OK" }, row.Skip(1));

                Assert.Equal((total + 1).ToString(), Text("lb_Total"));
                Assert.Equal((ok + 1).ToString(), Text("lb_OKnumber"));
                // The rate is OK over total as a percentage, rounded to 2 places. For example, 3
                // OK of 4 gives Math.Round(75.0, 2) and the text "75%", and 2 of 3 gives "66.67%".
                Assert.Equal($"{Math.Round((ok + 1) * 100.0 / (total + 1), 2)}%", Text("lb_OKRate"));
            }
            finally
            {
                Client(ch).writeRegisters(1027, new[] { 0, 0 });
                tester.Leak = 0;
            }
        }

        [Fact]
        public void MenuStartRunsACycleForEngineerOnly()
        {
            int total = station.Form.m_production.GetTotal();
            // The click comes before the engineer login, so the channel is expected to stay in 待机.
            station.ClickMenu("CH2仪器启动");
            Assert.Equal(Workstation.待机, station.Form.ch2workstation);

            Login("工程师");
            try
            {
                List<string> seen = Cycle(2, () => station.ClickMenu("CH2仪器启动"));

                // A menu start is expected to begin at "启动", while a start from the tester begins
                // at "准备".
                Assert.Equal("启动", seen.First());
                Assert.Equal(new[] { "完成", "待机" }, seen.Skip(seen.Count - 2));
                Assert.Equal("OK", Text("lb_CH2_Result"));
                Assert.Equal(total + 1, station.Form.m_production.GetTotal());
            }
            finally
            {
                // Logging out here leaves the next test with the operator role, not the engineer.
                station.ClickMenu("注销");
            }
        }

        [Fact]
        public void LeakAboveLimitShowsNGInRedAndCountsNG()
        {
            // A leak of 80 is expected to be judged NG, while 12.5 and 22 are judged OK in the
            // other tests.
            station.Testers[2].Leak = 80;
            int ok = station.Form.m_production.GetOK(), ng = station.Form.m_production.GetNG();
            // Channel 3 is odd, so its rows go to Grid(1).
            int rows = station.UI(() => Grid(1).Rows.Count);
            try
            {
                Cycle(3, station.Testers[2].StartCycle);

                Assert.Equal("NG", Text("lb_CH3_Result"));
                Assert.Equal(Color.Red, station.UI(() => station.Field<Label>("lb_CH3_Result").ForeColor));
                // Index 4 is the result cell of the newest row.
                Assert.Equal("NG", Row(Grid(1), 0)[4]);
                Assert.Equal(rows + 1, station.UI(() => Grid(1).Rows.Count));
                Assert.Equal(ng + 1, station.Form.m_production.GetNG());
                Assert.Equal(ok, station.Form.m_production.GetOK());
                Assert.Equal((ng + 1).ToString(), Text("lb_NGnumber"));
            }
            finally
            {
                station.Testers[2].Leak = 0;
            }
        }

        [Fact]
        public void TesterResetWithoutVerdictReturnsToStandbyUncounted()
        {
            int total = station.Form.m_production.GetTotal();
            int rows = station.UI(() => Grid(2).Rows.Count);
            // Register 1008 set to 20 gives 2 s, per the comment. It goes back to 3 in finally,
            // which matches the 0.3s stage times the file test expects.
            Client(4).writeRegisters(1008, new[] { 20 }); // a 2 s test stage leaves time to reset
            try
            {
                List<string> seen = Cycle(4, () =>
                {
                    station.Testers[3].StartCycle();
                    // Resetting only once the channel is in 工作 makes the reset hit a running
                    // cycle.
                    Assert.True(Station.WaitFor(() => station.Form.ch4workstation == Workstation.工作));
                    station.Testers[3].Reset();
                });

                Assert.DoesNotContain("完成", seen);
                // An aborted cycle is expected to leave the result empty, the progress at 0, no
                // grid row and no count.
                Assert.Equal("", Text("lb_CH4_Result"));
                Assert.Equal(0, station.UI(() => station.Field<Sunny.UI.UIProcessBar>("pb_CH4progressBar").Value));
                Assert.Equal(rows, station.UI(() => Grid(2).Rows.Count));
                Assert.Equal(total, station.Form.m_production.GetTotal());
            }
            finally
            {
                Client(4).writeRegisters(1008, new[] { 3 });
            }
        }

        [Fact]
        public void ContinuousTestRunsThreeTimesAndCountsOnce()
        {
            int total = station.Form.m_production.GetTotal(), ok = station.Form.m_production.GetOK();
            int rows = station.UI(() => Grid(2).Rows.Count);
            // With continuous test on and a count of 3, one start is expected to give three grid
            // rows but only one production count.
            station.Form.m_ContinueTestCount = 3;
            station.Form.m_ContinueTest = true;
            try
            {
                Cycle(2, station.Testers[1].StartCycle);

                Assert.Equal(rows + 3, station.UI(() => Grid(2).Rows.Count));
                Assert.Equal(total + 1, station.Form.m_production.GetTotal());
                Assert.Equal(ok + 1, station.Form.m_production.GetOK());
                // CH2testCount is expected to fall back to 0 when the run ends.
                Assert.Equal(0, station.Form.CH2testCount);
            }
            finally
            {
                station.Form.m_ContinueTest = false;
                station.Form.m_ContinueTestCount = 1;
            }
        }

        [Fact]
        public void InstrumentResetFromMenuResetsTheTester()
        {
            int total = station.Form.m_production.GetTotal();
            Client(1).writeRegisters(1008, new[] { 20 });
            Login("工程师");
            try
            {
                List<string> seen = Cycle(1, () =>
                {
                    station.Testers[0].StartCycle();
                    Assert.True(Station.WaitFor(() => station.Form.ch1workstation == Workstation.工作));
                    station.ClickMenu("CH1仪器复位");
                    // The menu reset is expected to clear coil 2 on the tester before the cycle
                    // ends, which is why it is checked inside the start action.
                    Assert.False(station.Testers[0].Coils[2]);
                });

                // A cycle cut short this way is expected to show "复位" and add nothing to the
                // count.
                Assert.Contains("复位", seen);
                Assert.Equal(0, station.Testers[0].Registers[1041]);
                Assert.Equal(total, station.Form.m_production.GetTotal());
            }
            finally
            {
                Client(1).writeRegisters(1008, new[] { 3 });
                station.ClickMenu("注销");
            }
        }

        [Fact]
        public void CycleWritesTxtCsvXlsAndCharts()
        {
            string day = DateTime.Now.ToString("yyyyMMdd");
            station.Testers[1].Leak = 22;
            // The code is set directly on tb_CH2Code. It identifies this cycle's lines in the txt,
            // csv and xls files.
            station.UI(() => station.Form.tb_CH2Code.Text = "FILES0002");
            try
            {
                Cycle(2, station.Testers[1].StartCycle);
            }
            finally
            {
                station.Testers[1].Leak = 0;
            }

            // The txt file is named after the day plus "_" and the channel. Its unit is Pa because
            // registers 1027 and 1028 are back at 0.
            string txt = Path.Combine(station.SavePath, DateTime.Today.ToString("yyyy-MM-dd") + "_2.txt");
            Assert.Contains(File.ReadAllLines(txt), l => l.StartsWith("CH2 时间 ") && l.EndsWith(
                " 条形码 FILES0002 结果OK 充气时间0.3s 平衡时间0.3s 测试时间0.3s 排气时间0.3s 测试压力200.00Pa 泄漏量22.00Pa "));

            string csv = Path.Combine(station.SavePath, "在线OK", "2_" + day + ".csv");
            // Only the last non-empty line is checked, so earlier runs on the same day don't
            // matter.
            Assert.EndsWith(",FILES0002,0.3s,0.3s,0.3s,0.3s,200.00Pa,22.00Pa,OK", File.ReadAllLines(csv).Last(l => l != ""));
            // A CSV file that can't be written is logged as an error.
            string blocked = Path.Combine(station.SavePath, "在线NG", "3_" + day + ".csv");
            // A directory placed at the CSV file's path makes AddCSV(3, false, …) fail on writing.
            // That failure is then looked for in the day log.
            Directory.CreateDirectory(blocked);
            try
            {
                // AddCSV is private and is called through Station.Call with channel 3, false and a
                // code.
                Station.Call(station.Form, "AddCSV", 3, false, "FILES0003");
                Assert.Contains(File.ReadAllLines(Path.Combine(Station.Dir, "Log", DateTime.Now.ToString("yyyy-MM-dd") + ".log")),
                    l => l.Contains("[ERROR] AddCSV写入错误 CH3"));
            }
            finally
            {
                Directory.Delete(blocked);
            }

            string xls = Path.Combine(station.SavePath, "CH2", "2_" + day + ".xls");
            // The xls row may show up later than the cycle end, so the file is polled. XlsRows
            // returns nothing while the file can't be read.
            Assert.True(Station.WaitFor(() => XlsRows(xls).Any(r => r[1] == "FILES0002")), "no .xls row");
            string[] xlsRow = XlsRows(xls).Single(r => r[1] == "FILES0002");
            // Columns 2 to 7 hold the four stage times and two pressures, and columns 10 to 14
            // hold the rest. Columns 8 and 9 are not checked.
            Assert.Equal(new[] { "0.3s", "0.3s", "0.3s", "0.3s", "300.00Pa", "100.00Pa" }, xlsRow.Skip(2).Take(6));
            Assert.Equal(new[] { "50.00Pa", "0.00Pa", "OK", "200.00Pa", "22.00Pa" }, xlsRow.Skip(10).Take(5));

            // The charts are drawn from the day workbook after it is saved, into Charts/ beside it.
            string charts = Path.Combine(station.SavePath, "CH2", "Charts");
            var sizes = new[] { Tuple.Create($"CH2_LeakageTrend_{day}.png", "1000x600"), Tuple.Create($"CH2_ResultStat_{day}.png", "600x400") };
            foreach (var chart in sizes)
            {
                string png = Path.Combine(charts, chart.Item1);
                // Each chart must exist, be written no earlier than the workbook, and have the
                // listed pixel size. ImageSize gives null while the PNG is still being written, so
                // WaitFor keeps polling.
                Assert.True(Station.WaitFor(() => File.Exists(png) && File.GetLastWriteTimeUtc(png) >= File.GetLastWriteTimeUtc(xls)
                    && ImageSize(png) == chart.Item2), "no chart " + png);
            }
        }

        [Fact]
        public void ProgressMaximumIsRoundedSecondsPlusOneTimesTen()
        {
            // The values are tenths of a second, rounded half to even: 2.0→2, 3.5→4, 10.0→10 and
            // 2.5→2. That sums to 18, and (18 + 1) × 10 = 190.
            Client(3).writeRegisters(1006, new[] { 20, 35, 100, 25 }); // 2 + 4 (3.5 to even) + 10 + 2 (2.5 to even)
            try
            {
                // ArrRegister index 9 mirrors register 1009. Waiting until it holds 25 means the
                // client has read all four writes before the progress bar is set up.
                Assert.True(Station.WaitFor(() => Client(3).ArrRegister[9] == 25));
                // Setting the state to 开始 directly makes the form set the progress maximum without
                // running a tester cycle.
                station.Form.ch3workstation = Workstation.开始;
                Assert.True(Station.WaitFor(() => station.UI(() => station.Field<Sunny.UI.UIProcessBar>("pb_CH3progressBar").Maximum == 190)));
            }
            finally
            {
                station.Form.ch3workstation = Workstation.待机;
                Client(3).writeRegisters(1006, new[] { 3, 3, 3, 3 });
            }
        }

        [Fact]
        public void LeakAbove2000ShowsCappedAndItsStatusText()
        {
            // 5001 lies in the 5000 to 5005 status-code range that LeakStatusCodeTexts checks.
            station.Testers[0].Leak = 5001;
            try
            {
                Cycle(1, station.Testers[0].StartCycle);

                Assert.Equal("2000", Text("lb_CH1_SmallLeak"));
                // Index 3 of the grid row shows the status text in place of the leak value.
                Assert.Equal("超出充气下限", Row(Grid(1), 0)[3]);
            }
            finally
            {
                station.Testers[0].Leak = 0;
            }
        }

        [Theory]
        [InlineData("5000.00", "超出充气上限", "50")]
        [InlineData("5001.00", "超出充气下限", "51")]
        [InlineData("5002.00", "超出平衡压差上限", "52")]
        [InlineData("5003.00", "超出平衡压差下限", "53")]
        [InlineData("5004.00", "平衡超出充气压力上限", "54")]
        [InlineData("5005.00", "平衡超出充气压力下限", "55")]
        [InlineData("2500.00", "--", "49")]
        public void LeakStatusCodeTexts(string leak, string text, string code)
        {
            // LeakNG_ARP maps a leak string to a text and LeakNG_ARP_Text maps it to a code.
            // Values 5000 to 5005 give the texts and codes 50 to 55, and 2500 gives "--" and 49.
            Assert.Equal(text, Station.Call(station.Form, "LeakNG_ARP", leak));
            Assert.Equal(code, Station.Call(station.Form, "LeakNG_ARP_Text", leak));
        }

        /// <summary>
        /// Starts a cycle with start and waits until the channel is back in standby; returns the status texts it
        /// showed meanwhile, each change once.
        /// </summary>
        private List<string> Cycle(int ch, Action start)
        {
            Label status = station.Field<Label>($"lb_CH{ch}_Status");
            // Starting only from 待机 makes sure the final 待机 recorded belongs to this cycle and not
            // to the one before.
            Assert.True(Station.WaitFor(() => station.UI(() => status.Text) == "待机"), "the channel is not in standby");
            var seen = new List<string>();
            EventHandler record = (s, e) => seen.Add(status.Text);
            station.UI(() => status.TextChanged += record);
            try
            {
                start();
                // Requiring more than one entry keeps a lone standby change from counting as a
                // finished cycle. 20000 ms is the cycle time limit.
                Assert.True(Station.WaitFor(() => station.UI(() => seen.Count > 1 && seen.Last() == "待机"), 20000),
                    "the cycle did not end: " + string.Join(" ", station.UI(() => seen.ToArray())));
            }
            finally
            {
                // The handler is always detached, even on timeout, so a later test doesn't record
                // into this list.
                station.UI(() => status.TextChanged -= record);
            }
            return station.UI(() => seen.ToList());
        }

        private LL28Client Client(int ch)
        {
            return (LL28Client)Station.Find(station.Form, $"LL28CH{ch}client");
        }

        private DataGridView Grid(int ch)
        {
            // Odd channels share DataGridView1 and even channels share DataGridView2.
            return station.Field<DataGridView>(ch % 2 == 1 ? "DataGridView1" : "DataGridView2");
        }

        private string Text(string label)
        {
            return station.UI(() => station.Field<Label>(label).Text);
        }

        private string[] Row(DataGridView grid, int index)
        {
            return station.UI(() => grid.Rows[index].Cells.Cast<DataGridViewCell>().Select(c => c.Value?.ToString()).ToArray());
        }

        private void Login(string role)
        {
            // Sets the role on the form and its label directly, bypassing the login form.
            station.UI(() =>
            {
                station.Form.User = role;
                station.Form.lb_User.Text = role;
            });
        }

        /// <summary>"widthxheight" of a picture file; null while it is being written.</summary>
        private static string ImageSize(string path)
        {
            try
            {
                using (var image = Image.FromFile(path))
                    return $"{image.Width}x{image.Height}";
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>The data rows of a day workbook as text; none while it is missing or being written.</summary>
        private static List<string[]> XlsRows(string path)
        {
            try
            {
                return ReadXls(path);
            }
            catch (Exception)
            {
                return new List<string[]>();
            }
        }

        private static List<string[]> ReadXls(string path)
        {
            // FileShare.ReadWrite lets the workbook be opened while the program may still hold it
            // open.
            using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                var rows = new List<string[]>();
                // Row 0 is skipped as a header. Each row is read as 15 cells, and a missing row or
                // cell gives "".
                for (int r = 1; r <= sheet.LastRowNum; r++)
                    rows.Add(Enumerable.Range(0, 15).Select(c => sheet.GetRow(r)?.GetCell(c)?.ToString() ?? "").ToArray());
                return rows;
            }
        }
    }
}
