/*
 * Moves the containing form with the mouse while the left button is held on the panel. A press
 * stores the negated click point and sets a flag. Each move puts the form at the cursor position
 * plus that offset, capped so its top stays 20 pixels above the taskbar height from the primary
 * screen's bottom. Release or focus loss ends the drag.
 */
using System;

namespace AppClient
{
  public  class MovePanel : WinCtls.MyPanel
	{
		/// <summary>
		/// Negated click point; adding it to the cursor's screen position gives the location set on
		/// the form.
		/// </summary>
		private  System.Drawing.Point mouseOff;
		/// <summary>
		/// True only between a left press and the release or focus loss, so moves without it do
		/// nothing.
		/// </summary>
		private  bool leftFlag;
		public MovePanel()
			: base()
		{
		}
		protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
		{
			base.OnMouseDown(e);
            if (this.DesignMode) return;
			// Capture keeps move and up events coming here even when the cursor leaves the panel
			// mid-drag.
			Capture = true;
			base.Focus();
			if (e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				// Example: a click at (30, 10) stores (-30, -10), so a cursor at (500, 300) puts
				// the form at (470, 290).
				mouseOff = new System.Drawing.Point(-e.X, -e.Y);
				leftFlag = true;
			}
		}
		protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (leftFlag)
			{
				System.Drawing.Point mouseSet = System.Windows.Forms.Control.MousePosition;
				mouseSet.Offset(mouseOff.X, mouseOff.Y);
                System.Drawing.Size workSize = getCurTaskbarSize();
                int mainScreenHeight = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
                int taskbarHeight = workSize.Height == mainScreenHeight ? 0 : workSize.Height;
                // Example: screen height 1080 and a 40-pixel bottom taskbar cap Y at 1020.
                if (mouseSet.Y > mainScreenHeight - taskbarHeight - 20)
                {
                    mouseSet.Y = (mainScreenHeight - taskbarHeight - 20);
                }
                this.FindForm().Location = mouseSet;
			}
		}
		protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
		{
			Capture = false;
			leftFlag = false;
			base.OnMouseUp(e);
		}
		protected override void OnLostFocus(EventArgs e)
		{
			Capture = false;
			leftFlag = false;
			base.OnLostFocus(e);
		}
        //显示任务栏的大小
        public System.Drawing.Size getCurTaskbarSize()
        {
            // If none of the four layouts match, the result stays 0 by 0.
            int width = 0, height = 0;

            // A full-width working area starting at Y 0 means a bottom taskbar, or none, which
            // gives height 0.
            if (
             System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width ==
               System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width
            &&
             System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Y == 0)
            {
                width = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
                height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height
                   - System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
            }
            else if (
             System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height ==
               System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height
            &&
             System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.X == 0)
            {
                width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width
                    - System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
                height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
            }
            else if (
              System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width ==
                System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width
             &&
              System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Y > 0)
            {
                width = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
                height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height
                   - System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
            }
            else if (
             System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height ==
               System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height
            &&
             System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.X > 0)
            {
                width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width
                    - System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
                height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
            }
            return new System.Drawing.Size(width, height);
        }
	}
}
