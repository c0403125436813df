using System;
using System.Data;
using System.Windows.Forms;
using DevOpt;
using WinCtls;

namespace AppClient
{
    public partial class Frm010 : BaseForm
    {
        public Frm010()
        {
            InitializeComponent();
        }

        private void Frm010_Load(object sender, EventArgs e)
        {
            lbl_ver1.Text = CSysMess.Ver;

            DevMess dev = CSysMess.CurDevRow["mess"] as DevMess;
            // If no row matches proid, lbl_Mode keeps its designer text, and that text becomes the
            // title.
            DataRow[] rows = CSysMess.DevListDt.Select("proid=" + CSysMess.CurDevRow["proid"].ToString());
            if (rows.Length > 0)
                lbl_Mode.Text = rows[0]["devname"].ToString();
            this.Text = lbl_Mode.Text;
            if (dev.Online)
            {
                // Shown only while the device is online. Rev1 1, Rev2 0 and Rev3 3 give "v 1.0.3".
                lbl_HwVer.Text = "v " + dev.DevInf.DevVer.Rev1 + "." + dev.DevInf.DevVer.Rev2 + "." + dev.DevInf.DevVer.Rev3;
            }
            else
                lbl_HwVer.Text = "";
        }
    }
}
