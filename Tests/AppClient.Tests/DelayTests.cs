using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevOpt;
using WinCtls;
using Xunit;

namespace AppClient.Tests
{
    /// <summary>
    /// The delay page (Frm003), the routing dialog (Frm006) and the advanced settings dialog
    /// (Frm004), each through the handlers their controls call.
    /// </summary>
    [Collection("app")]
    public class DelayTests
    {
        private readonly AppFixture app;
        /// <summary>
        /// Looked up in the program's open-form table on every use.
        /// </summary>
        private Frm003 Page { get { return app.Page<Frm003>("Frm003"); } }

        public DelayTests(AppFixture app) { this.app = app; }

        [Fact]
        public void Delay_TypedOnASpeaker_ReachesTheDevice()
        {
            // the page starts in cm: 115.6 cm of sound path are 3.4 ms
            SpeakControl sp = Speaker("Out1");
            // The page starts in cm at 34 cm per ms: 115.6 / 34 = 3.4 ms.
            try
            {
                Type(Box(sp), "115.6");
                Sent();
                // First the model the program keeps; after the Reconnect below, the value read
                // back from the device, compared to 3 decimals.
                Assert.Equal(3.4f, app.Dev.DelayList["Out1"].Delay.Time);
                app.Reconnect();
                Assert.Equal(3.4f, app.Dev.DelayList["Out1"].Delay.Time, 3);

                // two speakers typed within one send interval both reach the device
                Type(Box(Speaker("Out1")), "34");
                Type(Box(Speaker("Out2")), "34");
                Sent();
                Assert.Equal(1f, Stored(app.Dev.DelayList["Out1"]), 3);
                Assert.Equal(1f, Stored(app.Dev.DelayList["Out2"]), 3);
            }
            finally
            {
                // Each output is set back to 0 with its own Sent, so the next test starts from
                // zero delays.
                Type(Box(Speaker("Out1")), "0");
                Sent();
                Type(Box(Speaker("Out2")), "0");
                Sent();
            }
        }

        [Fact]
        public void Delay_TypedAboveItsRange_IsHeldAtTheParamMaximum()
        {
            // Param DELAY Time runs 0..20 ms, which the cm page shows as 0..680
            SpeakControl sp = Speaker("Out2");
            try
            {
                // 9999 cm is far above 680 cm, which is 20 ms × 34. The box is expected to show
                // 680 and the model and the device 20 ms.
                Type(Box(sp), "9999");
                Sent();
                Assert.Equal(680f, app.Ui(() => sp.Value));
                Assert.Equal(20f, app.Dev.DelayList["Out2"].Delay.Time);
                Assert.Equal(20f, Stored(app.Dev.DelayList["Out2"]), 3);
            }
            finally
            {
                Type(Box(sp), "0");
                Sent();
            }
        }

        [Fact]
        public void DelayMode_OffThenGraphic_ReachTheDevice()
        {
            Frm003 f = Page;
            // Private controls are reached by reflection through AppFixture.Field, which also
            // searches base classes.
            Control mode = (Control)AppFixture.Field(f, "btn_DelayMd");
            Control marker = (Control)AppFixture.Field(f, "btn_p");
            // Precondition: the OFF item is offered on this device.
            Assert.True(app.Ui(() => ((ToolStripMenuItem)AppFixture.Field(f, "ts_Bypass")).Available));
            try
            {
                // OFF is sent, then a Reconnect shows that every output's Bypass came back from
                // the device as 1.
                app.Handler(f, "ts_Bypass_Click", AppFixture.Field(f, "ts_Bypass"));
                Sent();
                app.Reconnect();
                Assert.True(app.Dev.DelayList.Values.All(d => d.Delay.Bypass == 1));
                Assert.Equal(AppCommon.GetText("C0062"), app.Ui(() => mode.Text));

                // graphic mode turns the delays back on in the same go
                app.Handler(f, "ts_Grap_Click", AppFixture.Field(f, "ts_Grap"));
                Sent();
                app.Reconnect();
                // Mode 1 is graphic. Switching to it is expected to clear Bypass on every output
                // and to show the marker btn_p.
                Assert.Equal(1u, app.Dev.DelayMode.DelayMd.Mode);
                Assert.True(app.Dev.DelayList.Values.All(d => d.Delay.Bypass == 0));
                Assert.Equal(AppCommon.GetText("C0019"), app.Ui(() => mode.Text));
                Assert.True(app.Ui(() => marker.Visible));
            }
            finally
            {
                // Parameter mode restores the page whatever happened above.
                Parameter();
            }
            // Checked after the finally, so these run only when the try body passed. They show
            // that parameter mode hides the marker.
            Assert.Equal(AppCommon.GetText("C0018"), app.Ui(() => mode.Text));
            Assert.False(app.Ui(() => marker.Visible));
        }

