/*
 * Shows and edits the per-output delays of the currently selected device, either as numbers on
 * speaker controls or by dragging a listening point over a car picture. All state lives in the
 * DevMess held in CSysMess.CurDevRow: DelayList keeps each output's delay and bypass flag, and
 * DelayMode keeps the mode and the point's unscaled position. InitilFrom lays the speakers out for
 * the output count, and RefreshForm with RefreshDelay copies stored values into the controls in
 * the chosen unit. Typed edits come back through delay_ValueChanged and drags through LocalChanged
 * and ConputeDelay, and the timer handlers or the mode and bypass handlers turn the stored values
 * into frames. Selecting an output also pushes the channel to three other forms found in
 * AppCommon.OpenForm.
 */
namespace AppClient
{
    using DevOpt;
    using Properties;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Windows.Forms;
    using WinCtls;

    /// <summary>
    /// Delay page: one SpeakControl per output over a car picture. Delays are always stored in ms
    /// in the device's DelayList and only converted for display. Edits are sent through two 200 ms
    /// timers rather than on every change.
    /// </summary>
    public class Frm003 : BaseForm, IForm, ILangForm
    {
        /// <summary>
        /// Fills the form and hosts both menu buttons and pBox1; its size at construction time sets
        /// the size of the lock overlay.
        /// </summary>
        private WinCtls.MyPanel pnl_Spk;
        private SpeakControl Out1;
        private SpeakControl Out4;
        private SpeakControl Out2;
        private SpeakControl Out0;
        private SpeakControl Out5;
        private SpeakControl Out3;
        /// <summary>
        /// One-shot sender for typed or stepped edits: delay_ValueChanged stores the output name in
        /// its Channel property and starts it, and tm_Send_Elapsed reads that name back.
        /// </summary>
        private WinCtls.MyTimer tm_Send;
        private WinCtls.MyContextMenuStrip pMenu_Delay;
        private System.Windows.Forms.ToolStripMenuItem ts_ms;
        private System.Windows.Forms.ToolStripMenuItem ts_cm;
        private System.Windows.Forms.ToolStripMenuItem ts_inch;
        /// <summary>
        /// The draggable listening point; after the constructor its Left and Top are in pBox
        /// coordinates, and they are saved to DelayMd.PX and PY divided by the scale factors.
        /// </summary>
        private System.Windows.Forms.PictureBox btn_p;
        /// <summary>
        /// One-shot sender for point drags: ConputeDelay starts it, and tm_Delay_Elapsed sends the
        /// mode and every output.
        /// </summary>
        private WinCtls.MyTimer tm_Delay;
        private SpeakControl Out6;
        private SpeakControl Out7;
        private WinCtls.MyBaseButton btn_Delay;
        /// <summary>
        /// Panel that shows the car or delay picture chosen by the mode in RefreshDelay, and the
        /// parent of btn_p.
        /// </summary>
        private WinCtls.MyPanel pBox;
        /// <summary>
        /// Holds every SpeakControl; each loop over speakers walks only its direct children, and
        /// its Paint handler draws the lines to the point.
        /// </summary>
        private System.Windows.Forms.PictureBox pBox1;
        private WinCtls.MyContextMenuStrip pMenu_Type;
        private System.Windows.Forms.ToolStripMenuItem ts_Param;
        private System.Windows.Forms.ToolStripMenuItem ts_Grap;
        private System.Windows.Forms.ToolStripMenuItem ts_Bypass;
        private WinCtls.MyBaseButton btn_DelayMd;
        /// <summary>
        /// Lock overlay that RefreshForm shows for presets 1 to 4 when PresetAdmin is off.
        /// </summary>
        private WinCtls.MyLable lbl_Delay_Qx;
        private SpeakControl Out8;
        private SpeakControl Out9;

        /// <summary>
        /// Name of the selected output, such as "Out3"; RefreshDelay marks only the SpeakControl
        /// whose Name matches it as Selected.
        /// </summary>
        public string Chn
        {
            get
            {
                return this._chn;
            }
            set
            {
                // Setting the channel always repaints, so the selection highlight follows the new
                // value at once.
                this._chn = value;
                this.RefreshForm();
            }
        }

        private Queue<DevOpt.DataFrame> _tempDic = new Queue<DevOpt.DataFrame>();
        private DevFactory _fac = new DevFactory();
        /// <summary>
        /// Display unit, one of "ms", "cm" or "inch". The "cm" start value lasts only until
        /// InitilFrom copies the saved DelayUnit.
        /// </summary>
        private string _unit = "cm";
        /// <summary>
        /// InitilFrom writes this field directly and not through the Chn setter, so no refresh runs
        /// before the layout is done.
        /// </summary>
        private string _chn = "Out0";
        /// <summary>
        /// Layout tables in the form "name|x, y;..." with design-size coordinates. s8 is used for 6
        /// or 8 outputs and s10 for any other count. Every name must appear only once, because the
        /// tables are loaded with Dictionary.Add, which throws on a duplicate.
        /// </summary>
        private string s8 = "Out0|7, 38;Out1|203, 39;Out2|7, 99;Out3|203, 99;Out4|7, 222;Out5|203, 222;Out6|31, 280;Out7|130, 280";
        /// <summary>
        /// Compared with s8, s10 inserts a row at y 161 for Out4 and Out5, pushes Out6 and Out7
        /// down to y 222, and gives the bottom pair's places to Out8 and Out9.
        /// </summary>
        private string s10 = "Out0|7, 38;Out1|203, 39;Out2|7, 99;Out3|203, 99;Out4|7, 161;Out5|203, 161;Out6|7, 222;Out7|203, 222;Out8|31, 280;Out9|130, 280";
        private string psize = "";
        /// <summary>
        /// Designer container; Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wires every handler once per instance; the speaker handlers attach only to the
        /// SpeakControls that are already in pBox1 when this runs.
        /// </summary>
        public Frm003()
        {
            this.InitializeComponent();
            // btn_p is the draggable listening point. It is moved into pBox so that its Left and
            // Top are relative to the car picture, then centred there.
            this.btn_p.Parent = this.pBox;
            // With the designer sizes, pBox 140x246 and btn_p 28x28, this gives Left (140 - 28) /
            // 2 = 56 and Top (246 - 28) / 2 = 109.
            this.btn_p.Left = (this.pBox.Width - this.btn_p.Width) / 2;
            this.btn_p.Top = (this.pBox.Height - this.btn_p.Height) / 2;
            this.btn_p.MouseDown += new MouseEventHandler(CMoveControl.MyMouseDown);
            this.btn_p.MouseLeave += new EventHandler(CMoveControl.MyMouseLeave);
            this.btn_p.MouseMove += new MouseEventHandler(CMoveControl.MyMouseMove);
            // CMoveControl raises LocalChanged after a drag, and the delays are recomputed from
            // the new position.
            CMoveControl.LocalChanged += new EventHandler(this.LocalChanged);
            // All three unit items share unit_Click, which tells them apart by the item's Name.
            foreach (ToolStripMenuItem item in this.pMenu_Delay.Items)
            {
                item.Click += new EventHandler(this.unit_Click);
            }
            foreach (Control control in this.pBox1.Controls)
            {
                if (control is SpeakControl)
                {
                    SpeakControl speaker = control as SpeakControl;
                    speaker.Click += new EventHandler(this.delay_Click);
                    speaker.ValueChanged += new EventHandler(this.delay_ValueChanged);
                }
            }
            // tm_Send is started by delay_ValueChanged and tm_Delay by ConputeDelay; each handler
            // stops its own timer first.
            this.tm_Send.Elapsed += new System.Timers.ElapsedEventHandler(this.tm_Send_Elapsed);
            this.tm_Delay.Elapsed += new System.Timers.ElapsedEventHandler(this.tm_Delay_Elapsed);
            // The preset lock label is lifted to the form and sized to cover the whole speaker
            // panel, so it can block input when it is shown.
            this.lbl_Delay_Qx.Parent = this;
            // With the designer panel size 260x331, the label ends up 250 wide and 325 high at (4,
            // 2).
            this.lbl_Delay_Qx.Left = 4;
            this.lbl_Delay_Qx.Top = 2;
            this.lbl_Delay_Qx.Height = this.pnl_Spk.Height - 6;
            this.lbl_Delay_Qx.Width = this.pnl_Spk.Width - 10;
            this.lbl_Delay_Qx.Visible = false;
            this.lbl_Delay_Qx.BringToFront();
            AppCommon.SetMenuTag(this.pMenu_Type);
            AppCommon.SetMenuTag(this.pMenu_Delay);
            // Snapshot of pBox's design geometry as "w:h:l:t:font". It is put into Tag in
            // InitilFrom, in the same format used for the speaker controls.
            this.psize = this.pBox.Width + ":" + this.pBox.Height + ":" + this.pBox.Left + ":" + this.pBox.Top + ":" + this.pBox.Font.Size;
        }

