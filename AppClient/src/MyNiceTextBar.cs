/*
 * A channel-strip control that shows one float value two ways, on a vertical slider (tBar) and in
 * a numeric text box (upDowTxt), and keeps the two in step. The slider stores the value as an int
 * scaled by 100, while the text box and _value hold the float itself. Scroll, mouse-wheel and
 * text-box changes each write the other side and then raise ValueChanged. The Up and Down keys do
 * the same and raise ValueChanged on every press. Clicks on the mute, phase, title, output and
 * link buttons are raised again as this control's own events, and pLeft draws tick lines and
 * labels from the slider's range. InitializeComponent must run before any handler is wired or any
 * property touches a child.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WinCtls;

namespace AppClient
{
    /// <summary>
    /// Hosts all its parts as children of a PictureBox; IText is implemented by GetLableText and
    /// SetLableText.
    /// </summary>
    public class MyNiceTextBar : PictureBox, IText
    {       
        #region Member Variables
        private string _controlIndex;               //控件的身份标识
        private System.Windows.Forms.ImageList img;
        /// <summary>
        /// Holds the value as a float with _places decimals; upDowTxt_ValueChanged copies its
        /// changes into tBar.
        /// </summary>
        private UpDownText upDowTxt;
        /// <summary>
        /// Holds the value × 100 as an int; the designer range is -4000..1500, that is -40.0..15.0.
        /// </summary>
        private MyNewTrackBar tBar;             //调节数据相对控件
        /// <summary>
        /// Its Selected state is exposed as Linked, and its Click raises LinkClick; it is the one
        /// child whose MouseDown is not forwarded.
        /// </summary>
        private SelectButton btn_Link;
        /// <summary>
        /// Starts hidden from the designer; only TickStyle can show it, and its Paint handler draws
        /// the scale next to the slider.
        /// </summary>
        private PictureBox pLeft;               //音频轴两端的画线控件  
        /// <summary>
        /// The channel title; its text is ChnText and its colour follows Activity.
        /// </summary>
        private MyBaseButton btn_Text;
        /// <summary>
        /// Its text and colour are driven by PhaseValue.
        /// </summary>
        private MyBaseButton btn_Phase;
        /// <summary>
        /// Its image is driven by MuteValue.
        /// </summary>
        private MyBaseButton btn_Mute;         
        /// <summary>
        /// Hidden by the designer and shown whenever OutText is non-empty.
        /// </summary>
        private MyBaseButton btn_OutText;       //输出类型（点击弹出输出模式菜单）
        #endregion

        #region Constructor

        /// <summary>
        /// Wires child events to handlers that re-raise them as this control's events, then aligns
        /// colours and sizes.
        /// </summary>
        public MyNiceTextBar()
        {
            // Creates every child; the field references below would be null before this call.
            InitializeComponent();
            tBar.Scroll += new EventHandler(tBar_Scroll);
            tBar.MouseUp += new MouseEventHandler(tBar_MouseUp);
            tBar.MouseMove += new MouseEventHandler(tBar_MouseMove);
            // Wheel steps go through tBar_MouseWheel, which moves the slider itself and updates
            // the text box.
            tBar.MouseWheel += new MouseEventHandler(tBar_MouseWheel);
            // Text-box edits flow back into the slider and into ValueChanged through this handler.
            upDowTxt.ValueChanged += new EventHandler(upDowTxt_ValueChanged);
            upDowTxt.UpDownClick += new EventHandler(upDowTxt_Click);
            upDowTxt.KeyPress += new KeyPressEventHandler(upDowTxt_KeyPress);
            upDowTxt.LostFocus += new EventHandler(upDowTxt_LostFocus);
            btn_Mute.Click += new EventHandler(btn_Mute_Click);
            btn_Phase.Click += new EventHandler(btn_Phase_Click);            
            btn_Text.Click += new EventHandler(btn_Text_Click);
            btn_OutText.Click += new EventHandler(btn_OutText_Click);
            pLeft.Paint += new PaintEventHandler(pLeft_Paint);
            // Child mouse presses are forwarded as this control's MouseDown, except those on
            // btn_Link. This must run after InitializeComponent so that every child is already in
            // Controls.
            foreach (Control c in Controls)
            {
                if (c.Name == "btn_Link")
                {
                }
                else
                {
                    c.MouseDown += new MouseEventHandler(c_MouseDown);
                }
            }
            // Set after InitializeComponent, which gives tBar a transparent background.
            tBar.BackColor = this.BackColor;
            pLeft.BackColor = System.Drawing.Color.Transparent;
            SetControlSize();
            this.Refresh();
        }
        #endregion

        #region Private Properties
        /// <summary>
        /// The float value shown by both children. It is written by Value, the slider and wheel
        /// handlers and the text-box handler.
        /// </summary>
        private float _value = -40.0f;

        /// <summary>
        /// Base size that OnResize multiplies by the width factor.
        /// </summary>
        private int theight = 4;              //TrackBar的Track线宽度（正常值4）
        /// <summary>
        /// Base size that OnResize multiplies by the width factor for both dimensions.
        /// </summary>
        private Size tsize = new Size(26, 20);    //TrackBar的Tracker画片大小（正常值26，20）

        /// <summary>
        /// Together with _minValue this matches the slider's designer limits of 1500 and -4000 at
        /// the ×100 scale. The text box keeps its own designer limits of -60..0 until MinValue or
        /// MaxValue is set.
        /// </summary>
        private float _maxValue = 15.0f; //最大值
        private float _minValue = -40.0f;           //最小值

        private TickStyle _tickStyle = TickStyle.None;
        /// <summary>
        /// Only reaches the slider when TickFrequency is set; until then the slider uses its
        /// designer value of 600.
        /// </summary>
        private int _tickFrequency = 5;             //控件滑块每次滑动跳动的值
        /// <summary>
        /// The step that the Up and Down keys apply directly, and that the mouse wheel applies
        /// through tBar.SmallChange.
        /// </summary>
        private float _smallChange = 1.0f;

        /// <summary>
        /// Builds the rounding format in tBar_Scroll and tBar_MouseWheel: 1 gives "0.0", 2 gives
        /// "0.00".
        /// </summary>
        private int _places = 1;                    //文本控件要显示的小数位

        private Font _textFont = new Font(SystemFonts.DefaultFont.FontFamily, 9.5f, FontStyle.Bold);
        //设置部分属性的默认值
        private bool _titleVisible = true;
        private int _tickLargeStep = 1;          //刻度最大格步进值
        private Color _textColor = ControlMess.TextColor;              //显示文件部分的文件颜色
        private Color _titleBoxColor = ControlMess.AppColor;
        /// <summary>
        /// Stored as a byte; only the value 1 counts as muted, both for the image and for the
        /// toggle.
        /// </summary>
        private byte _muteValue = 0;            //mute按钮的选中状态，默认是没选中
        private byte _phaseValue = 0;           //phase按钮的选中状态，默认是没选中
        private bool _readonly = false;         //默认文本框允许修改值
        private bool _showMuteButton = true;    //默认显示Mute按钮
        private bool _showInvertButton = true;  //默认显示反相按钮
        private TickMode _tickType = TickMode.Standard; //刻度类型
        private TitleMode _titleType = TitleMode.Box;
        private Color _tickColor = Color.Black;      //TrackBar刻度的颜色
        private int _tickStep = 1;						//指示多少个间隔画一刻度
        private Color _buttonFontColor = SystemColors.WindowText;
        private Font _buttonFont = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
        /// <summary>
        /// Design width and height that OnResize divides the current size by to get scale factors.
        /// </summary>
        private float X = 68F;
        private float Y = 155F;

        /// <summary>
        /// Channel identifiers are only stored and returned here; no drawing or event logic in this
        /// class reads them.
        /// </summary>
        private int _channelId = 0;    //通道Id
        private string _channelName = "";
        private int _modAddr = 0;
        private bool _activity = false;
        private BorderStyle _borderStyle = BorderStyle.None;
        private Color _borderColor = Color.FromArgb(180, 180, 180);  
      
        #endregion
      
        #region Public Properties
        [Browsable(true)]
        [Category("附加属性")]
        [Description("刻度样式")]
        [DefaultValue(typeof(TickMode), "Standard")]
        public TickMode TickType
        {
            get { return _tickType; }
            set
            {
                _tickType = value;
                pLeft.Invalidate();
            }
        }

        /// <summary>
        /// Refresh repaints the title button at once rather than waiting for the next paint cycle.
        /// </summary>
        public string ChnText
        {
            get { return btn_Text.Text; }
            set { btn_Text.Text = value; btn_Text.Refresh(); }
        }

        /// <summary>
        /// A null or empty text hides the output button; any other text shows it.
        /// </summary>
        public string OutText
        {
            get { return btn_OutText.Text; }
            set { btn_OutText.Text = value; btn_OutText.Visible = !string.IsNullOrEmpty(value); btn_OutText.Refresh(); }
        }

        /// <summary>
        /// Reads and writes btn_Link's selection directly, so it does not raise LinkClick.
        /// </summary>
        public bool Linked
        {
            get { return btn_Link.Selected; }
            set { btn_Link.Selected = value; }
        }

        [Description("标题样式")]
        [Category("附加属性"),
        DefaultValue(typeof(TitleMode), "Box")]
        public TitleMode TitleType
        {
            get { return _titleType; }
            set
            {
                _titleType = value;
                Invalidate();
            }
        }

        [Category("附加属性")]
        [Description("标题框颜色")]
        [DefaultValue(typeof(Color), "CyanBlue")]
        public Color TitleBoxColor
        {
            get { return _titleBoxColor; }
            set
            {
                _titleBoxColor = value;
                Invalidate();
            }
        }

        [DefaultValue(typeof(Color), "SteelBlue")]
        [Category("附加属性")]
        [Description("文本颜色")]
        public Color TextColor
        {
            get { return _textColor; }
            set
            {
                _textColor = value;
                Invalidate();
            }
        }

        [Category("附加属性")]
        [Description("标题字体")]
        [DefaultValue(typeof(Font), "System, 9pt")]
        public Font TextFont
        {
            get { return _textFont; }
            set
            {
                _textFont = value;				
            }
        }

        /// <summary>
        /// Delegates to the text box, which appends the unit to its displayed value, for example
        /// "0.0dB".
        /// </summary>
        [Category("附加属性")]
        [Description("单位")]
        [DefaultValue("")]
        public string Unit
        {
            get { return upDowTxt.Unit; }
            set { upDowTxt.Unit = value; }
        }

        [Category("附加属性")]
        [Description("只读")]
        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return _readonly; }
            set {
                // Read-only also disables the slider, so neither input can change the value.
                _readonly = value;
                upDowTxt.ReadOnly = _readonly;
				tBar.Enabled=!_readonly;
            }
        }

        /// <summary>
        /// Example: setting 12 makes tBar.Maximum 1200, and a current Value of 15 is pulled down to
        /// 12. Convert.ToInt32 rounds the scaled float to the nearest int.
        /// </summary>
        [Category("附加属性")]
        [Description("最大值")]
        public float MaxValue
        {
            get { return _maxValue; }
            set
            {
                // The slider limit is updated before Value is clamped, so the clamped value lands
                // inside the slider's new range.
                _maxValue = value;
                tBar.Maximum = Convert.ToInt32(_maxValue * 100);
                upDowTxt.MaxValue = _maxValue;
                if (Value > _maxValue)
                {
                    Value = _maxValue;
                }
                this.Invalidate();
            }
        }

        /// <summary>
        /// Example: setting -30 makes tBar.Minimum -3000, and a current Value of -40 is raised to
        /// -30.
        /// </summary>
        [Category("附加属性")]
        [Description("最小值")]
        public float MinValue
        {
            get { return _minValue; }
            set
            {
                // The slider limit is updated before Value is clamped, so the clamped value lands
                // inside the slider's new range.
                _minValue = value;
                tBar.Minimum = Convert.ToInt32(_minValue * 100);
                upDowTxt.MinValue = _minValue;
                if (Value < _minValue)
                {
                    Value = _minValue;
                }
                this.Invalidate();
            }
        }

        [Category("附加属性")]
        [Description("控件滑块的值")]
        public float Value
        {
            get { return _value; }
            // Not clamped here; callers keep the value within MinValue..MaxValue. The slider
            // receives value × 100, so -40.0 becomes -4000.
            set
            {
                // Does not raise ValueChanged directly.
                _value = value;
                // The text box is written before the slider. The slider gets the rounded int form,
                // so 1.005 becomes 100 or 101 depending on float rounding.
                upDowTxt.Value = _value;
                tBar.Value = Convert.ToInt32(_value * 100);				
            }
        }

        [Category("附加属性")]
        [Description("指示在TrackBar哪些位置显示刻度")]
        public TickStyle TickStyle
        {
            get { return _tickStyle; }
            set
            {
                _tickStyle = value;
                // The tick style is applied to the slider and pLeft only while the slider is not
                // in image mode. Otherwise it is only stored. pLeft is hidden only for
                // BottomRight.
                if (!tBar.TrackerImage)
                { 
                // The designer sets TrackerImage to true, so ButtonImage must be false before this
                // branch applies and pLeft can appear.
                tBar.TickStyle = value;
                switch (value)
                {
                    case TickStyle.Both:
                        {
                            pLeft.Visible = true;
                            break;
                        }
                    case TickStyle.BottomRight:
                        {
                            pLeft.Visible = false;
                            break;
                        }
                    case TickStyle.TopLeft:
                        {
                            pLeft.Visible = true;
                            break;
                        }
                    default:
                        {
                            pLeft.Visible = true;
                            break;
                        }
                }
                }
                this.Invalidate();

            }
        }

        [Category("附加属性")]
        [Description("指示在TrackBar刻度线间的位置数")]
        public int TickFrequency
        {
            get { return _tickFrequency; }
            set
            {
                // Stored in whole units; the slider receives ×100, so 6 becomes 600.
                _tickFrequency = value;
                tBar.TickFrequency = Convert.ToInt32(_tickFrequency * 100);
                Invalidate();
            }
        }

        [Browsable(true)]
        [Category("附加属性")]
        [Description("指示多少个间隔画一刻度")]
        public int TickStep
        {
            get { return _tickStep; }
            set
            {
                // The slider's small-tick spacing is ×100, so the designer's 150 equals 1.5 units.
                _tickStep = value;
                tBar.SmallTickFrequency = Convert.ToInt32(_tickStep * 100);
                pLeft.Invalidate();
            }
        }
	
        [Category("附加属性")]
        [Description("滑块为响应键盘输入（箭头键）而移动的位置数")]
        public float SmallChange
        {
            get { return _smallChange; }
            set
            {
                // Both the slider step (×100) and the text box's arrow-key step follow this value.
                _smallChange = value;
                tBar.SmallChange = Convert.ToInt32(_smallChange * 100);
                upDowTxt.UpDownKeyIncrement = _smallChange; //设置调节数值 增加的值
            }
        }

        [DefaultValue(1)]
        [Category("附加属性")]
        [Description("指定显示的小数位")]
        public virtual int Places
        {
            get { return _places; }
            set
            {
                // A negative value is rejected with a message box and the previous value is kept.
                if (value < 0)  //小数位显示不能小于0
                {
                    MessageBox.Show("小数位显示不能小于0！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    _places = value; //接收到的值赋给_places;
                    upDowTxt.Places = _places;
                }
            }
        }
        
        [Category("附加属性")]
        [Description("表示该控件的身份标识")]
        public string ControlIndex
        {
            get { return _controlIndex; }
            set { _controlIndex = value; }
        }

        [Category("附加属性")]
        [Description("通道序号")]
        [Browsable(true)]
        public int ChannelId
        {
            get { return _channelId; }
            set { _channelId = value; }
        }

        [Category("附加属性")]
        [Description("通道名称")]
        [Browsable(true)]
        public string ChannelName
        {
            get { return _channelName; }
            set { _channelName = value; }
        }

        [Category("附加属性")]
        [Description("模块地址")]
        [Browsable(true)]
        public int ModAddr
        {
            get { return _modAddr; }
            set { _modAddr = value; }
        }

        /// <summary>
        /// Hides the base property with new, so an assignment made through a PictureBox or Control
        /// reference changes only this control and leaves the slider's colour as it was.
        /// </summary>
        public new Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                // Keeps the slider's background matched to this control.
                base.BackColor = value;
                tBar.BackColor = base.BackColor;
            }
        }

        /// <summary>
        /// Delegates to the text box; the designer starts it hidden.
        /// </summary>
        [Category("附加属性")]
        [Description("是否显示文本的上下微调按钮")]
        public bool ShowUpDown
        {
            get { return upDowTxt.ShowUpDown; }
            set
            {
                upDowTxt.ShowUpDown = value;
            }
        }

        /// <summary>
        /// Delegates to the text box, which shows this string in place of the number when the value
        /// is at its minimum.
        /// </summary>
        [Category("附加属性")]
        [Description("显示最小值时用来替换原文本的字符串")]
        [DefaultValue("")]
        public string MinValueText
        {
            get
            {
                return upDowTxt.MinValueText;
            }
            set
            {
                upDowTxt.MinValueText = value;
            }
        }

        [Category("附加属性")]
        [Description("刻度最大格步进值")]
        [DefaultValue(1)]
        public int TickLargeStep
        {
            get { return _tickLargeStep; }
            set
            {
                // Stored in whole units; the slider's LargeChange receives ×100.
                _tickLargeStep = value;
                tBar.LargeChange = _tickLargeStep * 100;
                this.Invalidate();
            }
        }

        [Category("附加属性")]
        [Description("指示当前是否静音模式")]
        [DefaultValue(typeof(byte),"0")]
        public byte MuteValue
        {
            get { return _muteValue; }
            set
            {
                // Only 1 shows the mute image; any other value shows the unmute image.
                _muteValue = value;
                btn_Mute.Image = (_muteValue == 1) ? AppClient.Properties.Resources.mute : AppClient.Properties.Resources.Unmute;
            }
        }

        [Category("附加属性")]
        [Description("指示当前是否反相模式")]
        [DefaultValue(typeof(byte), "0")]
        public byte PhaseValue
        {
            get { return _phaseValue; }
            set
            {
                // 1 shows " 0°" in silver; any other value shows " 180°" in blue.
                _phaseValue = value;
                btn_Phase.Text = _phaseValue == 1 ? " 0°" : " 180°";
                btn_Phase.ForeColor = _phaseValue == 1 ? Color.Silver : Color.FromArgb(52, 140, 184);
            }
        }

        /// <summary>
        /// PhaseValue also writes btn_Phase.ForeColor, so the phase button shows whichever of the
        /// two was set last.
        /// </summary>
        [Category("附加属性")]
        [Description("按钮的字体颜色")]
        [DefaultValue(typeof(Color), "ControlText")]
        public Color ButtonFontColor 
        {
            get { return _buttonFontColor; }
            set
            {
                _buttonFontColor = value;
                btn_Mute.ForeColor = _buttonFontColor;
                btn_Phase.ForeColor = _buttonFontColor;
            }
        }

        /// <summary>
        /// Applied only to the mute and phase buttons; the title and output buttons keep their
        /// designer fonts.
        /// </summary>
        [Category("附加属性")]
        [Description("按钮的字体")]
        [DefaultValue(typeof(Color), "ControlText")]
        public Font ButtonFont
        {
            get { return _buttonFont; }
            set
            {
                _buttonFont = value;
                btn_Mute.Font = _buttonFont;
                btn_Phase.Font = _buttonFont;
            }
        }

        /// <summary>
        /// TickStyle reads this flag, so set it first when both are changed.
        /// </summary>
        [Category("附加属性")]
        [Description("指示拉杆控件按钮是否显示图片样式")]
        public bool ButtonImage        
        {
            get { return tBar.TrackerImage; }
            set { tBar.TrackerImage = value; }
        }
        
         [Category("附加属性")]
        [Description("指示控件是否当前的活动控件")]
         [DefaultValue(false)]
        public bool Activity
         {
             get {
                 return _activity;
             }
             set {
                 _activity = value;
                 // Blue title text marks the active channel; silver marks an inactive one.
                 btn_Text.ForeColor = _activity ? Color.FromArgb(52, 140, 184) : Color.Silver;
             }

        }

         /// <summary>
         /// Passes straight through to tBar.TrackerColor.
         /// </summary>
         [Category("附加属性")]
         [Description("拉杆轴颜色")]
         public Color TrackBarBackColor
         {
             get { return tBar.TrackerColor; }
             set { tBar.TrackerColor = value; }
         }

         /// <summary>
         /// Passes straight through to tBar.TrackBarColor.
         /// </summary>
         [Category("附加属性")]
         [Description("拉杆经过后杆的颜色")]
         public Color TrackBarColor
         {
             get { return tBar.TrackBarColor;}
             set { tBar.TrackBarColor = value; }
         }

         /// <summary>
         /// Stored and followed by a repaint of this control.
         /// </summary>
         [Category("附加属性")]
         [Description("控件中的边框样式")]
         public BorderStyle BorderStyle
         {
             get { return _borderStyle; }
             set { _borderStyle = value;
                   this.Invalidate();
             }
         }

         /// <summary>
         /// The stored default is the grey 180,180,180.
         /// </summary>
         [Category("附加属性")]
         [Description("边框颜色")]
         [DefaultValue(typeof(Color), "ControlDark")]
         public Color BorderColor
         {
             get { return _borderColor; }
             set
             {
                 _borderColor = value;
                 this.Invalidate();
             }
         }
      #endregion

         

        #region IText 成员（用于文件保存）

        //获取控件文本
        public string GetLableText()
        {
            // Output is a single "name|text" pair for btn_Mute.
            string str = "";
            // Uses the same name|text layout that SetLableText splits on.
            str += btn_Mute.Name + "|" + btn_Mute.Text;          
            return str;
        }

        //设置LableText
        public void SetLableText(string NameAndTexts)
        {
            // Input is ';'-separated "name|text" pairs. Entries with fewer than two parts are
            // skipped, and parts after the second are ignored. Only the first matching child,
            // searched recursively, is updated, and only if it is a SelectButton. Any exception is
            // swallowed.
            try
            {
                if (string.IsNullOrEmpty(NameAndTexts)) return;

                var strs = NameAndTexts.Split(';');
                foreach (string str in strs)
                {
                    var texts = str.Split('|');
                    if (texts.Length >= 2)
                    {
                        // Matches by Name across all nested children; only the first match is
                        // used.
                        Control[] ct = this.Controls.Find(texts[0], true);
                        if (ct.Length > 0)
                        {
                            var btn = ct[0] as SelectButton;
                            if (btn != null)
                            {
                                // Example: "btn_Link|Link" finds btn_Link, which
                                // InitializeComponent creates as a SelectButton, and sets its text
                                // to "Link".
                                ct[0].Text = texts[1];
                            }
                        }
                    }
                }
            }
            catch
            {
 
            }
        }
        #endregion
       
        #region Private Methods
   
        private void SetControlSize()
        {
        }

        #endregion

        #region Override Methods

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            SetControlSize();
        }

        #endregion

        #region Event
        [Description("Mute按钮事件")]
        [Category("附加属性")]
        public event EventHandler MuteButtonClick;
        //点击静音按钮时切换静音状态并触发事件
        void btn_Mute_Click(object sender, EventArgs e)
        {
            // Toggles: 1 becomes 0, and any other value becomes 1. The event fires after the state
            // and image are updated.
            if (MuteValue == 1)
            {
                MuteValue = 0;
            }
            else
            {
                MuteValue = 1;
            }
            if (MuteButtonClick != null)
            {
                MuteButtonClick(this, e);
            }
        }

        [Description("反相按钮事件")]
        [Category("附加属性")]
        public event EventHandler PhaseButtonClick;
        //点击反相按钮时切换相位状态并触发事件
        void btn_Phase_Click(object sender, EventArgs e)
        {
            // Toggles: 1 becomes 0, and any other value becomes 1. The event fires after the text
            // and colour are updated.
            if (PhaseValue == 1)
            {
                PhaseValue = 0;
            }
            else
            {
                PhaseValue = 1;
            }
            if (PhaseButtonClick != null)
            {
                PhaseButtonClick(this, e);
            }
        }

        /// <summary>
        /// Raised from four paths: slider scroll, mouse wheel, text-box change and the Up/Down
        /// keys. The first three raise it only when the value actually changed.
        /// </summary>
        [Description("控件的Value值改变时触发")]
        [Category("附加属性")]
        public event EventHandler ValueChanged;
        //当水平滚动块拖动时触发事件
        void tBar_Scroll(object sender, EventArgs e)
        {
            // The slider holds value × 100 as an int, so it is divided back and rounded to _places
            // decimals through a format string. With _places 1 the format is "0.0", so a slider
            // value of 1234 becomes 12.34, then "12.3", then 12.3.
            _value = float.Parse((tBar.Value / 100f).ToString("0.".PadRight(_places + 2, '0'))); //_value保留指定的小数位数         
            // Read before the write below, so the comparison sees the text box's previous value.
            float oldValue = upDowTxt.Value;
            upDowTxt.Value = _value;
            // Compared against the text box's previous value so that a drag within one rounded
            // step raises no ValueChanged.
            if (oldValue != _value)
            {
                if (ValueChanged != null)
                {
                    ValueChanged(this, e);
                }
            }
        }

        [Description("点击文本框右边的上下按钮时触发")]
        [Category("附加属性")]
        public event EventHandler UpDowClick;

        /// <summary>
        /// Re-raised with this control as the sender, so subscribers see the strip and not the
        /// inner text box.
        /// </summary>
        private void upDowTxt_Click(object sender, EventArgs e)
        {
           if(UpDowClick!=null)  UpDowClick(this, e);        //触发上下微调按钮事件
        }

        //当文本框的值发生改变时候触发
        void upDowTxt_ValueChanged(object sender, EventArgs e)
        {
            // Compares in hundredths, so the slider moves and ValueChanged is raised only when the
            // change is at least 0.005. Convert.ToInt32 rounds a .5 to the nearest even number.
            _value = upDowTxt.Value;
            // Example: 12.34 scales to 1234, so the slider only moves when that int differs from
            // its current position.
            int i = Convert.ToInt32(_value * 100);
            if (i != tBar.Value)
            {
                tBar.Value = i;
                if (ValueChanged != null)
                {
                    ValueChanged(this, e);
                }
            }
        }

        void upDowTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Raises this control's KeyPress for keys typed into the text box.
            base.OnKeyPress(e);
        }

        /// <summary>
        /// Set when the text box loses focus and cleared by the OnLostFocus override once one
        /// LostFocus has passed through.
        /// </summary>
        private bool _lostfocus = false;
        void upDowTxt_LostFocus(object sender, EventArgs e)
        {
            // Raises this control's LostFocus when the text box loses focus.
            _lostfocus = true;
            // base.OnLostFocus calls PictureBox's implementation directly and skips the override
            // below, so the flag stays set here.
            base.OnLostFocus(e);
        }

        /// <summary>
        /// 失去焦点
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLostFocus(EventArgs e)
        {
            // The control's own LostFocus is dropped unless the text box has lost focus since the
            // last one passed.
            if (!_lostfocus) return;
            base.OnLostFocus(e);
            _lostfocus = false;
        }

        [Description("点击TrackBar上的画片松开鼠标时触发")]
        [Category("附加属性")]
        public event MouseEventHandler BarMouseUp;
        /// <summary>
        /// The forwarded MouseEventArgs keep tBar's client coordinates, not this control's.
        /// </summary>
        void tBar_MouseUp(object sender, MouseEventArgs e)
        {
            if (BarMouseUp != null) BarMouseUp(this, e);
        }

        [Description("在TrackBar的滑片上滑动鼠标时触发")]
   
        [Category("附加属性")]
        public event MouseEventHandler BarMouseMove;
        /// <summary>
        /// The forwarded MouseEventArgs keep tBar's client coordinates, not this control's.
        /// </summary>
        void tBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (BarMouseMove != null) BarMouseMove(this, e);      //触发移动鼠标时事件
        }

        #region 鼠标滑动的时候 改变的控件（滑块，文本框变化）
        /// <summary>
        /// The wheel moves one SmallChange in scaled units, for example 1.0 → 100, and clamps to
        /// the slider's range. A Delta of zero counts as a downward step.
        /// </summary>
        void tBar_MouseWheel(object sender, MouseEventArgs e)
        {
            int oldValue = tBar.Value;
            if (e.Delta > 0)
            {
                oldValue = oldValue + tBar.SmallChange;
                // Example: with SmallChange 100, 1450 plus 100 gives 1550, which is clamped to the
                // slider Maximum of 1500.
                if (oldValue > tBar.Maximum)
                {
                    oldValue = tBar.Maximum;
                }
            }
            else
            {
                oldValue = oldValue - tBar.SmallChange;
                if (oldValue < tBar.Minimum)
                {
                    oldValue = tBar.Minimum;
                }
            }
            tBar.Value = oldValue;   

            // Uses the same rounding as tBar_Scroll. ValueChanged is raised only when the rounded
            // value differs from what the text box held.
            _value = float.Parse((tBar.Value / 100f).ToString("0.".PadRight(_places + 2, '0'))); //_value保留指定的小数位数         
            // Read before the write below, so the comparison sees the text box's previous value.
            float oldval = upDowTxt.Value;
            upDowTxt.Value = _value;
            if (oldval != _value)
            {
                if (ValueChanged != null)
                {
                    ValueChanged(this, e);
                }
            }
        }
        #endregion

        [Description("点击通道标题时触发")]
        [Category("附加属性")]
        public event EventHandler TextClick;
        /// <summary>
        /// Re-raised with this control as the sender.
        /// </summary>
        private void btn_Text_Click(object sender, EventArgs e)
        {
            if (TextClick != null) TextClick(this, e);
        }

        [Description("点击输出类型按钮时触发")]
        [Category("附加属性")]
        public event EventHandler OutMdClick;
        /// <summary>
        /// Re-raised with this control as the sender.
        /// </summary>
        private void btn_OutText_Click(object sender, EventArgs e)
        {
            if (OutMdClick != null) OutMdClick(this, e);
        }

        [Description("点击联调按钮时触发")]
        [Category("附加属性")]
        public event EventHandler LinkClick;

        /// <summary>
        /// Wired in InitializeComponent rather than in the constructor; raised with this control as
        /// the sender.
        /// </summary>
        private void btn_Link_Click(object sender, EventArgs e)
        {         
            if (LinkClick == null)
                return;
            LinkClick(this, e);
        }

        /// <summary>
        /// 重画控件内容
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        /// <summary>
        /// Handles arrow keys here, so they act while focus is on a child such as the text box.
        /// Returning true marks the key as consumed.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //按上下箭头时修改值，按左右箭头时切换焦点
            bool flag = true;

            // 0x100 and 0x104 are WM_KEYDOWN and WM_SYSKEYDOWN, so Alt+arrow is handled too.
            if ((msg.Msg == 0x100 || msg.Msg == 0x104))
            {
                switch (keyData)
                {
                    // Down and Up clamp to the control's MinValue/MaxValue and do nothing when
                    // ReadOnly is set. Otherwise they raise ValueChanged on every press, even when
                    // the value is already at the limit.
                    case Keys.Down:
                        if (_readonly) break;
                        // Example: with _value -39.5 and _smallChange 1, the candidate -40.5 is
                        // clamped to _minValue -40.
                        float oldValue = _value;
                        oldValue = oldValue - _smallChange;
                        if (oldValue < _minValue) { oldValue = _minValue; }
                        Value = oldValue;
                        if (ValueChanged != null) ValueChanged(this, new EventArgs());
                        break;
                    case Keys.Up:
                        if (_readonly) break;
                        oldValue = _value;
                        oldValue = oldValue + _smallChange;
                        if (oldValue > _maxValue) { oldValue = _maxValue; }
                        Value = oldValue;
                        if (ValueChanged != null) ValueChanged(this, new EventArgs());
                        break;
                    // Right and Left move focus to the next or previous control by sending Tab or
                    // Shift+Tab.
                    case Keys.Right:
                        // SendKeys sends the key to the active window, and focus then moves by tab
                        // order.
                        SendKeys.Send("{TAB}");
                        break;
                    case Keys.Left:
                        SendKeys.Send("+{TAB}");
                        break;
                    default:
                        flag = base.ProcessCmdKey(ref msg, keyData);
                        break;
                }
            }
            return flag;
        }
        //子控件按下鼠标时转发给本控件
        private void c_MouseDown(object sender, MouseEventArgs e)
        {
            // The child's MouseEventArgs are passed on as they are, so X and Y stay relative to
            // the child that was clicked.
            this.OnMouseDown(e);            
        }
        #endregion

        /// <summary>
        /// True when a is an exact multiple of b, for example Mod(600, 150). With b of zero,
        /// IEEERemainder returns NaN and the result is false.
        /// </summary>
        private bool Mod(int a, int b)
        {
            if (Math.IEEERemainder(a, b) == 0)
                return true;
            else
                return false;
        }

        #region 绘制控件界面（刻度线，刻度值，边框颜色样式等）
        //绘制TrackBar左侧的刻度线
        private void pLeft_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // The tick strip is half the tracker width wide, flush with pLeft's right edge. It is
            // inset top and bottom by half the tracker width, which is 12 with width 25 because of
            // integer division.
            RectangleF drawRect = new RectangleF(pLeft.Width - tBar.TrackerSize.Width / 2, 0, tBar.TrackerSize.Width / 2 - 0.5F, pLeft.Height - 0.5F);
            // With the designer sizes (pLeft 38 × 121, tracker width 25), the strip starts at x 26
            // and is 11.5 wide, and it runs from y 12 over a height of 96.5.
            drawRect.Inflate(0, -(tBar.TrackerSize.Width / 2));
            // Works in raw slider units (range -4000..1500, major 600, small 150), so the spacing
            // math uses the same scale as the slider. Small ticks start at x 33, that is 38 minus
            // SmallTickWidth 5.
            DrawTickLine(g, drawRect, tBar.TickFrequency, tBar.SmallTickFrequency, pLeft.Width - tBar.SmallTickWidth, 0, tBar.Minimum, tBar.Maximum, tBar.TickColor);
            //刻度值显示            
            RectangleF dText = new RectangleF(pLeft.Width - tBar.TrackerSize.Width / 2 - 20, 0, 20, pLeft.Height);
            // The 20-pixel label column sits just left of the tick strip, at x 6 with the designer
            // sizes, and uses the same vertical inset so labels line up with the ticks.
            dText.Inflate(0, -(tBar.TrackerSize.Width / 2));
            DrawTickText(g, dText, tBar.TickFrequency, tBar.Minimum, tBar.Maximum, tBar.ForeColor, tBar.Font);
        }
        //绘制TrackBar左侧的刻度值
        private void DrawTickText(Graphics g, RectangleF drawRect, int tickFrequency, int minimum, int maximum, Color foreColor, Font font)
        {
            // Guards the divisions by (maximum - minimum) below.
            if (maximum == minimum) return;

            // i is the index of the last label below the top. When the range divides evenly, the
            // top step is dropped because the maximum label is drawn separately after the loop.
            // Example: -4000..1500 with frequency 600 gives 5500 / 600 = 9 with 100 left over, so
            // the labels are -40, -34 … +14, then +15 at the top.
            int i = (maximum - minimum) / tickFrequency;
            if ((maximum - minimum) % tickFrequency == 0)
                i--;
            StringFormat format = new StringFormat();
            format.FormatFlags = StringFormatFlags.NoWrap;
            format.LineAlignment = StringAlignment.Center;
            format.Alignment = StringAlignment.Center;
            format.Trimming = StringTrimming.EllipsisCharacter;
            format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;

            Brush brush = new SolidBrush(foreColor);
            string text;
            // Pixel spacing between labels, for example height × 600 / 5500.
            float heightInPixels = drawRect.Height * tickFrequency / (maximum - minimum);
            int temp = 0;
            for (int ix = 0; ix <= i; ix++)
            {
               //它决定着左侧要绘制的刻度值
                  temp = (minimum + tickFrequency * ix) / tBar.TickMultiple;
                  text = temp.ToString();
                  // Positive labels get a "+" sign; zero and negative values are shown as they
                  // are.
                  if (temp > 0)
                      text = "+" + text;
                  // Each label is centred on its tick's y, counting up from the bottom, which is
                  // the minimum.
                  g.DrawString(text, font, brush,
                      drawRect.Left + drawRect.Width / 2,
                      drawRect.Bottom - heightInPixels * ix, format);
            }
            text = Convert.ToString(maximum / tBar.TickMultiple, 10);
            temp = maximum / tBar.TickMultiple;
            text = temp.ToString();
            if (temp > 0)
                text = "+" + text;
            // The maximum label is centred on the top edge, in line with the separate top tick
            // line in DrawTickLine.
            g.DrawString(text, font, brush, drawRect.Left + drawRect.Width / 2,drawRect.Top, format);
            brush.Dispose();
            format.Dispose();
        }

        //绘制TrackBar左侧的刻度线
        private void DrawTickLine(Graphics g, RectangleF drawRect, int tickFrequency, int smallTickFrequency, float smallX, float smallY, int minimum, int maximum, Color tickColor)
        {
            // Guards the divisions by (maximum - minimum) below.
            if (maximum == minimum) return;

            Pen pen = new Pen(tickColor, 1);
            float heightInPixels, smallHeight;
            int i = (maximum - minimum) / tickFrequency;
            if ((maximum - minimum) % tickFrequency == 0)
                i--;
            // j is the number of small ticks between two major ticks: 600 / 150 - 1 = 3.
            // tickFrequency and smallTickFrequency must be non-zero.
            int j = tickFrequency / smallTickFrequency - 1;
            // Uses the same spacing formula as DrawTickText, so tick lines and labels share y
            // positions.
            heightInPixels = drawRect.Height * tickFrequency / (maximum - minimum);
            // Example: with 600 and 150, small ticks sit at a quarter of the major spacing.
            smallHeight = heightInPixels * ((float)smallTickFrequency / (float)tickFrequency);
            for (int ix = 0; ix <= i; ix++)
            {
                float x1 = drawRect.Left;
                float y1 = drawRect.Bottom - heightInPixels * ix;
                // Major ticks span the full strip width.
                g.DrawLine(pen, x1, y1, drawRect.Right, y1);
                for (int jx = 1; jx <= j; jx++)
                {
                    // Small ticks above the top edge are skipped, because the last interval can be
                    // shorter than a full step.
                    if (y1 - smallHeight * jx > drawRect.Top)
                    {
                        // Small ticks are a fixed 8 pixels long and start at smallX, not at
                        // drawRect.Left.
                        g.DrawLine(pen, smallX, y1 - smallHeight * jx, smallX + 8, y1 - smallHeight * jx);
                    }
                }
            }
            // The top line is drawn separately because the loop may stop one step below the
            // maximum.
            g.DrawLine(pen, drawRect.Left, drawRect.Top, drawRect.Right, drawRect.Top);
            pen.Dispose();
        }

        //控件的整体大小发生变化时触发
        protected override void OnResize(EventArgs e)
        {
            // OnSizeChanged also runs on resize; only this override rescales the slider.
            base.OnResize(e);
            // Scale factors relative to the design size of 68 × 155.
            float newX = this.Width / X;//宽度变化倍数
            float newY = this.Height / Y;//高度变化倍数
            // Example: with the design width the factor is 1 and the track line stays 4;
            // Convert.ToInt32 rounds a fractional result.
            tBar.TrackLineHeight = Convert.ToInt32(theight * newX);
            // Both tracker dimensions use the width factor, keeping the tracker's aspect ratio.
            // Example: a width of 136 gives factor 2, a track line of 8 and a 52 × 40 tracker.
            tBar.TrackerSize = new Size(Convert.ToInt32(tsize.Width * newX), Convert.ToInt32(tsize.Height * newX));
        }

        /// <summary>
        /// components holds the ImageList created in InitializeComponent; the child controls are
        /// disposed by base.Dispose through the Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Created in InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The values TickType can take.
        /// </summary>
        public enum TickMode
        {
            Standard,
            Precision,
        }

        /// <summary>
        /// The values TitleType can take.
        /// </summary>
        public enum TitleMode
        {
            Line,
            Box,
        }
      
        /// <summary>
        /// Designer-generated setup. It creates every child and gives the slider its ×100 scale
        /// (Minimum -4000, Maximum 1500, TickMultiple 100). It adds the children to Controls; the
        /// one added first is at the front of the z-order. It must run before the constructor wires
        /// events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyNiceTextBar));
            this.img = new System.Windows.Forms.ImageList(this.components);
            this.tBar = new MyNewTrackBar();
            this.pLeft = new System.Windows.Forms.PictureBox();
            this.btn_Text = new WinCtls.MyBaseButton();
            this.btn_Phase = new WinCtls.MyBaseButton();
            this.btn_Mute = new WinCtls.MyBaseButton();
            this.btn_OutText = new WinCtls.MyBaseButton();
            this.upDowTxt = new UpDownText();
            this.btn_Link = new SelectButton();
            ((System.ComponentModel.ISupportInitialize)(this.pLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDowTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Link)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // img
            // 
            this.img.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img.ImageStream")));
            this.img.TransparentColor = System.Drawing.Color.Transparent;
            this.img.Images.SetKeyName(0, "unmutenor.png");
            this.img.Images.SetKeyName(1, "mutenor.png");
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
            this.tBar.Font = new System.Drawing.Font("宋体", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tBar.ForeColor = System.Drawing.Color.White;
            this.tBar.HoverImage = ((System.Drawing.Image)(resources.GetObject("tBar.HoverImage")));
            this.tBar.IndentHeight = 0;
            this.tBar.IndentWidth = 0;
            this.tBar.Location = new System.Drawing.Point(3, 30);
            this.tBar.Maximum = 1500;
            this.tBar.Minimum = -4000;
            this.tBar.Name = "tBar";
            this.tBar.NormalImage = ((System.Drawing.Image)(resources.GetObject("tBar.NormalImage")));
            this.tBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tBar.pressedImage = ((System.Drawing.Image)(resources.GetObject("tBar.pressedImage")));
            this.tBar.Size = new System.Drawing.Size(20, 120);
            this.tBar.SmallTickFrequency = 150;
            this.tBar.SmallTickWidth = 5;
            this.tBar.TabIndex = 19;
            this.tBar.TabStop = false;
            this.tBar.TickColor = System.Drawing.Color.White;
            this.tBar.TickFrequency = 600;
            this.tBar.TickMultiple = 100;
            this.tBar.TrackBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(175)))), ((int)(((byte)(239)))));
            this.tBar.TrackBorder = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.tBar.TrackerColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(130)))), ((int)(((byte)(198)))));
            this.tBar.TrackerImage = true;
            this.tBar.TrackerSize = new System.Drawing.Size(25, 20);
            this.tBar.TrackInnerBorder = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.tBar.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(93)))), ((int)(((byte)(90)))));
            this.tBar.Value = 0;
            // 
            // pLeft
            // 
            this.pLeft.Location = new System.Drawing.Point(39, 33);
            this.pLeft.Name = "pLeft";
            this.pLeft.Size = new System.Drawing.Size(38, 121);
            this.pLeft.TabIndex = 18;
            this.pLeft.TabStop = false;
            this.pLeft.Visible = false;
            // 
            // btn_Text
            // 
            this.btn_Text.BackColor = System.Drawing.Color.FromArgb(72, 72, 72);
            this.btn_Text.BaseColor = System.Drawing.Color.FromArgb(72, 72, 72);
            this.btn_Text.Font = new System.Drawing.Font("Calibri", 9F);
            this.btn_Text.ForeColor = System.Drawing.Color.Silver;
            this.btn_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Text.Location = new System.Drawing.Point(0, 0);
            this.btn_Text.Name = "btn_Text";
            this.btn_Text.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Text.ShowNice = true;
            this.btn_Text.Size = new System.Drawing.Size(68, 25);
            this.btn_Text.TabIndex = 67;
            this.btn_Text.TabStop = false;
            this.btn_Text.Text = "前左中低频";
            this.btn_Text.UseVisualStyleBackColor = false;
            // 
            // btn_Phase
            // 
            this.btn_Phase.BackColor = System.Drawing.Color.FromArgb(72, 72, 72);
            this.btn_Phase.BaseColor = System.Drawing.Color.FromArgb(72, 72, 72);
            this.btn_Phase.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Phase.ForeColor = System.Drawing.Color.Silver;
            this.btn_Phase.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Phase.Location = new System.Drawing.Point(25, 94);
            this.btn_Phase.Name = "btn_Phase";
            this.btn_Phase.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Phase.ShowNice = true;
            this.btn_Phase.Size = new System.Drawing.Size(43, 22);
            this.btn_Phase.TabIndex = 68;
            this.btn_Phase.TabStop = false;
            this.btn_Phase.Text = "正相";
            this.btn_Phase.UseVisualStyleBackColor = false;
            // 
            // btn_Mute
            // 
            this.btn_Mute.BackColor = System.Drawing.Color.FromArgb(72, 72, 72);
            this.btn_Mute.BaseColor = System.Drawing.Color.FromArgb(72, 72, 72);
            this.btn_Mute.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Mute.Image = ((System.Drawing.Image)(resources.GetObject("btn_Mute.Image")));
            this.btn_Mute.Location = new System.Drawing.Point(25, 124);
            this.btn_Mute.Name = "btn_Mute";
            this.btn_Mute.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Mute.ShowNice = true;
            this.btn_Mute.Size = new System.Drawing.Size(43, 22);
            this.btn_Mute.TabIndex = 69;
            this.btn_Mute.TabStop = false;
            this.btn_Mute.UseVisualStyleBackColor = false;
            // 
            // btn_OutText
            // 
            this.btn_OutText.BackColor = System.Drawing.Color.FromArgb(72, 72, 72);
            this.btn_OutText.BaseColor = System.Drawing.Color.FromArgb(72, 72, 72);
            this.btn_OutText.Font = new System.Drawing.Font("Calibri", 8F);
            this.btn_OutText.ForeColor = System.Drawing.Color.Silver;
            this.btn_OutText.Location = new System.Drawing.Point(25, 64);
            this.btn_OutText.Name = "btn_OutText";
            this.btn_OutText.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_OutText.ShowDown = true;
            this.btn_OutText.ShowNice = true;
            this.btn_OutText.Size = new System.Drawing.Size(43, 22);
            this.btn_OutText.TabIndex = 70;
            this.btn_OutText.TabStop = false;
            this.btn_OutText.UseVisualStyleBackColor = false;
            this.btn_OutText.Visible = false;
            // 
            // upDowTxt
            // 
            this.upDowTxt.BackColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.upDowTxt.BaseColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.upDowTxt.ButtonIncrement = 0.1F;
            this.upDowTxt.DrawImage = false;
            this.upDowTxt.Font = new System.Drawing.Font("Calibri", 8.5F);
            this.upDowTxt.ForeColor = System.Drawing.Color.Silver;
            this.upDowTxt.LeftRightKeyIncrement = 0.1F;
            this.upDowTxt.Lines = new string[] {
        "0.0dB"};
            this.upDowTxt.Location = new System.Drawing.Point(25, 34);
            this.upDowTxt.MaxValue = 0F;
            this.upDowTxt.MinValue = -60F;
            this.upDowTxt.MouseWheelIncrement = 0.1F;
            this.upDowTxt.Name = "upDowTxt";
            this.upDowTxt.Places = 1;
            this.upDowTxt.ReadOnly = false;
            this.upDowTxt.ShowDownButton = false;
            this.upDowTxt.ShowUpDown = false;
            this.upDowTxt.Size = new System.Drawing.Size(42, 20);
            this.upDowTxt.TabIndex = 7;
            this.upDowTxt.TabStop = false;
            this.upDowTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upDowTxt.Unit = "dB";
            this.upDowTxt.UpDownKeyIncrement = 0.5F;
            this.upDowTxt.Value = 0F;
            // 
            // btn_Link
            // 
            this.btn_Link.BackColor = System.Drawing.Color.Transparent;
            this.btn_Link.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Link.DisEnableImage = null;
            this.btn_Link.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Link.IsEnabled = true;
            this.btn_Link.Location = new System.Drawing.Point(26, 164);
            this.btn_Link.Name = "btn_Link";
            this.btn_Link.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Link.NormalHoverImage")));
            this.btn_Link.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Link.NormalImage")));
            this.btn_Link.Selected = false;
            this.btn_Link.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Link.SelectedImage")));
            this.btn_Link.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Link.SelectHoverImage")));
            this.btn_Link.Size = new System.Drawing.Size(25, 25);
            this.btn_Link.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_Link.TabIndex = 25;
            this.btn_Link.TabStop = false;
            this.btn_Link.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Link.ToolTipText = "Link";
            this.btn_Link.Click += new System.EventHandler(this.btn_Link_Click);
            // 
            // MyNiceTextBar
            // 
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.btn_Mute);
            this.Controls.Add(this.btn_Phase);
            this.Controls.Add(this.btn_OutText);
            this.Controls.Add(this.upDowTxt);
            this.Controls.Add(this.tBar);
            this.Controls.Add(this.btn_Text);
            this.Controls.Add(this.btn_Link);
            this.Controls.Add(this.pLeft);
            this.Size = new System.Drawing.Size(70, 155);
            ((System.ComponentModel.ISupportInitialize)(this.pLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDowTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Link)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
   }


}
