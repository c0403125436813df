/*
 * Builds a two-row channel tile: the top button shows the channel label, the optional linked icon
 * and a mute toggle placed inside it, and the bottom button shows the output name. The host screen
 * pushes state in through Mute, Actived and Linked, and these setters only repaint. Clicks on the
 * three parts are only forwarded as TextClick, OutTextClick and MuteClick, with this tile as the
 * sender. A mute click does not change Mute, so the handler must set it back to refresh the icon.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using AppClient.Properties;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// 通道键盘按钮
    /// </summary>
    public partial class ChCtr : PictureBox
    {
        /// <summary>
        /// Bottom row, which shows OutText; designer-created and laid out in OnSizeChanged.
        /// </summary>
        private WinCtls.MyBaseButton btn_OutText;
        /// <summary>
        /// Top row, which shows ChText and hosts the mute toggle and the linked icon.
        /// </summary>
        private WinCtls.MyBaseButton btn_Text;

        /// <summary>
        /// Mute toggle, created in code rather than by the designer and parented to btn_Text.
        /// </summary>
        private SelectButton _btn = null;
        /// <summary>
        /// 静音控制
        /// </summary>
        private byte _mute = 0;
        /// <summary>
        /// 是否激活
        /// </summary>
        private bool _actived = false;

        private bool _linked = false;
        /// <summary>
        /// 构造函数
        /// </summary>
        public ChCtr()
            : base()
        {
            // Must run first, because btn_Text has to exist before its height is read and the
            // toggle is added to it.
            this.InitializeComponent();
            _btn = new SelectButton();
            _btn.NormalImage = Resources.Unmute;
            _btn.NormalHoverImage = Resources.Unmute;
            _btn.SelectedImage = Resources.mute;
            _btn.SelectHoverImage = Resources.mute;
            // Sized once from the designer height (22 gives 20); OnSizeChanged never resizes the
            // toggle later.
            _btn.Height = btn_Text.Height - 2;
            _btn.SizeMode = PictureBoxSizeMode.CenterImage;
            _btn.Width = Resources.mute.Width;
            _btn.Top = 2;
            _btn.Left = 3;
            _btn.Click += new EventHandler(btn_Mute_Click);
            // Placed in btn_Text's controls, so Left 3 and Top 2 are relative to the label row.
            btn_Text.Controls.Add(_btn);
        }

        /// <summary>
        /// 静音状态
        /// </summary>
        public byte Mute 
        {
            get { return this._mute; }
            set
            {
                // Any nonzero byte counts as muted, so 0 selects the unmute image and 1 or 255
                // select the mute image.
                this._mute = value;
                if (this._mute == 0)
                {
                    _btn.Selected = false;
                }
                else
                {
                    _btn.Selected = true;
                }
            }
        }

        /// <summary>
        /// 通道按钮文本
        /// </summary>
        public string ChText
        {
            get { return this.btn_Text.Text; }
            set { this.btn_Text.Text = value; }
        }

        /// <summary>
        /// 输出文本
        /// </summary>
        public string OutText
        {
            get { return this.btn_OutText.Text; }
            set { this.btn_OutText.Text = value; }
        }

        /// <summary>
        /// 小三角的大小比例
        /// </summary>
        public float TriRight
        {
            get { return this.btn_OutText.TriRight; }
            set { this.btn_OutText.TriRight = value; }
        }

        /// <summary>
        /// 文本的激活状态
        /// </summary>
        public bool Actived
        {
            get { return this._actived; }
            set
            {
                this._actived = value;
                // Amber background with white text marks the active channel; otherwise the
                // designer's slate colour returns with silver text.
                this.btn_Text.BaseColor = _actived ? Color.FromArgb(171, 114, 30) : Color.FromArgb(67, 74, 90);
                this.btn_Text.ForeColor = _actived ? Color.White : Color.Silver;
            }
        }

        /// <summary>
        /// 是否关联
        /// </summary>
        public bool Linked
        {
            get { return _linked; }
            set 
            {
                _linked = value;
                // Null clears the icon, which the designer aligns to the right of the label.
                btn_Text.Image = _linked ? Resources.linked : null;
            }
        }

        #region 窗体变化位置发生变化
        /// <summary>
        /// 窗体大小变化
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Splits the height into two rows, with the bottom row one pixel taller so it overlaps
            // the top row by one pixel; at 88x45 that gives 22 and 23, with the bottom row at top
            // 21.
            this.btn_Text.Height = this.Height / 2;
            this.btn_OutText.Height = this.Height / 2 + 1;
            this.btn_Text.Width = this.Width;
            this.btn_OutText.Width = this.Width;
            this.btn_Text.Left = 0;
            this.btn_Text.Top = 0;
            this.btn_OutText.Left = 0;
            this.btn_OutText.Top = this.btn_Text.Height - 1;
        }
        #endregion

        #region 事件
        /// <summary>
        /// 通道序号被按下时发生
        /// </summary>
        [Category("附加属性"), Description("通道序号按钮事件")]
        public event EventHandler TextClick;
        private void btn_Text_Click(object sender, EventArgs e)
        {
            // With no subscriber, the click is silently dropped.
            if (this.TextClick != null)
            {
                TextClick(this, e);
            }
        }

        /// <summary>
        /// 通道配置被按下时发生
        /// </summary>
        [Category("附加属性"), Description("通道配置按钮事件")]
        public event EventHandler OutTextClick;
        private void btn_OutText_Click(object sender, EventArgs e)
        {
            if (this.OutTextClick != null)
            {
                OutTextClick(this, e);
            }
        }

        /// <summary>
        /// 静音按钮被点击是发生
        /// </summary>
        [Category("附加属性"), Description("静音配置按钮事件")]
        public event EventHandler MuteClick;
        private void btn_Mute_Click(object sender, EventArgs e)
        {
            if (this.MuteClick != null)
            {
                MuteClick(this, e);
            }
        }
        #endregion

    }
}
