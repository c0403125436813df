using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevOpt;
using DspStub;
using Xunit;

namespace AppClient.Tests
{
    /// <summary>
    /// Starts the program as its users do: Program.Main (settings, database.dll beside the exe,
    /// FrmMain) against the stand-in device on 127.0.0.1, once for all tests of the collection.
    /// Program.Main reads Config.ini and database.dll from Application.StartupPath, which is the
    /// test host's folder here, so both are put there first.
    /// </summary>
    public class AppFixture : IDisposable
    {
        public readonly DspDevice Device = new DspDevice();
        /// <summary>Ports of their own, so that the DevOpt tests can run beside these.</summary>
        public const int Port = 21030;
        public FrmMain Main;
        private readonly string _dir = Application.StartupPath;

        public AppFixture()
        {
            Device.StartUdp("127.0.0.1", Port);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "database.dll"), Path.Combine(_dir, "database.dll"), true);
            File.Delete(Path.Combine(_dir, "Config.ini"));
            AppHelper.AppCommon.InitiSystemSet();
            CSysMess.SystemSet.SendIp = "127.0.0.1";
            CSysMess.SystemSet.LocalIp = "127.0.0.1";
            CSysMess.SystemSet.SendPort = Port;
            CSysMess.SystemSet.RecPort = Port + 1;
            CSysMess.SystemSet.Mac = AppHelper.ComputerMess.GetMacAddress();
            CCommon.SaveSystemSet();

            MethodInfo entry = typeof(FrmMain).Assembly.EntryPoint;
            Thread ui = new Thread(() => entry.Invoke(null, entry.GetParameters().Length == 0 ? null : new object[] { new string[0] }));
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            Wait(() => (Main = Application.OpenForms.OfType<FrmMain>().FirstOrDefault()) != null && Main.IsHandleCreated, 20000);
            WaitOnline();
        }

        /// <summary>Waits until the program is online and has read all settings.</summary>
        public void WaitOnline()
        {
            Func<bool> ready = () => CSysMess.Connected && !(bool)Field(Main, "_isRead") && Main.Controls["FrmBar"] == null;
            try { Wait(() => { if (!ready()) return false; Thread.Sleep(300); return ready(); }, 30000); }
            catch (TimeoutException)
            {
                throw new TimeoutException("not online: connected " + CSysMess.Connected + ", reading " + Field(Main, "_isRead")
                    + ", forms " + Ui(() => string.Join(",", Application.OpenForms.Cast<Form>().Select(f => f.Name)))
                    + ", bar " + Ui(() => Main.Controls.OfType<FrmBar>().Select(b => b.BarValue + "/" + b.Maximum).FirstOrDefault())
                    + ", log " + Log());
            }
        }

        /// <summary>
        /// The stand-in goes away and comes back: the program goes offline, finds the device again
        /// by its broadcast and reads every setting back from it.
        /// </summary>
        public void Reconnect()
        {
            Device.Stop();
            Wait(() => !CSysMess.Connected, 20000);
            Device.StartUdp("127.0.0.1", Port);
            WaitOnline();
        }

        public DevMess Dev { get { return (DevMess)CSysMess.CurDevRow["mess"]; } }

        /// <summary>Waits until the device queue is drained (every frame sent and answered).</summary>
        public void WaitSent()
        {
            string guid = CSysMess.CurDevRow["guid"].ToString();
            Wait(() => DataSend.DevFrameList[guid].Count == 0, 20000);
            Thread.Sleep(400);
        }

        private static string Log()
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
            return Directory.Exists(dir) ? string.Join("\n", Directory.GetFiles(dir).Select(File.ReadAllText)) : "";
        }

        public static void Wait(Func<bool> done, int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!done())
            {
                if (DateTime.Now > end) throw new TimeoutException();
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// The stand-in's live values of a module (read 5 or 18), asked with a blank body: a check
        /// without the cost of a reconnect.
        /// </summary>
        public T Stored<T>(T module, byte fun) where T : McuModule, new()
        {
            T ask = new T { Index = module.Index };
            byte[] r = Device.Handle(DspDevice.BuildFrame((byte)Dev.BaseMode.ProductID, (byte)Dev.BaseMode.DevAddr, fun, ObjHelper.RawSerialize(ask)));
            byte[] body = new byte[r.Length - 12];
            Array.Copy(r, 8, body, 0, body.Length);
            return (T)ObjHelper.RawDeserialize(body, new T());
        }

        /// <summary>Runs an action on the UI thread.</summary>
        public void Ui(Action a) { Main.Invoke(a); }
        public T Ui<T>(Func<T> f) { return (T)Main.Invoke(f); }

        /// <summary>Calls a form's own event handler on the UI thread, as its control does.</summary>
        public void Handler(object form, string name, object sender = null, EventArgs e = null)
        {
            MethodInfo m = form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            Ui(() => m.Invoke(form, new object[] { sender ?? form, e ?? EventArgs.Empty }));
        }

        public static object Field(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public T Page<T>(string name) where T : Form { return (T)AppCommon.OpenForm[name]; }

        /// <summary>
        /// Answers the next message box that the program opens by pressing the named button
        /// (btn_Yes, btn_No, btn_OK, btn_Cancel); returns the box's text.
        /// </summary>
        public Func<string> Answer(string button)
        {
            string text = null;
            Thread t = new Thread(() =>
            {
                FrmMessBox box = null;
                Wait(() => (box = Application.OpenForms.OfType<FrmMessBox>().FirstOrDefault(f => f.Visible)) != null, 20000);
                box.Invoke(new Action(() =>
                {
                    text = string.Join("|", box.Controls.Cast<Control>().Select(c => c.Text));
                    ((Button)box.Controls.Find(button, true)[0]).PerformClick();
                }));
            });
            t.IsBackground = true;
            t.Start();
            return () => { t.Join(25000); return text; };
        }

        /// <summary>The text of a FrmMessBox key in the current language.</summary>
        public static string Text(string key)
        {
            return CSysMess.TextDt.Select("frm='FrmMessBox' and cname='" + key + "'")[0]["ctext"].ToString();
        }

        public void Dispose()
        {
            // no paint may be under way when the test host unloads the domain (Mono's GDI+ hangs then)
            Ui(() => Main.Hide());
            Device.Stop();
            foreach (string f in new[] { "database.dll", "Config.ini" }) File.Delete(Path.Combine(_dir, f));
        }
    }

    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<AppFixture> { }
}
