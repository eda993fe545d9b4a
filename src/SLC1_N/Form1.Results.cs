/*
 * Runs the channel 4 test cycle from the coils and registers held in LL28CH4client, keeping its
 * place in the shared field ch4workstation between calls and updating the channel's labels and
 * progress bar as it goes. When a part finishes, the 结束 state records it. That path runs through
 * the production counters, CreateFile, an optional 出站 report through chuzhan, and a register write
 * on HCPLC_client. CreateFile hands the record to AddTxT, AddExcel and AddCSV according to the
 * filesave flags. AddTxT and AddExcel build each line or row from the channel's client registers
 * and from the label text the state machine has just set. SetPUnit and SetLUnit turn the tester's
 * unit codes into label text, and AddCSVLiXianNg writes a separate CSV record into 离线OK or 离线NG
 * folders.
 */
using EasyModbus;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.Office.Interop.Excel;
using Newtonsoft.Json.Linq;
using Sunny.UI;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Messaging;
using System.Security.Principal;
using System.Security.Policy;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Task = System.Threading.Tasks.Task;

namespace SLC1_N
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// This is the state machine for channel 4, run once per poll. 启动 starts a test, 复位
        /// resets, 开始 prepares, 工作 runs, 结束 finishes, and 待机 waits. Every path ends in 待机 or
        /// loops back to 启动 or 开始, so the next part is only picked up when coil 2 rises again.
        /// </summary>
        public void CH4machine()
        {
            switch (ch4workstation)
            {
                case Workstation.启动:
                    SetLabelText(lb_CH4_Status, "启动");
                    // Coil 0 is written to start the tester. The state then goes to 开始 so the
                    // display is reset before coil 2 is watched.
                    LL28CH4client.writeCoil("0", true);
                    ch4workstation = Workstation.开始;
                    break;
                // 复位 puts the bar back to 0 and clears CH4testCount, so a continued-test series
                // starts again from its first count. It then writes coil 1 and goes straight to 待机
                // without waiting for any answer from the tester.
                case Workstation.复位:
                    SetProgressBar(pb_CH4progressBar, 0);
                    SetLabelText(lb_CH4_Status, "复位");
                    CH4testCount=0;
                    LL28CH4client.writeCoil("1", true);
                    ch4workstation = Workstation.待机;
                    break;
                case Workstation.开始:
                    // 开始 repeats on every poll until coil 2 rises, so startTime and the cleared
                    // result label are refreshed each time. The stored start time is therefore the
                    // one from the last poll before 工作 begins.
                    CH4TestTime.startTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    SetLabelText(lb_CH4_Result, "");
                    SetLabelText(lb_CH4_Status, "准备");
                    // Registers 6 to 9 hold the four phase times in tenths of a second, the same
                    // values AddTxT writes as 充气, 平衡, 测试 and 排气 times. Each is rounded on its own
                    // by Convert.ToInt32, which rounds halves to even: 25, 30, 100 and 15 give 2,
                    // 3, 10 and 2, so s4 is 17 and the bar maximum set below is 180.
                    int s4 = Convert.ToInt32(LL28CH4client.ArrRegister[6] / 10.0) + Convert.ToInt32(LL28CH4client.ArrRegister[7] / 10.0) + Convert.ToInt32(LL28CH4client.ArrRegister[8] / 10.0) + Convert.ToInt32(LL28CH4client.ArrRegister[9] / 10.0);
                    SetProgressBar(pb_CH4progressBar, 0);
                    // The bar gains 5 per pass in 工作, so (seconds + 1) * 10 leaves room for
                    // about two passes per second plus one spare second. With a 12 s total the
                    // maximum is 130.
                    SetProgressBarMax(pb_CH4progressBar, (s4 + 1) * 10);
                    // Only a high coil 2 moves on to 工作. While it stays low, the state remains 开始
                    // and the bar stays at 0 with its new maximum.
                    if (LL28CH4client.ArrCoil[2])
                    {
                        ch4workstation = Workstation.工作;
                    }
                    break;
                // From 待机, a rising coil 2 goes to 开始 first. One poll is spent setting the start
                // time and the bar before 工作 runs on the next poll.
                case Workstation.待机:
                    SetLabelText(lb_CH4_Status, "待机");
                    if (LL28CH4client.ArrCoil[2])
                    {
                        ch4workstation = Workstation.开始;
                    }
                    break;
                // 工作 runs on every poll until coil 2 falls, refreshing the live phase, units and
                // readings each time.
                case Workstation.工作:

                    // Register 34 carries the tester's current phase. Values outside 1 to 5 leave
                    // the status label as it was.
                    int stage4 = LL28CH4client.ArrRegister[34];
                    switch (stage4)
                    {
                        case 1:
                            SetLabelText(lb_CH4_Status, "准备");
                            break;
                        case 2:
                            SetLabelText(lb_CH4_Status, "充气");
                            break;
                        case 3:
                            SetLabelText(lb_CH4_Status, "平衡");
                            break;
                        case 4:
                            SetLabelText(lb_CH4_Status, "检测");
                            break;
                        case 5:
                            SetLabelText(lb_CH4_Status, "排气");
                            break;
                    }

                    // Registers 27 and 28 are unit codes, read on every pass so the unit labels
                    // follow any change made on the tester. They go to separate mappers because
                    // the pressure and leak code tables differ.
                    int pUnit4 = LL28CH4client.ArrRegister[27];
                    SetPUnit(4, pUnit4);
                    int leakUnit4 = LL28CH4client.ArrRegister[28];
                    SetLUnit(4, leakUnit4);
                    string nowPressure4 = LL28CH4client.readFloatF2(48);
                    SetLabelText(lb_CH4nowPressure, nowPressure4);
                    string testPressure4 = LL28CH4client.readFloatF2(57);
                    SetLabelText(lb_CH4_TestPressure, testPressure4);
                    string bigLeak4 = LL28CH4client.readFloatF2(35);
                    SetLabelText(lb_CH4BigLeak, bigLeak4);
                    string smallLeak4 = LL28CH4client.readFloatF2(38);
                    // Readings above 2000 are shown as 2000. Only the label is capped: AddTxT and
                    // AddExcel read register 38 again and pass larger raw values to LeakNG_ARP
                    // instead.
                    if (smallLeak4.ToDouble() > 2000)
                    {
                        smallLeak4 = "2000";
                    }
                    SetLabelText(lb_CH4_SmallLeak, smallLeak4);
                    // The bar only moves forward by 5 from its current value and is reset to 0 in
                    // 开始, so its position counts passes through 工作 rather than measured time.
                    // Starting at 0 and rising by 5 against a maximum that is a multiple of 10, it
                    // lands exactly on Maximum; the clamp covers any other starting value.
                    int progress4 = pb_CH4progressBar.Value + 5;
                    SetProgressBar(pb_CH4progressBar, progress4);
                    if (progress4 >= pb_CH4progressBar.Maximum)
                    {
                        progress4 = pb_CH4progressBar.Maximum;
                        SetProgressBar(pb_CH4progressBar, progress4);
                    }

                    // Coil 2 falling marks the end of the tester's cycle, and register 41 then
                    // holds the verdict: 1 is OK, 2 is NG. Any other value counts as no result:
                    // the bar is emptied and the state returns to 待机, with nothing counted, added
                    // to the grid or written to file.
                    if (!LL28CH4client.ArrCoil[2])
                    {
                        int result4 = LL28CH4client.ArrRegister[41];
                        string show4 = "";
                        if (result4 == 1)
                        {
                            show4 = "OK";
                            SetLabelText(lb_CH4_Result, "OK", Color.Green);
                        }
                        else if (result4 == 2)
                        {
                            show4 = "NG";
                            SetLabelText(lb_CH4_Result, "NG", Color.Red);
                        }
                        else
                        {
                            show4 = "";
                            SetLabelText(lb_CH4_Result, "");
                        }
                        if (show4 != "")
                        {
                            // The pressures and result are read again in 结束 so the final
                            // values, not those from the last running pass, go to the files and
                            // the factory system.
                            ch4workstation = Workstation.结束;

                        }
                        else
                        {
                            SetProgressBar(pb_CH4progressBar, 0);
                            ch4workstation = Workstation.待机;
                        }
                    }
                    break;
                case Workstation.结束:

                    SetLabelText(lb_CH4_Status, "完成");
                    // stopTime is overwritten on each poll spent in 结束, so it keeps the time of
                    // the poll that finally completes the record.
                    CH4TestTime.stopTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    string nowPressure4_1 = LL28CH4client.readFloatF2(48);
                    SetLabelText(lb_CH4nowPressure, nowPressure4_1);
                    string testPressure4_1 = LL28CH4client.readFloatF2(57);
                    SetLabelText(lb_CH4_TestPressure, testPressure4_1);
                    string bigLeak4_1 = LL28CH4client.readFloatF2(35);
                    SetLabelText(lb_CH4BigLeak, bigLeak4_1);
                    string smallLeak4_1 = LL28CH4client.readFloatF2(38);
                    if (smallLeak4_1.ToDouble() > 2000)
                    {
                        smallLeak4_1 = "2000";
                    }
                    SetLabelText(lb_CH4_SmallLeak, smallLeak4_1);

                    int result4_1 = LL28CH4client.ArrRegister[41];
                    bool result4_2 = false;
                    // A result that is neither 1 nor 2 leaves result4_2 false. If 结束 is
                    // reached that way, the part is counted and reported as NG.
                    if (result4_1 == 1)
                    {
                        SetLabelText(lb_CH4_Result, "OK", Color.Green);
                        result4_2 = true;

                    }
                    else if (result4_1 == 2)
                    {
                        SetLabelText(lb_CH4_Result, "NG", Color.Red);
                        result4_2 = false;
                    }
                    else
                        SetLabelText(lb_CH4_Result, "");


                    // The finishing steps only run while coil 2 stays low. If it is high again,
                    // 结束 is repeated on the next poll.
                    if (!LL28CH4client.ArrCoil[2])
                    {
                        // The bar is filled and a row is added to the grid for every finished
                        // test, including the intermediate OKs of a continued series. Invoke runs
                        // Display on the window's thread and waits until it returns.
                        SetProgressBar(pb_CH4progressBar, pb_CH4progressBar.Maximum);
                        DataGridView2.Invoke(new Action<int, bool, string>(Display), new object[] { 4, result4_2, tb_CH4Code.Text });
                        bool isFinish4 = false;
                        // An NG part always ends the series at once. With m_ContinueTest on, an OK
                        // part is retested until CH4testCount reaches m_ContinueTestCount. For
                        // example, with a count of 3, two OKs loop back to 启动 and the third
                        // is recorded.
                        if (!result4_2)
                        {
                            isFinish4 = true;

                        }
                        else
                        {
                        if (m_ContinueTest)
                            {
                                CH4testCount += 1;
                                if (CH4testCount>=m_ContinueTestCount)
                                {
                                    isFinish4 = true;

                                }
                                else
                                {
                                    // This short pause comes before restarting through 启动,
                                    // which writes the start coil again. Intermediate OKs in a
                                    // series are neither counted nor written to file.
                                    Thread.Sleep(150);
                                    ch4workstation = Workstation.启动;
                                }
                            }
                            else if (!m_ContinueTest)
                            {
                                isFinish4 = true;
                            }
                        }
                        // Counts are added before UploadProductionData shows them, so the totals
                        // on screen already include this part.
                        if (isFinish4)
                        {
                            if (result4_2)
                            {
                                m_production.AddOK();
                            }
                            else
                            {
                                m_production.AddNG();
                            }
                            UploadProductionData(m_production.GetTotal(), m_production.GetOK(), m_production.GetNG(), m_production.GetOKRate()); // 更新显示
                            // CreateFile receives the barcode as a string value. The Excel write
                            // started on another task therefore keeps this code even after the box
                            // is cleared below.
                            CreateFile(4, result4_2, tb_CH4Code.Text);
                            // With MESswitch off, no 出站 report is sent and the MES status label is
                            // left unchanged.
                            if (MESswitch)
                            {
                                // chuzhan returns an RtValue. A false result shows NG on the MES
                                // label and puts rt.data in a message box. The part's own OK or NG
                                // verdict, its counts and its file records are not changed by it.
                                RtValue rt = chuzhan(4, tb_CH4Code.Text, result4_2);
                                if (rt.result)
                                    SetLabelText(lb_CH4MES_OUTstatus, "PASS", Color.Green);
                                else
                                {
                                    SetLabelText(lb_CH4MES_OUTstatus, "NG", Color.Red);
                                    SetUITextBox(tb_CH2MainMessage, "CH4 出站NG:" + rt.data);
                                }
                            }
                            // Register 0x000D is written to 0 only while the client reports a
                            // connection. plcLock serialises this write with any other code that
                            // takes the same lock around HCPLC_client. A failure is only logged,
                            // so the state still returns to 待机.
                            if (HCPLC_client.Connected)
                            {
                                lock (plcLock)
                                {
                                    try
                                    {
                                        HCPLC_client.WriteSingleRegister(0x000D, 0x0000);
                                        selnoviaLog.Instance.Info($"CH4清除PLC信号");
                                    }
                                    catch (Exception ex) { selnoviaLog.Instance.Error($"CH4清除PLC信号异常 ,行号{ex.StackTrace} ",ex); }
                                }
                            }
                            // CH4testCount goes back to 0 so that the next part starts a new
                            // series.
                            CH4testCount = 0;
                            // The barcode is cleared only after the files and factory report have
                            // used it, since both read tb_CH4Code.Text. This runs on the polling
                            // thread, so the box is cleared on the window's thread.
                            SetUITextBox(tb_CH4Code, "");
                            ch4workstation = Workstation.待机;
                        }
                    }

                    break;
            }


        }

        /// <summary>
        /// Only writes the four values into the totals labels. okRate is printed as given with a
        /// percent sign appended, so 97.5 shows as 97.5%.
        /// </summary>
        private void UploadProductionData(int total, int ok, int ng, double okRate)
        {

            // 更新 Label 控件显示数据
            SetLabelText(lb_Total, $"{total}");
            SetLabelText(lb_OKnumber, $"{ok}");
            SetLabelText(lb_NGnumber, $"{ng}");
            SetLabelText(lb_OKRate, $"{okRate}%");
        }
        /// <summary>
        /// The three outputs are independent, and any combination of flags can run. The Excel write
        /// is started on a pool thread and not awaited, so its errors never reach this catch;
        /// AddExcel handles them itself. The TXT and CSV writes run in order on the caller's
        /// thread.
        /// </summary>
        private void CreateFile(int CH, bool result, string code)
        {
            try
            {
                if (filesave.Excel)
                    Task.Run(() =>
                    {
                        AddExcel(CH, result, code);
                    });
                if (filesave.TXT)
                    AddTxT(CH, result, code);
                if (filesave.CSV)
                    AddCSV(CH, result, code);
            }
            catch (Exception ex)
            {
                MessageBox.Show("CreateFile:" + ex.Message);
                selnoviaLog.Instance.Error($"CreateFile写入错误 ,行号{ex.StackTrace} ", ex);
            }
        }

        /// <summary>
        /// Unit codes outside 0 to 7 keep the default Pa, and a channel outside 1 to 4 changes
        /// nothing. The channel's three pressure-related labels are set in one Invoke on the
        /// window's thread, and the call waits until they are set.
        /// </summary>
        private void SetPUnit(int ch, int unit)
        {
            string PUnit = "Pa";
            switch (unit)
            {
                case 0: PUnit = "Pa"; break;
                case 1: PUnit = "KPa"; break;
                case 2: PUnit = "MPa"; break;
                case 3: PUnit = "bar"; break;
                case 4: PUnit = "Psi"; break;
                case 5: PUnit = "kg/cm^2"; break;
                case 6: PUnit = "atm"; break;
                case 7: PUnit = "mmHg"; break;
                default:
                    break;
            }
            switch (ch)
            {
                case 1: lb_CH1_PressureUnit.Invoke(new MethodInvoker(delegate ()
                        {
                            lb_CH1BigLeakUnit.Text = PUnit;
                            lb_CH1_nowPressureUnit.Text = PUnit;
                            lb_CH1_PressureUnit.Text = PUnit;
                        })); break;
                case 2: lb_CH2_PressureUnit.Invoke(new MethodInvoker(delegate ()
                        {
                            lb_CH2BigLeakUnit.Text = PUnit;
                            lb_CH2_nowPressureUnit.Text = PUnit;

                            lb_CH2_PressureUnit.Text = PUnit;
                        })); break;
                case 3: lb_CH3_PressureUnit.Invoke(new MethodInvoker(delegate ()
                        {
                            lb_CH3BigLeakUnit.Text = PUnit;
                            lb_CH3_nowPressureUnit.Text = PUnit;

                            lb_CH3_PressureUnit.Text = PUnit;
                        })); break;
                case 4: lb_CH4_PressureUnit.Invoke(new MethodInvoker(delegate ()
                        {
                            lb_CH4BigLeakUnit.Text = PUnit;
                            lb_CH4_nowPressureUnit.Text = PUnit;
                            lb_CH4_PressureUnit.Text = PUnit;
                        })); break;
                default:
                    break;
            }

        }

    

        /// <summary>
        /// Leak units use their own table: code 2 here is mbar, while the same code in SetPUnit
        /// gives MPa. Codes outside 0 to 6 keep Pa, and a channel outside 1 to 4 changes nothing.
        /// </summary>
        private void SetLUnit(int ch, int unit)
        {
            string LUnit = "Pa";

            switch (unit)
            {
                case 0: LUnit = "Pa"; break;
                case 1: LUnit = "KPa"; break;
                case 2: LUnit = "mbar"; break;
                case 3: LUnit = "atm"; break;
                case 4: LUnit = "sccm"; break;
                case 5: LUnit = "ccm3/s"; break;
                case 6: LUnit = "Pa/s"; break;
                default:
                    break;
            }
            switch (ch)
            {
                case 1: lb_CH1_SmallLeakUnit.Invoke(new MethodInvoker(delegate ()
                       {
                           lb_CH1_SmallLeakUnit.Text = LUnit;
                       })); break;
                case 2: lb_CH2_SmallLeakUnit.Invoke(new MethodInvoker(delegate ()
                      {
                          lb_CH2_SmallLeakUnit.Text = LUnit;
                      })); break;
                case 3: lb_CH3_SmallLeakUnit.Invoke(new MethodInvoker(delegate ()
                     {
                         lb_CH3_SmallLeakUnit.Text = LUnit;
                     })); break;
                case 4: lb_CH4_SmallLeakUnit.Invoke(new MethodInvoker(delegate ()
                    {
                        lb_CH4_SmallLeakUnit.Text = LUnit;
                    })); break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Appends one text line per finished test to a daily file for each channel, named
        /// yyyy-MM-dd_&lt;channel&gt;.txt. Phase times come from the client's registers, while
        /// pressure values and units come from the labels the state machine filled. It therefore
        /// gives current values only when called after those labels are set.
        /// </summary>
        public void AddTxT(int CH, bool result, string code)
        {
            try
            {
                // When no folder is set, the folder used is Storage under the program folder. It
                // is stored back into filesave.Path, so later calls to AddExcel and AddCSVLiXianNg
                // see a path already set.
                if (string.IsNullOrEmpty(filesave.Path))
                {
                    // 设置为桌面路径
                    filesave.Path = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    filesave.Path = AppDomain.CurrentDomain.BaseDirectory + "Storage";
                }
                string LogPath = filesave.Path + "\\";
                if (!Directory.Exists(LogPath))
                {
                    Directory.CreateDirectory(LogPath);
                }
                string str1 = "";

                // Each channel block reads leak register 38 again from its own client. Above 2000
                // the raw reading goes through LeakNG_ARP; otherwise the displayed label and its
                // unit are used. Phase registers are tenths of a second, so 25 is written as 2.5s.
                // A channel outside 1 to 4 leaves str1 empty, and only a blank line is written.
                if (CH == 1)
                {
                    string SmallLeakShow = "";
                    string SmallLeak = LL28CH1client.readFloatF2(38);
                    if (SmallLeak.ToDouble() > 2000)
                    {
                        SmallLeakShow = LeakNG_ARP(SmallLeak);
                    }
                    else
                    {
                        SmallLeakShow = lb_CH1_SmallLeak.Text + lb_CH1_SmallLeakUnit.Text;
                    }
                    str1 = "CH1 时间 " + DateTime.Now.ToString() + " 条形码 " + code + " 结果" + (result ? "OK" : "NG") + " 充气时间"
                          + (LL28CH1client.ArrRegister[6] / 10.0).ToString() + "s 平衡时间" + (LL28CH1client.ArrRegister[7] / 10.0).ToString() + "s 测试时间" + (LL28CH1client.ArrRegister[8] / 10.0).ToString() + "s 排气时间" + (LL28CH1client.ArrRegister[9] / 10.0).ToString() + "s 测试压力"
                          + lb_CH1_TestPressure.Text + lb_CH1_PressureUnit.Text
                          + " 泄漏量" + SmallLeakShow
                          + " \n";
                }

                if (CH == 2)
                {
                    string SmallLeakShow = "";
                    string SmallLeak = LL28CH2client.readFloatF2(38);
                    if (SmallLeak.ToDouble() > 2000)
                    {
                        SmallLeakShow = LeakNG_ARP(SmallLeak);
                    }
                    else
                    {
                        SmallLeakShow = lb_CH2_SmallLeak.Text + lb_CH2_SmallLeakUnit.Text;
                    }
                    str1 = "CH2 时间 " + DateTime.Now.ToString() + " 条形码 " + code + " 结果" + (result ? "OK" : "NG") + " 充气时间"
                       + (LL28CH2client.ArrRegister[6] / 10.0).ToString() + "s 平衡时间" + (LL28CH2client.ArrRegister[7] / 10.0).ToString() + "s 测试时间" + (LL28CH2client.ArrRegister[8] / 10.0).ToString() + "s 排气时间" + (LL28CH2client.ArrRegister[9] / 10.0).ToString() + "s 测试压力"
                       + lb_CH2_TestPressure.Text + lb_CH2_PressureUnit.Text
                       + " 泄漏量" + SmallLeakShow + " \n";
                }

                if (CH == 3)
                {
                    string SmallLeakShow = "";
                    string SmallLeak = LL28CH3client.readFloatF2(38);
                    if (SmallLeak.ToDouble() > 2000)
                    {
                        SmallLeakShow = LeakNG_ARP(SmallLeak);
                    }
                    else
                    {
                        SmallLeakShow = lb_CH3_SmallLeak.Text + lb_CH3_SmallLeakUnit.Text;
                    }
                    str1 = "CH3 时间 " + DateTime.Now.ToString() + " 条形码 " + code + " 结果" + (result ? "OK" : "NG") + " 充气时间"
                    + (LL28CH3client.ArrRegister[6] / 10.0).ToString() + "s 平衡时间" + (LL28CH3client.ArrRegister[7] / 10.0).ToString() + "s 测试时间" + (LL28CH3client.ArrRegister[8] / 10.0).ToString() + "s 排气时间" + (LL28CH3client.ArrRegister[9] / 10.0).ToString() + "s 测试压力"
                    + lb_CH3_TestPressure.Text + lb_CH3_PressureUnit.Text
                    + " 泄漏量" + SmallLeakShow + " \n";
                }

                if (CH == 4)
                {
                    string SmallLeakShow = "";
                    string SmallLeak = LL28CH4client.readFloatF2(38);
                    if (SmallLeak.ToDouble() > 2000)
                    {
                        SmallLeakShow = LeakNG_ARP(SmallLeak);
                    }
                    else
                    {
                        SmallLeakShow = lb_CH4_SmallLeak.Text + lb_CH4_SmallLeakUnit.Text;
                    }
                    str1 = "CH4 时间 " + DateTime.Now.ToString() + " 条形码 " + code + " 结果" + (result ? "OK" : "NG") + " 充气时间"
                    + (LL28CH4client.ArrRegister[6] / 10.0).ToString() + "s 平衡时间" + (LL28CH4client.ArrRegister[7] / 10.0).ToString() + "s 测试时间" + (LL28CH4client.ArrRegister[8] / 10.0).ToString() + "s 排气时间" + (LL28CH4client.ArrRegister[9] / 10.0).ToString() + "s 测试压力"
                    + lb_CH4_TestPressure.Text + lb_CH4_PressureUnit.Text
                    + " 泄漏量" + SmallLeakShow + " \n";
                }
                // The date in the name is taken at the moment of writing, so a record goes to the
                // file of the day it is written.
                string LogFile = LogPath + DateTime.Today.ToString("yyyy-MM-dd") + "_" + CH.ToString() + ".txt";
                //输出流
                if (!File.Exists(LogFile))
                {
                    // 创建并打开文件以写入数据
                    FileStream fileStream = new FileStream(LogFile, FileMode.Create, FileAccess.Write);
                    StreamWriter sw = new StreamWriter(fileStream);
                    sw.WriteLine(str1);
                    sw.Close();
                    fileStream.Close();
                }
                else
                {
                    FileStream fileStream = new FileStream(LogFile, FileMode.Append, FileAccess.Write);
                    StreamWriter sw = new StreamWriter(fileStream);
                    sw.WriteLine(str1);
                    sw.Close();
                    fileStream.Close();
                }
            }
            catch (Exception ex)
            {
                selnoviaLog.Instance.Error($"AddTxT写入错误 CH{CH}: {ex.Message}", ex);
            }
        }
        /// <summary>
        /// Adds one row to a daily .xls workbook for each channel, kept in a CHn subfolder. A new
        /// Excel instance is started through COM on each call. Afterwards the trend and pie charts
        /// are rebuilt from that file. CreateFile runs it on a pool thread.
        /// </summary>
        private void AddExcel(int CH, bool result, string code)
        {
            Console.WriteLine("AddExcel code: " + code);
            Excel.Application excelApp = null;
            Excel._Workbook workbook = null;
            Excel._Worksheet sheet = null;
            try
            {
                var day = DateTime.Now.ToString("yyyyMMdd");
                // Unlike AddTxT, an empty path falls back to the desktop here, and that choice is
                // also stored in filesave.Path.
                if (string.IsNullOrEmpty(filesave.Path))
                {
                    // 设置为桌面路径
                    filesave.Path = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                }


                string LogPath = filesave.Path + "\\";
                // A channel outside 1 to 4 gets no subfolder. value then stays null, so the row
                // loop below throws and control ends in the catch.
                if (CH == 1)
                    LogPath += @"CH1\";
                else if (CH == 2)
                    LogPath += @"CH2\";
                else if (CH == 3)
                    LogPath += @"CH3\";
                else if (CH == 4)
                    LogPath += @"CH4\";
                if (!Directory.Exists(LogPath))
                {
                    Directory.CreateDirectory(LogPath);
                }
                string filename = CH.ToString() + "_" + day + ".xls";
                LogPath += filename;
                // 创建一个 Excel 应用程序对象
                excelApp = new Excel.Application();
                // A new workbook gets the 15 header titles in row 1 and is saved in the Excel
                // 97-2003 format that the .xls name expects. It is then closed and opened again by
                // path, just like an existing file.
                if (!File.Exists(LogPath))
                {
                    // 文件不存在，创建新文件
                    workbook = excelApp.Workbooks.Add();
                    Excel._Worksheet worksheet = (Excel.Worksheet)workbook.Sheets[1];
                    string[] headerValues = new string[] { "时间", "条形码", "充气时间", "平衡时间", "检测时间", "排气时间", "充气压力上限", "充气压力下限", "平衡压差上限", "平衡压差下限", "泄漏量上限", "泄漏量下限", "测试结果", "测试压力", "微漏泄漏量" };
                    for (int i = 0; i < headerValues.Length; i++)
                        worksheet.Cells[1, i + 1] = headerValues[i];
                    workbook.SaveAs(LogPath, Excel.XlFileFormat.xlExcel8, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Excel.XlSaveAsAccessMode.xlNoChange, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                    workbook.Close();
                }
                workbook = excelApp.Workbooks.Open(LogPath);
                sheet = (Excel.Worksheet)workbook.Sheets[1];

                //查找最后一行有数据的行号，从下一行插入数据
                int rowNum = sheet.Cells.Find("*", Type.Missing, Type.Missing, Type.Missing, Excel.XlSearchOrder.xlByRows, Excel.XlSearchDirection.xlPrevious, false, Type.Missing, Type.Missing).Row;
                string[] value = null;
                if (CH == 1)
                {
                    string SmallLeakShow = "";
                    string SmallLeak = LL28CH1client.readFloatF2(38);
                    if (SmallLeak.ToDouble() > 2000)
                    {
                        SmallLeakShow = LeakNG_ARP(SmallLeak);
                    }
                    else
                    {
                        SmallLeakShow = lb_CH1_SmallLeak.Text + lb_CH1_SmallLeakUnit.Text;
                    }
                    // The 15 entries follow the header order. Registers 13 to 23 are read at their
                    // own start registers as the six limits named in the header. The first four
                    // take the pressure unit label and the last two the leak unit label.
                    value = new string[] { DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"),
                                                           code,
                                                           (LL28CH1client.ArrRegister[6] / 10.0).ToString()+ "s",
                                                           (LL28CH1client.ArrRegister[7] / 10.0).ToString()+ "s",
                                                           (LL28CH1client.ArrRegister[8] / 10.0).ToString()+ "s",
                                                           (LL28CH1client.ArrRegister[9] / 10.0).ToString()+ "s",
                                                            LL28CH1client.readFloatF2(13)+lb_CH1_PressureUnit.Text,             // 充气压力上限
                                                           LL28CH1client.readFloatF2(15)+lb_CH1_PressureUnit.Text,             // 充气压力下限
                                                           LL28CH1client.readFloatF2(17)+lb_CH1_PressureUnit.Text,             // 平衡压差上限
                                                           LL28CH1client.readFloatF2(19)+lb_CH1_PressureUnit.Text,             // 平衡压差下限
                                                           LL28CH1client.readFloatF2(21)+lb_CH1_SmallLeakUnit.Text,              // 泄漏量上限
                                                           LL28CH1client.readFloatF2(23)+lb_CH1_SmallLeakUnit.Text,
                                                           result? "OK":"NG",
                                                           lb_CH1_TestPressure.Text+lb_CH1_PressureUnit.Text,                    //   测试压力
                                                         SmallLeakShow };
                }
                else if (CH == 2)
                {
                    string SmallLeakShow = "";
                    string SmallLeak = LL28CH2client.readFloatF2(38);
                    if (SmallLeak.ToDouble() > 2000)
                    {
                        SmallLeakShow = LeakNG_ARP(SmallLeak);
                    }
                    else
                    {
                        SmallLeakShow = lb_CH2_SmallLeak.Text + lb_CH2_SmallLeakUnit.Text;
                    }
                    value = new string[] { DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"),
                                                           code,
                                                              (LL28CH2client.ArrRegister[6] / 10.0).ToString()+ "s",
                                                           (LL28CH2client.ArrRegister[7] / 10.0).ToString()+ "s",
                                                           (LL28CH2client.ArrRegister[8] / 10.0).ToString()+ "s",
                                                           (LL28CH2client.ArrRegister[9] / 10.0).ToString()+ "s",
                                                             LL28CH2client.readFloatF2(13)+lb_CH2_PressureUnit.Text,             // 充气压力上限
                                                           LL28CH2client.readFloatF2(15)+lb_CH2_PressureUnit.Text,             // 充气压力下限
                                                           LL28CH2client.readFloatF2(17)+lb_CH2_PressureUnit.Text,             // 平衡压差上限
                                                           LL28CH2client.readFloatF2(19)+lb_CH2_PressureUnit.Text,             // 平衡压差下限
                                                           LL28CH2client.readFloatF2(21)+lb_CH2_SmallLeakUnit.Text,              // 泄漏量上限
                                                           LL28CH2client.readFloatF2(23)+lb_CH2_SmallLeakUnit.Text,
                                                           result? "OK":"NG",
                                                           lb_CH2_TestPressure.Text+lb_CH2_PressureUnit.Text,                    //   测试压力
                                                             SmallLeakShow
                                                    };

                }
                else if (CH == 3)
                {
                    string SmallLeakShow = "";
                    string SmallLeak = LL28CH3client.readFloatF2(38);
                    if (SmallLeak.ToDouble() > 2000)
                    {
                        SmallLeakShow = LeakNG_ARP(SmallLeak);
                    }
                    else
                    {
                        SmallLeakShow = lb_CH3_SmallLeak.Text + lb_CH3_SmallLeakUnit.Text;
                    }
                    value = new string[] { DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"),
                                                           code,
                                             (LL28CH3client.ArrRegister[6] / 10.0).ToString()+ "s",
                                                           (LL28CH3client.ArrRegister[7] / 10.0).ToString()+ "s",
                                                           (LL28CH3client.ArrRegister[8] / 10.0).ToString()+ "s",
                                                           (LL28CH3client.ArrRegister[9] / 10.0).ToString()+ "s",
                                                             LL28CH3client.readFloatF2(13)+lb_CH3_PressureUnit.Text,             // 充气压力上限
                                                           LL28CH3client.readFloatF2(15)+lb_CH3_PressureUnit.Text,             // 充气压力下限
                                                           LL28CH3client.readFloatF2(17)+lb_CH3_PressureUnit.Text,             // 平衡压差上限
                                                           LL28CH3client.readFloatF2(19)+lb_CH3_PressureUnit.Text,             // 平衡压差下限
                                                           LL28CH3client.readFloatF2(21)+lb_CH3_SmallLeakUnit.Text,              // 泄漏量上限
                                                           LL28CH3client.readFloatF2(23)+lb_CH3_SmallLeakUnit.Text,
                                                           result? "OK":"NG",
                                                           lb_CH3_TestPressure.Text+lb_CH3_PressureUnit.Text,                    //   测试压力
                                                              SmallLeakShow
                                                     };

                }
                else if (CH == 4)
                {
                    string SmallLeakShow = "";
                    string SmallLeak = LL28CH4client.readFloatF2(38);
                    if (SmallLeak.ToDouble() > 2000)
                    {
                        SmallLeakShow = LeakNG_ARP(SmallLeak);
                    }
                    else
                    {
                        SmallLeakShow = lb_CH4_SmallLeak.Text + lb_CH4_SmallLeakUnit.Text;
                    }
                    value = new string[] { DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"),
                                                           code,
                                                           (LL28CH4client.ArrRegister[6] / 10.0).ToString()+ "s",
                                                           (LL28CH4client.ArrRegister[7] / 10.0).ToString()+ "s",
                                                           (LL28CH4client.ArrRegister[8] / 10.0).ToString()+ "s",
                                                           (LL28CH4client.ArrRegister[9] / 10.0).ToString()+ "s",
                                                             LL28CH4client.readFloatF2(13)+lb_CH4_PressureUnit.Text,             // 充气压力上限
                                                           LL28CH4client.readFloatF2(15)+lb_CH4_PressureUnit.Text,             // 充气压力下限
                                                           LL28CH4client.readFloatF2(17)+lb_CH4_PressureUnit.Text,             // 平衡压差上限
                                                           LL28CH4client.readFloatF2(19)+lb_CH4_PressureUnit.Text,             // 平衡压差下限
                                                           LL28CH4client.readFloatF2(21)+lb_CH4_SmallLeakUnit.Text,              // 泄漏量上限
                                                           LL28CH4client.readFloatF2(23)+lb_CH4_SmallLeakUnit.Text,
                                                           result? "OK":"NG",
                                                           lb_CH4_TestPressure.Text+lb_CH4_PressureUnit.Text,                    //   测试压力
                                                            SmallLeakShow
                                                  };

                }
                // Cells are written one at a time into the row after the last used one. The
                // workbook is then saved in place and closed, before Excel quits in the finally
                // block.
                for (int i = 0; i < value.Length; i++)
                    sheet.Cells[rowNum + 1, i + 1] = value[i];
                workbook.Save();
                workbook.Close();

                // The charts draw text, which libgdiplus only allows from one thread: hand them to the window's thread.
                Invoke(new Action(() => { Chart.Create_TrendChart(CH, LogPath); Chart.Create_PieChart(CH, LogPath); }));

            }
            catch (Exception ex)
            {
                // This message box is shown from the pool thread that runs AddExcel, so it does
                // not hold up the state machine.
                MessageBox.Show("Excel写入错误:" + ex.Message);
                selnoviaLog.Instance.Error($"Excel写入错误 ,行号{ex.StackTrace} ", ex);
            }
            finally
            {
                // Excel is quit, each COM object is released and the GC is forced here, on success
                // and on failure alike, so the Excel process can exit. Objects not released keep
                // Excel running in the background.
                if (excelApp != null)
                {
                    // DisplayAlerts is turned off so that Quit does not wait on a prompt.
                    excelApp.DisplayAlerts = false;
                    excelApp.Quit();
                }
                if (sheet != null)
                    Marshal.ReleaseComObject(sheet);
                if (workbook != null)
                    Marshal.ReleaseComObject(workbook);
                if (excelApp != null)
                    Marshal.ReleaseComObject(excelApp);
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
        /// <summary>
        /// Writes offline records to a CSV file under 离线OK or 离线NG, chosen by result. The file is
        /// named with the channel and day. Any channel other than 1 or 2 falls into the "3_" name
        /// on the NG side. On the OK side only channels 1 to 3 get a folder.
        /// </summary>
        private void AddCSVLiXianNg(int CH, bool result, string code)
        {
            try
            {
                string LogPath;
                var day = DateTime.Now.ToString("yyyyMMdd");
                // An empty path falls back to the desktop for this call only; filesave.Path itself
                // is not changed here.
                if (string.IsNullOrEmpty(filesave.Path))
                {
                    LogPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\";
                }
                else
                {
                    LogPath = filesave.Path + "\\";
                }
                // On the OK side, a channel outside 1 to 3 adds neither a folder nor a prefix. Its
                // record goes to a file named only by the day, directly in the base folder.
                if (result)
                {
                    if (CH == 1)
                    {
                        LogPath += @"离线OK\";
                        day = "1_" + day;
                    }
                    else if (CH == 2)
                    {
                        LogPath += @"离线OK\";
                        day = "2_" + day;
                    }
                    else if (CH == 3)
                    {
                        LogPath += @"离线OK\";
                        day = "3_" + day;
                    }
                }
                else
                {
                    if (CH == 1)
                    {
                        LogPath += @"离线NG\";
                        day = "1_" + day;
                    }
                    else if (CH == 2)
                    {
                        LogPath += @"离线NG\";
                        day = "2_" + day;
                    }
                    else
                    {
                        LogPath += @"离线NG\";
                        day = "3_" + day;
                    }
                }
                if (!Directory.Exists(LogPath))
                {
                    Directory.CreateDirectory(LogPath);
                }
                string filename = day + ".csv";
                LogPath += filename;
                // The header is written only when the file is new. With Encoding.UTF8 the new file
                // starts with a byte order mark, which StreamWriter writes only at the start of an
                // empty file, so the later append adds none.
                if (!File.Exists(LogPath))
                {
                    StreamWriter sw = new StreamWriter(LogPath, true, Encoding.UTF8);
                    sw.Write("时间,条形码,充气时间,平衡时间,测试时间,排气时间,测试压力,泄漏量,测试结果" + "\r\n");  // 写入csv 列标题
                    sw.Flush();
                    sw.Close();
                }

                // The row text comes from CsvRow with the channel and barcode. result only chooses
                // the folder and file here and is not passed on.
                StreamWriter write = new StreamWriter(LogPath, true, Encoding.UTF8);
                write.Write(CsvRow(CH, code));
                write.Flush();
                write.Close();
            }
            catch (Exception ex)
            {
                // Failures are logged and not rethrown, so a missing folder or a locked file loses
                // only this one record.
                selnoviaLog.Instance.Error($"AddCSVLiXianNg写入错误 CH{CH}: {ex.Message}", ex);
            }
        }

    }
}
