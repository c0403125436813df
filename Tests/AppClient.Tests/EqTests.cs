using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevOpt;
using DspStub;
using WinCtls;
using Xunit;

namespace AppClient.Tests
{
    /// <summary>
    /// The EQ page (Frm002: its sliders and the curve) and the crossover page (Frm005:
    /// EQ buttons, high/low-pass, noise gate, boosts), on the current channel Out0.
    /// </summary>
    [Collection("app")]
    public class EqTests
    {
        private readonly AppFixture app;
        /// <summary>
        /// The collection fixture gives every test the same running program.
        /// </summary>
        public EqTests(AppFixture app) { this.app = app; }

        private Frm002 F2 { get { return app.Page<Frm002>("Frm002"); } }
        private Frm005 F5 { get { return app.Page<Frm005>("Frm005"); } }
        private EqualizerList Curve { get { return Ctl<EqualizerList>(F2, "Eq"); } }
        /// <summary>
        /// These read through app.Dev on every use, so they follow the model the program holds
        /// after a Reconnect.
        /// </summary>
        private ProPeq[] Bands { get { return app.Dev.PeqList["Out0"]; } }
        private Hlpf Hpf { get { return app.Dev.HpfList["Out0"].Hlpf; } }
        private Hlpf Lpf { get { return app.Dev.LpfList["Out0"].Hlpf; } }

        [Fact]
        public void PeqBand_TypedGain_ReachesTheDeviceForTheLinkedGroup()
        {
            UpDownText gain = Ctl<UpDownText>(Slider(2), "upText_Gain");
            // Links Out0 with Out1, so a gain typed on Out0 must also be set on Out1. The link is
            // removed in the finally.
            AppCommon.AmLink.Add("Out0,Out1");
            try
            {
                Type(gain, "4.5");
                Settle();
                // The curve's band list follows the slider.
                Assert.Equal(4.5f, app.Ui(() => Curve.MainPeqList[2].Gain));
                Assert.Equal(4.5f, app.Dev.PeqList["Out1"][2].Peq.Gain);
                app.Reconnect();
                Assert.Equal(4.5f, Bands[2].Peq.Gain);
                Assert.Equal(4.5f, app.Dev.PeqList["Out1"][2].Peq.Gain);
            }
            finally
            {
                Type(Ctl<UpDownText>(Slider(2), "upText_Gain"), "0");
                Settle();
                AppCommon.AmLink.Remove("Out0,Out1");
            }
        }

        // the curve
        [Fact]
        public void PeqBand_DraggedOnTheCurve_MovesItsSliderAndIsSent()
        {
            try
            {
                // Band 1's point is dragged 40 px right and 30 px up. Screen y grows downward, so
                // up should raise the gain and right the frequency.
                Drag(PointOf(1), 40, -30);
                Peq moved = Bands[1].Peq;
                // The message shows the values when the check fails.
                Assert.True(moved.Fc > 160 && moved.Gain > 0, moved.Fc + " Hz " + moved.Gain + " dB");
                EqControl eqc = Slider(1);
                Assert.Equal(moved.Fc, app.Ui(() => eqc.Fc));
                Assert.Equal(moved.Gain, app.Ui(() => eqc.Gain));
                app.WaitSent();
                ProPeq stored = app.Stored(Bands[1], 5);
                Assert.Equal(new object[] { moved.Fc, moved.Gain }, new object[] { stored.Peq.Fc, stored.Peq.Gain });
            }
            finally { ResetEq(); }
        }

