/*
 * Chooses between serial-port and network scanning and stores the choice as two opposite boolean
 * keys in config.json. Nothing else changes while the program runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SLC1_N
{
    public class Form_RootSet : Form
    {
        private GroupBox groupBox1;
        private RadioButton rb_SerialSaoma;
        private RadioButton rb_TcpSaoma;
        private Button bt_Save;

        /// <summary>
        /// 所需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Form_RootSet()
        {
            InitializeComponent();
        }

        private void Form_RootSet_Load(object sender, EventArgs e)
        {
            JsonConfig json = new JsonConfig("config.json");
            // Both radios share groupBox1, so if both keys are true the second assignment leaves
            // only the network option checked. With neither key saved, serial is selected.
            rb_SerialSaoma.Checked = json.GetValue<bool>("serialport_saoma_Enabled", true);
            rb_TcpSaoma.Checked = json.GetValue<bool>("tcpSaoma_Enabled", false);
        }

        private void bt_Save_Click(object sender, EventArgs e)
        {
            // 扫码方式在程序启动时读取
            JsonConfig json = new JsonConfig("config.json");
            json.SetValue("serialport_saoma_Enabled", rb_SerialSaoma.Checked);
            // Written as the negation of the serial choice, so after saving exactly one key is
            // true. If neither radio was checked, network is stored.
            json.SetValue("tcpSaoma_Enabled", !rb_SerialSaoma.Checked);
            MessageBox.Show("保存成功，重启后生效");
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

        private void InitializeComponent()
        {
            this.groupBox1=new System.Windows.Forms.GroupBox();
            this.rb_SerialSaoma=new System.Windows.Forms.RadioButton();
            this.rb_TcpSaoma=new System.Windows.Forms.RadioButton();
            this.bt_Save=new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();

            // groupBox1
            this.groupBox1.Controls.Add(this.rb_SerialSaoma);
            this.groupBox1.Controls.Add(this.rb_TcpSaoma);
            this.groupBox1.Location=new System.Drawing.Point(30, 20);
            this.groupBox1.Name="groupBox1";
            this.groupBox1.Size=new System.Drawing.Size(240, 100);
            this.groupBox1.TabIndex=0;
            this.groupBox1.TabStop=false;
            this.groupBox1.Text="扫码方式";

            // rb_SerialSaoma
            this.rb_SerialSaoma.AutoSize=true;
            this.rb_SerialSaoma.Location=new System.Drawing.Point(20, 30);
            this.rb_SerialSaoma.Name="rb_SerialSaoma";
            this.rb_SerialSaoma.TabIndex=0;
            this.rb_SerialSaoma.Text="串口扫码";
            this.rb_SerialSaoma.UseVisualStyleBackColor=true;

            // rb_TcpSaoma
            this.rb_TcpSaoma.AutoSize=true;
            this.rb_TcpSaoma.Location=new System.Drawing.Point(20, 62);
            this.rb_TcpSaoma.Name="rb_TcpSaoma";
            this.rb_TcpSaoma.TabIndex=1;
            this.rb_TcpSaoma.Text="网口扫码";
            this.rb_TcpSaoma.UseVisualStyleBackColor=true;

            // bt_Save
            this.bt_Save.Location=new System.Drawing.Point(100, 135);
            this.bt_Save.Name="bt_Save";
            this.bt_Save.Size=new System.Drawing.Size(100, 40);
            this.bt_Save.TabIndex=1;
            this.bt_Save.Text="保存";
            this.bt_Save.UseVisualStyleBackColor=true;
            this.bt_Save.Click+=new System.EventHandler(this.bt_Save_Click);

            // Form_RootSet
            this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.None;
            this.BackColor=System.Drawing.Color.LightBlue;
            this.ClientSize=new System.Drawing.Size(300, 195);
            this.Font=new System.Drawing.Font("宋体",12F);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bt_Save);
            this.Name="Form_RootSet";
            this.Text="厂商配置";
            this.Load+=new System.EventHandler(this.Form_RootSet_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
