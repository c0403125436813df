/*
 * Runs a firmware update end to end against a stubbed boot loader and checks what happens to the
 * program around it. The test prepares the updater's files next to the test host, then opens the
 * updater through the main form's handler. A background thread acts as the user: it presses OK,
 * waits for the finished message and closes everything. Afterwards the test checks that the
 * updater received the program's language. It also checks that the program was offline while the
 * updater ran, and that it then found the device again.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevOpt;
using DspStub;
using FirmwareUpdate;
using Xunit;

namespace AppClient.Tests
{
    /// <summary>The firmware updater opened from the program (选项 → 固件升级).</summary>
    [Collection("app")]
    public class FirmwareTests
    {
        private readonly AppFixture app;
        public FirmwareTests(AppFixture app) { this.app = app; }

        [Fact]
        public void Update_OpensTheUpdaterOffline_ShowsM0015AfterTheUpdate_AndReconnects()
        {
            // The updater keeps Update.XML and config.xml in Application.StartupPath, the test
            // host's folder here; config.xml names the image and the device's boot loader (a pty).
            string xml = Path.Combine(Application.StartupPath, "Update.XML");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Update.XML"), xml, true);
            // The loader stub stands in for the device's boot loader; StartPty supplies the port
            // name written into config.xml.
            DspDevice loader = new DspDevice();
            string bin = Path.Combine(Application.StartupPath, "fw.bin");
            // A 716-byte image whose first two bytes hold the value written on the next line;
            // every other byte is zero.
            byte[] image = new byte[16 + 700];
            BitConverter.GetBytes((ushort)143).CopyTo(image, 0);
            File.WriteAllBytes(bin, image);
            DataTable cfg = new DataTable("config");
            foreach (string c in new[] { "ports", "brate", "filename", "filepath" }) cfg.Columns.Add(c);
            cfg.Rows.Add(loader.StartPty(null), "115200", "fw.bin", bin);
            cfg.WriteXml(Path.Combine(Application.StartupPath, "config.xml"));
            DevMess before = app.Dev;
            // Starts as true so that, if the thread never sees the updater, the offline check
            // after the run fails instead of passing.
            bool connectedMeanwhile = true;
            UpdateFrm upd = null;
            // Stays a function returning null until the finished message is on screen, so a run
            // that never gets that far fails the M0015 check.
            Func<string> finished = () => null;
            Thread user = new Thread(() =>
            {
                // The user thread gives up quietly on a timeout; upd then stays null and
                // Assert.NotNull reports it.
                try { AppFixture.Wait(() => (upd = Application.OpenForms.OfType<UpdateFrm>().FirstOrDefault(f => f.Visible)) != null, 20000); }
                catch (TimeoutException) { return; }
                // Read while the updater is open, to prove the program gave up its connection
                // during the update.
                connectedMeanwhile = CSysMess.Connected;
                app.Handler(upd, "btn_Ok_Click", upd.Controls.Find("btn_Ok", true)[0]);
                Form tip = null;
                WinCtls.MyProgressBar bar = (WinCtls.MyProgressBar)AppFixture.Field(upd, "pBar");
                // Both the full progress bar and a visible message box are needed; the bar alone
                // can be full before the tip appears.
                AppFixture.Wait(() => bar.Value == bar.Maximum   // C0014, the update is complete
                    && (tip = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm")) != null, 20000);
                finished = app.Answer("btn_OK");
                tip.Invoke(new Action(tip.Close));
                // If the updater does not close by itself within 10 s, its Close button is pressed
                // so the test can still finish.
                try { AppFixture.Wait(() => !upd.Visible, 10000); }
                catch (TimeoutException) { app.Handler(upd, "btn_Close_Click", upd.Controls.Find("btn_Close", true)[0]); }
            });
            user.IsBackground = true;
            user.Start();
            try
            {
                // Called on the test thread while the user thread drives the updater.
                app.Handler(app.Main, "btn_Update_Click", AppFixture.Field(app.Main, "btn_Update"));
                // 25 s is longer than either 20 s wait inside the thread, so a stuck step shows up
                // here rather than hanging the run.
                Assert.True(user.Join(25000));
                Assert.Contains(AppFixture.Text("M0015"), finished());
                // the updater got the program's language
                DataSet ds = new DataSet();
                ds.ReadXml(xml);
                // The updater writes its langtype into the copied Update.XML, which is read back
                // here.
                Assert.Equal(CSysMess.SystemSet.SysLang, ds.Tables[0].Rows[0]["langtype"]);
            }
            finally
            {
                // Cleanup runs even when an assertion above fails, so the next test starts without
                // the loader or the leftover files.
                loader.Stop();
                File.Delete(xml);
                File.Delete(bin);
                File.Delete(Path.Combine(Application.StartupPath, "config.xml"));
            }
            Assert.NotNull(upd);
            Assert.False(connectedMeanwhile);
            Assert.True(upd.IsDisposed);
            // The device must be found again and its settings reloaded, which gives app.Dev a new
            // DevMess instance.
            app.WaitOnline();
            // found again by its broadcast, the device's settings were read into a new DevMess
            Assert.NotSame(before, app.Dev);
        }
    }
}