        [Fact]
        public void Bypass_OneBand_ThenTheWholeChannel()
        {
            // Starts from defaults, so no band is bypassed.
            ResetEq();
            EqControl eqc = Slider(3);
            Control bp = Ctl<Control>(eqc, "btn_Bp");
            // The band's bypass button toggles. The second click below clears it again.
            app.Handler(eqc, "btn_Bypass_Click", bp);
            app.WaitSent();
            Assert.Equal((byte)1, app.Stored(Bands[3], 5).Peq.Bypass);
            Assert.Equal((byte)1, app.Ui(() => Curve.MainPeqList[3].Bypass));
            // One bypassed band does not count as the whole channel bypassed.
            Assert.False(app.Ui(() => Curve.AllByPass));
            app.Handler(eqc, "btn_Bypass_Click", bp);
            app.WaitSent();
            Assert.Equal((byte)0, app.Stored(Bands[3], 5).Peq.Bypass);

            // the whole channel, over one band bypassed alone: the device keeps it in every band
            app.Handler(eqc, "btn_Bypass_Click", bp);
            // Band 3 is now bypassed alone before the whole channel is bypassed.
            MyBaseButton all = Ctl<MyBaseButton>(F5, "btn_Bypass");
            try
            {
                app.Handler(F5, "btn_Bypass_Click", all);
                app.WaitSent();
                Assert.All(Bands, b => Assert.Equal((byte)1, b.Peq.Bypass));
                app.Reconnect();
                Assert.All(Bands, b => Assert.Equal((byte)1, b.Peq.Bypass));
                Assert.True(app.Ui(() => Curve.AllByPass));
                // The channel's bypass button is red while the channel is bypassed and DarkGray
                // when not.
                Assert.Equal(Color.Red, app.Ui(() => all.ForeColor));
            }
            finally
            {
                app.Handler(F5, "btn_Bypass_Click", all);
                app.WaitSent();
            }
            app.Reconnect();
            // After the channel bypass is undone, every band, band 3 included, reads back as not
            // bypassed.
            Assert.All(Bands, b => Assert.Equal((byte)0, b.Peq.Bypass));
            Assert.Equal(Color.DarkGray, app.Ui(() => all.ForeColor));
        }

        [Fact]
        public void ResetEq_Yes_BandsToDefaults_AndTheDeviceResetsTheChannel()
        {
            // the device holds a boosted EQ for Out0, the page a boosted band 0
            HoldBoostedEq();
            // The page also shows band 0 at +6 dB, so the reset has something to change on both
            // sides.
            Type(Ctl<UpDownText>(Slider(0), "upText_Gain"), "6");
            Settle();

            // Started before the click, since the handler waits on a modal question.
            Func<string> asked = app.Answer("btn_Yes");
            app.Handler(F5, "btn_Reset_Click", Ctl<MyBaseButton>(F5, "btn_Reset"));
            Assert.Contains(AppFixture.Text("M0004"), asked());
            // Band 0's defaults as the test expects them: 63 Hz, 0 dB, Q 2.
            Assert.Equal(new object[] { 63u, 0f, 2f }, new object[] { Bands[0].Peq.Fc, Bands[0].Peq.Gain, Bands[0].Peq.Q });
            Assert.Equal(0f, app.Ui(() => Slider(0).Gain));
            app.WaitSent();
            app.Reconnect();
            // Every band reads back at 0 dB, including those held at +6 by HoldBoostedEq, so the
            // device reset the whole channel.
            Assert.All(Bands, b => Assert.Equal(0f, b.Peq.Gain));
        }

        [Fact]
        public void EqMode_Graphic_AfterM0011_ResetsTheEq_AndTheCurveMovesOnlyGains()
        {
            MyBaseButton mode = Ctl<MyBaseButton>(F5, "btn_Peq");
            // A raised band 1, so the reset that comes with the mode switch shows.
            Type(Ctl<UpDownText>(Slider(1), "upText_Gain"), "5");
            Settle();
            Func<string> asked = app.Answer("btn_Yes");
            app.Handler(F5, "btn_Peq_Click", mode);
            Assert.Contains(AppFixture.Text("M0011"), asked());
            try
            {
                // Graphic mode is the one-third-octave curve, and the slider leaves PEQ mode.
                Assert.Equal(EqualizerList.OprateType.one_third, app.Ui(() => Curve.EqType));
                Assert.False(app.Ui(() => Slider(1).Peq));
                Assert.Equal(AppCommon.GetText("C0001"), app.Ui(() => mode.Text));
                Assert.Equal(0f, Bands[1].Peq.Gain);
                app.WaitSent();

                uint fc = Bands[1].Peq.Fc;
                Drag(PointOf(1), 60, -30);
                // In graphic mode the drag changes only the gain; the band keeps its frequency.
                Assert.Equal(fc, Bands[1].Peq.Fc);
                Assert.True(Bands[1].Peq.Gain > 0);
            }
            finally
            {
                // Switching back to PEQ asks no question, so no Answer is started.
                app.Handler(F5, "btn_Peq_Click", mode);   // back: no question
                ResetEq();
            }
            Assert.Equal(EqualizerList.OprateType.PEQ, app.Ui(() => Curve.EqType));
            Assert.True(app.Ui(() => Slider(1).Peq));
            Assert.Equal(AppCommon.GetText("C0002"), app.Ui(() => mode.Text));
        }

