using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DevOpt;

namespace AppClient
{
    public partial class Frm001a : BaseForm
    {
        public Frm001a()
        {
            InitializeComponent();
            this.HandleCreated += (s, e) => UsbDataSend.DataReceived += new UsbDataSend.IoEvents(DataReceived);
            this.HandleDestroyed += (s, e) => UsbDataSend.DataReceived -= new UsbDataSend.IoEvents(DataReceived);
        }

        public byte LeftRight { get; set; } = 0;
        bool _isRead = false;
        Queue<byte[]> _datalist = new Queue<byte[]>();

        private void Frm001a_Load(object sender, EventArgs e)
        {
            Text = AppCommon.GetText("C0069");
            rd_Left.Text = AppCommon.GetText("C0025");
            rd_Right.Text = AppCommon.GetText("C0026");
            richTextBox1.Text = AppCommon.GetText("C0070");
            btn_OK.Text = AppCommon.GetText("C0058");
            btn_Close.Text = AppCommon.GetText("C0062");
            if (this.LeftRight == 1 || this.LeftRight == 2)
            {
                rd_Left.Checked = (this.LeftRight == 1);
                rd_Right.Checked = (this.LeftRight == 2);
            }
        }
        
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Ignore clicks while packets are still being sent, so the queue is not rebuilt
            // mid-transfer.
            if (_isRead) return;
            _datalist.Clear();

            // With rd_Left selected, rows with side 1 are the source and their paired channels are
            // overwritten; with rd_Right selected, side 2 is the source.
            int side = 1;
            if (rd_Right.Checked) side = 2;
            DataRow[] rows = AppCommon.OutSetDt.Select("side=" + side);
            AppCommon.LrLink = true;
            byte[] buff = null;
            foreach (DataRow drow in rows)
            {
                //左右通道查询
                string chntag = drow["chn"].ToString();
                string tg = AppCommon.FindOtherChannel(chntag);
                // An empty result means the channel has no pair, so nothing is copied or queued
                // for it.
                if (tg == "") continue;

                // For example, "Out3" gives channel 3.
                byte ch = byte.Parse(tg.Replace("Out", ""));

                CSysMess.Dm.HpList[tg] = CSysMess.Dm.HpList[chntag].Copy();
                AmFunBuild.ChHpSet(CSysMess.Dm.DevInfo.ProId, 0, ch, CSysMess.Dm.HpList[tg], false, ref buff);
                _datalist.Enqueue(buff);

                CSysMess.Dm.LpList[tg] = CSysMess.Dm.LpList[chntag].Copy();
                AmFunBuild.ChLpSet(CSysMess.Dm.DevInfo.ProId, 0, ch, CSysMess.Dm.LpList[tg], false, ref buff);
                _datalist.Enqueue(buff);

                CSysMess.Dm.ChGainList[tg].Gain = CSysMess.Dm.ChGainList[chntag].Gain;
                AmFunBuild.ChGainSet(CSysMess.Dm.DevInfo.ProId, 0, ch, CSysMess.Dm.ChGainList[tg], false, ref buff);
                _datalist.Enqueue(buff);

                // The target's band count drives the loop, so the source needs at least as many
                // bands.
                for (int i = 0; i < CSysMess.Dm.EqList[tg].Keys.Count; i++)
                {
                    if (CSysMess.Dm.EqList[tg].Keys.Count <= i) continue;
                    CSysMess.Dm.EqList[tg][i] = CSysMess.Dm.EqList[chntag][i].Copy();
                }
                AmFunBuild.ChEqMultiSet(CSysMess.Dm.DevInfo.ProId, 0, ch, CSysMess.Dm.EqList[tg], false, ref buff);
                _datalist.Enqueue(buff);
            }

            // Nothing was queued, so the link flag set above is cleared again.
            if (_datalist.Count == 0)
            {
                AppCommon.LrLink=false;
                AppCommon.ShowTips("M0018");
            }
            else if (!CSysMess.Dm.Online)
            {
                InitiRefresh();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // Each paired channel queues four packets, so 2 pairs give a maximum of 8.
                pBar.Maximum = _datalist.Count;
                pBar.Value = 0;
                pBar.Visible = true;
                _isRead = true;
                // Only the first packet is sent here; each device reply sends the next one.
                UsbDataSend.DataList.Enqueue(_datalist.Dequeue());
            }
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void DataReceived(byte[] write, byte[] recdata, UInt16 comId)
        {
            if (!this.IsHandleCreated) return;
            this.Invoke(new MethodInvoker(() =>
            {
                // Replies that arrive when no copy is being sent are ignored.
                if (!_isRead) return;
                // An empty queue at reply time means the last packet has been answered.
                if (_datalist.Count == 0)
                {
                    InitiRefresh();
                    _isRead = false;
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    pBar.Value += 1;
                    UsbDataSend.DataList.Enqueue(_datalist.Dequeue());
                }
            }
            ));
        }

        private static void InitiRefresh()
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f.Name != "FrmMain") continue;
                FrmMain frmMain = f as FrmMain;

                frmMain.RefreshForm();
            }
        }
    }
}
