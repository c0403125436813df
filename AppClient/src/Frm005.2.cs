using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevOpt;

namespace AppClient
{
    public partial class Frm005 : BaseForm, IForm,ILangForm
    {
        #region 属性
        private string _chn = "Out0";
        public string Chn
        {
            set
            {
                _chn = value;
                RefreshForm();
            }
            get { return _chn; }
        }

        private Dictionary<ushort, string> _tList = new Dictionary<ushort, string>();
        #endregion
        private Dictionary<byte, string> _srcToInList = new Dictionary<byte, string>();

        #region 初始化窗体相关
        public Frm005()
        {
            InitializeComponent();
            tm_Gain.Elapsed += new System.Timers.ElapsedEventHandler(tm_Gain_Elapsed);
            string sText = AppCommon.GetText("C0029");
            // Format is "proid:In0-text|In1-text;...". Every bar name needs a label for the active
            // proid.
            string[] ssStr = sText.Split(';');
            foreach (string s in ssStr)
            {
                string[] ss1 = s.Split(':');
                ushort z = ushort.Parse(ss1[0]);
                _tList.Add(z, ss1[1]);
            }
        }

        public void InitilFrom()
        {
            // Sets the field directly, so RefreshForm is not called here.
            _chn = "Out0";
            DataRow[] dr = AppCommon.DeviceDt.Select("proid='" + CSysMess.Dm.DevInfo.ProId + "'");
            // With no matching device row, the existing bars stay as they are.
            if (dr.Length == 0) return;

            int iOutNum = int.Parse(dr[0]["outnum"].ToString());
            int iInNum = int.Parse(dr[0]["innum"].ToString());

            // Drops the designer bars too. The bars are rebuilt from the device row, and only
            // these rebuilt ones get the ValueChanged handler.
            Control[] oldBars = new Control[pnl.Controls.Count];
            pnl.Controls.CopyTo(oldBars, 0);
            pnl.Controls.Clear();
            foreach (Control c in oldBars) c.Dispose();
            int iTop = 28, ispace = 6;
            // Needs at least two inputs, since iInNum / 2 is the divisor. With 16 inputs and a 577
            // px panel: (577 - 56 - 6*7) / 8 = 59 px per bar.
            int h = (pnl.Height - iTop * 2 - ispace * (iInNum / 2 - 1)) / (iInNum / 2);
            int y = 17;
            int x = 651;

            _srcToInList.Clear();
            // Format is "src:InA,InB|src:...". A duplicate source id throws on Add.
            string[] InString = dr[0]["inputs"].ToString().Split('|');
            foreach (string s in InString)
            {
                string[] ss = s.Split(':');
                _srcToInList.Add(byte.Parse(ss[0]), ss[1]);
            }

            string sText = _tList[CSysMess.Dm.DevInfo.ProId];
            string[] ssStr = sText.Split('|');
            Dictionary<string, string> _tTypeList = new Dictionary<string, string>();
            foreach (string s in ssStr)
            {
                string[] ss1 = s.Split('-');
                _tTypeList.Add(ss1[0], ss1[1]);
            }

            for (int i = 0; i < iInNum; i++)
            {
                string cName = "In" + i;
                MixBar mbar = new MixBar();
                mbar.Name = cName;
                mbar.MinValue = 0;
                mbar.MaxValue = 100;
                mbar.IText = _tTypeList[cName];
                mbar.Height = h;
                // Even indices go in the left column (17) and odd ones in the right (651), so bars
                // pair up per row.
                mbar.Left = i % 2 == 0 ? y : x;
                mbar.Top = iTop + (i / 2) * (h + ispace);
                pnl.Controls.Add(mbar);
                mbar.ValueChanged += new EventHandler(mbar_ValueChanged);
            }
        }

        public void RefreshForm()
        {
            //监听源显示判断
            foreach (Control ctl in pnl.Controls)
            {
                if (!(ctl is MixBar)) continue;
                MixBar mbar = ctl as MixBar;
                mbar.Value = CSysMess.Dm.MixList[_chn][mbar.Name].Gain;
                // InSrc1 must have an entry in _srcToInList, or the lookup throws. InSrc2 of 0
                // means no second source.
                string[] src1 = _srcToInList[CSysMess.Dm.InSrc.InSrc1].Split(',');
                if (Array.IndexOf(src1, mbar.Name) >= 0)
                {
                    mbar.TextColor = System.Drawing.Color.White;
                    mbar.Enabled = true;
                }
                else if (CSysMess.Dm.InSrc.InSrc2 != 0)
                {
                    string[] src2 = _srcToInList[CSysMess.Dm.InSrc.InSrc2].Split(',');
                    if (Array.IndexOf(src2, mbar.Name) >= 0)
                    {
                        mbar.TextColor = System.Drawing.Color.White;
                        mbar.Enabled = true;
                    }
                    else
                    {
                        mbar.TextColor = System.Drawing.Color.DarkGray;
                        mbar.Enabled = false;
                    }
                }
                else
                {
                    mbar.TextColor = System.Drawing.Color.DarkGray;
                    mbar.Enabled = false;
                }
            }
        }

        #endregion

        #region 改变
        private void mbar_ValueChanged(object sender, EventArgs e)
        {
            MixBar mb = sender as MixBar;
            CSysMess.Dm.MixList[_chn][mb.Name].Gain = Convert.ToByte(mb.Value);
            tm_Gain.Channel = _chn;
            tm_Gain.Enabled = true;
        }

        private void tm_Gain_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Stopped first so each pause sends once. The designer sets 150 ms and
            // SynchronizingObject to the form, so this runs on the UI thread.
            tm_Gain.Enabled = false;
            byte[] buff = null;
            // Example: "Out3" gives output 3.
            string sChn = tm_Gain.Channel;
            byte bOutput = byte.Parse(sChn.Replace("Out", ""));
            // Sends the whole mix of the output, not just the bar that moved, so one send after a
            // burst of drags covers every change.
            AmFunBuild.MixSet(CSysMess.Dm.DevInfo.ProId, bOutput, CSysMess.Dm.MixList[sChn], true, ref buff);
        }
        #endregion

        #region 语言
        public void SetLanguage()
        {
            // Cleared first, because Add throws on keys that are already present.
            _tList.Clear();
            string sText = AppCommon.GetText("C0029");
            string[] ssStr = sText.Split(';');
            foreach (string s in ssStr)
            {
                string[] ss1 = s.Split(':');
                ushort z = ushort.Parse(ss1[0]);
                _tList.Add(z, ss1[1]);
            }

            string[] ssStr1 = _tList[CSysMess.Dm.DevInfo.ProId].Split('|');
            Dictionary<string, string> _tTypeList = new Dictionary<string, string>();
            foreach (string s in ssStr1)
            {
                string[] ss1 = s.Split('-');
                _tTypeList.Add(ss1[0], ss1[1]);
            }
            foreach (Control ctl in pnl.Controls)
            {
                if (!(ctl is MixBar)) continue;
                MixBar mbar = ctl as MixBar;
                mbar.IText = _tTypeList[mbar.Name];
            }
        }
        #endregion

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams param = base.CreateParams;
                param.ExStyle |= 0x02000000;   // WS_EX_COMPOSITED   
                return param;
            }
        }

        private void Frm005_Load(object sender, EventArgs e)
        {
            SetLanguage();
        }
    }
}