        [Fact]
        public void GraphicMarker_Dragged_SetsEveryOutputsDelayByItsDistance()
        {
            Frm003 f = Page;
            Control marker = (Control)AppFixture.Field(f, "btn_p");
            object mover = AppFixture.Field(f, "CMoveControl");
            try
            {
                // Graphic mode first, so the marker is shown and its mover handles the mouse.
                app.Handler(f, "ts_Grap_Click", AppFixture.Field(f, "ts_Grap"));
                // dragged to (16,49): from the centre (56,109) 40 px left and 60 px up
                int left = app.Ui(() => marker.Left), top = app.Ui(() => marker.Top);
                // The mover gets a press at (14,14) inside the marker and a move to 14+16-left,
                // 14+49-top. With left 56 that is x -26, a shift of -40, which should leave Left
                // at 16, and likewise Top at 49.
                app.Handler(mover, "MyMouseDown", marker, new MouseEventArgs(MouseButtons.Left, 1, 14, 14, 0));
                app.Handler(mover, "MyMouseMove", marker, new MouseEventArgs(MouseButtons.Left, 0, 14 + 16 - left, 14 + 49 - top, 0));
                Sent();
                // The marker's pixel position is kept in the model as PX/PY.
                Assert.Equal(16, app.Dev.DelayMode.DelayMd.PX);
                Assert.Equal(49, app.Dev.DelayMode.DelayMd.PY);
                // product 143: 8 ms less distance/34; on the ±100/±150 grid the marker is at
                // (-71.4,82.6), 87.4 from Out2 (-100,0)
                Assert.Equal(5.43f, app.Dev.DelayList["Out2"].Delay.Time);
                Assert.True(app.Dev.DelayList["Out2"].Delay.Time > app.Dev.DelayList["Out1"].Delay.Time);
                // Snapshot of every output's delay, compared with the values read back after the
                // Reconnect.
                float[] shown = app.Dev.DelayList.Values.Select(d => d.Delay.Time).ToArray();
                Assert.Equal(AppCommon.MsToOther(5.43f, "cm"), app.Ui(() => Speaker("Out2").Value));

                app.Reconnect();
                Assert.Equal(16, app.Dev.DelayMode.DelayMd.PX);
                Assert.Equal(49, app.Dev.DelayMode.DelayMd.PY);
                Assert.Equal(shown, app.Dev.DelayList.Values.Select(d => d.Delay.Time).ToArray());
                // After the Reconnect the marker is placed again from the PX read back.
                Assert.Equal(16, app.Ui(() => marker.Left));
            }
            finally
            {
                // delays back to 0 on every output: typed, then sent as one list by OFF and
                // Parameter
                foreach (string chn in app.Dev.DelayList.Keys.ToArray()) Type(Box(Speaker(chn)), "0");
                // Only the model's times were set by typing. OFF and then Parameter send the whole
                // delay list.
                app.Handler(f, "ts_Bypass_Click", AppFixture.Field(f, "ts_Bypass"));
                Parameter();
            }
            Assert.True(app.Dev.DelayList.Values.All(d => d.Delay.Time == 0 && d.Delay.Bypass == 0));
        }

        [Fact]
        public void GraphicMode_WithAChangedOutputLayout_IsRefusedWithM0018()
        {
            Frm003 f = Page;
            // Only the program's model is changed. Out0's speaker layout no longer matches, so
            // graphic mode must be refused.
            OutMd om = app.Dev.OutModeList["Out0"].OutMode;
            byte speaker = om.Speaker;
            om.Speaker = 1;
            try
            {
                // Started before the click, because the handler shows the box modally and does not
                // return until a button is pressed.
                Func<string> box = app.Answer("btn_OK");
                app.Handler(f, "ts_Grap_Click", AppFixture.Field(f, "ts_Grap"));
                Assert.Contains(AppFixture.Text("M0018"), box());
                // The refused switch leaves mode 0 and the marker hidden.
                Assert.Equal(0u, app.Dev.DelayMode.DelayMd.Mode);
                Assert.False(app.Ui(() => ((Control)AppFixture.Field(f, "btn_p")).Visible));
            }
            finally
            {
                // The original layout byte is put back in the model.
                om.Speaker = speaker;
            }
        }

