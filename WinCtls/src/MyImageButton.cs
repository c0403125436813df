using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WinCtls
{
    /// <summary>
    /// 图片按钮：按鼠标状态显示正常/悬停/按下/不可用图片，可带文字和提示
    /// </summary>
    public class MyImageButton : PictureBox
    {
        private Image _normalImage;
        private Image _hoverImage;
        private Image _downImage;
        private Image _disEnableImage;
        private bool _isEnabled = true;
        private Color _fontColor = SystemColors.ControlText;
        private ContentAlignment _textAlign = ContentAlignment.MiddleCenter;
        private string _toolTipText;
        private ToolTip _toolTip;
        private ControlState _state = ControlState.Normal;

        public MyImageButton()
        {
        }

        [Category("附加属性"), Description("正常时的图片")]
        public Image NormalImage
        {
            get { return _normalImage; }
            set { _normalImage = value; UpdateImage(); }
        }

        [Category("附加属性"), Description("鼠标悬停时的图片")]
        public Image HoverImage
        {
            get { return _hoverImage; }
            set { _hoverImage = value; UpdateImage(); }
        }

        [Category("附加属性"), Description("鼠标按下时的图片")]
        public Image DownImage
        {
            get { return _downImage; }
            set { _downImage = value; UpdateImage(); }
        }

        [Category("附加属性"), Description("不可用时的图片")]
        public Image DisEnableImage
        {
            get { return _disEnableImage; }
            set { _disEnableImage = value; UpdateImage(); }
        }

        [Category("附加属性"), Description("是否可用，不可用时显示 DisEnableImage 且不响应单击")]
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { _isEnabled = value; _state = ControlState.Normal; UpdateImage(); }
        }

        [Category("附加属性"), Description("文字颜色")]
        public Color FontColor
        {
            get { return _fontColor; }
            set { _fontColor = value; Invalidate(); }
        }

        [Category("附加属性"), Description("文字对齐")]
        public ContentAlignment TextAlign
        {
            get { return _textAlign; }
            set { _textAlign = value; Invalidate(); }
        }

        [Category("附加属性"), Description("提示文字")]
        public string ToolTipText
        {
            get { return _toolTipText; }
            set
            {
                _toolTipText = value;
                if (_toolTip == null)
                {
                    if (string.IsNullOrEmpty(value)) return;
                    _toolTip = new ToolTip();
                }
                _toolTip.SetToolTip(this, value);
            }
        }

        [Category("附加属性"), Description("单击时给所在窗体设置的 DialogResult")]
        public DialogResult DialogResult { get; set; }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        private void UpdateImage()
        {
            Image img;
            if (!_isEnabled)
                img = _disEnableImage ?? _normalImage;
            else if (_state == ControlState.Pressed)
                img = _downImage ?? _hoverImage ?? _normalImage;
            else if (_state == ControlState.Hover)
                img = _hoverImage ?? _normalImage;
            else
                img = _normalImage;
            if (Image != img) Image = img;
            Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            if (_isEnabled) { _state = ControlState.Hover; UpdateImage(); }
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _state = ControlState.Normal;
            UpdateImage();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (_isEnabled && e.Button == MouseButtons.Left) { _state = ControlState.Pressed; UpdateImage(); }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (_isEnabled)
            {
                _state = ClientRectangle.Contains(e.Location) ? ControlState.Hover : ControlState.Normal;
                UpdateImage();
            }
            base.OnMouseUp(e);
        }

        protected override void OnClick(EventArgs e)
        {
            if (!_isEnabled) return;
            if (DialogResult != DialogResult.None)
            {
                Form f = FindForm();
                if (f != null) f.DialogResult = DialogResult;
            }
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (string.IsNullOrEmpty(Text)) return;
            using (StringFormat sf = RoundHelper.GetFormat(_textAlign))
            using (SolidBrush b = new SolidBrush(_fontColor))
                pe.Graphics.DrawString(Text, Font, b, ClientRectangle, sf);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _toolTip != null)
            {
                _toolTip.Dispose();
                _toolTip = null;
            }
            base.Dispose(disposing);
        }
    }
}
