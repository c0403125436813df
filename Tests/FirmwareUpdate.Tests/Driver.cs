using System;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DspStub;
using Xunit;

namespace FirmwareUpdate.Tests
{
    /// <summary>
    /// Runs one job of the updater in this process ("mono FirmwareUpdate.Tests.exe JOB", started by
    /// UpdateFrmTests): the device stand-in on a pseudo-terminal, the form created as Program.cs
    /// creates it (or as the main program's FrmMain does, for "close"), and a second thread that
    /// works the form like a user. Prints "PASS JOB" when every check held; the standalone jobs end
    /// through the form's own Close button, which ends the process with code 0.
    /// </summary>
    internal static class Driver
    {
        private const ushort ProId = 143;
        private static readonly ManualResetEvent Shown = new ManualResetEvent(false);
        private static UpdateFrm _form;
        private static string _bin;
        private static byte[] _payload;

        [STAThread]
        private static int Main(string[] args)
        {
            string job = args[0];
            string pty = new DspDevice().StartPty(null);
            MakeImage();
            string cfg = Path.Combine(Application.StartupPath, "config.xml");
            File.Delete(cfg);
            if (job != "start")
                WriteConfig(cfg, pty, job == "missing" || job == "drop" ? "" : _bin);

            Thread user = new Thread(() => Run(job)) { IsBackground = true };
            user.Start();
            if (job == "close")
            {
                // As FrmMain.btn_Update_Click opens it.
                UpdateFrm upFrm = new UpdateFrm();
                upFrm.ExitApp = true;
                upFrm.Lang = "L001";
                upFrm.Shown += (s, e) => Shown.Set();
                _form = upFrm;
                upFrm.ShowDialog();
                upFrm.Dispose();
                return Check(job, () =>
                {
                    Assert.Equal(DialogResult.Cancel, upFrm.DialogResult);
                    DataSet ds = new DataSet();
                    ds.ReadXml(Path.Combine(Application.StartupPath, "Update.XML"));
                    Assert.Equal("L001", ds.Tables[0].Rows[0]["langtype"]);
                });
            }
            // As Program.Main does.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            _form = new UpdateFrm();
            _form.Shown += (s, e) => Shown.Set();
            Application.Run(_form);
            Console.WriteLine("the form closed without ending the program");
            return 3;
        }

        private static void Run(string job)
        {
            Check("shown", () => Assert.True(Shown.WaitOne(20000)));
            switch (job)
            {
                case "close":
                    Check("lang", () => Assert.Equal("固件升级", Ui(() => _form.Text)));
                    break;
                case "start":
                    Check(job, () =>
                    {
                        bool zh = System.Globalization.CultureInfo.InstalledUICulture.Name == "zh-CN";
                        Assert.Equal(zh ? "固件升级" : "Firmware Update", Ui(() => _form.Text));
                        Assert.Equal(zh ? "开始升级" : "Start", Ui(() => Find("btn_Ok").Text));
                        DataSet ds = new DataSet();
                        ds.ReadXml(Path.Combine(Application.StartupPath, "config.xml"));
                        Assert.Equal("COM1", ds.Tables[0].Rows[0]["ports"]);
                    });
                    break;
                case "choose":
                    Check(job, () => Assert.Equal(_bin, Ui(() => Find("txt_BinPath").Text)));
                    break;
                case "update":
                    Click("btn_Ok");
                    WaitTip("C0014");
                    Check(job, () =>
                    {
                        byte[] expected = new byte[1536];
                        Array.Copy(_payload, expected, _payload.Length);
                        Assert.Equal(expected, FirmwareDevice.Image);
                        Assert.Equal(ProId, FirmwareDevice.ProductId);
                        WinCtls.MyProgressBar bar = (WinCtls.MyProgressBar)Find("pBar");
                        Assert.Equal(Ui(() => bar.Maximum), Ui(() => bar.Value));
                    });
                    break;
                case "drop":
                    // a file dropped from this host: a '/' path; one that is no .bin is refused
                    Drop(Path.ChangeExtension(_bin, ".txt"));
                    WaitTip("C0015");
                    Dismiss();
                    Drop(_bin);
                    Check(job, () =>
                    {
                        Assert.Equal(_bin, Ui(() => Find("txt_BinPath").Text));
                        DataSet ds = new DataSet();
                        ds.ReadXml(Path.Combine(Application.StartupPath, "config.xml"));
                        Assert.Equal(new object[] { _bin, "fwtest.bin" }, new[] { ds.Tables[0].Rows[0]["filepath"], ds.Tables[0].Rows[0]["filename"] });
                    });
                    break;
                case "missing":
                    Click("btn_Ok");
                    WaitTip("C0008");
                    Dismiss();
                    // an image, then a file too short to be one: the earlier image is not flashed
                    string shortBin = Path.Combine(Path.GetDirectoryName(_bin), "short.bin");
                    File.WriteAllBytes(shortBin, new byte[8]);
                    Drop(_bin);
                    Drop(shortBin);
                    Click("btn_Ok");
                    WaitTip("C0008");
                    Check(job, () => Assert.Null(FirmwareDevice.Image));
                    break;
                case "refused":
                    // The device restarts after taking block 1 and forgets the transfer, so block 2
                    // comes to it out of order.
                    int replies = 0;
                    UsbDataSend.DevRecData += d => { if (++replies == 3) FirmwareDevice.Reset(); };
                    Click("btn_Ok");
                    WaitTip("C0016");
                    Check(job, () => Assert.Null(FirmwareDevice.Image));
                    break;
            }
            if (job != "close")
                Dismiss();
            Click("btn_Close");
            Thread.Sleep(10000);
            Console.WriteLine("Close did not end " + job);
            Environment.Exit(4);
        }

