/*
 * Mixing page for a single output channel (_chn). It builds one MixBar per input from the device
 * table row for the current product, sets each bar's gain from CSysMess.Dm.MixList[_chn], and
 * greys out inputs that neither selected signal source feeds. A slider move stores the gain and
 * arms tm_Gain, whose elapsed handler sends the whole mix row for the output. The mute button
 * zeroes the gain, keeps the old value in _tempValue, and sends the row at once. InitilFrom must
 * run before RefreshForm, SetEnable or SetLanguage, because those walk the bars it creates and
 * read _srcToInList, which it fills.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WinCtls;
using DevOpt;

namespace AppClient {
    public partial class Frm005 : BaseForm, IForm, ILangForm {
        /// <summary>
        /// The setter reloads the bars right away. The value must be a MixList key of the form
        /// "Out" plus a number, because the send code parses the rest as a byte.
        /// </summary>
        public string Chn {
            get { return _chn; }
            set {
                _chn = value;
                RefreshForm();
            }
        }
        private string _chn = "Out0";       //输出通道
        /// <summary>
        /// Maps product id to a string of "InputName-label" entries joined by '|'. It is parsed
        /// from text resource C0029, laid out as "id:entries;id:entries".
        /// </summary>
        private Dictionary<ushort, string> _tList = new Dictionary<ushort, string>();
        /// <summary>
        /// Maps a signal source id to a comma list of input names, taken from the device row's
        /// "inputs" column, for example "1:In0,In1|2:In2,In3".
        /// </summary>
        private Dictionary<byte, string> _srcToInList = new Dictionary<byte, string>();
        /// <summary>
        /// Maps output name to input name to the gain that input had before it was muted.
        /// </summary>
        private Dictionary<string, Dictionary<string, byte>> _tempValue = new Dictionary<string, Dictionary<string, byte>>();

        public Frm005() {
            InitializeComponent();

            this.tm_Gain.Elapsed += new System.Timers.ElapsedEventHandler(tm_Gain_Elapsed);

            //加载多语言
            string lang = AppCommon.GetText("C0029");
            // An item with no colon or a key that is not a number throws here, and a repeated
            // product id throws on Add.
            string[] langArr = lang.Split(';');
            foreach(string ls in langArr) {
                string[] itemArr = ls.Split(':');
                ushort key = ushort.Parse(itemArr[0]);
                this._tList.Add(key, itemArr[1]);
            }
        }

        protected override CreateParams CreateParams {
            get {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        private void Frm005_Load(object sender, EventArgs e) {
            SetLanguage();
        }

        public void InitilFrom() {
            _chn = "Out0";
            // If no device row matches the product, the method returns and the panel keeps its old
            // bars.
            DataRow[] drArr = AppCommon.DeviceDt.Select("proid='" + CSysMess.Dm.DevInfo.ProId.ToString() + "'");
            if(drArr.Length == 0)
                return;
            int outNum = int.Parse(drArr[0]["outnum"].ToString());
            int inNum = int.Parse(drArr[0]["innum"].ToString());

            //加载输入通道
            Control[] oldCtrls = new Control[this.pnl.Controls.Count];
            this.pnl.Controls.CopyTo(oldCtrls, 0);
            this.pnl.Controls.Clear();
            foreach(Control oc in oldCtrls)
                oc.Dispose();
            int bt = 28;
            int divH = 6;
            // Bars are laid out in pairs over inNum/2 rows, within a top and bottom margin of 28
            // and with a 6-pixel gap between rows. For a 577-pixel panel and 8 inputs this gives
            // (577 - 56 - 18) / 4 = 125, using integer division.
            int barH = (this.pnl.Height - bt * 2 - divH * (inNum / 2 - 1)) / (inNum / 2);
            int LX = 17;
            int RX = 651;

            #region  === 获取每路输入通道对应的信号源 ===

            this._srcToInList.Clear();
            string[] rowsArr = drArr[0]["inputs"].ToString().Split('|');
            foreach(string rs in rowsArr) {
                string[] _tArr = rs.Split(':');
                this._srcToInList.Add(byte.Parse(_tArr[0]), _tArr[1]);
            }

            #endregion

            #region  === 获取输入通道拼音显示 ===

            string[] srcArr = this._tList[CSysMess.Dm.DevInfo.ProId].Split('|');
            Dictionary<string, string> src = new Dictionary<string, string>();
            foreach(string s in srcArr) {
                string[] tArr = s.Split('-');             //tArr[0] 输入通道名， tArr[1] 拼音
                src.Add(tArr[0], tArr[1]);
            }

            #endregion

            for(int i = 0; i < inNum; i++) {
                string name = "In" + i.ToString();

                MixBar mb = new MixBar();
                mb.Name = name;
                mb.MinValue = 0;
                mb.MaxValue = 100;
                mb.IText = src[name];       //给输入通道显示拼音

                // 设置控件大小，位置，字体大小等操作 =========================================
                mb.Height = barH;
                // Even inputs go in the left column at x 17 and odd inputs in the right column at
                // x 651, on row i/2. For i = 5 that is the right column, at top 28 + 2 * (125 + 6)
                // = 290.
                mb.Left = i % 2 == 0 ? LX : RX;
                mb.Top = bt + (i / 2) * (barH + divH);
                // Records width, height, left, top and font size as "w:h:l:t:size" before scaling,
                // so the unscaled layout is what gets kept.
                mb.Tag = mb.Width.ToString() + ":" +
                         mb.Height.ToString() + ":" +
                         mb.Left.ToString() + ":" +
                         mb.Top.ToString() + ":" +
                         mb.Font.Size.ToString();
                AppCommon.SetTag(mb);

                // Scales the bar by the app-wide factors AppCommon.NewX and NewY after the
                // unscaled values have been stored.
                mb.Width = (int)(mb.Width * AppCommon.NewX);
                mb.Height = (int)(mb.Height * AppCommon.NewY);
                mb.Left = (int)(mb.Left * AppCommon.NewX);
                mb.Top = (int)(mb.Top * AppCommon.NewY);

                // 根据窗体变化比例缩放子控件 ===========================================
                AppCommon.SetControls(AppCommon.NewX, AppCommon.NewY, mb);
                // ==================================================================
                
                this.pnl.Controls.Add(mb);

                mb.ValueChanged += new EventHandler(this.mbar_ValueChanged);
                mb.WorkButtonClick += new EventHandler(this.mbar_WorkButtonClick);
            }

            // Saved mute gains are cleared because the bars they belonged to have just been
            // rebuilt.
            this._tempValue.Clear();
        }

        public void RefreshForm() {
            foreach(Control ctrl in this.pnl.Controls) {
                //输入控件
                if(!(ctrl is MixBar)) continue;
                MixBar mbar = ctrl as MixBar;
                
                //滑块值
                mbar.Value = CSysMess.Dm.MixList[this._chn][mbar.Name].Gain;

                //信号源通道显示颜色区分
                //信号源1包含的通道字段
                string[] srcArr = this._srcToInList[CSysMess.Dm.InSrc.InSrc1].Split(',');
                // Rule: a bar is enabled if source 1's list holds it. Otherwise it is enabled if
                // source 2 is not 0 and its list holds it. Otherwise it is greyed. For example,
                // with InSrc1 = 1 ("In0,In1") and InSrc2 = 0, In2 is disabled.
                if(Array.IndexOf(srcArr, mbar.Name) >= 0) {
                    mbar.TextColor = Color.White;
                    mbar.Enabled = true;
                    continue;
                }

                //信号源2包含的通道字段
                if(CSysMess.Dm.InSrc.InSrc2 != 0) {
                    srcArr = this._srcToInList[CSysMess.Dm.InSrc.InSrc2].Split(',');
                    if(Array.IndexOf(srcArr, mbar.Name) >= 0) {
                        mbar.TextColor = Color.White; 
                        mbar.Enabled = true;
                    } else {
                        mbar.TextColor = Color.DarkGray;
                        mbar.Enabled = false;
                    }
                } else {
                    mbar.TextColor = Color.DarkGray;
                    mbar.Enabled = false;
                }
            }
        }

        // 输出源被切换时, 需要用到enabled属性
        public void SetEnable() {
            // Applies the same enable rule as RefreshForm but leaves slider values alone, so
            // switching sources does not move any slider.
            foreach(Control ctrl in this.pnl.Controls) {
                //输入控件
                if(!(ctrl is MixBar)) continue;
                MixBar mbar = ctrl as MixBar;

                //信号源通道显示颜色区分
                //信号源1包含的通道字段
                string[] srcArr = this._srcToInList[CSysMess.Dm.InSrc.InSrc1].Split(',');
                if(Array.IndexOf(srcArr, mbar.Name) >= 0) {
                    mbar.TextColor = Color.White;
                    mbar.Enabled = true;
                    continue;
                }

                //信号源2包含的通道字段
                if(CSysMess.Dm.InSrc.InSrc2 != 0) {
                    srcArr = this._srcToInList[CSysMess.Dm.InSrc.InSrc2].Split(',');
                    if(Array.IndexOf(srcArr, mbar.Name) >= 0) {
                        mbar.TextColor = Color.White;
                        mbar.Enabled = true;
                    } else {
                        mbar.TextColor = Color.DarkGray;
                        mbar.Enabled = false;
                    }
                } else {
                    mbar.TextColor = Color.DarkGray;
                    mbar.Enabled = false;
                }
            }
        }

        private void mbar_ValueChanged(object sender, EventArgs e) {
            MixBar mb = sender as MixBar;
            // Slider range is 0 to 100, so the value fits in a byte. Only the model is changed
            // here; the device write waits for tm_Gain.
            CSysMess.Dm.MixList[this._chn][mb.Name].Gain = Convert.ToByte(mb.Value);

            tm_Gain.Channel = mb.Name;
            tm_Gain.Enabled = true;
        }

        private void mbar_WorkButtonClick(object sender, EventArgs e) {
            MixBar mb = sender as MixBar;

            // If Work is true, any saved gain is restored. Otherwise the current gain is saved and
            // the model gain is set to 0.
            if(mb.Work) {
                SetTempMix(this._chn, mb.Name);
            } else {
                AddOffMix(this._chn, mb.Name, CSysMess.Dm.MixList[this._chn][mb.Name].Gain);
            }

            mb.Value = CSysMess.Dm.MixList[this._chn][mb.Name].Gain;
            byte[] buffer = null;
            // "Out3" becomes channel byte 3. The full mix row for that output is sent at once,
            // without waiting for the timer.
            byte chn = byte.Parse(_chn.Replace("Out", ""));
            AmFunBuild.MixSet(CSysMess.Dm.DevInfo.ProId, 0, chn, CSysMess.Dm.MixList[this._chn], true, ref buffer);
        }

        /// <summary>
        /// Inserts or overwrites the saved gain for this output and input, then mutes the input in
        /// the model.
        /// </summary>
        private void AddOffMix(string chn, string ichn, byte val) {
            if(this._tempValue.ContainsKey(chn)) {
                if(this._tempValue[chn].ContainsKey(ichn)) {
                    this._tempValue[chn][ichn] = val;
                } else {
                    this._tempValue[chn].Add(ichn, val);
                }
            } else {
                Dictionary<string, byte> d = new Dictionary<string, byte>();
                d.Add(ichn, val);
                this._tempValue.Add(chn, d);
            }

            CSysMess.Dm.MixList[chn][ichn].Gain = 0;
        }

        /// <summary>
        /// Restores and forgets the saved gain only when one exists; if none was saved, the gain is
        /// left as it is.
        /// </summary>
        private void SetTempMix(string chn, string ichn) {
            if(this._tempValue.ContainsKey(chn)) {
                if(this._tempValue[chn].ContainsKey(ichn)) {
                    CSysMess.Dm.MixList[chn][ichn].Gain = this._tempValue[this._chn][ichn];
                    this._tempValue[chn].Remove(ichn);
                }
            }
        }

        private void tm_Gain_Elapsed(object sender, System.Timers.ElapsedEventArgs e) {
            // The timer turns itself off first so it fires once per arming. Because the designer
            // syncs it to this form, it runs on the UI thread and reads _chn at the moment it
            // fires.
            this.tm_Gain.Enabled = false;
            byte[] buffer = null;
            byte chn = byte.Parse(_chn.Replace("Out", ""));
            AmFunBuild.MixSet(CSysMess.Dm.DevInfo.ProId, 0, chn, CSysMess.Dm.MixList[this._chn], true, ref buffer);
        }

        public void SetLanguage() {
            // Clears _tList before re-reading C0029 in the current language, so the Add calls
            // below do not hit duplicate keys.
            this._tList.Clear();
            // 加载多语言
            string lang = AppCommon.GetText("C0029");
            string[] langArr = lang.Split(';');
            foreach(string ls in langArr) {
                string[] itemArr = ls.Split(':');
                ushort key = ushort.Parse(itemArr[0]);
                this._tList.Add(key, itemArr[1]);
            }

            // 获取输入通道拼音显示
            string[] srcArr = this._tList[CSysMess.Dm.DevInfo.ProId].Split('|');
            Dictionary<string, string> src = new Dictionary<string, string>();
            foreach(string s in srcArr) {
                string[] tArr = s.Split('-');             //tArr[0] 输入通道名， tArr[1] 拼音
                src.Add(tArr[0], tArr[1]);
            }

            foreach(Control ctrl in this.pnl.Controls) {
                // 控件筛选
                if(!(ctrl is MixBar)) continue;

                MixBar mb = ctrl as MixBar;
                // Every bar's name must be a key in the parsed label map, or this lookup throws.
                mb.IText = src[mb.Name];
            }
        }
    }
}