        /// <summary>
        /// Positions the visible speakers for the current device's output count. It does nothing
        /// when no device row is selected.
        /// </summary>
        public void InitilFrom()
        {
            if (CSysMess.CurDevRow != null)
            {
                // Every layout call resets the selection to Out0.
                this._chn = "Out0";
                // The saved unit, which unit_Click also writes, becomes the display unit again.
                this._unit = CSysMess.SystemSet.DelayUnit;
                DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
                // Both tables are parsed on every call, and only the one that matches the output
                // count is read below.
                string[] entries8 = this.s8.Split(new char[] { ';' });
                string[] entries10 = this.s10.Split(new char[] { ';' });
                Dictionary<string, string> layout8 = new Dictionary<string, string>();
                Dictionary<string, string> layout10 = new Dictionary<string, string>();
                // Example: the entry "Out2|7, 99" becomes key Out2 with value "7, 99".
                foreach (string entry in entries8)
                {
                    // Each entry splits into name and "x, y". int.Parse accepts the leading space
                    // after the comma.
                    string[] parts = entry.Split('|');
                    layout8.Add(parts[0], parts[1]);
                }
                foreach (string entry in entries10)
                {
                    string[] parts = entry.Split('|');
                    layout10.Add(parts[0], parts[1]);
                }
                foreach (Control control in this.pBox1.Controls)
                {
                    if (control is SpeakControl)
                    {
                        SpeakControl speaker = control as SpeakControl;
                        // Only outputs that the device reports in DelayList are shown. Every
                        // visible control must have an entry in the chosen layout table, or the
                        // lookup throws.
                        speaker.Visible = mess.DelayList.ContainsKey(speaker.Name);
                        if (speaker.Visible)
                        {
                            // With 6 or 8 outputs, Out6 and Out7 are the bottom pair and get side
                            // labels. With other counts that role moves to Out8 and Out9.
                            if ((mess.DelayList.Keys.Count == 6) || (mess.DelayList.Keys.Count == 8))
                            {
                                if (speaker.Name == "Out6")
                                {
                                    speaker.Offset = 0;
                                    speaker.TextAlign = SpeakControl.Align.Left;
                                }
                                if (speaker.Name == "Out7")
                                {
                                    speaker.Offset = 0;
                                    speaker.TextAlign = SpeakControl.Align.Right;
                                }
                                // Example: Out2 at "7, 99" with NewX 1.5 and NewY 2 gets Left
                                // (int)10.5 = 10 and Top 198. Width and height are scaled from the
                                // control's current size.
                                string[] xy = layout8[speaker.Name].Split(new char[] { ',' });
                                speaker.Left = (int) (int.Parse(xy[0]) * AppCommon.NewX);
                                speaker.Top = (int) (int.Parse(xy[1]) * AppCommon.NewY);
                                speaker.Width = (int) (speaker.Width * AppCommon.NewX);
                                speaker.Height = (int) (speaker.Height * AppCommon.NewY);
                            }
                            else
                            {
                                // In the s10 layout Out6 and Out7 sit at the sides (x 7 and 203),
                                // so they take the designer style of Out0 to Out5: Offset -5 with
                                // the text below.
                                if ((speaker.Name == "Out6") || (speaker.Name == "Out7"))
                                {
                                    speaker.Offset = -5;
                                    speaker.TextAlign = SpeakControl.Align.Bottom;
                                }
                                // Each visible speaker in this branch is raised, and Out8 and Out9
                                // are lowered again at the end of every pass, so those two end up
                                // beneath the rest.
                                speaker.BringToFront();
                                if (speaker.Name == "Out8")
                                {
                                    speaker.Offset = 0;
                                    speaker.TextAlign = SpeakControl.Align.Left;
                                }
                                if (speaker.Name == "Out9")
                                {
                                    speaker.Offset = 0;
                                    speaker.TextAlign = SpeakControl.Align.Right;
                                }
                                // The design coordinates are written unscaled first, so the Tag
                                // string below records them.
                                string[] xy = layout10[speaker.Name].Split(new char[] { ',' });
                                speaker.Left = int.Parse(xy[0]);
                                speaker.Top = int.Parse(xy[1]);
                                // The unscaled design geometry is recorded in Tag before scaling,
                                // so SetTag keeps the base size and later rescales do not
                                // compound.
                                speaker.Tag = speaker.Width + ":" + speaker.Height + ":" + speaker.Left + ":" + speaker.Top + ":" + speaker.Font.Size;
                                AppCommon.SetTag(speaker);
                                speaker.Left = (int) (int.Parse(xy[0]) * AppCommon.NewX);
                                speaker.Top = (int) (int.Parse(xy[1]) * AppCommon.NewY);
                                speaker.Width = (int) (speaker.Width * AppCommon.NewX);
                                speaker.Height = (int) (speaker.Height * AppCommon.NewY);
                                // Out8 and Out9 share a row with the picture area, so they are
                                // pushed behind the other controls.
                                this.Out8.SendToBack();
                                this.Out9.SendToBack();
                            }
                        }
                    }
                }
                // pBox gets the same Tag format as the speakers and is then raised above them, so
                // the picture and btn_p are not covered.
                this.pBox.Tag = this.psize;
                this.pBox.BringToFront();
            }
        }

        /// <summary>
        /// Unlike RefreshDelay, this reads CurDevRow with no null check, so a device row must be
        /// selected. The Chn setter calls it on every change.
        /// </summary>
        public void RefreshForm()
        {
            this.RefreshDelay();
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // Presets 1 to 4 are locked unless PresetAdmin is set. The label then covers the
            // panel.
            if ((mess.CurrentPreset > 4) || CSysMess.PresetAdmin)
            {
                this.lbl_Delay_Qx.Visible = false;
            }
            else
            {
                this.lbl_Delay_Qx.Visible = true;
                this.lbl_Delay_Qx.BringToFront();
            }
        }

        /// <summary>
        /// Pushes the stored state into the controls: per-speaker limits, steps and values in the
        /// display unit, then the bypass menu entry, the point position, the mode text and the
        /// picture.
        /// </summary>
        private void RefreshDelay()
        {
            if (CSysMess.CurDevRow != null)
            {
                DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
                DataTable table = CSysMess.CurDevRow["defdt"] as DataTable;
                // The device definition table gives the Time limits in ms. The lookup needs at
                // least one matching row, or rowArray[0] throws.
                DataRow[] rowArray = table.Select("module='Delay' and chntype='Out' and parmname='Time'");
                // These limits in ms bound every output's control, and they are converted together
                // with the step so that all three stay in the same unit.
                float maxTime = float.Parse(rowArray[0]["maxvalue"].ToString());
                float minTime = float.Parse(rowArray[0]["minvalue"].ToString());
                ushort proId = Convert.ToUInt16(CSysMess.CurDevRow["proid"].ToString());
                // The step is 0.01 ms, converted into the display unit, so the arrow keys and the
                // wheel always move the stored ms value by about the same amount.
                float step = 0.01f;
                foreach (Control control in this.pBox1.Controls)
                {
                    if (control is SpeakControl)
                    {
                        SpeakControl speaker = control as SpeakControl;
                        // Selected is also set on hidden speakers, so only the one with the
                        // matching name stays marked.
                        speaker.Selected = speaker.Name == this._chn;
                        speaker.Visible = mess.DelayList.ContainsKey(speaker.Name);
                        if (speaker.Visible)
                        {
                            speaker.Unit = this._unit;
                            string unit = this._unit;
                            if (unit != null)
                            {
                                // The unit names stored here are "ms", "cm" and "inch", but the
                                // converter is called with "in". An unknown unit leaves the
                                // control's limits and value as they were.
                                if (!(unit == "ms"))
                                {
                                    if (unit == "cm")
                                    {
                                        speaker.MaxValue = AppCommon.MsToOther(maxTime, "cm");
                                        speaker.MinValue = AppCommon.MsToOther(minTime, "cm");
                                        speaker.UpDownKeyIncrement = AppCommon.MsToOther(step, "cm");
                                        speaker.LeftRightKeyIncrement = AppCommon.MsToOther(step, "cm");
                                        speaker.MouseWheelIncrement = AppCommon.MsToOther(step, "cm");
                                        speaker.Value = AppCommon.MsToOther(mess.DelayList[speaker.Name].Delay.Time, "cm");
                                    }
                                    else if (unit == "inch")
                                    {
                                        speaker.MaxValue = AppCommon.MsToOther(maxTime, "in");
                                        speaker.MinValue = AppCommon.MsToOther(minTime, "in");
                                        speaker.UpDownKeyIncrement = AppCommon.MsToOther(step, "in");
                                        speaker.LeftRightKeyIncrement = AppCommon.MsToOther(step, "in");
                                        speaker.MouseWheelIncrement = AppCommon.MsToOther(step, "in");
                                        speaker.Value = AppCommon.MsToOther(mess.DelayList[speaker.Name].Delay.Time, "in");
                                    }
                                }
                                else
                                {
                                    // ms needs no conversion: the 0.01 step and the limits are
                                    // used as they were read.
                                    speaker.MaxValue = maxTime;
                                    speaker.MinValue = minTime;
                                    speaker.UpDownKeyIncrement = step;
                                    speaker.LeftRightKeyIncrement = step;
                                    speaker.MouseWheelIncrement = step;
                                    speaker.Value = mess.DelayList[speaker.Name].Delay.Time;
                                }
                            }
                        }
                    }
                }
                if (mess.Online)
                {
                    string devDate = mess.DevInf.DevDate.ToString();
                    // The bypass entry is offered only when the device firmware date is on or
                    // after the threshold. Offline, its visibility stays as it last was.
                    this.ts_Bypass.Visible = System.DateTime.Parse(devDate) >= System.DateTime.Parse("2018-11-23");
                }
                // ts_Param_Click sets Mode 0 and ts_Grap_Click sets Mode 1; the point is shown
                // only for 1.
                this.btn_p.Visible = mess.DelayMode.DelayMd.Mode == 1;
                // PX and PY are stored unscaled and multiplied by the current scale factors for
                // display.
                this.btn_p.Left = (int) (mess.DelayMode.DelayMd.PX * AppCommon.NewX);
                this.btn_p.Top = (int) (mess.DelayMode.DelayMd.PY * AppCommon.NewY);
                // Out0's Bypass flag stands for all outputs, since the bypass and mode handlers
                // set every output together.
                if (mess.DelayList["Out0"].Delay.Bypass == 1)
                {
                    // While Out0 is bypassed, the bypass text wins over the mode text.
                    this.btn_DelayMd.Text = AppCommon.GetText("C0062");
                }
                else
                {
                    this.btn_DelayMd.Text = (mess.DelayMode.DelayMd.Mode == 0) ? AppCommon.GetText("C0018") : AppCommon.GetText("C0019");
                }
                // Mode 0 uses car.png and any other mode uses delay.png, each read from the
                // startup folder with its own built-in fallback image.
                if (mess.DelayMode.DelayMd.Mode == 0)
                {
                    try
                    {
                        string filename = Application.StartupPath + @"\car.png";
                        if (File.Exists(filename))
                        {
                            // The image is copied into a new Bitmap and the original is disposed,
                            // so Image.FromFile does not keep the file locked. A missing or
                            // unreadable file falls back to the built-in resource.
                            Image image = Image.FromFile(filename);
                            Bitmap bitmap = new Bitmap(image);
                            image.Dispose();
                            this.pBox.BackgroundImage = bitmap;
                        }
                        else
                        {
                            this.pBox.BackgroundImage = Resources.card;
                        }
                    }
                    catch
                    {
                        this.pBox.BackgroundImage = Resources.card;
                    }
                }
                else
                {
                    try
                    {
                        string str3 = Application.StartupPath + @"\delay.png";
                        if (File.Exists(str3))
                        {
                            // Same copy-then-dispose step as for car.png, so delay.png is not left
                            // locked either.
                            Image image2 = Image.FromFile(str3);
                            Bitmap bitmap2 = new Bitmap(image2);
                            image2.Dispose();
                            this.pBox.BackgroundImage = bitmap2;
                        }
                        else
                        {
                            this.pBox.BackgroundImage = Resources.icon;
                        }
                    }
                    catch
                    {
                        this.pBox.BackgroundImage = Resources.icon;
                    }
                }
            }
        }

