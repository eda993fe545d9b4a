namespace SLC1_N
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_CH1 = new System.Windows.Forms.Panel();
            this.lb_CH1_Title = new System.Windows.Forms.Label();
            this.lb_CH1_Result = new System.Windows.Forms.Label();
            this.label_CH1_1 = new System.Windows.Forms.Label();
            this.lb_CH1_Status = new System.Windows.Forms.Label();
            this.label_CH1_2 = new System.Windows.Forms.Label();
            this.lb_CH1nowPressure = new System.Windows.Forms.Label();
            this.lb_CH1_nowPressureUnit = new System.Windows.Forms.Label();
            this.label_CH1_3 = new System.Windows.Forms.Label();
            this.lb_CH1_TestPressure = new System.Windows.Forms.Label();
            this.lb_CH1_PressureUnit = new System.Windows.Forms.Label();
            this.label_CH1_4 = new System.Windows.Forms.Label();
            this.lb_CH1BigLeak = new System.Windows.Forms.Label();
            this.lb_CH1BigLeakUnit = new System.Windows.Forms.Label();
            this.label_CH1_5 = new System.Windows.Forms.Label();
            this.lb_CH1_SmallLeak = new System.Windows.Forms.Label();
            this.lb_CH1_SmallLeakUnit = new System.Windows.Forms.Label();
            this.label_CH1_6 = new System.Windows.Forms.Label();
            this.lb_CH1Communication_status = new System.Windows.Forms.Label();
            this.label_CH1_7 = new System.Windows.Forms.Label();
            this.lb_CH1MES_INstatus = new System.Windows.Forms.Label();
            this.label_CH1_8 = new System.Windows.Forms.Label();
            this.lb_CH1MES_OUTstatus = new System.Windows.Forms.Label();
            this.label_CH1_Code = new System.Windows.Forms.Label();
            this.tb_CH1Code = new Sunny.UI.UITextBox();
            this.bt_code1clear = new System.Windows.Forms.Button();
            this.label_CH1_CodeLeng = new System.Windows.Forms.Label();
            this.tb_CH1codeLeng = new Sunny.UI.UITextBox();
            this.pb_CH1progressBar = new Sunny.UI.UIProcessBar();
            this.SerialPort_CH1Saoma = new System.IO.Ports.SerialPort(this.components);
            this.panel_CH2 = new System.Windows.Forms.Panel();
            this.lb_CH2_Title = new System.Windows.Forms.Label();
            this.lb_CH2_Result = new System.Windows.Forms.Label();
            this.label_CH2_1 = new System.Windows.Forms.Label();
            this.lb_CH2_Status = new System.Windows.Forms.Label();
            this.label_CH2_2 = new System.Windows.Forms.Label();
            this.lb_CH2nowPressure = new System.Windows.Forms.Label();
            this.lb_CH2_nowPressureUnit = new System.Windows.Forms.Label();
            this.label_CH2_3 = new System.Windows.Forms.Label();
            this.lb_CH2_TestPressure = new System.Windows.Forms.Label();
            this.lb_CH2_PressureUnit = new System.Windows.Forms.Label();
            this.label_CH2_4 = new System.Windows.Forms.Label();
            this.lb_CH2BigLeak = new System.Windows.Forms.Label();
            this.lb_CH2BigLeakUnit = new System.Windows.Forms.Label();
            this.label_CH2_5 = new System.Windows.Forms.Label();
            this.lb_CH2_SmallLeak = new System.Windows.Forms.Label();
            this.lb_CH2_SmallLeakUnit = new System.Windows.Forms.Label();
            this.label_CH2_6 = new System.Windows.Forms.Label();
            this.lb_CH2Communication_status = new System.Windows.Forms.Label();
            this.label_CH2_7 = new System.Windows.Forms.Label();
            this.lb_CH2MES_INstatus = new System.Windows.Forms.Label();
            this.label_CH2_8 = new System.Windows.Forms.Label();
            this.lb_CH2MES_OUTstatus = new System.Windows.Forms.Label();
            this.label_CH2_Code = new System.Windows.Forms.Label();
            this.tb_CH2Code = new Sunny.UI.UITextBox();
            this.bt_code2clear = new System.Windows.Forms.Button();
            this.label_CH2_CodeLeng = new System.Windows.Forms.Label();
            this.tb_CH2codeLeng = new Sunny.UI.UITextBox();
            this.pb_CH2progressBar = new Sunny.UI.UIProcessBar();
            this.SerialPort_CH2Saoma = new System.IO.Ports.SerialPort(this.components);
            this.panel_CH3 = new System.Windows.Forms.Panel();
            this.lb_CH3_Title = new System.Windows.Forms.Label();
            this.lb_CH3_Result = new System.Windows.Forms.Label();
            this.label_CH3_1 = new System.Windows.Forms.Label();
            this.lb_CH3_Status = new System.Windows.Forms.Label();
            this.label_CH3_2 = new System.Windows.Forms.Label();
            this.lb_CH3nowPressure = new System.Windows.Forms.Label();
            this.lb_CH3_nowPressureUnit = new System.Windows.Forms.Label();
            this.label_CH3_3 = new System.Windows.Forms.Label();
            this.lb_CH3_TestPressure = new System.Windows.Forms.Label();
            this.lb_CH3_PressureUnit = new System.Windows.Forms.Label();
            this.label_CH3_4 = new System.Windows.Forms.Label();
            this.lb_CH3BigLeak = new System.Windows.Forms.Label();
            this.lb_CH3BigLeakUnit = new System.Windows.Forms.Label();
            this.label_CH3_5 = new System.Windows.Forms.Label();
            this.lb_CH3_SmallLeak = new System.Windows.Forms.Label();
            this.lb_CH3_SmallLeakUnit = new System.Windows.Forms.Label();
            this.label_CH3_6 = new System.Windows.Forms.Label();
            this.lb_CH3Communication_status = new System.Windows.Forms.Label();
            this.label_CH3_7 = new System.Windows.Forms.Label();
            this.lb_CH3MES_INstatus = new System.Windows.Forms.Label();
            this.label_CH3_8 = new System.Windows.Forms.Label();
            this.lb_CH3MES_OUTstatus = new System.Windows.Forms.Label();
            this.label_CH3_Code = new System.Windows.Forms.Label();
            this.tb_CH3Code = new Sunny.UI.UITextBox();
            this.bt_code3clear = new System.Windows.Forms.Button();
            this.label_CH3_CodeLeng = new System.Windows.Forms.Label();
            this.tb_CH3codeLeng = new Sunny.UI.UITextBox();
            this.pb_CH3progressBar = new Sunny.UI.UIProcessBar();
            this.SerialPort_CH3Saoma = new System.IO.Ports.SerialPort(this.components);
            this.panel_CH4 = new System.Windows.Forms.Panel();
            this.lb_CH4_Title = new System.Windows.Forms.Label();
            this.lb_CH4_Result = new System.Windows.Forms.Label();
            this.label_CH4_1 = new System.Windows.Forms.Label();
            this.lb_CH4_Status = new System.Windows.Forms.Label();
            this.label_CH4_2 = new System.Windows.Forms.Label();
            this.lb_CH4nowPressure = new System.Windows.Forms.Label();
            this.lb_CH4_nowPressureUnit = new System.Windows.Forms.Label();
            this.label_CH4_3 = new System.Windows.Forms.Label();
            this.lb_CH4_TestPressure = new System.Windows.Forms.Label();
            this.lb_CH4_PressureUnit = new System.Windows.Forms.Label();
            this.label_CH4_4 = new System.Windows.Forms.Label();
            this.lb_CH4BigLeak = new System.Windows.Forms.Label();
            this.lb_CH4BigLeakUnit = new System.Windows.Forms.Label();
            this.label_CH4_5 = new System.Windows.Forms.Label();
            this.lb_CH4_SmallLeak = new System.Windows.Forms.Label();
            this.lb_CH4_SmallLeakUnit = new System.Windows.Forms.Label();
            this.label_CH4_6 = new System.Windows.Forms.Label();
            this.lb_CH4Communication_status = new System.Windows.Forms.Label();
            this.label_CH4_7 = new System.Windows.Forms.Label();
            this.lb_CH4MES_INstatus = new System.Windows.Forms.Label();
            this.label_CH4_8 = new System.Windows.Forms.Label();
            this.lb_CH4MES_OUTstatus = new System.Windows.Forms.Label();
            this.label_CH4_Code = new System.Windows.Forms.Label();
            this.tb_CH4Code = new Sunny.UI.UITextBox();
            this.bt_code4clear = new System.Windows.Forms.Button();
            this.label_CH4_CodeLeng = new System.Windows.Forms.Label();
            this.tb_CH4codeLeng = new Sunny.UI.UITextBox();
            this.pb_CH4progressBar = new Sunny.UI.UIProcessBar();
            this.SerialPort_CH4Saoma = new System.IO.Ports.SerialPort(this.components);
            this.tb_CH1MainMessage = new Sunny.UI.UITextBox();
            this.tb_CH2MainMessage = new Sunny.UI.UITextBox();
            this.label_Total = new System.Windows.Forms.Label();
            this.lb_Total = new System.Windows.Forms.Label();
            this.label_OK = new System.Windows.Forms.Label();
            this.lb_OKnumber = new System.Windows.Forms.Label();
            this.label_NG = new System.Windows.Forms.Label();
            this.lb_NGnumber = new System.Windows.Forms.Label();
            this.label_OKRate = new System.Windows.Forms.Label();
            this.lb_OKRate = new System.Windows.Forms.Label();
            this.pb_MESswitch = new System.Windows.Forms.Panel();
            this.lb_MESswitch = new System.Windows.Forms.Label();
            this.label_User = new System.Windows.Forms.Label();
            this.lb_User = new System.Windows.Forms.Label();
            this.DataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridView2 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uiNavBar1 = new Sunny.UI.UINavBar();
            this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem1_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem1_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem1_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem2_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem2_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem2_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem2_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem2_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem2_6 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem2_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem2_8 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem3_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem3_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem3_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem3_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem3_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem3_6 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem3_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem3_8 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem4_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem4_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem4_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem4_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.uiHeaderButton1 = new Sunny.UI.UIHeaderButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer_yiqiRun = new System.Windows.Forms.Timer(this.components);
            this.UserClear = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // panel_CH1
            // 
            this.panel_CH1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_CH1.Location = new System.Drawing.Point(10, 40);
            this.panel_CH1.Name = "panel_CH1";
            this.panel_CH1.Size = new System.Drawing.Size(305, 400);
            // 
            // lb_CH1_Title
            // 
            this.lb_CH1_Title.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold);
            this.lb_CH1_Title.Location = new System.Drawing.Point(8, 8);
            this.lb_CH1_Title.Name = "lb_CH1_Title";
            this.lb_CH1_Title.Size = new System.Drawing.Size(100, 22);
            this.lb_CH1_Title.Text = "CH1";
            // 
            // lb_CH1_Result
            // 
            this.lb_CH1_Result.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold);
            this.lb_CH1_Result.Location = new System.Drawing.Point(180, 8);
            this.lb_CH1_Result.Name = "lb_CH1_Result";
            this.lb_CH1_Result.Size = new System.Drawing.Size(110, 22);
            this.lb_CH1_Result.Text = "";
            // 
            // label_CH1_1
            // 
            this.label_CH1_1.Location = new System.Drawing.Point(8, 38);
            this.label_CH1_1.Name = "label_CH1_1";
            this.label_CH1_1.Size = new System.Drawing.Size(90, 22);
            this.label_CH1_1.Text = "状态:";
            // 
            // lb_CH1_Status
            // 
            this.lb_CH1_Status.Location = new System.Drawing.Point(100, 38);
            this.lb_CH1_Status.Name = "lb_CH1_Status";
            this.lb_CH1_Status.Size = new System.Drawing.Size(110, 22);
            this.lb_CH1_Status.Text = "待机";
            // 
            // label_CH1_2
            // 
            this.label_CH1_2.Location = new System.Drawing.Point(8, 66);
            this.label_CH1_2.Name = "label_CH1_2";
            this.label_CH1_2.Size = new System.Drawing.Size(90, 22);
            this.label_CH1_2.Text = "实时压力:";
            // 
            // lb_CH1nowPressure
            // 
            this.lb_CH1nowPressure.Location = new System.Drawing.Point(100, 66);
            this.lb_CH1nowPressure.Name = "lb_CH1nowPressure";
            this.lb_CH1nowPressure.Size = new System.Drawing.Size(110, 22);
            this.lb_CH1nowPressure.Text = "0.00";
            // 
            // lb_CH1_nowPressureUnit
            // 
            this.lb_CH1_nowPressureUnit.Location = new System.Drawing.Point(215, 66);
            this.lb_CH1_nowPressureUnit.Name = "lb_CH1_nowPressureUnit";
            this.lb_CH1_nowPressureUnit.Size = new System.Drawing.Size(80, 22);
            this.lb_CH1_nowPressureUnit.Text = "Pa";
            // 
            // label_CH1_3
            // 
            this.label_CH1_3.Location = new System.Drawing.Point(8, 94);
            this.label_CH1_3.Name = "label_CH1_3";
            this.label_CH1_3.Size = new System.Drawing.Size(90, 22);
            this.label_CH1_3.Text = "测试压力:";
            // 
            // lb_CH1_TestPressure
            // 
            this.lb_CH1_TestPressure.Location = new System.Drawing.Point(100, 94);
            this.lb_CH1_TestPressure.Name = "lb_CH1_TestPressure";
            this.lb_CH1_TestPressure.Size = new System.Drawing.Size(110, 22);
            this.lb_CH1_TestPressure.Text = "0.00";
            // 
            // lb_CH1_PressureUnit
            // 
            this.lb_CH1_PressureUnit.Location = new System.Drawing.Point(215, 94);
            this.lb_CH1_PressureUnit.Name = "lb_CH1_PressureUnit";
            this.lb_CH1_PressureUnit.Size = new System.Drawing.Size(80, 22);
            this.lb_CH1_PressureUnit.Text = "Pa";
            // 
            // label_CH1_4
            // 
            this.label_CH1_4.Location = new System.Drawing.Point(8, 122);
            this.label_CH1_4.Name = "label_CH1_4";
            this.label_CH1_4.Size = new System.Drawing.Size(90, 22);
            this.label_CH1_4.Text = "大泄漏:";
            // 
            // lb_CH1BigLeak
            // 
            this.lb_CH1BigLeak.Location = new System.Drawing.Point(100, 122);
            this.lb_CH1BigLeak.Name = "lb_CH1BigLeak";
            this.lb_CH1BigLeak.Size = new System.Drawing.Size(110, 22);
            this.lb_CH1BigLeak.Text = "0.00";
            // 
            // lb_CH1BigLeakUnit
            // 
            this.lb_CH1BigLeakUnit.Location = new System.Drawing.Point(215, 122);
            this.lb_CH1BigLeakUnit.Name = "lb_CH1BigLeakUnit";
            this.lb_CH1BigLeakUnit.Size = new System.Drawing.Size(80, 22);
            this.lb_CH1BigLeakUnit.Text = "Pa";
            // 
            // label_CH1_5
            // 
            this.label_CH1_5.Location = new System.Drawing.Point(8, 150);
            this.label_CH1_5.Name = "label_CH1_5";
            this.label_CH1_5.Size = new System.Drawing.Size(90, 22);
            this.label_CH1_5.Text = "小泄漏:";
            // 
            // lb_CH1_SmallLeak
            // 
            this.lb_CH1_SmallLeak.Location = new System.Drawing.Point(100, 150);
            this.lb_CH1_SmallLeak.Name = "lb_CH1_SmallLeak";
            this.lb_CH1_SmallLeak.Size = new System.Drawing.Size(110, 22);
            this.lb_CH1_SmallLeak.Text = "0.00";
            // 
            // lb_CH1_SmallLeakUnit
            // 
            this.lb_CH1_SmallLeakUnit.Location = new System.Drawing.Point(215, 150);
            this.lb_CH1_SmallLeakUnit.Name = "lb_CH1_SmallLeakUnit";
            this.lb_CH1_SmallLeakUnit.Size = new System.Drawing.Size(80, 22);
            this.lb_CH1_SmallLeakUnit.Text = "Pa";
            // 
            // label_CH1_6
            // 
            this.label_CH1_6.Location = new System.Drawing.Point(8, 178);
            this.label_CH1_6.Name = "label_CH1_6";
            this.label_CH1_6.Size = new System.Drawing.Size(90, 22);
            this.label_CH1_6.Text = "仪器通讯:";
            // 
            // lb_CH1Communication_status
            // 
            this.lb_CH1Communication_status.Location = new System.Drawing.Point(100, 178);
            this.lb_CH1Communication_status.Name = "lb_CH1Communication_status";
            this.lb_CH1Communication_status.Size = new System.Drawing.Size(110, 22);
            this.lb_CH1Communication_status.Text = "NG";
            // 
            // label_CH1_7
            // 
            this.label_CH1_7.Location = new System.Drawing.Point(8, 206);
            this.label_CH1_7.Name = "label_CH1_7";
            this.label_CH1_7.Size = new System.Drawing.Size(90, 22);
            this.label_CH1_7.Text = "MES入站:";
            // 
            // lb_CH1MES_INstatus
            // 
            this.lb_CH1MES_INstatus.Location = new System.Drawing.Point(100, 206);
            this.lb_CH1MES_INstatus.Name = "lb_CH1MES_INstatus";
            this.lb_CH1MES_INstatus.Size = new System.Drawing.Size(110, 22);
            this.lb_CH1MES_INstatus.Text = "##";
            // 
            // label_CH1_8
            // 
            this.label_CH1_8.Location = new System.Drawing.Point(8, 234);
            this.label_CH1_8.Name = "label_CH1_8";
            this.label_CH1_8.Size = new System.Drawing.Size(90, 22);
            this.label_CH1_8.Text = "MES出站:";
            // 
            // lb_CH1MES_OUTstatus
            // 
            this.lb_CH1MES_OUTstatus.Location = new System.Drawing.Point(100, 234);
            this.lb_CH1MES_OUTstatus.Name = "lb_CH1MES_OUTstatus";
            this.lb_CH1MES_OUTstatus.Size = new System.Drawing.Size(110, 22);
            this.lb_CH1MES_OUTstatus.Text = "##";
            // 
            // label_CH1_Code
            // 
            this.label_CH1_Code.Location = new System.Drawing.Point(8, 266);
            this.label_CH1_Code.Name = "label_CH1_Code";
            this.label_CH1_Code.Size = new System.Drawing.Size(60, 22);
            this.label_CH1_Code.Text = "条码:";
            // 
            // tb_CH1Code
            // 
            this.tb_CH1Code.Location = new System.Drawing.Point(70, 262);
            this.tb_CH1Code.Name = "tb_CH1Code";
            this.tb_CH1Code.Size = new System.Drawing.Size(160, 26);
            // 
            // bt_code1clear
            // 
            this.bt_code1clear.Location = new System.Drawing.Point(235, 262);
            this.bt_code1clear.Name = "bt_code1clear";
            this.bt_code1clear.Size = new System.Drawing.Size(60, 26);
            this.bt_code1clear.Text = "清除";
            this.bt_code1clear.Click += new System.EventHandler(this.bt_code1clear_Click);
            // 
            // label_CH1_CodeLeng
            // 
            this.label_CH1_CodeLeng.Location = new System.Drawing.Point(8, 298);
            this.label_CH1_CodeLeng.Name = "label_CH1_CodeLeng";
            this.label_CH1_CodeLeng.Size = new System.Drawing.Size(80, 22);
            this.label_CH1_CodeLeng.Text = "条码长度:";
            // 
            // tb_CH1codeLeng
            // 
            this.tb_CH1codeLeng.Enabled = false;
            this.tb_CH1codeLeng.Location = new System.Drawing.Point(90, 294);
            this.tb_CH1codeLeng.Name = "tb_CH1codeLeng";
            this.tb_CH1codeLeng.Size = new System.Drawing.Size(60, 26);
            this.tb_CH1codeLeng.Text = "9";
            // 
            // pb_CH1progressBar
            // 
            this.pb_CH1progressBar.Location = new System.Drawing.Point(8, 328);
            this.pb_CH1progressBar.Name = "pb_CH1progressBar";
            this.pb_CH1progressBar.Size = new System.Drawing.Size(287, 22);
            // 
            // SerialPort_CH1Saoma
            // 
            this.SerialPort_CH1Saoma.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.SerialPort_CH1Saoma_DataReceived);
            // 
            // panel_CH2
            // 
            this.panel_CH2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_CH2.Location = new System.Drawing.Point(325, 40);
            this.panel_CH2.Name = "panel_CH2";
            this.panel_CH2.Size = new System.Drawing.Size(305, 400);
            // 
            // lb_CH2_Title
            // 
            this.lb_CH2_Title.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold);
            this.lb_CH2_Title.Location = new System.Drawing.Point(8, 8);
            this.lb_CH2_Title.Name = "lb_CH2_Title";
            this.lb_CH2_Title.Size = new System.Drawing.Size(100, 22);
            this.lb_CH2_Title.Text = "CH2";
            // 
            // lb_CH2_Result
            // 
            this.lb_CH2_Result.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold);
            this.lb_CH2_Result.Location = new System.Drawing.Point(180, 8);
            this.lb_CH2_Result.Name = "lb_CH2_Result";
            this.lb_CH2_Result.Size = new System.Drawing.Size(110, 22);
            this.lb_CH2_Result.Text = "";
            // 
            // label_CH2_1
            // 
            this.label_CH2_1.Location = new System.Drawing.Point(8, 38);
            this.label_CH2_1.Name = "label_CH2_1";
            this.label_CH2_1.Size = new System.Drawing.Size(90, 22);
            this.label_CH2_1.Text = "状态:";
            // 
            // lb_CH2_Status
            // 
            this.lb_CH2_Status.Location = new System.Drawing.Point(100, 38);
            this.lb_CH2_Status.Name = "lb_CH2_Status";
            this.lb_CH2_Status.Size = new System.Drawing.Size(110, 22);
            this.lb_CH2_Status.Text = "待机";
            // 
            // label_CH2_2
            // 
            this.label_CH2_2.Location = new System.Drawing.Point(8, 66);
            this.label_CH2_2.Name = "label_CH2_2";
            this.label_CH2_2.Size = new System.Drawing.Size(90, 22);
            this.label_CH2_2.Text = "实时压力:";
            // 
            // lb_CH2nowPressure
            // 
            this.lb_CH2nowPressure.Location = new System.Drawing.Point(100, 66);
            this.lb_CH2nowPressure.Name = "lb_CH2nowPressure";
            this.lb_CH2nowPressure.Size = new System.Drawing.Size(110, 22);
            this.lb_CH2nowPressure.Text = "0.00";
            // 
            // lb_CH2_nowPressureUnit
            // 
            this.lb_CH2_nowPressureUnit.Location = new System.Drawing.Point(215, 66);
            this.lb_CH2_nowPressureUnit.Name = "lb_CH2_nowPressureUnit";
            this.lb_CH2_nowPressureUnit.Size = new System.Drawing.Size(80, 22);
            this.lb_CH2_nowPressureUnit.Text = "Pa";
            // 
            // label_CH2_3
            // 
            this.label_CH2_3.Location = new System.Drawing.Point(8, 94);
            this.label_CH2_3.Name = "label_CH2_3";
            this.label_CH2_3.Size = new System.Drawing.Size(90, 22);
            this.label_CH2_3.Text = "测试压力:";
            // 
            // lb_CH2_TestPressure
            // 
            this.lb_CH2_TestPressure.Location = new System.Drawing.Point(100, 94);
            this.lb_CH2_TestPressure.Name = "lb_CH2_TestPressure";
            this.lb_CH2_TestPressure.Size = new System.Drawing.Size(110, 22);
            this.lb_CH2_TestPressure.Text = "0.00";
            // 
            // lb_CH2_PressureUnit
            // 
            this.lb_CH2_PressureUnit.Location = new System.Drawing.Point(215, 94);
            this.lb_CH2_PressureUnit.Name = "lb_CH2_PressureUnit";
            this.lb_CH2_PressureUnit.Size = new System.Drawing.Size(80, 22);
            this.lb_CH2_PressureUnit.Text = "Pa";
            // 
            // label_CH2_4
            // 
            this.label_CH2_4.Location = new System.Drawing.Point(8, 122);
            this.label_CH2_4.Name = "label_CH2_4";
            this.label_CH2_4.Size = new System.Drawing.Size(90, 22);
            this.label_CH2_4.Text = "大泄漏:";
            // 
            // lb_CH2BigLeak
            // 
            this.lb_CH2BigLeak.Location = new System.Drawing.Point(100, 122);
            this.lb_CH2BigLeak.Name = "lb_CH2BigLeak";
            this.lb_CH2BigLeak.Size = new System.Drawing.Size(110, 22);
            this.lb_CH2BigLeak.Text = "0.00";
            // 
            // lb_CH2BigLeakUnit
            // 
            this.lb_CH2BigLeakUnit.Location = new System.Drawing.Point(215, 122);
            this.lb_CH2BigLeakUnit.Name = "lb_CH2BigLeakUnit";
            this.lb_CH2BigLeakUnit.Size = new System.Drawing.Size(80, 22);
            this.lb_CH2BigLeakUnit.Text = "Pa";
            // 
            // label_CH2_5
            // 
            this.label_CH2_5.Location = new System.Drawing.Point(8, 150);
            this.label_CH2_5.Name = "label_CH2_5";
            this.label_CH2_5.Size = new System.Drawing.Size(90, 22);
            this.label_CH2_5.Text = "小泄漏:";
            // 
            // lb_CH2_SmallLeak
            // 
            this.lb_CH2_SmallLeak.Location = new System.Drawing.Point(100, 150);
            this.lb_CH2_SmallLeak.Name = "lb_CH2_SmallLeak";
            this.lb_CH2_SmallLeak.Size = new System.Drawing.Size(110, 22);
            this.lb_CH2_SmallLeak.Text = "0.00";
            // 
            // lb_CH2_SmallLeakUnit
            // 
            this.lb_CH2_SmallLeakUnit.Location = new System.Drawing.Point(215, 150);
            this.lb_CH2_SmallLeakUnit.Name = "lb_CH2_SmallLeakUnit";
            this.lb_CH2_SmallLeakUnit.Size = new System.Drawing.Size(80, 22);
            this.lb_CH2_SmallLeakUnit.Text = "Pa";
            // 
            // label_CH2_6
            // 
            this.label_CH2_6.Location = new System.Drawing.Point(8, 178);
            this.label_CH2_6.Name = "label_CH2_6";
            this.label_CH2_6.Size = new System.Drawing.Size(90, 22);
            this.label_CH2_6.Text = "仪器通讯:";
            // 
            // lb_CH2Communication_status
            // 
            this.lb_CH2Communication_status.Location = new System.Drawing.Point(100, 178);
            this.lb_CH2Communication_status.Name = "lb_CH2Communication_status";
            this.lb_CH2Communication_status.Size = new System.Drawing.Size(110, 22);
            this.lb_CH2Communication_status.Text = "NG";
            // 
            // label_CH2_7
            // 
            this.label_CH2_7.Location = new System.Drawing.Point(8, 206);
            this.label_CH2_7.Name = "label_CH2_7";
            this.label_CH2_7.Size = new System.Drawing.Size(90, 22);
            this.label_CH2_7.Text = "MES入站:";
            // 
            // lb_CH2MES_INstatus
            // 
            this.lb_CH2MES_INstatus.Location = new System.Drawing.Point(100, 206);
            this.lb_CH2MES_INstatus.Name = "lb_CH2MES_INstatus";
            this.lb_CH2MES_INstatus.Size = new System.Drawing.Size(110, 22);
            this.lb_CH2MES_INstatus.Text = "##";
            // 
            // label_CH2_8
            // 
            this.label_CH2_8.Location = new System.Drawing.Point(8, 234);
            this.label_CH2_8.Name = "label_CH2_8";
            this.label_CH2_8.Size = new System.Drawing.Size(90, 22);
            this.label_CH2_8.Text = "MES出站:";
            // 
            // lb_CH2MES_OUTstatus
            // 
            this.lb_CH2MES_OUTstatus.Location = new System.Drawing.Point(100, 234);
            this.lb_CH2MES_OUTstatus.Name = "lb_CH2MES_OUTstatus";
            this.lb_CH2MES_OUTstatus.Size = new System.Drawing.Size(110, 22);
            this.lb_CH2MES_OUTstatus.Text = "##";
            // 
            // label_CH2_Code
            // 
            this.label_CH2_Code.Location = new System.Drawing.Point(8, 266);
            this.label_CH2_Code.Name = "label_CH2_Code";
            this.label_CH2_Code.Size = new System.Drawing.Size(60, 22);
            this.label_CH2_Code.Text = "条码:";
            // 
            // tb_CH2Code
            // 
            this.tb_CH2Code.Location = new System.Drawing.Point(70, 262);
            this.tb_CH2Code.Name = "tb_CH2Code";
            this.tb_CH2Code.Size = new System.Drawing.Size(160, 26);
            // 
            // bt_code2clear
            // 
            this.bt_code2clear.Location = new System.Drawing.Point(235, 262);
            this.bt_code2clear.Name = "bt_code2clear";
            this.bt_code2clear.Size = new System.Drawing.Size(60, 26);
            this.bt_code2clear.Text = "清除";
            this.bt_code2clear.Click += new System.EventHandler(this.bt_code2clear_Click);
            // 
            // label_CH2_CodeLeng
            // 
            this.label_CH2_CodeLeng.Location = new System.Drawing.Point(8, 298);
            this.label_CH2_CodeLeng.Name = "label_CH2_CodeLeng";
            this.label_CH2_CodeLeng.Size = new System.Drawing.Size(80, 22);
            this.label_CH2_CodeLeng.Text = "条码长度:";
            // 
            // tb_CH2codeLeng
            // 
            this.tb_CH2codeLeng.Enabled = false;
            this.tb_CH2codeLeng.Location = new System.Drawing.Point(90, 294);
            this.tb_CH2codeLeng.Name = "tb_CH2codeLeng";
            this.tb_CH2codeLeng.Size = new System.Drawing.Size(60, 26);
            this.tb_CH2codeLeng.Text = "9";
            // 
            // pb_CH2progressBar
            // 
            this.pb_CH2progressBar.Location = new System.Drawing.Point(8, 328);
            this.pb_CH2progressBar.Name = "pb_CH2progressBar";
            this.pb_CH2progressBar.Size = new System.Drawing.Size(287, 22);
            // 
            // SerialPort_CH2Saoma
            // 
            this.SerialPort_CH2Saoma.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.SerialPort_CH2Saoma_DataReceived);
            // 
            // panel_CH3
            // 
            this.panel_CH3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_CH3.Location = new System.Drawing.Point(640, 40);
            this.panel_CH3.Name = "panel_CH3";
            this.panel_CH3.Size = new System.Drawing.Size(305, 400);
            // 
            // lb_CH3_Title
            // 
            this.lb_CH3_Title.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold);
            this.lb_CH3_Title.Location = new System.Drawing.Point(8, 8);
            this.lb_CH3_Title.Name = "lb_CH3_Title";
            this.lb_CH3_Title.Size = new System.Drawing.Size(100, 22);
            this.lb_CH3_Title.Text = "CH3";
            // 
            // lb_CH3_Result
            // 
            this.lb_CH3_Result.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold);
            this.lb_CH3_Result.Location = new System.Drawing.Point(180, 8);
            this.lb_CH3_Result.Name = "lb_CH3_Result";
            this.lb_CH3_Result.Size = new System.Drawing.Size(110, 22);
            this.lb_CH3_Result.Text = "";
            // 
            // label_CH3_1
            // 
            this.label_CH3_1.Location = new System.Drawing.Point(8, 38);
            this.label_CH3_1.Name = "label_CH3_1";
            this.label_CH3_1.Size = new System.Drawing.Size(90, 22);
            this.label_CH3_1.Text = "状态:";
            // 
            // lb_CH3_Status
            // 
            this.lb_CH3_Status.Location = new System.Drawing.Point(100, 38);
            this.lb_CH3_Status.Name = "lb_CH3_Status";
            this.lb_CH3_Status.Size = new System.Drawing.Size(110, 22);
            this.lb_CH3_Status.Text = "待机";
            // 
            // label_CH3_2
            // 
            this.label_CH3_2.Location = new System.Drawing.Point(8, 66);
            this.label_CH3_2.Name = "label_CH3_2";
            this.label_CH3_2.Size = new System.Drawing.Size(90, 22);
            this.label_CH3_2.Text = "实时压力:";
            // 
            // lb_CH3nowPressure
            // 
            this.lb_CH3nowPressure.Location = new System.Drawing.Point(100, 66);
            this.lb_CH3nowPressure.Name = "lb_CH3nowPressure";
            this.lb_CH3nowPressure.Size = new System.Drawing.Size(110, 22);
            this.lb_CH3nowPressure.Text = "0.00";
            // 
            // lb_CH3_nowPressureUnit
            // 
            this.lb_CH3_nowPressureUnit.Location = new System.Drawing.Point(215, 66);
            this.lb_CH3_nowPressureUnit.Name = "lb_CH3_nowPressureUnit";
            this.lb_CH3_nowPressureUnit.Size = new System.Drawing.Size(80, 22);
            this.lb_CH3_nowPressureUnit.Text = "Pa";
            // 
            // label_CH3_3
            // 
            this.label_CH3_3.Location = new System.Drawing.Point(8, 94);
            this.label_CH3_3.Name = "label_CH3_3";
            this.label_CH3_3.Size = new System.Drawing.Size(90, 22);
            this.label_CH3_3.Text = "测试压力:";
            // 
            // lb_CH3_TestPressure
            // 
            this.lb_CH3_TestPressure.Location = new System.Drawing.Point(100, 94);
            this.lb_CH3_TestPressure.Name = "lb_CH3_TestPressure";
            this.lb_CH3_TestPressure.Size = new System.Drawing.Size(110, 22);
            this.lb_CH3_TestPressure.Text = "0.00";
            // 
            // lb_CH3_PressureUnit
            // 
            this.lb_CH3_PressureUnit.Location = new System.Drawing.Point(215, 94);
            this.lb_CH3_PressureUnit.Name = "lb_CH3_PressureUnit";
            this.lb_CH3_PressureUnit.Size = new System.Drawing.Size(80, 22);
            this.lb_CH3_PressureUnit.Text = "Pa";
            // 
            // label_CH3_4
            // 
            this.label_CH3_4.Location = new System.Drawing.Point(8, 122);
            this.label_CH3_4.Name = "label_CH3_4";
            this.label_CH3_4.Size = new System.Drawing.Size(90, 22);
            this.label_CH3_4.Text = "大泄漏:";
            // 
            // lb_CH3BigLeak
            // 
            this.lb_CH3BigLeak.Location = new System.Drawing.Point(100, 122);
            this.lb_CH3BigLeak.Name = "lb_CH3BigLeak";
            this.lb_CH3BigLeak.Size = new System.Drawing.Size(110, 22);
            this.lb_CH3BigLeak.Text = "0.00";
            // 
            // lb_CH3BigLeakUnit
            // 
            this.lb_CH3BigLeakUnit.Location = new System.Drawing.Point(215, 122);
            this.lb_CH3BigLeakUnit.Name = "lb_CH3BigLeakUnit";
            this.lb_CH3BigLeakUnit.Size = new System.Drawing.Size(80, 22);
            this.lb_CH3BigLeakUnit.Text = "Pa";
            // 
            // label_CH3_5
            // 
            this.label_CH3_5.Location = new System.Drawing.Point(8, 150);
            this.label_CH3_5.Name = "label_CH3_5";
            this.label_CH3_5.Size = new System.Drawing.Size(90, 22);
            this.label_CH3_5.Text = "小泄漏:";
            // 
            // lb_CH3_SmallLeak
            // 
            this.lb_CH3_SmallLeak.Location = new System.Drawing.Point(100, 150);
            this.lb_CH3_SmallLeak.Name = "lb_CH3_SmallLeak";
            this.lb_CH3_SmallLeak.Size = new System.Drawing.Size(110, 22);
            this.lb_CH3_SmallLeak.Text = "0.00";
            // 
            // lb_CH3_SmallLeakUnit
            // 
            this.lb_CH3_SmallLeakUnit.Location = new System.Drawing.Point(215, 150);
            this.lb_CH3_SmallLeakUnit.Name = "lb_CH3_SmallLeakUnit";
            this.lb_CH3_SmallLeakUnit.Size = new System.Drawing.Size(80, 22);
            this.lb_CH3_SmallLeakUnit.Text = "Pa";
            // 
            // label_CH3_6
            // 
            this.label_CH3_6.Location = new System.Drawing.Point(8, 178);
            this.label_CH3_6.Name = "label_CH3_6";
            this.label_CH3_6.Size = new System.Drawing.Size(90, 22);
            this.label_CH3_6.Text = "仪器通讯:";
            // 
            // lb_CH3Communication_status
            // 
            this.lb_CH3Communication_status.Location = new System.Drawing.Point(100, 178);
            this.lb_CH3Communication_status.Name = "lb_CH3Communication_status";
            this.lb_CH3Communication_status.Size = new System.Drawing.Size(110, 22);
            this.lb_CH3Communication_status.Text = "NG";
            // 
            // label_CH3_7
            // 
            this.label_CH3_7.Location = new System.Drawing.Point(8, 206);
            this.label_CH3_7.Name = "label_CH3_7";
            this.label_CH3_7.Size = new System.Drawing.Size(90, 22);
            this.label_CH3_7.Text = "MES入站:";
            // 
            // lb_CH3MES_INstatus
            // 
            this.lb_CH3MES_INstatus.Location = new System.Drawing.Point(100, 206);
            this.lb_CH3MES_INstatus.Name = "lb_CH3MES_INstatus";
            this.lb_CH3MES_INstatus.Size = new System.Drawing.Size(110, 22);
            this.lb_CH3MES_INstatus.Text = "##";
            // 
            // label_CH3_8
            // 
            this.label_CH3_8.Location = new System.Drawing.Point(8, 234);
            this.label_CH3_8.Name = "label_CH3_8";
            this.label_CH3_8.Size = new System.Drawing.Size(90, 22);
            this.label_CH3_8.Text = "MES出站:";
            // 
            // lb_CH3MES_OUTstatus
            // 
            this.lb_CH3MES_OUTstatus.Location = new System.Drawing.Point(100, 234);
            this.lb_CH3MES_OUTstatus.Name = "lb_CH3MES_OUTstatus";
            this.lb_CH3MES_OUTstatus.Size = new System.Drawing.Size(110, 22);
            this.lb_CH3MES_OUTstatus.Text = "##";
            // 
            // label_CH3_Code
            // 
            this.label_CH3_Code.Location = new System.Drawing.Point(8, 266);
            this.label_CH3_Code.Name = "label_CH3_Code";
            this.label_CH3_Code.Size = new System.Drawing.Size(60, 22);
            this.label_CH3_Code.Text = "条码:";
            // 
            // tb_CH3Code
            // 
            this.tb_CH3Code.Location = new System.Drawing.Point(70, 262);
            this.tb_CH3Code.Name = "tb_CH3Code";
            this.tb_CH3Code.Size = new System.Drawing.Size(160, 26);
            // 
            // bt_code3clear
            // 
            this.bt_code3clear.Location = new System.Drawing.Point(235, 262);
            this.bt_code3clear.Name = "bt_code3clear";
            this.bt_code3clear.Size = new System.Drawing.Size(60, 26);
            this.bt_code3clear.Text = "清除";
            this.bt_code3clear.Click += new System.EventHandler(this.bt_code3clear_Click);
            // 
            // label_CH3_CodeLeng
            // 
            this.label_CH3_CodeLeng.Location = new System.Drawing.Point(8, 298);
            this.label_CH3_CodeLeng.Name = "label_CH3_CodeLeng";
            this.label_CH3_CodeLeng.Size = new System.Drawing.Size(80, 22);
            this.label_CH3_CodeLeng.Text = "条码长度:";
            // 
            // tb_CH3codeLeng
            // 
            this.tb_CH3codeLeng.Enabled = false;
            this.tb_CH3codeLeng.Location = new System.Drawing.Point(90, 294);
            this.tb_CH3codeLeng.Name = "tb_CH3codeLeng";
            this.tb_CH3codeLeng.Size = new System.Drawing.Size(60, 26);
            this.tb_CH3codeLeng.Text = "9";
            // 
            // pb_CH3progressBar
            // 
            this.pb_CH3progressBar.Location = new System.Drawing.Point(8, 328);
            this.pb_CH3progressBar.Name = "pb_CH3progressBar";
            this.pb_CH3progressBar.Size = new System.Drawing.Size(287, 22);
            // 
            // SerialPort_CH3Saoma
            // 
            this.SerialPort_CH3Saoma.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.SerialPort_CH3Saoma_DataReceived);
            // 
            // panel_CH4
            // 
            this.panel_CH4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_CH4.Location = new System.Drawing.Point(955, 40);
            this.panel_CH4.Name = "panel_CH4";
            this.panel_CH4.Size = new System.Drawing.Size(305, 400);
            // 
            // lb_CH4_Title
            // 
            this.lb_CH4_Title.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold);
            this.lb_CH4_Title.Location = new System.Drawing.Point(8, 8);
            this.lb_CH4_Title.Name = "lb_CH4_Title";
            this.lb_CH4_Title.Size = new System.Drawing.Size(100, 22);
            this.lb_CH4_Title.Text = "CH4";
            // 
            // lb_CH4_Result
            // 
            this.lb_CH4_Result.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold);
            this.lb_CH4_Result.Location = new System.Drawing.Point(180, 8);
            this.lb_CH4_Result.Name = "lb_CH4_Result";
            this.lb_CH4_Result.Size = new System.Drawing.Size(110, 22);
            this.lb_CH4_Result.Text = "";
            // 
            // label_CH4_1
            // 
            this.label_CH4_1.Location = new System.Drawing.Point(8, 38);
            this.label_CH4_1.Name = "label_CH4_1";
            this.label_CH4_1.Size = new System.Drawing.Size(90, 22);
            this.label_CH4_1.Text = "状态:";
            // 
            // lb_CH4_Status
            // 
            this.lb_CH4_Status.Location = new System.Drawing.Point(100, 38);
            this.lb_CH4_Status.Name = "lb_CH4_Status";
            this.lb_CH4_Status.Size = new System.Drawing.Size(110, 22);
            this.lb_CH4_Status.Text = "待机";
            // 
            // label_CH4_2
            // 
            this.label_CH4_2.Location = new System.Drawing.Point(8, 66);
            this.label_CH4_2.Name = "label_CH4_2";
            this.label_CH4_2.Size = new System.Drawing.Size(90, 22);
            this.label_CH4_2.Text = "实时压力:";
            // 
            // lb_CH4nowPressure
            // 
            this.lb_CH4nowPressure.Location = new System.Drawing.Point(100, 66);
            this.lb_CH4nowPressure.Name = "lb_CH4nowPressure";
            this.lb_CH4nowPressure.Size = new System.Drawing.Size(110, 22);
            this.lb_CH4nowPressure.Text = "0.00";
            // 
            // lb_CH4_nowPressureUnit
            // 
            this.lb_CH4_nowPressureUnit.Location = new System.Drawing.Point(215, 66);
            this.lb_CH4_nowPressureUnit.Name = "lb_CH4_nowPressureUnit";
            this.lb_CH4_nowPressureUnit.Size = new System.Drawing.Size(80, 22);
            this.lb_CH4_nowPressureUnit.Text = "Pa";
            // 
            // label_CH4_3
            // 
            this.label_CH4_3.Location = new System.Drawing.Point(8, 94);
            this.label_CH4_3.Name = "label_CH4_3";
            this.label_CH4_3.Size = new System.Drawing.Size(90, 22);
            this.label_CH4_3.Text = "测试压力:";
            // 
            // lb_CH4_TestPressure
            // 
            this.lb_CH4_TestPressure.Location = new System.Drawing.Point(100, 94);
            this.lb_CH4_TestPressure.Name = "lb_CH4_TestPressure";
            this.lb_CH4_TestPressure.Size = new System.Drawing.Size(110, 22);
            this.lb_CH4_TestPressure.Text = "0.00";
            // 
            // lb_CH4_PressureUnit
            // 
            this.lb_CH4_PressureUnit.Location = new System.Drawing.Point(215, 94);
            this.lb_CH4_PressureUnit.Name = "lb_CH4_PressureUnit";
            this.lb_CH4_PressureUnit.Size = new System.Drawing.Size(80, 22);
            this.lb_CH4_PressureUnit.Text = "Pa";
            // 
            // label_CH4_4
            // 
            this.label_CH4_4.Location = new System.Drawing.Point(8, 122);
            this.label_CH4_4.Name = "label_CH4_4";
            this.label_CH4_4.Size = new System.Drawing.Size(90, 22);
            this.label_CH4_4.Text = "大泄漏:";
            // 
            // lb_CH4BigLeak
            // 
            this.lb_CH4BigLeak.Location = new System.Drawing.Point(100, 122);
            this.lb_CH4BigLeak.Name = "lb_CH4BigLeak";
            this.lb_CH4BigLeak.Size = new System.Drawing.Size(110, 22);
            this.lb_CH4BigLeak.Text = "0.00";
            // 
            // lb_CH4BigLeakUnit
            // 
            this.lb_CH4BigLeakUnit.Location = new System.Drawing.Point(215, 122);
            this.lb_CH4BigLeakUnit.Name = "lb_CH4BigLeakUnit";
            this.lb_CH4BigLeakUnit.Size = new System.Drawing.Size(80, 22);
            this.lb_CH4BigLeakUnit.Text = "Pa";
            // 
            // label_CH4_5
            // 
            this.label_CH4_5.Location = new System.Drawing.Point(8, 150);
            this.label_CH4_5.Name = "label_CH4_5";
            this.label_CH4_5.Size = new System.Drawing.Size(90, 22);
            this.label_CH4_5.Text = "小泄漏:";
            // 
            // lb_CH4_SmallLeak
            // 
            this.lb_CH4_SmallLeak.Location = new System.Drawing.Point(100, 150);
            this.lb_CH4_SmallLeak.Name = "lb_CH4_SmallLeak";
            this.lb_CH4_SmallLeak.Size = new System.Drawing.Size(110, 22);
            this.lb_CH4_SmallLeak.Text = "0.00";
            // 
            // lb_CH4_SmallLeakUnit
            // 
            this.lb_CH4_SmallLeakUnit.Location = new System.Drawing.Point(215, 150);
            this.lb_CH4_SmallLeakUnit.Name = "lb_CH4_SmallLeakUnit";
            this.lb_CH4_SmallLeakUnit.Size = new System.Drawing.Size(80, 22);
            this.lb_CH4_SmallLeakUnit.Text = "Pa";
            // 
            // label_CH4_6
            // 
            this.label_CH4_6.Location = new System.Drawing.Point(8, 178);
            this.label_CH4_6.Name = "label_CH4_6";
            this.label_CH4_6.Size = new System.Drawing.Size(90, 22);
            this.label_CH4_6.Text = "仪器通讯:";
            // 
            // lb_CH4Communication_status
            // 
            this.lb_CH4Communication_status.Location = new System.Drawing.Point(100, 178);
            this.lb_CH4Communication_status.Name = "lb_CH4Communication_status";
            this.lb_CH4Communication_status.Size = new System.Drawing.Size(110, 22);
            this.lb_CH4Communication_status.Text = "NG";
            // 
            // label_CH4_7
            // 
            this.label_CH4_7.Location = new System.Drawing.Point(8, 206);
            this.label_CH4_7.Name = "label_CH4_7";
            this.label_CH4_7.Size = new System.Drawing.Size(90, 22);
            this.label_CH4_7.Text = "MES入站:";
            // 
            // lb_CH4MES_INstatus
            // 
            this.lb_CH4MES_INstatus.Location = new System.Drawing.Point(100, 206);
            this.lb_CH4MES_INstatus.Name = "lb_CH4MES_INstatus";
            this.lb_CH4MES_INstatus.Size = new System.Drawing.Size(110, 22);
            this.lb_CH4MES_INstatus.Text = "##";
            // 
            // label_CH4_8
            // 
            this.label_CH4_8.Location = new System.Drawing.Point(8, 234);
            this.label_CH4_8.Name = "label_CH4_8";
            this.label_CH4_8.Size = new System.Drawing.Size(90, 22);
            this.label_CH4_8.Text = "MES出站:";
            // 
            // lb_CH4MES_OUTstatus
            // 
            this.lb_CH4MES_OUTstatus.Location = new System.Drawing.Point(100, 234);
            this.lb_CH4MES_OUTstatus.Name = "lb_CH4MES_OUTstatus";
            this.lb_CH4MES_OUTstatus.Size = new System.Drawing.Size(110, 22);
            this.lb_CH4MES_OUTstatus.Text = "##";
            // 
            // label_CH4_Code
            // 
            this.label_CH4_Code.Location = new System.Drawing.Point(8, 266);
            this.label_CH4_Code.Name = "label_CH4_Code";
            this.label_CH4_Code.Size = new System.Drawing.Size(60, 22);
            this.label_CH4_Code.Text = "条码:";
            // 
            // tb_CH4Code
            // 
            this.tb_CH4Code.Location = new System.Drawing.Point(70, 262);
            this.tb_CH4Code.Name = "tb_CH4Code";
            this.tb_CH4Code.Size = new System.Drawing.Size(160, 26);
            // 
            // bt_code4clear
            // 
            this.bt_code4clear.Location = new System.Drawing.Point(235, 262);
            this.bt_code4clear.Name = "bt_code4clear";
            this.bt_code4clear.Size = new System.Drawing.Size(60, 26);
            this.bt_code4clear.Text = "清除";
            this.bt_code4clear.Click += new System.EventHandler(this.bt_code4clear_Click);
            // 
            // label_CH4_CodeLeng
            // 
            this.label_CH4_CodeLeng.Location = new System.Drawing.Point(8, 298);
            this.label_CH4_CodeLeng.Name = "label_CH4_CodeLeng";
            this.label_CH4_CodeLeng.Size = new System.Drawing.Size(80, 22);
            this.label_CH4_CodeLeng.Text = "条码长度:";
            // 
            // tb_CH4codeLeng
            // 
            this.tb_CH4codeLeng.Enabled = false;
            this.tb_CH4codeLeng.Location = new System.Drawing.Point(90, 294);
            this.tb_CH4codeLeng.Name = "tb_CH4codeLeng";
            this.tb_CH4codeLeng.Size = new System.Drawing.Size(60, 26);
            this.tb_CH4codeLeng.Text = "9";
            // 
            // pb_CH4progressBar
            // 
            this.pb_CH4progressBar.Location = new System.Drawing.Point(8, 328);
            this.pb_CH4progressBar.Name = "pb_CH4progressBar";
            this.pb_CH4progressBar.Size = new System.Drawing.Size(287, 22);
            // 
            // tb_CH1MainMessage
            // 
            this.tb_CH1MainMessage.Location = new System.Drawing.Point(10, 448);
            this.tb_CH1MainMessage.Multiline = true;
            this.tb_CH1MainMessage.Name = "tb_CH1MainMessage";
            this.tb_CH1MainMessage.ReadOnly = true;
            this.tb_CH1MainMessage.Size = new System.Drawing.Size(305, 60);
            // 
            // tb_CH2MainMessage
            // 
            this.tb_CH2MainMessage.Location = new System.Drawing.Point(325, 448);
            this.tb_CH2MainMessage.Multiline = true;
            this.tb_CH2MainMessage.Name = "tb_CH2MainMessage";
            this.tb_CH2MainMessage.ReadOnly = true;
            this.tb_CH2MainMessage.Size = new System.Drawing.Size(305, 60);
            // 
            // label_Total
            // 
            this.label_Total.Location = new System.Drawing.Point(640, 448);
            this.label_Total.Name = "label_Total";
            this.label_Total.Size = new System.Drawing.Size(50, 22);
            this.label_Total.Text = "总数:";
            // 
            // lb_Total
            // 
            this.lb_Total.Location = new System.Drawing.Point(690, 448);
            this.lb_Total.Name = "lb_Total";
            this.lb_Total.Size = new System.Drawing.Size(90, 22);
            this.lb_Total.Text = "0";
            // 
            // label_OK
            // 
            this.label_OK.Location = new System.Drawing.Point(790, 448);
            this.label_OK.Name = "label_OK";
            this.label_OK.Size = new System.Drawing.Size(50, 22);
            this.label_OK.Text = "OK:";
            // 
            // lb_OKnumber
            // 
            this.lb_OKnumber.Location = new System.Drawing.Point(840, 448);
            this.lb_OKnumber.Name = "lb_OKnumber";
            this.lb_OKnumber.Size = new System.Drawing.Size(90, 22);
            this.lb_OKnumber.Text = "0";
            // 
            // label_NG
            // 
            this.label_NG.Location = new System.Drawing.Point(640, 476);
            this.label_NG.Name = "label_NG";
            this.label_NG.Size = new System.Drawing.Size(50, 22);
            this.label_NG.Text = "NG:";
            // 
            // lb_NGnumber
            // 
            this.lb_NGnumber.Location = new System.Drawing.Point(690, 476);
            this.lb_NGnumber.Name = "lb_NGnumber";
            this.lb_NGnumber.Size = new System.Drawing.Size(90, 22);
            this.lb_NGnumber.Text = "0";
            // 
            // label_OKRate
            // 
            this.label_OKRate.Location = new System.Drawing.Point(790, 476);
            this.label_OKRate.Name = "label_OKRate";
            this.label_OKRate.Size = new System.Drawing.Size(50, 22);
            this.label_OKRate.Text = "良率:";
            // 
            // lb_OKRate
            // 
            this.lb_OKRate.Location = new System.Drawing.Point(840, 476);
            this.lb_OKRate.Name = "lb_OKRate";
            this.lb_OKRate.Size = new System.Drawing.Size(90, 22);
            this.lb_OKRate.Text = "0%";
            // 
            // pb_MESswitch
            // 
            this.pb_MESswitch.BackColor = System.Drawing.Color.Red;
            this.pb_MESswitch.Location = new System.Drawing.Point(960, 450);
            this.pb_MESswitch.Name = "pb_MESswitch";
            this.pb_MESswitch.Size = new System.Drawing.Size(18, 18);
            // 
            // lb_MESswitch
            // 
            this.lb_MESswitch.Location = new System.Drawing.Point(985, 448);
            this.lb_MESswitch.Name = "lb_MESswitch";
            this.lb_MESswitch.Size = new System.Drawing.Size(100, 22);
            this.lb_MESswitch.Text = "MES离线";
            // 
            // label_User
            // 
            this.label_User.Location = new System.Drawing.Point(960, 476);
            this.label_User.Name = "label_User";
            this.label_User.Size = new System.Drawing.Size(50, 22);
            this.label_User.Text = "用户:";
            // 
            // lb_User
            // 
            this.lb_User.Location = new System.Drawing.Point(1010, 476);
            this.lb_User.Name = "lb_User";
            this.lb_User.Size = new System.Drawing.Size(100, 22);
            this.lb_User.Text = "操作员";
            this.lb_User.TextChanged += new System.EventHandler(this.Admin_TextChanged);
            this.lb_User.TextChanged += new System.EventHandler(this.Admin_TabIndexChanged);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "时间";
            this.Column1.Name = "Column1";
            this.Column1.Width = 120;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "条码";
            this.Column2.Name = "Column2";
            this.Column2.Width = 120;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "测试压力";
            this.Column3.Name = "Column3";
            this.Column3.Width = 90;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "泄漏量";
            this.Column4.Name = "Column4";
            this.Column4.Width = 90;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "结果";
            this.Column7.Name = "Column7";
            this.Column7.Width = 90;
            // 
            // DataGridView1
            // 
            this.DataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Column1, this.Column2, this.Column3, this.Column4, this.Column7 });
            this.DataGridView1.Location = new System.Drawing.Point(10, 515);
            this.DataGridView1.Name = "DataGridView1";
            this.DataGridView1.ReadOnly = true;
            this.DataGridView1.RowHeadersVisible = false;
            this.DataGridView1.Size = new System.Drawing.Size(620, 230);
            this.DataGridView1.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.DataGridView1_RowPrePaint);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "时间";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 120;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "条码";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 120;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "测试压力";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 90;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "泄漏量";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Width = 90;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "结果";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.Width = 90;
            // 
            // DataGridView2
            // 
            this.DataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dataGridViewTextBoxColumn1, this.dataGridViewTextBoxColumn2, this.dataGridViewTextBoxColumn3, this.dataGridViewTextBoxColumn4, this.dataGridViewTextBoxColumn7 });
            this.DataGridView2.Location = new System.Drawing.Point(640, 515);
            this.DataGridView2.Name = "DataGridView2";
            this.DataGridView2.ReadOnly = true;
            this.DataGridView2.RowHeadersVisible = false;
            this.DataGridView2.Size = new System.Drawing.Size(620, 230);
            this.DataGridView2.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.DataGridView2_RowPrePaint);
            // 
            // menuItem1_1
            // 
            this.menuItem1_1.Name = "menuItem1_1";
            this.menuItem1_1.Text = "登录";
            // 
            // menuItem1_2
            // 
            this.menuItem1_2.Name = "menuItem1_2";
            this.menuItem1_2.Text = "注销";
            // 
            // menuItem1_3
            // 
            this.menuItem1_3.Name = "menuItem1_3";
            this.menuItem1_3.Text = "权限设置";
            // 
            // menuItem1
            // 
            this.menuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuItem1_1, this.menuItem1_2, this.menuItem1_3 });
            this.menuItem1.Name = "menuItem1";
            this.menuItem1.Text = "用户";
            // 
            // menuItem2_1
            // 
            this.menuItem2_1.Name = "menuItem2_1";
            this.menuItem2_1.Text = "测试参数";
            // 
            // menuItem2_2
            // 
            this.menuItem2_2.Name = "menuItem2_2";
            this.menuItem2_2.Text = "存储设置";
            // 
            // menuItem2_3
            // 
            this.menuItem2_3.Name = "menuItem2_3";
            this.menuItem2_3.Text = "仪器网络设置";
            // 
            // menuItem2_4
            // 
            this.menuItem2_4.Name = "menuItem2_4";
            this.menuItem2_4.Text = "PLC通讯配置";
            // 
            // menuItem2_5
            // 
            this.menuItem2_5.Name = "menuItem2_5";
            this.menuItem2_5.Text = "扫码器设置";
            // 
            // menuItem2_6
            // 
            this.menuItem2_6.Name = "menuItem2_6";
            this.menuItem2_6.Text = "MES设置";
            // 
            // menuItem2_7
            // 
            this.menuItem2_7.Name = "menuItem2_7";
            this.menuItem2_7.Text = "厂商配置";
            // 
            // menuItem2_8
            // 
            this.menuItem2_8.Name = "menuItem2_8";
            this.menuItem2_8.Text = "高级功能设置";
            // 
            // menuItem2
            // 
            this.menuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuItem2_1, this.menuItem2_2, this.menuItem2_3, this.menuItem2_4, this.menuItem2_5, this.menuItem2_6, this.menuItem2_7, this.menuItem2_8 });
            this.menuItem2.Name = "menuItem2";
            this.menuItem2.Text = "设置";
            // 
            // menuItem3_1
            // 
            this.menuItem3_1.Name = "menuItem3_1";
            this.menuItem3_1.Text = "CH1仪器启动";
            // 
            // menuItem3_2
            // 
            this.menuItem3_2.Name = "menuItem3_2";
            this.menuItem3_2.Text = "CH2仪器启动";
            // 
            // menuItem3_3
            // 
            this.menuItem3_3.Name = "menuItem3_3";
            this.menuItem3_3.Text = "CH3仪器启动";
            // 
            // menuItem3_4
            // 
            this.menuItem3_4.Name = "menuItem3_4";
            this.menuItem3_4.Text = "CH4仪器启动";
            // 
            // menuItem3_5
            // 
            this.menuItem3_5.Name = "menuItem3_5";
            this.menuItem3_5.Text = "CH1仪器复位";
            // 
            // menuItem3_6
            // 
            this.menuItem3_6.Name = "menuItem3_6";
            this.menuItem3_6.Text = "CH2仪器复位";
            // 
            // menuItem3_7
            // 
            this.menuItem3_7.Name = "menuItem3_7";
            this.menuItem3_7.Text = "CH3仪器复位";
            // 
            // menuItem3_8
            // 
            this.menuItem3_8.Name = "menuItem3_8";
            this.menuItem3_8.Text = "CH4仪器复位";
            // 
            // menuItem3
            // 
            this.menuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuItem3_1, this.menuItem3_2, this.menuItem3_3, this.menuItem3_4, this.menuItem3_5, this.menuItem3_6, this.menuItem3_7, this.menuItem3_8 });
            this.menuItem3.Name = "menuItem3";
            this.menuItem3.Text = "仪器";
            // 
            // menuItem4_1
            // 
            this.menuItem4_1.Name = "menuItem4_1";
            this.menuItem4_1.Text = "MES在线/离线";
            // 
            // menuItem4_2
            // 
            this.menuItem4_2.Name = "menuItem4_2";
            this.menuItem4_2.Text = "产能清零";
            // 
            // menuItem4_3
            // 
            this.menuItem4_3.Name = "menuItem4_3";
            this.menuItem4_3.Text = "报警记录";
            // 
            // menuItem4_4
            // 
            this.menuItem4_4.Name = "menuItem4_4";
            this.menuItem4_4.Text = "清理日志";
            // 
            // menuItem4
            // 
            this.menuItem4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuItem4_1, this.menuItem4_2, this.menuItem4_3, this.menuItem4_4 });
            this.menuItem4.Name = "menuItem4";
            this.menuItem4.Text = "数据";
            // 
            // uiNavBar1
            // 
            this.uiNavBar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuItem1, this.menuItem2, this.menuItem3, this.menuItem4 });
            this.uiNavBar1.Location = new System.Drawing.Point(0, 0);
            this.uiNavBar1.Name = "uiNavBar1";
            this.uiNavBar1.Size = new System.Drawing.Size(1280, 30);
            this.uiNavBar1.MenuItemClick += new Sunny.UI.UINavBar.OnMenuItemClick(this.uiNavBar1_MenuItemClick);
            // 
            // uiHeaderButton1
            // 
            this.uiHeaderButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.uiHeaderButton1.Location = new System.Drawing.Point(1190, 2);
            this.uiHeaderButton1.Name = "uiHeaderButton1";
            this.uiHeaderButton1.Size = new System.Drawing.Size(80, 28);
            this.uiHeaderButton1.Text = "退出";
            this.uiHeaderButton1.Click += new System.EventHandler(this.uiHeaderButton1_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer_yiqiRun
            // 
            this.timer_yiqiRun.Interval = 1000;
            this.timer_yiqiRun.Tick += new System.EventHandler(this.timer_yiqiRun_Tick);
            // 
            // UserClear
            // 
            this.UserClear.Interval = 600000;
            this.UserClear.Tick += new System.EventHandler(this.UserClear_Tick);
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1280, 760);
            this.Controls.Add(this.panel_CH1);
            this.panel_CH1.Controls.Add(this.lb_CH1_Title);
            this.panel_CH1.Controls.Add(this.lb_CH1_Result);
            this.panel_CH1.Controls.Add(this.label_CH1_1);
            this.panel_CH1.Controls.Add(this.lb_CH1_Status);
            this.panel_CH1.Controls.Add(this.label_CH1_2);
            this.panel_CH1.Controls.Add(this.lb_CH1nowPressure);
            this.panel_CH1.Controls.Add(this.lb_CH1_nowPressureUnit);
            this.panel_CH1.Controls.Add(this.label_CH1_3);
            this.panel_CH1.Controls.Add(this.lb_CH1_TestPressure);
            this.panel_CH1.Controls.Add(this.lb_CH1_PressureUnit);
            this.panel_CH1.Controls.Add(this.label_CH1_4);
            this.panel_CH1.Controls.Add(this.lb_CH1BigLeak);
            this.panel_CH1.Controls.Add(this.lb_CH1BigLeakUnit);
            this.panel_CH1.Controls.Add(this.label_CH1_5);
            this.panel_CH1.Controls.Add(this.lb_CH1_SmallLeak);
            this.panel_CH1.Controls.Add(this.lb_CH1_SmallLeakUnit);
            this.panel_CH1.Controls.Add(this.label_CH1_6);
            this.panel_CH1.Controls.Add(this.lb_CH1Communication_status);
            this.panel_CH1.Controls.Add(this.label_CH1_7);
            this.panel_CH1.Controls.Add(this.lb_CH1MES_INstatus);
            this.panel_CH1.Controls.Add(this.label_CH1_8);
            this.panel_CH1.Controls.Add(this.lb_CH1MES_OUTstatus);
            this.panel_CH1.Controls.Add(this.label_CH1_Code);
            this.panel_CH1.Controls.Add(this.tb_CH1Code);
            this.panel_CH1.Controls.Add(this.bt_code1clear);
            this.panel_CH1.Controls.Add(this.label_CH1_CodeLeng);
            this.panel_CH1.Controls.Add(this.tb_CH1codeLeng);
            this.panel_CH1.Controls.Add(this.pb_CH1progressBar);
            this.Controls.Add(this.panel_CH2);
            this.panel_CH2.Controls.Add(this.lb_CH2_Title);
            this.panel_CH2.Controls.Add(this.lb_CH2_Result);
            this.panel_CH2.Controls.Add(this.label_CH2_1);
            this.panel_CH2.Controls.Add(this.lb_CH2_Status);
            this.panel_CH2.Controls.Add(this.label_CH2_2);
            this.panel_CH2.Controls.Add(this.lb_CH2nowPressure);
            this.panel_CH2.Controls.Add(this.lb_CH2_nowPressureUnit);
            this.panel_CH2.Controls.Add(this.label_CH2_3);
            this.panel_CH2.Controls.Add(this.lb_CH2_TestPressure);
            this.panel_CH2.Controls.Add(this.lb_CH2_PressureUnit);
            this.panel_CH2.Controls.Add(this.label_CH2_4);
            this.panel_CH2.Controls.Add(this.lb_CH2BigLeak);
            this.panel_CH2.Controls.Add(this.lb_CH2BigLeakUnit);
            this.panel_CH2.Controls.Add(this.label_CH2_5);
            this.panel_CH2.Controls.Add(this.lb_CH2_SmallLeak);
            this.panel_CH2.Controls.Add(this.lb_CH2_SmallLeakUnit);
            this.panel_CH2.Controls.Add(this.label_CH2_6);
            this.panel_CH2.Controls.Add(this.lb_CH2Communication_status);
            this.panel_CH2.Controls.Add(this.label_CH2_7);
            this.panel_CH2.Controls.Add(this.lb_CH2MES_INstatus);
            this.panel_CH2.Controls.Add(this.label_CH2_8);
            this.panel_CH2.Controls.Add(this.lb_CH2MES_OUTstatus);
            this.panel_CH2.Controls.Add(this.label_CH2_Code);
            this.panel_CH2.Controls.Add(this.tb_CH2Code);
            this.panel_CH2.Controls.Add(this.bt_code2clear);
            this.panel_CH2.Controls.Add(this.label_CH2_CodeLeng);
            this.panel_CH2.Controls.Add(this.tb_CH2codeLeng);
            this.panel_CH2.Controls.Add(this.pb_CH2progressBar);
            this.Controls.Add(this.panel_CH3);
            this.panel_CH3.Controls.Add(this.lb_CH3_Title);
            this.panel_CH3.Controls.Add(this.lb_CH3_Result);
            this.panel_CH3.Controls.Add(this.label_CH3_1);
            this.panel_CH3.Controls.Add(this.lb_CH3_Status);
            this.panel_CH3.Controls.Add(this.label_CH3_2);
            this.panel_CH3.Controls.Add(this.lb_CH3nowPressure);
            this.panel_CH3.Controls.Add(this.lb_CH3_nowPressureUnit);
            this.panel_CH3.Controls.Add(this.label_CH3_3);
            this.panel_CH3.Controls.Add(this.lb_CH3_TestPressure);
            this.panel_CH3.Controls.Add(this.lb_CH3_PressureUnit);
            this.panel_CH3.Controls.Add(this.label_CH3_4);
            this.panel_CH3.Controls.Add(this.lb_CH3BigLeak);
            this.panel_CH3.Controls.Add(this.lb_CH3BigLeakUnit);
            this.panel_CH3.Controls.Add(this.label_CH3_5);
            this.panel_CH3.Controls.Add(this.lb_CH3_SmallLeak);
            this.panel_CH3.Controls.Add(this.lb_CH3_SmallLeakUnit);
            this.panel_CH3.Controls.Add(this.label_CH3_6);
            this.panel_CH3.Controls.Add(this.lb_CH3Communication_status);
            this.panel_CH3.Controls.Add(this.label_CH3_7);
            this.panel_CH3.Controls.Add(this.lb_CH3MES_INstatus);
            this.panel_CH3.Controls.Add(this.label_CH3_8);
            this.panel_CH3.Controls.Add(this.lb_CH3MES_OUTstatus);
            this.panel_CH3.Controls.Add(this.label_CH3_Code);
            this.panel_CH3.Controls.Add(this.tb_CH3Code);
            this.panel_CH3.Controls.Add(this.bt_code3clear);
            this.panel_CH3.Controls.Add(this.label_CH3_CodeLeng);
            this.panel_CH3.Controls.Add(this.tb_CH3codeLeng);
            this.panel_CH3.Controls.Add(this.pb_CH3progressBar);
            this.Controls.Add(this.panel_CH4);
            this.panel_CH4.Controls.Add(this.lb_CH4_Title);
            this.panel_CH4.Controls.Add(this.lb_CH4_Result);
            this.panel_CH4.Controls.Add(this.label_CH4_1);
            this.panel_CH4.Controls.Add(this.lb_CH4_Status);
            this.panel_CH4.Controls.Add(this.label_CH4_2);
            this.panel_CH4.Controls.Add(this.lb_CH4nowPressure);
            this.panel_CH4.Controls.Add(this.lb_CH4_nowPressureUnit);
            this.panel_CH4.Controls.Add(this.label_CH4_3);
            this.panel_CH4.Controls.Add(this.lb_CH4_TestPressure);
            this.panel_CH4.Controls.Add(this.lb_CH4_PressureUnit);
            this.panel_CH4.Controls.Add(this.label_CH4_4);
            this.panel_CH4.Controls.Add(this.lb_CH4BigLeak);
            this.panel_CH4.Controls.Add(this.lb_CH4BigLeakUnit);
            this.panel_CH4.Controls.Add(this.label_CH4_5);
            this.panel_CH4.Controls.Add(this.lb_CH4_SmallLeak);
            this.panel_CH4.Controls.Add(this.lb_CH4_SmallLeakUnit);
            this.panel_CH4.Controls.Add(this.label_CH4_6);
            this.panel_CH4.Controls.Add(this.lb_CH4Communication_status);
            this.panel_CH4.Controls.Add(this.label_CH4_7);
            this.panel_CH4.Controls.Add(this.lb_CH4MES_INstatus);
            this.panel_CH4.Controls.Add(this.label_CH4_8);
            this.panel_CH4.Controls.Add(this.lb_CH4MES_OUTstatus);
            this.panel_CH4.Controls.Add(this.label_CH4_Code);
            this.panel_CH4.Controls.Add(this.tb_CH4Code);
            this.panel_CH4.Controls.Add(this.bt_code4clear);
            this.panel_CH4.Controls.Add(this.label_CH4_CodeLeng);
            this.panel_CH4.Controls.Add(this.tb_CH4codeLeng);
            this.panel_CH4.Controls.Add(this.pb_CH4progressBar);
            this.Controls.Add(this.tb_CH1MainMessage);
            this.Controls.Add(this.tb_CH2MainMessage);
            this.Controls.Add(this.label_Total);
            this.Controls.Add(this.lb_Total);
            this.Controls.Add(this.label_OK);
            this.Controls.Add(this.lb_OKnumber);
            this.Controls.Add(this.label_NG);
            this.Controls.Add(this.lb_NGnumber);
            this.Controls.Add(this.label_OKRate);
            this.Controls.Add(this.lb_OKRate);
            this.Controls.Add(this.pb_MESswitch);
            this.Controls.Add(this.lb_MESswitch);
            this.Controls.Add(this.label_User);
            this.Controls.Add(this.lb_User);
            this.Controls.Add(this.DataGridView1);
            this.Controls.Add(this.DataGridView2);
            this.Controls.Add(this.uiHeaderButton1);
            this.Controls.Add(this.uiNavBar1);
            this.MainMenuStrip = this.uiNavBar1;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SLC1_N 气密测试";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel_CH1;
        private System.Windows.Forms.Label lb_CH1_Title;
        private System.Windows.Forms.Label lb_CH1_Result;
        private System.Windows.Forms.Label label_CH1_1;
        private System.Windows.Forms.Label lb_CH1_Status;
        private System.Windows.Forms.Label label_CH1_2;
        private System.Windows.Forms.Label lb_CH1nowPressure;
        private System.Windows.Forms.Label lb_CH1_nowPressureUnit;
        private System.Windows.Forms.Label label_CH1_3;
        private System.Windows.Forms.Label lb_CH1_TestPressure;
        private System.Windows.Forms.Label lb_CH1_PressureUnit;
        private System.Windows.Forms.Label label_CH1_4;
        private System.Windows.Forms.Label lb_CH1BigLeak;
        private System.Windows.Forms.Label lb_CH1BigLeakUnit;
        private System.Windows.Forms.Label label_CH1_5;
        private System.Windows.Forms.Label lb_CH1_SmallLeak;
        private System.Windows.Forms.Label lb_CH1_SmallLeakUnit;
        private System.Windows.Forms.Label label_CH1_6;
        private System.Windows.Forms.Label lb_CH1Communication_status;
        private System.Windows.Forms.Label label_CH1_7;
        private System.Windows.Forms.Label lb_CH1MES_INstatus;
        private System.Windows.Forms.Label label_CH1_8;
        private System.Windows.Forms.Label lb_CH1MES_OUTstatus;
        private System.Windows.Forms.Label label_CH1_Code;
        public Sunny.UI.UITextBox tb_CH1Code;
        private System.Windows.Forms.Button bt_code1clear;
        private System.Windows.Forms.Label label_CH1_CodeLeng;
        public Sunny.UI.UITextBox tb_CH1codeLeng;
        private Sunny.UI.UIProcessBar pb_CH1progressBar;
        public System.IO.Ports.SerialPort SerialPort_CH1Saoma;
        private System.Windows.Forms.Panel panel_CH2;
        private System.Windows.Forms.Label lb_CH2_Title;
        private System.Windows.Forms.Label lb_CH2_Result;
        private System.Windows.Forms.Label label_CH2_1;
        private System.Windows.Forms.Label lb_CH2_Status;
        private System.Windows.Forms.Label label_CH2_2;
        private System.Windows.Forms.Label lb_CH2nowPressure;
        private System.Windows.Forms.Label lb_CH2_nowPressureUnit;
        private System.Windows.Forms.Label label_CH2_3;
        private System.Windows.Forms.Label lb_CH2_TestPressure;
        private System.Windows.Forms.Label lb_CH2_PressureUnit;
        private System.Windows.Forms.Label label_CH2_4;
        private System.Windows.Forms.Label lb_CH2BigLeak;
        private System.Windows.Forms.Label lb_CH2BigLeakUnit;
        private System.Windows.Forms.Label label_CH2_5;
        private System.Windows.Forms.Label lb_CH2_SmallLeak;
        private System.Windows.Forms.Label lb_CH2_SmallLeakUnit;
        private System.Windows.Forms.Label label_CH2_6;
        private System.Windows.Forms.Label lb_CH2Communication_status;
        private System.Windows.Forms.Label label_CH2_7;
        private System.Windows.Forms.Label lb_CH2MES_INstatus;
        private System.Windows.Forms.Label label_CH2_8;
        private System.Windows.Forms.Label lb_CH2MES_OUTstatus;
        private System.Windows.Forms.Label label_CH2_Code;
        public Sunny.UI.UITextBox tb_CH2Code;
        private System.Windows.Forms.Button bt_code2clear;
        private System.Windows.Forms.Label label_CH2_CodeLeng;
        public Sunny.UI.UITextBox tb_CH2codeLeng;
        private Sunny.UI.UIProcessBar pb_CH2progressBar;
        public System.IO.Ports.SerialPort SerialPort_CH2Saoma;
        private System.Windows.Forms.Panel panel_CH3;
        private System.Windows.Forms.Label lb_CH3_Title;
        private System.Windows.Forms.Label lb_CH3_Result;
        private System.Windows.Forms.Label label_CH3_1;
        private System.Windows.Forms.Label lb_CH3_Status;
        private System.Windows.Forms.Label label_CH3_2;
        private System.Windows.Forms.Label lb_CH3nowPressure;
        private System.Windows.Forms.Label lb_CH3_nowPressureUnit;
        private System.Windows.Forms.Label label_CH3_3;
        private System.Windows.Forms.Label lb_CH3_TestPressure;
        private System.Windows.Forms.Label lb_CH3_PressureUnit;
        private System.Windows.Forms.Label label_CH3_4;
        private System.Windows.Forms.Label lb_CH3BigLeak;
        private System.Windows.Forms.Label lb_CH3BigLeakUnit;
        private System.Windows.Forms.Label label_CH3_5;
        private System.Windows.Forms.Label lb_CH3_SmallLeak;
        private System.Windows.Forms.Label lb_CH3_SmallLeakUnit;
        private System.Windows.Forms.Label label_CH3_6;
        private System.Windows.Forms.Label lb_CH3Communication_status;
        private System.Windows.Forms.Label label_CH3_7;
        private System.Windows.Forms.Label lb_CH3MES_INstatus;
        private System.Windows.Forms.Label label_CH3_8;
        private System.Windows.Forms.Label lb_CH3MES_OUTstatus;
        private System.Windows.Forms.Label label_CH3_Code;
        public Sunny.UI.UITextBox tb_CH3Code;
        private System.Windows.Forms.Button bt_code3clear;
        private System.Windows.Forms.Label label_CH3_CodeLeng;
        public Sunny.UI.UITextBox tb_CH3codeLeng;
        private Sunny.UI.UIProcessBar pb_CH3progressBar;
        public System.IO.Ports.SerialPort SerialPort_CH3Saoma;
        private System.Windows.Forms.Panel panel_CH4;
        private System.Windows.Forms.Label lb_CH4_Title;
        private System.Windows.Forms.Label lb_CH4_Result;
        private System.Windows.Forms.Label label_CH4_1;
        private System.Windows.Forms.Label lb_CH4_Status;
        private System.Windows.Forms.Label label_CH4_2;
        private System.Windows.Forms.Label lb_CH4nowPressure;
        private System.Windows.Forms.Label lb_CH4_nowPressureUnit;
        private System.Windows.Forms.Label label_CH4_3;
        private System.Windows.Forms.Label lb_CH4_TestPressure;
        private System.Windows.Forms.Label lb_CH4_PressureUnit;
        private System.Windows.Forms.Label label_CH4_4;
        private System.Windows.Forms.Label lb_CH4BigLeak;
        private System.Windows.Forms.Label lb_CH4BigLeakUnit;
        private System.Windows.Forms.Label label_CH4_5;
        private System.Windows.Forms.Label lb_CH4_SmallLeak;
        private System.Windows.Forms.Label lb_CH4_SmallLeakUnit;
        private System.Windows.Forms.Label label_CH4_6;
        private System.Windows.Forms.Label lb_CH4Communication_status;
        private System.Windows.Forms.Label label_CH4_7;
        private System.Windows.Forms.Label lb_CH4MES_INstatus;
        private System.Windows.Forms.Label label_CH4_8;
        private System.Windows.Forms.Label lb_CH4MES_OUTstatus;
        private System.Windows.Forms.Label label_CH4_Code;
        public Sunny.UI.UITextBox tb_CH4Code;
        private System.Windows.Forms.Button bt_code4clear;
        private System.Windows.Forms.Label label_CH4_CodeLeng;
        public Sunny.UI.UITextBox tb_CH4codeLeng;
        private Sunny.UI.UIProcessBar pb_CH4progressBar;
        public System.IO.Ports.SerialPort SerialPort_CH4Saoma;
        private Sunny.UI.UITextBox tb_CH1MainMessage;
        private Sunny.UI.UITextBox tb_CH2MainMessage;
        private System.Windows.Forms.Label label_Total;
        private System.Windows.Forms.Label lb_Total;
        private System.Windows.Forms.Label label_OK;
        private System.Windows.Forms.Label lb_OKnumber;
        private System.Windows.Forms.Label label_NG;
        private System.Windows.Forms.Label lb_NGnumber;
        private System.Windows.Forms.Label label_OKRate;
        private System.Windows.Forms.Label lb_OKRate;
        private System.Windows.Forms.Panel pb_MESswitch;
        private System.Windows.Forms.Label lb_MESswitch;
        private System.Windows.Forms.Label label_User;
        public System.Windows.Forms.Label lb_User;
        private System.Windows.Forms.DataGridView DataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridView DataGridView2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private Sunny.UI.UINavBar uiNavBar1;
        private System.Windows.Forms.ToolStripMenuItem menuItem1;
        private System.Windows.Forms.ToolStripMenuItem menuItem1_1;
        private System.Windows.Forms.ToolStripMenuItem menuItem1_2;
        private System.Windows.Forms.ToolStripMenuItem menuItem1_3;
        private System.Windows.Forms.ToolStripMenuItem menuItem2;
        private System.Windows.Forms.ToolStripMenuItem menuItem2_1;
        private System.Windows.Forms.ToolStripMenuItem menuItem2_2;
        private System.Windows.Forms.ToolStripMenuItem menuItem2_3;
        private System.Windows.Forms.ToolStripMenuItem menuItem2_4;
        private System.Windows.Forms.ToolStripMenuItem menuItem2_5;
        private System.Windows.Forms.ToolStripMenuItem menuItem2_6;
        private System.Windows.Forms.ToolStripMenuItem menuItem2_7;
        private System.Windows.Forms.ToolStripMenuItem menuItem2_8;
        private System.Windows.Forms.ToolStripMenuItem menuItem3;
        private System.Windows.Forms.ToolStripMenuItem menuItem3_1;
        private System.Windows.Forms.ToolStripMenuItem menuItem3_2;
        private System.Windows.Forms.ToolStripMenuItem menuItem3_3;
        private System.Windows.Forms.ToolStripMenuItem menuItem3_4;
        private System.Windows.Forms.ToolStripMenuItem menuItem3_5;
        private System.Windows.Forms.ToolStripMenuItem menuItem3_6;
        private System.Windows.Forms.ToolStripMenuItem menuItem3_7;
        private System.Windows.Forms.ToolStripMenuItem menuItem3_8;
        private System.Windows.Forms.ToolStripMenuItem menuItem4;
        private System.Windows.Forms.ToolStripMenuItem menuItem4_1;
        private System.Windows.Forms.ToolStripMenuItem menuItem4_2;
        private System.Windows.Forms.ToolStripMenuItem menuItem4_3;
        private System.Windows.Forms.ToolStripMenuItem menuItem4_4;
        private Sunny.UI.UIHeaderButton uiHeaderButton1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer_yiqiRun;
        private System.Windows.Forms.Timer UserClear;
    }
}
