namespace AppClient
{
    partial class Frm007a
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.myLable1 = new WinCtls.MyLable();
            this.txt_Pw_Old = new WinCtls.MyBaseTextBox();
            this.btn_Ok = new WinCtls.MyBaseButton();
            this.btn_Exit = new WinCtls.MyBaseButton();
            this.lbl_Mess = new WinCtls.MyLable();
            this.txt_Pw = new WinCtls.MyBaseTextBox();
            this.myLable2 = new WinCtls.MyLable();
            this.txt_Again = new WinCtls.MyBaseTextBox();
            this.myLable3 = new WinCtls.MyLable();
            this.SuspendLayout();
            // 
            // myLable1
            // 
            this.myLable1.AutoSize = true;
            this.myLable1.Location = new System.Drawing.Point(23, 28);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(53, 12);
            this.myLable1.TabIndex = 0;
            this.myLable1.Text = "原密码：";
            this.myLable1.TextStyle = WinCtls.TextStyle.MidLeft;
            // 
            // txt_Pw_Old
            // 
            this.txt_Pw_Old.InputTypeSet = WinCtls.MyBaseTextBox.Inputtype.All;
            this.txt_Pw_Old.Location = new System.Drawing.Point(88, 24);
            this.txt_Pw_Old.MaxLength = 8;
            this.txt_Pw_Old.Name = "txt_Pw_Old";
            this.txt_Pw_Old.Size = new System.Drawing.Size(174, 21);
            this.txt_Pw_Old.TabIndex = 1;
            this.txt_Pw_Old.UseSystemPasswordChar = true;
            this.txt_Pw_Old.WaterColor = System.Drawing.Color.DarkGray;
            this.txt_Pw_Old.WaterText = "";
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(86, 141);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(75, 23);
            this.btn_Ok.TabIndex = 2;
            this.btn_Ok.Text = "更改";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(187, 141);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(75, 23);
            this.btn_Exit.TabIndex = 3;
            this.btn_Exit.Text = "退出";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // lbl_Mess
            // 
            this.lbl_Mess.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Mess.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(140)))), ((int)(((byte)(184)))));
            this.lbl_Mess.Location = new System.Drawing.Point(86, 113);
            this.lbl_Mess.Name = "lbl_Mess";
            this.lbl_Mess.Size = new System.Drawing.Size(176, 25);
            this.lbl_Mess.TabIndex = 4;
            this.lbl_Mess.Text = "请输入密码";
            this.lbl_Mess.TextStyle = WinCtls.TextStyle.MidLeft;
            // 
            // txt_Pw
            // 
            this.txt_Pw.InputTypeSet = WinCtls.MyBaseTextBox.Inputtype.All;
            this.txt_Pw.Location = new System.Drawing.Point(88, 55);
            this.txt_Pw.MaxLength = 8;
            this.txt_Pw.Name = "txt_Pw";
            this.txt_Pw.Size = new System.Drawing.Size(174, 21);
            this.txt_Pw.TabIndex = 6;
            this.txt_Pw.UseSystemPasswordChar = true;
            this.txt_Pw.WaterColor = System.Drawing.Color.DarkGray;
            this.txt_Pw.WaterText = "";
            // 
            // myLable2
            // 
            this.myLable2.AutoSize = true;
            this.myLable2.Location = new System.Drawing.Point(23, 59);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new System.Drawing.Size(53, 12);
            this.myLable2.TabIndex = 5;
            this.myLable2.Text = "新密码：";
            this.myLable2.TextStyle = WinCtls.TextStyle.MidLeft;
            // 
            // txt_Again
            // 
            this.txt_Again.InputTypeSet = WinCtls.MyBaseTextBox.Inputtype.All;
            this.txt_Again.Location = new System.Drawing.Point(88, 86);
            this.txt_Again.MaxLength = 8;
            this.txt_Again.Name = "txt_Again";
            this.txt_Again.Size = new System.Drawing.Size(174, 21);
            this.txt_Again.TabIndex = 8;
            this.txt_Again.UseSystemPasswordChar = true;
            this.txt_Again.WaterColor = System.Drawing.Color.DarkGray;
            this.txt_Again.WaterText = "";
            // 
            // myLable3
            // 
            this.myLable3.AutoSize = true;
            this.myLable3.Location = new System.Drawing.Point(23, 90);
            this.myLable3.Name = "myLable3";
            this.myLable3.Size = new System.Drawing.Size(41, 12);
            this.myLable3.TabIndex = 7;
            this.myLable3.Text = "复核：";
            this.myLable3.TextStyle = WinCtls.TextStyle.MidLeft;
            // 
            // Frm007a
            // 
            this.AcceptButton = this.btn_Ok;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(284, 191);
            this.Controls.Add(this.txt_Again);
            this.Controls.Add(this.myLable3);
            this.Controls.Add(this.txt_Pw);
            this.Controls.Add(this.myLable2);
            this.Controls.Add(this.lbl_Mess);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.txt_Pw_Old);
            this.Controls.Add(this.myLable1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Frm007a";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "密码修改（0-8个字符）";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WinCtls.MyLable myLable1;
        private WinCtls.MyBaseTextBox txt_Pw_Old;
        private WinCtls.MyBaseButton btn_Ok;
        private WinCtls.MyBaseButton btn_Exit;
        private WinCtls.MyLable lbl_Mess;
        private WinCtls.MyBaseTextBox txt_Pw;
        private WinCtls.MyLable myLable2;
        private WinCtls.MyBaseTextBox txt_Again;
        private WinCtls.MyLable myLable3;
    }
}
