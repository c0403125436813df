using System.Data;
using System.Windows.Forms;

namespace FirmwareUpdate
{
    /// <summary>
    /// The updater's language and texts. LangDt is the text table of Update.XML
    /// (columns langid, cname, ctext); LangType is the language id ("L001" Chinese, "L003" English).
    /// </summary>
    internal static class CCommon
    {
        public static string LangType { get; set; }
        public static DataTable LangDt { get; set; }

        /// <summary>
        /// Key of the last tip or question shown.
        /// </summary>
        public static string LastTextNo { get; private set; }

        /// <summary>
        /// Returns "" when the table is not loaded or no row matches.
        /// </summary>
        public static string GetText(string textNo)
        {
            string txt = "";
            if (LangDt == null) return txt;
            foreach (DataRow dr in LangDt.Rows)
            {
                if (dr["langid"].ToString() == LangType && dr["cname"].ToString() == textNo)
                {
                    txt = dr["ctext"].ToString();
                    break;
                }
            }
            return txt;
        }

        public static DialogResult ShowTips(string textNo)
        {
            LastTextNo = textNo;
            return MessageBox.Show(GetText(textNo), GetText("C0001"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult ShowYesNoQuestion(string textNo)
        {
            LastTextNo = textNo;
            return MessageBox.Show(GetText(textNo), GetText("C0001"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
