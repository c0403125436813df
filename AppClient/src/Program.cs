/*
 * Starts the application: restores saved settings, picks the interface language when needed and
 * opens the SQLite settings database. It then caches translated texts and each active device's
 * modules and default parameters in shared static fields on CSysMess before showing the main
 * window. Any start-up failure is shown as a message and the process exits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using DevOpt;
using WinCtls;
using System.Security.Principal;
using AppCommon=AppHelper.AppCommon;
using Microsoft.Win32;

namespace AppClient
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                AppCommon.InitiSystemSet();
                string mac = AppHelper.ComputerMess.GetMacAddress();
                // The language is set again only when the stored MAC address differs from this
                // machine's, such as on the first launch or on another PC; otherwise the saved
                // choice stays.
                if (CSysMess.SystemSet.Mac != mac)
                {
                    string lang=System.Globalization.CultureInfo.InstalledUICulture.Name;
                    // A Chinese (zh-CN) installed UI culture maps to L001; every other culture
                    // maps to L003.
                    CSysMess.SystemSet.SysLang = lang == "zh-CN" ? "L001" : "L003";
                   
                    CSysMess.SysLang = CSysMess.SystemSet.SysLang;
                    CSysMess.SystemSet.Mac = mac;
                    CCommon.SaveSystemSet();
                }
                CSysMess.IsAdmin = false;//判断是否为管理员权限
                CSysMess.Ver = "v 3.6.3";
                CSysMess.VerDate = "2019-10-29";
                string DbFileName = Application.StartupPath + @"\database.dll";
                string DBConnecting = DbOpt.GetDBTypeString("", DbFileName, "", "", DataBaseUseType.SQLite);
                CSysMess.DBConnecting = DBConnecting;
                CSysMess.DB = new DbOleCtrl(DBConnecting);

                //建立语言SysLang
                string sysLang = CSysMess.SysLang == null ? null : CSysMess.SysLang.Replace("'", "''");
                // Single quotes in the language id were doubled so the value stays inside the SQL
                // string literal.
                CSysMess.TextDt = CSysMess.DB.ExecSql("select * from SysLang where langid='" + sysLang + "' order by cname", true);
                //建立设备DevList
                DataTable dt = CSysMess.DB.ExecSql("select * from DevList where isuse='T'  order by proid");
                CSysMess.DevListDt = dt;
                List<string> sqllist;
                DataSet ds;
                uint proid;
                // Each active device gets one batch of two queries, and both result tables are
                // keyed by its proid. Table 0 holds the modules, ordered by funget then mdindex,
                // and table 1 holds the default parameters.
                foreach (DataRow dr in dt.Rows)
                {
                    sqllist = new List<string>();
                    sqllist.Add("select * from ModIndex where proId=" + dr["proId"] + " order by funget,mdindex");
                    sqllist.Add("select * from Param where proId=" + dr["proId"]);
                    ds = CSysMess.DB.ExecSqlList(sqllist);
                    proid = Convert.ToUInt32(dr["proId"].ToString());
                    CSysMess.ModuleDt.Add(proid, ds.Tables[0]);
                    CSysMess.DefValueDt.Add(proid,ds.Tables[1]);
                }

                ControlMess.AppColor = System.Drawing.Color.Black;


                Application.Run(new FrmMain());
            }
            catch (Exception ex)
            {
                // Shows the full exception text, then exits with code 0 even after a failure.
                MessageBox.Show(ex.ToString());
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Changes proid 15 to 28 in four tables, sent to the database as one batch.
        /// </summary>
        static void UpdateTable()
        {
            List<string> sqllist = new List<string>();
            string[] strs = new string[] { "ModIndex", "SpkSet", "Param", "SpeakSet" };
            foreach (string t in strs)
            {
                sqllist.Add("update " + t + " set proid=28 where proid=15");
            }
            CSysMess.DB.NoExecSqlList(sqllist);
        }
    }
}