        [Fact]
        public void DelayUnit_ShowsAndTakesDelaysInThatUnit()
        {
            Frm003 f = Page;
            Control unit = (Control)AppFixture.Field(f, "btn_Delay");
            SpeakControl sp = Speaker("Out0");
            try
            {
                // unit_Click is called with the ts_ms item as sender, and the page is expected to
                // switch to ms with a maximum of 20.
                app.Handler(f, "unit_Click", AppFixture.Field(f, "ts_ms"));
                Assert.Equal("ms", app.Ui(() => sp.Unit));
                Assert.Equal(20f, app.Ui(() => sp.MaxValue));
                // In ms the typed value goes to the model unchanged.
                Type(Box(sp), "1.5");
                Assert.Equal(1.5f, app.Dev.DelayList["Out0"].Delay.Time);

                // In inches 10 in is 25.4 cm, about 0.747 ms at 34 cm per ms. The test expects
                // 0.75 in the model.
                app.Handler(f, "unit_Click", AppFixture.Field(f, "ts_inch"));
                Assert.Equal("inch", app.Ui(() => sp.Unit));
                Assert.Equal(((ToolStripMenuItem)AppFixture.Field(f, "ts_inch")).Text, app.Ui(() => unit.Text));
                Assert.Equal(AppCommon.MsToOther(1.5f, "in"), app.Ui(() => sp.Value));
                Assert.Equal(AppCommon.MsToOther(20f, "in"), app.Ui(() => sp.MaxValue));
                Type(Box(sp), "10");
                Assert.Equal(0.75f, app.Dev.DelayList["Out0"].Delay.Time);
            }
            finally
            {
                // Back to cm, which the other tests assume, and the delay back to 0.
                app.Handler(f, "unit_Click", AppFixture.Field(f, "ts_cm"));
                Type(Box(sp), "0");
                Sent();
            }
            Assert.Equal("cm", app.Ui(() => sp.Unit));
        }

        [Fact]
        public void Routing_CellToggled_SetsThatInputsBitForThatOutput()
        {
            // Precondition: FrmMain offers the routing menu item.
            Assert.True(app.Ui(() => ((ToolStripMenuItem)AppFixture.Field(app.Main, "ts_Mix")).Available));
            // MixList[1] is taken as Out1's input mask. In2 is bit 2, so the expected mask after
            // the click is before | 4.
            ushort before = app.Dev.Mixs.MixList[1];
            Dialog<Frm006>("ts_Mix_Click", dlg =>
            {
                // The dialog hides Out4 on this device.
                Assert.False(app.Ui(() => Mix(dlg, "Out4").Visible));
                // The cell button is passed as sender, as when it is clicked.
                app.Handler(Mix(dlg, "Out1"), "btn_Click", Cell(dlg, "Out1", "In2"));
            });
            // The model changes as soon as the dialog closes. WaitSent and the Reconnect then show
            // the device kept the bit.
            Assert.Equal(before | 4, app.Dev.Mixs.MixList[1]);
            app.WaitSent();
            app.Reconnect();
            Assert.Equal(before | 4, app.Dev.Mixs.MixList[1]);
            // shown lit when the dialog opens again; a second click clears it
            Dialog<Frm006>("ts_Mix_Click", dlg =>
            {
                // When reopened, the dialog shows the cell lit (Par 1) from the model, and Out0's
                // cell for In2 unlit.
                Assert.Equal(1, app.Ui(() => Cell(dlg, "Out1", "In2").Par));
                Assert.Equal(0, app.Ui(() => Cell(dlg, "Out0", "In2").Par));
                app.Handler(Mix(dlg, "Out1"), "btn_Click", Cell(dlg, "Out1", "In2"));
            });
            // The second toggle gives back before only if In2's bit was clear when the test
            // started.
            Assert.Equal(before, app.Dev.Mixs.MixList[1]);
            app.WaitSent();
        }

        [Fact]
        public void AdvancedSettings_ShowAndSendPowerOnDelayAndNoiseGate()
        {
            // The originals are kept for the finally block.
            ProRemOut rem = app.Dev.RemOutList["Out"];
            ushort on = rem.RemOut.TimeOn;
            float ng = app.Dev.NoiseGateList["In"].RmsDrc.Thrd;
            try
            {
                Dialog<Frm004>("ts_Ng_Click", dlg =>
                {
                    // The dialog opens with the values the model holds.
                    Assert.Equal(on, app.Ui(() => Field<UpDownText>(dlg, "TimeOn").Value));
                    Assert.Equal(ng, app.Ui(() => Field<UpDownText>(dlg, "upTxt_Ng").Value));
                    Type(Field<UpDownText>(dlg, "TimeOn"), "1500");
                    Type(Field<UpDownText>(dlg, "upTxt_Ng"), "-75");
                    // Sent runs while the modal dialog is still open; its timers and queue work
                    // meanwhile.
                    Sent();
                });
                // the main page's noise gate box shows the same setting
                Assert.Equal(-75f, app.Ui(() => Field<UpDownText>(app.Page<Frm005>("Frm005"), "upTxt_Ng").Value));
                app.Reconnect();
                Assert.Equal(1500, app.Dev.RemOutList["Out"].RemOut.TimeOn);
                Assert.Equal(-75f, app.Dev.NoiseGateList["In"].RmsDrc.Thrd);
                // Reopened after the Reconnect, the dialog shows the values read back from the
                // device.
                Dialog<Frm004>("ts_Ng_Click", dlg =>
                {
                    Assert.Equal(1500f, app.Ui(() => Field<UpDownText>(dlg, "TimeOn").Value));
                    Assert.Equal(-75f, app.Ui(() => Field<UpDownText>(dlg, "upTxt_Ng").Value));
                });
            }
            finally
            {
                // Restored through the dialog, so the values are sent as a user would send them.
                Dialog<Frm004>("ts_Ng_Click", dlg =>
                {
                    Type(Field<UpDownText>(dlg, "TimeOn"), on.ToString());
                    Type(Field<UpDownText>(dlg, "upTxt_Ng"), ng.ToString());
                    Sent();
                });
            }
        }

