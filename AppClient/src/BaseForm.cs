/*
 * Forms that derive from this allow transparent backgrounds and, outside the designer, apply
 * AppCommon.InitilSystemSet on load. CMoveControl drags a control inside its parent once its mouse
 * handlers are attached: MouseDown records the grab point, MouseMove shifts and clamps the control
 * and raises LocalChanged, and MouseLeave restores the cursor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// 程序各页面和对话框的基类
    /// </summary>
    public class BaseForm : Form
    {
        /// <summary>
        /// 拖动控件的帮助对象：把它的鼠标方法挂到控件上即可在父容器内拖动该控件
        /// </summary>
        protected CMoveControl CMoveControl = new CMoveControl();

        public BaseForm()
        {
            // 过程条等窗体在设计器里把背景设为透明
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        protected override void OnLoad(EventArgs e)
        {
            // 同 Win8Base：装入时套用语言文字（管理员另有维护菜单）
            if (!DesignMode) AppCommon.InitilSystemSet(this);
            // The settings are applied before base.OnLoad raises Load, so Load handlers already
            // see them.
            base.OnLoad(e);
        }
    }

    /// <summary>
    /// 用鼠标在父容器内拖动控件，每移动一次触发 LocalChanged
    /// </summary>
    public class CMoveControl
    {
        private Point _down;
        private bool _moving = false;

        /// <summary>
        /// 控件位置被拖动改变后触发（sender 为被拖动的控件）
        /// </summary>
        public event EventHandler LocalChanged;

        public void MyMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            _down = e.Location;
            _moving = true;
        }

        public void MyMouseLeave(object sender, EventArgs e)
        {
            Control c = sender as Control;
            if (c != null) c.Cursor = Cursors.Default;
        }

        public void MyMouseMove(object sender, MouseEventArgs e)
        {
            Control c = sender as Control;
            if (c == null) return;
            c.Cursor = Cursors.Hand;
            // The drag ends once the left button is up, and moving with it held again needs a
            // fresh MouseDown.
            if (e.Button != MouseButtons.Left || !_moving)
            {
                _moving = false;
                return;
            }
            // e is relative to the control, so grabbing it at (10,5) and moving to (14,5) shifts
            // it 4 pixels right.
            int left = c.Left + e.X - _down.X;
            int top = c.Top + e.Y - _down.Y;
            // 限制在父容器内
            if (c.Parent != null)
            {
                // With a parent 300 wide and a control 100 wide, left stays within 0..200, and a
                // control wider than its parent is pinned at 0.
                left = Math.Max(0, Math.Min(left, c.Parent.ClientSize.Width - c.Width));
                top = Math.Max(0, Math.Min(top, c.Parent.ClientSize.Height - c.Height));
            }
            // An unchanged position raises no LocalChanged.
            if (left == c.Left && top == c.Top) return;
            c.Location = new Point(left, top);
            if (LocalChanged != null) LocalChanged(c, EventArgs.Empty);
        }
    }
}
