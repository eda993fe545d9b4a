/*
 * Lets the user pick a role and, for any role but the first, checks the typed password against a
 * per-role value read from config.json. On success the role goes into Form1.f1's User and lb_User
 * and the dialog closes; otherwise an error shows and the dialog stays open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SLC1_N
{
    public class Form_LogOn : Form
    {
        private Label label1;
        private Label label2;
        private ComboBox cb_Role;
        private TextBox tb_Password;
        private Button bt_LogOn;

        /// <summary>
        /// 所需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Form_LogOn()
        {
            InitializeComponent();
        }

        private void bt_LogOn_Click(object sender, EventArgs e)
        {
            // cb_Role is a DropDownList, so Text is always one of the four listed roles.
            string role = cb_Role.Text;
            // 操作员不需要密码，其他角色的密码保存在config.json中
            if (role != "操作员")
            {
                JsonConfig json = new JsonConfig("config.json");
                // The key joins a prefix to the role name, e.g. 管理员 gives Password_管理员.
                string password = json.GetValue<string>("Password_" + role, "123456");
                if (tb_Password.Text != password)
                {
                    MessageBox.Show("密码错误");
                    // Returning before Close leaves the dialog open for another try.
                    return;
                }
            }
            Form1.f1.User = role;
            Form1.f1.lb_User.Text = role;
            this.Close();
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
        /// SelectedIndex 0 preselects the first role, which needs no password.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1=new System.Windows.Forms.Label();
            this.label2=new System.Windows.Forms.Label();
            this.cb_Role=new System.Windows.Forms.ComboBox();
            this.tb_Password=new System.Windows.Forms.TextBox();
            this.bt_LogOn=new System.Windows.Forms.Button();
            this.SuspendLayout();

            // label1
            this.label1.AutoSize=true;
            this.label1.Location=new System.Drawing.Point(30, 33);
            this.label1.Name="label1";
            this.label1.Text="用户";

            // cb_Role
            this.cb_Role.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Role.Items.AddRange(new object[] {
            "操作员",
            "管理员",
            "工程师",
            "厂商"});
            this.cb_Role.Location=new System.Drawing.Point(100, 30);
            this.cb_Role.Name="cb_Role";
            this.cb_Role.Size=new System.Drawing.Size(160, 24);
            this.cb_Role.SelectedIndex=0;
            this.cb_Role.TabIndex=0;

            // label2
            this.label2.AutoSize=true;
            this.label2.Location=new System.Drawing.Point(30, 78);
            this.label2.Name="label2";
            this.label2.Text="密码";

            // tb_Password
            this.tb_Password.Location=new System.Drawing.Point(100, 75);
            this.tb_Password.Name="tb_Password";
            this.tb_Password.PasswordChar='*';
            this.tb_Password.Size=new System.Drawing.Size(160, 26);
            this.tb_Password.TabIndex=1;

            // bt_LogOn
            this.bt_LogOn.Location=new System.Drawing.Point(100, 125);
            this.bt_LogOn.Name="bt_LogOn";
            this.bt_LogOn.Size=new System.Drawing.Size(100, 40);
            this.bt_LogOn.TabIndex=2;
            this.bt_LogOn.Text="登录";
            this.bt_LogOn.UseVisualStyleBackColor=true;
            this.bt_LogOn.Click+=new System.EventHandler(this.bt_LogOn_Click);

            // Form_LogOn
            this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.None;
            this.BackColor=System.Drawing.Color.LightBlue;
            this.ClientSize=new System.Drawing.Size(300, 190);
            this.Font=new System.Drawing.Font("宋体",12F);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cb_Role);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_Password);
            this.Controls.Add(this.bt_LogOn);
            this.Name="Form_LogOn";
            this.Text="登录";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
