/*
 * Shows every line containing "[ERROR]" from the .log files in the Log folder under the program
 * directory, in a list box that fills the window. The Load handler, wired in InitializeComponent,
 * fills the list once when the form opens. Files are taken newest name first, and within each file
 * the matching lines keep their order.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SLC1_N
{
    public class Warning : Form
    {
        private ListBox lb_Warning;

        /// <summary>
        /// 所需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Warning()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 列出Log文件夹中所有日志文件的报警（[ERROR]）行，最新的文件在前
        /// </summary>
        private void Warning_Load(object sender, EventArgs e)
        {
            string logFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
            if (!Directory.Exists(logFolder))
                return;
            // 文件名为yyyy-MM-dd.log，按名称倒序即最新的在前
            foreach (string file in Directory.GetFiles(logFolder, "*.log").OrderByDescending(f => Path.GetFileName(f)))
            {
                try
                {
                    foreach (string line in File.ReadAllLines(file))
                    {
                        // The match is ordinal and case-sensitive. It finds the level tag that
                        // selnoviaLog.Write puts into each Error line, so INFO and MES lines are
                        // left out.
                        if (line.Contains("[ERROR]"))
                            lb_Warning.Items.Add(line);
                    }
                }
                catch (IOException)
                {
                    // 日志正在写入时跳过该文件
                }
            }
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
            this.lb_Warning=new System.Windows.Forms.ListBox();
            this.SuspendLayout();

            // lb_Warning
            this.lb_Warning.Dock=System.Windows.Forms.DockStyle.Fill;
            this.lb_Warning.HorizontalScrollbar=true;
            this.lb_Warning.IntegralHeight=false;
            this.lb_Warning.Name="lb_Warning";
            this.lb_Warning.TabIndex=0;

            // Warning
            this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize=new System.Drawing.Size(900, 500);
            this.Font=new System.Drawing.Font("宋体",12F);
            this.Controls.Add(this.lb_Warning);
            this.Name="Warning";
            this.Text="报警记录";
            this.Load+=new System.EventHandler(this.Warning_Load);
            this.ResumeLayout(false);
        }
    }
}
