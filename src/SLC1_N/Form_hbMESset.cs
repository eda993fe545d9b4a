/*
 * Edits the MES server address and port, which are kept only in config.json under MES_IP and
 * MES_Port. Load fills the boxes from the file and Save writes the trimmed text back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SLC1_N
{
    public class Form_hbMESset : Form
    {
        private Label label1;
        private Label label2;
        private TextBox tb_MESIP;
        private TextBox tb_MESPort;
        private Button bt_Save;

        /// <summary>
        /// 所需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Form_hbMESset()
        {
            InitializeComponent();
        }

        private void Form_hbMESset_Load(object sender, EventArgs e)
        {
            JsonConfig json = new JsonConfig("config.json");
            tb_MESIP.Text = json.GetValue<string>("MES_IP", "127.0.0.1");
            tb_MESPort.Text = json.GetValue<string>("MES_Port", "8080");
        }

        private void bt_Save_Click(object sender, EventArgs e)
        {
            // 主窗口每次调用MES时读取这两个键
            JsonConfig json = new JsonConfig("config.json");
            json.SetValue("MES_IP", tb_MESIP.Text.Trim());
            // The port is kept as a string and is not checked to be a number, so any text,
            // including an empty one, is stored.
            json.SetValue("MES_Port", tb_MESPort.Text.Trim());
            MessageBox.Show("保存成功");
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
            this.label1=new System.Windows.Forms.Label();
            this.label2=new System.Windows.Forms.Label();
            this.tb_MESIP=new System.Windows.Forms.TextBox();
            this.tb_MESPort=new System.Windows.Forms.TextBox();
            this.bt_Save=new System.Windows.Forms.Button();
            this.SuspendLayout();

            // label1
            this.label1.AutoSize=true;
            this.label1.Location=new System.Drawing.Point(30, 33);
            this.label1.Name="label1";
            this.label1.Text="MES IP";

            // tb_MESIP
            this.tb_MESIP.Location=new System.Drawing.Point(110, 30);
            this.tb_MESIP.Name="tb_MESIP";
            this.tb_MESIP.Size=new System.Drawing.Size(160, 26);
            this.tb_MESIP.TabIndex=0;

            // label2
            this.label2.AutoSize=true;
            this.label2.Location=new System.Drawing.Point(30, 78);
            this.label2.Name="label2";
            this.label2.Text="端口号";

            // tb_MESPort
            this.tb_MESPort.Location=new System.Drawing.Point(110, 75);
            this.tb_MESPort.Name="tb_MESPort";
            this.tb_MESPort.Size=new System.Drawing.Size(160, 26);
            this.tb_MESPort.TabIndex=1;

            // bt_Save
            this.bt_Save.Location=new System.Drawing.Point(110, 125);
            this.bt_Save.Name="bt_Save";
            this.bt_Save.Size=new System.Drawing.Size(100, 40);
            this.bt_Save.TabIndex=2;
            this.bt_Save.Text="保存";
            this.bt_Save.UseVisualStyleBackColor=true;
            this.bt_Save.Click+=new System.EventHandler(this.bt_Save_Click);

            // Form_hbMESset
            this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.None;
            this.BackColor=System.Drawing.Color.LightBlue;
            this.ClientSize=new System.Drawing.Size(310, 190);
            this.Font=new System.Drawing.Font("宋体",12F);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_MESIP);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_MESPort);
            this.Controls.Add(this.bt_Save);
            this.Name="Form_hbMESset";
            this.Text="MES设置";
            this.Load+=new System.EventHandler(this.Form_hbMESset_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