        #region helpers
        /// <summary>Back to parameter mode, as the page was.</summary>
        private void Parameter()
        {
            // ts_Param is passed as sender to its own click handler.
            app.Handler(Page, "ts_Param_Click", AppFixture.Field(Page, "ts_Param"));
            Sent();
        }

        /// <summary>Waits out the page's send timers (150-200 ms), then the queue.</summary>
        private void Sent()
        {
            // 350 ms is longer than the page's 150–200 ms send timers, so their frames are queued
            // before WaitSent watches the queue drain.
            Thread.Sleep(350);
            app.WaitSent();
        }

        private SpeakControl Speaker(string chn)
        {
            Control pBox1 = (Control)AppFixture.Field(Page, "pBox1");
            // Only visible speakers count. First throws if no visible speaker has that channel.
            return app.Ui(() => pBox1.Controls.OfType<SpeakControl>().First(s => s.Visible && s.Channel == chn));
        }

        /// <summary>
        /// The SpeakControl's value box is its private field txt.
        /// </summary>
        private static UpDownText Box(SpeakControl sp) { return (UpDownText)AppFixture.Field(sp, "txt"); }

        private static T Field<T>(object o, string name) { return (T)AppFixture.Field(o, name); }

        /// <summary>Types text into a value box and presses Enter, as a user does.</summary>
        private void Type(UpDownText box, string text)
        {
            // UpDownText also keeps its TextBox in a field named txt.
            TextBox tb = (TextBox)AppFixture.Field(box, "txt");
            app.Ui(() => tb.Text = text);
            // Enter through txt_KeyDown is what commits the typed value.
            app.Handler(box, "txt_KeyDown", tb, new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// The delay the stand-in holds for an output's DELAY module, read with fun 5 (no
        /// reconnect). The request carries -1, which the stand-in would echo if it held nothing.
        /// </summary>
        private float Stored(ProDelay delay)
        {
            ProDelay ask = (ProDelay)delay.Clone();
            ask.Delay.Time = -1;
            // Fun 5 reads the module back. The frame is copied out of its slice of the shared
            // buffer.
            DataFrame f = FrameBuild.BuildFrame(CSysMess.CurDevRow, ask, 5);
            byte[] req = new byte[f.Size];
            Array.Copy(f.Data, f.Offset, req, 0, f.Size);
            // The reply's float is taken from byte offset 12.
            return BitConverter.ToSingle(app.Device.Handle(req), 12);
        }

        /// <summary>
        /// Find searches nested controls; [0] throws if the output is absent.
        /// </summary>
        private static MixControl Mix(Form dlg, string output) { return (MixControl)dlg.Controls.Find(output, true)[0]; }

        private static MyBaseButton Cell(Form dlg, string output, string input)
        {
            // Cells are named by input inside each output's MixControl.
            return (MyBaseButton)Mix(dlg, output).Controls[input];
        }

        /// <summary>
        /// Opens a modal dialog from its menu item handler on FrmMain, acts on it while it is
        /// shown, then closes it with its window frame.
        /// </summary>
        private void Dialog<T>(string handler, Action<T> act) where T : Form
        {
            // The handler runs on another thread because it shows a modal dialog and blocks until
            // that closes, while the UI thread keeps pumping messages through the modal loop.
            Thread t = new Thread(() => app.Handler(app.Main, handler));
            t.IsBackground = true;
            t.Start();
            T dlg = null;
            AppFixture.Wait(() => (dlg = app.Ui(() => Application.OpenForms.OfType<T>().FirstOrDefault(d => d.Visible))) != null, 20000);
            try { act(dlg); }
            finally
            {
                // Closing ends the modal loop, so the handler returns and the thread must end
                // within 20 s.
                app.Ui(() => dlg.Close());
                Assert.True(t.Join(20000));
            }
        }
        #endregion
    }
}
