using System;
using DevOpt;
using System.Text;
using System.Windows.Forms;

namespace AppClient
{
    public partial class Frm007a : BaseForm, ILangForm
    {
        /// <summary>
        /// Changes the device password. The old password must match, and the new one must be typed
        /// twice the same way.
        /// </summary>
        public Frm007a()
        {
            InitializeComponent();
            lbl_Mess.Text = "";
            txt_Pw_Old.Select();
            txt_Pw_Old.Focus();

            AppCommon.SetTag(this);
            AppCommon.SetControls(AppCommon.NewX, AppCommon.NewY, this);
            this.Height = (int)(230 * AppCommon.NewY);
            this.Width = (int)(300 * AppCommon.NewX);
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            DevMess dev = CSysMess.CurDevRow["mess"] as DevMess;
            // The old password is checked first, so a mismatch here never reaches the new-password
            // comparison.
            if (txt_Pw_Old.Text == dev.PassWord.ToString()) //输入管理员密码
            {
                if (txt_Pw.Text != txt_Again.Text)
                {
                    lbl_Mess.Text = AppCommon.GetText("C0047");
                    lbl_Mess.Visible = true;
                    return;
                }
                else
                {
                    // Bytes are copied into the fixed-length Pw array. Extra bytes are dropped and
                    // unused slots are zeroed, so "abc" in eight slots gives a, b, c and five
                    // zeros. An empty entry leaves all zeros.
                    byte[] bt = Encoding.Default.GetBytes(txt_Pw.Text);
                    for (int n = 0; n < dev.PassWord.Pw.Length; n++)
                    {
                        if (n < bt.Length)
                            dev.PassWord.Pw[n] = bt[n];
                        else
                            dev.PassWord.Pw[n] = 0;
                    }

                    CSysMess.PresetAdmin = true;
                    // The frame is built from dev.PassWord, so the loop above must fill Pw first.
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, dev.PassWord, (UInt16)23, false); //写入管理员密码
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            else
            {
                lbl_Mess.Text = AppCommon.GetText("C0046");
                lbl_Mess.Visible = true;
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
    }
}
