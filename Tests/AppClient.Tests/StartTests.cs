/*
 * Checks the running program through the shared AppFixture. After start it checks the main window
 * title, the open pages and the online label. It checks that a gain held only by the device shows
 * up after a reconnect, and that stopping and restarting the device turns the label offline and
 * back online. It also checks that choosing the USB link connects through a pty and saves LinkMode
 * to Config.ini. UI reads go through app.Ui, and private controls and click handlers are reached
 * by name.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevOpt;
using Xunit;

namespace AppClient.Tests
{
    /// <summary>Start, main window, connect and read, online state, link choice, settings.</summary>
    [Collection("app")]
    public class StartTests
    {
        private readonly AppFixture app;
        public StartTests(AppFixture app) { this.app = app; }

        [Fact]
        public void Start_ShowsMainWindowWithItsPagesOnline()
        {
            Assert.Equal("Car DSP  v 3.6.3", app.Ui(() => app.Main.Text));
            foreach (string page in new[] { "Frm001", "Frm002", "Frm003", "Frm005" })
                Assert.True(AppCommon.OpenForm.ContainsKey(page));
            Assert.Equal(143, (int)app.Dev.DevInf.ProId);
            Label status = (Label)AppFixture.Field(app.Main, "lbl_Online");
            Assert.Equal(AppCommon.GetText("C0039"), app.Ui(() => status.Text));
        }

        [Fact]
        public void Connect_ReadsTheDevicesSettings()
        {
            // the device holds a gain that the program never sent: it shows after a connect
            string key = null;
            // Takes the first key of GainList; any existing gain will do.
            foreach (string k in app.Dev.GainList.Keys) { key = k; break; }
            ProGain g = (ProGain)app.Dev.GainList[key].Clone();
            g.Gain.Value = -7.5f;
            // Code 6 is the code LinkTests writes gains with; the device takes the frame directly,
            // so only a read during Reconnect can bring -7.5 into the model.
            app.Device.Handle(Frame(g, 6));
            app.Reconnect();
            Assert.Equal(-7.5f, app.Dev.GainList[key].Gain.Value);
        }

        [Fact]
        public void DeviceGone_GoesOfflineAndBackOnline()
        {
            Label status = (Label)AppFixture.Field(app.Main, "lbl_Online");
            app.Device.Stop();
            try
            {
                // Waits up to 20 s for the link to drop. The finally block restarts UDP on
                // AppFixture.Port even if an assertion fails, so later tests in the "app"
                // collection still find the device.
                AppFixture.Wait(() => !CSysMess.Connected, 20000);
                Assert.Equal(AppCommon.GetText("C0040"), app.Ui(() => status.Text));
            }
            finally
            {
                app.Device.StartUdp("127.0.0.1", AppFixture.Port);
            }
            app.WaitOnline();
            Assert.Equal(AppCommon.GetText("C0039"), app.Ui(() => status.Text));
        }

        [Fact]
        public void UsbLink_ConnectsThroughTheDeviceFile_AndIsKeptInConfigIni()
        {
            string pty = app.Device.StartPty(null);
            try
            {
                CSysMess.SystemSet.UsbDevice = pty;
                // The handler is called with the ts_Usb item as sender, and the sender decides the
                // link: ts_Usb leads to LinkMode 1 and ts_Wifi to 0.
                app.Handler(app.Main, "linkmd_Click", AppFixture.Field(app.Main, "ts_Usb"));
                app.WaitOnline();
                Assert.Equal(1, Saved().LinkMode);
            }
            finally
            {
                // Switching back in finally leaves the shared fixture on UDP for other tests; the
                // LinkMode 0 check afterwards shows that the switch was saved too.
                app.Handler(app.Main, "linkmd_Click", AppFixture.Field(app.Main, "ts_Wifi"));
                app.WaitOnline();
            }
            Assert.Equal(0, Saved().LinkMode);
        }

        private static SystemSet Saved()
        {
            // Reads the settings from Config.ini beside the executable, so the checks see what was
            // saved to disk rather than CSysMess.SystemSet in memory.
            return (SystemSet)ObjHelper.DeserializeObject(File.ReadAllBytes(Path.Combine(Application.StartupPath, "Config.ini")));
        }

        private static byte[] Frame(object module, ushort fun)
        {
            // The frame takes Size bytes starting at Offset in Data; the copy gives the device a
            // buffer holding just that frame.
            DataFrame f = FrameBuild.BuildFrame(CSysMess.CurDevRow, module, fun);
            byte[] b = new byte[f.Size];
            Array.Copy(f.Data, f.Offset, b, 0, f.Size);
            return b;
        }
    }
}
