/*
 * Collects a registration code and saves it as the license value under a LocalMachine registry
 * key, creating the key if it is absent. An empty entry is refused with a prompt, and focus goes
 * back to the text box.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;

namespace ModifyFileExt
{
    /// <summary>
    /// 注册窗口：把输入的注册码存为license，下次启动时由Form1_Load检查。
    /// </summary>
    public class Register : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxCode;
        private System.Windows.Forms.Button btnOK;
        public Register()
        {
            InitializeComponent();
        }
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            string sCode = this.textBoxCode.Text;
            // Only the exact empty string is refused, so input made only of spaces is stored as
            // typed.
            if (sCode == "")
            {
                MessageBox.Show("请输入注册码！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.textBoxCode.Focus();
                return;
            }
            // CreateSubKey also opens an existing key, so entering a code again overwrites the
            // earlier license value.
            RegistryKey softwareKey = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Prirevik\\ModifyFileExt");
            softwareKey.SetValue("license", sCode);					//保存注册码，下次启动时生效
            softwareKey.Close();
            this.Close();
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxCode = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 25);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "注册码";
            // 
            // textBoxCode
            // 
            this.textBoxCode.Location = new System.Drawing.Point(70, 22);
            this.textBoxCode.Name = "textBoxCode";
            this.textBoxCode.Size = new System.Drawing.Size(200, 21);
            this.textBoxCode.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(110, 60);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 30);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // Register
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 105);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxCode);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Register";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "注册";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
