using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevOpt;
using System.Globalization;
using System.IO;
using WinCtls;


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
            // Both calls must come before any window is created. SetCompatibleTextRenderingDefault
            // throws otherwise.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            String lang;

            try
            {

                AppCommon.InitiSystemSet();
                string mac = WinCtls.ComputerMess.GetMacAddress();
                // A saved MAC differing from this machine's counts as a new machine. The language
                // is reset and the MAC stored, so this block runs once per machine.
                if (CSysMess.SystemSet.Mac != mac)
                {

                    lang = CultureInfo.InstalledUICulture.Name;
                    lang = "L003";
                    CSysMess.SystemSet.SysLang = lang;
                    CSysMess.SysLang = CSysMess.SystemSet.SysLang;

                    CSysMess.SystemSet.Mac = mac;
                    DevOpt.CCommon.SaveSystemSet();
                }
                CSysMess.IsAdmin = false;
                CSysMess.Ver = "v 1.4.7";
                CSysMess.VerDate = "2023-08-18";


                byte[] buffer = Encoding.UTF8.GetBytes(AppClient.Properties.Resources.SysLang);
                MemoryStream stream = new MemoryStream(buffer);
                
                DataSet ds = new DataSet();
                ds.ReadXml(stream);
                CSysMess.TextDt = AppCommon.SortTableRow(ds.Tables[0], "langid");


                buffer = Encoding.UTF8.GetBytes(AppClient.Properties.Resources.DevList);
                stream = new MemoryStream(buffer);
                ds = new DataSet();
                ds.ReadXml(stream);
                CSysMess.DevListDt = AppCommon.SortTableRow(ds.Tables[0], "proId");

                

                buffer = Encoding.UTF8.GetBytes(AppClient.Properties.Resources.ModIndex);
                stream = new MemoryStream(buffer);
                ds = new DataSet();
                ds.ReadXml(stream);
                DataTable modDt = AppCommon.SortTableRow(ds.Tables[0], "proid,module");

                buffer = Encoding.UTF8.GetBytes(AppClient.Properties.Resources.Param);
                stream = new MemoryStream(buffer);
                ds = new DataSet();
                ds.ReadXml(stream);
                DataTable paramDt = ds.Tables[0];

                buffer = Encoding.UTF8.GetBytes(AppClient.Properties.Resources.SpkSet);
                stream = new MemoryStream(buffer);
                ds = new DataSet();
                ds.ReadXml(stream);
                DataTable spkSetDt = AppCommon.SortTableRow(ds.Tables[0], "proid");




                uint proid;
                DataView dv;
                // Each product id in the device list gets its own module, default-value and
                // speaker table. Products with no matching rows get empty tables.
                foreach (DataRow dr in CSysMess.DevListDt.Rows)
                {
                    // proId must parse as an unsigned integer. Any other value throws and ends
                    // startup through the catch below.
                    proid = Convert.ToUInt32(dr["proId"].ToString());
                    dv = new DataView(modDt);
                    dv.RowFilter = "proid=" + proid;
                    dv.Sort = "channel";
                    CSysMess.ModuleDt.Add(proid, dv.ToTable());
                    dv = new DataView(paramDt);
                    dv.RowFilter = "proid=" + proid;
                    CSysMess.DefValueDt.Add(proid, dv.ToTable());


                    dv = new DataView(spkSetDt);
                    dv.RowFilter = "proid=" + proid;
                    CSysMess.SpkSetListDt.Add(proid, dv.ToTable());

               }
                

                // Set before FrmMain is constructed so its controls pick up the colour.
                ControlMess.AppColor = Color.Black;
                Application.Run(new FrmMain());
            }
            catch (System.Exception ex)
            {
                // Any startup failure shows the full exception text, then the process exits with
                // code 0.
                MessageBox.Show(ex.ToString());
                Environment.Exit(0);
            }
        
        }
    }
}
