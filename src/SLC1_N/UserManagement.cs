/*
 * Sets the password for one of three roles and writes it to config.json under a key built from the
 * role name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SLC1_N
{
    public class UserManagement : Form
    {
        private Label label1;
        private Label label2;
        private ComboBox cb_Role;
        private TextBox tb_NewPassword;
        private Button bt_Save;

        /// <summary>
        /// 所需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UserManagement()
        {
            InitializeComponent();
        }

        private void bt_Save_Click(object sender, EventArgs e)
        {
            // Only an empty box is refused, so a password made of spaces is saved as typed.
            if (string.IsNullOrEmpty(tb_NewPassword.Text))
            {
                MessageBox.Show("密码不能为空");
                return;
            }
            JsonConfig json = new JsonConfig("config.json");
            // cb_Role is a drop-down list that starts at index 0, so the key is always one of
            // three, such as Password_工程师. Any existing password for that role is replaced.
            json.SetValue("Password_" + cb_Role.Text, tb_NewPassword.Text);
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
            this.cb_Role=new System.Windows.Forms.ComboBox();
            this.tb_NewPassword=new System.Windows.Forms.TextBox();
            this.bt_Save=new System.Windows.Forms.Button();
            this.SuspendLayout();

            // label1
            this.label1.AutoSize=true;
            this.label1.Location=new System.Drawing.Point(30, 33);
            this.label1.Name="label1";
            this.label1.Text="用户";

            // cb_Role
            this.cb_Role.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Role.Items.AddRange(new object[] {
            "管理员",
            "工程师",
            "厂商"});
            this.cb_Role.Location=new System.Drawing.Point(110, 30);
            this.cb_Role.Name="cb_Role";
            this.cb_Role.Size=new System.Drawing.Size(160, 24);
            this.cb_Role.SelectedIndex=0;
            this.cb_Role.TabIndex=0;

            // label2
            this.label2.AutoSize=true;
            this.label2.Location=new System.Drawing.Point(30, 78);
            this.label2.Name="label2";
            this.label2.Text="新密码";

            // tb_NewPassword
            this.tb_NewPassword.Location=new System.Drawing.Point(110, 75);
            this.tb_NewPassword.Name="tb_NewPassword";
            this.tb_NewPassword.Size=new System.Drawing.Size(160, 26);
            this.tb_NewPassword.TabIndex=1;

            // bt_Save
            this.bt_Save.Location=new System.Drawing.Point(110, 125);
            this.bt_Save.Name="bt_Save";
            this.bt_Save.Size=new System.Drawing.Size(100, 40);
            this.bt_Save.TabIndex=2;
            this.bt_Save.Text="保存";
            this.bt_Save.UseVisualStyleBackColor=true;
            this.bt_Save.Click+=new System.EventHandler(this.bt_Save_Click);

            // UserManagement
            this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.None;
            this.BackColor=System.Drawing.Color.LightBlue;
            this.ClientSize=new System.Drawing.Size(310, 190);
            this.Font=new System.Drawing.Font("宋体",12F);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cb_Role);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_NewPassword);
            this.Controls.Add(this.bt_Save);
            this.Name="UserManagement";
            this.Text="权限设置";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
