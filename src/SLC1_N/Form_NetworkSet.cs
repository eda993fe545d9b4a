/*
 * Edits the four instrument IP addresses and auto-connect flags held in Form1.f1. On Load the
 * boxes are filled from those fields. On Save the trimmed text and check states are written back
 * to Form1.f1 and stored key by key in config.json through JsonConfig. Only channels whose address
 * changed are then reconnected. Every channel follows the same pattern, so a change for one
 * channel must be mirrored in the Load copy, the Save copy, the config key and the reconnect call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NetWorkHelper;

namespace SLC1_N
{
    public class Form_NetworkSet : Form
    {
        private Label label1;
        private TextBox tb_CH1IP;
        private CheckBox chk_CH1AutoConnect;
        private Label label2;
        private TextBox tb_CH2IP;
        private CheckBox chk_CH2AutoConnect;
        private Label label3;
        private TextBox tb_CH3IP;
        private CheckBox chk_CH3AutoConnect;
        private Label label4;
        private TextBox tb_CH4IP;
        private CheckBox chk_CH4AutoConnect;
        private Button bt_Save;

        /// <summary>
        /// 所需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Form_NetworkSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads Form1.f1 rather than config.json, so the boxes show the current in-memory values,
        /// not what the file holds.
        /// </summary>
        private void Form_NetworkSet_Load(object sender, EventArgs e)
        {
            tb_CH1IP.Text = Form1.f1.ch1ipaddress;
            tb_CH2IP.Text = Form1.f1.ch2ipaddress;
            tb_CH3IP.Text = Form1.f1.ch3ipaddress;
            tb_CH4IP.Text = Form1.f1.ch4ipaddress;
            chk_CH1AutoConnect.Checked = Form1.f1.ch1AutoConnect;
            chk_CH2AutoConnect.Checked = Form1.f1.ch2AutoConnect;
            chk_CH3AutoConnect.Checked = Form1.f1.ch3AutoConnect;
            chk_CH4AutoConnect.Checked = Form1.f1.ch4AutoConnect;
        }

        private void bt_Save_Click(object sender, EventArgs e)
        {
            string ip1 = tb_CH1IP.Text.Trim();
            string ip2 = tb_CH2IP.Text.Trim();
            string ip3 = tb_CH3IP.Text.Trim();
            string ip4 = tb_CH4IP.Text.Trim();
            // This must run before the fields are overwritten below, or each comparison would see
            // the new value and no channel would ever reconnect. The comparison uses trimmed text,
            // so an entry that differs from the stored address only by surrounding spaces counts
            // as unchanged.
            bool changed1 = ip1 != Form1.f1.ch1ipaddress;
            bool changed2 = ip2 != Form1.f1.ch2ipaddress;
            bool changed3 = ip3 != Form1.f1.ch3ipaddress;
            bool changed4 = ip4 != Form1.f1.ch4ipaddress;

            Form1.f1.ch1ipaddress = ip1;
            Form1.f1.ch2ipaddress = ip2;
            Form1.f1.ch3ipaddress = ip3;
            Form1.f1.ch4ipaddress = ip4;
            // Changing only an auto-connect box never triggers a reconnect.
            Form1.f1.ch1AutoConnect = chk_CH1AutoConnect.Checked;
            Form1.f1.ch2AutoConnect = chk_CH2AutoConnect.Checked;
            Form1.f1.ch3AutoConnect = chk_CH3AutoConnect.Checked;
            Form1.f1.ch4AutoConnect = chk_CH4AutoConnect.Checked;

            // Each SetValue rewrites the whole file, so this block writes config.json eight times.
            JsonConfig json = new JsonConfig("config.json");
            json.SetValue("CH1_IP", ip1);
            json.SetValue("CH2_IP", ip2);
            json.SetValue("CH3_IP", ip3);
            json.SetValue("CH4_IP", ip4);
            json.SetValue("CH1_AutoConnect", Form1.f1.ch1AutoConnect);
            json.SetValue("CH2_AutoConnect", Form1.f1.ch2AutoConnect);
            json.SetValue("CH3_AutoConnect", Form1.f1.ch3AutoConnect);
            json.SetValue("CH4_AutoConnect", Form1.f1.ch4AutoConnect);

            // 地址改变的仪器按新地址重新连接
            if (changed1)
                Reconnect(Form1.f1.LL28CH1client, ip1);
            if (changed2)
                Reconnect(Form1.f1.LL28CH2client, ip2);
            if (changed3)
                Reconnect(Form1.f1.LL28CH3client, ip3);
            if (changed4)
                Reconnect(Form1.f1.LL28CH4client, ip4);

            MessageBox.Show("保存成功");
        }

        /// <summary>
        /// Runs stop, disconnect, connect to the given address and start, in that order. With a
        /// null client every step is skipped.
        /// </summary>
        private void Reconnect(LL28Client client, string ip)
        {
            client?.Stop();
            client?.Disconnect();
            client?.Connect(ip);
            client?.Start();
        }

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

        /// <summary>
        /// Lays out four rows 45 pixels apart, each with a label, an address box and a check box,
        /// and hooks up the Save click and the form Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1=new System.Windows.Forms.Label();
            this.tb_CH1IP=new System.Windows.Forms.TextBox();
            this.chk_CH1AutoConnect=new System.Windows.Forms.CheckBox();
            this.label2=new System.Windows.Forms.Label();
            this.tb_CH2IP=new System.Windows.Forms.TextBox();
            this.chk_CH2AutoConnect=new System.Windows.Forms.CheckBox();
            this.label3=new System.Windows.Forms.Label();
            this.tb_CH3IP=new System.Windows.Forms.TextBox();
            this.chk_CH3AutoConnect=new System.Windows.Forms.CheckBox();
            this.label4=new System.Windows.Forms.Label();
            this.tb_CH4IP=new System.Windows.Forms.TextBox();
            this.chk_CH4AutoConnect=new System.Windows.Forms.CheckBox();
            this.bt_Save=new System.Windows.Forms.Button();
            this.SuspendLayout();

            // label1
            this.label1.AutoSize=true;
            this.label1.Location=new System.Drawing.Point(20, 28);
            this.label1.Name="label1";
            this.label1.Text="CH1仪器IP";

            // tb_CH1IP
            this.tb_CH1IP.Location=new System.Drawing.Point(120, 25);
            this.tb_CH1IP.Name="tb_CH1IP";
            this.tb_CH1IP.Size=new System.Drawing.Size(160, 26);
            this.tb_CH1IP.TabIndex=0;

            // chk_CH1AutoConnect
            this.chk_CH1AutoConnect.AutoSize=true;
            this.chk_CH1AutoConnect.Location=new System.Drawing.Point(300, 27);
            this.chk_CH1AutoConnect.Name="chk_CH1AutoConnect";
            this.chk_CH1AutoConnect.TabIndex=1;
            this.chk_CH1AutoConnect.Text="自动重连";
            this.chk_CH1AutoConnect.UseVisualStyleBackColor=true;

            // label2
            this.label2.AutoSize=true;
            this.label2.Location=new System.Drawing.Point(20, 73);
            this.label2.Name="label2";
            this.label2.Text="CH2仪器IP";

            // tb_CH2IP
            this.tb_CH2IP.Location=new System.Drawing.Point(120, 70);
            this.tb_CH2IP.Name="tb_CH2IP";
            this.tb_CH2IP.Size=new System.Drawing.Size(160, 26);
            this.tb_CH2IP.TabIndex=2;

            // chk_CH2AutoConnect
            this.chk_CH2AutoConnect.AutoSize=true;
            this.chk_CH2AutoConnect.Location=new System.Drawing.Point(300, 72);
            this.chk_CH2AutoConnect.Name="chk_CH2AutoConnect";
            this.chk_CH2AutoConnect.TabIndex=3;
            this.chk_CH2AutoConnect.Text="自动重连";
            this.chk_CH2AutoConnect.UseVisualStyleBackColor=true;

            // label3
            this.label3.AutoSize=true;
            this.label3.Location=new System.Drawing.Point(20, 118);
            this.label3.Name="label3";
            this.label3.Text="CH3仪器IP";

            // tb_CH3IP
            this.tb_CH3IP.Location=new System.Drawing.Point(120, 115);
            this.tb_CH3IP.Name="tb_CH3IP";
            this.tb_CH3IP.Size=new System.Drawing.Size(160, 26);
            this.tb_CH3IP.TabIndex=4;

            // chk_CH3AutoConnect
            this.chk_CH3AutoConnect.AutoSize=true;
            this.chk_CH3AutoConnect.Location=new System.Drawing.Point(300, 117);
            this.chk_CH3AutoConnect.Name="chk_CH3AutoConnect";
            this.chk_CH3AutoConnect.TabIndex=5;
            this.chk_CH3AutoConnect.Text="自动重连";
            this.chk_CH3AutoConnect.UseVisualStyleBackColor=true;

            // label4
            this.label4.AutoSize=true;
            this.label4.Location=new System.Drawing.Point(20, 163);
            this.label4.Name="label4";
            this.label4.Text="CH4仪器IP";

            // tb_CH4IP
            this.tb_CH4IP.Location=new System.Drawing.Point(120, 160);
            this.tb_CH4IP.Name="tb_CH4IP";
            this.tb_CH4IP.Size=new System.Drawing.Size(160, 26);
            this.tb_CH4IP.TabIndex=6;

            // chk_CH4AutoConnect
            this.chk_CH4AutoConnect.AutoSize=true;
            this.chk_CH4AutoConnect.Location=new System.Drawing.Point(300, 162);
            this.chk_CH4AutoConnect.Name="chk_CH4AutoConnect";
            this.chk_CH4AutoConnect.TabIndex=7;
            this.chk_CH4AutoConnect.Text="自动重连";
            this.chk_CH4AutoConnect.UseVisualStyleBackColor=true;

            // bt_Save
            this.bt_Save.Location=new System.Drawing.Point(160, 205);
            this.bt_Save.Name="bt_Save";
            this.bt_Save.Size=new System.Drawing.Size(100, 40);
            this.bt_Save.TabIndex=8;
            this.bt_Save.Text="保存";
            this.bt_Save.UseVisualStyleBackColor=true;
            this.bt_Save.Click+=new System.EventHandler(this.bt_Save_Click);

            // Form_NetworkSet
            this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.None;
            this.BackColor=System.Drawing.Color.LightBlue;
            this.ClientSize=new System.Drawing.Size(430, 265);
            this.Font=new System.Drawing.Font("宋体",12F);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_CH1IP);
            this.Controls.Add(this.chk_CH1AutoConnect);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_CH2IP);
            this.Controls.Add(this.chk_CH2AutoConnect);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tb_CH3IP);
            this.Controls.Add(this.chk_CH3AutoConnect);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tb_CH4IP);
            this.Controls.Add(this.chk_CH4AutoConnect);
            this.Controls.Add(this.bt_Save);
            this.Name="Form_NetworkSet";
            this.Text="仪器网络设置";
            this.Load+=new System.EventHandler(this.Form_NetworkSet_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
