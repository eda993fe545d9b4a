/*
 * Lets the operator view and change the connections of the barcode scanners held by the main form:
 * four serial ports and two TCP clients, all reached through Form1.f1 and shared with it. On load,
 * the main form's two enable flags decide which tab is filled and which is disabled. Each tab is
 * filled from live port state or from config.json values with defaults, and then a one-second
 * timer starts. Connect handlers configure and open the shared SerialPort objects and write port
 * name and baud rate to config.json only after a successful open; break handlers close them. Every
 * timer tick re-reads IsOpen and isRunning, so labels and control states follow changes made
 * anywhere in the program.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;

namespace SLC1_N
{
    public partial class Form_SaomaSet : Form
    {


        /// <summary>
        /// Only builds the controls; all state comes later, in Port_Load, once the form is loading.
        /// </summary>
        public Form_SaomaSet(string mode)
        {
            InitializeComponent();
        }


        /// <summary>
        /// Load handler wired in the designer; it runs after the constructor, so Form1.f1 and its
        /// ports are read at the moment the form is shown.
        /// </summary>
        private void Port_Load(object sender, EventArgs e)
        {
            // The flags are checked independently; TCP_Init runs second, so when both are set its
            // tab selection is the one that stays in effect.
            if (Form1.f1.serialport_saoma_Enabled)
                SerialPort_Init();
            if (Form1.f1.tcpSaoma_Enabled)
                TCP_Init();

            //定时器开始工作
            timer_ConnectStatus.Interval = 1000;
            // Started only after the init methods have set the controls, so each tick can
            // overwrite them from live state; the first tick comes one second later.
            timer_ConnectStatus.Start();
        }

        /// <summary>
        /// Disables page index 1 (the TCP page) and shows the serial page, then sets each of the
        /// four channels the same way. An open port shows its live PortName and BaudRate and locks
        /// its inputs. A closed port shows the saved settings and unlocks them.
        /// </summary>
        void SerialPort_Init()
        {

            uiTabControlMenu1.TabPages[1].Enabled = false;
            uiTabControlMenu1.SelectTab("tabPage_SerialPort");
            //CH1
            JsonConfig json1 = new JsonConfig("config.json");
            // Shows the port's real settings rather than the saved ones, so the screen matches
            // what is open even if config.json was changed since.
            if (Form1.f1.SerialPort_CH1Saoma.IsOpen) //串口1已经打开就不用再打开
            {
                lb_CH1Com_status.Text = "已打开";
                lb_CH1Com_status.ForeColor = Color.Green;
                cb_CH1PortName.Text = Form1.f1.SerialPort_CH1Saoma.PortName;
                cb_CH1BaudRate.Text = Form1.f1.SerialPort_CH1Saoma.BaudRate.ToString();
                cb_CH1PortName.Enabled = false;
                cb_CH1BaudRate.Enabled = false;
                bt_CH1Connect.Enabled = false;
            }
            else//串口没有打开
            {
                lb_CH1Com_status.Text = "未打开";
                lb_CH1Com_status.ForeColor = Color.Red;
                // Falls back to the literal defaults when the key is missing; the baud rate is
                // read as an int and turned back into text for the editable combo box, which can
                // hold values outside its two listed items.
                cb_CH1PortName.Text = json1.GetValue<string>("SerialPort_CH1PortName", "COM21");
                cb_CH1BaudRate.Text = json1.GetValue<int>("SerialPort_CH1BaudRate", 9600).ToString();
                cb_CH1PortName.Enabled = true;
                cb_CH1BaudRate.Enabled = true;
                bt_CH1Connect.Enabled = true;
            }


            //CH2
            if (Form1.f1.SerialPort_CH2Saoma.IsOpen) //串口2已经打开就不用再打开
            {
                // Same open/closed handling as CH1, against the CH2 port object and CH2 config
                // keys.
                lb_CH2Com_status.Text = "已打开";
                lb_CH2Com_status.ForeColor = Color.Green;
                cb_CH2PortName.Text = Form1.f1.SerialPort_CH2Saoma.PortName;
                cb_CH2BaudRate.Text = Form1.f1.SerialPort_CH2Saoma.BaudRate.ToString();
                cb_CH2PortName.Enabled = false;
                cb_CH2BaudRate.Enabled = false;
                bt_CH2Connect.Enabled = false;
            }
            else//串口没有打开
            {
                lb_CH2Com_status.Text = "未打开";
                lb_CH2Com_status.ForeColor = Color.Red;
                cb_CH2PortName.Text = json1.GetValue<string>("SerialPort_CH2PortName", "COM22");
                cb_CH2BaudRate.Text = json1.GetValue<int>("SerialPort_CH2BaudRate", 9600).ToString();
                cb_CH2PortName.Enabled = true;
                cb_CH2BaudRate.Enabled = true;
                bt_CH2Connect.Enabled = true;
            }

            //CH3
            if (Form1.f1.SerialPort_CH3Saoma.IsOpen) //串口3已经打开就不用再打开
            {
                // Same handling for CH3 with its own keys and defaults.
                lb_CH3Com_status.Text = "已打开";
                lb_CH3Com_status.ForeColor = Color.Green;
                cb_CH3PortName.Text = Form1.f1.SerialPort_CH3Saoma.PortName;
                cb_CH3BaudRate.Text = Form1.f1.SerialPort_CH3Saoma.BaudRate.ToString();
                cb_CH3PortName.Enabled = false;
                cb_CH3BaudRate.Enabled = false;
                bt_CH3Connect.Enabled = false;
            }
            else//串口没有打开
            {
                lb_CH3Com_status.Text = "未打开";
                lb_CH3Com_status.ForeColor = Color.Red;
                cb_CH3PortName.Text = json1.GetValue<string>("SerialPort_CH3PortName", "COM21");
                cb_CH3BaudRate.Text = json1.GetValue<int>("SerialPort_CH3BaudRate", 9600).ToString();
                cb_CH3PortName.Enabled = true;
                cb_CH3BaudRate.Enabled = true;
                bt_CH3Connect.Enabled = true;
            }

            //CH4
            if (Form1.f1.SerialPort_CH4Saoma.IsOpen) //串口4已经打开就不用再打开
            {
                // Same handling for CH4 with its own keys and defaults.
                lb_CH4Com_status.Text = "已打开";
                lb_CH4Com_status.ForeColor = Color.Green;
                cb_CH4PortName.Text = Form1.f1.SerialPort_CH4Saoma.PortName;
                cb_CH4BaudRate.Text = Form1.f1.SerialPort_CH4Saoma.BaudRate.ToString();
                cb_CH4PortName.Enabled = false;
                cb_CH4BaudRate.Enabled = false;
                bt_CH4Connect.Enabled = false;
            }
            else//串口没有打开
            {
                lb_CH4Com_status.Text = "未打开";
                lb_CH4Com_status.ForeColor = Color.Red;
                cb_CH4PortName.Text = json1.GetValue<string>("SerialPort_CH4PortName", "COM21");
                cb_CH4BaudRate.Text = json1.GetValue<int>("SerialPort_CH4BaudRate", 9600).ToString();
                cb_CH4PortName.Enabled = true;
                cb_CH4BaudRate.Enabled = true;
                bt_CH4Connect.Enabled = true;
            }
        }

        void TCP_Init()
        {

            // Disables page index 0 (the serial page) and selects the TCP page; only the text
            // boxes are filled here, and the status labels wait for the first timer tick.
            uiTabControlMenu1.TabPages[0].Enabled = false;
            uiTabControlMenu1.SelectTab("tabPage_TCP");
            JsonConfig json1 = new JsonConfig("config.json");
            // Values come from config.json, or from the literal defaults when a key is absent;
            // these fields are what Reconnect and Save read later.
            tb_CH1TCP_ip.Text = json1.GetValue<string>("Saoma_IP1", "192.168.1.45");
            tb_CH1TCP_port.Text = json1.GetValue<int>("Saoma_Port1", 51111).ToString();
            tb_CH2TCP_ip.Text = json1.GetValue<string>("Saoma_IP2", "192.168.1.46");
            tb_CH2TCP_port.Text = json1.GetValue<int>("Saoma_Port2", 51111).ToString();
        }


        /// <summary>
        /// 扫码枪1串口打开
        /// </summary>
        private void CodeCon_Click(object sender, EventArgs e)
        {
            // Any failure is shown in a message box and the UI is left unlocked. A non-numeric
            // baud text makes Convert.ToInt32 throw before any port property is set. Open throws
            // if the name is invalid, the port is busy, or it is already open.
            try
            {
                Form1.f1.SerialPort_CH1Saoma.BaudRate = Convert.ToInt32(cb_CH1BaudRate.Text);
                Form1.f1.SerialPort_CH1Saoma.PortName = cb_CH1PortName.Text;
                // Frame format is fixed at 8 data bits, one stop bit, no parity; only the name and
                // baud rate come from the user.
                Form1.f1.SerialPort_CH1Saoma.DataBits = 8;
                Form1.f1.SerialPort_CH1Saoma.StopBits = StopBits.One;
                Form1.f1.SerialPort_CH1Saoma.Parity = Parity.None;
                Form1.f1.SerialPort_CH1Saoma.Open();

                // Checked after Open so that inputs lock and settings are saved only on success; a
                // failed attempt never overwrites the stored port name or baud rate.
                if (Form1.f1.SerialPort_CH1Saoma.IsOpen)
                {
                    lb_CH1Com_status.Text = "已打开";
                    lb_CH1Com_status.ForeColor = Color.Green;
                    cb_CH1PortName.Enabled = false;
                    cb_CH1BaudRate.Enabled = false;
                    bt_CH1Connect.Enabled = false;

                    JsonConfig json1 = new JsonConfig("config.json");
                    // The baud rate is stored as the combo box text, while SerialPort_Init reads
                    // it back with GetValue<int>.
                    json1.SetValue("SerialPort_CH1BaudRate", cb_CH1BaudRate.Text); //保存数据
                    json1.SetValue("SerialPort_CH1PortName", cb_CH1PortName.Text); //保存数据
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// 扫码枪2串口打开
        /// </summary>
        private void CH2CodeCon_Click(object sender, EventArgs e)
        {
            try
            {
                // Same sequence as CodeCon_Click, against the CH2 port object and CH2 config keys.
                Form1.f1.SerialPort_CH2Saoma.BaudRate = Convert.ToInt32(cb_CH2BaudRate.Text);
                Form1.f1.SerialPort_CH2Saoma.PortName = cb_CH2PortName.Text;
                Form1.f1.SerialPort_CH2Saoma.DataBits = 8;
                Form1.f1.SerialPort_CH2Saoma.StopBits = StopBits.One;
                Form1.f1.SerialPort_CH2Saoma.Parity = Parity.None;
                Form1.f1.SerialPort_CH2Saoma.Open();
                // Locking and saving happen only after a successful open, as for CH1.
                if (Form1.f1.SerialPort_CH2Saoma.IsOpen)
                {
                    lb_CH2Com_status.Text = "已打开";
                    lb_CH2Com_status.ForeColor = Color.Green;
                    cb_CH2PortName.Enabled = false;
                    cb_CH2BaudRate.Enabled = false;
                    bt_CH2Connect.Enabled = false;

                    JsonConfig json1 = new JsonConfig("config.json");
                    json1.SetValue("SerialPort_CH2BaudRate", cb_CH2BaudRate.Text); //保存数据
                    json1.SetValue("SerialPort_CH2PortName", cb_CH2PortName.Text); //保存数据
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// 扫码枪3串口打开
        /// </summary>
        private void bt_CH3Connect_Click(object sender, EventArgs e)
        {
            try
            {
                // Same sequence for CH3; a parse or open failure ends in the catch block with
                // nothing saved.
                Form1.f1.SerialPort_CH3Saoma.BaudRate = Convert.ToInt32(cb_CH3BaudRate.Text);
                Form1.f1.SerialPort_CH3Saoma.PortName = cb_CH3PortName.Text;
                Form1.f1.SerialPort_CH3Saoma.DataBits = 8;
                Form1.f1.SerialPort_CH3Saoma.StopBits = StopBits.One;
                Form1.f1.SerialPort_CH3Saoma.Parity = Parity.None;
                Form1.f1.SerialPort_CH3Saoma.Open();

                if (Form1.f1.SerialPort_CH3Saoma.IsOpen)
                {
                    lb_CH3Com_status.Text = "已打开";
                    lb_CH3Com_status.ForeColor = Color.Green;
                    cb_CH3PortName.Enabled = false;
                    cb_CH3BaudRate.Enabled = false;
                    bt_CH3Connect.Enabled = false;

                    JsonConfig json1 = new JsonConfig("config.json");
                    json1.SetValue("SerialPort_CH3BaudRate", cb_CH3BaudRate.Text); //保存数据
                    json1.SetValue("SerialPort_CH3PortName", cb_CH3PortName.Text); //保存数据
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// 扫码枪4串口打开
        /// </summary>
        private void bt_CH4Connect_Click(object sender, EventArgs e)
        {
            try
            {
                // Same sequence for CH4 with its own port object and keys.
                Form1.f1.SerialPort_CH4Saoma.BaudRate = Convert.ToInt32(cb_CH4BaudRate.Text);
                Form1.f1.SerialPort_CH4Saoma.PortName = cb_CH4PortName.Text;
                Form1.f1.SerialPort_CH4Saoma.DataBits = 8;
                Form1.f1.SerialPort_CH4Saoma.StopBits = StopBits.One;
                Form1.f1.SerialPort_CH4Saoma.Parity = Parity.None;
                Form1.f1.SerialPort_CH4Saoma.Open();

                if (Form1.f1.SerialPort_CH4Saoma.IsOpen)
                {
                    lb_CH4Com_status.Text = "已打开";
                    lb_CH4Com_status.ForeColor = Color.Green;
                    cb_CH4PortName.Enabled = false;
                    cb_CH4BaudRate.Enabled = false;
                    bt_CH4Connect.Enabled = false;

                    JsonConfig json1 = new JsonConfig("config.json");
                    json1.SetValue("SerialPort_CH4BaudRate", cb_CH4BaudRate.Text); //保存数据
                    json1.SetValue("SerialPort_CH4PortName", cb_CH4PortName.Text); //保存数据
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }



        /// <summary>
        /// The designer gives the port combo boxes no items, so this refresh is the only thing that
        /// fills their drop-down lists. It clears the list and adds the names the system reports
        /// right now.
        /// </summary>
        private void CodeRefresh_Click(object sender, EventArgs e)
        {
            this.cb_CH1PortName.Items.Clear();
            string[] ports = SerialPort.GetPortNames();
            cb_CH1PortName.Items.AddRange(ports);
        }


        /// <summary>
        /// Same rebuild of the port list for CH2.
        /// </summary>
        private void CH2CodeRefresh_Click(object sender, EventArgs e)
        {
            this.cb_CH2PortName.Items.Clear();
            string[] ports = SerialPort.GetPortNames();
            cb_CH2PortName.Items.AddRange(ports);
        }

        /// <summary>
        /// Same rebuild of the port list for CH3.
        /// </summary>
        private void bt_CH3Refresh_Click(object sender, EventArgs e)
        {
            this.cb_CH3PortName.Items.Clear();
            string[] ports = SerialPort.GetPortNames();
            cb_CH3PortName.Items.AddRange(ports);
        }

        /// <summary>
        /// Same rebuild of the port list for CH4.
        /// </summary>
        private void bt_CH4Refresh_Click(object sender, EventArgs e)
        {
            this.cb_CH4PortName.Items.Clear();
            string[] ports = SerialPort.GetPortNames();
            cb_CH4PortName.Items.AddRange(ports);
        }


        /// <summary>
        /// Closes the shared CH1 port with no try/catch, then unlocks the inputs if IsOpen now
        /// reads false. The timer would make the same UI change within a second; doing it here
        /// makes the change immediate.
        /// </summary>
        private void CodeBreak_Click(object sender, EventArgs e)
        {
            Form1.f1.SerialPort_CH1Saoma.Close();

            if (Form1.f1.SerialPort_CH1Saoma.IsOpen == false)
            {
                lb_CH1Com_status.Text = "未打开";
                lb_CH1Com_status.ForeColor = Color.Red;
                cb_CH1PortName.Enabled = true;
                cb_CH1BaudRate.Enabled = true;
                bt_CH1Connect.Enabled = true;
            }
        }


        /// <summary>
        /// Same close-then-unlock sequence for CH2.
        /// </summary>
        private void CH2CodeBreak_Click(object sender, EventArgs e)
        {
            Form1.f1.SerialPort_CH2Saoma.Close();

            if (Form1.f1.SerialPort_CH2Saoma.IsOpen == false)
            {
                lb_CH2Com_status.Text = "未打开";
                lb_CH2Com_status.ForeColor = Color.Red;
                cb_CH2PortName.Enabled = true;
                cb_CH2BaudRate.Enabled = true;
                bt_CH2Connect.Enabled = true;
            }
        }

        /// <summary>
        /// Same close-then-unlock sequence for CH3.
        /// </summary>
        private void bt_CH3Break_Click(object sender, EventArgs e)
        {
            Form1.f1.SerialPort_CH3Saoma.Close();

            if (Form1.f1.SerialPort_CH3Saoma.IsOpen == false)
            {
                lb_CH3Com_status.Text = "未打开";
                lb_CH3Com_status.ForeColor = Color.Red;
                cb_CH3PortName.Enabled = true;
                cb_CH3BaudRate.Enabled = true;
                bt_CH3Connect.Enabled = true;
            }
        }

        /// <summary>
        /// Same close-then-unlock sequence for CH4.
        /// </summary>
        private void bt_CH4Break_Click(object sender, EventArgs e)
        {
            Form1.f1.SerialPort_CH4Saoma.Close();

            if (Form1.f1.SerialPort_CH4Saoma.IsOpen == false)
            {
                lb_CH4Com_status.Text = "未打开";
                lb_CH4Com_status.ForeColor = Color.Red;
                cb_CH4PortName.Enabled = true;
                cb_CH4BaudRate.Enabled = true;
                bt_CH4Connect.Enabled = true;
            }
        }

        #region CH1扫码枪网口设置


        /// <summary>
        /// 断开这个客户端，连接到新的服务器端
        /// </summary>
        private void bt_CH1TCP_Reconnect_Click(object sender, EventArgs e)
        {
            // Returns silently if either field is empty or only whitespace; the text typed here is
            // used directly and is not saved, since saving is a separate button.
            if (string.IsNullOrEmpty(tb_CH1TCP_ip.Text.Trim()) || string.IsNullOrEmpty(tb_CH1TCP_port.Text.Trim()))
                return;

            try
            {
                // The null-conditional call does nothing when the main form has no client; a
                // non-numeric port makes Convert.ToInt32 throw, and the catch block shows that
                // message.
                Form1.f1.saomaClient1?.Reconnect(tb_CH1TCP_ip.Text.Trim(), Convert.ToInt32(tb_CH1TCP_port.Text.Trim()));
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// 断开连接
        /// </summary>
        private void bt_CH1TCP_Disconnect_Click(object sender, EventArgs e)
        {
            try
            {
                // Calls Disconnect only on an existing, running client, so pressing the button
                // while already disconnected does nothing.
                if (Form1.f1.saomaClient1 != null && Form1.f1.saomaClient1.isRunning)
                {
                    Form1.f1.saomaClient1.Disconnect();
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// 保存TCP IP和端口号
        /// </summary>
        private void bt_CH1TCPsave_Click(object sender, EventArgs e)
        {
            // Writes the raw, untrimmed text without checks and does not reconnect. The values
            // take effect only when TCP_Init reads them on a later load, or through the Reconnect
            // button.
            JsonConfig json1 = new JsonConfig("config.json");
            json1.SetValue("Saoma_IP1", tb_CH1TCP_ip.Text);
            json1.SetValue("Saoma_Port1", tb_CH1TCP_port.Text);
        }
        #endregion

        #region CH2扫码枪网口设置

        /// <summary>
        /// 断开这个客户端，连接到新的服务器端
        /// </summary>
        private void bt_CH2TCP_Reconnect_Click(object sender, EventArgs e)
        {
            // Same empty-field guard as CH1, for the second scanner's fields.
            if (string.IsNullOrEmpty(tb_CH2TCP_ip.Text.Trim()) || string.IsNullOrEmpty(tb_CH2TCP_port.Text.Trim()))
                return;

            try
            {
                // Does nothing when saomaClient2 is null; parse errors and errors from Reconnect
                // go to the message box.
                Form1.f1.saomaClient2?.Reconnect(tb_CH2TCP_ip.Text.Trim(), Convert.ToInt32(tb_CH2TCP_port.Text.Trim()));
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// 断开连接
        /// </summary>
        private void bt_CH2TCP_Disconnect_Click(object sender, EventArgs e)
        {
            try
            {
                // Disconnects only a client that exists and is running.
                if (Form1.f1.saomaClient2 != null && Form1.f1.saomaClient2.isRunning)
                {
                    Form1.f1.saomaClient2.Disconnect();
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }


        /// <summary>
        /// Saves the second scanner's IP and port text unchecked under its own keys; the live
        /// connection is not changed.
        /// </summary>
        private void bt_CH2TCPsave_Click(object sender, EventArgs e)
        {
            JsonConfig json1 = new JsonConfig("config.json");
            json1.SetValue("Saoma_IP2", tb_CH2TCP_ip.Text);
            json1.SetValue("Saoma_Port2", tb_CH2TCP_port.Text);
        }
        #endregion


        #region 定时器，让界面实时更新各个变量的值

        /// <summary>
        /// Runs every second for all four serial channels and both TCP clients, whichever tab is
        /// enabled. It overwrites each label and each input's Enabled state from live status, so
        /// any other change to those controls lasts at most until the next tick.
        /// </summary>
        private void timer_ConnectStatus_Tick(object sender, EventArgs e)
        {
            //显示串口连接状态
            //扫码枪1连接状态
            if (Form1.f1.SerialPort_CH1Saoma.IsOpen == true)
            {
                // An open port locks its name, baud rate and connect button, so settings cannot be
                // edited while in use.
                lb_CH1Com_status.Text = "已打开";
                lb_CH1Com_status.ForeColor = Color.Green;
                cb_CH1PortName.Enabled = false;
                cb_CH1BaudRate.Enabled = false;
                bt_CH1Connect.Enabled = false;
            }
            else
            {
                // A closed port, including one closed from outside this form, unlocks its inputs.
                lb_CH1Com_status.Text = "未打开";
                lb_CH1Com_status.ForeColor = Color.Red;
                cb_CH1PortName.Enabled = true;
                cb_CH1BaudRate.Enabled = true;
                bt_CH1Connect.Enabled = true;
            }

            //扫码枪2连接状态
            if (Form1.f1.SerialPort_CH2Saoma.IsOpen == true)
            {
                // Same open/closed mirroring for CH2.
                lb_CH2Com_status.Text = "已打开";
                lb_CH2Com_status.ForeColor = Color.Green;
                cb_CH2PortName.Enabled = false;
                cb_CH2BaudRate.Enabled = false;
                bt_CH2Connect.Enabled = false;
            }
            else
            {
                lb_CH2Com_status.Text = "未打开";
                lb_CH2Com_status.ForeColor = Color.Red;
                cb_CH2PortName.Enabled = true;
                cb_CH2BaudRate.Enabled = true;
                bt_CH2Connect.Enabled = true;
            }

            //扫码枪3连接状态
            if (Form1.f1.SerialPort_CH3Saoma.IsOpen == true)
            {
                // Same open/closed mirroring for CH3.
                lb_CH3Com_status.Text = "已打开";
                lb_CH3Com_status.ForeColor = Color.Green;
                cb_CH3PortName.Enabled = false;
                cb_CH3BaudRate.Enabled = false;
                bt_CH3Connect.Enabled = false;
            }
            else
            {
                lb_CH3Com_status.Text = "未打开";
                lb_CH3Com_status.ForeColor = Color.Red;
                cb_CH3PortName.Enabled = true;
                cb_CH3BaudRate.Enabled = true;
                bt_CH3Connect.Enabled = true;
            }

            //扫码枪4连接状态
            if (Form1.f1.SerialPort_CH4Saoma.IsOpen == true)
            {
                // Same open/closed mirroring for CH4.
                lb_CH4Com_status.Text = "已打开";
                lb_CH4Com_status.ForeColor = Color.Green;
                cb_CH4PortName.Enabled = false;
                cb_CH4BaudRate.Enabled = false;
                bt_CH4Connect.Enabled = false;
            }
            else
            {
                lb_CH4Com_status.Text = "未打开";
                lb_CH4Com_status.ForeColor = Color.Red;
                cb_CH4PortName.Enabled = true;
                cb_CH4BaudRate.Enabled = true;
                bt_CH4Connect.Enabled = true;
            }

            //网口TCP连接扫码枪1的连接状态实时显示
            if (Form1.f1.saomaClient1 != null && Form1.f1.saomaClient1.isRunning)
            {
                // OK needs both a client object and isRunning true; a missing client shows NG.
                lb_CH1TCP_ConnectStatus.Text = "OK";
                lb_CH1TCP_ConnectStatus.ForeColor = Color.Green;
            }
            else
            {
                lb_CH1TCP_ConnectStatus.Text = "NG";
                lb_CH1TCP_ConnectStatus.ForeColor = Color.Red;
            }
            //网口TCP连接扫码枪2的连接状态实时显示
            if (Form1.f1.saomaClient2 != null && Form1.f1.saomaClient2.isRunning)
            {
                // Same OK/NG rule for the second TCP client.
                lb_CH2TCP_ConnectStatus.Text = "OK";
                lb_CH2TCP_ConnectStatus.ForeColor = Color.Green;
            }
            else
            {
                lb_CH2TCP_ConnectStatus.Text = "NG";
                lb_CH2TCP_ConnectStatus.ForeColor = Color.Red;
            }

        }



        #endregion

    }
}