        [Fact]
        public void ResetAndModeQuestions_AnsweredNo_ChangeNothing()
        {
            HoldBoostedEq();
            Type(Ctl<UpDownText>(Slider(0), "upText_Gain"), "3");
            Settle();
            try
            {
                Func<string> asked = app.Answer("btn_No");
                app.Handler(F5, "btn_Reset_Click", Ctl<MyBaseButton>(F5, "btn_Reset"));
                // Waiting for the first answer before starting the next keeps the two answer
                // threads from racing for one box.
                asked();
                asked = app.Answer("btn_No");
                app.Handler(F5, "btn_Peq_Click", Ctl<MyBaseButton>(F5, "btn_Peq"));
                asked();
                Assert.Equal(3f, Bands[0].Peq.Gain);
                Assert.Equal(EqualizerList.OprateType.PEQ, app.Ui(() => Curve.EqType));
                Assert.NotNull(Live("eq0.1"));       // no reset reached the device
            }
            finally { ResetEq(); }
        }

        [Fact]
        public void HighPass_TypedCutoff_ReachesTheDevice()
        {
            UpDownText h = Ctl<UpDownText>(F5, "upTxt_H");
            try
            {
                Type(h, "120");
                Settle();
                // A typed cutoff also turns the filter on, with Bypass 0 and the slope button at
                // 12dB/Oct.
                Assert.Equal(new object[] { 120u, (byte)0 }, new object[] { Hpf.Fc, Hpf.Bypass });
                Assert.Equal("12dB/Oct", app.Ui(() => Ctl<MyBaseButton>(F5, "solpe_H").Text));
                Assert.Equal(120f, app.Ui(() => Curve.MainHLpList[0].Fc));
                // The model is overwritten, so after the Reconnect 120 can only come from the
                // device.
                Hpf.Fc = 20;       // only the device keeps 120 now
                app.Reconnect();
                Assert.Equal(120u, Hpf.Fc);
                Assert.Equal(120f, app.Ui(() => h.Value));

                // a low-pass cutoff typed within the same send interval does not drop this one
                Type(h, "150");
                Type(Ctl<UpDownText>(F5, "upTxt_L"), "8000");
                Settle();
                Assert.Equal(150u, app.Stored(app.Dev.HpfList["Out0"], 18).Hlpf.Fc);
                Assert.Equal(8000u, app.Stored(app.Dev.LpfList["Out0"], 18).Hlpf.Fc);
            }
            finally { Filters(); }
        }

        // the ends of the range, a value out of it, an empty box
        [Fact]
        public void LowPass_TypedOutOfRangeOrEmpty_ClampsOrKeeps_AndTheTopEndTurnsItOff()
        {
            UpDownText l = Ctl<UpDownText>(F5, "upTxt_L");
            MyBaseButton slope = Ctl<MyBaseButton>(F5, "solpe_L");
            try
            {
                Type(l, "8000");
                Settle();
                Assert.Equal(new object[] { 8000u, (byte)0 }, new object[] { Lpf.Fc, Lpf.Bypass });
                Assert.Equal("12dB/Oct", app.Ui(() => slope.Text));

                // An empty box keeps the previous 8000 Hz in the box, its text and the model.
                Type(l, "");
                Assert.Equal(8000f, app.Ui(() => l.Value));
                Assert.Equal("8000Hz", app.Ui(() => l.Controls[0].Text));
                Assert.Equal(8000u, Lpf.Fc);

                // 30000 Hz is above the range: the model is expected at 22000 Hz with Bypass 1,
                // and the slope shown as OFF.
                Type(l, "30000");
                Settle();
                Assert.Equal(new object[] { 22000u, (byte)1 }, new object[] { Lpf.Fc, Lpf.Bypass });
                Assert.Equal("OFF", app.Ui(() => slope.Text));
                ProHlpf stored = app.Stored(app.Dev.LpfList["Out0"], 18);
                Assert.Equal(new object[] { 22000u, (byte)1 }, new object[] { stored.Hlpf.Fc, stored.Hlpf.Bypass });
            }
            finally { Filters(); }
        }

