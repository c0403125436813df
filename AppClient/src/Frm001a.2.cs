/*
 * Copies one audio channel's high-pass, low-pass and parametric EQ settings onto its paired
 * channel, either for every linked pair or for a single pair, in the direction the two radio
 * buttons choose. The OK handler clones the source settings into the device model and builds one
 * frame per setting into a queue. When the device is offline, it then refreshes the main form and
 * closes. When online, it sends the first frame, and each successful ack from DataReceive hands
 * the next frame to the device's send queue, advancing the progress bar until the queue is
 * drained.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevOpt;

namespace AppClient
{
    public class Frm001a : BaseForm
    {
        /// <summary>
        /// True from the first send until the last frame is acked; it blocks new OK clicks and
        /// makes ReadForAck ignore acks outside a copy.
        /// </summary>
        private bool _isRead = false;
        /// <summary>
        /// Filled by btn_OK_Click and drained one frame per successful ack in ReadForAck.
        /// </summary>
        private Queue<DataFrame> _tempDic = new Queue<DataFrame>();

        private float X;
        private float Y;
        private WinCtls.MyRadioButton rd_Left;
        private WinCtls.MyRadioButton rd_Right;
        private WinCtls.MyBaseButton btn_OK;
        private WinCtls.MyBaseButton btn_Close;
        private WinCtls.MyProgressBar pBar;
        private System.ComponentModel.IContainer components = null;
        private bool _all;
        private string _keys;
        /// <summary>
        /// When true, every pair in AppCommon.AmLink is copied; when false, only the pair named by
        /// Keys.
        /// </summary>
        public bool All
        {
        	get{return _all;}
        	set{_all = value;}
        }
        public string Keys
        {
        	get{return _keys;}
        	set{_keys = value;}
        }
        public Frm001a()
        {
            InitializeComponent();
            // Subscribed for the form's lifetime and removed again in Dispose.
            DataReceive.RecAckEvents += ReadForAck;
            // Designer size, kept so Load can scale it by the app's factors.
            X = this.Width;
            Y = this.Height;
        }

        /// <summary>
        /// Scaling always starts from the designer size captured in the constructor, so the factors
        /// are not applied twice to an already scaled size.
        /// </summary>
        private void Frm001a_Load(object sender, EventArgs e)
        {
            rd_Left.Text = AppCommon.GetText("C0036");
            rd_Right.Text = AppCommon.GetText("C0037");
            AppCommon.SetTag(this);
            AppCommon.SetControls(AppCommon.NewX, AppCommon.NewY, this);
            this.Height = (int)(Y * AppCommon.NewY);
            this.Width = (int)(X * AppCommon.NewX);
        }

        /// <summary>
        /// The queue is cleared so frames left from an earlier run are not sent with this one.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (_isRead) return;
            _tempDic.Clear();

            if (All)
            {
                // The current device row's "mess" column must hold a DevMess, or the as cast gives
                // null and the first list access throws.
                DevMess qq = CSysMess.CurDevRow["mess"] as DevMess;
                // Each link is "left_right". The left-to-right option copies the first name onto
                // the second, and the right-to-left option reverses this.
                foreach (string ff in AppCommon.AmLink)
                {
                  string[] ll = ff.Split('_');
                  string hh = ll[0];
                  string fhh = ll[1];
                   if (rd_Right.Checked)
                   {
                     hh = ll[1];
                     fhh = ll[0];
                   }
                   // Frames per pair are high-pass, then low-pass, then one per copied band. A
                   // pair with 10 target bands and 8 source bands queues 2 + 8 = 10 frames.
                   qq.HpfList[fhh].Hlpf = (Hlpf)qq.HpfList[hh].Hlpf.Clone();
                   DataFrame d1 = FrameBuild.BuildFrame(CSysMess.CurDevRow, qq.HpfList[fhh], 6);
                   _tempDic.Enqueue(d1);
                   qq.LpfList[fhh].Hlpf = (Hlpf)qq.LpfList[hh].Hlpf.Clone();
                   DataFrame d2 = FrameBuild.BuildFrame(CSysMess.CurDevRow, qq.LpfList[fhh], 6);
                    _tempDic.Enqueue(d2);

                   // Only target bands that also exist in the source are copied. With 10 target
                   // bands and 8 source bands, bands 8 and 9 keep their own values.
                   for (int i = 0; i < qq.PeqList[fhh].Length; i++)
                   {
                     if(qq.PeqList[hh].Length <= i)continue;

                          qq.PeqList[fhh][i].Peq = (Peq)qq.PeqList[hh][i].Peq.Clone();

                          DataFrame frame = FrameBuild.BuildFrame(CSysMess.CurDevRow, qq.PeqList[fhh][i], 6);
                          _tempDic.Enqueue(frame);
                   }
                }

                // Offline, the copy stays in memory only. The main form is refreshed and nothing
                // is sent.
                if (qq.Online == false)
                {
                InitiRefresh();
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
                }

                pBar.Maximum = _tempDic.Count;
                pBar.Value = 0;
                pBar.Visible = true;
                // Set before the first frame goes out so its ack is accepted and further OK clicks
                // are ignored while sending.
                _isRead = true;
                // The first frame goes to the queue keyed by the device row's guid; later frames
                // go to whichever queue the ack's key names.
                DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_tempDic.Dequeue());
            }
            else
            {

              // Keys must hold two channel names joined by '_'.
              string[] ll = Keys.Split('_');
              string hh = ll[0];
              string fhh = ll[1];
               if (rd_Right.Checked)
               {
                 hh = ll[1];
                 fhh = ll[0];
               }
                DevMess qq = CSysMess.CurDevRow["mess"] as DevMess;

                _tempDic.Clear();
                // Same sequence as one pair in the All branch, but only for the pair in Keys.
                qq.HpfList[fhh].Hlpf = (Hlpf)qq.HpfList[hh].Hlpf.Clone();
                    DataFrame d1 = FrameBuild.BuildFrame(CSysMess.CurDevRow, qq.HpfList[fhh], 6);
                    _tempDic.Enqueue(d1);
                    qq.LpfList[fhh].Hlpf = (Hlpf)qq.LpfList[hh].Hlpf.Clone();
                    DataFrame d2 = FrameBuild.BuildFrame(CSysMess.CurDevRow, qq.LpfList[fhh], 6);
                    _tempDic.Enqueue(d2);

                   for (int i = 0; i < qq.PeqList[fhh].Length; i++)
                   {
                     if(qq.PeqList[hh].Length <= i)continue;

                          qq.PeqList[fhh][i].Peq = (Peq)qq.PeqList[hh][i].Peq.Clone();

                          DataFrame frame = FrameBuild.BuildFrame(CSysMess.CurDevRow, qq.PeqList[fhh][i], 6);
                          _tempDic.Enqueue(frame);
                   }

                if (qq.Online == false)
                {
                    InitiRefresh();
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                return;
                }

                pBar.Maximum = _tempDic.Count;
                pBar.Value = 0;
                pBar.Visible = true;
                _isRead = true;
                DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_tempDic.Dequeue());
            }
        }

        /// <summary>
        /// Closes with Cancel without clearing the queue; Dispose then stops further acks from
        /// reaching this form.
        /// </summary>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// key names the send queue for the next frame, and err is the device's result code for the
        /// acked frame.
        /// </summary>
        private void ReadForAck(string key, uint err)
        {
            // Without a handle, Invoke would throw, so acks that arrive before the window exists
            // or after it is destroyed are dropped.
            if (!IsHandleCreated) return;
            // Device acks can arrive off the UI thread, so handling is marshalled through Invoke,
            // which needs a window handle to exist.
            Invoke(
                new MethodInvoker(
                    delegate
                    {
                        // Only one frame is in flight: the next is queued only after the previous
                        // one is acked with error 0. A nonzero error neither sends more nor closes
                        // the dialog.
                        if (err != 0) return;
                        if (!_isRead) return;
                        // An ack arriving with the queue already empty is for the last frame, so
                        // the copy is complete. With 10 frames the bar's maximum is 10, the 9
                        // later acks move it to 9, and the 10th ack closes the dialog.
                        if (_tempDic.Count == 0)
                        {
                            _isRead = false;
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        else
                        {
                            pBar.Value++;
                            // The bar moves before the next frame is queued, so it shows how many
                            // frames have been acked.
                            DataSend.DevFrameList[key].Enqueue(_tempDic.Dequeue());
                        }
                    }
                    )
                );
        }

        /// <summary>
        /// Every open form named "FrmMain" is refreshed so it redraws from the changed model.
        /// </summary>
        private static void InitiRefresh()
        {
            foreach (Form fm in Application.OpenForms)
            {
                // A form with this name that is not an FrmMain makes the as cast give null.
                if (fm.Name != "FrmMain") continue;
                FrmMain frm = fm as FrmMain;
                frm.RefreshForm();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Removing the handler drops the reference that the static event holds to this form,
            // so acks after disposal no longer call ReadForAck.
            if (disposing) DataReceive.RecAckEvents -= ReadForAck;
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// rd_Left starts checked, so left-to-right is the default direction. Load replaces both
        /// radio texts, while the button texts and the title stay as set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.pBar = new WinCtls.MyProgressBar();
            this.btn_Close = new WinCtls.MyBaseButton();
            this.btn_OK = new WinCtls.MyBaseButton();
            this.rd_Right = new WinCtls.MyRadioButton();
            this.rd_Left = new WinCtls.MyRadioButton();
            this.SuspendLayout();
            // 
            // pBar
            // 
            this.pBar.Dock = DockStyle.Bottom;
            this.pBar.Location = new Point(0, 115);
            this.pBar.Name = "pBar";
            this.pBar.ProgressBarBlockSpace = 0;
            this.pBar.ProgressBarFillColor = SystemColors.ActiveCaption;
            this.pBar.ProgressBarPercent = false;
            this.pBar.ProgressBarStr = "";
            this.pBar.Size = new Size(254, 10);
            this.pBar.TabIndex = 7;
            this.pBar.Visible = false;
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new Point(136, 84);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new Size(63, 23);
            this.btn_Close.TabIndex = 6;
            this.btn_Close.Text = "关闭";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new EventHandler(this.btn_Close_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new Point(55, 84);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new Size(63, 23);
            this.btn_OK.TabIndex = 5;
            this.btn_OK.Text = "确定";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            // 
            // rd_Right
            // 
            this.rd_Right.AutoSize = true;
            this.rd_Right.BackColor = Color.Transparent;
            this.rd_Right.Location = new Point(56, 51);
            this.rd_Right.Name = "rd_Right";
            this.rd_Right.Size = new Size(95, 16);
            this.rd_Right.TabIndex = 4;
            this.rd_Right.Text = "从右到左拷贝";
            this.rd_Right.UseVisualStyleBackColor = false;
            // 
            // rd_Left
            // 
            this.rd_Left.AutoSize = true;
            this.rd_Left.BackColor = Color.Transparent;
            this.rd_Left.Checked = true;
            this.rd_Left.Location = new Point(56, 21);
            this.rd_Left.Name = "rd_Left";
            this.rd_Left.Size = new Size(95, 16);
            this.rd_Left.TabIndex = 3;
            this.rd_Left.TabStop = true;
            this.rd_Left.Text = "从左到右拷贝";
            this.rd_Left.UseVisualStyleBackColor = false;
            // 
            // Frm001a
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(254, 125);
            this.Controls.Add(this.pBar);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.rd_Right);
            this.Controls.Add(this.rd_Left);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "Frm001a";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "请选择数据拷贝方式";
            this.Load += new EventHandler(this.Frm001a_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
