/*
 * Keeps one delay value, held in hundredths of a millisecond, in step across a slider and three
 * numeric boxes for milliseconds, centimetres and inches, converting through AppCommon. The
 * DelayValue setter is the one place that pushes a value into all four controls. The slider's
 * Scroll handler and the boxes' ValueChanged handler turn user input back into that unit, call the
 * setter, then raise ValueChanged. A mute button flips MuteValue and its image before raising
 * MuteButtonClick, five letter buttons act as a single-choice toggle whose pick is kept in
 * SltLetter, and OnResize rescales the slider to the current size.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using WinCtls;

namespace AppClient
{
    public class DelayLinkCtr:PictureBox
    {
        private MyPanel myPanel1;
        private MyLable lbl_Grp_Text;
        private MyBaseButton btn_D;
        private MyBaseButton btn_C;
        private MyBaseButton btn_B;
        private MyBaseButton btn_A;
        private MyLable lbl_Text;
        private MyNewTrackBar tBar;

        private MyLable lbl_in;
        private MyLable lbl_cm;
        private MyLable lbl_ms;
        private UpDownText upd_in;
        private UpDownText upd_cm;
        private UpDownText upd_ms;
        private MyBaseButton btn_Mute;

        /// <summary>
        /// Design width and height; OnResize divides the current size by these to get its scale
        /// factors.
        /// </summary>
        private float X = 457;//设计宽
        private float Y = 83;//设计高
        /// <summary>
        /// Track line height and thumb size at design width; OnResize multiplies them by the width
        /// scale.
        /// </summary>
        private int theight = 6;
        private Size tsize =new Size(13, 18);
        private int _linkCount = 4;
        private float _delayMax = 2500;//最大值
        /// <summary>
        /// Delay in hundredths of a millisecond, the same unit as the slider, so 2500 means 25 ms.
        /// </summary>
        private float _delayValue = 0;//值
        private byte _muteValue = 0;
        private MyBaseButton btn_E;
        /// <summary>
        /// Letter of the highlighted link button, or empty when none is highlighted; only btn_Click
        /// writes it.
        /// </summary>
        private string _sltLetter = "";
        private System.ComponentModel.IContainer components = null;

        [Description("控件的Value值改变时触发"), Category("附加属性")]
        public event EventHandler ValueChanged = null;
        [Description("控件的Value值改变时触发"), Category("附加属性")]
        public event EventHandler MuteButtonClick = null;
        public DelayLinkCtr()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so these settings replace the designer's "dB" unit
            // and its single decimal place for cm and in.
            upd_cm.Unit = "";
            upd_cm.Places = 2;

            upd_in.Unit = "";
            upd_in.Places = 2;

            upd_ms.Unit = "";
            upd_ms.Places = 3;

            this.tBar.Scroll += new EventHandler(tBar_Scroll);
            // btn_Click compares TagEx.ToString() with "0", so each letter button needs a non-null
            // starting tag here instead of the designer's null.
            this.btn_A.TagEx = 0;
            this.btn_B.TagEx = 0;
            this.btn_C.TagEx = 0;
            this.btn_D.TagEx = 0;
            this.btn_E.TagEx = 0;
        }

        #region 公共属性
        public int LinkCount
        {
            get { return _linkCount; }
            set{ _linkCount=value;}
        }
        /// <summary>
        /// 展示文本
        /// </summary>
        public string ChText
        {
            get { return lbl_Text.Text;}
            set { lbl_Text.Text = value; }
        }
        /// <summary>
        /// 通道组文本
        /// </summary>
        public string GrpText
        {
            get { return lbl_Grp_Text.Text; }
            set { lbl_Grp_Text.Text = value; }
        }
        /// <summary>
        /// 毫秒文本
        /// </summary>
        public string MsText
        {
            get { return lbl_ms.Text; }
            set { lbl_ms.Text = value; }
        }
        /// <summary>
        /// 厘米文本
        /// </summary>
        public string CmText
        {
            get { return lbl_cm.Text; }
            set { lbl_cm.Text = value; }
        }
        /// <summary>
        /// 英寸文本
        /// </summary>
        public string InText
        {
            get { return lbl_in.Text; }
            set { lbl_in.Text = value; }
        }

        /// <summary>
        /// 延时器最大值
        /// </summary>
        public float DelayMax
        {
            get { return _delayMax; }
            set 
            {
                // The value is in hundredths of a millisecond; the slider maximum gets it rounded
                // to an integer, while the numeric boxes keep their own designer maxima.
                _delayMax = value;
                //最大值延时0ms~25ms->最大距离8.5m
                tBar.Maximum =Convert.ToInt32(_delayMax); 
            }
        }

        [Description("延时的值,单位：ms"), Category("附加属性")]
        public float DelayValue
        {
            // Rounds the stored hundredths to the nearest whole number, with ties going to even,
            // so 1234.6 reads back as 1235.
            get { return Convert.ToInt16(_delayValue); }//精确到0.01,转成int,避免拖动条
            set 
            {
                _delayValue = value;

                //设置其他Delay设计器value
                float tempms = _delayValue / 100;//单位0.01
                // Example: 1234 becomes 12.34 ms. Each unit box is clamped to its own maximum
                // before it is set, but the slider gets the unclamped value rounded to an integer.
                this.upd_ms.Value = tempms > upd_ms.MaxValue ? upd_ms.MaxValue : tempms;
                float tempcm = AppCommon.MsToOther(tempms, "cm");
                this.upd_cm.Value = tempcm > upd_cm.MaxValue ? upd_cm.MaxValue : tempcm;
                float tempin = AppCommon.MsToOther(tempms, "in");
                this.upd_in.Value = tempin > upd_in.MaxValue ? upd_in.MaxValue : tempin;
                this.tBar.Value = Convert.ToInt32(_delayValue);
            }
        }

        [DefaultValue(typeof(byte)), Description("指示当前是否静音模式"), Category("附加属性")]
        public byte MuteValue
        {
            get { return _muteValue; }
            set
            {
                // Only 1 shows the muted image; every other value shows the unmuted one.
                _muteValue = value;
                //设置按键显示状态
                //静音模式
                btn_Mute.Image = _muteValue == 1 ? AppClient.Properties.Resources.mute : AppClient.Properties.Resources.Unmute;
                
            }
        }
        public string SltLetter
        {
            get { return _sltLetter; }
            set { _sltLetter = value; }
        }
        #endregion

        #region 私有事件
        private void tBar_Scroll(object sender, EventArgs e)
        {
            // Skips the update and the event when the slider already matches the stored delay, so
            // repeated Scroll notifications at one position do not raise ValueChanged again.
            if (this.tBar.Value == this._delayValue) return;
            this.DelayValue = this.tBar.Value;
            //激发事件
            if (this.ValueChanged != null)
                this.ValueChanged(this, e);
        }
        private void upd_ValueChanged(object sender, EventArgs e)
        {
            UpDownText upd = sender as UpDownText;
            // The unit comes from the part of the box's Name after the underscore, so upd_ms,
            // upd_cm and upd_in choose the branch, and renaming a box changes which branch runs.
            string[] steps=upd.Name.Split('_');
            if (steps[1]=="ms")//单位ms,范围0-25ms,精确到0.01
            {
                this.DelayValue = upd.Value * 100;
            }
            else if (steps[1] == "cm")//cm,范围0-850,精确到0.1
            {
                // Converts the entry back to milliseconds, then multiplies by 100 into the stored
                // hundredths unit.
                float ms = AppCommon.OtherToMs(upd.Value, "cm");
                this.DelayValue = ms*100;
            }
            else if(steps[1]=="in")//in,范围0-334.65,精确到0.01
            {
                float ms = AppCommon.OtherToMs(upd.Value, "in");
                this.DelayValue = ms*100;
            }
            //激发事件
            if (this.ValueChanged != null)
                this.ValueChanged(this, e);
        }
        private void btn_Click(object sender, EventArgs e)
        {
            MyBaseButton btn = sender as MyBaseButton;
            // All five letter buttons are repainted dark first, so at most one shows the highlight
            // colour after the click.
            this.btn_A.BaseColor = Color.FromArgb(30, 30, 30);
            this.btn_B.BaseColor = Color.FromArgb(30, 30, 30);
            this.btn_C.BaseColor = Color.FromArgb(30, 30, 30);
            this.btn_D.BaseColor = Color.FromArgb(30, 30, 30);
            this.btn_E.BaseColor = Color.FromArgb(30, 30, 30);
            // A tag of "0" selects the clicked button, storing its letter, resetting every letter
            // tag to 0 and then setting its own tag to 1. Any other tag clears the button and
            // empties SltLetter.
            if (btn.TagEx.ToString() == "0")
            {
                btn.BaseColor = Color.FromArgb(150, 40, 150, 255);
                _sltLetter = btn.Text;
                this.btn_A.TagEx = 0;
                this.btn_B.TagEx = 0;
                this.btn_C.TagEx = 0;
                this.btn_D.TagEx = 0;
                this.btn_E.TagEx = 0;
                btn.TagEx = 1;
            }
            else
            {
                btn.BaseColor = Color.FromArgb(30, 30, 30);
                btn.TagEx = 0;
                _sltLetter = "";
            }
        }
        #endregion

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            //X轴缩放比例
            float xScale = this.Width / X;
            float yScale = this.Height / Y;

            // Example: at width 914 the scale is 2, giving a track line of 12 and a thumb 26 wide
            // and 36 high, since the height keeps the 13:18 design ratio.
            tBar.TrackLineHeight = Convert.ToInt32(this.theight * xScale);
            tBar.TrackerSize = new Size(Convert.ToInt32(tsize.Width * xScale),
                Convert.ToInt32(tsize.Width * xScale * tsize.Height / tsize.Width));
            // Centres the slider in the space below the letter buttons; at design size this is 35
            // + (78 - 35 - 18) / 2 = 47, using integer division.
            tBar.Top = btn_A.Bottom+(this.Height-btn_A.Bottom-tBar.Height)/2;
        }
        private void btn_Mute_Click(object sender, EventArgs e)
        {
            //切换静音模式
            if (this.MuteValue == 1)
            {
                this.MuteValue = 0;
            }
            else
            {
                this.MuteValue = 1;
            }
            // Raised after MuteValue has flipped, so handlers read the new state.
            if (this.MuteButtonClick != null)
                this.MuteButtonClick(this,e);
        }

        #region 控件初始化
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: builds the child controls, wires the Click and ValueChanged handlers,
        /// and sets starting values that the constructor later partly overrides.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DelayLinkCtr));
            this.myPanel1 = new WinCtls.MyPanel();
            this.btn_E = new WinCtls.MyBaseButton();
            this.btn_Mute = new WinCtls.MyBaseButton();
            this.btn_A = new WinCtls.MyBaseButton();
            this.btn_D = new WinCtls.MyBaseButton();
            this.btn_C = new WinCtls.MyBaseButton();
            this.btn_B = new WinCtls.MyBaseButton();
            this.lbl_in = new WinCtls.MyLable();
            this.lbl_cm = new WinCtls.MyLable();
            this.lbl_ms = new WinCtls.MyLable();
            this.upd_in = new AppClient.UpDownText();
            this.upd_cm = new AppClient.UpDownText();
            this.upd_ms = new AppClient.UpDownText();
            this.lbl_Grp_Text = new WinCtls.MyLable();
            this.lbl_Text = new WinCtls.MyLable();
            this.tBar = new WinCtls.MyNewTrackBar();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upd_in)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upd_cm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upd_ms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.myPanel1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.myPanel1.Border3DStyle = WinCtls.MyPanel.BorderMode.FULL;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myPanel1.Controls.Add(this.btn_E);
            this.myPanel1.Controls.Add(this.btn_Mute);
            this.myPanel1.Controls.Add(this.btn_A);
            this.myPanel1.Controls.Add(this.btn_D);
            this.myPanel1.Controls.Add(this.btn_C);
            this.myPanel1.Controls.Add(this.btn_B);
            this.myPanel1.Controls.Add(this.lbl_in);
            this.myPanel1.Controls.Add(this.lbl_cm);
            this.myPanel1.Controls.Add(this.lbl_ms);
            this.myPanel1.Controls.Add(this.upd_in);
            this.myPanel1.Controls.Add(this.upd_cm);
            this.myPanel1.Controls.Add(this.upd_ms);
            this.myPanel1.Controls.Add(this.lbl_Grp_Text);
            this.myPanel1.Controls.Add(this.lbl_Text);
            this.myPanel1.Controls.Add(this.tBar);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.GlassAlpha = 100;
            this.myPanel1.GlassColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(70)))), ((int)(((byte)(191)))));
            this.myPanel1.GlassPosition = 0F;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseWheelScroll = true;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel1.ShowGlass = false;
            this.myPanel1.Size = new System.Drawing.Size(457, 78);
            this.myPanel1.TabIndex = 79;
            // 
            // btn_E
            // 
            this.btn_E.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.btn_E.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.btn_E.DisEnableBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btn_E.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_E.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(87)))), ((int)(((byte)(93)))));
            this.btn_E.Location = new System.Drawing.Point(298, 13);
            this.btn_E.Name = "btn_E";
            this.btn_E.Par = null;
            this.btn_E.Radius = 1;
            this.btn_E.ShowNice = true;
            this.btn_E.Size = new System.Drawing.Size(30, 22);
            this.btn_E.TabIndex = 93;
            this.btn_E.TagEx = null;
            this.btn_E.Text = "E";
            this.btn_E.TriColor = System.Drawing.Color.Silver;
            this.btn_E.TriRight = 4F;
            this.btn_E.UseVisualStyleBackColor = false;
            this.btn_E.Click += new System.EventHandler(this.btn_Click);
            // 
            // btn_Mute
            // 
            this.btn_Mute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.btn_Mute.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.btn_Mute.DisEnableBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btn_Mute.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_Mute.Image = global::AppClient.Properties.Resources.Unmute;
            this.btn_Mute.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(87)))), ((int)(((byte)(93)))));
            this.btn_Mute.Location = new System.Drawing.Point(21, 46);
            this.btn_Mute.Name = "btn_Mute";
            this.btn_Mute.Par = null;
            this.btn_Mute.Radius = 1;
            this.btn_Mute.ShowNice = true;
            this.btn_Mute.Size = new System.Drawing.Size(48, 22);
            this.btn_Mute.TabIndex = 92;
            this.btn_Mute.TagEx = null;
            this.btn_Mute.TriColor = System.Drawing.Color.Silver;
            this.btn_Mute.TriRight = 4F;
            this.btn_Mute.UseVisualStyleBackColor = false;
            this.btn_Mute.Click += new System.EventHandler(this.btn_Mute_Click);
            // 
            // btn_A
            // 
            this.btn_A.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.btn_A.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.btn_A.DisEnableBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btn_A.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_A.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(87)))), ((int)(((byte)(93)))));
            this.btn_A.Location = new System.Drawing.Point(162, 13);
            this.btn_A.Name = "btn_A";
            this.btn_A.Par = null;
            this.btn_A.Radius = 1;
            this.btn_A.ShowNice = true;
            this.btn_A.Size = new System.Drawing.Size(30, 22);
            this.btn_A.TabIndex = 81;
            this.btn_A.TagEx = null;
            this.btn_A.Text = "A";
            this.btn_A.TriColor = System.Drawing.Color.Silver;
            this.btn_A.TriRight = 4F;
            this.btn_A.UseVisualStyleBackColor = false;
            this.btn_A.Click += new System.EventHandler(this.btn_Click);
            // 
            // btn_D
            // 
            this.btn_D.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.btn_D.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.btn_D.DisEnableBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btn_D.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_D.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(87)))), ((int)(((byte)(93)))));
            this.btn_D.Location = new System.Drawing.Point(264, 13);
            this.btn_D.Name = "btn_D";
            this.btn_D.Par = null;
            this.btn_D.Radius = 1;
            this.btn_D.ShowNice = true;
            this.btn_D.Size = new System.Drawing.Size(30, 22);
            this.btn_D.TabIndex = 84;
            this.btn_D.TagEx = null;
            this.btn_D.Text = "D";
            this.btn_D.TriColor = System.Drawing.Color.Silver;
            this.btn_D.TriRight = 4F;
            this.btn_D.UseVisualStyleBackColor = false;
            this.btn_D.Click += new System.EventHandler(this.btn_Click);
            // 
            // btn_C
            // 
            this.btn_C.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.btn_C.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.btn_C.DisEnableBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btn_C.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_C.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(87)))), ((int)(((byte)(93)))));
            this.btn_C.Location = new System.Drawing.Point(230, 13);
            this.btn_C.Name = "btn_C";
            this.btn_C.Par = null;
            this.btn_C.Radius = 1;
            this.btn_C.ShowNice = true;
            this.btn_C.Size = new System.Drawing.Size(30, 22);
            this.btn_C.TabIndex = 83;
            this.btn_C.TagEx = null;
            this.btn_C.Text = "C";
            this.btn_C.TriColor = System.Drawing.Color.Silver;
            this.btn_C.TriRight = 4F;
            this.btn_C.UseVisualStyleBackColor = false;
            this.btn_C.Click += new System.EventHandler(this.btn_Click);
            // 
            // btn_B
            // 
            this.btn_B.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.btn_B.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.btn_B.DisEnableBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btn_B.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_B.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(87)))), ((int)(((byte)(93)))));
            this.btn_B.Location = new System.Drawing.Point(196, 13);
            this.btn_B.Name = "btn_B";
            this.btn_B.Par = null;
            this.btn_B.Radius = 1;
            this.btn_B.ShowNice = true;
            this.btn_B.Size = new System.Drawing.Size(30, 22);
            this.btn_B.TabIndex = 82;
            this.btn_B.TagEx = null;
            this.btn_B.Text = "B";
            this.btn_B.TriColor = System.Drawing.Color.Silver;
            this.btn_B.TriRight = 4F;
            this.btn_B.UseVisualStyleBackColor = false;
            this.btn_B.Click += new System.EventHandler(this.btn_Click);
            // 
            // lbl_in
            // 
            this.lbl_in.AutoSize = true;
            this.lbl_in.BackColor = System.Drawing.Color.Transparent;
            this.lbl_in.ForeColor = System.Drawing.Color.DarkGray;
            this.lbl_in.Location = new System.Drawing.Point(410, 57);
            this.lbl_in.Name = "lbl_in";
            this.lbl_in.Size = new System.Drawing.Size(29, 12);
            this.lbl_in.TabIndex = 91;
            this.lbl_in.Text = "英寸";
            this.lbl_in.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // lbl_cm
            // 
            this.lbl_cm.AutoSize = true;
            this.lbl_cm.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cm.ForeColor = System.Drawing.Color.DarkGray;
            this.lbl_cm.Location = new System.Drawing.Point(410, 34);
            this.lbl_cm.Name = "lbl_cm";
            this.lbl_cm.Size = new System.Drawing.Size(29, 12);
            this.lbl_cm.TabIndex = 90;
            this.lbl_cm.Text = "厘米";
            this.lbl_cm.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // lbl_ms
            // 
            this.lbl_ms.AutoSize = true;
            this.lbl_ms.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ms.ForeColor = System.Drawing.Color.DarkGray;
            this.lbl_ms.Location = new System.Drawing.Point(410, 9);
            this.lbl_ms.Name = "lbl_ms";
            this.lbl_ms.Size = new System.Drawing.Size(29, 12);
            this.lbl_ms.TabIndex = 89;
            this.lbl_ms.Text = "毫秒";
            this.lbl_ms.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // upd_in
            // 
            this.upd_in.BackColor = System.Drawing.Color.Transparent;
            this.upd_in.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.upd_in.ButtonIncrement = 1F;
            this.upd_in.DrawBorderImage = false;
            this.upd_in.DrawImage = false;
            this.upd_in.Font = new System.Drawing.Font("Calibri", 9F);
            this.upd_in.ForeColor = System.Drawing.Color.DarkGray;
            this.upd_in.LeftRightKeyIncrement = 1F;
            this.upd_in.Lines = new string[] {
        "0.0dB"};
            this.upd_in.Location = new System.Drawing.Point(347, 52);
            this.upd_in.MaxValue = 334.65F;
            this.upd_in.MinValue = 0F;
            this.upd_in.MouseWheelIncrement = 1F;
            this.upd_in.Name = "upd_in";
            this.upd_in.Places = 1;
            this.upd_in.ReadOnly = false;
            this.upd_in.ShowDownButton = false;
            this.upd_in.ShowUpDown = false;
            this.upd_in.Size = new System.Drawing.Size(56, 21);
            this.upd_in.TabIndex = 88;
            this.upd_in.TabStop = false;
            this.upd_in.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upd_in.Unit = "dB";
            this.upd_in.UpDownKeyIncrement = 1F;
            this.upd_in.Value = 0F;
            this.upd_in.ValueChanged += new System.EventHandler(this.upd_ValueChanged);
            // 
            // upd_cm
            // 
            this.upd_cm.BackColor = System.Drawing.Color.Transparent;
            this.upd_cm.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.upd_cm.ButtonIncrement = 1F;
            this.upd_cm.DrawBorderImage = false;
            this.upd_cm.DrawImage = false;
            this.upd_cm.Font = new System.Drawing.Font("Calibri", 9F);
            this.upd_cm.ForeColor = System.Drawing.Color.DarkGray;
            this.upd_cm.LeftRightKeyIncrement = 1F;
            this.upd_cm.Lines = new string[] {
        "0.0dB"};
            this.upd_cm.Location = new System.Drawing.Point(347, 29);
            this.upd_cm.MaxValue = 850F;
            this.upd_cm.MinValue = 0F;
            this.upd_cm.MouseWheelIncrement = 1F;
            this.upd_cm.Name = "upd_cm";
            this.upd_cm.Places = 1;
            this.upd_cm.ReadOnly = false;
            this.upd_cm.ShowDownButton = false;
            this.upd_cm.ShowUpDown = false;
            this.upd_cm.Size = new System.Drawing.Size(56, 21);
            this.upd_cm.TabIndex = 87;
            this.upd_cm.TabStop = false;
            this.upd_cm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upd_cm.Unit = "dB";
            this.upd_cm.UpDownKeyIncrement = 1F;
            this.upd_cm.Value = 0F;
            this.upd_cm.ValueChanged += new System.EventHandler(this.upd_ValueChanged);
            // 
            // upd_ms
            // 
            this.upd_ms.BackColor = System.Drawing.Color.Transparent;
            this.upd_ms.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.upd_ms.ButtonIncrement = 0.01F;
            this.upd_ms.DrawBorderImage = false;
            this.upd_ms.DrawImage = false;
            this.upd_ms.Font = new System.Drawing.Font("Calibri", 9F);
            this.upd_ms.ForeColor = System.Drawing.Color.DarkGray;
            this.upd_ms.LeftRightKeyIncrement = 0.01F;
            this.upd_ms.Lines = new string[] {
        "0.000dB"};
            this.upd_ms.Location = new System.Drawing.Point(347, 6);
            this.upd_ms.MaxValue = 25F;
            this.upd_ms.MinValue = 0F;
            this.upd_ms.MouseWheelIncrement = 0.01F;
            this.upd_ms.Name = "upd_ms";
            this.upd_ms.Places = 3;
            this.upd_ms.ReadOnly = false;
            this.upd_ms.ShowDownButton = false;
            this.upd_ms.ShowUpDown = false;
            this.upd_ms.Size = new System.Drawing.Size(56, 21);
            this.upd_ms.TabIndex = 86;
            this.upd_ms.TabStop = false;
            this.upd_ms.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upd_ms.Unit = "dB";
            this.upd_ms.UpDownKeyIncrement = 0.01F;
            this.upd_ms.Value = 0F;
            this.upd_ms.ValueChanged += new System.EventHandler(this.upd_ValueChanged);
            // 
            // lbl_Grp_Text
            // 
            this.lbl_Grp_Text.AutoSize = true;
            this.lbl_Grp_Text.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Grp_Text.ForeColor = System.Drawing.Color.DarkGray;
            this.lbl_Grp_Text.Location = new System.Drawing.Point(85, 18);
            this.lbl_Grp_Text.Name = "lbl_Grp_Text";
            this.lbl_Grp_Text.Size = new System.Drawing.Size(71, 12);
            this.lbl_Grp_Text.TabIndex = 85;
            this.lbl_Grp_Text.Text = "Delay group";
            this.lbl_Grp_Text.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // lbl_Text
            // 
            this.lbl_Text.AutoSize = true;
            this.lbl_Text.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Text.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Text.ForeColor = System.Drawing.Color.DarkGray;
            this.lbl_Text.Location = new System.Drawing.Point(20, 19);
            this.lbl_Text.Name = "lbl_Text";
            this.lbl_Text.Size = new System.Drawing.Size(53, 16);
            this.lbl_Text.TabIndex = 80;
            this.lbl_Text.Text = "CH 01";
            this.lbl_Text.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // tBar
            // 
            this.tBar.Activity = false;
            this.tBar.ActivityImage = ((System.Drawing.Image)(resources.GetObject("tBar.ActivityImage")));
            this.tBar.BackColor = System.Drawing.Color.Transparent;
            this.tBar.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tBar.DefaultValue = 0;
            this.tBar.DoubleClickDefault = false;
            this.tBar.EnableImage = ((System.Drawing.Image)(resources.GetObject("tBar.EnableImage")));
            this.tBar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            this.tBar.HoverImage = ((System.Drawing.Image)(resources.GetObject("tBar.HoverImage")));
            this.tBar.IndentHeight = 0;
            this.tBar.IndentWidth = 0;
            this.tBar.LargeChange = 1;
            this.tBar.Location = new System.Drawing.Point(88, 48);
            this.tBar.Maximum = 2500;
            this.tBar.Minimum = 0;
            this.tBar.Name = "tBar";
            this.tBar.NormalImage = ((System.Drawing.Image)(resources.GetObject("tBar.NormalImage")));
            this.tBar.pressedImage = ((System.Drawing.Image)(resources.GetObject("tBar.pressedImage")));
            this.tBar.Size = new System.Drawing.Size(240, 18);
            this.tBar.SmallTickWidth = 4;
            this.tBar.TabIndex = 79;
            this.tBar.TabStop = false;
            this.tBar.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.tBar.TrackBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(118)))), ((int)(((byte)(211)))));
            this.tBar.TrackBorder = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.tBar.TrackerColor = System.Drawing.Color.Black;
            this.tBar.TrackerImage = true;
            this.tBar.TrackerSize = new System.Drawing.Size(13, 18);
            this.tBar.TrackInnerBorder = System.Drawing.Color.DimGray;
            this.tBar.TrackLineColor = System.Drawing.Color.Black;
            this.tBar.TrackLineHeight = 5;
            this.tBar.Value = 0;
            // 
            // DelayLinkCtr
            // 
            this.Controls.Add(this.myPanel1);
            this.Size = new System.Drawing.Size(457, 78);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upd_in)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upd_cm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upd_ms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
