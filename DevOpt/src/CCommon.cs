/*
 * Static helpers for logging frame bytes as hex, writing system settings to Config.ini beside the
 * executable, making GUID keys, computing the next numeric ID in a DataTable, and turning a
 * DataTable's pending row changes into parameterised insert, update and delete statements whose
 * values travel alongside in SqlList.Values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DevOpt
{
    /// <summary>
    /// 公共方法
    /// </summary>
    public static class CCommon
    {
        /// <summary>
        /// 字节转十六进制字符串（每字节两位，无分隔），如 00 00 00 02 → "00000002"
        /// </summary>
        public static string ByteArrToStr(byte[] data, int len)
        {
            // Inherits ByteToString's null and length handling, and removing the spaces leaves two
            // uppercase hex digits per byte.
            return ByteToString(data, len).Replace(" ", "");
        }

        /// <summary>
        /// 字节转日志文字，如 "55 8F 01 01"
        /// </summary>
        public static string ByteToString(byte[] data, int len)
        {
            if (data == null || len <= 0) return "";
            // The length is clamped to the array, so a len of 10 on a 4-byte array formats only 4
            // bytes instead of throwing.
            return BitConverter.ToString(data, 0, Math.Min(len, data.Length)).Replace('-', ' ');
        }

        /// <summary>
        /// 保存系统设置到 Config.ini（与 AppCommon.InitiSystemSet 读取的路径相同）
        /// </summary>
        public static void SaveSystemSet()
        {
            byte[] buf = ObjHelper.SerializeObject(CSysMess.SystemSet);
            // When serialization yields null the existing file is left as it was; otherwise
            // FileMode.Create truncates and overwrites it.
            if (buf == null) return;
            string Configini = Application.StartupPath + "\\Config.ini";
            using (FileStream fs = new FileStream(Configini, FileMode.Create, FileAccess.Write))
            {
                fs.Write(buf, 0, buf.Length);
            }
        }

        /// <summary>
        /// 生成新的主键
        /// </summary>
        public static string BuiltNewKey()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// 取表中字段的下一个序号：prefix + (最大序号+1)，序号不小于 start+1。prefix 为空时返回 int
        /// </summary>
        public static object AutoId(string prefix, int start, string field, DataTable dt)
        {
            // start is a floor, and the result has no zero padding: prefix "D" with rows "D003"
            // and "D007" and start 0 gives "D8", while start 100 gives "D101".
            int max = start;
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Deleted rows are skipped because their current values cannot be read, so
                    // their IDs may be handed out again.
                    if (dr.RowState == DataRowState.Deleted) continue;
                    string s = dr[field].ToString();
                    // A value without the prefix is parsed whole, so a plain number still counts,
                    // and non-numeric values are ignored.
                    if (!string.IsNullOrEmpty(prefix) && s.StartsWith(prefix)) s = s.Substring(prefix.Length);
                    int n;
                    if (int.TryParse(s, out n) && n > max) max = n;
                }
            }
            // The result is a boxed int when there is no prefix and a string otherwise, so callers
            // must cast to match.
            if (string.IsNullOrEmpty(prefix)) return max + 1;
            return prefix + (max + 1);
        }

        /// <summary>
        /// 由表的改动生成增删改语句（新增→insert，修改→update，删除→delete），keys 为逗号分隔的主键列。
        /// 值不写进语句：第 n 个值对应参数 @pn，放在返回的 SqlList.Values 中。SelectBox 勾选列不入库。
        /// </summary>
        public static List<string> AutoSql(string table, DataTable dt, string keys)
        {
            // The list is returned as List<string>, and callers must cast it back to SqlList to
            // reach Values. keys must not be null.
            SqlList list = new SqlList();
            if (dt == null) return list;
            string[] keyCols = keys.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            List<string> cols = new List<string>();
            foreach (DataColumn dc in dt.Columns)
            {
                if (dc.ColumnName == "SelectBox") continue;
                cols.Add(dc.ColumnName);
            }
            foreach (DataRow dr in dt.Rows)
            {
                List<object> values = new List<object>();
                StringBuilder sb = new StringBuilder();
                switch (dr.RowState)
                {
                    case DataRowState.Added:
                        sb.Append("insert into " + table + " (" + string.Join(",", cols.ToArray()) + ") values (");
                        for (int i = 0; i < cols.Count; i++)
                        {
                            // Numbering comes from this row's own value list, so every statement
                            // restarts at @p0; three columns give @p0 to @p2.
                            sb.Append((i > 0 ? "," : "") + "@p" + values.Count);
                            values.Add(dr[cols[i]]);
                        }
                        sb.Append(")");
                        break;
                    case DataRowState.Modified:
                        sb.Append("update " + table + " set ");
                        for (int i = 0; i < cols.Count; i++)
                        {
                            sb.Append((i > 0 ? "," : "") + cols[i] + "=@p" + values.Count);
                            values.Add(dr[cols[i]]);
                        }
                        // The where clause continues the numbering. With columns A and B and key
                        // Id this gives "update T set A=@p0,B=@p1 where Id=@p2", and key columns
                        // are also in the set list.
                        AppendWhere(sb, values, dr, keyCols);
                        break;
                    case DataRowState.Deleted:
                        sb.Append("delete from " + table);
                        AppendWhere(sb, values, dr, keyCols);
                        break;
                    // Unchanged or detached rows add neither a statement nor a Values entry, which
                    // keeps both lists aligned.
                    default:
                        continue;
                }
                list.Add(sb.ToString());
                list.Values.Add(values.ToArray());
            }
            return list;
        }

        private static void AppendWhere(StringBuilder sb, List<object> values, DataRow dr, string[] keyCols)
        {
            for (int i = 0; i < keyCols.Length; i++)
            {
                sb.Append((i == 0 ? " where " : " and ") + keyCols[i] + "=@p" + values.Count);
                // Keys come from the Original version, so a row whose key was edited is still
                // matched, and deleted rows, whose current values are inaccessible, can still be
                // addressed.
                values.Add(dr[keyCols[i], DataRowVersion.Original]);
            }
        }
    }

    /// <summary>
    /// 带参数值的语句列表：Values[i] 是第 i 条语句的参数值，依次对应 @p0、@p1…
    /// </summary>
    public class SqlList : List<string>
    {
        /// <summary>
        /// Holds one object array per statement, in the same order as the strings in the list.
        /// </summary>
        public List<object[]> Values = new List<object[]>();
    }
}
