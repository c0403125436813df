using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AppClient
{
    public partial class ChCtr : PictureBox
    {
        public ChCtr()
        {

            InitializeComponent();
        }
        public string ChText
        {
            get { return btn_Text.Text; }
            set { btn_Text.Text = value; }
        }
        public string OutText
        {
            get { return btn_OutText.Text; }
            set { btn_OutText.Text = value; }
        }
        /// <summary>
        /// Forwards to the lower button only.
        /// </summary>
        public float TriRight
        {
            get { return btn_OutText.TriRight; }
            set { btn_OutText.TriRight = value; }
        }
        private bool _actived = false;
        public bool Actived{
            get{return _actived;}
            set {
                _actived = value;
                btn_Text.BaseColor = _actived ? Color.FromArgb(171, 114, 30): Color.FromArgb(67, 74, 90);
                btn_Text.ForeColor = _actived ? Color.White : Color.Silver;
            }
        }
        private bool _linked = false;
        public bool Linked {
            get { return _linked; }
            set {
                _linked = value;
                // The image appears on the top button, aligned right by its designer ImageAlign.
                btn_Text.Image = _linked ? Properties.Resources.linked : null;
            }
        }
        /// <summary>
        /// Splits the control into halves. The lower button is one pixel taller and starts one
        /// pixel higher, so the two overlap with no gap. Example: Height 45 gives a top button of
        /// 22 and a lower one of 23 at Top 21, ending at 44.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            btn_Text.Height = this.Height/2;
            btn_OutText.Height = this.Height / 2+1;
            btn_Text.Width = this.Width;
            btn_OutText.Width = this.Width;
            btn_Text.Left = 0;
            btn_Text.Top = 0;
            btn_OutText.Left = 0;
            btn_OutText.Top =btn_Text.Height-1;
        }
        #region 委托事件
        [Category("附加属性"), Description("通道序号按钮事件")]
        public event EventHandler TextClick;
        /// <summary>
        /// Raised with this control as sender, so handlers receive the ChCtr rather than the inner
        /// button.
        /// </summary>
        private void btn_Text_Click(object sender, EventArgs e)
        {
            if (this.TextClick != null)
                this.TextClick(this, e);
        }

        [Category("附加属性"), Description("通道配置按钮事件")]
        public event EventHandler OutTextClick;

        private void btn_OutText_Click(object sender, EventArgs e)
        {
            if (this.OutTextClick != null)
                this.OutTextClick(this, e);
        }
        #endregion
    }
}