        private static int Check(string job, Action checks)
        {
            try
            {
                checks();
                Console.WriteLine("PASS " + job);
                return 0;
            }
            catch (Exception ex)
            {
                Console.WriteLine("FAIL " + job + ": " + ex);
                Environment.Exit(1);
                return 1;
            }
        }

        /// <summary>Image file: 16-byte header (product id, little-endian), then 1300 data bytes.</summary>
        private static void MakeImage()
        {
            _payload = new byte[1300];
            new Random(5).NextBytes(_payload);
            _bin = Path.Combine(Application.StartupPath, "fwtest.bin");
            byte[] file = new byte[16 + _payload.Length];
            BitConverter.GetBytes(ProId).CopyTo(file, 0);
            _payload.CopyTo(file, 16);
            File.WriteAllBytes(_bin, file);
        }

        /// <summary>config.xml as the form saves it after a file was chosen; ports names the device.</summary>
        private static void WriteConfig(string path, string port, string bin)
        {
            DataTable dt = new DataTable();
            foreach (string c in new[] { "ports", "brate", "filename", "filepath" })
                dt.Columns.Add(c);
            dt.Rows.Add(port, "115200", bin == "" ? "" : Path.GetFileName(bin), bin);
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            ds.WriteXml(path);
        }

        private static Control Find(string name)
        {
            return Ui(() => _form.Controls.Find(name, true)[0]);
        }

        private static T Ui<T>(Func<T> f)
        {
            return (T)_form.Invoke(f);
        }

        private static void Click(string name)
        {
            Button b = (Button)Find(name);
            _form.BeginInvoke((MethodInvoker)(() => b.PerformClick()));
        }

        /// <summary>Drops a file onto the form, as the file manager does.</summary>
        private static void Drop(string path)
        {
            DragEventArgs e = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { path }), 0, 0, 0, DragDropEffects.Link, DragDropEffects.Link);
            System.Reflection.MethodInfo drop = typeof(UpdateFrm).GetMethod("c_DragDrop", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            _form.BeginInvoke((MethodInvoker)(() => drop.Invoke(_form, new object[] { _form, e })));
        }

        /// <summary>Waits until the tip with this key is on screen.</summary>
        private static void WaitTip(string key)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!(CCommon.LastTextNo == key && Ui(() => Application.OpenForms.Count) > 1))
            {
                if (DateTime.Now > end)
                    Check(key, () => Assert.Equal(key, CCommon.LastTextNo));
                Thread.Sleep(20);
            }
        }

        /// <summary>Closes the message box, as its OK button does.</summary>
        private static void Dismiss()
        {
            Ui(() =>
            {
                for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                    if (!(Application.OpenForms[i] is UpdateFrm))
                        Application.OpenForms[i].Close();
                return 0;
            });
        }
    }
}
