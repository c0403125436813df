/*
 * Lets the user view, filter, import, delete and save rows of the ModIndex table, and export
 * checked rows as XML. Load reads the table, binds it to the grid and keeps it in _dt. Excel
 * import replaces both the binding and _dt with rows marked as Added. Save and delete hand the
 * bound table to CCommon.AutoSql, keyed on proid and mdindex, run the returned statements, and
 * accept the changes on success. Row choice lives in a SelectBox column holding "T" or "F", and
 * the product-id filter works through _dt.DefaultView, which delete and XML export also respect.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using WinCtls;
using DevOpt;

namespace AppClient
{
    public partial class FrmModIndex : Win8Form
    {
        /// <summary>
        /// Table the id filter acts on; set on load and on Excel import so it always matches the
        /// table being shown.
        /// </summary>
        private DataTable _dt = null;
        public FrmModIndex()
        {
            InitializeComponent();
        }

        private void FrmModIndex_Load(object sender, EventArgs e)
        {
            datagrid.AutoGenerateColumns = false;
            DataTable dt = CSysMess.DB.ExecSql("select * from ModIndex", true);
            datagrid.DataSource = dt;
            _dt = dt;
        }

        #region 事件处理
        private void btn_Del_Click(object sender, EventArgs e)
        {
            if (datagrid.Rows.Count == 0) return;
            if (MessageBox.Show("是否确认删除所选？", "提问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            DataTable dt = datagrid.DataSource as DataTable;

            // Combines the check mark with the current view filter so only checked rows that are
            // visible are deleted, e.g. filter "proid=12" gives "SelectBox='T' and (proid=12)".
            DataRow[] selrows = dt.Select(dt.DefaultView.RowFilter == "" ? "SelectBox='T'" : "SelectBox='T' and (" + dt.DefaultView.RowFilter + ")");
            if (selrows.Length == 0) return;
            int iCount = selrows.Length;
            // Rows read from the database are only marked Deleted, so they stay in the table for
            // AutoSql to see.
            for (int ir = 0; ir < iCount; ir++)
            {
                selrows[ir].Delete();
            }

            List<string> sqllist = CCommon.AutoSql("ModIndex", dt, "proid,mdindex");
            if (sqllist == null || sqllist.Count == 0) return;
            if (CSysMess.DB.NoExecSqlList(sqllist))
            {
                MessageBox.Show("删除成功！");
                dt.AcceptChanges();
            }
            else
            {
                MessageBox.Show("删除失败！");
                // Undoes every pending change in the table, not just these deletions, so checked
                // rows come back.
                dt.RejectChanges();
            }
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            if (datagrid.Rows.Count == 0) return;
            DataTable dt = datagrid.DataSource as DataTable;
            List<string> sqllist = CCommon.AutoSql("ModIndex", dt, "proid,mdindex");
            if (sqllist == null || sqllist.Count == 0) return;
            if (CSysMess.DB.NoExecSqlList(sqllist))
            {
                MessageBox.Show("保存成功！");
                dt.AcceptChanges();
            }
            else
            {
                // Changes stay pending on failure, so pressing save again resends them.
                MessageBox.Show("保存失败！");
            }
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            DataTable dt = AppCommon.LoadDataFromExcel();
            if (dt == null) return;

            // Imported sheets have no SelectBox column; without it the check column, check-all and
            // the 'T' filters would have nothing to bind to.
            dt.Columns.Add("SelectBox");
            foreach (DataRow dr in dt.Rows)
            {
                // Marks each imported row as Added so the next save treats it as a pending insert.
                dr.SetAdded();
            }
            datagrid.DataSource = dt;
            _dt = dt;
        }

        private void Select_AllRow_CheckedChanged(object sender, EventArgs e)
        {
            // Walks grid rows rather than table rows, so check-all only touches rows passing the
            // current id filter.
            foreach (DataGridViewRow dr in datagrid.Rows)
            {
                DataRow NewEvent = (dr.DataBoundItem as DataRowView).Row;
                NewEvent["SelectBox"] = Select_AllRow.Checked ? "T" : "F";
            }
        }

        private void btn_Xml_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            // ToTable copies the filtered view; the check filter is then applied and SelectBox
            // dropped so it is not exported.
            DataTable dt1 = (datagrid.DataSource as DataTable).DefaultView.ToTable();
            DataView dv = new DataView(dt1);
            dv.RowFilter = "SelectBox='T'";
            DataTable dt2 = dv.ToTable();
            dt2.Columns.Remove("SelectBox");
            dt2.TableName = "dt1";
            ds.Tables.Add(dt2);

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "xml files(*.xml)|*.xml";
            sfd.FilterIndex = 1;
            sfd.DefaultExt = ".xml";
            sfd.RestoreDirectory = true;
            if (sfd.ShowDialog() != DialogResult.OK)
                return;

            string file = sfd.FileName;
            String strTxt = DataFormat.GetXmlData(ds);
            System.IO.StreamWriter sw = new System.IO.StreamWriter(@file);
            sw.WriteLine(strTxt);
            sw.Close();
        }

        private void txt_Id_TextChanged(object sender, EventArgs e)
        {
            if (txt_Id.Text == "")
            {
                _dt.DefaultView.RowFilter = "";
                datagrid.DataSource = _dt;
            }
            else
            {
                DataView dv = _dt.DefaultView;
                try
                {
                    // The text is inserted unquoted, e.g. "12" gives "proid=12"; an incomplete
                    // entry that is not a valid expression throws and the previous filter stays in
                    // force.
                    dv.RowFilter = "proid=" + txt_Id.Text;
                    datagrid.DataSource = _dt;
                }
                catch (InvalidExpressionException)
                {
                }
            }
        }
        #endregion
    }
}