        // the curve's handle
        [Fact]
        public void LowPassHandle_DraggedOnTheCurve_SetsTheCutoff_AndOffAtTheRightEnd()
        {
            MyBaseButton slope = Ctl<MyBaseButton>(F5, "solpe_L");
            try
            {
                // Moved 300 px left from the low-pass handle, the cutoff must land strictly inside
                // 21–21999 Hz, with the filter on.
                Drag(HandleOf("L"), -300, 0);
                uint fc = Lpf.Fc;
                Assert.InRange(fc, 21u, 21999u);
                Assert.Equal((byte)0, Lpf.Bypass);
                Assert.Equal((float)fc, app.Ui(() => Ctl<UpDownText>(F5, "upTxt_L").Value));
                Assert.Equal("12dB/Oct", app.Ui(() => slope.Text));
                app.WaitSent();
                Assert.Equal(fc, app.Stored(app.Dev.LpfList["Out0"], 18).Hlpf.Fc);

                // Dragged 400 px right to the end, the filter is expected OFF at 22000 Hz.
                Drag(HandleOf("L"), 400, 0);
                Assert.Equal(new object[] { 22000u, (byte)1 }, new object[] { Lpf.Fc, Lpf.Bypass });
                Assert.Equal("OFF", app.Ui(() => slope.Text));
                app.WaitSent();
                Assert.Equal((byte)1, app.Stored(app.Dev.LpfList["Out0"], 18).Hlpf.Bypass);
            }
            finally { Filters(); }
        }

        [Fact]
        public void FilterFamilyAndSlope_FromTheMenus_ReachTheDevice_AndOffKeepsTheType()
        {
            MyBaseButton type = Ctl<MyBaseButton>(F5, "type_H"), slope = Ctl<MyBaseButton>(F5, "solpe_H");
            try
            {
                // the high-pass is OFF: a family brings its first slope and turns it on
                Menu(type, "btn_type_Click", "pMenu_Type", "Bessel");
                // As asserted here, Bessel 12 dB/Oct is Type 4 in the model and 0x12 on the curve.
                // Choosing 24 dB/Oct below makes them 5 and 0x14.
                Assert.Equal(new object[] { (byte)4, (byte)0 }, new object[] { Hpf.Type, Hpf.Bypass });
                Assert.Equal(new[] { "Bessel", "12dB/Oct" }, app.Ui(() => new[] { type.Text, slope.Text }));
                Assert.Equal((byte)0x12, app.Ui(() => Curve.MainHLpList[0].Type));

                // For Bessel the slope menu offers exactly OFF, 12dB/Oct and 24dB/Oct.
                List<string> offered = Menu(slope, "btn_slope_Click", "pMenu_Solpe", "24dB/Oct");
                Assert.Equal(new[] { "OFF", "12dB/Oct", "24dB/Oct" }, offered);
                Assert.Equal((byte)5, Hpf.Type);
                Assert.Equal((byte)0x14, app.Ui(() => Curve.MainHLpList[0].Type));
                app.WaitSent();
                // The model is overwritten so the Reconnect proves the device kept type 5.
                Hpf.Type = 1;      // only the device keeps Bessel 24 now
                app.Reconnect();
                Assert.Equal((byte)5, Hpf.Type);
                Assert.Equal(new[] { "Bessel", "24dB/Oct" }, app.Ui(() => new[] { type.Text, slope.Text }));

                Menu(slope, "btn_slope_Click", "pMenu_Solpe", "OFF");
                // OFF sets only Bypass; the type stays 5.
                Assert.Equal(new object[] { (byte)5, (byte)1 }, new object[] { Hpf.Type, Hpf.Bypass });
                Assert.Equal("OFF", app.Ui(() => slope.Text));
                app.WaitSent();
                Assert.Equal((byte)1, app.Stored(app.Dev.HpfList["Out0"], 18).Hlpf.Bypass);
            }
            finally { Filters(); }
        }

