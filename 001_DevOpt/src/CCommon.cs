using System;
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
            if (data == null) return "";
            len = Math.Min(len, data.Length);
            StringBuilder sb = new StringBuilder(len * 2);
            for (int i = 0; i < len; i++)
            {
                sb.Append(data[i].ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// 字节转日志文字，如 "55 8F 01 01"
        /// </summary>
        public static string ByteToString(byte[] data, int len)
        {
            if (data == null) return "";
            len = Math.Min(len, data.Length);
            StringBuilder sb = new StringBuilder(len * 3);
            for (int i = 0; i < len; i++)
            {
                if (i > 0) sb.Append(' ');
                sb.Append(data[i].ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// 保存系统设置到 Config.ini（与 AppCommon.InitiSystemSet 读取的路径相同）
        /// </summary>
        public static void SaveSystemSet()
        {
            byte[] buf = ObjHelper.SerializeObject(CSysMess.SystemSet);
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
            int max = start;
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted) continue;
                    string s = dr[field].ToString();
                    if (!string.IsNullOrEmpty(prefix) && s.StartsWith(prefix)) s = s.Substring(prefix.Length);
                    int n;
                    if (int.TryParse(s, out n) && n > max) max = n;
                }
            }
            if (string.IsNullOrEmpty(prefix)) return max + 1;
            return prefix + (max + 1);
        }
    }
}
