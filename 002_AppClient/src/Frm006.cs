/*
 * Shows the power-on delay and the input noise gate threshold from the shared device model
 * CSysMess.Dm, and writes each edit back to that model before sending it to the device. Delay
 * edits wait for tm_Rem, which the designer sets to 150 ms and syncs to this form, so a burst of
 * edits is sent once. Noise gate edits are sent at once on every change.
 */
using System;
using System.Windows.Forms;
using DevOpt;
using WinCtls;

namespace AppClient {
    public partial class Frm006 : BaseForm {
        public Frm006() {
            InitializeComponent();
            // Setting Places to 0 replaces the designer's one decimal place, so the spinners show
            // whole numbers, which matches the short casts used when saving.
            this.TimeOn.Places = 0;
            this.upTxt_Ng.Places = 0;
        }

        private void Frm006_Load(object sender, EventArgs e) {
            RefreshForm();
        }

        public void RefreshForm() {
            //开机延时
            this.TimeOn.Value = CSysMess.Dm.RemDelay.TimeOn;

            //输入噪声
            this.upTxt_Ng.Value = CSysMess.Dm.NoiseGate.Thd;
        }

        /// <summary>
        /// The cast to short drops any fraction, so 12.7 is stored as 12.
        /// </summary>
        private void rem_ValueChanged(object sender, EventArgs e) {
            UpDownText txt = sender as UpDownText;

            switch(txt.Name) {
                case "TimeOff":
                    CSysMess.Dm.RemDelay.TimeOff = (short)txt.Value;
                    break;
                case "TimeOn":
                    CSysMess.Dm.RemDelay.TimeOn = (short)txt.Value;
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
            AmFunBuild.RemDelaySet(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.RemDelay, true, ref buffer);
        }

        private void upTxt_Ng_ValueChanged(object sender, EventArgs e) {
            CSysMess.Dm.NoiseGate.Thd = (short)upTxt_Ng.Value;
            
            byte[] buffer = null;
            AmFunBuild.NoiseGateSet(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.NoiseGate, true, ref buffer);
        }

        private void btn_Close_Click(object sender, EventArgs e) {
            Close();
        }
    }
}