        [Fact]
        public void NoiseGate_TypedThreshold_ReachesTheDevice()
        {
            UpDownText ng = Ctl<UpDownText>(F5, "upTxt_Ng");
            try
            {
                Type(ng, "-75");
                app.WaitSent();
                // The model is set back to -90, so the -75 after the Reconnect comes from the
                // device.
                app.Dev.NoiseGateList["In"].RmsDrc.Thrd = -90;
                app.Reconnect();
                Assert.Equal(-75f, app.Dev.NoiseGateList["In"].RmsDrc.Thrd);
                Assert.Equal(-75f, app.Ui(() => ng.Value));
            }
            finally
            {
                // -90 is taken as the starting threshold and restored.
                Type(ng, "-90");
                app.WaitSent();
            }
        }

        [Fact]
        public void BassBoost_TypedValue_ReachesTheDevice()
        {
            UpDownText bass = Ctl<UpDownText>(F5, "upTxt_Bass");
            UpDownText treble = Ctl<UpDownText>(F5, "upTxt_Treble");
            try
            {
                // the treble typed just before, within the same send interval, is sent too
                Type(treble, "3");
                Type(bass, "4");
                Settle();
                // Both boosts are zeroed in the model, so the Reconnect shows what the device
                // holds.
                app.Dev.BoosterList["Bass"].Booster.Value = 0;
                app.Dev.BoosterList["Treble"].Booster.Value = 0;
                app.Reconnect();
                Assert.Equal(4f, app.Dev.BoosterList["Bass"].Booster.Value);
                Assert.Equal(3f, app.Dev.BoosterList["Treble"].Booster.Value);
                Assert.Equal(4f, app.Ui(() => bass.Value));
            }
            finally
            {
                Type(treble, "0");
                Settle();
                Type(bass, "0");
                Settle();
            }
        }

        // ---------------------------------------------------------------- helpers

        private static T Ctl<T>(object form, string name) { return (T)AppFixture.Field(form, name); }

        private EqControl Slider(int band)
        {
            // Band sliders are named eqc_0, eqc_1, … inside the panel pnl_Eqc.
            return app.Ui(() => (EqControl)Ctl<Panel>(F2, "pnl_Eqc").Controls["eqc_" + band]);
        }

        /// <summary>Types text into an UpDownText box and presses Enter, as a user does.</summary>
        private void Type(UpDownText box, string text)
        {
            // The first TextBox child of the UpDownText is its input box.
            TextBox tb = app.Ui(() => box.Controls.OfType<TextBox>().First());
            app.Ui(() => tb.Text = text);
            app.Handler(box, "txt_KeyDown", tb, new KeyEventArgs(Keys.Enter));
        }

        /// <summary>Lets a page's send timer elapse, then waits until its frames are answered.</summary>
        private void Settle()
        {
            // 350 ms lets the page's send timers elapse before the queue is watched.
            Thread.Sleep(350);
            app.WaitSent();
        }

        /// <summary>Opens a page's menu from its button, clicks an item; returns the items offered.</summary>
        private List<string> Menu(MyBaseButton button, string opener, string menu, string item)
        {
            // The opener handler shows the context menu. Reading it, clicking the item and closing
            // it then happen in one UI-thread call.
            app.Handler(F5, opener, button);
            return app.Ui(() =>
            {
                ContextMenuStrip m = Ctl<ContextMenuStrip>(F5, menu);
                List<string> names = m.Items.Cast<ToolStripItem>().Select(i => i.Name).ToList();
                // Items are looked up by name.
                m.Items[item].PerformClick();
                m.Close();
                return names;
            });
        }

        /// <summary>The curve painted; then where it draws band i's point.</summary>
        private PointF PointOf(int band)
        {
            // The item rectangles are set when the curve paints, so Centre paints it first.
            return Centre(() => Curve.EqItems[band].Rectangle);
        }

        private PointF HandleOf(string horl)
        {
            return Centre(() => Curve.HlpItems.First(h => h.HorL == horl).Rectangle);
        }

