using System;
using System.Data;
using System.Windows.Forms;
using DevOpt;

namespace AppClient
{
    public partial class FrmLanguageSetb : WinCtls.Win8Form
    {
        private string _classname = "";
        public FrmLanguageSetb(string classname)
        {
            _classname = classname;
            InitializeComponent();
        }
        private void FrmLanguageSetb_Load(object sender, EventArgs e)
        {
            // Shows only the four designer columns, each bound by its DataPropertyName.
            datagrid.AutoGenerateColumns = false;
            Binddatagrid();
        }
        private void Binddatagrid()
        {
            if (CSysMess.TextDt == null) return;
            DataView dv = new DataView(CSysMess.TextDt);
            // Lists only message-box texts (texttype 2) for the window named at construction,
            // sorted by cname.
            dv.RowFilter = " frm='" + _classname + "' and texttype=2";
            dv.Sort = "cname";
            datagrid.DataSource = dv;
        }
        private void btn_Del_Click(object sender, EventArgs e)
        {
            if (datagrid.Rows.Count == 0) return;
            if (MessageBox.Show("是否确认删除所选？", "提问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            DataRow[] drs = CSysMess.TextDt.Select("SelectBox='T' and frm='" + _classname + "' and texttype=2");
            if (drs.Length == 0) return;
            int drstotal = drs.Length;

            for (int i = 0; i < drstotal; i++)
            {
                drs[i].Delete();
            }
            // AcceptChanges removes the rows marked deleted, so the copy written below no longer
            // holds them.
            CSysMess.TextDt.AcceptChanges();
            DataSet ds = new DataSet();
            DataTable dt = CSysMess.TextDt.Copy();
            // SelectBox holds only the grid checkbox state. It is dropped from a copy, so lan.xml
            // is written without it while the live table keeps it.
            dt.Columns.Remove("SelectBox");
            ds.Tables.Add(dt);
            // This relative path resolves against the current working directory.
            ds.WriteXml("lan.xml");
            MessageBox.Show("删除成功！");
        }
        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void btn_Save_Click(object sender, EventArgs e)
        {
            if (datagrid.Rows.Count == 0) return;

            CSysMess.TextDt.AcceptChanges();
            DataSet ds = new DataSet();
            DataTable dt = CSysMess.TextDt.Copy();
            dt.Columns.Remove("SelectBox");
            ds.Tables.Add(dt);
            ds.WriteXml("lan.xml");
            MessageBox.Show("保存成功！");
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            // Sets the window name, type 2 and the current language so the new row passes the
            // Binddatagrid filter and appears at once.
            DataRow dr = CSysMess.TextDt.NewRow();
            dr["frm"] = _classname;
            dr["ctype"] = @"MessageBox";
            dr["texttype"] = 2;
            dr["langid"] = CSysMess.SysLang;
            CSysMess.TextDt.Rows.Add(dr);
            Binddatagrid();
        }

        private void Select_AllRow_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in datagrid.Rows)
            {
                // Writes to the bound DataRow, since delete selects rows on its SelectBox value.
                DataRow dr2 = (dr.DataBoundItem as DataRowView).Row;
                dr2["SelectBox"] = Select_AllRow.Checked ? "T" : "F";
            }
        }
    }
}
