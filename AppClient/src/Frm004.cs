/*
 * Shows the power-on delay and the input noise gate threshold from the current device's DevMess
 * (its RemOut and noise-gate modules), and writes each edit back to that model before sending it to the device. Delay
 * edits wait for tm_Rem, which the designer sets to 150 ms and syncs to this form, so a burst of
 * edits is sent once. Noise gate edits are sent at once on every change.
 */
using System;
using System.Windows.Forms;
using DevOpt;
using WinCtls;

namespace AppClient {
    public partial class Frm004 : BaseForm {
        private DevMess Dev { get { return CSysMess.CurDevRow["mess"] as DevMess; } }

        public Frm004() {
            InitializeComponent();
            // Setting Places to 0 replaces the designer's one decimal place, so the spinners show
            // whole numbers, which matches the short casts used when saving.
            this.TimeOn.Places = 0;
            this.upTxt_Ng.Places = 0;
        }

        private void Frm004_Load(object sender, EventArgs e) {
            RefreshForm();
        }

        public void RefreshForm() {
            //开机延时
            this.TimeOn.Value = Dev.RemOutList["Out"].RemOut.TimeOn;

            //输入噪声
            this.upTxt_Ng.Value = Dev.NoiseGateList["In"].RmsDrc.Thrd;
        }

        /// <summary>
        /// The cast to ushort drops any fraction, so 12.7 is stored as 12.
        /// </summary>
        private void rem_ValueChanged(object sender, EventArgs e) {
            UpDownText txt = sender as UpDownText;

            switch(txt.Name) {
                case "TimeOff":
                    Dev.RemOutList["Out"].RemOut.TimeOff = (ushort)txt.Value;
                    break;
                case "TimeOn":
                    Dev.RemOutList["Out"].RemOut.TimeOn = (ushort)txt.Value;
                    break;
            }

            // Nothing is sent here; the device write happens in tm_Rem_Elapsed once the timer
            // interval has passed.
            tm_Rem.Channel = "Out";
            this.tm_Rem.Enabled = true;
        }

        private void tm_Rem_Elapsed(object sender, System.Timers.ElapsedEventArgs e) {
            // The timer turns itself off first, so each arming sends the whole RemDelay block only
            // once.
            this.tm_Rem.Enabled = false;

            byte[] buffer = null;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, Dev.RemOutList["Out"], 19, false);
        }

        private void upTxt_Ng_ValueChanged(object sender, EventArgs e) {
            Dev.NoiseGateList["In"].RmsDrc.Thrd = upTxt_Ng.Value;
            
            byte[] buffer = null;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, Dev.NoiseGateList["In"], 19, false);
        }

        private void btn_Close_Click(object sender, EventArgs e) {
            Close();
        }
    }
}
