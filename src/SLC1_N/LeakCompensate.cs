/*
 * Shows a light-blue window of 400 by 300 pixels with only a title. It has no controls, handlers
 * or state beyond the designer container.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SLC1_N
{
    /// <summary>
    /// 高级功能设置：程序中没有说明其内容，只是一个带标题的空窗口
    /// </summary>
    public class LeakCompensate : Form
    {
        /// <summary>
        /// 所需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public LeakCompensate()
        {
            InitializeComponent();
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
            this.SuspendLayout();

            // LeakCompensate
            this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.None;
            this.BackColor=System.Drawing.Color.LightBlue;
            this.ClientSize=new System.Drawing.Size(400, 300);
            this.Name="LeakCompensate";
            this.Text="高级功能设置";
            this.ResumeLayout(false);
        }
    }
}
