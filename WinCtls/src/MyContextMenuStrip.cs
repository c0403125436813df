using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WinCtls
{
    /// <summary>
    /// 自绘右键菜单：颜色、圆角都由属性给出，由内部的 MenuRenderer 绘制
    /// </summary>
    public class MyContextMenuStrip : ContextMenuStrip
    {
        private Color _back = Color.FromArgb(30, 30, 30);
        private Color _base = Color.FromArgb(30, 30, 30);
        private Color _fore = Color.LightGray;
        private Color _hoverFore = Color.White;
        private Color _arrow = Color.Black;
        private Color _dropDownImageSeparator = Color.FromArgb(160, 160, 160);
        private Color _itemBorder = Color.Gray;
        private Color _itemHover = Color.FromArgb(60, 148, 212);
        private Color _itemPressed = Color.FromArgb(60, 148, 212);
        private Color _itemSplitter = Color.FromArgb(20, 20, 20);
        private Color _titleColor = Color.FromArgb(20, 20, 20);
        private bool _itemAnamorphosis = false;
        private bool _itemBorderShow = true;
        private bool _titleAnamorphosis = false;
        private int _backRadius = 4;
        private int _itemRadius = 4;
        private int _titleRadius = 4;
        private RoundStyle _radiusStyle = RoundStyle.None;
        private RoundStyle _itemRadiusStyle = RoundStyle.None;
        private RoundStyle _titleRadiusStyle = RoundStyle.None;

        public MyContextMenuStrip()
            : base()
        {
            Renderer = new MenuRenderer(this);
        }

        private Control _sourceControl;

        /// <summary>
        /// 打开菜单的控件：Show(control, x, y) 时记下（Mono 的 ContextMenuStrip 不记），否则为基类所记
        /// </summary>
        public new Control SourceControl { get { return _sourceControl ?? base.SourceControl; } }

        /// <summary>
        /// 在 control 的 (x, y) 处打开菜单，并记下 control 为 SourceControl
        /// </summary>
        public new void Show(Control control, int x, int y)
        {
            _sourceControl = control;
            base.Show(control, x, y);
        }

        #region 属性

        [Category("附加属性"), Description("菜单背景色")]
        public Color Back { get { return _back; } set { _back = value; Invalidate(); } }

        [Category("附加属性"), Description("图片边栏底色")]
        public Color Base { get { return _base; } set { _base = value; Invalidate(); } }

        [Category("附加属性"), Description("菜单项文字颜色")]
        public Color Fore { get { return _fore; } set { _fore = value; Invalidate(); } }

        [Category("附加属性"), Description("选中菜单项文字颜色")]
        public Color HoverFore { get { return _hoverFore; } set { _hoverFore = value; Invalidate(); } }

        [Category("附加属性"), Description("子菜单箭头颜色")]
        public Color Arrow { get { return _arrow; } set { _arrow = value; Invalidate(); } }

        [Category("附加属性"), Description("图片边栏与文字间的分隔线颜色")]
        public Color DropDownImageSeparator { get { return _dropDownImageSeparator; } set { _dropDownImageSeparator = value; Invalidate(); } }

        [Category("附加属性"), Description("选中菜单项边框颜色")]
        public Color ItemBorder { get { return _itemBorder; } set { _itemBorder = value; Invalidate(); } }

        [Category("附加属性"), Description("是否绘制选中菜单项边框")]
        public bool ItemBorderShow { get { return _itemBorderShow; } set { _itemBorderShow = value; Invalidate(); } }

        [Category("附加属性"), Description("选中菜单项背景色")]
        public Color ItemHover { get { return _itemHover; } set { _itemHover = value; Invalidate(); } }

        [Category("附加属性"), Description("按下菜单项背景色")]
        public Color ItemPressed { get { return _itemPressed; } set { _itemPressed = value; Invalidate(); } }

        [Category("附加属性"), Description("分隔条颜色")]
        public Color ItemSplitter { get { return _itemSplitter; } set { _itemSplitter = value; Invalidate(); } }

        [Category("附加属性"), Description("选中菜单项背景是否渐变")]
        public bool ItemAnamorphosis { get { return _itemAnamorphosis; } set { _itemAnamorphosis = value; Invalidate(); } }

        [Category("附加属性"), Description("选中菜单项圆角半径")]
        public int ItemRadius { get { return _itemRadius; } set { _itemRadius = value; Invalidate(); } }

        [Category("附加属性"), Description("选中菜单项圆角位置")]
        public RoundStyle ItemRadiusStyle { get { return _itemRadiusStyle; } set { _itemRadiusStyle = value; Invalidate(); } }

        [Category("附加属性"), Description("菜单背景圆角半径")]
        public int BackRadius { get { return _backRadius; } set { _backRadius = value; UpdateRegion(); Invalidate(); } }

        [Category("附加属性"), Description("菜单背景圆角位置")]
        public RoundStyle RadiusStyle { get { return _radiusStyle; } set { _radiusStyle = value; UpdateRegion(); Invalidate(); } }

        [Category("附加属性"), Description("菜单外框颜色")]
        public Color TitleColor { get { return _titleColor; } set { _titleColor = value; Invalidate(); } }

        [Category("附加属性"), Description("菜单外框是否渐变")]
        public bool TitleAnamorphosis { get { return _titleAnamorphosis; } set { _titleAnamorphosis = value; Invalidate(); } }

        [Category("附加属性"), Description("菜单外框圆角半径")]
        public int TitleRadius { get { return _titleRadius; } set { _titleRadius = value; Invalidate(); } }

        [Category("附加属性"), Description("菜单外框圆角位置")]
        public RoundStyle TitleRadiusStyle { get { return _titleRadiusStyle; } set { _titleRadiusStyle = value; Invalidate(); } }

        #endregion

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            UpdateRegion();
        }

        // 有圆角时把菜单窗口裁成圆角形状
        private void UpdateRegion()
        {
            if (_radiusStyle == RoundStyle.None || _backRadius <= 0)
            {
                if (Region != null) Region = null;
                return;
            }
            using (GraphicsPath path = RoundHelper.CreatePath(new RectangleF(0, 0, Width, Height), _backRadius, _radiusStyle))
                Region = new Region(path);
        }

        private class MenuRenderer : ToolStripProfessionalRenderer
        {
            private readonly MyContextMenuStrip _m;

            public MenuRenderer(MyContextMenuStrip m)
            {
                _m = m;
                RoundedEdges = false;
            }

            protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
            {
                Rectangle r = e.AffectedBounds;
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                using (GraphicsPath path = RoundHelper.CreatePath(new RectangleF(r.X, r.Y, r.Width - 1, r.Height - 1), _m.BackRadius, _m.RadiusStyle))
                using (SolidBrush b = new SolidBrush(_m.Back))
                    e.Graphics.FillPath(b, path);
            }

            protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
            {
                Rectangle r = new Rectangle(0, 0, e.ToolStrip.Width - 1, e.ToolStrip.Height - 1);
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                using (GraphicsPath path = RoundHelper.CreatePath(r, _m.TitleRadius, _m.TitleRadiusStyle))
                {
                    if (_m.TitleAnamorphosis)
                    {
                        using (LinearGradientBrush lb = new LinearGradientBrush(new Rectangle(0, 0, r.Width + 1, r.Height + 1),
                            ControlPaint.Light(_m.TitleColor), _m.TitleColor, LinearGradientMode.Vertical))
                        using (Pen p = new Pen(lb))
                            e.Graphics.DrawPath(p, path);
                    }
                    else
                    {
                        using (Pen p = new Pen(_m.TitleColor))
                            e.Graphics.DrawPath(p, path);
                    }
                }
            }

            protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
            {
                Rectangle r = e.AffectedBounds;
                using (SolidBrush b = new SolidBrush(_m.Base))
                    e.Graphics.FillRectangle(b, r);
                using (Pen p = new Pen(_m.DropDownImageSeparator))
                    e.Graphics.DrawLine(p, r.Right - 1, r.Top, r.Right - 1, r.Bottom);
            }

            protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
            {
                ToolStripItem item = e.Item;
                if (!item.Selected && !item.Pressed) return;
                if (!item.Enabled) return;
                Rectangle r = new Rectangle(2, 0, item.Width - 5, item.Height - 1);
                Color c = item.Pressed ? _m.ItemPressed : _m.ItemHover;
                Graphics g = e.Graphics;
                g.SmoothingMode = SmoothingMode.AntiAlias;
                using (GraphicsPath path = RoundHelper.CreatePath(r, _m.ItemRadius, _m.ItemRadiusStyle))
                {
                    if (_m.ItemAnamorphosis)
                    {
                        using (LinearGradientBrush lb = new LinearGradientBrush(new Rectangle(r.X, r.Y, r.Width, r.Height + 1),
                            ControlPaint.Light(c), c, LinearGradientMode.Vertical))
                            g.FillPath(lb, path);
                    }
                    else
                    {
                        using (SolidBrush b = new SolidBrush(c))
                            g.FillPath(b, path);
                    }
                    if (_m.ItemBorderShow)
                    {
                        using (Pen p = new Pen(_m.ItemBorder))
                            g.DrawPath(p, path);
                    }
                }
            }

            protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
            {
                if (e.Item.Enabled)
                    e.TextColor = e.Item.Selected || e.Item.Pressed ? _m.HoverFore : _m.Fore;
                base.OnRenderItemText(e);
            }

            protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
            {
                Rectangle r = e.Item.ContentRectangle;
                int y = r.Y + r.Height / 2;
                using (Pen p = new Pen(_m.ItemSplitter))
                    e.Graphics.DrawLine(p, r.X + 2, y, r.Right - 2, y);
            }

            protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
            {
                e.ArrowColor = _m.Arrow;
                base.OnRenderArrow(e);
            }
        }
    }
}
