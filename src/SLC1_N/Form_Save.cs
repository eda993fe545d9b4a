/*
 * Edits where results are stored and in which formats, using the static values in filesave as the
 * live settings. Load copies them into the controls, and Browse lets the user pick a folder into
 * the path box. Save copies the controls back into filesave and then writes the same four values
 * to config.json.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SLC1_N
{
    public class Form_Save : Form
    {
        private Label label1;
        private TextBox tb_Path;
        private Button bt_Browse;
        private CheckBox chk_Excel;
        private CheckBox chk_TXT;
        private CheckBox chk_CSV;
        private Button bt_Save;

        /// <summary>
        /// 所需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Form_Save()
        {
            InitializeComponent();
        }

        private void Form_Save_Load(object sender, EventArgs e)
        {
            tb_Path.Text = filesave.Path;
            chk_Excel.Checked = filesave.Excel;
            chk_TXT.Checked = filesave.TXT;
            chk_CSV.Checked = filesave.CSV;
        }

        private void bt_Browse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                // The dialog opens at the current box text, and cancelling leaves the box
                // unchanged.
                dialog.SelectedPath = tb_Path.Text;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    tb_Path.Text = dialog.SelectedPath;
                }
            }
        }

        private void bt_Save_Click(object sender, EventArgs e)
        {
            // The path is taken as typed, with no trimming and no check that the folder exists.
            // The format boxes are independent, so any mix, including none, is stored.
            filesave.Path = tb_Path.Text;
            filesave.Excel = chk_Excel.Checked;
            filesave.TXT = chk_TXT.Checked;
            filesave.CSV = chk_CSV.Checked;

            // Four SetValue calls mean four full rewrites of config.json.
            JsonConfig json = new JsonConfig("config.json");
            json.SetValue("Save_Path", filesave.Path);
            json.SetValue("Save_Excel", filesave.Excel);
            json.SetValue("Save_TXT", filesave.TXT);
            json.SetValue("Save_CSV", filesave.CSV);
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
            this.tb_Path=new System.Windows.Forms.TextBox();
            this.bt_Browse=new System.Windows.Forms.Button();
            this.chk_Excel=new System.Windows.Forms.CheckBox();
            this.chk_TXT=new System.Windows.Forms.CheckBox();
            this.chk_CSV=new System.Windows.Forms.CheckBox();
            this.bt_Save=new System.Windows.Forms.Button();
            this.SuspendLayout();

            // label1
            this.label1.AutoSize=true;
            this.label1.Location=new System.Drawing.Point(20, 28);
            this.label1.Name="label1";
            this.label1.Text="存储路径";

            // tb_Path
            this.tb_Path.Location=new System.Drawing.Point(110, 25);
            this.tb_Path.Name="tb_Path";
            this.tb_Path.Size=new System.Drawing.Size(300, 26);
            this.tb_Path.TabIndex=0;

            // bt_Browse
            this.bt_Browse.Location=new System.Drawing.Point(420, 20);
            this.bt_Browse.Name="bt_Browse";
            this.bt_Browse.Size=new System.Drawing.Size(80, 35);
            this.bt_Browse.TabIndex=1;
            this.bt_Browse.Text="浏览";
            this.bt_Browse.UseVisualStyleBackColor=true;
            this.bt_Browse.Click+=new System.EventHandler(this.bt_Browse_Click);

            // chk_Excel
            this.chk_Excel.AutoSize=true;
            this.chk_Excel.Location=new System.Drawing.Point(110, 75);
            this.chk_Excel.Name="chk_Excel";
            this.chk_Excel.TabIndex=2;
            this.chk_Excel.Text="Excel";
            this.chk_Excel.UseVisualStyleBackColor=true;

            // chk_TXT
            this.chk_TXT.AutoSize=true;
            this.chk_TXT.Location=new System.Drawing.Point(210, 75);
            this.chk_TXT.Name="chk_TXT";
            this.chk_TXT.TabIndex=3;
            this.chk_TXT.Text="TXT";
            this.chk_TXT.UseVisualStyleBackColor=true;

            // chk_CSV
            this.chk_CSV.AutoSize=true;
            this.chk_CSV.Location=new System.Drawing.Point(310, 75);
            this.chk_CSV.Name="chk_CSV";
            this.chk_CSV.TabIndex=4;
            this.chk_CSV.Text="CSV";
            this.chk_CSV.UseVisualStyleBackColor=true;

            // bt_Save
            this.bt_Save.Location=new System.Drawing.Point(210, 120);
            this.bt_Save.Name="bt_Save";
            this.bt_Save.Size=new System.Drawing.Size(100, 40);
            this.bt_Save.TabIndex=5;
            this.bt_Save.Text="保存";
            this.bt_Save.UseVisualStyleBackColor=true;
            this.bt_Save.Click+=new System.EventHandler(this.bt_Save_Click);

            // Form_Save
            this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.None;
            this.BackColor=System.Drawing.Color.LightBlue;
            this.ClientSize=new System.Drawing.Size(520, 180);
            this.Font=new System.Drawing.Font("宋体",12F);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_Path);
            this.Controls.Add(this.bt_Browse);
            this.Controls.Add(this.chk_Excel);
            this.Controls.Add(this.chk_TXT);
            this.Controls.Add(this.chk_CSV);
            this.Controls.Add(this.bt_Save);
            this.Name="Form_Save";
            this.Text="存储设置";
            this.Load+=new System.EventHandler(this.Form_Save_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
