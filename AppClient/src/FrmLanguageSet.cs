/*
 * Shows the shared CSysMess.TextDt rows for one target form in an editable grid, can add rows for
 * that form's controls, and writes the whole table to lan.xml. The grid is bound to a live
 * DataView filtered on the target's Name. Any rows that AddRow adds appear after Binddatagrid
 * rebinds the view. Each handler returns early while TextDt is null.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevOpt;
using WinCtls;

namespace AppClient
{
    /// <summary>
    /// 窗体语言设置（管理员菜单"窗体语言设置"）：列出并编辑目标窗体在 SysLang 中的文字行
    /// （frm=窗体名，cname=控件名），可为窗体上有名字的控件补出缺少的行；保存时像 FrmLanguageSetb
    /// 一样写 lan.xml，并把文字套用到目标窗体。
    /// </summary>
    public class FrmLanguageSet : Form
    {
        private Form _target;
        private DataGridView grid;

        public FrmLanguageSet(Form target)
        {
            _target = target;
            this.Text = "窗体语言设置 - " + target.Name;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Size = new Size(760, 520);

            grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            FlowLayoutPanel pnl = new FlowLayoutPanel();
            pnl.Dock = DockStyle.Bottom;
            pnl.Height = 40;
            pnl.FlowDirection = FlowDirection.RightToLeft;
            AddButton(pnl, "关闭", btn_Close_Click);
            AddButton(pnl, "保存", btn_Save_Click);
            AddButton(pnl, "补全控件", btn_Add_Click);

            this.Controls.Add(grid);
            this.Controls.Add(pnl);
            this.Load += new EventHandler(FrmLanguageSet_Load);
        }

        private void AddButton(Panel pnl, string text, EventHandler click)
        {
            MyBaseButton btn = new MyBaseButton();
            btn.Text = text;
            btn.Size = new Size(90, 28);
            btn.Click += click;
            pnl.Controls.Add(btn);
        }

        private void FrmLanguageSet_Load(object sender, EventArgs e)
        {
            Binddatagrid();
        }

        /// <summary>
        /// The DataView does not copy the shared table, so edits in the grid land directly in
        /// CSysMess.TextDt. Sorting by cname lists rows in control-name order.
        /// </summary>
        private void Binddatagrid()
        {
            if (CSysMess.TextDt == null) return;
            DataView dv = new DataView(CSysMess.TextDt);
            dv.RowFilter = "frm='" + _target.Name + "'";
            dv.Sort = "cname";
            grid.DataSource = dv;
        }

        // 为目标窗体上有名字、有文字但还没有文字行的控件各加一行（文字取当前显示的文字）
        private void btn_Add_Click(object sender, EventArgs e)
        {
            if (CSysMess.TextDt == null) return;
            AddRow(_target);
            Binddatagrid();
        }

        /// <summary>
        /// Walks the whole control tree recursively, and AddRow(c) runs even when c is skipped. A
        /// nameless panel therefore adds no row, but its named children still do. Select sees rows
        /// added earlier in the same walk, so a name that appears twice gets only one row.
        /// </summary>
        private void AddRow(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c.Name != "" && c.Text != "" && CSysMess.TextDt.Select("frm='" + _target.Name + "' and cname='" + c.Name + "'").Length == 0)
                {
                    DataRow dr = CSysMess.TextDt.NewRow();
                    // The row takes the current SysLang, so it matches a table that was filtered
                    // by langid when it was loaded.
                    dr["langid"] = CSysMess.SysLang;
                    dr["frm"] = _target.Name;
                    dr["cname"] = c.Name;
                    dr["ctext"] = c.Text;
                    dr["texttype"] = 1;
                    CSysMess.TextDt.Rows.Add(dr);
                }
                AddRow(c);
            }
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            if (CSysMess.TextDt == null) return;
            CSysMess.TextDt.AcceptChanges();
            DataSet ds = new DataSet();
            DataTable dt = CSysMess.TextDt.Copy();
            // The SelectBox column is removed only from the copy. The shared table keeps it, and
            // lan.xml gets only the text columns.
            if (dt.Columns.Contains("SelectBox")) dt.Columns.Remove("SelectBox");
            ds.Tables.Add(dt);
            ds.WriteXml("lan.xml");
            // Reapplies the saved texts so the target form shows them without being reopened.
            AppCommon.SetText(_target);
            MessageBox.Show("保存成功！");
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