        private PointF Centre(Func<RectangleF> item)
        {
            return app.Ui(() =>
            {
                EqualizerList eq = Curve;
                // DrawToBitmap runs the control's painting without showing anything, which fills
                // in the item rectangles.
                using (Bitmap b = new Bitmap(eq.Width, eq.Height)) eq.DrawToBitmap(b, new Rectangle(0, 0, eq.Width, eq.Height));
                RectangleF r = item();
                return new PointF(r.X + r.Width / 2, r.Y + r.Height / 2);
            });
        }

        /// <summary>Presses the left button on the curve at p, moves by (dx, dy) and lets go.</summary>
        private void Drag(PointF p, float dx, float dy)
        {
            Mouse("OnMouseDown", p);
            // One halfway move before the final one, so the curve sees a drag in progress and not
            // a single jump.
            Mouse("OnMouseMove", new PointF(p.X + dx / 2, p.Y + dy / 2));
            Mouse("OnMouseMove", new PointF(p.X + dx, p.Y + dy));
            Mouse("OnMouseUp", new PointF(p.X + dx, p.Y + dy));
        }

        private void Mouse(string what, PointF p)
        {
            // Control's protected OnMouseDown/OnMouseMove/OnMouseUp, called by reflection, reach
            // the curve's own overrides.
            MethodInfo m = typeof(Control).GetMethod(what, BindingFlags.Instance | BindingFlags.NonPublic);
            // Coordinates are truncated to whole pixels.
            app.Ui(() => m.Invoke(Curve, new object[] { new MouseEventArgs(MouseButtons.Left, 1, (int)p.X, (int)p.Y, 0) }));
        }

        /// <summary>What the stand-in keeps under a live key (commands it has no read for).</summary>
        private byte[] Live(string key)
        {
            Dictionary<int, Dictionary<string, byte[]>> presets = (Dictionary<int, Dictionary<string, byte[]>>)AppFixture.Field(app.Device, "_presets");
            byte[] b;
            return presets[0].TryGetValue(key, out b) ? b : null;
        }

        /// <summary>The stand-in is given an Out0 EQ with every band at +6 dB (fun 15).</summary>
        private void HoldBoostedEq()
        {
            ProChnPeq held = new ProChnPeq { ChnId = 0, Count = (byte)Bands.Length };
            // Each band is cloned before its gain is set to 6, so the program's model keeps its
            // values.
            held.EqList = Bands.Select(b => { Peq p = (Peq)b.Peq.Clone(); p.Gain = 6; return p; }).ToArray();
            DataFrame f = FrameBuild.BuildChnEqFrame(CSysMess.CurDevRow, held, 15);
            byte[] frame = new byte[f.Size];
            Array.Copy(f.Data, f.Offset, frame, 0, f.Size);
            app.Device.Handle(frame);
        }

        /// <summary>复位EQ answered Yes: the channel's bands back to their defaults.</summary>
        private void ResetEq()
        {
            Func<string> asked = app.Answer("btn_Yes");
            app.Handler(F5, "btn_Reset_Click", Ctl<MyBaseButton>(F5, "btn_Reset"));
            // Waits until the Yes has been pressed before waiting on the queue.
            asked();
            app.WaitSent();
        }

        /// <summary>Out0's high- and low-pass back to their defaults (OFF at 20 / 22000 Hz, type 1), sent.</summary>
        private void Filters()
        {
            foreach (ProHlpf f in new[] { app.Dev.HpfList["Out0"], app.Dev.LpfList["Out0"] })
            {
                f.Hlpf.Type = 1;
                f.Hlpf.Bypass = 1;
                // High-pass goes to 20 Hz and low-pass to 22000 Hz, both off with type 1.
                f.Hlpf.Fc = f == app.Dev.HpfList["Out0"] ? 20u : 22000u;
                FrameBuild.BuildFrame(CSysMess.CurDevRow, f, 19, false);
            }
            // The pages are redrawn from the model just changed, on the UI thread.
            app.Ui(() => { F5.RefreshForm(); F2.RefreshHlp(); });
            // The frames built above are answered before the next test starts.
            app.WaitSent();
        }
    }
}
