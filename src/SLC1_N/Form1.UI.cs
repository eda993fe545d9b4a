/*
 * Runs the operator screen of a four-channel leak-test station. Each result is appended to a daily
 * CSV file and inserted at the top of one of two grids, and special leak readings are turned into
 * messages. Barcodes from serial scanners are routed into the per-channel code boxes. Helpers move
 * text, color and progress updates onto the UI thread and stop touching controls once they are
 * disposed or the shared cts token is cancelled. Timers poll the four instrument clients, show
 * link state, reconnect them and trim process memory, while menu handlers gate functions by the
 * User string and open child forms through OpenForm.
 */
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Ports;
using System.IO.Pipes;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Sunny.UI;

namespace SLC1_N
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// 写入数据到CSV文件
        /// </summary>
        /// <param name="CH">测试通道1~4</param>
        /// <param name="result">测试结果</param>
        /// <param name="code">条码</param>
        private void AddCSV(int CH, bool result, string code)
        {
            // Any failure in building the path, creating the folder or writing is caught below and
            // logged with the channel number, so a failed write never reaches the test flow.
            try
            {
                string path;
                // One file per day, named like "1_20240101.csv" with the date from yyyyMMdd.
                // OK results go under 在线OK and NG results under 在线NG.
                string CSVpath = DateTime.Now.ToString("yyyyMMdd");

                // With no save folder configured, files go to the current user's desktop; either
                // way a trailing backslash is added so the subfolder name can be appended
                // directly.
                if (string.IsNullOrEmpty(filesave.Path))
                {
                    //如果路径为空则保存在桌面上
                    path = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\";
                }
                else
                {
                    path = filesave.Path + "\\";
                }

                // The result picks the subfolder and the channel picks the file name prefix; for
                // CH 1 on an OK result the path becomes <root>\在线OK\ and the name 1_<yyyyMMdd>.
                if (result)
                {
                    if (CH == 1)
                    {
                        path = path + "在线OK\\";//下级文件夹
                        CSVpath = "1_" + CSVpath;
                    }
                    else if (CH == 2)
                    {
                        path = path + "在线OK\\";//下级文件夹
                        CSVpath = "2_" + CSVpath;
                    }
                    else
                    {
                        path = path + "在线OK\\";//下级文件夹
                        CSVpath = "3_" + CSVpath;
                    }
                }
                else
                {
                    if (CH == 1)
                    {
                        path = path + "在线NG\\";//下级文件夹
                        CSVpath = "1_" + CSVpath;
                    }
                    else if (CH == 2)
                    {
                        path = path + "在线NG\\";//下级文件夹
                        CSVpath = "2_" + CSVpath;
                    }
                    else
                    {
                        path = path + "在线NG\\";//下级文件夹
                        CSVpath = "3_" + CSVpath;
                    }
                }

                // 检查目录是否存在，不存在则创建  
                if (!Directory.Exists(path))
                {
                    // CreateDirectory also creates any missing parent folders, so a configured
                    // root that does not exist yet is built in the same call.
                    Directory.CreateDirectory(path);
                }

                string FileName = CSVpath + ".csv";
                path += FileName;
                // The header is written only when the day's file does not exist yet, so every
                // later call on the same day appends data rows under a single header.
                if (!File.Exists(path))
                {
                    // Appending with Encoding.UTF8 on a new file writes the UTF-8 byte order mark
                    // before the header, which keeps the Chinese column names readable.
                    using (StreamWriter writer = new StreamWriter(path, true, Encoding.UTF8))
                    {
                        writer.Write("时间,条形码,充气时间,平衡时间,测试时间,排气时间,测试压力,泄漏量,测试结果" + "\r\n");
                        writer.Flush();
                        writer.Close();
                    }
                }
                // Opened again in append mode, so each call adds exactly one row and closes the
                // file at once, leaving it free between tests.
                using (StreamWriter writer = new StreamWriter(path, true, Encoding.UTF8))
                {
                    // The row is built from the channel's labels and client registers at the
                    // moment of writing, so it must be called after those labels show the finished
                    // test.
                    writer.Write(CsvRow(CH, code));

                    writer.Flush();
                    writer.Close();
                }

            }
            catch (Exception ex)
            {
                selnoviaLog.Instance.Error($"AddCSV写入错误 CH{CH}: {ex.Message}", ex);
            }
        }

        /// <summary>
        /// One CSV row under the header: time, code, the four times, test pressure, leak, result.
        /// </summary>
        private string CsvRow(int CH, string code)
        {
            // The label group is chosen by CH - 1, so CH must be 1 to 4; any other value throws,
            // and in AddCSV that is caught and logged.
            var client = GetClient(CH);
            Label[] labels = new[]
            {
                new[] { lb_CH1_TestPressure, lb_CH1_PressureUnit, lb_CH1_SmallLeak, lb_CH1_SmallLeakUnit, lb_CH1_Result },
                new[] { lb_CH2_TestPressure, lb_CH2_PressureUnit, lb_CH2_SmallLeak, lb_CH2_SmallLeakUnit, lb_CH2_Result },
                new[] { lb_CH3_TestPressure, lb_CH3_PressureUnit, lb_CH3_SmallLeak, lb_CH3_SmallLeakUnit, lb_CH3_Result },
                new[] { lb_CH4_TestPressure, lb_CH4_PressureUnit, lb_CH4_SmallLeak, lb_CH4_SmallLeakUnit, lb_CH4_Result },
            }[CH - 1];
            // Registers 6 to 9 fill the four time columns in header order, each divided by 10.0
            // and suffixed with s; a raw 25 is written as 2.5s.
            return string.Join(",", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), code,
                client.ArrRegister[6] / 10.0 + "s", client.ArrRegister[7] / 10.0 + "s", client.ArrRegister[8] / 10.0 + "s", client.ArrRegister[9] / 10.0 + "s",
                labels[0].Text + labels[1].Text, labels[2].Text + labels[3].Text, labels[4].Text) + "\n";
        }

        /// <summary>
        /// 显示
        /// </summary>
        /// <param name="CH">测试通道</param>
        /// <param name="result">测试结果</param>
        /// <param name="code">条码</param>
        private void Display(int CH, bool result, string code)
        {
            // CH1 and CH3 go to DataGridView1 and CH2 and CH4 to DataGridView2; each new row is
            // inserted at index 0, so the newest result is on top.
            string time = DateTime.Now.ToString("HH:mm:ss");
            if (CH == 1)
            {
                string LeakResult = "";
                // The raw leak value comes straight from the channel client with argument 38
                // rather than from the label, because special codes must be recognised by number.
                string smallLeak = LL28CH1client.readFloatF2(38);
                // Readings above 2000 are treated as status codes; for "5001.00" the value 5001
                // passes this test and LeakNG_ARP returns 超出充气下限.
                if (smallLeak.ToDouble() > 2000)
                {
                    LeakResult = LeakNG_ARP(smallLeak);
                }
                else
                {
                    // A normal reading is shown as the label value plus its unit, matching what
                    // the CSV row records.
                    LeakResult = lb_CH1_SmallLeak.Text + lb_CH1_SmallLeakUnit.Text;
                }
                string[] info = new string[] { "[CH" + CH + "] " + time, code, lb_CH1_TestPressure.Text + lb_CH1_PressureUnit.Text
                , LeakResult
                , result == true ? "OK" : "NG" };
                // The five values fill the grid columns in order: tagged time, barcode, pressure
                // with unit, leak text and OK/NG; the last one is what RowPrePaint colors by.
                DataGridView1.Rows.Insert(0, info[0], info[1], info[2], info[3], info[4]);
            }

            if (CH == 3)
            {
                string LeakResult = "";
                // Same path as CH1 but read from the CH3 client and CH3 labels.
                string smallLeak = LL28CH3client.readFloatF2(38);
                if (smallLeak.ToDouble() > 2000)
                {
                    LeakResult = LeakNG_ARP(smallLeak);
                }
                else
                {
                    LeakResult = lb_CH3_SmallLeak.Text + lb_CH3_SmallLeakUnit.Text;
                }
                string[] info = new string[] { "[CH" + CH + "] " + time, code, lb_CH3_TestPressure.Text + lb_CH3_PressureUnit.Text
                , LeakResult
                , result == true ? "OK" : "NG" };
                DataGridView1.Rows.Insert(0, info[0], info[1], info[2], info[3], info[4]);
            }

            //CH2
            if (CH == 2)
            {
                string LeakResult = "";
                // Same path as CH1 but read from the CH2 client and CH2 labels, shown in the
                // second grid.
                string smallLeak = LL28CH2client.readFloatF2(38);
                if (smallLeak.ToDouble() > 2000)
                {
                    LeakResult = LeakNG_ARP(smallLeak);
                }
                else
                {
                    LeakResult = lb_CH2_SmallLeak.Text + lb_CH2_SmallLeakUnit.Text;
                }
                string[] info = new string[] { "[CH" + CH + "] " + time, code, lb_CH2_TestPressure.Text + lb_CH2_PressureUnit.Text
                , LeakResult
                , result == true ? "OK" : "NG" };
                DataGridView2.Rows.Insert(0, info[0], info[1], info[2], info[3], info[4]);
            }

            if (CH == 4)
            {
                string LeakResult = "";
                // Same path as CH2 but read from the CH4 client and CH4 labels.
                string smallLeak = LL28CH4client.readFloatF2(38);
                if (smallLeak.ToDouble() > 2000)
                {
                    LeakResult = LeakNG_ARP(smallLeak);
                }
                else
                {
                    LeakResult = lb_CH4_SmallLeak.Text + lb_CH4_SmallLeakUnit.Text;
                }
                string[] info = new string[] { "[CH" + CH + "] " + time, code, lb_CH4_TestPressure.Text + lb_CH4_PressureUnit.Text
                , LeakResult
                , result == true ? "OK" : "NG" };
                DataGridView2.Rows.Insert(0, info[0], info[1], info[2], info[3], info[4]);
            }
        }

        /// <summary>
        /// 泄漏NG判断与显示
        /// </summary>
        /// <param name="leakdata">泄漏数据</param>
        /// <returns></returns>
        private string LeakNG_ARP(string leakdata)
        {
            // Only the integer part before the first dot is compared, so "5003.00" and "5003" both
            // give 超出平衡压差下限; any other value, such as "3000.00", stays "--".
            string result = "--";
            string[] splitResult = leakdata.Split('.');
            // The checks are separate ifs, but the codes are distinct, so at most one of them can
            // match.
            if (splitResult[0] == "5000")
            {
                result = "超出充气上限";
            }
            if (splitResult[0] == "5001")
            {
                result = "超出充气下限";
            }
            if (splitResult[0] == "5002")
            {
                result = "超出平衡压差上限";
            }
            if (splitResult[0] == "5003")
            {
                result = "超出平衡压差下限";
            }
            if (splitResult[0] == "5004")
            {
                result = "平衡超出充气压力上限";
            }
            if (splitResult[0] == "5005")
            {
                result = "平衡超出充气压力下限";
            }
            return result;
        }

        /// <summary>
        /// Maps the same six codes as LeakNG_ARP to short two-digit text: "5000.xx" gives "50"
        /// through "5005.xx" giving "55", and anything else, including a normal reading, gives
        /// "49".
        /// </summary>
        private string LeakNG_ARP_Text(string leakdata)
        {
            string result = "__";
            string[] splitResult = leakdata.Split('.');
            if (splitResult[0] == "5000")
            {
                result = "50";
            }
            else if (splitResult[0] == "5001")
            {
                result = "51";
            }
            else if (splitResult[0] == "5002")
            {
                result = "52";
            }
            else if (splitResult[0] == "5003")
            {
                result = "53";
            }
            else if (splitResult[0] == "5004")
            {
                result = "54";
            }
            else if (splitResult[0] == "5005")
            {
                result = "55";
            }
            else
            {
                result = "49";
            }
            return result;
        }

        /// <summary>
        /// 窗体关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing goes ahead only after the operator confirms with Yes; No sets e.Cancel so
            // the form stays open.
            DialogResult dr = MessageBox.Show("将要关闭窗体，是否继续？", "询问", MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                // 取消所有正在等待的异步操作
                if (cts != null && !cts.IsCancellationRequested)
                {
                    // Cancelling first makes the Set* helpers stop touching controls and lets
                    // pending waits end before the clients are torn down.
                    cts.Cancel();
                    cts.Dispose();
                }

                // Each client is stopped, then disconnected, then disposed and set to null; the
                // null-conditional calls let a channel that never connected be skipped.
                LL28CH1client?.Stop();
                LL28CH1client?.Disconnect();
                LL28CH1client?.Dispose();
                LL28CH1client = null;

                LL28CH2client?.Stop();
                LL28CH2client?.Disconnect();
                LL28CH2client?.Dispose();
                LL28CH2client = null;

                LL28CH3client?.Stop();
                LL28CH3client?.Disconnect();
                LL28CH3client?.Dispose();
                LL28CH3client = null;

                LL28CH4client?.Stop();
                LL28CH4client?.Disconnect();
                LL28CH4client?.Dispose();
                LL28CH4client = null;

                // Environment.Exit ends the process at once, including any background threads
                // still tied to the clients.
                e.Cancel = false;
                // 退出应用程序  
                Environment.Exit(0);
            }
            else
            {
                e.Cancel = true;
            }
        }


        #region Thread-safe UI management


        /// <summary>
        /// 线程安全地设置Label的文本和颜色
        /// </summary>
        private void SetLabelText(Label label, string text, Color? color = null)
        {
            try
            {
                // The cancelled-token check lets background work keep calling this during shutdown
                // without posting updates to a closing form.
                if (label.IsDisposed || cts?.IsCancellationRequested == true)
                    return;

                if (label.InvokeRequired)
                {
                    // BeginInvoke only queues the update and returns, so the caller is never
                    // blocked; by the time it runs the label may be gone, hence the second
                    // disposed check.
                    label.BeginInvoke((MethodInvoker)(() =>
                    {
                        if (!label.IsDisposed)
                        {
                            label.Text = text;
                            // A null color leaves the current ForeColor unchanged, so callers can
                            // change text alone.
                            if (color.HasValue)
                            {
                                label.ForeColor = color.Value;
                            }
                        }
                    }));
                }
                else
                {
                    if (!label.IsDisposed)
                    {
                        label.Text = text;
                        if (color.HasValue)
                            label.ForeColor = color.Value;
                    }
                }
            }
            catch (ObjectDisposedException)
            {
                // 控件已释放，忽略错误
            }
        }

        /// <summary>
        /// 线程安全地设置UITextBox的文本和颜色
        /// </summary>
        private void SetUITextBox(Sunny.UI.UITextBox textbox, string text, Color? color = null)
        {
            try
            {
                // Same pattern as SetLabelText: skip when disposed or cancelled, queue to the UI
                // thread when needed, and check for disposal again inside the queued delegate.
                if (textbox.IsDisposed || cts?.IsCancellationRequested == true)
                    return;

                if (textbox.InvokeRequired)
                {
                    textbox.BeginInvoke((MethodInvoker)(() =>
                    {
                        if (!textbox.IsDisposed)
                        {
                            textbox.Text = text;
                            if (color.HasValue)
                            {
                                textbox.ForeColor = color.Value;
                            }
                        }
                    }));
                }
                else
                {
                    if (!textbox.IsDisposed)
                    {
                        textbox.Text = text;
                        if (color.HasValue)
                            textbox.ForeColor = color.Value;
                    }
                }
            }
            catch (ObjectDisposedException)
            {
                // 控件已释放，忽略错误
            }
        }

        /// <summary>
        /// 线程安全地设置进度条的值
        /// </summary>
        private void SetProgressBar(Sunny.UI.UIProcessBar progressBar, int value)
        {
            try
            {
                if (progressBar.IsDisposed || cts?.IsCancellationRequested == true)
                    return;

                if (progressBar.InvokeRequired)
                {
                    progressBar.BeginInvoke((MethodInvoker)(() =>
                    {
                        if (!progressBar.IsDisposed)
                        {
                            // Values above Maximum are clamped; with Maximum 100 a value of 130 is
                            // shown as 100.
                            progressBar.Value = Math.Min(value, progressBar.Maximum);
                        }
                    }));
                }
                else
                {
                    if (!progressBar.IsDisposed)
                    {
                        progressBar.Value = Math.Min(value, progressBar.Maximum);
                    }
                }
            }
            catch (ObjectDisposedException)
            {
                // 控件已释放，忽略错误
            }
        }

        /// <summary>
        /// 线程安全地设置进度条的最大值
        /// </summary>
        private void SetProgressBarMax(Sunny.UI.UIProcessBar progressBar, int maximum)
        {
            try
            {
                if (progressBar.IsDisposed || cts?.IsCancellationRequested == true)
                    return;

                if (progressBar.InvokeRequired)
                {
                    progressBar.BeginInvoke((MethodInvoker)(() =>
                    {
                        if (!progressBar.IsDisposed)
                        {
                            // Maximum is set first and Value is pulled down afterwards; with Value
                            // 80 and a new maximum of 50, Value becomes 50.
                            progressBar.Maximum = maximum;
                            // 确保Value不超过Maximum
                            if (progressBar.Value > maximum)
                            {
                                progressBar.Value = maximum;
                            }
                        }
                    }));
                }
                else
                {
                    if (!progressBar.IsDisposed)
                    {
                        progressBar.Maximum = maximum;
                        if (progressBar.Value > maximum)
                            progressBar.Value = maximum;
                    }
                }
            }
            catch (ObjectDisposedException)
            {
                // 控件已释放，忽略错误
            }
        }
        #endregion
        /// <summary>
        /// Each branch is a separate if on the menu text, so one click can reach only the branch
        /// whose text matches, subject to the role checks around it.
        /// </summary>
        private void uiNavBar1_MenuItemClick(string itemText, int menuIndex, int pageIndex)
        {
            // Everything in this block needs a logged-in role other than 操作员; an empty User also
            // counts as not logged in.
            if (!string.IsNullOrEmpty(User) && User != "操作员")
            {
                #region 管理员权限或以上权限
                if (itemText == "PLC通讯配置")
                {
                    Form_PLCconnect form = new Form_PLCconnect();
                    OpenForm(form);
                }
                if (itemText == "测试参数")
                {
                    Electricity form = new Electricity();
                    // The parameter form is wired to Slot_PLC_WriteCoil before it is shown, so its
                    // signal can write PLC coils through this form.
                    form.Signal_PLC_WriteCoil += new Electricity.MySignalHandler(Slot_PLC_WriteCoil);
                    OpenForm(form);
                }
                if (itemText == "产能清零")
                {
                    DialogResult result = MessageBox.Show("确定要清零吗？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        // After clearing, the zeroed totals, OK count, NG count and OK rate are
                        // pushed out at once so the displayed counts match.
                        m_production.Clear();
                        UploadProductionData(m_production.GetTotal(), m_production.GetOK(), m_production.GetNG(), m_production.GetOKRate());
                    }
                }
                if (itemText == "存储设置")
                {
                    Form_Save form = new Form_Save();
                    OpenForm(form);
                }
                if (itemText == "仪器网络设置")
                {
                    Form_NetworkSet form = new Form_NetworkSet();
                    OpenForm(form);
                }
                if (itemText == "MES在线/离线")
                {
                    MES_Switch();
                }
                if (itemText == "查看UPH")
                {
                }
                if (itemText == "扫码器设置")
                {
                    Form_SaomaSet form = new Form_SaomaSet("SerialPort");
                    OpenForm(form);
                }
                if (itemText == "复测数据")
                {
                }
                if (itemText == "权限设置")
                {
                    UserManagement form = new UserManagement();
                    OpenForm(form);
                }
                if (itemText == "报警记录")
                {
                    Warning form = new Warning();
                    OpenForm(form);
                }
                if (itemText == "清理日志")
                {
                    // Keeps the last 30 of whatever unit ClearOldLogs uses and removes older log
                    // files.
                    mxlLog.Instance.ClearOldLogs(30);
                }
                #endregion
            }
            if (itemText == "PLC重连")
            {
            }
            if (itemText == "段别查询")
            {
            }
            if (itemText == "MES设置")
            {
                Form_hbMESset form = new Form_hbMESset();
                OpenForm(form);
            }
            if (itemText == "登录")
            {
                Form_LogOn form = new Form_LogOn();
                OpenForm(form);
            }
            if (itemText == "注销")
            {
                // Logging out resets both the User field and the label; the label is what
                // Admin_TextChanged and UserClear_Tick read.
                User = "操作员";
                lb_User.Text = "操作员";
                tb_CH1codeLeng.Enabled = false;
                tb_CH2codeLeng.Enabled = false;
                tb_CH3codeLeng.Enabled = false;
                tb_CH4codeLeng.Enabled = false;
            }
            if (itemText == "MES日志")
            {
            }
            // Instrument start and reset commands are open only to 厂商 and 工程师.
            if (User == "厂商" || User == "工程师")
            {
                if (itemText == "CH1仪器启动")
                {
                    ch1workstation = Workstation.启动;
                }
                if (itemText == "CH2仪器启动")
                {
                    ch2workstation = Workstation.启动;
                }
                if (itemText == "CH3仪器启动")
                {
                    ch3workstation = Workstation.启动;
                }
                if (itemText == "CH4仪器启动")
                {
                    ch4workstation = Workstation.启动;
                }
                if (itemText == "CH1仪器复位")
                {
                    // Writing coil "1" as true is the reset command, and the workstation state is
                    // set to 复位 while resetting. The start items set it to 启动 without writing
                    // anything.
                    LL28CH1client.writeCoil("1", true);
                    ch1workstation = Workstation.复位;
                }
                if (itemText == "CH2仪器复位")
                {
                    LL28CH2client.writeCoil("1", true);
                    ch2workstation = Workstation.复位;
                }
                if (itemText == "CH3仪器复位")
                {
                    LL28CH3client.writeCoil("1", true);
                    ch3workstation = Workstation.复位;
                }
                if (itemText == "CH4仪器复位")
                {
                    LL28CH4client.writeCoil("1", true);
                    ch4workstation = Workstation.复位;
                }
                if (itemText == "厂商配置")
                {
                    Form_RootSet form = new Form_RootSet();
                    OpenForm(form);
                }
            }
            // Only 厂商 may open the advanced settings form.
            if (User == "厂商")
            {
                if (itemText == "高级功能设置")
                {
                    LeakCompensate form = new LeakCompensate();
                    OpenForm(form);
                }
            }


        }

        #region MES开关
        /// <summary>
        /// MES开关
        /// </summary>
        private void MES_Switch()
        {
            // The flag, label text, indicator color and the MESswitch key in config.json are
            // always changed together; timer1_Tick reads the label text, so it must stay exactly
            // MES离线 or MES在线.
            JsonConfig jsonConfig = new JsonConfig("config.json");
            if (MESswitch)
            {
                MESswitch = false;
                lb_MESswitch.Text = "MES离线";
                pb_MESswitch.BackColor = Color.Red;
                jsonConfig.SetValue("MESswitch", false);
            }
            else
            {
                MESswitch = true;
                lb_MESswitch.Text = "MES在线";
                pb_MESswitch.BackColor = Color.Green;
                jsonConfig.SetValue("MESswitch", true);
            }
        }
        #endregion

        /// <summary>
        /// Colors each row by its result column: OK green, NG red, anything else blue. The last row
        /// in the collection is left out of the loop.
        /// </summary>
        private void DataGridView1_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            for (int i = 0; i < this.DataGridView1.Rows.Count - 1; i++)
            {
                if (this.DataGridView1.Rows[i].Cells["Column7"].Value.ToString() == "OK")
                {
                    this.DataGridView1.Rows[i].DefaultCellStyle.ForeColor = Color.Green;
                }
                if (this.DataGridView1.Rows[i].Cells["Column7"].Value.ToString() == "NG")
                {
                    this.DataGridView1.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                }
                if (this.DataGridView1.Rows[i].Cells["Column7"].Value.ToString() != "NG" && this.DataGridView1.Rows[i].Cells["Column7"].Value.ToString() != "OK")
                {
                    this.DataGridView1.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                }
            }
        }
        /// <summary>
        /// Same coloring as DataGridView1, read from that grid's result column.
        /// </summary>
        private void DataGridView2_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            for (int i = 0; i < this.DataGridView2.Rows.Count - 1; i++)
            {
                if (this.DataGridView2.Rows[i].Cells["dataGridViewTextBoxColumn7"].Value.ToString() == "OK")
                {
                    this.DataGridView2.Rows[i].DefaultCellStyle.ForeColor = Color.Green;
                }
                if (this.DataGridView2.Rows[i].Cells["dataGridViewTextBoxColumn7"].Value.ToString() == "NG")
                {
                    this.DataGridView2.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                }
                if (this.DataGridView2.Rows[i].Cells["dataGridViewTextBoxColumn7"].Value.ToString() != "NG" && this.DataGridView2.Rows[i].Cells["dataGridViewTextBoxColumn7"].Value.ToString() != "OK")
                {
                    this.DataGridView2.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                }
            }
        }
        /// <summary>
        /// Exits the process directly, skipping the confirmation and client shutdown in
        /// Form1_FormClosing.
        /// </summary>
        private void uiHeaderButton1_Click(object sender, EventArgs e)
        {
            Environment.Exit(0);
        }

        /// <summary>
        /// Writes each byte as two upper-case hex digits with no separator; {0x0A, 0xFF} becomes
        /// "0AFF", and null gives an empty string.
        /// </summary>
        public string ByteToHexStr(byte[] bytes)
        {
            string returnStr = "";
            try
            {
                if (bytes != null)
                {
                    for (int i = 0; i < bytes.Length; i++)
                    {
                        returnStr += bytes[i].ToString("X2");
                    }
                }
                return returnStr;
            }
            catch (Exception)
            {
                return returnStr;
            }
        }

        /// <summary>
        /// 字符串转hex
        /// </summary>
        /// <param name="hexstring"></param>
        /// <returns></returns>
        private static byte[] StrtoHexbyte(string hexstring)
        {
            // Spaces are removed first, so "0A FF" and "0AFF" both give {0x0A, 0xFF}.
            hexstring = hexstring.Replace(" ", "");

            // The length is halved with integer division, so an odd final digit is dropped: "0AF"
            // gives just {0x0A}.
            byte[] returnBytes = new byte[hexstring.Length / 2];
            try
            {

                for (int i = 0; i < returnBytes.Length; i++)
                {
                    returnBytes[i] = Convert.ToByte(hexstring.Substring(i * 2, 2), 16);
                }
            }
            catch (Exception)
            {
                // Any pair that is not valid hex makes the whole call return null rather than a
                // partial array.
                return null;
            }
            return returnBytes;
        }


        /// <summary>
        /// 刷新内存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs on every tick, so memory trimming happens at the timer's interval.
            FlushMemory();

            // While MES is off, the per-channel MES in/out status labels are kept blank.
            if (lb_MESswitch.Text == "MES离线")
            {
                lb_CH1MES_INstatus.Text = "";
                lb_CH2MES_INstatus.Text = "";
                lb_CH3MES_INstatus.Text = "";
                lb_CH4MES_INstatus.Text = "";
                lb_CH1MES_OUTstatus.Text = "";
                lb_CH2MES_OUTstatus.Text = "";
                lb_CH3MES_OUTstatus.Text = "";
                lb_CH4MES_OUTstatus.Text = "";
            }
        }
        /// <summary>
        /// 刷新内存
        /// </summary>
        public static void FlushMemory()
        {
            // A full collection followed by waiting for finalizers releases as much managed memory
            // as possible before the trim.
            GC.Collect();
            GC.WaitForPendingFinalizers();

            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // Passing -1 for both sizes asks Windows to trim the process working set; other
                // platforms skip the call.
                SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
            }
        }

        private void UserClear_Tick(object sender, EventArgs e)
        {
            // When the checked label reads 厂商, the login drops back to 操作员; together with
            // Admin_TabIndexChanged this limits how long the 厂商 role stays active.
            if (f1.lb_User.Text == "厂商")
            {
                lb_User.Text = "操作员";
                User = "操作员";
            }

        }

        /// <summary>
        /// 管理员权限改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Admin_TextChanged(object sender, EventArgs e)
        {
            //管理员权限，/厂商权限可修改条码长度
            if (lb_User.Text == "厂商" || lb_User.Text == "管理员")
            {

                tb_CH1codeLeng.Enabled = true;
                tb_CH2codeLeng.Enabled = true;
                tb_CH3codeLeng.Enabled = true;
                tb_CH4codeLeng.Enabled = true;
            }
            else
            {
                tb_CH1codeLeng.Enabled = false;
                tb_CH2codeLeng.Enabled = false;
                tb_CH3codeLeng.Enabled = false;
                tb_CH4codeLeng.Enabled = false;
            }
        }

        private void Admin_TabIndexChanged(object sender, EventArgs e)
        {
            // Entering the 厂商 role arms UserClear for 600000 ms, which is 10 minutes.
            if (lb_User.Text == "厂商")
            {
                UserClear.Interval = 600000;
                UserClear.Start();
            }
        }

        private void bt_code1clear_Click(object sender, EventArgs e)
        {
            // Clearing the box, the remembered old code and setting MES status to ## lets the same
            // barcode be accepted again on the next scan.
            this.tb_CH1Code.Text = "";
            ch1_oldcode = "";
            lb_CH1MES_INstatus.Text = "##";
        }

        private void bt_code2clear_Click(object sender, EventArgs e)
        {
            this.tb_CH2Code.Text = "";
            ch2_oldcode = "";
            lb_CH2MES_INstatus.Text = "##";
        }

        private void bt_code3clear_Click(object sender, EventArgs e)
        {
            this.tb_CH3Code.Text = "";
            ch1_oldcode = "";
            lb_CH3MES_INstatus.Text = "##";
        }

        private void bt_code4clear_Click(object sender, EventArgs e)
        {
            this.tb_CH4Code.Text = "";
            ch1_oldcode = "";
            lb_CH4MES_INstatus.Text = "##";
        }
        /// <summary>
        /// 打开窗体咯
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="isStatic">静态，静态只有一个实例</param>
        public void OpenForm(Form frm, bool isStatic = false)
        {
            // A form whose Name matches an open form is not shown again; the open one is brought
            // forward and the new instance is disposed.
            if (frm == null) return;

            foreach (Form fm in Application.OpenForms)
            {
                if (fm.Name == frm.Name)
                {
                    fm.Activate();
                    fm.Show();
                    frm.Dispose();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    return;
                }
            }
            // A new form opens centered and modeless, so the main form keeps running while it is
            // open.
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// 仪器改善判断
        /// 重构：使用计数器优化自动重连逻辑
        /// </summary>
        private void timer_yiqiRun_Tick(object sender, EventArgs e)
        {
            try
            {
                // CH1连接状态检查
                if (LL28CH1client != null && LL28CH1client.isRunning == true)
                {
                    // A running client shows OK and resets its counter, so the reconnect count
                    // restarts after every recovery.
                    lb_CH1Communication_status.Text = "OK";
                    lb_CH1Communication_status.ForeColor = System.Drawing.Color.Green;
                    ch1ReconnectCount = 0; // 重置计数器
                }
                else
                {
                    lb_CH1Communication_status.Text = "NG";
                    lb_CH1Communication_status.ForeColor = System.Drawing.Color.Red;
                
                    // 自动重连逻辑：每6次计时器周期尝试一次
                    if (ch1AutoConnect == true)
                    {
                        // The counter rises once per tick while the link is down, and a reconnect
                        // runs only when it reaches a multiple of 6; ticks 1 to 5 wait and ticks
                        // 6, 12, 18 retry.
                        ch1ReconnectCount++;
                        if (ch1ReconnectCount % 6 == 0)
                        {
                            // The link is stopped and disconnected before connecting again, so the
                            // client's loop restarts on a fresh connection to the stored address.
                            LL28CH1client?.Stop();
                            LL28CH1client?.Disconnect();
                            LL28CH1client?.Connect(ch1ipaddress);
                            LL28CH1client?.Start();
                    
                            // 只有连接成功时才会重置计数器
                        }
                    }
                }
                
                // CH2连接状态检查
                if (LL28CH2client != null && LL28CH2client.isRunning == true)
                {
                    lb_CH2Communication_status.Text = "OK";
                    lb_CH2Communication_status.ForeColor = System.Drawing.Color.Green;
                    ch2ReconnectCount = 0; // 重置计数器
                }
                else
                {
                    lb_CH2Communication_status.Text = "NG";
                    lb_CH2Communication_status.ForeColor = System.Drawing.Color.Red;
                    
                    // 自动重连逻辑
                    if (ch2AutoConnect == true)
                    {
                        // Same six-tick retry rule as CH1, using the CH2 counter and address.
                        ch2ReconnectCount++;
                        if (ch2ReconnectCount % 6 == 0)
                        {
                            LL28CH2client?.Stop();
                            LL28CH2client?.Disconnect();
                            LL28CH2client?.Connect(ch2ipaddress);
                            LL28CH2client?.Start();
                        }
                    }
                }
                
                // CH3连接状态检查
                if (LL28CH3client != null && LL28CH3client.isRunning == true)
                {
                    lb_CH3Communication_status.Text = "OK";
                    lb_CH3Communication_status.ForeColor = System.Drawing.Color.Green;
                    ch3ReconnectCount = 0;
                }
                else
                {
                    lb_CH3Communication_status.Text = "NG";
                    lb_CH3Communication_status.ForeColor = System.Drawing.Color.Red;
                    
                    // 自动重连逻辑
                    if (ch3AutoConnect == true)
                    {
                        // Same six-tick retry rule as CH1, using the CH3 counter and address.
                        ch3ReconnectCount++;
                        if (ch3ReconnectCount % 6 == 0)
                        {
                            LL28CH3client?.Stop();
                            LL28CH3client?.Disconnect();
                            LL28CH3client?.Connect(ch3ipaddress);
                            LL28CH3client?.Start();
                        }
                    }
                }
                
                // CH4连接状态检查
                if (LL28CH4client != null && LL28CH4client.isRunning == true)
                {
                    lb_CH4Communication_status.Text = "OK";
                    lb_CH4Communication_status.ForeColor = System.Drawing.Color.Green;
                    ch4ReconnectCount = 0;
                }
                else
                {
                    lb_CH4Communication_status.Text = "NG";
                    lb_CH4Communication_status.ForeColor = System.Drawing.Color.Red;
                    
                    // 自动重连逻辑
                    if (ch4AutoConnect == true)
                    {
                        // Same six-tick retry rule as CH1, using the CH4 counter and address.
                        ch4ReconnectCount++;
                        if (ch4ReconnectCount % 6 == 0)
                        {
                            LL28CH4client?.Stop();
                            LL28CH4client?.Disconnect();
                            LL28CH4client?.Connect(ch4ipaddress);
                            LL28CH4client?.Start();
                        }
                    }
                }
            }
            catch (OverflowException)
            {
                ch1ReconnectCount = 0; // 重置计数器
                ch2ReconnectCount = 0; // 重置计数器
                ch3ReconnectCount = 0;
                ch4ReconnectCount = 0;
            }
        }

        // 根据使用情况自动分发textbox中的条码
        private void UpdateCodeBox(string CODE)
        {
            //先检查是否要替换已使用的textbox
            if (string.IsNullOrEmpty(tb_CH1Code.Text))
            {
                // The first empty box from CH1 to CH4 takes the code, and lastUseCodebox records
                // which one so the round-robin below continues from there.
                tb_CH1Code.Text = CODE;
                lastUseCodebox=1;
            }
            else if (string.IsNullOrEmpty(tb_CH2Code.Text))
            {
                tb_CH2Code.Text = CODE;
                lastUseCodebox = 2;
            }
            else if (string.IsNullOrEmpty(tb_CH3Code.Text))
            {
                tb_CH3Code.Text = CODE;
                lastUseCodebox = 3;
            }
            else if (string.IsNullOrEmpty(tb_CH4Code.Text))
            {
                tb_CH4Code.Text = CODE;
                lastUseCodebox = 4;
            }
            else
            {
                // 如果都有数据则轮流替换
                lastUseCodebox = (lastUseCodebox % 4) + 1; // 1-4循环
                // With all four boxes full, the box after the last one used is overwritten: 4
                // wraps to 1 and 2 moves to 3.
                switch (lastUseCodebox)
                {
                    case 1:
                        tb_CH1Code.Text = CODE;
                        break;
                    case 2:
                        tb_CH2Code.Text = CODE;
                        break;
                    case 3:
                        tb_CH3Code.Text = CODE;
                        break;
                    case 4:
                        tb_CH4Code.Text = CODE;
                        break;
                }
            }

        }

        private void SerialPort_CH1Saoma_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // The short wait lets the rest of the scan arrive so one read gets the whole
                // barcode.
                System.Threading.Thread.Sleep(50);//等待50毫秒
                int n = SerialPort_CH1Saoma.BytesToRead;//先记录下来，免得执行倆次bytesToRead时，后面有数据进来， 倆次2。
                // A single byte is not treated as a barcode and is left unread.
                if (n > 1)//1是收到回车后断开的标志值，有大于一个字符时再读取
                {
                    byte[] buff = new byte[n];
                    SerialPort_CH1Saoma.Read(buff, 0, n);//读取数据到buff中。
                    // Invoke runs the parsing on the UI thread and blocks this serial thread until
                    // the text boxes are updated.
                    this.Invoke(new Action(() =>
                    {
                        // Spaces and every CR and LF are removed, so the compared code holds only
                        // the barcode characters.
                        string CODE = System.Text.Encoding.Default.GetString(buff).Replace(" ", "").Replace("\r", "").Replace("\n", "");
                        Console.WriteLine("扫码枪1串口收到:" + CODE);
                        // A code equal to the last one this scanner delivered is ignored, which
                        // drops repeat scans of the same part.
                        if (CODE == lastCode)
                            return;
                        lastCode = CODE;
                        // A code already shown in any of the four boxes is not placed again;
                        // otherwise UpdateCodeBox picks the box and leftover input is discarded.
                        if (CODE == tb_CH1Code.Text || CODE == tb_CH2Code.Text || CODE == tb_CH3Code.Text || CODE == tb_CH4Code.Text)
                        {
                            return;
                        }
                        else
                        {
                            UpdateCodeBox(CODE);
                            SerialPort_CH1Saoma.DiscardInBuffer();//清除此串口数缓存数据
                        }
                    }));
                }

                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                mxlLog.Instance.Error("串口扫码枪接收函数 异常 ,行号" + ex.StackTrace + " ", ex);
                return;

            }

        }

        private void SerialPort_CH2Saoma_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                System.Threading.Thread.Sleep(50);//等待50毫秒
                int n = SerialPort_CH2Saoma.BytesToRead;//先记录下来，免得执行倆次bytesToRead时，后面有数据进来， 倆次2。
                if (n > 1)//1是收到回车后断开的标志值，有大于一个字符时再读取
                {
                    byte[] buff = new byte[n];
                    SerialPort_CH2Saoma.Read(buff, 0, n);//读取数据到buff中。
                    this.Invoke(new Action(() =>
                    {
                        // Unlike CH1 and CH3, only CR followed by LF is removed here, so spaces or
                        // a lone CR remain part of the code and its length.
                        string CODE = System.Text.Encoding.Default.GetString(buff).Replace("\r\n", "");
                        string LEN = CODE.Length.ToString();
                        Console.WriteLine("扫码枪2串口收到:" + CODE);
                        // The code is accepted only if its length, as text, equals the trimmed
                        // length box; "ABC123" has length 6 and matches a box holding "6".
                        if (LEN == tb_CH2codeLeng.Text.Trim())
                        {
                            if (CODE != tb_CH2Code.Text)
                            {
                                tb_CH2Code.Text = CODE;
                                SetUITextBox(tb_CH2MainMessage, "CH2扫码完成");
                            }
                            else
                            {
                                SetUITextBox(tb_CH2MainMessage, "CH2条形码输入重复");
                            }

                        }
                        else
                        {
                            SetUITextBox(tb_CH2MainMessage, "CH2当前条形码长度为" + CODE.Length.ToString() + " 所设置的条码长度为" + tb_CH2codeLeng.Text);
                        }
                        // Leftover input is discarded in every case here, whether the code was
                        // accepted, a repeat or the wrong length.
                        SerialPort_CH2Saoma.DiscardInBuffer();//清除此串口数缓存数据

                    }));
                }

                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                mxlLog.Instance.Error("CH2串口扫码枪接收函数 异常 ,行号" + ex.StackTrace + " ", ex);
                return;

            }

        }

        private void SerialPort_CH3Saoma_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                System.Threading.Thread.Sleep(50);//等待50毫秒
                int n = SerialPort_CH3Saoma.BytesToRead;//先记录下来，免得执行倆次bytesToRead时，后面有数据进来， 倆次2。
                if (n > 1)//1是收到回车后断开的标志值，有大于一个字符时再读取
                {
                    byte[] buff = new byte[n];
                    SerialPort_CH3Saoma.Read(buff, 0, n);//读取数据到buff中。
                    this.Invoke(new Action(() =>
                    {
                        string CODE = System.Text.Encoding.Default.GetString(buff).Replace(" ", "").Replace("\r", "").Replace("\n", "");
                        Console.WriteLine("扫码枪3串口收到:" + CODE);
                        // A code already in any box is dropped without a message.
                        if (CODE == tb_CH1Code.Text || CODE == tb_CH2Code.Text || CODE == tb_CH3Code.Text || CODE == tb_CH4Code.Text)
                        {
                            SerialPort_CH3Saoma.DiscardInBuffer();//清除此串口数缓存数据
                        }
                        else
                        {
                            string LEN = CODE.Length.ToString();
                            // A new code goes to CH3 only when its length matches the CH3 length
                            // box; a wrong length is ignored without any message.
                            if (LEN == tb_CH3codeLeng.Text.Trim())
                            {
                                tb_CH3Code.Text = CODE;
                            }
                            SerialPort_CH3Saoma.DiscardInBuffer();//清除此串口数缓存数据
                        }

                    }));
                }

                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                mxlLog.Instance.Error("串口扫码枪3接收函数 异常 ,行号" + ex.StackTrace + " ", ex);
                return;

            }

        }

    }

}
