/*
 * Lets the user drag the containing form by holding the left button on this panel, moving the form
 * with the cursor until the button is released or focus is lost.
 */
using System;
using System.Windows.Forms;
using System.Drawing;



namespace AppClient
{
    public class MovePanel :WinCtls.MyPanel
    {
        private Point mouseOff;
        private bool leftFlag; 

        public MovePanel()
            : base()
        {

        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (base.DesignMode)
            {
                return;
            }
            else
            {
                // Capture keeps move events coming even when the cursor leaves the panel.
                base.Capture = true;
                base.Focus();
                if (e.Button == MouseButtons.Left)
                {
                    // Negated click point inside the panel, e.g. a click at (10,5) stores
                    // (-10,-5).
                    this.mouseOff = new Point(-e.X, -e.Y);
                    this.leftFlag = true;
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (this.leftFlag)
            {
                Point mouseSet = Control.MousePosition;
                // With the cursor at screen (300,200), this yields (290,195).
                mouseSet.Offset(mouseOff.X, mouseOff.Y);
                this.FindForm().Location = mouseSet;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.Capture = false;
            this.leftFlag = false;
            base.OnMouseUp(e);
        }
        /// <summary>
        /// Ends any drag in progress, so the form stops following the cursor.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            base.Capture = false;
            this.leftFlag = false;
            base.OnLostFocus(e);
        }

    }

}
