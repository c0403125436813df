/*
 * Drives the gain page and the main form's input icons through their own private handlers.
 * Handlers are called with app.Handler and private controls are reached with AppFixture.Field; UI
 * reads and writes go through app.Ui. Most tests follow the same round trip. They change a value
 * on screen, wait with app.WaitSent until the frames are acknowledged, call app.Reconnect to read
 * the device into a fresh app.Dev, and assert on what the device holds. Every test here shares one
 * fixture and one device. So tests return the shared state in finally blocks or closing steps:
 * Out0 selected, gains at 0, unmuted, no links, default speaker layout.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevOpt;
using WinCtls;
using Xunit;

namespace AppClient.Tests
{
    /// <summary>
    /// The gain page (Frm001: output bars, master bar, links, speaker roles, quick
    /// configuration) and the input-source icons of FrmMain.
    /// </summary>
    [Collection("app")]
    public class GainTests
    {
        private readonly AppFixture app;
        private readonly Frm001 page;

        public GainTests(AppFixture app)
        {
            this.app = app;
            // The same Frm001 instance is used for every bar lookup and handler call in this
            // class.
            page = app.Page<Frm001>("Frm001");
        }

        [Fact]
        public void SelectChannel_FromABarOrADelaySpeaker_SwitchesThePages()
        {
            try
            {
                // Pressing the bar's text button selects its channel on the gain page and on the
                // three pages read by Chns.
                Press(Bar("Out2"), "btn_Text");
                Assert.Equal(new[] { "Out2", "Out2", "Out2" }, Chns());
                Assert.True(Bar("Out2").Activity);
                Assert.False(Bar("Out0").Activity);

                Frm003 delay = app.Page<Frm003>("Frm003");
                // Only a used delay speaker carries a real channel, so the search is limited to
                // those on pBox1.
                SpeakControl sp = app.Ui(() => ((Control)AppFixture.Field(delay, "pBox1")).Controls.OfType<SpeakControl>()
                    .First(s => s.Used && s.Channel == "Out1"));
                app.Handler(delay, "delay_Click", sp);
                Assert.Equal("Out1", page.Chn);
                Assert.Equal(new[] { "Out1", "Out1", "Out1" }, Chns());
                Assert.True(Bar("Out1").Activity);
            }
            finally
            {
                // Later tests assume Out0 is the selected channel.
                Press(Bar("Out0"), "btn_Text");
            }
        }

        [Fact]
        public void OutputGain_DragMuteAndPhase_ReachTheDevice_AndTheLinkedGroup()
        {
            // Links Out0 and Out1 so that the edits on Out0 should reach Out1 too.
            AppCommon.AmLink.Add("Out0,Out1");
            MyNiceTextBar bar = Bar("Out0");
            app.Ui(() => bar.Value = -12.5f);
            app.Handler(page, "tb_ValueChanged", bar);           // drag: sent by tm_Send
            // Gives the drag's timer-driven send time to happen before the mute and phase presses.
            Thread.Sleep(400);
            Press(bar, "btn_Mute");
            Press(bar, "btn_Phase");
            app.WaitSent();
            // The linked bar already shows the new value on screen, before any round trip to the
            // device.
            Assert.Equal(-12.5f, Bar("Out1").Value);
            app.Reconnect();
            Gain g0 = app.Dev.GainList["Out0"].Gain, g1 = app.Dev.GainList["Out1"].Gain;
            // phase starts at 0° (1) and is not copied to the group
            Assert.Equal(new object[] { -12.5f, (byte)1, (byte)0 }, new object[] { g0.Value, g0.Mute, g0.Phase });
            Assert.Equal(new object[] { -12.5f, (byte)1, (byte)1 }, new object[] { g1.Value, g1.Mute, g1.Phase });
            Assert.Equal(-12.5f, Bar("Out1").Value);
            Assert.Equal((byte)1, Bar("Out1").MuteValue);

            // release at another value: both members again, unmuted
            AppCommon.AmLink.Add("Out0,Out1");
            // Mute toggles, so this press unmutes Out0, and the phase press below flips its phase
            // back.
            Press(bar, "btn_Mute");
            app.Ui(() => bar.Value = 0);
            app.Handler(page, "tb_BarMouseUp", bar, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Press(bar, "btn_Phase");
            app.WaitSent();
            // Cleared before Reconnect so the next step starts with no link.
            AppCommon.AmLink.Clear();
            app.Reconnect();
            Assert.Equal(new[] { 0f, 0f }, new[] { app.Dev.GainList["Out0"].Gain.Value, app.Dev.GainList["Out1"].Gain.Value });
            Assert.Equal(new byte[] { 0, 0 }, new[] { app.Dev.GainList["Out0"].Gain.Mute, app.Dev.GainList["Out1"].Gain.Mute });

            // Out0 selected, Out0 + Out2 linked: an edit of Out1 stays on Out1, one of Out2 reaches Out0
            AppCommon.AmLink.Add("Out0,Out2");
            MyNiceTextBar out1 = Bar("Out1"), out2 = Bar("Out2");
            // The group's values before the Out1 edit, to show that an unlinked edit leaves them
            // alone.
            float[] group = { bar.Value, out2.Value };
            app.Ui(() => out1.Value = -30f);
            app.Handler(page, "tb_ValueChanged", out1);
            Thread.Sleep(400);
            Press(out1, "btn_Mute");
            Assert.Equal(group, new[] { bar.Value, out2.Value });
            app.Ui(() => out2.Value = -20f);
            app.Handler(page, "tb_ValueChanged", out2);
            Thread.Sleep(400);
            app.WaitSent();
            app.Reconnect();
            Gain[] g = new[] { "Out0", "Out1", "Out2" }.Select(c => app.Dev.GainList[c].Gain).ToArray();
            // -20 reached Out0 through the link from Out2; Out1 kept its own -30.
            Assert.Equal(new[] { -20f, -30f, -20f }, g.Select(x => x.Value));
            // Only Out1 was muted, and the mute was not copied into the group.
            Assert.Equal(new byte[] { 0, 1, 0 }, g.Select(x => x.Mute));
            // Unmute Out1, then set all three bars back to 0 through mouse-up, which sends the
            // value at once.
            Press(Bar("Out1"), "btn_Mute");
            foreach (string c in new[] { "Out0", "Out1", "Out2" })
            {
                MyNiceTextBar b = Bar(c);
                app.Ui(() => b.Value = 0);
                app.Handler(page, "tb_BarMouseUp", b, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            }
            app.WaitSent();
            AppCommon.AmLink.Clear();
        }

        [Fact]
        public void MasterVolumeAndMute_ReachTheDevice()
        {
            // The master bar is stored in McuGainList under "Main" rather than in GainList.
            MyNiceTextBar main = (MyNiceTextBar)AppFixture.Field(page, "Main");
            try
            {
                app.Ui(() => main.Value = -20f);
                app.Handler(page, "Main_ValueChanged", main);
                Press(main, "btn_Mute");
                app.WaitSent();
                app.Reconnect();
                Gain g = app.Dev.McuGainList["Main"].Gain;
                Assert.Equal(new object[] { -20f, (byte)1 }, new object[] { g.Value, g.Mute });
                Assert.Equal(-20f, app.Ui(() => main.Value));
                Assert.Equal((byte)1, main.MuteValue);
            }
            finally
            {
                // Undo the mute and the level so later tests start from an unmuted master at 0.
                Press(main, "btn_Mute");
                app.Ui(() => main.Value = 0f);
                app.Handler(page, "Main_BarMouseUp", main, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                app.WaitSent();
            }
        }

        [Fact]
        public void LinkChannels_AnsweredYes_CopiesTheSelectedChannelToTheJoinedOne()
        {
            DevMess mess = app.Dev;
            // These values are set only in the program's copy of the device; they reach the device
            // only if the link copy sends them.
            mess.HpfList["Out0"].Hlpf.Fc = 125;
            mess.HpfList["Out0"].Hlpf.Bypass = 0;
            mess.LpfList["Out0"].Hlpf.Fc = 9000;
            mess.GainList["Out0"].Gain.Value = -9f;
            mess.PeqList["Out0"][2].Peq.Gain = 4.5f;
            Func<string> question = app.Answer("btn_Yes");
            ClickLink(Bar("Out2"));
            // The answer text is split at '|', and First throws unless one part equals the M0013
            // text.
            Assert.Equal(AppFixture.Text("M0013"), question().Split('|').First(t => t == AppFixture.Text("M0013")));
            WaitBatch();
            Assert.Equal(new[] { "Out0,Out2" }, AppCommon.AmLink.ToArray());
            Assert.True(Bar("Out2").Linked);

            // Reading Out2 back from the device proves the copy was sent, not just shown.
            app.Reconnect();
            Assert.Equal(125u, app.Dev.HpfList["Out2"].Hlpf.Fc);
            Assert.Equal((byte)0, app.Dev.HpfList["Out2"].Hlpf.Bypass);
            Assert.Equal(9000u, app.Dev.LpfList["Out2"].Hlpf.Fc);
            Assert.Equal(-9f, app.Dev.GainList["Out2"].Gain.Value);
            Assert.Equal(4.5f, app.Dev.PeqList["Out2"][2].Peq.Gain);
            // After the reconnect the link list is empty again.
            Assert.Empty(AppCommon.AmLink);
        }

        [Fact]
        public void LinkChannels_AnsweredNo_Unlinked_OrTheSelectedOne_SendNothing()
        {
            try
            {
                // the selected channel's own icon does nothing
                ClickLink(Bar("Out0"));
                Assert.Empty(AppCommon.AmLink);

                // No: the icon goes back, nothing linked, nothing sent
                float before = app.Dev.GainList["Out3"].Gain.Value;
                // Makes Out0 differ from Out3 by 5, so a copy that slipped through would be
                // visible.
                app.Dev.GainList["Out0"].Gain.Value = before - 5;
                Func<string> q = app.Answer("btn_No");
                ClickLink(Bar("Out3"));
                q();
                Assert.False(Bar("Out3").Linked);
                Assert.Empty(AppCommon.AmLink);
                Assert.Equal(before, app.Dev.GainList["Out3"].Gain.Value);

                // unlinking one of three keeps the others; the last pair is dropped whole
                AppCommon.AmLink.Add("Out0,Out1,Out3");
                // The icons are set to match the three-member link, since only AmLink was changed
                // directly.
                app.Ui(() => { Bar("Out1").Linked = true; Bar("Out3").Linked = true; });
                ClickLink(Bar("Out3"));
                Assert.Equal(new[] { "Out0,Out1" }, AppCommon.AmLink.ToArray());
                ClickLink(Bar("Out1"));
                Assert.Empty(AppCommon.AmLink);
                // No frame is waiting for the current device, so none of the clicks above queued
                // anything.
                Assert.Equal(0, Queued());
            }
            finally
            {
                AppCommon.AmLink.Clear();
                // Redraws the page so the link icons match the cleared list.
                app.Ui(() => page.RefreshForm());
            }
        }

        [Fact]
        public void SpeakerRole_TakesItsFiltersFromTheSpeakerTable_AndReachesTheDevice_ClashesGreyedOut()
        {
            try
            {
                MyNiceTextBar bar = Bar("Out3");
                OpenRoleMenu(bar);
                // front left: Out0 holds the tweeter, Out2 the mid; a full-range or a mid-high
                // speaker there would clash, the low one is free
                ToolStripMenuItem front = Item("ts_0_1");
                // Hovering the front-left entry sets which of its speaker items are checked and
                // enabled, based on the roles already in use.
                app.Handler(page, "item_MouseEnter", front);
                // Item names follow site, side, speaker; ts_0_1_4 is checked because Out0 already
                // holds the front-left tweeter.
                Assert.True(Item("ts_0_1_4").Checked);
                Assert.False(Item("ts_0_1_4").Enabled);
                Assert.False(Item("ts_0_1_7").Enabled);
                Assert.False(Item("ts_0_1_6").Enabled);
                Assert.True(Item("ts_0_1_1").Enabled);

                app.Handler(page, "fc_Click", Item("ts_1_1_4"));   // rear left, tweeter
                Assert.Equal(AppCommon.SetOutName(1, 1, 4), bar.OutText);
                Assert.Equal(new[] { "Out3", "Out3", "Out3" }, Chns());
                app.WaitSent();
                app.Reconnect();
                OutMd m = app.Dev.OutModeList["Out3"].OutMode;
                // The device holds the site, side and speaker numbers found in the chosen item's
                // name.
                Assert.Equal(new[] { 1, 1, 4 }, new[] { (int)m.Site, (int)m.Side, (int)m.Speaker });
                Hlpf h = app.Dev.HpfList["Out3"].Hlpf, l = app.Dev.LpfList["Out3"].Hlpf;
                // High-pass on at 3500 with type 7 and the low-pass bypassed at 22000 are the
                // filters the table gives this role.
                Assert.Equal(new object[] { (byte)0, 3500u, (byte)7 }, new object[] { h.Bypass, h.Fc, h.Type });
                Assert.Equal(new object[] { (byte)1, 22000u }, new object[] { l.Bypass, l.Fc });
                Assert.Equal(AppCommon.SetOutName(1, 1, 4), Bar("Out3").OutText);

                // OFF
                OpenRoleMenu(bar);
                // OFF resets the role to 0,0,0 and bypasses the high-pass at 20.
                app.Handler(page, "ts_0_Click", Item("ts_0"));
                app.WaitSent();
                app.Reconnect();
                m = app.Dev.OutModeList["Out3"].OutMode;
                Assert.Equal(new[] { 0, 0, 0 }, new[] { (int)m.Site, (int)m.Side, (int)m.Speaker });
                Assert.Equal(new object[] { (byte)1, 20u }, new object[] { app.Dev.HpfList["Out3"].Hlpf.Bypass, app.Dev.HpfList["Out3"].Hlpf.Fc });
            }
            finally
            {
                // The role choice selected Out3 on every page, so Out0 is selected again before
                // the layout is restored.
                app.Ui(() => page.Chn = "Out0");
                Restore();
            }
        }

        [Fact]
        public void QuickConfiguration_ClearThenRestoreDefaults_ReachTheDevice()
        {
            try
            {
                // Clearing sends a batch, which WaitBatch waits out before the device is read.
                app.Handler(page, "ts_Clear_Click", Item("ts_Clear"));
                WaitBatch();
                app.Reconnect();
                foreach (string k in app.Dev.OutModeList.Keys)
                {
                    OutMd m = app.Dev.OutModeList[k].OutMode;
                    Assert.Equal(new[] { 0, 0, 0 }, new[] { (int)m.Site, (int)m.Side, (int)m.Speaker });
                    Assert.Equal(new object[] { (byte)1, 22000u }, new object[] { app.Dev.LpfList[k].Hlpf.Bypass, app.Dev.LpfList[k].Hlpf.Fc });
                    Assert.Equal(AppCommon.SetOutName(0, 0, 0), Bar(k).OutText);
                }
            }
            finally
            {
                Restore();
            }
            app.Reconnect();
            // Relies on OutModeList listing Out0 to Out3 in order; the defaults alternate side 1
            // and 2, with speaker 4 on the first two outputs and 2 on the last two.
            Assert.Equal(new[] { 1, 2, 1, 2 }, app.Dev.OutModeList.Values.Select(o => (int)o.OutMode.Side).ToArray());
            Assert.Equal(new[] { 4, 4, 2, 2 }, app.Dev.OutModeList.Values.Select(o => (int)o.OutMode.Speaker).ToArray());
            Assert.Equal(new[] { 20u, 20u, 20u, 20u }, app.Dev.HpfList.Values.Select(o => o.Hlpf.Fc).ToArray());
            // Out3's label matches its default role, side 2 with speaker 2.
            Assert.Equal(AppCommon.SetOutName(0, 2, 2), Bar("Out3").OutText);
        }

        [Fact]
        public void InputSource_DigitalIcon_ReachesTheDevice()
        {
            SelectButton full = (SelectButton)AppFixture.Field(app.Main, "ibtn_0");
            SelectButton digital = (SelectButton)AppFixture.Field(app.Main, "ibtn_2");
            // The digital icon must be shown for the click to mean anything.
            Assert.True(app.Ui(() => digital.Visible));
            try
            {
                app.Handler(app.Main, "btn_Click", digital);
                Assert.True(digital.Selected);
                Assert.False(full.Selected);
                app.WaitSent();
                app.Reconnect();
                // Mode 2 is stored for the digital icon, the one named ibtn_2.
                Assert.Equal(2u, app.Dev.InputMode.InputMode.Mode);
                Assert.True(digital.Selected);
                Assert.False(full.Selected);
            }
            finally
            {
                // Back to the full-range icon.
                app.Handler(app.Main, "btn_Click", full);
                app.WaitSent();
            }
        }

        [Fact]
        public void GainAboveTheBarsRange_IsHeldAtItsMaximum()
        {
            MyNiceTextBar bar = Bar("Out1");
            try
            {
                // typed into the bar's box and confirmed with Enter
                object box = AppFixture.Field(bar, "upDowTxt");
                TextBox txt = (TextBox)AppFixture.Field(box, "txt");
                // 10 is above the bar's range, whose maximum is 6.
                app.Ui(() => txt.Text = "10");
                app.Handler(box, "txt_KeyDown", txt, new KeyEventArgs(Keys.Enter));
                // The bar and the program's copy hold 6 at once, before anything is sent.
                Assert.Equal(6f, bar.Value);
                Assert.Equal(6f, app.Dev.GainList["Out1"].Gain.Value);
                // Waits for the timed send of the held value, then checks that 6 is what the
                // device kept.
                Thread.Sleep(400);
                app.WaitSent();
                app.Reconnect();
                Assert.Equal(6f, app.Dev.GainList["Out1"].Gain.Value);
            }
            finally
            {
                app.Ui(() => bar.Value = 0);
                app.Handler(page, "tb_BarMouseUp", bar, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                app.WaitSent();
            }
        }

        [Fact]
        public void EditWhileOffline_ChangesOnlyTheScreen()
        {
            MyNiceTextBar bar = Bar("Out2");
            float onDevice = app.Dev.GainList["Out2"].Gain.Value;
            // Stopping the device stub takes the program offline.
            app.Device.Stop();
            try
            {
                AppFixture.Wait(() => !CSysMess.Connected, 20000);
                app.Ui(() => bar.Value = -33f);
                app.Handler(page, "tb_BarMouseUp", bar, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                // The edit changes the program's copy of the device, but nothing is queued while
                // offline.
                Assert.Equal(-33f, app.Dev.GainList["Out2"].Gain.Value);
                Assert.Equal(0, Queued());
            }
            finally
            {
                // Starts the stub again on the fixture's loopback port so the program can find it.
                app.Device.StartUdp("127.0.0.1", AppFixture.Port);
            }
            app.WaitOnline();
            // Coming back online reloads the device, so the offline edit disappears from both the
            // copy and the bar.
            Assert.Equal(onDevice, app.Dev.GainList["Out2"].Gain.Value);
            Assert.Equal(onDevice, app.Ui(() => Bar("Out2").Value));
        }

        // ---- helpers ----

        private MyNiceTextBar Bar(string chn)
        {
            // Output bars sit on pnl_G and are named after their channel, such as "Out2".
            return app.Ui(() => (MyNiceTextBar)((Control)AppFixture.Field(page, "pnl_G")).Controls[chn]);
        }

        private ToolStripMenuItem Item(string name)
        {
            return (ToolStripMenuItem)AppFixture.Field(page, name);
        }

        private string[] Chns()
        {
            // Selected channel of the three other pages, in the order Frm002, Frm003, Frm005.
            return new[] { app.Page<Frm002>("Frm002").Chn, app.Page<Frm003>("Frm003").Chn, app.Page<Frm005>("Frm005").Chn };
        }

        /// <summary>Clicks one of the bar's own buttons, so that the bar raises its event.</summary>
        private void Press(MyNiceTextBar bar, string button)
        {
            Button b = (Button)AppFixture.Field(bar, button);
            app.Ui(() => b.PerformClick());
        }

        /// <summary>Clicks the bar's link icon as the mouse does.</summary>
        private void ClickLink(MyNiceTextBar bar)
        {
            SelectButton b = (SelectButton)AppFixture.Field(bar, "btn_Link");
            // OnClick is protected, so it is called through reflection; this raises the control's
            // Click the way a mouse click does.
            MethodInfo click = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
            app.Ui(() => click.Invoke(b, new object[] { EventArgs.Empty }));
        }

        private void OpenRoleMenu(MyNiceTextBar bar)
        {
            Press(bar, "btn_OutText");
            // Pressing the text button opens Menu_Fc with this bar in its Tag; closing the menu
            // leaves the Tag pointing at the bar for the item handlers called afterwards.
            ContextMenuStrip menu = (ContextMenuStrip)AppFixture.Field(page, "Menu_Fc");
            Assert.Same(bar, menu.Tag);
            app.Ui(() => menu.Close());
        }

        private int Queued()
        {
            // Counts the frames still queued for the current device, which is looked up by its
            // guid.
            return DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Count;
        }

        /// <summary>Waits until the page's batch (FrmBar) has been sent and acknowledged.</summary>
        private void WaitBatch()
        {
            // The batch is done when the page is no longer reading and the FrmBar control has left
            // the main form; after that the last frames still have to be acknowledged.
            AppFixture.Wait(() => !(bool)AppFixture.Field(page, "_isRead") && app.Ui(() => app.Main.Controls["FrmBar"] == null), 20000);
            app.WaitSent();
        }

        /// <summary>Back to the default speaker layout with the program's own 恢复默认.</summary>
        private void Restore()
        {
            app.Handler(page, "ts_Default_Click", Item("ts_Default"));
            WaitBatch();
        }
    }
}
