using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevOpt;
using FirmwareUpdate;
using Xunit;

namespace AppClient.Tests
{
    /// <summary>B34: the firmware updater opened from the program (选项 → 固件升级).</summary>
    [Collection("app")]
    public class FirmwareTests
    {
        private readonly AppFixture app;
        public FirmwareTests(AppFixture app) { this.app = app; }

        [Fact]
        public void Update_OpensTheUpdaterOffline_AndReconnectsAfterItCloses()
        {
            // The updater keeps Update.XML in Application.StartupPath, the test host's folder here.
            string xml = Path.Combine(Application.StartupPath, "Update.XML");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Update.XML"), xml, true);
            DevMess before = app.Dev;
            bool connectedMeanwhile = true;
            UpdateFrm upd = null;
            Thread user = new Thread(() =>
            {
                try { AppFixture.Wait(() => (upd = Application.OpenForms.OfType<UpdateFrm>().FirstOrDefault(f => f.Visible)) != null, 20000); }
                catch (TimeoutException) { return; }
                connectedMeanwhile = CSysMess.Connected;
                app.Handler(upd, "btn_Close_Click", upd.Controls.Find("btn_Close", true)[0]);
            });
            user.IsBackground = true;
            user.Start();
            try
            {
                app.Handler(app.Main, "btn_Update_Click", AppFixture.Field(app.Main, "btn_Update"));
                Assert.True(user.Join(25000));
                // the updater got the program's language
                DataSet ds = new DataSet();
                ds.ReadXml(xml);
                Assert.Equal(CSysMess.SystemSet.SysLang, ds.Tables[0].Rows[0]["langtype"]);
            }
            finally
            {
                File.Delete(xml);
                File.Delete(Path.Combine(Application.StartupPath, "config.xml"));
            }
            Assert.NotNull(upd);
            Assert.False(connectedMeanwhile);
            Assert.True(upd.IsDisposed);
            app.WaitOnline();
            // found again by its broadcast, the device's settings were read into a new DevMess
            Assert.NotSame(before, app.Dev);
        }
    }
}
