/*
 * Runs the main window of a four-channel test station. Form1_Load reads config.json, starts one
 * LL28Client per channel, opens a serial Modbus link to the PLC and the barcode scanners, then
 * starts one background thread per channel that calls that channel's machine method roughly every
 * 500 ms. Each machine follows the instrument's coil 2 and registers through the Workstation
 * states and shows live readings. At the end of a part it records production counts, calls
 * CreateFile, checks out to MES when enabled and clears its PLC register under plcLock. TCP
 * scanner codes arrive on the window's thread, fill the code box and check the part in to MES.
 */
using EasyModbus;
using Sunny.UI;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO.Compression;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using NetWorkHelper;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using C_Windows_1;
using WindowsFormsApp1;
namespace SLC1_N
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region 字段与启动

        /// <summary>
        /// Set to the form instance in the constructor, so other classes can reach the running
        /// window through Form1.f1.
        /// </summary>
        public static Form1 f1;
        public string User = "操作员";

        /// <summary>
        /// One instrument client per channel, created and started by StartClient in Form1_Load. The
        /// channel machines read ArrCoil and ArrRegister from these clients, call readFloatF2 on
        /// them and write coils 0 and 1.
        /// </summary>
        public LL28Client LL28CH1client;
        public LL28Client LL28CH2client;
        public LL28Client LL28CH3client;
        public LL28Client LL28CH4client;
        /// <summary>
        /// Modbus client for the PLC, set up for a serial port in Form1_Load. A failed Connect is
        /// only logged, so the object still exists and every later write checks Connected first.
        /// </summary>
        public ModbusClient HCPLC_client;
        /// <summary>
        /// Serializes PLC access. Slot_PLC_WriteCoil and the end-of-round register clears of the
        /// channel threads all write under this lock, so the writes made in this file do not
        /// overlap on the one serial link.
        /// </summary>
        public readonly object plcLock = new object();
        /// <summary>
        /// Its token is handed to the four RunMachine threads. Once it is cancelled, each loop ends
        /// after its current sleep.
        /// </summary>
        public CancellationTokenSource cts;

        /// <summary>
        /// Current state of each channel's machine, holding one of the Workstation constants. Each
        /// is written by its own RunMachine thread, and because it is public, other code may assign
        /// it too.
        /// </summary>
        public int ch1workstation = Workstation.待机;
        public int ch2workstation = Workstation.待机;
        public int ch3workstation = Workstation.待机;
        public int ch4workstation = Workstation.待机;
        /// <summary>
        /// Passing rounds completed so far in a continuous-test series. It is reset to 0 when a
        /// series finishes and in the 复位 state.
        /// </summary>
        public int CH1testCount;
        public int CH2testCount;
        public int CH3testCount;
        public int CH4testCount;
        /// <summary>
        /// Start and stop times of the current round, stored as 'yyyy-MM-dd HH:mm:ss' strings in
        /// the 开始 and 结束 states.
        /// </summary>
        public TestTime CH1TestTime;
        public TestTime CH2TestTime;
        public TestTime CH3TestTime;
        public TestTime CH4TestTime;

        /// <summary>
        /// Production counters shared by all four channels. Each finished series adds one OK or NG,
        /// and the totals are then passed to UploadProductionData.
        /// </summary>
        public Production m_production = new Production();
        /// <summary>
        /// Loaded from config.json in Form1_Load. MESswitch gates MES check-in and check-out.
        /// m_ContinueTest and m_ContinueTestCount set how many passing rounds a part needs before
        /// it is recorded; see the 结束 state.
        /// </summary>
        public bool MESswitch;
        public bool m_ContinueTest;
        public int m_ContinueTestCount = 1;

        /// <summary>
        /// Last code accepted from each TCP scanner channel. A new code equal to it is ignored. In
        /// this file it is emptied only when handling a code throws.
        /// </summary>
        public string ch1_oldcode = "";
        public string ch2_oldcode = "";
        public string lastCode = "";
        public int lastUseCodebox;

        public bool ch1AutoConnect;
        public bool ch2AutoConnect;
        public bool ch3AutoConnect;
        public bool ch4AutoConnect;
        /// <summary>
        /// Instrument addresses read in Form1_Load and passed to StartClient, one per channel.
        /// </summary>
        public string ch1ipaddress;
        public string ch2ipaddress;
        public string ch3ipaddress;
        public string ch4ipaddress;
        public int ch1ReconnectCount;
        public int ch2ReconnectCount;
        public int ch3ReconnectCount;
        public int ch4ReconnectCount;

        /// <summary>
        /// TCP scanners exist for channels 1 and 2 only and are created when tcpSaoma_Enabled is
        /// set. The serial scanners for all four channels are opened when serialport_saoma_Enabled
        /// is set. The two flags are independent, so both kinds can be active.
        /// </summary>
        public SaomaClient saomaClient1;
        public SaomaClient saomaClient2;
        public bool serialport_saoma_Enabled;
        public bool tcpSaoma_Enabled;

        /// <summary>
        /// Win32 import that sets the minimum and maximum working-set sizes of the process whose
        /// handle is passed.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        public static extern bool SetProcessWorkingSetSize(IntPtr proc, int min, int max);

        /// <summary>
        /// Stores the instance in f1 before InitializeComponent, so f1 is already set while the
        /// controls are built. A WindowAutoResizer is then attached to the form.
        /// </summary>
        public Form1()
        {
            f1 = this;
            InitializeComponent();
            new WindowAutoResizer(this);
        }

        /// <summary>
        /// Startup order matters. Settings are read first, then the four instrument clients are
        /// created, then the PLC and scanners are opened, and only then are the channel threads
        /// started. Each RunMachine thread dereferences its instrument client on its first step, so
        /// the clients must already be assigned. PLC and serial-scanner failures are logged and
        /// startup continues.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // This JsonConfig serves only startup. CreateMES builds another one from the same file
            // on every MES call.
            JsonConfig config = new JsonConfig("config.json");
            ch1ipaddress = config.GetValue("CH1_IP", "127.0.0.11");
            ch2ipaddress = config.GetValue("CH2_IP", "127.0.0.12");
            ch3ipaddress = config.GetValue("CH3_IP", "127.0.0.13");
            ch4ipaddress = config.GetValue("CH4_IP", "127.0.0.14");
            ch1AutoConnect = config.GetValue("CH1_AutoConnect", true);
            ch2AutoConnect = config.GetValue("CH2_AutoConnect", true);
            ch3AutoConnect = config.GetValue("CH3_AutoConnect", true);
            ch4AutoConnect = config.GetValue("CH4_AutoConnect", true);
            MESswitch = config.GetValue("MESswitch", false);
            m_ContinueTest = config.GetValue("chk_ContinueTest", true);
            m_ContinueTestCount = config.GetValue("tb_ContinueTestCount", 1);
            // Code lengths are stored in text boxes as strings. TCPCode_DataReceived compares the
            // scanned length's string form with this text, so the setting '9' matches a
            // 9-character code.
            tb_CH1codeLeng.Text = config.GetValue("CodeLength1", "9");
            tb_CH2codeLeng.Text = config.GetValue("CodeLength2", "9");
            tb_CH3codeLeng.Text = config.GetValue("CodeLength3", "9");
            tb_CH4codeLeng.Text = config.GetValue("CodeLength4", "9");
            filesave.Path = config.GetValue("Save_Path", "");
            filesave.Excel = config.GetValue("Save_Excel", true);
            filesave.TXT = config.GetValue("Save_TXT", true);
            filesave.CSV = config.GetValue("Save_CSV", true);
            serialport_saoma_Enabled = config.GetValue("serialport_saoma_Enabled", true);
            tcpSaoma_Enabled = config.GetValue("tcpSaoma_Enabled", false);

            //仪器
            LL28CH1client = StartClient(ch1ipaddress);
            // Clients are created one after another, in channel order, from the configured
            // addresses.
            LL28CH2client = StartClient(ch2ipaddress);
            LL28CH3client = StartClient(ch3ipaddress);
            LL28CH4client = StartClient(ch4ipaddress);

            //PLC
            HCPLC_client = new ModbusClient();
            // Serial Modbus settings: the port and baud rate come from config, with COM1 and 9600
            // as the values given to GetValue. No parity and two stop bits are fixed in code. All
            // of these must match the PLC's own serial settings for any exchange to work.
            HCPLC_client.SerialPort = config.GetValue("PLC_PortName", "COM1");
            HCPLC_client.Baudrate = config.GetValue("PLC_BaudRate", 9600);
            HCPLC_client.Parity = Parity.None;
            HCPLC_client.StopBits = StopBits.Two;
            try
            {
                // If this throws, the error is logged and startup goes on without a PLC. Later
                // writes see Connected as false and skip.
                HCPLC_client.Connect();
            }
            catch (Exception ex)
            {
                selnoviaLog.Instance.Error("PLC连接失败:" + ex.Message);
            }

            //扫码枪
            if (serialport_saoma_Enabled)
            {
                // Opens the scanner port of each of the four channels. A port that fails to open
                // is logged and stays closed.
                OpenSaoma(SerialPort_CH1Saoma, config, 1);
                OpenSaoma(SerialPort_CH2Saoma, config, 2);
                OpenSaoma(SerialPort_CH3Saoma, config, 3);
                OpenSaoma(SerialPort_CH4Saoma, config, 4);
            }
            if (tcpSaoma_Enabled)
            {
                // Only channels 1 and 2 get TCP scanners. The keys CodeLength1 and CodeLength2 are
                // read again here with int arguments; the text boxes were filled from the same
                // keys with string arguments.
                saomaClient1 = new SaomaClient(1, config.GetValue("Saoma_IP1", "192.168.1.45"), config.GetValue("Saoma_Port1", 51111));
                saomaClient2 = new SaomaClient(2, config.GetValue("Saoma_IP2", "192.168.1.46"), config.GetValue("Saoma_Port2", 51111));
                saomaClient1.codeLength = config.GetValue("CodeLength1", 9);
                saomaClient2.codeLength = config.GetValue("CodeLength2", 9);
                // Scanner events are marshalled with Invoke. TCPCode_DataReceived, including its
                // MES check-in, therefore runs on the window's thread, and the scanner's event
                // thread waits until it returns.
                saomaClient1.DataReceived += (ch, text) => Invoke(new Action(() => TCPCode_DataReceived(ch, text)));
                saomaClient2.DataReceived += (ch, text) => Invoke(new Action(() => TCPCode_DataReceived(ch, text)));
            }

            //状态机
            cts = new CancellationTokenSource();
            CancellationToken token = cts.Token;
            new Thread(() => RunMachine(token)) { IsBackground = true }.Start();
            new Thread(() => RunMachine2(token)) { IsBackground = true }.Start();
            new Thread(() => RunMachine3(token)) { IsBackground = true }.Start();
            new Thread(() => RunMachine4(token)) { IsBackground = true }.Start();

            timer1.Start();
            timer_yiqiRun.Start();

            // Shows the current production totals and the MES state at startup. The MES label text
            // and its colour follow MESswitch.
            UploadProductionData(m_production.GetTotal(), m_production.GetOK(), m_production.GetNG(), m_production.GetOKRate());
            lb_MESswitch.Text = MESswitch ? "MES在线" : "MES离线";
            pb_MESswitch.BackColor = MESswitch ? Color.Green : Color.Red;
        }

        /// <summary>
        /// Connect is called before Start. Exceptions from either call are not caught here and go
        /// to Form1_Load.
        /// </summary>
        private LL28Client StartClient(string ip)
        {
            LL28Client client = new LL28Client();
            client.Connect(ip);
            client.Start();
            return client;
        }

        /// <summary>
        /// Applies the channel's port name and baud rate, then opens the port. The port-name value
        /// given to GetValue is 'COM2' followed by the channel number, so channel 1 gets 'COM21'
        /// and channel 4 gets 'COM24'. Any failure, such as a bad name or a busy port, is logged
        /// with the channel and not rethrown.
        /// </summary>
        private void OpenSaoma(SerialPort port, JsonConfig config, int CH)
        {
            try
            {
                port.PortName = config.GetValue("SerialPort_CH" + CH + "PortName", "COM2" + CH);
                port.BaudRate = config.GetValue("SerialPort_CH" + CH + "BaudRate", 9600);
                port.Open();
            }
            catch (Exception ex)
            {
                selnoviaLog.Instance.Error($"CH{CH}扫码枪串口打开失败:" + ex.Message);
            }
        }

        /// <summary>
        /// 测试参数界面的扫码开关写PLC线圈
        /// </summary>
        public void Slot_PLC_WriteCoil(int coil, bool on)
        {
            // Returns without writing when the client is missing or not connected. The caller gets
            // no sign that nothing was written.
            if (HCPLC_client == null || !HCPLC_client.Connected)
                return;
            // Taken so that this write cannot interleave with a channel thread clearing its PLC
            // register.
            lock (plcLock)
            {
                try
                {
                    // A failure is logged and swallowed, so the caller cannot tell whether the
                    // coil changed.
                    HCPLC_client.WriteSingleCoil(coil, on);
                }
                catch (Exception ex)
                {
                    selnoviaLog.Instance.Error($"PLC写线圈{coil}异常", ex);
                }
            }
        }

        private LL28Client GetClient(int CH)
        {
            // Maps 1, 2 and 3 to their clients. Every other value, whether 4, 0 or 5, yields the
            // channel 4 client.
            return CH == 1 ? LL28CH1client : CH == 2 ? LL28CH2client : CH == 3 ? LL28CH3client : LL28CH4client;
        }

        private MES CreateMES()
        {
            JsonConfig config = new JsonConfig("config.json");
            return new MES(config.GetValue("MES_IP", "127.0.0.1"), config.GetValue("MES_Port", "8080"));
        }

        private static RtValue MESAnswer(string answer)
        {
            // Parses the reply as a JSON object. Success means the 'result' field is exactly the
            // string 'OK', so 'ok' or a missing field gives false. The 'message' field is passed
            // along with it. Invalid JSON throws, and ruzhan and chuzhan turn that into a failed
            // RtValue.
            JObject json = JObject.Parse(answer);
            return new RtValue((string)json["result"] == "OK", (string)json["message"]);
        }

        /// <summary>
        /// MES入站
        /// </summary>
        public RtValue ruzhan(int CH, string code)
        {
            try
            {
                // The four time fields are the client's registers 6 to 9 divided by 10, formatted
                // with the current culture; for example, a register holding 125 becomes '12.5'.
                // The 开始 state sums these same registers to size the progress bar.
                LL28Client client = GetClient(CH);
                MES.MES_IN_Data data = new MES.MES_IN_Data
                {
                    time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                    code = code,
                    fulltime = (client.ArrRegister[6] / 10.0).ToString(),
                    balantime = (client.ArrRegister[7] / 10.0).ToString(),
                    testtime = (client.ArrRegister[8] / 10.0).ToString(),
                    exhausttime = (client.ArrRegister[9] / 10.0).ToString()
                };
                return MESAnswer(CreateMES().UploadData(data));
            }
            catch (Exception ex)
            {
                // Any exception, whether from the instrument, the MES call or the reply, becomes a
                // failed RtValue carrying the exception message. Callers therefore only look at
                // the result and never see a throw.
                selnoviaLog.Instance.Error($"CH{CH}入站异常", ex);
                return new RtValue(false, ex.Message);
            }
        }

        /// <summary>
        /// MES出站
        /// </summary>
        public RtValue chuzhan(int CH, string code, bool result)
        {
            try
            {
                // Sends the outcome as 'OK' or 'NG' together with test pressure from register 57
                // and small leak from register 38, both read at check-out time. Unlike the
                // on-screen small-leak label, this value is not capped at 2000.
                LL28Client client = GetClient(CH);
                MES.MES_OUT_Data data = new MES.MES_OUT_Data
                {
                    time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                    code = code,
                    result = result ? "OK" : "NG",
                    TestPressure = client.readFloatF2(57),
                    LeakValue = client.readFloatF2(38)
                };
                return MESAnswer(CreateMES().UploadData(data));
            }
            catch (Exception ex)
            {
                selnoviaLog.Instance.Error($"CH{CH}出站异常", ex);
                return new RtValue(false, ex.Message);
            }
        }
        #endregion

        #region  通讯类

        /// <summary>
        /// Handles a scanned barcode for channel 1 or 2 and, when MES is on, checks it in. Any
        /// other channel number does nothing. An exception is logged and shown in the channel's
        /// message box, and the last-code store is emptied so that the same code can be scanned again.
        /// </summary>
        private void TCPCode_DataReceived(int CH, string code)
        {
           
            // The whole body sits in one try, so an exception from the UI updates or from
            // processing lands in the catch below, which resets the last-code store.
            try
            {
               


                // Only channels 1 and 2 are handled. CRLF pairs are removed, but a lone CR or LF
                // stays in the text and counts toward its length.
                if (CH == 1)
                {
                    string txt = code.Replace("\r\n", "");
                    // The length check compares text, so the setting must be plain digits: a
                    // 9-character code passes against '9' but not against '09' or ' 9'. An empty
                    // code is rejected and reported with length 0.
                    if (!txt.IsNullOrEmpty() && txt.Length.ToString() == tb_CH1codeLeng.Text)
                    {
                        // A repeat of the last accepted code returns with no message and no MES
                        // call.
                        if (txt == ch1_oldcode) { return; }
                        // The code is stored before the MES call. A code whose check-in answers NG
                        // therefore counts as already seen, and rescanning the same code will not
                        // retry it.
                        ch1_oldcode = txt; 

                        // The channel's state machine later reads this text box as the part code
                        // for the result row, CreateFile and MES check-out.
                        tb_CH1Code.Text = txt;

                        // With MES on, the check-out label is cleared before and after check-in so
                        // that the previous part's result does not remain. The check-in label then
                        // shows PASS or NG, and on NG the MES message goes to the channel's
                        // message box.
                        if (MESswitch)
                        {
                            SetLabelText(lb_CH1MES_OUTstatus, "");
                            RtValue res = ruzhan(1, txt);
                            if (res.result)
                            {
                                SetLabelText(lb_CH1MES_INstatus, "PASS", Color.Green);
                            }
                            else
                            {
                                SetLabelText(lb_CH1MES_INstatus, "NG", Color.Red);
                                SetUITextBox(tb_CH1MainMessage, "CH1 入站NG:" + res.data);
                            }                           
                            SetLabelText(lb_CH1MES_OUTstatus, "");
                        }
                    }
                    else
                    {
                        // Also reached for an empty or wrong-length code. The last-code store
                        // keeps its previous value, so the right code can still be accepted
                        // afterwards.
                        SetUITextBox(tb_CH1MainMessage, "CH1 当前条形码长度为" + txt.Length.ToString() + "所设置的条码长度为" + tb_CH1codeLeng.Text);
                    }
                }
                // Channel 2 follows the same steps as channel 1, using its own length box, code
                // box, labels and last-code store.
                if (CH == 2)
                {
                    string txt = code.Replace("\r\n", "");
                    if (!txt.IsNullOrEmpty() && txt.Length.ToString() == tb_CH2codeLeng.Text)
                    {
                        if (txt == ch2_oldcode) { return; }
                        ch2_oldcode = txt;

                        tb_CH2Code.Text = txt;

                        if (MESswitch)
                        {
                            SetLabelText(lb_CH2MES_OUTstatus, "");
                            RtValue res = ruzhan(2, txt);
                            if (res.result)
                            {
                                SetLabelText(lb_CH2MES_INstatus, "PASS", Color.Green);
                            }
                            else
                            {
                                SetLabelText(lb_CH2MES_INstatus, "NG", Color.Red);
                                SetUITextBox(tb_CH2MainMessage, "CH2 入站NG:" + res.data);
                            }
                            SetLabelText(lb_CH2MES_OUTstatus, "");
                        }
                    }
                    else
                    {
                        SetUITextBox(tb_CH2MainMessage, "CH2 当前条形码长度为" + txt.Length.ToString() + "所设置的条码长度为" + tb_CH2codeLeng.Text);
                    }
                }

            }
            catch (Exception ex)
            {
                // The failed code is forgotten so that scanning it again is handled from scratch.
                // For channels other than 1 and 2 the exception is only logged.
                selnoviaLog.Instance.Error($"CH{CH}条码处理异常", ex);
                if (CH == 1)
                {
                    ch1_oldcode = "";
                    SetUITextBox(tb_CH1MainMessage, "CH1 条码处理异常:" + ex.Message);
                }
                else if (CH == 2)
                {
                    ch2_oldcode = "";
                    SetUITextBox(tb_CH2MainMessage, "CH2 条码处理异常:" + ex.Message);
                }
            }
        }
        #endregion
        #region  状态机
        /// <summary>
        /// Drives CH1machine. Each pass sleeps 500 ms first, then checks the token again so that a
        /// cancel during the sleep does not run one more step. An exception from a step is logged
        /// with its stack trace and the loop continues from whatever state the step left, so a step
        /// that keeps failing is retried every pass. Only OperationCanceledException ends the
        /// thread before cancellation.
        /// </summary>
        private void RunMachine(CancellationToken token)
        {
            // Each thread forces its channel into Workstation.待机 when it starts, whatever the
            // field held before.
            ch1workstation = Workstation.待机;//初始进入待机
            while (!token.IsCancellationRequested)
            {
                try
                {

                    //调用状态机状态更新方法
                    Thread.Sleep(500);
                    if (!token.IsCancellationRequested)
                    {

                        CH1machine();
                    }
                }
                catch (OperationCanceledException)
                {
                    return;
                }
                catch (Exception ex)
                {
                    Console.WriteLine($"CH1状态机更新错误: {ex.Message} ,行号{ex.StackTrace}");
                    selnoviaLog.Instance.Error($"CH1状态机更新错误 ,行号{ex.StackTrace} ", ex);
                }

            }
        }
        /// <summary>
        /// Same loop as RunMachine, driving channel 2 through CH2machine.
        /// </summary>
        private void RunMachine2(CancellationToken token)
        {
            ch2workstation = Workstation.待机;//初始进入待机
            while (!token.IsCancellationRequested)
            {
                try
                {

                    //调用状态机状态更新方法
                    Thread.Sleep(500);
                    if (!token.IsCancellationRequested)
                    {

                        CH2machine();
                    }
                }
                catch (OperationCanceledException)
                {
                    return;
                }
                catch (Exception ex)
                {
                    Console.WriteLine($"CH2状态机更新错误: {ex.Message} ,行号{ex.StackTrace}");
                    selnoviaLog.Instance.Error($"CH2状态机更新错误 ,行号{ex.StackTrace} ", ex);
                }

            }
        }
        /// <summary>
        /// Same loop as RunMachine, driving channel 3 through CH3machine.
        /// </summary>
        private void RunMachine3(CancellationToken token)
        {
            ch3workstation = Workstation.待机;//初始进入待机
            while (!token.IsCancellationRequested)
            {
                try
                {

                    //调用状态机状态更新方法
                    Thread.Sleep(500);
                    if (!token.IsCancellationRequested)
                    {

                        CH3machine();
                    }
                }
                catch (OperationCanceledException)
                {
                    return;
                }
                catch (Exception ex)
                {
                    Console.WriteLine($"CH3状态机更新错误: {ex.Message} ,行号{ex.StackTrace}");
                    selnoviaLog.Instance.Error($"CH3状态机更新错误 ,行号{ex.StackTrace} ", ex);
                }

            }
        }
        /// <summary>
        /// Same loop as RunMachine, driving channel 4 through CH4machine.
        /// </summary>
        private void RunMachine4(CancellationToken token)
        {
            ch4workstation = Workstation.待机;//初始进入待机
            while (!token.IsCancellationRequested)
            {
                try
                {

                    //调用状态机状态更新方法
                    Thread.Sleep(500);
                    if (!token.IsCancellationRequested)
                    {

                        CH4machine();
                    }
                }
                catch (OperationCanceledException)
                {
                    return;
                }
                catch (Exception ex)
                {
                    Console.WriteLine($"CH4状态机更新错误: {ex.Message} ,行号{ex.StackTrace}");
                    selnoviaLog.Instance.Error($"CH4状态机更新错误 ,行号{ex.StackTrace} ", ex);
                }

            }
        }
        /// <summary>
        /// One step of channel 1's machine, called from RunMachine on every pass. The instrument's
        /// coil 2 drives the flow: 待机 waits for it to rise, 开始 sizes the progress bar and moves on
        /// while it is high, 工作 shows live readings until it falls, and 结束 records the result once
        /// it is low. Each call handles one state, so the machine advances at most one state per
        /// pass.
        /// </summary>
        public void CH1machine()
        {
            switch (ch1workstation)
            {
                //启动信号
                case Workstation.启动:
                    // In this method 启动 is entered from 结束 to repeat a continuous test. The state
                    // writes coil 0 on the instrument and then hands over to 开始, which waits for
                    // coil 2 to rise.
                    SetLabelText(lb_CH1_Status, "启动");
                    LL28CH1client.writeCoil("0", true);
                    ch1workstation = Workstation.开始;
                    break;
                //复位信号
                case Workstation.复位:
                    // Clears the bar and the continuous-test count, writes coil 1 on the
                    // instrument, and returns to 待机 without waiting for any response.
                    SetProgressBar(pb_CH1progressBar, 0);
                    SetLabelText(lb_CH1_Status, "复位");
                    CH1testCount = 0;
                    LL28CH1client.writeCoil("1", true);
                    ch1workstation = Workstation.待机;
                    break;
                //开始信号
                case Workstation.开始:
                    // The start time is taken again on every pass spent here, so it ends up as the
                    // last pass before coil 2 is seen high.
                    CH1TestTime.startTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    SetLabelText(lb_CH1_Result, "");
                    SetLabelText(lb_CH1_Status, "准备");
                    // Registers 6 to 9 are each divided by 10 and rounded by Convert.ToInt32,
                    // which rounds halves to even: 25 gives 2 and 35 gives 4. With 30, 50, 100 and
                    // 20 the sum is 3+5+10+2 = 20, so the maximum becomes (20+1)*10 = 210. 工作 adds
                    // 5 per pass of at least 500 ms, about 10 per second, so the added 1 leaves
                    // roughly a second of slack.
                    int count = Convert.ToInt32(LL28CH1client.ArrRegister[6] / 10.0) + Convert.ToInt32(LL28CH1client.ArrRegister[7] / 10.0) + Convert.ToInt32(LL28CH1client.ArrRegister[8] / 10.0) + Convert.ToInt32(LL28CH1client.ArrRegister[9] / 10.0);
                    SetProgressBar(pb_CH1progressBar, 0);
                    SetProgressBarMax(pb_CH1progressBar, (count + 1) * 10);
                    // Stays in 开始, recomputing the bar, until coil 2 is high.
                    if (LL28CH1client.ArrCoil[2])
                    {
                        ch1workstation = Workstation.工作;
                    }
                    break;
                //待机
                case Workstation.待机:
                    SetLabelText(lb_CH1_Status, "待机");
                    // Coil 2 high means a test is running on the instrument, however it was
                    // started. The next pass moves to 开始.
                    if (LL28CH1client.ArrCoil[2])
                    {
                        ch1workstation = Workstation.开始;
                    }
                    break;
                //工作信号
                case Workstation.工作:
                    // Register 34 selects the stage label. Values outside 1 to 5 leave the
                    // previous label in place.
                    int stage = LL28CH1client.ArrRegister[34];
                    switch (stage)
                    {                   
                        case 1:
                            SetLabelText(lb_CH1_Status, "准备");
                            break;
                        case 2:
                            SetLabelText(lb_CH1_Status, "充气");
                            break;
                        case 3:
                            SetLabelText(lb_CH1_Status, "平衡");
                            break;
                        case 4:
                            SetLabelText(lb_CH1_Status, "检测");
                            break;
                        case 5:
                            SetLabelText(lb_CH1_Status, "排气");
                            break;
                    }
                    
                  

                    //读取气压单位

                    int PressureUnitType = LL28CH1client.ArrRegister[27];
                    // Registers 27 and 28 hold the unit codes passed to SetPUnit and SetLUnit for
                    // channel 1. Both are refreshed on every pass.
                    SetPUnit(1, PressureUnitType);

                    //读取流量计小泄单位

                    int Leakage_unit = LL28CH1client.ArrRegister[28];
                    SetLUnit(1, Leakage_unit);

                    //实时压力
                    string ardatasp = LL28CH1client.readFloatF2(48);
                    // Live pressure comes from register 48, test pressure from 57, large leak from
                    // 35 and small leak from 38. Each is read as text through readFloatF2.
                    SetLabelText(lb_CH1nowPressure, ardatasp);

                    //测试压力
                    string ardatap = LL28CH1client.readFloatF2(57);
                    SetLabelText(lb_CH1_TestPressure, ardatap);

                    //大泄
                    string ardatabig = LL28CH1client.readFloatF2(35);
                    SetLabelText(lb_CH1BigLeak, ardatabig);
                    //小泄
                    string ardatasmall = LL28CH1client.readFloatF2(38);
                    //增加对小泄漏显示的限制
                    if (StringEx.ToDouble(ardatasmall) > 2000)
                    {
                        // Only the displayed small leak is capped; for example, a reading of
                        // '2534.10' is shown as '2000'. The uncapped value is what chuzhan sends
                        // to MES.
                        ardatasmall = "2000";
                    }
                    SetLabelText(lb_CH1_SmallLeak, ardatasmall);

                    //进度条步进
                    int progressBartime = pb_CH1progressBar.Value + 5;
                    // The bar grows by 5 per pass and is pulled back once it reaches or passes its
                    // maximum. With a maximum of 210, a value of 213 is set first and then
                    // replaced by 210.
                    SetProgressBar(pb_CH1progressBar, progressBartime);
                    if(progressBartime>= pb_CH1progressBar.Maximum)
                    {
                        progressBartime = pb_CH1progressBar.Maximum;
                        SetProgressBar(pb_CH1progressBar, progressBartime);
                    }

                    //测试结束信号
                    if (!LL28CH1client.ArrCoil[2])
                    {
                        // Coil 2 falling ends the test. Register 41 gives the outcome: 1 is OK and
                        // 2 is NG. Any other value counts as no result, so the bar is cleared and
                        // the channel returns to 待机 with nothing counted, written or sent to MES.
                        int TestStatusValue = LL28CH1client.ArrRegister[41];
                        string TestStatus = "";
                       
                        if (TestStatusValue == 1)
                        {
                            TestStatus = "OK";
                            SetLabelText(lb_CH1_Result, "OK", Color.Green);
                        }
                        else if (TestStatusValue == 2)
                        {
                            TestStatus = "NG";
                            SetLabelText(lb_CH1_Result, "NG", Color.Red);
                        }
                        else
                        {
                            TestStatus = "";
                            SetLabelText(lb_CH1_Result, "");
                        }
                            
                        if (TestStatus != "")
                        {
                            // 结束 reads the outcome and the readings again on its next pass instead
                            // of reusing these values.
                            ch1workstation = Workstation.结束;//进入结束流程
                        }
                        else
                        {
                           

                            SetProgressBar(pb_CH1progressBar, 0);
                            ch1workstation = Workstation.待机;//返回待机
                        }
                    }
                    break;
                // 流程结束
                case Workstation.结束:
                   
                    // The stop time is taken again on every pass spent in 结束. Register 41 is also
                    // read again: if it has changed to a value other than 1 or 2, the label is
                    // cleared and Result stays false, so the steps below treat the round as NG.
                    CH1TestTime.stopTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    SetLabelText(lb_CH1_Status, "完成");

                    //实时压力
                    string brdatasp = LL28CH1client.readFloatF2(48);
                    SetLabelText(lb_CH1nowPressure, brdatasp);

                    //测试压力
                    string brdatap = LL28CH1client.readFloatF2(57);
                    SetLabelText(lb_CH1_TestPressure, brdatap);

                    //大泄
                    string brdatabig = LL28CH1client.readFloatF2(35);
                    SetLabelText(lb_CH1BigLeak, brdatabig);
                    //小泄
                    string brdatasmall = LL28CH1client.readFloatF2(38);
                    //增加对小泄漏显示的限制
                    if (StringEx.ToDouble(brdatasmall) > 2000)
                    {
                        brdatasmall = "2000";
                    }
                    SetLabelText(lb_CH1_SmallLeak, brdatasmall);

                    int TestResult = LL28CH1client.ArrRegister[41];
                    bool Result = false;
                   
                    if (TestResult == 1)
                    {
                        SetLabelText(lb_CH1_Result, "OK", Color.Green);
                        Result = true;
                    }
                    else if (TestResult == 2)
                    {
                        SetLabelText(lb_CH1_Result, "NG", Color.Red);
                        Result = false;
                    }
                    else
                        SetLabelText(lb_CH1_Result, "");

                   

                    // Recording waits until coil 2 is low. If a new test has already raised it,
                    // the machine stays in 结束 and repeats the readings on later passes.
                    if (!LL28CH1client.ArrCoil[2])
                    {
                        SetProgressBar(pb_CH1progressBar, pb_CH1progressBar.Maximum);

                        // Display runs on the grid's thread through Invoke, and this thread waits
                        // for it. It is called for every round, including passing rounds of a
                        // series that are not yet recorded.
                        DataGridView1.Invoke(new Action<int, bool, string>(Display), new object[] { 1, Result, tb_CH1Code.Text });

                        //判断产能数据，以及记录NG数据
                        #region 产能
                        bool isFinish = false;
                        // An NG ends the series at once. A pass with m_ContinueTest on increments
                        // CH1testCount; while the count is below m_ContinueTestCount, the thread
                        // waits 150 ms and goes to 启动 to test the same part again. With a count of
                        // 3, the first two passes restart and the third, reaching 3, finishes. A
                        // count of 0 or 1 finishes on the first pass. With m_ContinueTest off,
                        // every round finishes.
                        if (!Result)
                        {
                            isFinish = true;
                        }
                        else if (m_ContinueTest)
                        {
                            //当前次数增加
                            CH1testCount = CH1testCount + 1;
                            //检查是否需要连续测试
                            if (CH1testCount >= m_ContinueTestCount)
                            {
                                isFinish = true;
                            }
                            else
                            {
                                Thread.Sleep(150);
                                //发送开始信号，自动开始
                                ch1workstation = Workstation.启动;
                            }
                        }
                        else if (!m_ContinueTest)
                        {
                            isFinish = true;
                        }

                        // Only a finished series is recorded: one OK or NG in m_production, the
                        // upload, CreateFile and MES check-out. All of these use the last round's
                        // result and the code still in tb_CH1Code.
                        if (isFinish)
                        {//满足条件，判定一轮流程完成
                            //记录产能数据
                            if (Result)
                                m_production.AddOK();
                            else
                                m_production.AddNG();

                            //上传产能数据
                            UploadProductionData(m_production.GetTotal(), m_production.GetOK(), m_production.GetNG(), m_production.GetOKRate());


                            //生成csv数据文件
                            CreateFile(1, Result, tb_CH1Code.Text);

                            #region MES
                            // A failed check-out shows NG and the MES message, but the round still
                            // closes. The counters and the file have already been written, and the
                            // machine still returns to 待机.
                            if (MESswitch)
                            {
                                RtValue res = chuzhan(1, tb_CH1Code.Text, Result);
                                if (res.result)
                                {
                                    SetLabelText(lb_CH1MES_OUTstatus, "PASS", Color.Green);
                                }
                                else
                                {
                                    SetLabelText(lb_CH1MES_OUTstatus, "NG", Color.Red);
                                    SetUITextBox(tb_CH1MainMessage, "CH1 出站NG:" + res.data);
                                }

                            }
                            #endregion

                            //清除PLC信号

                            if (HCPLC_client.Connected)
                            {
                                // Channel 1 writes 0 to holding register 10; channels 2 and 3 use
                                // 11 and 12. The write is skipped when the PLC is not connected,
                                // and a failure is only logged, so the round ends either way.
                                lock (plcLock)
                                {
                                    try
                                    {
                                        HCPLC_client.WriteSingleRegister(10, 0);
                                        selnoviaLog.Instance.Info($"CH1清除PLC信号");
                                       
                                    }
                                    catch(Exception ex)
                                    {
                                        selnoviaLog.Instance.Error($"CH1清除PLC信号异常 ,行号{ex.StackTrace} ", ex);
                                    }
                                }
                                
                            }
                            // Resetting the count here makes the next part's series start from
                            // zero.
                            CH1testCount = 0;
                            // The code box is emptied on the window's thread, but the last-code store
                            // is not. Rescanning the same code will not fill the box again.
                            SetUITextBox(tb_CH1Code, "");
                            ch1workstation = Workstation.待机;//判定流程完成
                        }
                        #endregion

                    }
                    break;
            }
        }
        /// <summary>
        /// Channel 2 counterpart of CH1machine, using LL28CH2client and channel 2's controls. Its
        /// result rows go to DataGridView2, and the end of a series clears PLC register 11.
        /// </summary>
        public void CH2machine()
        {

            switch (ch2workstation)
            {
                //启动信号
                case Workstation.启动:
                    
                    SetLabelText(lb_CH2_Status, "启动");
                    LL28CH2client.writeCoil("0", true);
                    // The same start step as channel 1: coil 0 is written once and 开始 then waits
                    // for coil 2.
                    ch2workstation = Workstation.开始;
                    break;
                //复位信号
                case Workstation.复位:
                    SetProgressBar(pb_CH2progressBar, 0);
                    SetLabelText(lb_CH2_Status, "复位");
                    CH2testCount=0;
                    LL28CH2client.writeCoil("1", true);
                    ch2workstation = Workstation.待机;
                    break;
                //开始信号
                case Workstation.开始:
                    CH2TestTime.startTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    SetLabelText(lb_CH2_Result, "");
                    SetLabelText(lb_CH2_Status, "准备");
                    // Same progress sizing as channel 1: the sum of registers 6 to 9, each divided
                    // by 10 and rounded half to even, plus 1, times 10. For example, 40, 60, 150
                    // and 30 give (4+6+15+3+1)*10 = 290.
                    int count = Convert.ToInt32(LL28CH2client.ArrRegister[6] / 10.0) + Convert.ToInt32(LL28CH2client.ArrRegister[7] / 10.0) + Convert.ToInt32(LL28CH2client.ArrRegister[8] / 10.0) + Convert.ToInt32(LL28CH2client.ArrRegister[9] / 10.0);
                    SetProgressBar(pb_CH2progressBar, 0);
                    SetProgressBarMax(pb_CH2progressBar, (count + 1) * 10);
                    if (LL28CH2client.ArrCoil[2])
                    {
                        ch2workstation = Workstation.工作;
                    }
                    break;
                //待机
                case Workstation.待机:
                    SetLabelText(lb_CH2_Status, "待机");
                    if (LL28CH2client.ArrCoil[2])
                    {
                        ch2workstation = Workstation.开始;
                    }
                    break;
                //工作信号
                case Workstation.工作:
                  

                    // Stage labels come from register 34 as on channel 1; an unknown stage keeps
                    // the last label.
                    int stage = LL28CH2client.ArrRegister[34];
                    switch (stage)
                    {
                        case 1:
                            SetLabelText(lb_CH2_Status, "准备");
                            break;
                        case 2:
                            SetLabelText(lb_CH2_Status, "充气");
                            break;
                        case 3:
                            SetLabelText(lb_CH2_Status, "平衡");
                            break;
                        case 4:
                            SetLabelText(lb_CH2_Status, "检测");
                            break;
                        case 5:
                            SetLabelText(lb_CH2_Status, "排气");
                            break;
                    }


                    int PressureUnitType = LL28CH2client.ArrRegister[27];
                    SetPUnit(2, PressureUnitType);

                    //读取流量计小泄单位

                    int Leakage_unit = LL28CH2client.ArrRegister[28];
                    SetLUnit(2, Leakage_unit);                    

                    //实时压力
                    string ardatasp = LL28CH2client.readFloatF2(48);
                    SetLabelText(lb_CH2nowPressure, ardatasp);

                    //测试压力
                    string ardatap = LL28CH2client.readFloatF2(57);
                    SetLabelText(lb_CH2_TestPressure, ardatap);

                    //大泄
                    string ardatabig = LL28CH2client.readFloatF2(35);
                    SetLabelText(lb_CH2BigLeak, ardatabig);

                    //小泄
                    string ardatasmall = LL28CH2client.readFloatF2(38);
                    // The display cap of 2000 applies to channel 2's small leak in the same way.
                    if (StringEx.ToDouble(ardatasmall) > 2000)
                    {
                        ardatasmall = "2000";
                    }
                    SetLabelText(lb_CH2_SmallLeak, ardatasmall);

                    //进度条步进
                    int progressBartime = pb_CH2progressBar.Value + 5;
                    SetProgressBar(pb_CH2progressBar, progressBartime);
                    if (progressBartime >= pb_CH2progressBar.Maximum)
                    {
                        progressBartime = pb_CH2progressBar.Maximum;
                        SetProgressBar(pb_CH2progressBar, progressBartime);
                    }
                    //测试结束信号
                    if (!LL28CH2client.ArrCoil[2])
                    {
                        // Outcome codes are the same as on channel 1. Only 1 or 2 lead to 结束;
                        // anything else sends the channel back to 待机 unrecorded.
                        int TestStatusValue = LL28CH2client.ArrRegister[41];
                        string TestStatus = "";
                        
                        if (TestStatusValue == 1)
                        {
                            TestStatus = "OK";
                            SetLabelText(lb_CH2_Result, "OK", Color.Green);
                        }
                        else if (TestStatusValue == 2)
                        {
                            TestStatus = "NG";
                            SetLabelText(lb_CH2_Result, "NG", Color.Red);
                        }
                        else
                        {
                            TestStatus = ""; SetLabelText(lb_CH2_Result, "");
                        }
                            
                        if (TestStatus != "")
                        {
                            ch2workstation = Workstation.结束;//进入结束流程
                        }
                        else
                        {
                            
                            SetProgressBar(pb_CH2progressBar, 0);
                            ch2workstation = Workstation.待机;//返回待机
                        }
                    }
                    break;
                // 流程结束
                case Workstation.结束:
                    SetLabelText(lb_CH2_Status, "完成");
                    CH2TestTime.stopTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    //实时压力
                    string brdatasp = LL28CH2client.readFloatF2(48);
                    SetLabelText(lb_CH2nowPressure, brdatasp);

                    //测试压力
                    string brdatap = LL28CH2client.readFloatF2(57);
                    SetLabelText(lb_CH2_TestPressure, brdatap);

                    //大泄
                    string brdatabig = LL28CH2client.readFloatF2(35);
                    SetLabelText(lb_CH2BigLeak, brdatabig);
                    //小泄
                    string brdatasmall = LL28CH2client.readFloatF2(38);
                    //增加对小泄漏显示的限制
                    if (StringEx.ToDouble(brdatasmall) > 2000)
                    {
                        brdatasmall = "2000";
                    }
                    SetLabelText(lb_CH2_SmallLeak, brdatasmall);

                    int TestResult = LL28CH2client.ArrRegister[41];
                    bool Result = false;
                    
                    if (TestResult == 1)
                    {
                        SetLabelText(lb_CH2_Result, "OK", Color.Green);
                        Result = true;
                    }
                    else if (TestResult == 2)
                    {
                        SetLabelText(lb_CH2_Result, "NG", Color.Red);
                        Result = false;
                    }
                    else
                        SetLabelText(lb_CH2_Result, "");

                    // As on channel 1, nothing is recorded until coil 2 is low again.
                    if (!LL28CH2client.ArrCoil[2])
                    {
                        SetProgressBar(pb_CH2progressBar, pb_CH2progressBar.Maximum);

                        DataGridView2.Invoke(new Action<int, bool, string>(Display), new object[] { 2, Result, tb_CH2Code.Text });

                        #region 产能
                        // Same series rule as channel 1, counted in CH2testCount against the
                        // shared m_ContinueTestCount.
                        bool isFinish = false;
                        if (!Result)
                        {
                            isFinish = true;
                        }
                        else if (m_ContinueTest)
                        {
                            //当前次数增加
                            CH2testCount = CH2testCount + 1;
                            //检查是否需要连续测试
                            if (CH2testCount >= m_ContinueTestCount)
                            {
                                isFinish = true;
                            }
                            else
                            {
                                
                                Thread.Sleep(150);
                                //发送开始信号，自动开始
                                ch2workstation = Workstation.启动;
                            }
                        }
                        else if (!m_ContinueTest)
                        {
                            isFinish = true;
                        }

                        // A finished channel 2 series adds to the same m_production counters as
                        // the other channels, so the uploaded totals cover all channels together.
                        if (isFinish)
                        {//满足条件，判定一轮流程完成

                            //记录产能数据
                            if (Result)
                                m_production.AddOK();
                            else
                                m_production.AddNG();

                            //上传产能数据
                            UploadProductionData(m_production.GetTotal(), m_production.GetOK(), m_production.GetNG(), m_production.GetOKRate());

                            //生成csv数据文件
                            CreateFile(2, Result, tb_CH2Code.Text);

                            #region MES
                            if (MESswitch)
                            {
                                RtValue res = chuzhan(2, tb_CH2Code.Text, Result);
                                if (res.result)
                                {
                                    SetLabelText(lb_CH2MES_OUTstatus, "PASS", Color.Green);
                                }
                                else
                                {
                                    SetLabelText(lb_CH2MES_OUTstatus, "NG", Color.Red);
                                    SetUITextBox(tb_CH2MainMessage, "CH2 出站NG:" + res.data);
                                }

                            }
                            #endregion
                            //清除PLC信号
                            if (HCPLC_client.Connected)
                            {
                                lock (plcLock)
                                {
                                    try
                                    {
                                        // Register 11 belongs to channel 2; the write goes under
                                        // plcLock like the other channels' clears.
                                        HCPLC_client.WriteSingleRegister(11, 0);
                                        selnoviaLog.Instance.Info($"CH2清除PLC信号");
                                        
                                    }
                                    catch (Exception ex)
                                    {
                                        selnoviaLog.Instance.Error($"CH2清除PLC信号异常 ,行号{ex.StackTrace} ", ex);
                                    }
                                }
                                
                            }

                            CH2testCount = 0;
                            SetUITextBox(tb_CH2Code, "");
                            // Back to 待机, where the next rise of coil 2 starts a new part.
                            ch2workstation = Workstation.待机;//判定流程完成
                        }
                        #endregion
                    }
                    break;
            }
        }
        /// <summary>
        /// Channel 3 counterpart of CH1machine, using LL28CH3client and channel 3's controls. Its
        /// result rows are passed through DataGridView1.Invoke with channel number 3, and the end
        /// of a series clears PLC register 12.
        /// </summary>
        public void CH3machine()
        {

            switch (ch3workstation)
            {
                //启动信号
                case Workstation.启动:
                    SetLabelText(lb_CH3_Status, "启动");
                    // Coil 0 is written once per entry into 启动; 开始 then waits for coil 2 as on the
                    // other channels.
                    LL28CH3client.writeCoil("0", true);

                    ch3workstation = Workstation.开始;
                    break;
                //复位信号
                case Workstation.复位:
                    SetProgressBar(pb_CH3progressBar, 0);
                    SetLabelText(lb_CH3_Status, "复位");
                    CH3testCount = 0;
                    LL28CH3client.writeCoil("1", true);
                    ch3workstation = Workstation.待机;
                    break;
                //开始信号
                case Workstation.开始:
                    CH3TestTime.startTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    SetLabelText(lb_CH3_Result, "");
                    SetLabelText(lb_CH3_Status, "准备");
                    // Channel 3's progress maximum comes from its own registers 6 to 9, so the
                    // channels can show different test lengths.
                    int count = Convert.ToInt32(LL28CH3client.ArrRegister[6] / 10.0) + Convert.ToInt32(LL28CH3client.ArrRegister[7] / 10.0) + Convert.ToInt32(LL28CH3client.ArrRegister[8] / 10.0) + Convert.ToInt32(LL28CH3client.ArrRegister[9] / 10.0);
                    SetProgressBar(pb_CH3progressBar, 0);
                    SetProgressBarMax(pb_CH3progressBar, (count + 1) * 10);
                    if (LL28CH3client.ArrCoil[2])
                    {
                        ch3workstation = Workstation.工作;
                    }
                    break;
                //待机
                case Workstation.待机:
                    SetLabelText(lb_CH3_Status, "待机");
                    if (LL28CH3client.ArrCoil[2])
                    {
                        ch3workstation = Workstation.开始;
                    }
                    break;
                //工作信号
                case Workstation.工作:
                    

                    // Register 34 of channel 3's instrument selects its stage label.
                    int stage = LL28CH3client.ArrRegister[34];
                    switch (stage)
                    {
                        case 1:
                            SetLabelText(lb_CH3_Status, "准备");
                            break;
                        case 2:
                            SetLabelText(lb_CH3_Status, "充气");
                            break;
                        case 3:
                            SetLabelText(lb_CH3_Status, "平衡");
                            break;
                        case 4:
                            SetLabelText(lb_CH3_Status, "检测");
                            break;
                        case 5:
                            SetLabelText(lb_CH3_Status, "排气");
                            break;
                    }


                    int PressureUnitType = LL28CH3client.ArrRegister[27];
                    SetPUnit(3, PressureUnitType);

                    //读取流量计小泄单位

                    int Leakage_unit = LL28CH3client.ArrRegister[28];
                    SetLUnit(3, Leakage_unit);

                    //实时压力
                    string ardatasp = LL28CH3client.readFloatF2(48);
                    SetLabelText(lb_CH3nowPressure, ardatasp);

                    //测试压力
                    string ardatap = LL28CH3client.readFloatF2(57);
                    SetLabelText(lb_CH3_TestPressure, ardatap);

                    //大泄
                    string ardatabig = LL28CH3client.readFloatF2(35);
                    SetLabelText(lb_CH3BigLeak, ardatabig);

                    //小泄
                    string ardatasmall = LL28CH3client.readFloatF2(38);
                    if (StringEx.ToDouble(ardatasmall) > 2000)
                    {
                        ardatasmall = "2000";
                    }
                    SetLabelText(lb_CH3_SmallLeak, ardatasmall);

                    //进度条步进
                    int progressBartime = pb_CH3progressBar.Value + 5;
                    SetProgressBar(pb_CH3progressBar, progressBartime);
                    if (progressBartime >= pb_CH3progressBar.Maximum)
                    {
                        progressBartime = pb_CH3progressBar.Maximum;
                        SetProgressBar(pb_CH3progressBar, progressBartime);
                    }
                    //测试结束信号
                    if (!LL28CH3client.ArrCoil[2])
                    {
                        // Same end-of-test decision as channel 1, using channel 3's register 41.
                        int TestStatusValue = LL28CH3client.ArrRegister[41];
                        string TestStatus = "";
                       
                        if (TestStatusValue == 1)
                        {
                            TestStatus = "OK";
                            SetLabelText(lb_CH3_Result, "OK", Color.Green);
                        }
                        else if (TestStatusValue == 2)
                        {
                            TestStatus = "NG";
                            SetLabelText(lb_CH3_Result, "NG", Color.Red);
                        }
                        else
                        {
                            TestStatus = "";
                            SetLabelText(lb_CH3_Result, "");
                        }
                            
                        if (TestStatus != "")
                        {
                            ch3workstation = Workstation.结束;//进入结束流程
                        }
                        else
                        {
                          
                            SetProgressBar(pb_CH3progressBar, 0);
                            ch3workstation = Workstation.待机;//返回待机
                        }
                    }
                    break;
                // 流程结束
                case Workstation.结束:
                    SetLabelText(lb_CH3_Status, "完成");
                    CH3TestTime.stopTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    //实时压力
                    string brdatasp = LL28CH3client.readFloatF2(48);
                    SetLabelText(lb_CH3nowPressure, brdatasp);

                    //测试压力
                    string brdatap = LL28CH3client.readFloatF2(57);
                    SetLabelText(lb_CH3_TestPressure, brdatap);

                    //大泄
                    string brdatabig = LL28CH3client.readFloatF2(35);
                    SetLabelText(lb_CH3BigLeak, brdatabig);
                    //小泄
                    string brdatasmall = LL28CH3client.readFloatF2(38);
                    //增加对小泄漏显示的限制
                    if (StringEx.ToDouble(brdatasmall) > 2000)
                    {
                        brdatasmall = "2000";
                    }
                    SetLabelText(lb_CH3_SmallLeak, brdatasmall);

                    int TestResult = LL28CH3client.ArrRegister[41];
                    bool Result = false;
                    
                    if (TestResult == 1)
                    {
                        SetLabelText(lb_CH3_Result, "OK", Color.Green);
                        Result = true;
                    }
                    else if (TestResult == 2)
                    {
                        SetLabelText(lb_CH3_Result, "NG", Color.Red);
                        Result = false;
                    }
                    else
                        SetLabelText(lb_CH3_Result, "");

                    if (!LL28CH3client.ArrCoil[2])
                    {
                        SetProgressBar(pb_CH3progressBar, pb_CH3progressBar.Maximum);

                        DataGridView1.Invoke(new Action<int, bool, string>(Display), new object[] { 3, Result, tb_CH3Code.Text });

                        #region 产能
                        // The continuous-test count for channel 3 is kept in CH3testCount,
                        // separate from the other channels.
                        bool isFinish = false;
                        if (!Result)
                        {
                            isFinish = true;
                        }
                        else if (m_ContinueTest)
                        {
                            //当前次数增加
                            CH3testCount = CH3testCount + 1;
                            //检查是否需要连续测试
                            if (CH3testCount >= m_ContinueTestCount)
                            {
                                isFinish = true;
                            }
                            else
                            {
                                
                                Thread.Sleep(150);
                                //发送开始信号，自动开始
                                ch3workstation = Workstation.启动;
                            }
                        }
                        else if (!m_ContinueTest)
                        {
                            isFinish = true;
                        }

                        if (isFinish)
                        {//满足条件，判定一轮流程完成
                         //记录产能数据
                            if (Result)
                                m_production.AddOK();
                            else
                                m_production.AddNG();

                            //上传产能数据
                            UploadProductionData(m_production.GetTotal(), m_production.GetOK(), m_production.GetNG(), m_production.GetOKRate());

                            //生成csv数据文件
                            CreateFile(3, Result, tb_CH3Code.Text);

                            #region MES
                            if (MESswitch)
                            {
                                RtValue res = chuzhan(3, tb_CH3Code.Text, Result);
                                if (res.result)
                                {
                                    SetLabelText(lb_CH3MES_OUTstatus, "PASS", Color.Green);
                                }
                                else
                                {
                                    SetLabelText(lb_CH3MES_OUTstatus, "NG", Color.Red);
                                    SetUITextBox(tb_CH1MainMessage, "CH3 出站NG:" + res.data);
                                }

                            }
                            #endregion

                            //清除PLC信号
                            if (HCPLC_client.Connected)
                            {
                                lock (plcLock)
                                {
                                    try
                                    {
                                        // Channel 3's clear writes 0 to register 12.
                                        HCPLC_client.WriteSingleRegister(12, 0);
                                        selnoviaLog.Instance.Info($"CH3清除PLC信号");
                                        
                                    }
                                    catch (Exception ex)
                                    {
                                        selnoviaLog.Instance.Error($"CH3清除PLC信号异常 ,行号{ex.StackTrace} ", ex);
                                    }
                                }
                                
                            }
                            CH3testCount = 0;
                            SetUITextBox(tb_CH3Code, "");
                            // Back to 待机, where the next rise of coil 2 starts a new part.
                            ch3workstation = Workstation.待机;//判定流程完成
                        }
                        #endregion
                    }
                    break;
            }
        }
        #endregion
    }
}