        /// <summary>
        /// Handles a click on any speaker in pBox1; the sender is the clicked SpeakControl.
        /// </summary>
        private void delay_Click(object sender, EventArgs e)
        {
            SpeakControl control = sender as SpeakControl;
            // Selecting an output also updates the channel on Frm002, Frm001 and Frm005. All three
            // must already be registered in AppCommon.OpenForm.
            this.Chn = control.Name;
            Frm002 frm = AppCommon.OpenForm["Frm002"] as Frm002;
            frm.Chn = control.Name;
            Frm001 frm2 = AppCommon.OpenForm["Frm001"] as Frm001;
            frm2.Chn = control.Name;
            Frm005 frm3 = AppCommon.OpenForm["Frm005"] as Frm005;
            frm3.Chn = control.Name;
            // Focus moves to the clicked speaker only after every form has the new channel.
            control.SetFouse();
        }

        /// <summary>
        /// Stores the control's new value in DelayList under control.Channel. The designer sets
        /// Channel equal to each control's Name, which is the key that RefreshDelay uses.
        /// </summary>
        private void delay_ValueChanged(object sender, EventArgs e)
        {
            SpeakControl control = sender as SpeakControl;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            float change = 0f;
            string unit = this._unit;
            // An unknown unit leaves the stored time unchanged, but the send timer still starts.
            if (unit != null)
            {
                if (unit == "ms")
                {
                    // The control shows the delay in the display unit, so cm and inch values are
                    // converted back to ms before they are stored.
                    change = control.Value - mess.DelayList[control.Channel].Delay.Time;
                    mess.DelayList[control.Channel].Delay.Time = control.Value;
                }
                else if (unit == "cm")
                {
                    change = control.Value - AppCommon.MsToOther(mess.DelayList[control.Channel].Delay.Time, "cm");
                    mess.DelayList[control.Channel].Delay.Time = AppCommon.OtherToMs(control.Value, "cm");
                }
                else if (unit == "inch")
                {
                    change = control.Value - AppCommon.MsToOther(mess.DelayList[control.Channel].Delay.Time, "in");
                    mess.DelayList[control.Channel].Delay.Time = AppCommon.OtherToMs(control.Value, "in");
                }
            }
            // Only the channel set last is remembered. The timer sends that single output 200 ms
            // after it was started.
            this.tm_Send.Channel = control.Channel;
            this.tm_Send.Enabled = true;
        }

