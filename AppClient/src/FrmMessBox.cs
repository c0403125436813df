/*
 * Builds a message dialog whose caption and body come from GetMess, which looks up the given
 * number under FrmMessBox and falls back to the number itself. The constructor creates an optional
 * 32-pixel system icon, a word-wrapped label and a bottom button strip, then fills the strip
 * through AddButton according to the MessageBoxButtons value. AddButton also sets AcceptButton and
 * CancelButton. The client size is computed last because it depends on the label's measured size,
 * the icon flag and how many buttons were added.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevOpt;
using WinCtls;

namespace AppClient
{
    /// <summary>
    /// 程序的提示框：正文和标题是 SysLang 表里 frm='FrmMessBox' 的文字编号（如 M0002、T0002），
    /// 查不到时直接显示编号本身；按钮由 MessageBoxButtons 决定，ShowDialog 返回所按按钮的 DialogResult。
    /// 按钮文字可由 SysLang 的 frm='FrmMessBox'、cname=按钮名（btn_OK、btn_Yes、btn_No、btn_Cancel…）改写。
    /// </summary>
    public class FrmMessBox : BaseForm
    {
        private PictureBox pic;
        private Label lbl;
        private FlowLayoutPanel pnl;

        public FrmMessBox(string textNo, string titleNo, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            this.Name = "FrmMessBox";
            this.Text = GetMess(titleNo);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Font = new Font("微软雅黑", 9F);
            this.BackColor = Color.FromArgb(50, 55, 63);
            this.ForeColor = Color.Silver;

            pic = new PictureBox();
            pic.Size = new Size(32, 32);
            pic.Location = new Point(16, 18);
            pic.Image = GetIcon(icon);
            // The icon box is hidden whenever GetIcon returns null, that is for None and any value
            // it does not match. The label position and the form height below both read this flag.
            pic.Visible = pic.Image != null;

            lbl = new Label();
            // The label starts at x=60 beside the icon, or at x=16 when there is none. Its Right
            // edge therefore already includes this offset when the form width is computed.
            lbl.Location = new Point(pic.Visible ? 60 : 16, 24);
            lbl.Text = GetMess(textNo);
            // 正文最宽 380，超出时折行
            lbl.Size = TextRenderer.MeasureText(lbl.Text, this.Font, new Size(380, 0), TextFormatFlags.WordBreak) + new Size(4, 4);

            pnl = new FlowLayoutPanel();
            pnl.FlowDirection = FlowDirection.RightToLeft;
            // The strip is docked to the bottom with a fixed height of 44, and that height is
            // added directly into the client height below.
            pnl.Dock = DockStyle.Bottom;
            pnl.Height = 44;
            pnl.Padding = new Padding(8, 8, 8, 0);
            pnl.BackColor = Color.FromArgb(40, 44, 50);

            // When CSysMess.SysLang is L001 the built-in captions are the Chinese strings,
            // otherwise the English ones.
            bool cn = CSysMess.SysLang == "L001";
            // 右到左排列，所以按钮逆序加入
            switch (buttons)
            {
                case MessageBoxButtons.OK:
                    // A single OK button is both the Enter and the Esc button, so either key ends
                    // the dialog with OK.
                    AddButton("btn_OK", cn ? "确定" : "OK", DialogResult.OK, true, true);
                    break;
                case MessageBoxButtons.OKCancel:
                    AddButton("btn_Cancel", cn ? "取消" : "Cancel", DialogResult.Cancel, false, true);
                    AddButton("btn_OK", cn ? "确定" : "OK", DialogResult.OK, true, false);
                    break;
                case MessageBoxButtons.YesNo:
                    AddButton("btn_No", cn ? "否" : "No", DialogResult.No, false, true);
                    AddButton("btn_Yes", cn ? "是" : "Yes", DialogResult.Yes, true, false);
                    break;
                case MessageBoxButtons.YesNoCancel:
                    AddButton("btn_Cancel", cn ? "取消" : "Cancel", DialogResult.Cancel, false, true);
                    AddButton("btn_No", cn ? "否" : "No", DialogResult.No, false, false);
                    AddButton("btn_Yes", cn ? "是" : "Yes", DialogResult.Yes, true, false);
                    break;
                case MessageBoxButtons.RetryCancel:
                    AddButton("btn_Cancel", cn ? "取消" : "Cancel", DialogResult.Cancel, false, true);
                    AddButton("btn_Retry", cn ? "重试" : "Retry", DialogResult.Retry, true, false);
                    break;
                case MessageBoxButtons.AbortRetryIgnore:
                    // In this case no button is made the CancelButton, and Abort is the accept
                    // button.
                    AddButton("btn_Ignore", cn ? "忽略" : "Ignore", DialogResult.Ignore, false, false);
                    AddButton("btn_Retry", cn ? "重试" : "Retry", DialogResult.Retry, false, false);
                    AddButton("btn_Abort", cn ? "中止" : "Abort", DialogResult.Abort, true, false);
                    break;
            }

            this.Controls.Add(pic);
            this.Controls.Add(lbl);
            this.Controls.Add(pnl);
            // The width is the larger of the label's right edge plus 24 and 86 per button plus 24.
            // For example, a label at x=60 measuring 204 wide has Right 264, giving 288, while two
            // buttons give 196, so w is 288.
            int w = Math.Max(lbl.Right + 24, pnl.Controls.Count * 86 + 24);
            // The height is the label height or the icon's 32, whichever is taller, plus 48 and
            // the strip height. A 20-high label with an icon gives 32+48+44 = 124.
            int h = Math.Max(lbl.Height, pic.Visible ? 32 : 0) + 48 + pnl.Height;
            // The width never drops below 260, even for a short text with one button.
            this.ClientSize = new Size(Math.Max(w, 260), h);
        }

        private void AddButton(string name, string text, DialogResult result, bool accept, bool cancel)
        {
            // Each button is 78x28 and carries the DialogResult passed in. Within any one switch
            // case each of accept and cancel is true at most once.
            MyBaseButton btn = new MyBaseButton();
            btn.Name = name;
            btn.Text = text;
            btn.DialogResult = result;
            btn.Size = new Size(78, 28);
            btn.ForeColor = Color.Silver;
            btn.BaseColor = Color.FromArgb(72, 72, 72);
            pnl.Controls.Add(btn);
            if (accept) this.AcceptButton = btn;
            if (cancel) this.CancelButton = btn;
        }

        /// <summary>
        /// 取 frm='FrmMessBox' 下编号 no 的文字，查不到时返回编号本身
        /// </summary>
        private static string GetMess(string no)
        {
            // Any exception from AppCommon.GetText is swallowed and leaves s empty. An empty
            // lookup result is then replaced by no itself, so a missing entry such as M0002
            // displays the text M0002.
            string s = "";
            // 有的调用方直接传异常文字，其中的引号会使表过滤出错，此时也显示原文
            try { s = AppCommon.GetText("FrmMessBox", no); }
            catch (Exception) { }
            return s == "" ? no : s;
        }

        private static Image GetIcon(MessageBoxIcon icon)
        {
            switch (icon)
            {
                // Each matched system icon is converted to a bitmap for the PictureBox. Every
                // other MessageBoxIcon value falls through to null.
                case MessageBoxIcon.Information: return SystemIcons.Information.ToBitmap();
                case MessageBoxIcon.Question: return SystemIcons.Question.ToBitmap();
                case MessageBoxIcon.Warning: return SystemIcons.Warning.ToBitmap();
                case MessageBoxIcon.Error: return SystemIcons.Error.ToBitmap();
            }
            return null;
        }
    }
}
