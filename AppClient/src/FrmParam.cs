/*
 * Loads the Param table into a grid and lets the user tick rows, filter them by product id, delete
 * or save changes, import rows from Excel, and export the ticked rows as XML. Delete and save turn
 * the bound table's row changes into SQL statements through CCommon.AutoSql. They accept those
 * changes only if the batch succeeds. Importing replaces the grid's source, while the id filter
 * always rebinds the grid to _dt.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevOpt;
using WinCtls;

namespace AppClient
{
    public partial class FrmParam : Form
    {
        /// <summary>
        /// Table loaded when the form opens. The id filter always works on this table, even after
        /// an Excel import has replaced the grid source.
        /// </summary>
        DataTable _dt = null;
        public FrmParam()
        {
            InitializeComponent();
        }

        private void FrmParam_Load(object sender, EventArgs e)
        {
            // Without this, binding would add a column for every table field; the designer columns
            // bind by DataPropertyName instead.
            datagrid.AutoGenerateColumns = false;

            DataTable dt = CSysMess.DB.ExecSql("select * from Param", true);
            datagrid.DataSource = dt;
            _dt = dt;
        }

        private void btn_Del_Click(object sender, EventArgs e)
        {
            if (datagrid.Rows.Count == 0)  return;
            if (MessageBox.Show("是否确认删除所选？", "提问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            DataTable dt = datagrid.DataSource as DataTable;
            // Honors the active view filter, so only ticked rows that are visible get deleted. For
            // example, "proid=5" becomes "SelectBox='T' and (proid=5)".
            DataRow[] rows = dt.Select(dt.DefaultView.RowFilter == "" ? "SelectBox='T'" : "SelectBox='T' and (" + dt.DefaultView.RowFilter + ")");
            if (rows.Length == 0) return;
            int cnt = rows.Length;
            for (int i = 0; i < cnt; i++)
            {
                // Delete only marks the row. AcceptChanges removes it after a successful run, so a
                // failed run leaves it marked.
                rows[i].Delete();
            }
            List<string> lst = CCommon.AutoSql("Param", dt, "proid,module,parmname,chntype");
            if (lst == null || lst.Count == 0) return;

            if (CSysMess.DB.NoExecSqlList(lst))
            {
                MessageBox.Show("删除成功！");
                CSysMess.TextDt.AcceptChanges();
                dt.AcceptChanges();
            }
            else
            {
                MessageBox.Show("删除失败！");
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
            // The whole table is passed, so rows added by import and edited cells both reach
            // AutoSql in their current row states.
            List<string> lst = CCommon.AutoSql("Param", dt, "proid,module,parmname,chntype");
            if (lst == null || lst.Count == 0) return;

            if (CSysMess.DB.NoExecSqlList(lst))
            {
                MessageBox.Show("保存成功！");
                CSysMess.TextDt.AcceptChanges();
                dt.AcceptChanges();
            }
            else
            {
                MessageBox.Show("保存失败！");
            }
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            // Excel导入
            DataTable table = AppCommon.LoadDataFromExcel();
            if (table == null) return;
            // Adds the column the checkbox column and select-all bind to.
            table.Columns.Add("SelectBox");
            foreach (DataRow row in table.Rows)
            {
                // Marks each imported row as Added so a later save treats it as new.
                row.SetAdded();
            }

            datagrid.DataSource = table;

        }

        private void Select_AllRow_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in datagrid.Rows)
            {
                DataRow rr = (r.DataBoundItem as DataRowView).Row;
                // Grid rows follow the view filter, so only visible rows are ticked or cleared.
                rr["SelectBox"] = Select_AllRow.Checked ? "T" : "F";
            }
        }

        private void btn_Xml_Click(object sender, EventArgs e)
        {
           
            DataSet _dataset = new DataSet();

            // Copies only the rows visible under the current filter; the ticked ones among them
            // are then kept.
            DataTable table = (datagrid.DataSource as DataTable).DefaultView.ToTable();
            DataView view = new DataView(table);
            view.RowFilter = "SelectBox='T'";
            DataTable dt1 = view.ToTable();
            dt1.Columns.Remove("SelectBox");
            dt1.Columns.Remove("datatype");
            dt1.Columns.Remove("valrange");
            dt1.Columns.Remove("step");
            dt1.Columns.Remove("unit");
            dt1.Columns.Remove("rem");
            dt1.TableName = "dt1";// 为了和Excel生成XML中的名称一致，写死
            _dataset.Tables.Add(dt1);

            // 保存数据集XML格式数据

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "xml files(*.xml)|*.xml";
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.DefaultExt = ".xml";
            saveFileDialog1.RestoreDirectory = true;
            if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;
            string filename = saveFileDialog1.FileName;
            var xml = DataFormat.GetXmlData(_dataset);
            // StreamWriter with no encoding argument writes UTF-8.
            System.IO.StreamWriter sw = new System.IO.StreamWriter(filename);
            // 写出对应的XML数据
            sw.WriteLine(xml);
            sw.Close();
        }


        private void txt_Id_TextChanged(object sender, EventArgs e)
        {
            if (txt_Id.Text == "")
            {
                _dt.DefaultView.RowFilter = "";
                datagrid.DataSource = _dt;
                return;
            }
            long id;
            // Text that is not a number leaves the previous filter in force.
            if (!long.TryParse(txt_Id.Text, out id)) return;
            DataView view = _dt.DefaultView;
            // Gives a filter such as "proid=42".
            view.RowFilter = "proid=" + id;
            datagrid.DataSource = _dt;
        }
    }
}
