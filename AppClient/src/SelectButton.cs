/*
 * Provides a picture button that swaps its Image according to three flags: IsEnabled, Selected and
 * mouse hover. Every image setter, state setter and hover handler funnels through ShowImage, which
 * picks the image. A click toggles Selected, raises Click, and then, if DialogResult is not None,
 * hands that result to the containing form. Text is painted over the image in OnPaint at the
 * position given by TextAlign and in FontColor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// 两态图片按钮：Selected 选用 SelectedImage/SelectHoverImage，否则 NormalImage/NormalHoverImage；
    /// IsEnabled 为 false 时显示 DisEnableImage。点击时先切换 Selected 再触发 Click，调用方也可直接设置。
    /// </summary>
    public class SelectButton : PictureBox
    {
        private Image _normalImage;
        private Image _normalHoverImage;
        private Image _selectedImage;
        private Image _selectHoverImage;
        private Image _disEnableImage;
        private bool _selected = false;
        private bool _isEnabled = true;
        private bool _hover = false;
        private Color _fontColor = SystemColors.ControlText;
        private ContentAlignment _textAlign = ContentAlignment.MiddleCenter;
        private string _toolTipText;
        /// <summary>
        /// The tooltip object is created lazily, the first time a non-empty ToolTipText is set.
        /// </summary>
        private ToolTip _tip;
        private DialogResult _dialogResult = DialogResult.None;

        public SelectButton()
        {
            this.Cursor = Cursors.Hand;
        }

        #region 属性
        /// <summary>
        /// Each image setter re-runs ShowImage, so replacing the image for the current state shows
        /// immediately.
        /// </summary>
        public Image NormalImage { get { return _normalImage; } set { _normalImage = value; ShowImage(); } }
        public Image NormalHoverImage { get { return _normalHoverImage; } set { _normalHoverImage = value; ShowImage(); } }
        public Image SelectedImage { get { return _selectedImage; } set { _selectedImage = value; ShowImage(); } }
        public Image SelectHoverImage { get { return _selectHoverImage; } set { _selectHoverImage = value; ShowImage(); } }
        public Image DisEnableImage { get { return _disEnableImage; } set { _disEnableImage = value; ShowImage(); } }

        [Category("附加属性"), Description("是否选中")]
        public bool Selected
        {
            get { return _selected; }
            set { _selected = value; ShowImage(); }
        }

        [Category("附加属性"), Description("是否可用（不可用时显示 DisEnableImage，不响应点击）")]
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { _isEnabled = value; ShowImage(); }
        }

        [Category("附加属性"), Description("文字颜色")]
        public Color FontColor
        {
            get { return _fontColor; }
            set { _fontColor = value; Invalidate(); }
        }

        [Category("附加属性"), Description("文字位置")]
        public ContentAlignment TextAlign
        {
            get { return _textAlign; }
            set { _textAlign = value; Invalidate(); }
        }

        /// <summary>
        /// PictureBox normally hides Text from the designer. This override exposes it again and
        /// repaints, because the text is drawn only by OnPaint.
        /// </summary>
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        [Category("附加属性"), Description("提示文字")]
        public string ToolTipText
        {
            get { return _toolTipText; }
            set
            {
                _toolTipText = value;
                // Until a non-empty text arrives no ToolTip exists. Once it exists, later values,
                // including null or empty, are passed to it as well.
                if (_tip == null && !string.IsNullOrEmpty(value)) _tip = new ToolTip();
                if (_tip != null) _tip.SetToolTip(this, value);
            }
        }

        [Category("附加属性"), Description("点击时交给所在窗体的 DialogResult")]
        public DialogResult DialogResult
        {
            get { return _dialogResult; }
            set { _dialogResult = value; }
        }
        #endregion

        /// <summary>
        /// The precedence is: disabled image, then the selected pair, then the normal pair. Within
        /// a pair the hover image is used only while hovering and only if it is set. For example,
        /// Selected=true, hovering and no SelectHoverImage shows SelectedImage.
        /// </summary>
        private void ShowImage()
        {
            Image img;
            // DisEnableImage wins only when it is set. A disabled button without one keeps showing
            // its normal or selected image.
            if (!_isEnabled && _disEnableImage != null)
                img = _disEnableImage;
            else if (_selected)
                img = (_hover && _selectHoverImage != null) ? _selectHoverImage : _selectedImage;
            else
                img = (_hover && _normalHoverImage != null) ? _normalHoverImage : _normalImage;
            // The Image is reassigned only when it differs. Invalidate still runs so the painted
            // text is refreshed.
            if (this.Image != img) this.Image = img;
            Invalidate();
        }

        #region 重写
        protected override void OnMouseEnter(EventArgs e)
        {
            // The hover flag is set before ShowImage so the hover image is chosen immediately.
            _hover = true;
            ShowImage();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _hover = false;
            ShowImage();
            base.OnMouseLeave(e);
        }

        protected override void OnClick(EventArgs e)
        {
            // A disabled button neither toggles Selected nor raises Click.
            if (!_isEnabled) return;
            // Toggling before base.OnClick means Click handlers already see the new Selected
            // value.
            Selected = !_selected;
            base.OnClick(e);
            if (_dialogResult != DialogResult.None)
            {
                Form f = FindForm();
                // For a form shown with ShowDialog, assigning a DialogResult other than None
                // closes it.
                if (f != null) f.DialogResult = _dialogResult;
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (string.IsNullOrEmpty(Text)) return;
            // Two switches map the nine ContentAlignment values to one horizontal flag and one
            // vertical flag. For example, MiddleRight gives Right | VerticalCenter, and TopCenter
            // gives HorizontalCenter | Top.
            TextFormatFlags flags = TextFormatFlags.SingleLine;
            switch (_textAlign)
            {
                case ContentAlignment.TopLeft: case ContentAlignment.MiddleLeft: case ContentAlignment.BottomLeft: flags |= TextFormatFlags.Left; break;
                case ContentAlignment.TopRight: case ContentAlignment.MiddleRight: case ContentAlignment.BottomRight: flags |= TextFormatFlags.Right; break;
                default: flags |= TextFormatFlags.HorizontalCenter; break;
            }
            switch (_textAlign)
            {
                case ContentAlignment.TopLeft: case ContentAlignment.TopCenter: case ContentAlignment.TopRight: flags |= TextFormatFlags.Top; break;
                case ContentAlignment.BottomLeft: case ContentAlignment.BottomCenter: case ContentAlignment.BottomRight: flags |= TextFormatFlags.Bottom; break;
                default: flags |= TextFormatFlags.VerticalCenter; break;
            }
            // The single-line text is drawn across the whole client area, on top of the image that
            // base.OnPaint has already painted.
            TextRenderer.DrawText(pe.Graphics, Text, Font, ClientRectangle, _fontColor, flags);
        }
        #endregion
    }
}
