namespace AppClient
{
    partial class Frm010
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
            this.lbl_HwVer = new WinCtls.MyLable();
            this.lbl_ver1 = new WinCtls.MyLable();
            this.myLable11 = new WinCtls.MyLable();
            this.myLable7 = new WinCtls.MyLable();
            this.lbl_Mode = new WinCtls.MyLable();
            this.myLable2 = new WinCtls.MyLable();
            this.SuspendLayout();
            // 
            // lbl_HwVer
            // 
            this.lbl_HwVer.AutoSize = true;
            this.lbl_HwVer.Location = new System.Drawing.Point(183, 106);
            this.lbl_HwVer.Name = "lbl_HwVer";
            this.lbl_HwVer.Size = new System.Drawing.Size(35, 12);
            this.lbl_HwVer.TabIndex = 12;
            this.lbl_HwVer.Text = "1.0.1";
            this.lbl_HwVer.TextStyle = WinCtls.TextStyle.MidLeft;
            // 
            // lbl_ver1
            // 
            this.lbl_ver1.AutoSize = true;
            this.lbl_ver1.Location = new System.Drawing.Point(183, 76);
            this.lbl_ver1.Name = "lbl_ver1";
            this.lbl_ver1.Size = new System.Drawing.Size(35, 12);
            this.lbl_ver1.TabIndex = 13;
            this.lbl_ver1.Text = "1.0.1";
            this.lbl_ver1.TextStyle = WinCtls.TextStyle.MidLeft;
            // 
            // myLable11
            // 
            this.myLable11.AutoSize = true;
            this.myLable11.Location = new System.Drawing.Point(70, 106);
            this.myLable11.Name = "myLable11";
            this.myLable11.Size = new System.Drawing.Size(107, 12);
            this.myLable11.TabIndex = 14;
            this.myLable11.Text = "Hardware Version:";
            this.myLable11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myLable11.TextStyle = WinCtls.TextStyle.MidLeft;
            // 
            // myLable7
            // 
            this.myLable7.AutoSize = true;
            this.myLable7.Location = new System.Drawing.Point(70, 76);
            this.myLable7.Name = "myLable7";
            this.myLable7.Size = new System.Drawing.Size(107, 12);
            this.myLable7.TabIndex = 15;
            this.myLable7.Text = "Software version:";
            this.myLable7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myLable7.TextStyle = WinCtls.TextStyle.MidLeft;
            // 
            // lbl_Mode
            // 
            this.lbl_Mode.Font = new System.Drawing.Font("Calibri", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Mode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbl_Mode.Location = new System.Drawing.Point(12, 9);
            this.lbl_Mode.Name = "lbl_Mode";
            this.lbl_Mode.Size = new System.Drawing.Size(264, 49);
            this.lbl_Mode.TabIndex = 16;
            this.lbl_Mode.Text = "A6L";
            this.lbl_Mode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Mode.TextStyle = WinCtls.TextStyle.Center;
            // 
            // myLable2
            // 
            this.myLable2.AutoSize = true;
            this.myLable2.Location = new System.Drawing.Point(33, 137);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new System.Drawing.Size(221, 12);
            this.myLable2.TabIndex = 17;
            this.myLable2.Text = "Copyright © 2016 All Rights Reserved";
            this.myLable2.TextStyle = WinCtls.TextStyle.MidLeft;
            // 
            // Frm010
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(288, 169);
            this.Controls.Add(this.myLable2);
            this.Controls.Add(this.lbl_Mode);
            this.Controls.Add(this.lbl_HwVer);
            this.Controls.Add(this.lbl_ver1);
            this.Controls.Add(this.myLable11);
            this.Controls.Add(this.myLable7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm010";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "A6";
            this.Load += new System.EventHandler(this.Frm010_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private WinCtls.MyLable lbl_HwVer;
        private WinCtls.MyLable lbl_ver1;
        private WinCtls.MyLable myLable11;
        private WinCtls.MyLable myLable7;
        private WinCtls.MyLable lbl_Mode;
        private WinCtls.MyLable myLable2;
    }
}