        private void tm_Send_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // The timer is one-shot: it is stopped first, so one edit burst gives one frame.
            // SynchronizingObject puts this handler on the UI thread.
            this.tm_Send.Enabled = false;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // The delay is read from DelayList when the timer fires, so the frame carries the
            // latest value for that output.
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.DelayList[this.tm_Send.Channel], 6, false);
        }

        private void btn_Delay_Click(object sender, EventArgs e)
        {
            // The menu opens just below the button: with the designer height of 25 it appears at y
            // 26.
            this.pMenu_Delay.Show(this.btn_Delay, 0, this.btn_Delay.Height + 1);
        }

        private void btn_DelayMd_Click(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // Graphic mode is offered only below 10 outputs, because ConputeDelay has speaker
            // positions for at most 8.
            this.ts_Grap.Enabled = mess.DelayList.Keys.Count < 10;
            // pMenu_Type holds the Parameter and Graphic entries and the bypass entry, whose
            // visibility RefreshDelay last set.
            this.pMenu_Type.Show(this.btn_DelayMd, 0, this.btn_DelayMd.Height + 1);
        }

        /// <summary>
        /// Switches to parameter mode: the point is hidden and the delays stay as stored, so from
        /// here only typed values change them.
        /// </summary>
        private void ts_Param_Click(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            this.btn_DelayMd.Text = AppCommon.GetText("C0018");
            // The mode frame is sent before bypass is lifted, so the device leaves graphic mode or
            // bypass in that order.
            mess.DelayMode.DelayMd.Mode = 0;
            this.btn_p.Visible = false;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.DelayMode, 6, false);
            if (mess.DelayList["Out0"].Delay.Bypass == 1)
            {
                // The flags are cleared only when Out0 is bypassed, and then on every output, in
                // the same way that ts_Bypass_Click set them.
                ProDelays delays = new ProDelays();
                delays.Count = (byte) mess.DelayList.Keys.Count;
                delays.Pindex = 0;
                delays.DelayList = new Delay[delays.Count];
                // The keys are assumed to be Out0 to Out(Count-1) with no gaps, or the lookup
                // throws. Count is cast to byte.
                for (int i = 0; i < delays.Count; i++)
                {
                    string key = "Out" + i;
                    mess.DelayList[key].Delay.Bypass = 0;
                    delays.DelayList[i] = mess.DelayList[key].Delay;
                }
                // All outputs go in one frame, queued directly on the device's send list.
                DataFrame item = FrameBuild.BuildDelaysFrame(CSysMess.CurDevRow, delays, 0x15, true);
                // The guid key must already have a queue in DevFrameList, or the lookup throws.
                DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(item);
            }
            // RefreshForm reloads the text, point and picture, and Invalidate repaints pBox1. With
            // Mode 0 the paint handler draws no lines.
            this.RefreshForm();
            this.pBox1.Invalidate();
        }

        /// <summary>
        /// Switches to graphic mode. The delays are not recomputed here, only when the point is
        /// next dragged.
        /// </summary>
        private void ts_Grap_Click(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            this.btn_DelayMd.Text = AppCommon.GetText("C0019");
            mess.DelayMode.DelayMd.Mode = 1;
            this.btn_p.Visible = true;
            // The stored point is applied here without the scale factor. RefreshForm below
            // re-places it with scaling.
            this.btn_p.Left = (int) mess.DelayMode.DelayMd.PX;
            this.btn_p.Top = (int) mess.DelayMode.DelayMd.PY;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.DelayMode, 6, false);
            // Leaving bypass works as in ts_Param_Click: every output's flag is cleared and all
            // outputs go out in one queued frame.
            if (mess.DelayList["Out0"].Delay.Bypass == 1)
            {
                ProDelays delays = new ProDelays();
                delays.Count = (byte) mess.DelayList.Keys.Count;
                delays.Pindex = 0;
                delays.DelayList = new Delay[delays.Count];
                for (int i = 0; i < delays.Count; i++)
                {
                    string key = "Out" + i;
                    mess.DelayList[key].Delay.Bypass = 0;
                    delays.DelayList[i] = mess.DelayList[key].Delay;
                }
                DataFrame item = FrameBuild.BuildDelaysFrame(CSysMess.CurDevRow, delays, 0x15, true);
                DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(item);
            }
            this.RefreshForm();
        }

        /// <summary>
        /// Sets Bypass on every output and sends all of them in one frame. Out0's flag is then used
        /// as the displayed state.
        /// </summary>
        private void ts_Bypass_Click(object sender, EventArgs e)
        {
            // DelayMode is left as it is, and ts_Param_Click or ts_Grap_Click is what clears the
            // flags again.
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            ProDelays delays = new ProDelays();
            delays.Count = (byte) mess.DelayList.Keys.Count;
            delays.Pindex = 0;
            delays.DelayList = new Delay[delays.Count];
            // Example: with 6 outputs, Out0 to Out5 are set to Bypass 1 and copied into slots 0 to
            // 5.
            for (int i = 0; i < delays.Count; i++)
            {
                string key = "Out" + i;
                mess.DelayList[key].Delay.Bypass = 1;
                delays.DelayList[i] = mess.DelayList[key].Delay;
            }
            DataFrame item = FrameBuild.BuildDelaysFrame(CSysMess.CurDevRow, delays, 0x15, true);
            DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(item);
            this.RefreshForm();
        }

        private void unit_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // "ts_photo" is handled as the graphic entry. Every other item's name without the
            // "ts_" prefix becomes the unit: "ms", "cm" or "inch".
            if (item.Name == "ts_photo")
            {
                // This branch enters graphic mode from the saved point: it works out the point's
                // grid position the way LocalChanged does and recomputes the delays before it
                // sends the mode frame.
                this.btn_Delay.Text = item.Text;
                float freeWidth = this.pBox.Width - this.btn_p.Width;
                float freeHeight = this.pBox.Height - this.btn_p.Height;
                float halfWidth = freeWidth / 2f;
                float halfHeight = freeHeight / 2f;
                // Example: pBox 140x246, btn_p 28x28, PX 56, PY 109 and scale 1 give half-spans 56
                // and 109, scales 0.56 and about 0.727, offsets 0 and grid position (0, 0).
                float scaleX = halfWidth / 100f;
                float scaleY = halfHeight / 150f;
                float offsetX = (mess.DelayMode.DelayMd.PX * AppCommon.NewX) - halfWidth;
                float offsetY = halfHeight - (mess.DelayMode.DelayMd.PY * AppCommon.NewY);
                float gridX = offsetX / scaleX;
                float gridY = offsetY / scaleY;
                // btn_p is placed at the stored point without scaling, and its Tag records that
                // geometry in the same format as the speakers.
                this.btn_p.Left = (int) mess.DelayMode.DelayMd.PX;
                this.btn_p.Top = (int) mess.DelayMode.DelayMd.PY;
                this.btn_p.Tag = this.btn_p.Width + ":" + this.btn_p.Height + ":" + this.btn_p.Left + ":" + this.btn_p.Top + ":" + this.btn_p.Font.Size;
                this.btn_p.Visible = true;
                mess.DelayMode.DelayMd.Mode = 1;
                // ConputeDelay also starts tm_Delay, whose handler sends the mode frame again
                // along with all the delays.
                this.ConputeDelay(gridX, gridY);
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.DelayMode, 6, false);
            }
            else
            {
                // Example: ts_inch gives "inch". The stored ms values stay as they are, and
                // RefreshForm converts them into the new unit.
                this._unit = item.Name.Replace("ts_", "");
                this.btn_Delay.Text = item.Text;
                // The chosen unit is saved in the system settings, and InitilFrom restores it.
                CSysMess.SystemSet.DelayUnit = this._unit;
                CCommon.SaveSystemSet();
            }
            this.RefreshForm();
        }

        /// <summary>
        /// Turns btn_p's pixel position into the saved point and into grid coordinates for
        /// ConputeDelay.
        /// </summary>
        private void LocalChanged(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // The drag position is stored divided by the scale factor, so the device keeps design
            // coordinates whatever the window size.
            mess.DelayMode.DelayMd.PX = (short) (this.btn_p.Left / AppCommon.NewX);
            mess.DelayMode.DelayMd.PY = (short) (this.btn_p.Top / AppCommon.NewY);
            float freeWidth = this.pBox.Width - this.btn_p.Width;
            float freeHeight = this.pBox.Height - this.btn_p.Height;
            float halfWidth = freeWidth / 2f;
            float halfHeight = freeHeight / 2f;
            // These are pixels per grid unit. The half-span covers 100 units across and 150 down,
            // so 56 pixels give 0.56.
            float scaleX = halfWidth / 100f;
            float scaleY = halfHeight / 150f;
            // x and y are pixel offsets of the point's centre from the middle of the free area,
            // with y positive upward. Example: pBox 140x246 and btn_p 28x28 give half-spans of 56
            // and 109. Left 56 and Top 109 give x=0, y=0.
            float offsetX = this.btn_p.Left - halfWidth;
            float offsetY = halfHeight - this.btn_p.Top;
            // Continuing the example: Left 0 gives offsetX -56 and gridX -100, the left edge, and
            // Top 0 gives offsetY 109 and gridY 150, the front.
            float gridX = offsetX / scaleX;
            float gridY = offsetY / scaleY;
            this.ConputeDelay(gridX, gridY);
        }

        /// <summary>
        /// Sets each output's delay from the listening point's distance to a fixed speaker
        /// position. The grid is ±100 wide, with front at +150, middle at 0 and rear at -150.
        /// Outputs with no position keep their delay.
        /// </summary>
        private void ConputeDelay(float x, float y)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // proId picks the base of the formula in the branches below, and the delay falls by 1
            // ms per 34 grid units of distance.
            ushort proId = Convert.ToUInt16(CSysMess.CurDevRow["proid"].ToString());
            Dictionary<string, Point> positions = new Dictionary<string, Point>();
            Point topLeft = new Point(-100, 150);
            Point topRight = new Point(100, 150);
            Point midLeft = new Point(-100, 0);
            Point midRight = new Point(100, 0);
            Point bottomLeft = new Point(-100, -150);
            Point bottomRight = new Point(100, -150);
            positions.Add("Out0", topLeft);
            positions.Add("Out1", topRight);
            positions.Add("Out2", midLeft);
            positions.Add("Out3", midRight);
            // With 8 outputs, Out6 and Out7 reuse the rear positions of Out4 and Out5, so their
            // delays come out the same.
            if (mess.DelayList.Keys.Count > 4)
            {
                positions.Add("Out4", bottomLeft);
                positions.Add("Out5", bottomRight);
            }
            // With 4 or fewer outputs only Out0 to Out3 are placed, and with 10 outputs Out6 to
            // Out9 have no position and keep their delays.
            if (mess.DelayList.Keys.Count == 8)
            {
                Point bottomLeft2 = new Point(-100, -150);
                Point bottomRight2 = new Point(100, -150);
                positions.Add("Out6", bottomLeft2);
                positions.Add("Out7", bottomRight2);
            }
            // Only positioned outputs are written, and each must be a DelayList key or the indexer
            // throws.
            foreach (string chn in positions.Keys)
            {
                Point position = positions[chn];
                double squareX = Math.Pow(x - position.X, 2.0);
                double squareY = Math.Pow(y - position.Y, 2.0);
                // Plain Euclidean distance in grid units between the point and the speaker.
                double distance = Math.Sqrt(squareX + squareY);
                if (proId == 0xf102)
                {
                    // delay = max(0, base - d/34) ms, rounded to 0.01. Example: at (0,0), Out0 is
                    // d = √(100²+150²) ≈ 180.28, so 8 - 5.30 = 2.70 ms. Products 0xf103 and 0xf117
                    // use a base of 10 instead of 8.
                    double delay = 8.0 - (distance / 34.0);
                    // Far points clamp to 0. For example, the opposite corner is √(200²+300²) ≈
                    // 360.6 away, and 8 - 10.6 is negative.
                    if (delay < 0.0)
                    {
                        delay = 0.0;
                    }
                    // The rounding goes through text: 2.6977 formats as "2.70" and parses back as
                    // 2.7.
                    mess.DelayList[chn].Delay.Time = float.Parse(delay.ToString("0.00"));
                }
                else if ((proId == 0xf104) || (proId == 0xf114))
                {
                    double delay = 8.0 - (distance / 34.0);
                    if (delay < 0.0)
                    {
                        delay = 0.0;
                    }
                    mess.DelayList[chn].Delay.Time = float.Parse(delay.ToString("0.00"));
                }
                else if (proId == 0xf103)
                {
                    double delay = 10.0 - (distance / 34.0);
                    if (delay < 0.0)
                    {
                        delay = 0.0;
                    }
                    mess.DelayList[chn].Delay.Time = float.Parse(delay.ToString("0.00"));
                }
                else if (proId == 0xf117)
                {
                    double delay = 10.0 - (distance / 34.0);
                    if (delay < 0.0)
                    {
                        delay = 0.0;
                    }
                    mess.DelayList[chn].Delay.Time = float.Parse(delay.ToString("0.00"));
                }
                else
                {
                    double delay = 8.0 - (distance / 34.0);
                    if (delay < 0.0)
                    {
                        delay = 0.0;
                    }
                    mess.DelayList[chn].Delay.Time = float.Parse(delay.ToString("0.00"));
                }
            }
            // Only the displayed values change here, and the limits and steps stay as RefreshDelay
            // set them. Every visible speaker has a DelayList key, because visibility comes from
            // ContainsKey.
            foreach (Control control in this.pBox1.Controls)
            {
                if (control is SpeakControl)
                {
                    SpeakControl speaker = control as SpeakControl;
                    if (speaker.Visible)
                    {
                        string unit = this._unit;
                        if (unit != null)
                        {
                            if (!(unit == "ms"))
                            {
                                if (unit == "cm")
                                {
                                    speaker.Value = AppCommon.MsToOther(mess.DelayList[speaker.Name].Delay.Time, "cm");
                                }
                                else if (unit == "inch")
                                {
                                    speaker.Value = AppCommon.MsToOther(mess.DelayList[speaker.Name].Delay.Time, "in");
                                }
                            }
                            else
                            {
                                speaker.Value = mess.DelayList[speaker.Name].Delay.Time;
                            }
                        }
                    }
                }
            }
            // The lines must be redrawn now, because the speaker values and the topLeft have moved.
            this.pBox1.Refresh();
            // The device update is deferred to tm_Delay, so a drag sends frames at most about
            // every 200 ms.
            this.tm_Delay.Enabled = true;
        }

        /// <summary>
        /// Sends the point and delays that ConputeDelay last computed.
        /// </summary>
        private void tm_Delay_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            this.tm_Delay.Enabled = false;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // The mode frame with the point position goes first, then every output's delay in one
            // frame.
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.DelayMode, 6, false);
            // Unlike the bypass handlers, this leaves Pindex unset and goes through the
            // three-argument BuildDelaysFrame instead of queuing the frame by hand.
            ProDelays delays = new ProDelays();
            delays.Count = (byte) mess.DelayList.Keys.Count;
            delays.DelayList = new Delay[delays.Count];
            // Keys Out0 to Out(Count-1) must all exist, as in the bypass handlers.
            for (int i = 0; i < delays.Count; i++)
            {
                string key = "Out" + i;
                delays.DelayList[i] = mess.DelayList[key].Delay;
            }
            FrameBuild.BuildDelaysFrame(CSysMess.CurDevRow, delays, 0x15);
        }

        private void pBox1_Paint(object sender, PaintEventArgs e)
        {
            Graphics graphics;
            // The lines are drawn into an off-screen bitmap and blitted in one step to avoid
            // flicker. They are drawn only in graphic mode.
            Bitmap image = new Bitmap(this.pBox1.Width, this.pBox1.Height);
            (graphics = Graphics.FromImage(image)).SmoothingMode = SmoothingMode.AntiAlias;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // Mode 0 draws nothing, so the speakers show without lines.
            if (mess.DelayMode.DelayMd.Mode != 0)
            {
                // The lines go into the off-screen bitmap through graphics, and graphics2 is the
                // paint target that receives the finished bitmap.
                Graphics graphics2 = e.Graphics;
                Pen pen = new Pen(Color.FromArgb(250, 0x5d, 0xb9, 0xdd), 1.5f);
                graphics2.SmoothingMode = SmoothingMode.AntiAlias;
                foreach (Control control in this.pBox1.Controls)
                {
                    if (control is SpeakControl)
                    {
                        SpeakControl speaker = control as SpeakControl;
                        if (speaker.Visible)
                        {
                            // Each line runs from the speaker's anchor point to the centre of
                            // btn_p, with btn_p's position changed from pBox space to pBox1 space.
                            graphics.DrawLine(pen, speaker.SpkLeft + speaker.Left, speaker.SpkTop + speaker.Top, (this.btn_p.Left + (this.btn_p.Width / 2)) + this.pBox.Left, (this.btn_p.Top + (this.btn_p.Height / 2)) + this.pBox.Top);
                        }
                    }
                }
                graphics2.DrawImage(image, 0, 0);
                image.Dispose();
                graphics.Dispose();
                pen.Dispose();
            }
            else
            {
                graphics.Dispose();
                image.Dispose();
            }
        }

        /// <summary>
        /// Reapplies every translated text. The mode button uses the same bypass-first choice as
        /// RefreshDelay.
        /// </summary>
        public void SetLanguage()
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            if (mess.DelayList["Out0"].Delay.Bypass == 1)
            {
                this.btn_DelayMd.Text = AppCommon.GetText("C0062");
            }
            else
            {
                this.btn_DelayMd.Text = (mess.DelayMode.DelayMd.Mode == 0) ? AppCommon.GetText("C0018") : AppCommon.GetText("C0019");
            }
            this.btn_DelayMd.Refresh();
            this.ts_Grap.Text = AppCommon.GetText("C0019");
            this.ts_Param.Text = AppCommon.GetText("C0018");
            this.ts_Bypass.Text = AppCommon.GetText("C0062");
            foreach (ToolStripMenuItem item in this.pMenu_Delay.Items)
            {
                // The unit label comes from the item name, so renaming ts_ms, ts_cm or ts_inch
                // changes both the shown text and the stored unit.
                string str = item.Name.Replace("ts_", "");
                item.Text = (AppCommon.GetText("C0020") + str);
            }
            // The unit part of the button text is the raw unit name and is not translated.
            this.btn_Delay.Text = AppCommon.GetText("C0020") + this._unit;
            this.btn_Delay.Refresh();
        }

        /// <summary>
        /// Resizes the menus, re-places the point and repaints pBox1 so the lines follow btn_p.
        /// </summary>
        private void Frm003_Resize(object sender, EventArgs e)
        {
            AppCommon.SetMenuSize(this.pMenu_Type, 5);
            AppCommon.SetMenuSize(this.pMenu_Delay, 5);
            // The point is re-placed from its stored unscaled position using the new scale
            // factors.
            this.SetPiont();
            this.pBox1.Invalidate();
        }

        /// <summary>
        /// Places btn_p from the stored PX and PY times the scale factors, and does nothing without
        /// a selected device.
        /// </summary>
        public void SetPiont()
        {
            if (CSysMess.CurDevRow != null)
            {
                DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
                this.btn_p.Left = (int) (mess.DelayMode.DelayMd.PX * AppCommon.NewX);
                this.btn_p.Top = (int) (mess.DelayMode.DelayMd.PY * AppCommon.NewY);
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // WS_EX_COMPOSITED: the form and its children paint double-buffered, which cuts
                // flicker while the point is dragged over many controls.
                createParams.ExStyle |= 0x2000000;
                return createParams;
            }
        }

        /// <summary>
        /// Releases the designer container before the base form runs its own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Several values set here are replaced at run time: the constructor
        /// reparents btn_p and lbl_Delay_Qx, InitilFrom sets the speaker positions, and
        /// RefreshDelay overwrites the 0.021 steps and the 0 to 6 or 0 to 4 limits.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Frm003));
            this.pMenu_Delay = new WinCtls.MyContextMenuStrip();
            this.ts_ms = new ToolStripMenuItem();
            this.ts_cm = new ToolStripMenuItem();
            this.ts_inch = new ToolStripMenuItem();
            this.pMenu_Type = new WinCtls.MyContextMenuStrip();
            this.ts_Param = new ToolStripMenuItem();
            this.ts_Grap = new ToolStripMenuItem();
            this.ts_Bypass = new ToolStripMenuItem();
            this.pnl_Spk = new WinCtls.MyPanel();
            this.btn_DelayMd = new WinCtls.MyBaseButton();
            this.btn_Delay = new WinCtls.MyBaseButton();
            this.pBox1 = new System.Windows.Forms.PictureBox();
            this.pBox = new WinCtls.MyPanel();
            this.lbl_Delay_Qx = new WinCtls.MyLable();
            this.btn_p = new System.Windows.Forms.PictureBox();
            this.Out0 = new SpeakControl();
            this.Out1 = new SpeakControl();
            this.Out2 = new SpeakControl();
            this.Out3 = new SpeakControl();
            this.Out4 = new SpeakControl();
            this.Out5 = new SpeakControl();
            this.Out6 = new SpeakControl();
            this.Out7 = new SpeakControl();
            this.Out8 = new SpeakControl();
            this.Out9 = new SpeakControl();
            this.tm_Send = new WinCtls.MyTimer();
            this.tm_Delay = new WinCtls.MyTimer();
            this.pMenu_Delay.SuspendLayout();
            this.pMenu_Type.SuspendLayout();
            this.pnl_Spk.SuspendLayout();
            this.pBox1.BeginInit();
            this.pBox1.SuspendLayout();
            this.pBox.SuspendLayout();
            this.btn_p.BeginInit();
            this.Out0.BeginInit();
            this.Out1.BeginInit();
            this.Out2.BeginInit();
            this.Out3.BeginInit();
            this.Out4.BeginInit();
            this.Out5.BeginInit();
            this.Out6.BeginInit();
            this.Out7.BeginInit();
            this.Out8.BeginInit();
            this.Out9.BeginInit();
            this.tm_Send.BeginInit();
            this.tm_Delay.BeginInit();
            base.SuspendLayout();
            this.pMenu_Delay.Arrow = Color.Black;
            this.pMenu_Delay.AutoSize = false;
            this.pMenu_Delay.Back = Color.LightGray;
            this.pMenu_Delay.BackRadius = 4;
            this.pMenu_Delay.Base = Color.LightGray;
            this.pMenu_Delay.DropDownImageSeparator = Color.FromArgb(0xc5, 0xc5, 0xc5);
            this.pMenu_Delay.Fore = Color.Black;
            this.pMenu_Delay.HoverFore = Color.White;
            this.pMenu_Delay.ItemAnamorphosis = false;
            this.pMenu_Delay.ItemBorder = Color.FromArgb(0x40, 0x40, 0x40);
            this.pMenu_Delay.ItemBorderShow = true;
            this.pMenu_Delay.ItemHover = Color.Silver;
            this.pMenu_Delay.ItemPressed = Color.Silver;
            this.pMenu_Delay.ItemRadius = 4;
            this.pMenu_Delay.ItemRadiusStyle = RoundStyle.None;
            this.pMenu_Delay.Items.AddRange(new ToolStripItem[] { this.ts_ms, this.ts_cm, this.ts_inch });
            this.pMenu_Delay.ItemSplitter = Color.FromArgb(0x40, 0x40, 0x40);
            this.pMenu_Delay.Name = "pMenu";
            this.pMenu_Delay.RadiusStyle = RoundStyle.None;
            this.pMenu_Delay.ShowImageMargin = false;
            this.pMenu_Delay.Size = new Size(0x59, 0x49);
            this.pMenu_Delay.TitleAnamorphosis = true;
            this.pMenu_Delay.TitleColor = Color.DarkGray;
            this.pMenu_Delay.TitleRadius = 4;
            this.pMenu_Delay.TitleRadiusStyle = RoundStyle.None;
            this.ts_ms.AutoSize = false;
            this.ts_ms.Name = "ts_ms";
            this.ts_ms.Size = new Size(0x58, 0x16);
            this.ts_ms.Text = "单位：ms";
            this.ts_cm.AutoSize = false;
            this.ts_cm.Name = "ts_cm";
            this.ts_cm.Size = new Size(0x58, 0x16);
            this.ts_cm.Text = "单位：cm";
            this.ts_inch.AutoSize = false;
            this.ts_inch.Name = "ts_inch";
            this.ts_inch.Size = new Size(0x58, 0x16);
            this.ts_inch.Text = "单位：inch";
            this.pMenu_Type.Arrow = Color.Black;
            this.pMenu_Type.AutoSize = false;
            this.pMenu_Type.Back = Color.LightGray;
            this.pMenu_Type.BackRadius = 4;
            this.pMenu_Type.Base = Color.LightGray;
            this.pMenu_Type.DropDownImageSeparator = Color.FromArgb(0xc5, 0xc5, 0xc5);
            this.pMenu_Type.Fore = Color.Black;
            this.pMenu_Type.HoverFore = Color.White;
            this.pMenu_Type.ItemAnamorphosis = false;
            this.pMenu_Type.ItemBorder = Color.FromArgb(0x40, 0x40, 0x40);
            this.pMenu_Type.ItemBorderShow = true;
            this.pMenu_Type.ItemHover = Color.Silver;
            this.pMenu_Type.ItemPressed = Color.Silver;
            this.pMenu_Type.ItemRadius = 4;
            this.pMenu_Type.ItemRadiusStyle = RoundStyle.None;
            this.pMenu_Type.Items.AddRange(new ToolStripItem[] { this.ts_Param, this.ts_Grap, this.ts_Bypass });
            this.pMenu_Type.ItemSplitter = Color.FromArgb(0x40, 0x40, 0x40);
            this.pMenu_Type.Name = "pMenu";
            this.pMenu_Type.RadiusStyle = RoundStyle.None;
            this.pMenu_Type.ShowImageMargin = false;
            this.pMenu_Type.Size = new Size(0x59, 0x49);
            this.pMenu_Type.TitleAnamorphosis = true;
            this.pMenu_Type.TitleColor = Color.DarkGray;
            this.pMenu_Type.TitleRadius = 4;
            this.pMenu_Type.TitleRadiusStyle = RoundStyle.None;
            this.ts_Param.AutoSize = false;
            this.ts_Param.Name = "ts_Param";
            this.ts_Param.Size = new Size(0x58, 0x16);
            this.ts_Param.Text = "Parameter";
            this.ts_Param.Click += new EventHandler(this.ts_Param_Click);
            this.ts_Grap.AutoSize = false;
            this.ts_Grap.Name = "ts_Grap";
            this.ts_Grap.Size = new Size(0x58, 0x16);
            this.ts_Grap.Text = "Graphic";
            this.ts_Grap.Click += new EventHandler(this.ts_Grap_Click);
            this.ts_Bypass.AutoSize = false;
            this.ts_Bypass.Name = "ts_Bypass";
            this.ts_Bypass.Size = new Size(0x58, 0x16);
            this.ts_Bypass.Text = "OFF";
            this.ts_Bypass.Click += new EventHandler(this.ts_Bypass_Click);
            this.pnl_Spk.BackgroundImageLayout = ImageLayout.Center;
            this.pnl_Spk.Border3DStyle = MyPanel.BorderMode.FlatRect;
            this.pnl_Spk.BorderColor = Color.Gray;
            this.pnl_Spk.Controls.Add(this.btn_DelayMd);
            this.pnl_Spk.Controls.Add(this.btn_Delay);
            this.pnl_Spk.Controls.Add(this.pBox1);
            this.pnl_Spk.Dock = DockStyle.Fill;
            this.pnl_Spk.Location = new Point(0, 0);
            this.pnl_Spk.MouseWheelScroll = true;
            this.pnl_Spk.Name = "pnl_Spk";
            this.pnl_Spk.Padding = new Padding(0);
            this.pnl_Spk.Size = new Size(260, 0x14b);
            this.pnl_Spk.TabIndex = 4;
            this.btn_DelayMd.BackColor = Color.FromArgb(0x48, 0x48, 0x48);
            this.btn_DelayMd.BaseColor = Color.FromArgb(0x48, 0x48, 0x48);
            this.btn_DelayMd.Font = new Font("Calibri", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btn_DelayMd.ForeColor = Color.Silver;
            this.btn_DelayMd.Image = (Image) manager.GetObject("btn_DelayMd.Image");
            this.btn_DelayMd.ImageAlign = ContentAlignment.MiddleRight;
            this.btn_DelayMd.Location = new Point(0x11, 8);
            this.btn_DelayMd.Name = "btn_DelayMd";
            this.btn_DelayMd.RoundStyle = RoundStyle.None;
            this.btn_DelayMd.ShowNice = true;
            this.btn_DelayMd.Size = new Size(0x59, 0x19);
            this.btn_DelayMd.TabIndex = 0x44;
            this.btn_DelayMd.TabStop = false;
            this.btn_DelayMd.Text = "单位：cm";
            this.btn_DelayMd.UseVisualStyleBackColor = false;
            this.btn_DelayMd.Click += new EventHandler(this.btn_DelayMd_Click);
            this.btn_Delay.BackColor = Color.FromArgb(0x48, 0x48, 0x48);
            this.btn_Delay.BaseColor = Color.FromArgb(0x48, 0x48, 0x48);
            this.btn_Delay.Font = new Font("Calibri", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btn_Delay.ForeColor = Color.Silver;
            this.btn_Delay.Image = (Image) manager.GetObject("btn_Delay.Image");
            this.btn_Delay.ImageAlign = ContentAlignment.MiddleRight;
            this.btn_Delay.Location = new Point(0x9a, 8);
            this.btn_Delay.Name = "btn_Delay";
            this.btn_Delay.RoundStyle = RoundStyle.None;
            this.btn_Delay.ShowNice = true;
            this.btn_Delay.Size = new Size(0x59, 0x19);
            this.btn_Delay.TabIndex = 0x42;
            this.btn_Delay.TabStop = false;
            this.btn_Delay.Text = "单位：cm";
            this.btn_Delay.UseVisualStyleBackColor = false;
            this.btn_Delay.Click += new EventHandler(this.btn_Delay_Click);
            this.pBox1.BackColor = Color.Transparent;
            this.pBox1.Controls.Add(this.pBox);
            this.pBox1.Controls.Add(this.btn_p);
            this.pBox1.Controls.Add(this.Out0);
            this.pBox1.Controls.Add(this.Out1);
            this.pBox1.Controls.Add(this.Out2);
            this.pBox1.Controls.Add(this.Out3);
            this.pBox1.Controls.Add(this.Out4);
            this.pBox1.Controls.Add(this.Out5);
            this.pBox1.Controls.Add(this.Out6);
            this.pBox1.Controls.Add(this.Out7);
            this.pBox1.Controls.Add(this.Out8);
            this.pBox1.Controls.Add(this.Out9);
            this.pBox1.Dock = DockStyle.Fill;
            this.pBox1.Location = new Point(1, 1);
            this.pBox1.Name = "pBox1";
            this.pBox1.Size = new Size(0x101, 0x148);
            this.pBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBox1.TabIndex = 0x43;
            this.pBox1.TabStop = false;
            this.pBox1.Paint += new PaintEventHandler(this.pBox1_Paint);
            this.pBox.BackColor = Color.Transparent;
            this.pBox.BackgroundImageLayout = ImageLayout.Stretch;
            this.pBox.Border3DStyle = MyPanel.BorderMode.FlatRectAndBorder;
            this.pBox.BorderColor = Color.FromArgb(180, 180, 180);
            this.pBox.Controls.Add(this.lbl_Delay_Qx);
            this.pBox.Location = new Point(60, 0x22);
            this.pBox.MouseWheelScroll = true;
            this.pBox.Name = "pBox";
            this.pBox.Padding = new Padding(0);
            this.pBox.Size = new Size(140, 0xf6);
            this.pBox.TabIndex = 50;
            this.lbl_Delay_Qx.BackColor = Color.FromArgb(0x48, 0x48, 0x48);
            this.lbl_Delay_Qx.Font = new Font("微软雅黑", 24f);
            this.lbl_Delay_Qx.ForeColor = Color.White;
            this.lbl_Delay_Qx.Location = new Point(-180, -29);
            this.lbl_Delay_Qx.Name = "lbl_Delay_Qx";
            this.lbl_Delay_Qx.Size = new Size(0x17d, 0xd2);
            this.lbl_Delay_Qx.TabIndex = 8;
            this.lbl_Delay_Qx.TextAlign = ContentAlignment.MiddleCenter;
            this.lbl_Delay_Qx.TextStyle = TextStyle.Outline;
            this.btn_p.Image = (Image) manager.GetObject("btn_p.Image");
            this.btn_p.Location = new Point(0x70, 0x5e);
            this.btn_p.Name = "btn_p";
            this.btn_p.Size = new Size(0x1c, 0x1c);
            this.btn_p.SizeMode = PictureBoxSizeMode.StretchImage;
            this.btn_p.TabIndex = 0x3d;
            this.btn_p.TabStop = false;
            this.btn_p.Visible = false;
            this.Out0.BackColor = Color.Transparent;
            this.Out0.Channel = "Out0";
            this.Out0.LeftRightKeyIncrement = 0.021f;
            this.Out0.Location = new Point(9, 0x21);
            this.Out0.MaxValue = 6f;
            this.Out0.MinValue = 0f;
            this.Out0.MouseWheelIncrement = 0.021f;
            this.Out0.Name = "Out0";
            this.Out0.NormalHoverImage = (Image) manager.GetObject("Out0.NormalHoverImage");
            this.Out0.NormalImage = (Image) manager.GetObject("Out0.NormalImage");
            this.Out0.Offset = -5;
            this.Out0.ReadOnly = false;
            this.Out0.Selected = true;
            this.Out0.SelectedImage = (Image) manager.GetObject("Out0.SelectedImage");
            this.Out0.SelectHoverImage = (Image) manager.GetObject("Out0.SelectHoverImage");
            this.Out0.ShowText = true;
            this.Out0.SideX = 0;
            this.Out0.SiteY = 0;
            this.Out0.Size = new Size(0x2e, 0x42);
            this.Out0.Speaker = 0;
            this.Out0.TabIndex = 0x36;
            this.Out0.TabStop = false;
            this.Out0.TextAlign = SpeakControl.Align.Bottom;
            this.Out0.ToolTipText = null;
            this.Out0.Unit = "ms";
            this.Out0.UpDownKeyIncrement = 0.021f;
            this.Out0.Used = false;
            this.Out0.Value = 0f;
            this.Out1.BackColor = Color.Transparent;
            this.Out1.Channel = "Out1";
            this.Out1.LeftRightKeyIncrement = 0.021f;
            this.Out1.Location = new Point(0xcd, 0x21);
            this.Out1.MaxValue = 6f;
            this.Out1.MinValue = 0f;
            this.Out1.MouseWheelIncrement = 0.021f;
            this.Out1.Name = "Out1";
            this.Out1.NormalHoverImage = (Image) manager.GetObject("Out1.NormalHoverImage");
            this.Out1.NormalImage = (Image) manager.GetObject("Out1.NormalImage");
            this.Out1.Offset = -5;
            this.Out1.ReadOnly = false;
            this.Out1.Selected = false;
            this.Out1.SelectedImage = (Image) manager.GetObject("Out1.SelectedImage");
            this.Out1.SelectHoverImage = (Image) manager.GetObject("Out1.SelectHoverImage");
            this.Out1.ShowText = true;
            this.Out1.SideX = 0;
            this.Out1.SiteY = 0;
            this.Out1.Size = new Size(0x2e, 0x42);
            this.Out1.Speaker = 0;
            this.Out1.TabIndex = 0x37;
            this.Out1.TabStop = false;
            this.Out1.TextAlign = SpeakControl.Align.Bottom;
            this.Out1.ToolTipText = null;
            this.Out1.Unit = "ms";
            this.Out1.UpDownKeyIncrement = 0.021f;
            this.Out1.Used = false;
            this.Out1.Value = 0f;
            this.Out2.BackColor = Color.Transparent;
            this.Out2.Channel = "Out2";
            this.Out2.LeftRightKeyIncrement = 0.021f;
            this.Out2.Location = new Point(9, 0x5c);
            this.Out2.MaxValue = 6f;
            this.Out2.MinValue = 0f;
            this.Out2.MouseWheelIncrement = 0.021f;
            this.Out2.Name = "Out2";
            this.Out2.NormalHoverImage = (Image) manager.GetObject("Out2.NormalHoverImage");
            this.Out2.NormalImage = (Image) manager.GetObject("Out2.NormalImage");
            this.Out2.Offset = -5;
            this.Out2.ReadOnly = false;
            this.Out2.Selected = false;
            this.Out2.SelectedImage = (Image) manager.GetObject("Out2.SelectedImage");
            this.Out2.SelectHoverImage = (Image) manager.GetObject("Out2.SelectHoverImage");
            this.Out2.ShowText = true;
            this.Out2.SideX = 0;
            this.Out2.SiteY = 0;
            this.Out2.Size = new Size(0x2e, 0x42);
            this.Out2.Speaker = 0;
            this.Out2.TabIndex = 0x38;
            this.Out2.TabStop = false;
            this.Out2.TextAlign = SpeakControl.Align.Bottom;
            this.Out2.ToolTipText = null;
            this.Out2.Unit = "ms";
            this.Out2.UpDownKeyIncrement = 0.021f;
            this.Out2.Used = false;
            this.Out2.Value = 0f;
            this.Out3.BackColor = Color.Transparent;
            this.Out3.Channel = "Out3";
            this.Out3.LeftRightKeyIncrement = 0.021f;
            this.Out3.Location = new Point(0xcd, 0x5c);
            this.Out3.MaxValue = 6f;
            this.Out3.MinValue = 0f;
            this.Out3.MouseWheelIncrement = 0.021f;
            this.Out3.Name = "Out3";
            this.Out3.NormalHoverImage = (Image) manager.GetObject("Out3.NormalHoverImage");
            this.Out3.NormalImage = (Image) manager.GetObject("Out3.NormalImage");
            this.Out3.Offset = -5;
            this.Out3.ReadOnly = false;
            this.Out3.Selected = false;
            this.Out3.SelectedImage = (Image) manager.GetObject("Out3.SelectedImage");
            this.Out3.SelectHoverImage = (Image) manager.GetObject("Out3.SelectHoverImage");
            this.Out3.ShowText = true;
            this.Out3.SideX = 0;
            this.Out3.SiteY = 0;
            this.Out3.Size = new Size(0x2e, 0x42);
            this.Out3.Speaker = 0;
            this.Out3.TabIndex = 0x39;
            this.Out3.TabStop = false;
            this.Out3.TextAlign = SpeakControl.Align.Bottom;
            this.Out3.ToolTipText = null;
            this.Out3.Unit = "ms";
            this.Out3.UpDownKeyIncrement = 0.021f;
            this.Out3.Used = false;
            this.Out3.Value = 0f;
            this.Out4.BackColor = Color.Transparent;
            this.Out4.Channel = "Out4";
            this.Out4.LeftRightKeyIncrement = 0.021f;
            this.Out4.Location = new Point(9, 0xdb);
            this.Out4.MaxValue = 4f;
            this.Out4.MinValue = 0f;
            this.Out4.MouseWheelIncrement = 0.021f;
            this.Out4.Name = "Out4";
            this.Out4.NormalHoverImage = (Image) manager.GetObject("Out4.NormalHoverImage");
            this.Out4.NormalImage = (Image) manager.GetObject("Out4.NormalImage");
            this.Out4.Offset = -5;
            this.Out4.ReadOnly = false;
            this.Out4.Selected = false;
            this.Out4.SelectedImage = (Image) manager.GetObject("Out4.SelectedImage");
            this.Out4.SelectHoverImage = (Image) manager.GetObject("Out4.SelectHoverImage");
            this.Out4.ShowText = true;
            this.Out4.SideX = 0;
            this.Out4.SiteY = 0;
            this.Out4.Size = new Size(0x2e, 0x42);
            this.Out4.Speaker = 0;
            this.Out4.TabIndex = 0x3a;
            this.Out4.TabStop = false;
            this.Out4.TextAlign = SpeakControl.Align.Bottom;
            this.Out4.ToolTipText = null;
            this.Out4.Unit = "ms";
            this.Out4.UpDownKeyIncrement = 0.021f;
            this.Out4.Used = false;
            this.Out4.Value = 0f;
            this.Out5.BackColor = Color.Transparent;
            this.Out5.Channel = "Out5";
            this.Out5.LeftRightKeyIncrement = 0.021f;
            this.Out5.Location = new Point(0xcd, 0xdb);
            this.Out5.MaxValue = 4f;
            this.Out5.MinValue = 0f;
            this.Out5.MouseWheelIncrement = 0.021f;
            this.Out5.Name = "Out5";
            this.Out5.NormalHoverImage = (Image) manager.GetObject("Out5.NormalHoverImage");
            this.Out5.NormalImage = (Image) manager.GetObject("Out5.NormalImage");
            this.Out5.Offset = -5;
            this.Out5.ReadOnly = false;
            this.Out5.Selected = false;
            this.Out5.SelectedImage = (Image) manager.GetObject("Out5.SelectedImage");
            this.Out5.SelectHoverImage = (Image) manager.GetObject("Out5.SelectHoverImage");
            this.Out5.ShowText = true;
            this.Out5.SideX = 0;
            this.Out5.SiteY = 0;
            this.Out5.Size = new Size(0x2e, 0x42);
            this.Out5.Speaker = 0;
            this.Out5.TabIndex = 0x3b;
            this.Out5.TabStop = false;
            this.Out5.TextAlign = SpeakControl.Align.Bottom;
            this.Out5.ToolTipText = null;
            this.Out5.Unit = "ms";
            this.Out5.UpDownKeyIncrement = 0.021f;
            this.Out5.Used = false;
            this.Out5.Value = 0f;
            this.Out6.BackColor = Color.Transparent;
            this.Out6.Channel = "Out6";
            this.Out6.LeftRightKeyIncrement = 0.021f;
            this.Out6.Location = new Point(0x1f, 0x11e);
            this.Out6.MaxValue = 4f;
            this.Out6.MinValue = 0f;
            this.Out6.MouseWheelIncrement = 0.021f;
            this.Out6.Name = "Out6";
            this.Out6.NormalHoverImage = (Image) manager.GetObject("Out6.NormalHoverImage");
            this.Out6.NormalImage = (Image) manager.GetObject("Out6.NormalImage");
            this.Out6.Offset = 0;
            this.Out6.ReadOnly = false;
            this.Out6.Selected = false;
            this.Out6.SelectedImage = (Image) manager.GetObject("Out6.SelectedImage");
            this.Out6.SelectHoverImage = (Image) manager.GetObject("Out6.SelectHoverImage");
            this.Out6.ShowText = true;
            this.Out6.SideX = 0;
            this.Out6.SiteY = 0;
            this.Out6.Size = new Size(0x60, 50);
            this.Out6.Speaker = 0;
            this.Out6.TabIndex = 60;
            this.Out6.TabStop = false;
            this.Out6.TextAlign = SpeakControl.Align.Left;
            this.Out6.ToolTipText = null;
            this.Out6.Unit = "ms";
            this.Out6.UpDownKeyIncrement = 0.021f;
            this.Out6.Used = false;
            this.Out6.Value = 0f;
            this.Out7.BackColor = Color.Transparent;
            this.Out7.Channel = "Out7";
            this.Out7.LeftRightKeyIncrement = 0.021f;
            this.Out7.Location = new Point(130, 0x11e);
            this.Out7.MaxValue = 4f;
            this.Out7.MinValue = 0f;
            this.Out7.MouseWheelIncrement = 0.021f;
            this.Out7.Name = "Out7";
            this.Out7.NormalHoverImage = (Image) manager.GetObject("Out7.NormalHoverImage");
            this.Out7.NormalImage = (Image) manager.GetObject("Out7.NormalImage");
            this.Out7.Offset = 0;
            this.Out7.ReadOnly = false;
            this.Out7.Selected = false;
            this.Out7.SelectedImage = (Image) manager.GetObject("Out7.SelectedImage");
            this.Out7.SelectHoverImage = (Image) manager.GetObject("Out7.SelectHoverImage");
            this.Out7.ShowText = true;
            this.Out7.SideX = 0;
            this.Out7.SiteY = 0;
            this.Out7.Size = new Size(0x60, 50);
            this.Out7.Speaker = 0;
            this.Out7.TabIndex = 0x3d;
            this.Out7.TabStop = false;
            this.Out7.TextAlign = SpeakControl.Align.Right;
            this.Out7.ToolTipText = null;
            this.Out7.Unit = "ms";
            this.Out7.UpDownKeyIncrement = 0.021f;
            this.Out7.Used = false;
            this.Out7.Value = 0f;
            this.Out8.BackColor = Color.Transparent;
            this.Out8.Channel = "Out8";
            this.Out8.LeftRightKeyIncrement = 0.021f;
            this.Out8.Location = new Point(9, 0x9a);
            this.Out8.MaxValue = 4f;
            this.Out8.MinValue = 0f;
            this.Out8.MouseWheelIncrement = 0.021f;
            this.Out8.Name = "Out8";
            this.Out8.NormalHoverImage = (Image) manager.GetObject("Out8.NormalHoverImage");
            this.Out8.NormalImage = (Image) manager.GetObject("Out8.NormalImage");
            this.Out8.Offset = -5;
            this.Out8.ReadOnly = false;
            this.Out8.Selected = false;
            this.Out8.SelectedImage = (Image) manager.GetObject("Out8.SelectedImage");
            this.Out8.SelectHoverImage = (Image) manager.GetObject("Out8.SelectHoverImage");
            this.Out8.ShowText = true;
            this.Out8.SideX = 0;
            this.Out8.SiteY = 0;
            this.Out8.Size = new Size(0x2e, 0x42);
            this.Out8.Speaker = 0;
            this.Out8.TabIndex = 0x45;
            this.Out8.TabStop = false;
            this.Out8.TextAlign = SpeakControl.Align.Bottom;
            this.Out8.ToolTipText = null;
            this.Out8.Unit = "ms";
            this.Out8.UpDownKeyIncrement = 0.021f;
            this.Out8.Used = false;
            this.Out8.Value = 0f;
            this.Out9.BackColor = Color.Transparent;
            this.Out9.Channel = "Out9";
            this.Out9.LeftRightKeyIncrement = 0.021f;
            this.Out9.Location = new Point(0xcd, 0x9a);
            this.Out9.MaxValue = 4f;
            this.Out9.MinValue = 0f;
            this.Out9.MouseWheelIncrement = 0.021f;
            this.Out9.Name = "Out9";
            this.Out9.NormalHoverImage = (Image) manager.GetObject("Out9.NormalHoverImage");
            this.Out9.NormalImage = (Image) manager.GetObject("Out9.NormalImage");
            this.Out9.Offset = -5;
            this.Out9.ReadOnly = false;
            this.Out9.Selected = false;
            this.Out9.SelectedImage = (Image) manager.GetObject("Out9.SelectedImage");
            this.Out9.SelectHoverImage = (Image) manager.GetObject("Out9.SelectHoverImage");
            this.Out9.ShowText = true;
            this.Out9.SideX = 0;
            this.Out9.SiteY = 0;
            this.Out9.Size = new Size(0x2e, 0x42);
            this.Out9.Speaker = 0;
            this.Out9.TabIndex = 0x46;
            this.Out9.TabStop = false;
            this.Out9.TextAlign = SpeakControl.Align.Bottom;
            this.Out9.ToolTipText = null;
            this.Out9.Unit = "ms";
            this.Out9.UpDownKeyIncrement = 0.021f;
            this.Out9.Used = false;
            this.Out9.Value = 0f;
            this.tm_Send.Channel = null;
            this.tm_Send.EqIndex = 0;
            this.tm_Send.HlpfType = "0";
            this.tm_Send.Interval = 200.0;
            this.tm_Send.SynchronizingObject = this;
            this.tm_Send.Tag = null;
            this.tm_Delay.Channel = null;
            this.tm_Delay.EqIndex = 0;
            this.tm_Delay.HlpfType = "0";
            this.tm_Delay.Interval = 200.0;
            this.tm_Delay.SynchronizingObject = this;
            this.tm_Delay.Tag = null;
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            base.ClientSize = new Size(260, 0x14b);
            base.Controls.Add(this.pnl_Spk);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "Frm003";
            this.Text = "Frm003";
            base.Resize += new EventHandler(this.Frm003_Resize);
            this.pMenu_Delay.ResumeLayout(false);
            this.pMenu_Type.ResumeLayout(false);
            this.pnl_Spk.ResumeLayout(false);
            this.pBox1.EndInit();
            this.pBox1.ResumeLayout(false);
            this.pBox.ResumeLayout(false);
            this.btn_p.EndInit();
            this.Out0.EndInit();
            this.Out1.EndInit();
            this.Out2.EndInit();
            this.Out3.EndInit();
            this.Out4.EndInit();
            this.Out5.EndInit();
            this.Out6.EndInit();
            this.Out7.EndInit();
            this.Out8.EndInit();
            this.Out9.EndInit();
            this.tm_Send.EndInit();
            this.tm_Delay.EndInit();
            base.ResumeLayout(false);
        }
    }
}
