using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using WinCtls;
using System.Drawing.Drawing2D;

namespace AppClient
{
    /// <summary>
    /// Password prompt. It closes with DialogResult.OK only when the input matches the current
    /// device's stored password. Exit closes it with Cancel.
    /// </summary>
    public class Frm007 : BaseForm, ILangForm
    {
        MyLable myLable1;
        MyBaseTextBox txt_pw;
        MyBaseButton btn_Ok;
        MyBaseButton btn_Exit;
        MyLable lbl_Mess;
        private System.ComponentModel.IContainer components = null;

        public Frm007()
        {
            InitializeComponent();

            // Clears the designer's placeholder message so nothing shows until a check fails.
            lbl_Mess.Text = "";
            txt_pw.Select();
            txt_pw.Focus();

             AppCommon.SetTag(this);
             AppCommon.SetControls(AppCommon.NewX, AppCommon.NewY, this);
             // The size is set after SetControls and scaled from a 300x156 base. For example, a
             // NewX of 1.5 gives a width of 450.
             this.Height = (int)(156 * AppCommon.NewY);
             this.Width = (int)(300 * AppCommon.NewX);

        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Empty input is rejected before the device record is read.
            if (txt_pw.Text == "")
            {
                lbl_Mess.Text = AppCommon.GetText("C0044");
                return;
            }
            DevOpt.DevMess dev = DevOpt.CSysMess.CurDevRow["mess"] as DevOpt.DevMess;
            // This is a text comparison against PassWord.ToString(), so the entry must match that
            // string exactly.
            if (txt_pw.Text == dev.PassWord.ToString()) //输入管理员密码
            {
                DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                lbl_Mess.Text = AppCommon.GetText("C0045");
                return;
            }
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region ILangForm 成员

        public void SetLanguage()
        {
            AppCommon.SetText(this);
        }

        #endregion


        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.myLable1 = new WinCtls.MyLable();
            this.txt_pw = new WinCtls.MyBaseTextBox();
            this.btn_Ok = new WinCtls.MyBaseButton();
            this.btn_Exit = new WinCtls.MyBaseButton();
            this.lbl_Mess = new WinCtls.MyLable();
            this.SuspendLayout();
            // 
            // myLable1
            // 
            this.myLable1.AutoSize = true;
            this.myLable1.Location = new System.Drawing.Point(23, 29);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(65, 12);
            this.myLable1.TabIndex = 0;
            this.myLable1.Text = "存档密码：";
            this.myLable1.TextStyle = WinCtls.TextStyle.MidLeft;
            // 
            // txt_pw
            // 
            this.txt_pw.InputTypeSet = WinCtls.MyBaseTextBox.Inputtype.All;
            this.txt_pw.Location = new System.Drawing.Point(88, 26);
            this.txt_pw.MaxLength = 8;
            this.txt_pw.Name = "txt_pw";
            this.txt_pw.Size = new System.Drawing.Size(174, 21);
            this.txt_pw.TabIndex = 1;
            this.txt_pw.UseSystemPasswordChar = true;
            this.txt_pw.WaterColor = System.Drawing.Color.DarkGray;
            this.txt_pw.WaterText = "";
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(58, 73);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(75, 23);
            this.btn_Ok.TabIndex = 2;
            this.btn_Ok.Text = "确定";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(151, 73);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(75, 23);
            this.btn_Exit.TabIndex = 3;
            this.btn_Exit.Text = "退出";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // lbl_Mess
            // 
            this.lbl_Mess.AutoSize = true;
            this.lbl_Mess.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Mess.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(140)))), ((int)(((byte)(184)))));
            this.lbl_Mess.Location = new System.Drawing.Point(86, 50);
            this.lbl_Mess.Name = "lbl_Mess";
            this.lbl_Mess.Size = new System.Drawing.Size(65, 12);
            this.lbl_Mess.TabIndex = 4;
            this.lbl_Mess.Text = "请输入密码";
            this.lbl_Mess.TextStyle = WinCtls.TextStyle.MidLeft;
            // 
            // Frm007
            // 
            this.AcceptButton = this.btn_Ok;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(284, 117);
            this.Controls.Add(this.lbl_Mess);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.txt_pw);
            this.Controls.Add(this.myLable1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Frm007";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "请输入密码";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
