/*
 * Shared colour settings: AppColor can be replaced at any time, while TextColor has no setter and
 * stays SteelBlue.
 */
using System.Drawing;

namespace AppClient
{
    /// <summary>
    /// 控件共用颜色（程序启动时、建控件前设置）
    /// </summary>
    public static class ControlMess
    {
        /// <summary>
        /// Black until a caller sets AppColor.
        /// </summary>
        private static Color _appColor = Color.Black;
        private static Color _textColor = Color.SteelBlue;

        /// <summary>
        /// 程序主色，控件标题框的默认颜色
        /// </summary>
        public static Color AppColor
        {
            get { return _appColor; }
            set { _appColor = value; }
        }

        /// <summary>
        /// 控件文本的默认颜色
        /// </summary>
        public static Color TextColor
        {
            get { return _textColor; }
        }
    }
}
