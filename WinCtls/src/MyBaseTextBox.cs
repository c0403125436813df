using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WinCtls
{
    /// <summary>
    /// 文本框：空且无焦点时显示水印文字，按 InputTypeSet 过滤输入
    /// </summary>
    public class MyBaseTextBox : TextBox
    {
        /// <summary>
        /// 输入类型
        /// </summary>
        public enum Inputtype
        {
            /// <summary>任意字符</summary>
            All,
            /// <summary>普通可见字符（字母、数字、标点、符号、空格）</summary>
            Normal
        }

        private const int WM_PAINT = 0x000F;
        private string _waterText = "";
        private Color _waterColor = Color.DarkGray;
        private Inputtype _inputType = Inputtype.All;

        [Category("附加属性"), Description("水印文字")]
        public string WaterText
        {
            get { return _waterText; }
            set { _waterText = value; Invalidate(); }
        }

        [Category("附加属性"), Description("水印文字颜色")]
        public Color WaterColor
        {
            get { return _waterColor; }
            set { _waterColor = value; Invalidate(); }
        }

        [Category("附加属性"), Description("输入类型")]
        public Inputtype InputTypeSet
        {
            get { return _inputType; }
            set { _inputType = value; }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (_inputType == Inputtype.Normal && !char.IsControl(e.KeyChar)
                && !(char.IsLetterOrDigit(e.KeyChar) || char.IsPunctuation(e.KeyChar) || char.IsSymbol(e.KeyChar) || e.KeyChar == ' '))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnGotFocus(System.EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(System.EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            if (TextLength <= 1) Invalidate();
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT && TextLength == 0 && !Focused && !string.IsNullOrEmpty(_waterText))
            {
                using (Graphics g = CreateGraphics())
                {
                    TextRenderer.DrawText(g, _waterText, Font, new Rectangle(1, 1, ClientSize.Width - 2, ClientSize.Height - 2), _waterColor,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                }
            }
        }
    }
}
