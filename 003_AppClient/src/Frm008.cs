/*
 * Lets the user pick the main or auxiliary input source from a column of SrcItem rows; in
 * auxiliary mode the user can also set the attenuation from a popup menu. The constructor labels
 * the rows from a localized key:value text and hooks up their clicks. The Load handler then reads
 * IsMain, highlights the current source and disables rows the product's insrc list omits. In
 * auxiliary mode it also disables the main source and the rows grouped with it. A click writes
 * CSysMess.Dm.InSrc, clears the auxiliary source to 0 when it would repeat or clash with the main
 * one, passes the pair to AmFunBuild.InsrcSet and refreshes FrmMain and Frm005. All state lives in
 * the shared CSysMess.Dm model, so IsMain must be set before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using WinCtls;
using DevOpt;
namespace AppClient
{
    public partial class Frm008 : BaseForm
    {
        #region 逻辑
        /// <summary>
        /// Backing field for IsMain; it is false by default, so a form shown without setting IsMain
        /// works on the auxiliary source (InSrc2).
        /// </summary>
        private bool ac = false;
        public bool IsMain
        {
            get
            {
                return ac;
            }
            set
            {
                ac = value;
            }
        }
        /// <summary>
        /// Setting writes both the caption label and the window text; reading returns only the
        /// label's text.
        /// </summary>
        public string TextEx
        {
            get
            {
                return lbl_Text.Text;
            }
            set
            {
                lbl_Text.Text = value;
                this.Text = value;
            }
        }
        #endregion
        public Frm008()
        {
            InitializeComponent();
            // C0030 is split on ';' and then on ':', so "1:AAA;2:BBB" gives the keys "1" and "2".
            // An entry without ':' throws on arry[1], and a repeated key throws in Add.
            string s = AppCommon.GetText("C0030");
            string[] strs = s.Split(';');
            Dictionary<string, string> dic = new Dictionary<string, string>();
            foreach (var item in strs)
            {
                var arry = item.Split(':');
                dic.Add(arry[0], arry[1]);
            }
            // Only SrcItem children are wired up; the separator lines in pnl_Src are skipped.
            foreach (Control item in pnl_Src.Controls)
            {
                if (!(item is SrcItem))
                {
                    continue;
                }
                item.Click += new EventHandler(item_Click);
                var ctl = item as SrcItem;
                // The text key is the part of the control name after '_', so src_3 looks up "3".
                // Every src_N row, src_0 included, needs an entry in C0030, or the dictionary
                // indexer throws KeyNotFoundException.
                var arr=ctl.Name.Split('_'); 
                ctl.IText = dic[arr[1]];
            }
            // Every attenuation menu item shares att_Click, which takes its value from the item's
            // Tag.
            foreach (ToolStripMenuItem item in pMenu_Atten.Items)
            {
                item.Click += new EventHandler(att_Click);
            }
            // Replaces the designer caption of the attenuation label with localized text.
            myLable1.Text = AppCommon.GetText("C0089");
        }

        private void Frm008_Load(object sender, EventArgs e)
        {
            // Finds the connected product in DeviceDt; only the first matching row is used, and
            // when no row matches, dr[0] throws.
            DataRow[] dr = AppCommon.DeviceDt.Select("proid='" + CSysMess.Dm.DevInfo.ProId + "'");
            // insrc holds the supported source numbers as a comma-separated list, compared as
            // strings with each row's Src; with "1,2,3" only src_1 to src_3 stay enabled.
            string[] insrc = dr[0]["insrc"].ToString().Split(',');
            if (IsMain)
            {
                foreach (var item in pnl_Src.Controls)
                {
                    Control ctl = item as Control;
                    if (!(ctl is SrcItem))
                    {
                        continue;
                    }
                    var src = (ctl as SrcItem);
                    // Highlights the row whose Src equals the current main source.
                    src.Actived = (src.Src == CSysMess.Dm.InSrc.InSrc1);
                    var index=Array.IndexOf(insrc,src.Src.ToString());//先排除掉不支持的音源
                    src.Enabled=index>=0;
                }
                // The main source has no attenuation and no off row, so the attenuation panel,
                // src_0 and its separator are hidden.
                pnl_Atten.Visible = false;
                src_0.Visible = false;//关闭音源项
                line_8.Visible = false;
                // The form is borderless with a fixed height, so the hidden space is subtracted by
                // hand: with the designer sizes 34 + 30 + 2 = 66, the 355-pixel form becomes 289.
                this.Height -= pnl_Atten.Height +src_0.Height+ line_7.Height;
            }
            else
            {
                // Shows the stored attenuation with a percent sign, in the same form as the menu
                // item texts.
                btn_SrcAtt.Text = CSysMess.Dm.SrcAtten.Value + "%";
                foreach (var item in pnl_Src.Controls)
                {
                    Control ctl = item as Control;
                    if (!(ctl is SrcItem))
                    {
                        continue;
                    }
                    var src = (ctl as SrcItem);
                    // Highlights the current auxiliary source; when InSrc2 is 0 this is the off
                    // row src_0.
                    src.Actived = (src.Src == CSysMess.Dm.InSrc.InSrc2);
                    var index = Array.IndexOf(insrc, src.Src.ToString());//先排除掉不支持的音源
                    src.Enabled = index >= 0;
                }
                //B3411、B3711、B3720、B3721、B3406、B3317、B3318、B3319内插源不能相同
                string name = "src_" + CSysMess.Dm.InSrc.InSrc1;
                // The main source's row is found by name, so every possible InSrc1 must have a
                // matching src_N control; an unmatched name yields null and the next line throws.
                SrcItem srcItem = pnl_Src.Controls[name] as SrcItem;
                srcItem.Enabled = false;//内部源不能选主音源
                // Each branch lists sources that cannot be used together on these product ids:
                // when the main source belongs to the group, the other members are disabled. Only
                // the first matching branch runs, and these groups must stay in step with the ones
                // in item_Click.
                if (CSysMess.Dm.DevInfo.ProId == 61697
                    || CSysMess.Dm.DevInfo.ProId == 61700
                    || CSysMess.Dm.DevInfo.ProId == 61703
                    || CSysMess.Dm.DevInfo.ProId == 61706
                    || CSysMess.Dm.DevInfo.ProId == 61717
                    || CSysMess.Dm.DevInfo.ProId == 61720
                    || CSysMess.Dm.DevInfo.ProId == 61721
                    )
                {
                    // For example, main source 3 disables rows 4 and 6, while the other rows keep
                    // the state the insrc check gave them.
                    if (CSysMess.Dm.InSrc.InSrc1 == 3)
                    {
                        src_4.Enabled = false;
                        src_6.Enabled = false;
                    }
                    else if (CSysMess.Dm.InSrc.InSrc1 == 4)
                    {
                        src_3.Enabled = false;
                        src_6.Enabled = false;
                    }
                    else if (CSysMess.Dm.InSrc.InSrc1 == 6)
                    {
                        src_3.Enabled = false;
                        src_4.Enabled = false;
                    }
                }
                else if (CSysMess.Dm.DevInfo.ProId == 61699 || CSysMess.Dm.DevInfo.ProId == 61717)
                {
                    // On these ids sources 1 and 7 form a pair: choosing one as main disables the
                    // other.
                    if (CSysMess.Dm.InSrc.InSrc1 == 1)
                    {
                        src_7.Enabled = false;
                    }
                    else if (CSysMess.Dm.InSrc.InSrc1 == 7)
                    {
                        src_1.Enabled = false;
                    }
                }
                else if (CSysMess.Dm.DevInfo.ProId == 61698
                    || CSysMess.Dm.DevInfo.ProId == 61701
                    || CSysMess.Dm.DevInfo.ProId == 61702
                    || CSysMess.Dm.DevInfo.ProId == 61704
                    || CSysMess.Dm.DevInfo.ProId == 61705
                    )
                {
                    // Here the group is 3, 4, 6 and 8, so any one of them as main disables the
                    // other three.
                    if (CSysMess.Dm.InSrc.InSrc1 == 3)
                    {
                        src_4.Enabled = false;
                        src_6.Enabled = false;
                        src_8.Enabled = false;
                    }
                    else if (CSysMess.Dm.InSrc.InSrc1 == 4)
                    {
                        src_3.Enabled = false;
                        src_6.Enabled = false;
                        src_8.Enabled = false;
                    }
                    else if (CSysMess.Dm.InSrc.InSrc1 == 6)
                    {
                        src_3.Enabled = false;
                        src_4.Enabled = false;
                        src_8.Enabled = false;
                    }
                    else if (CSysMess.Dm.InSrc.InSrc1 == 8)
                    {
                        src_3.Enabled = false;
                        src_4.Enabled = false;
                        src_6.Enabled = false;
                    }
                }
                else if (CSysMess.Dm.DevInfo.ProId == 61707)
                {
                    if (CSysMess.Dm.InSrc.InSrc1 == 3)
                    {
                        src_6.Enabled = false;
                    }
                    else if (CSysMess.Dm.InSrc.InSrc1 == 6)
                    {
                        src_3.Enabled = false;
                    }
                }
                else if (CSysMess.Dm.DevInfo.ProId == 61712
                    || CSysMess.Dm.DevInfo.ProId == 61706
                    || CSysMess.Dm.DevInfo.ProId == 61719
                    )
                {
                    // On these ids only 4 and 6 exclude each other.
                    if (CSysMess.Dm.InSrc.InSrc1 == 4)
                    {
                        src_6.Enabled = false;
                    }
                    else if (CSysMess.Dm.InSrc.InSrc1 == 6)
                    {
                        src_4.Enabled = false;
                    }
                }
                else if (CSysMess.Dm.DevInfo.ProId == 61713)
                {
                    // This id combines the 3/4/6 group with the 1/7 pair.
                    if (CSysMess.Dm.InSrc.InSrc1 == 3)
                    {
                        src_4.Enabled = false;
                        src_6.Enabled = false;
                    }
                    else if (CSysMess.Dm.InSrc.InSrc1 == 4)
                    {
                        src_3.Enabled = false;
                        src_6.Enabled = false;
                    }
                    else if (CSysMess.Dm.InSrc.InSrc1 == 6)
                    {
                        src_3.Enabled = false;
                        src_4.Enabled = false;
                    }
                    else if (CSysMess.Dm.InSrc.InSrc1 == 1)
                    {
                        src_7.Enabled = false;
                    }
                    else if (CSysMess.Dm.InSrc.InSrc1 == 7)
                    {
                        src_1.Enabled = false;
                    }
                }
                else if (CSysMess.Dm.DevInfo.ProId == 61716)
                {
                    if (CSysMess.Dm.InSrc.InSrc1 == 3)
                    {
                        src_4.Enabled = false;
                    }
                    else if (CSysMess.Dm.InSrc.InSrc1 == 4)
                    {
                        src_3.Enabled = false;
                    }
                }
            }
        }
        /// <summary>
        /// Runs for a click on any SrcItem row: clears every highlight, stores the clicked Src in
        /// InSrc1 or InSrc2 depending on IsMain, then applies the pairing rules before sending the
        /// result.
        /// </summary>
        private void item_Click(object sender, EventArgs e)
        {
            var ctl = sender as SrcItem;
            // Returns early when the sender is not a SrcItem.
            if (ctl == null) return;
            foreach (var item in pnl_Src.Controls)
            {
                Control ctr = item as Control;
                if (!(ctr is SrcItem))
                {
                    continue;
                }
                var src = (ctr as SrcItem);
                src.Actived = false;
            }
            if (IsMain)
            {
                CSysMess.Dm.InSrc.InSrc1 = ctl.Src;
            }
            else
            {
                CSysMess.Dm.InSrc.InSrc2 = ctl.Src;
            }
            // Only the clicked row is highlighted; rows are not re-highlighted if InSrc2 is
            // cleared below.
            ctl.Actived = true;
            // A source cannot be both main and auxiliary, so the auxiliary drops to 0, the Src of
            // the off row src_0. In main mode this means choosing the current auxiliary source as
            // main turns the auxiliary off.
            if (CSysMess.Dm.InSrc.InSrc1 == CSysMess.Dm.InSrc.InSrc2)
            {
                CSysMess.Dm.InSrc.InSrc2 = 0;
            }

            #region 判断主辅音源是否可以相同
            //B3411、B3711、B3720、B3721、B3406、B3317、B3318、B3319内插源不能相同
            if (CSysMess.Dm.DevInfo.ProId == 61697
                || CSysMess.Dm.DevInfo.ProId == 61700
                || CSysMess.Dm.DevInfo.ProId == 61703
                || CSysMess.Dm.DevInfo.ProId == 61706
                || CSysMess.Dm.DevInfo.ProId == 61717
                || CSysMess.Dm.DevInfo.ProId == 61720
                || CSysMess.Dm.DevInfo.ProId == 61721
                )
            {
                // Mirrors the Load rules, but acts on the data instead of disabling rows: InSrc2
                // is cleared to 0 when it falls in the main source's group, so main 3 with
                // auxiliary 6 ends with auxiliary 0. This matters mainly in main mode, where a new
                // main source can clash with the stored auxiliary one.
                if (CSysMess.Dm.InSrc.InSrc1 == 3)
                {
                    if (CSysMess.Dm.InSrc.InSrc2 == 4
                        || CSysMess.Dm.InSrc.InSrc2 == 6)
                        CSysMess.Dm.InSrc.InSrc2 = 0;
                }
                else if (CSysMess.Dm.InSrc.InSrc1 == 4)
                {
                    if (CSysMess.Dm.InSrc.InSrc2 == 3
                        || CSysMess.Dm.InSrc.InSrc2 == 6)
                        CSysMess.Dm.InSrc.InSrc2 = 0;
                }
                else if (CSysMess.Dm.InSrc.InSrc1 == 6)
                {
                    if (CSysMess.Dm.InSrc.InSrc2 == 3
                        || CSysMess.Dm.InSrc.InSrc2 == 4)
                        CSysMess.Dm.InSrc.InSrc2 = 0;
                }
            }
            else if (CSysMess.Dm.DevInfo.ProId == 61698
                || CSysMess.Dm.DevInfo.ProId == 61701
                || CSysMess.Dm.DevInfo.ProId == 61702
                || CSysMess.Dm.DevInfo.ProId == 61704
                || CSysMess.Dm.DevInfo.ProId == 61705
                )
            {
                if (CSysMess.Dm.InSrc.InSrc1 == 3)
                {
                    if (CSysMess.Dm.InSrc.InSrc2 == 4
                        || CSysMess.Dm.InSrc.InSrc2 == 6
                        || CSysMess.Dm.InSrc.InSrc2 == 8
                        )
                        CSysMess.Dm.InSrc.InSrc2 = 0;
                }
                else if (CSysMess.Dm.InSrc.InSrc1 == 4)
                {
                    if (CSysMess.Dm.InSrc.InSrc2 == 3
                        || CSysMess.Dm.InSrc.InSrc2 == 6
                        || CSysMess.Dm.InSrc.InSrc2 == 8
                        )
                        CSysMess.Dm.InSrc.InSrc2 = 0;
                }
                else if (CSysMess.Dm.InSrc.InSrc1 == 6)
                {
                    if (CSysMess.Dm.InSrc.InSrc2 == 3
                        || CSysMess.Dm.InSrc.InSrc2 == 4
                        || CSysMess.Dm.InSrc.InSrc2 == 8
                        )
                        CSysMess.Dm.InSrc.InSrc2 = 0;
                }
                else if (CSysMess.Dm.InSrc.InSrc1 == 8)
                {
                    if (CSysMess.Dm.InSrc.InSrc2 == 3
                        || CSysMess.Dm.InSrc.InSrc2 == 4
                        || CSysMess.Dm.InSrc.InSrc2 == 6
                        )
                        CSysMess.Dm.InSrc.InSrc2 = 0;
                }
            }
            else if (CSysMess.Dm.DevInfo.ProId == 61699 || CSysMess.Dm.DevInfo.ProId == 61717)
            {
                if (CSysMess.Dm.InSrc.InSrc1 == 1)
                {
                    if (CSysMess.Dm.InSrc.InSrc2 == 7)
                        CSysMess.Dm.InSrc.InSrc2 = 0;
                }
                else if (CSysMess.Dm.InSrc.InSrc1 == 7)
                {
                    if (CSysMess.Dm.InSrc.InSrc2 == 1)
                        CSysMess.Dm.InSrc.InSrc2 = 0;
                }
            }
            else if (CSysMess.Dm.DevInfo.ProId == 61707)
            {
                if (CSysMess.Dm.InSrc.InSrc1 == 3)
                {
                    if (CSysMess.Dm.InSrc.InSrc2 == 6)
                        CSysMess.Dm.InSrc.InSrc2 = 0;
                }
                else if (CSysMess.Dm.InSrc.InSrc1 == 6)
                {
                    if (CSysMess.Dm.InSrc.InSrc2 == 3)
                        CSysMess.Dm.InSrc.InSrc2 = 0;
                }
            }
            else if (CSysMess.Dm.DevInfo.ProId == 61706
                || CSysMess.Dm.DevInfo.ProId == 61712
                || CSysMess.Dm.DevInfo.ProId == 61719
                )
            {
                if (CSysMess.Dm.InSrc.InSrc1 == 4)
                {
                    if (CSysMess.Dm.InSrc.InSrc2 == 6)
                        CSysMess.Dm.InSrc.InSrc2 = 0;
                }
                else if (CSysMess.Dm.InSrc.InSrc1 == 6)
                {
                    if (CSysMess.Dm.InSrc.InSrc2 == 4)
                        CSysMess.Dm.InSrc.InSrc2 = 0;
                }
            }
            else if (CSysMess.Dm.DevInfo.ProId == 61713)
            {
                if (CSysMess.Dm.InSrc.InSrc1 == 3)
                {
                    if (CSysMess.Dm.InSrc.InSrc2 == 4
                        || CSysMess.Dm.InSrc.InSrc2 == 6
                        )
                        CSysMess.Dm.InSrc.InSrc2 = 0;
                }
                else if (CSysMess.Dm.InSrc.InSrc1 == 4)
                {
                    if (CSysMess.Dm.InSrc.InSrc2 == 3
                        || CSysMess.Dm.InSrc.InSrc2 == 6
                        )
                        CSysMess.Dm.InSrc.InSrc2 = 0;
                }
                else if (CSysMess.Dm.InSrc.InSrc1 == 6)
                {
                    if (CSysMess.Dm.InSrc.InSrc2 == 3
                        || CSysMess.Dm.InSrc.InSrc2 == 4
                        )
                        CSysMess.Dm.InSrc.InSrc2 = 0;
                }
                else if (CSysMess.Dm.InSrc.InSrc1 == 1)
                {
                    if (CSysMess.Dm.InSrc.InSrc2 == 7)
                        CSysMess.Dm.InSrc.InSrc2 = 0;
                }
                else if (CSysMess.Dm.InSrc.InSrc1 == 7)
                {
                    if (CSysMess.Dm.InSrc.InSrc2 == 1)
                        CSysMess.Dm.InSrc.InSrc2 = 0;
                }
            }
            else if (CSysMess.Dm.DevInfo.ProId == 61716)
            {
                if (CSysMess.Dm.InSrc.InSrc1 == 3)
                {
                    if (CSysMess.Dm.InSrc.InSrc2 == 4)
                        CSysMess.Dm.InSrc.InSrc2 = 0;
                }
                else if (CSysMess.Dm.InSrc.InSrc1 == 4)
                {
                    if (CSysMess.Dm.InSrc.InSrc2 == 3)
                        CSysMess.Dm.InSrc.InSrc2 = 0;
                }
            }
            #endregion
            //发送命令
            byte[] buffer = null;
            // Passes the product id and the corrected InSrc pair to AmFunBuild; buffer is passed
            // by ref and is not read afterward here.
            AmFunBuild.InsrcSet(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.InSrc, true, ref buffer);

            // The main window and Frm005 are refreshed so they show the new sources; neither
            // lookup is checked for null, so both forms must be open.
            FrmMain main = FindMain();
            main.RefreshInSrc();
            Frm005 frm = AppCommon.OpenForm["Frm005"] as Frm005;
            frm.RefreshForm();
        }
        /// <summary>
        /// Scans Application.OpenForms for the first form named FrmMain and returns it, or returns
        /// null when none is open.
        /// </summary>
        private FrmMain FindMain()
        {
            foreach (var item in Application.OpenForms)
            {
                Form frm = item as Form;
                if (frm.Name != "FrmMain")
                {
                    continue;
                }
                var fm = frm as FrmMain;
                return fm;
            }
            return null;
        }
        #region 事件
        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btn_SrcAtt_Click(object sender, EventArgs e)
        {
            // Opens the attenuation menu just below the button, aligned with its left edge.
            pMenu_Atten.Show(btn_SrcAtt, 0, btn_SrcAtt.Height + 1);
        }

        private void att_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            btn_SrcAtt.Text = item.Text;
            // The Tag holds the percent value as text: ts_50 has the Tag "50", which becomes the
            // byte 50. A Tag that is not a number from 0 to 255 makes byte.Parse throw.
            byte att = byte.Parse(item.Tag.ToString());
            // Set before the call so the SrcAtten object passed to MainSrcAttenSet already holds
            // the chosen value.
            CSysMess.Dm.SrcAtten.Value = att;
            byte[] buffer = null;
            AmFunBuild.MainSrcAttenSet(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.SrcAtten, true, ref buffer);
        }

        #endregion
    }
}
