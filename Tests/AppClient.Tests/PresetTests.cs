/*
 * Drives the running client through its preset buttons, its Options menu and its title strip by
 * invoking the forms' event handlers by name, then checks the client's model (app.Dev), its pages
 * and the simulated device behind app.Device. Device state is set and read directly with
 * hand-built frames (Frame, Body), so each test can arrange a preset before the client acts and
 * verify afterwards what the client sent. Questions, file dialogs and modal forms are answered
 * from background threads (app.Answer, PickFile, Watch, Dialog), which must be set up before the
 * handler that shows them. The tests share one client and one device through the "app" collection,
 * so each puts back the live Out0 gain and any preset it changed in a finally block. One test
 * starts a second copy of the program on its own X display and clicks it with XTEST.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using DevOpt;
using WinCtls;
using Xunit;

namespace AppClient.Tests
{
    /// <summary>
    /// The preset rows of the crossover page (Frm005), the Options menu of
    /// FrmMain (factory values, PC files, language, About) and the title strip (close, minimise,
    /// move).
    /// </summary>
    [Collection("app")]
    public class PresetTests : IDisposable
    {
        private readonly AppFixture app;
        private readonly Frm005 page;
        /// <summary>
        /// Folder for the PC files the tests write; xUnit builds one instance per test, so it is
        /// created before each test and deleted with all its contents in Dispose.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "PresetTests");

        public PresetTests(AppFixture app)
        {
            this.app = app;
            // The crossover page whose l_n buttons go to btn_Load_Click and whose p_n buttons go
            // to btn_Save_Click.
            page = app.Page<Frm005>("Frm005");
            Directory.CreateDirectory(dir);
        }

        public void Dispose() { Directory.Delete(dir, true); }

        [Fact]
        public void RecallPreset_ShowsWhatTheDeviceHoldsInIt()
        {
            // Kept so the finally block can put the live Out0 gain back on the device and in the
            // model.
            float live = app.Dev.GainList["Out0"].Gain.Value;
            // Preset 3 gets gain -9: the live state is set to -9, stored as preset 3 under the
            // name "2", then set back, so only the preset differs from what the client shows.
            SetDevice(0, -9f);
            Store(3, "2");
            SetDevice(0, live);
            // Found lazily inside the handler, because the progress form exists only once the
            // recall batch has started.
            FrmBar bar = null;
            List<int> progress = new List<int>();
            // Records the bar's value after every reply; with a Maximum of 4, one step per reply
            // gives the list 1, 2, 3, 4.
            DataReceive.AckEvents ack = (key, err) =>
            {
                FrmBar b = bar ?? (bar = app.Main.Controls["FrmBar"] as FrmBar);
                if (b != null) progress.Add(b.BarValue);
            };
            DataReceive.RecAckEvents += ack;    // after the program's own handlers: the bar as each reply left it
            try
            {
                Func<string> asked = app.Answer("btn_Yes");
                app.Handler(page, "btn_Load_Click", Button("l_3"));
                Assert.Contains(AppFixture.Text("M0005"), asked());
                WaitDone(page);
                // Each reply moved the bar by exactly one step, from 1 up to its Maximum, with no
                // skips or repeats.
                Assert.Equal(Enumerable.Range(1, bar.Maximum), progress);
                Assert.Equal(-9f, app.Dev.GainList["Out0"].Gain.Value);
                Assert.Equal(-9f, GainBar("Out0").Value);
                Assert.Equal(3u, app.Dev.CurrentPreset);
                // The recalled preset's button turns red, where a preset that is not current stays
                // DarkGray.
                Assert.Equal(Color.Red, Button("l_3").ForeColor);
                app.Reconnect();        // the device runs preset 3 now (fun 11)
                Assert.Equal(-9f, app.Dev.GainList["Out0"].Gain.Value);
                Assert.Equal(3u, app.Dev.CurrentPreset);
            }
            finally
            {
                DataReceive.RecAckEvents -= ack;
                // SetLive rather than SetDevice, because the recall changed the client's model and
                // pages as well as the device.
                SetLive(live);
            }
        }

        [Fact]
        public void RecallAndFactoryValues_AnsweredNo_SendNothing()
        {
            // The recall of preset 4 and the factory reset are both refused; each Answer is set up
            // just before its own handler, so each question gets its own No.
            uint current = app.Dev.CurrentPreset;
            app.Answer("btn_No");
            app.Handler(page, "btn_Load_Click", Button("l_4"));
            app.Answer("btn_No");
            app.Handler(app.Main, "ts_Reset_Click", Item("ts_Reset"));
            // No progress bar and neither form's _isRead flag: no batch was started.
            Assert.Null(app.Ui(() => app.Main.Controls["FrmBar"]));
            Assert.False((bool)AppFixture.Field(page, "_isRead") || (bool)AppFixture.Field(app.Main, "_isRead"));
            Assert.Equal(current, app.Dev.CurrentPreset);
            Assert.Equal(Color.DarkGray, Button("l_4").ForeColor);
            // Reading the device again shows that nothing was sent, not only that the model stayed
            // the same.
            app.Reconnect();
            Assert.Equal(current, app.Dev.CurrentPreset);
        }

        [Fact]
        public void SavePreset_StoresTheLiveSettingsInTheSlot_AndAsksBeforeOverwriting()
        {
            float live = app.Dev.GainList["Out0"].Gain.Value;
            // Slot 5 is emptied on the device and in the model, so the first save finds a free
            // slot and asks no question.
            Delete(5);
            app.Dev.PresetFlag[5] = 0;
            try
            {
                SetLive(-4.5f);
                app.Handler(page, "btn_Save_Click", Button("p_5"));   // free slot: no question
                app.WaitSent();
                // Read straight from the device; an empty slot would answer 99.
                Assert.Equal(-4.5f, DeviceGain(5));
                Assert.Equal("4", DeviceName(5));
                // Model side of the save: the slot is flagged as used, gets its name and becomes
                // the current preset.
                Assert.Equal(new object[] { (byte)1, "4", 5u },
                    new object[] { app.Dev.PresetFlag[5], app.Dev.ArchiveNames[5], app.Dev.CurrentPreset });
                Assert.Equal(Color.Red, Button("p_5").ForeColor);

                // the slot is used now: M0010, No keeps it, Yes overwrites it
                SetLive(-1.5f);
                Func<string> asked = app.Answer("btn_No");
                app.Handler(page, "btn_Save_Click", Button("p_5"));
                Assert.Contains(AppFixture.Text("M0010"), asked());
                // Lets any frames the No could have caused reach the device before slot 5 is read;
                // it must still hold -4.5.
                app.WaitSent();
                Assert.Equal(-4.5f, DeviceGain(5));
                app.Answer("btn_Yes");
                app.Handler(page, "btn_Save_Click", Button("p_5"));
                app.WaitSent();
                Assert.Equal(-1.5f, DeviceGain(5));
            }
            finally
            {
                SetLive(live);
            }
        }

        [Fact]
        public void FactoryValues_ReadPresetOneBackAndLoadIt()
        {
            float live = app.Dev.GainList["Out0"].Gain.Value;
            // Preset 1 on the device gets -6 while the live state keeps its gain, so only a load
            // of preset 1 can make the model show -6.
            SetDevice(1, -6f);
            app.Dev.CurrentPreset = 3;          // as after a recall of preset 3
            // The page now marks preset 3 as current, which the reset must undo (l_3 back to
            // DarkGray).
            app.Ui(() => page.RefreshForm());
            try
            {
                Func<string> asked = app.Answer("btn_Yes");
                app.Handler(app.Main, "ts_Reset_Click", Item("ts_Reset"));
                Assert.Contains(AppFixture.Text("M0002"), asked());
                WaitDone(app.Main);
                Assert.Equal(-6f, app.Dev.GainList["Out0"].Gain.Value);
                Assert.Equal(-6f, GainBar("Out0").Value);
                Assert.Equal(1u, app.Dev.CurrentPreset);
                Assert.Equal(Color.DarkGray, Button("l_3").ForeColor);
                app.Reconnect();        // preset 1 is the device's live state now
                Assert.Equal(-6f, app.Dev.GainList["Out0"].Gain.Value);
                Assert.Equal(1u, app.Dev.CurrentPreset);
            }
            finally
            {
                // Both preset 1 and the live state are put back, since the reset made preset 1
                // live.
                SetDevice(1, live);
                SetLive(live);
            }
        }

        [Fact]
        public void PcSave_WritesTheCurrentSettingsToAFile()
        {
            float live = app.Dev.GainList["Out0"].Gain.Value;
            // Only a path; the client creates the file itself.
            string path = NewFile("Set");
            SetLive(-3f);
            try
            {
                Func<string> tip = app.Answer("btn_OK");
                // Called before the handler so its thread is already waiting when the save dialog
                // appears.
                PickFile(path);
                app.Handler(app.Main, "ts_Save_Click", Item("ts_Save"));
                Assert.Contains(AppFixture.Text("M0006"), tip());
                // The file is a serialized DevFactory holding a single preset, the live settings,
                // at index 0.
                DevFactory f = (DevFactory)ObjHelper.DeserializeObject(File.ReadAllBytes(path));
                Assert.Equal(new object[] { 143u, "CD4", "CD4", 1 }, new object[] { f.ProId, f.DevUint, f.PresetNames[0], f.Presets.Length });
                Assert.Equal(-3f, f.Presets[0].OutGainList[Out0()].Gain.Value);
                // The MCU part of the file carries one entry for each MCU gain in the model.
                Assert.Equal(app.Dev.McuGainList.Count, f.McuPreset.McuGainList.Length);
            }
            finally
            {
                SetLive(live);
            }
        }

        [Fact]
        public void PcLoad_SendsTheFileToTheDevice()
        {
            float live = app.Dev.GainList["Out0"].Gain.Value;
            // A copy of the first MCU gain, sent back in the finally block with frame code 19 and
            // restored in the model, since the load changes both.
            ProMcuGain master = (ProMcuGain)app.Dev.McuGainList.Values.First().Clone();
            // Product 143 is the id the PcSave test finds in the client's own files, so this file
            // is accepted.
            DevFactory f = Factory(143, 1);
            f.Presets[0].OutGainList[Out0()].Gain.Value = -7.5f;
            f.McuPreset.McuGainList[0].Gain.Value = -20f;
            string path = Write(f, "Set");
            try
            {
                // answered No: neither the pages' model nor the device change
                Func<string> asked = app.Answer("btn_No");
                PickFile(path);
                app.Handler(app.Main, "ts_Load_Click", Item("ts_Load"));
                Assert.Contains(AppFixture.Text("M0005"), asked());
                // After No, both the model and the device's live slot 0 still hold the original
                // gain.
                Assert.Equal(new[] { live, live }, new[] { app.Dev.GainList["Out0"].Gain.Value, DeviceGain(0) });

                asked = app.Answer("btn_Yes");
                // Each file dialog needs its own PickFile.
                PickFile(path);
                app.Handler(app.Main, "ts_Load_Click", Item("ts_Load"));
                Assert.Contains(AppFixture.Text("M0005"), asked());
                WaitDone(app.Main);
                Assert.Equal(-7.5f, GainBar("Out0").Value);
                // The device is read again, so the asserted values are what it stored and not only
                // what the pages show.
                app.Reconnect();
                Assert.Equal(-7.5f, app.Dev.GainList["Out0"].Gain.Value);
                Assert.Equal(-20f, app.Dev.McuGainList.Values.First().Gain.Value);
            }
            finally
            {
                app.Device.Handle(Frame(master, 19));
                app.Dev.McuGainList.Values.First().Gain = master.Gain;
                SetLive(live);
            }
        }

        [Fact]
        public void FileOfAnotherProduct_IsRefusedWithoutAQuestion()
        {
            float live = app.Dev.GainList["Out0"].Gain.Value;
            // Product id 141 differs from the 143 the client writes, both in a one-preset file and
            // in a 32-slot file; slot 2 of the latter gets a changed gain so that an accepted
            // import would show.
            DevFactory one = Factory(141, 1), all = Factory(141, 32);
            one.Presets[0].OutGainList[Out0()].Gain.Value = live - 3;
            all.Presets[2] = one.Presets[0];
            string pathOne = Write(one, "Set"), pathAll = Write(all, "Sets");
            // Cancels and records any message box or About box; null at the end means both files
            // were refused without showing one.
            Func<string> shown = Watch(false);
            PickFile(pathOne);
            app.Handler(app.Main, "ts_Load_Click", Item("ts_Load"));
            PickFile(pathAll);
            app.Handler(app.Main, "btn_LoadAll_Click", Item("btn_LoadAll"));
            Assert.Null(shown());
            Assert.False((bool)AppFixture.Field(app.Main, "_isRead"));
            Assert.Equal(live, app.Dev.GainList["Out0"].Gain.Value);
            // Preset 1 is still flagged as used, so the 32-slot file did not touch the preset
            // flags.
            Assert.Equal((byte)1, app.Dev.PresetFlag[1]);
        }

        [Fact]
        public void PcLoad_OfAFileThatIsNoPresetFile_ShowsTheErrorAndChangesNothing()
        {
            float live = app.Dev.GainList["Out0"].Gain.Value;
            string path = NewFile("Set");
            // Eight bytes that do not deserialize as a DevFactory.
            File.WriteAllBytes(path, new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 });
            Func<string> shown = Watch(false);
            PickFile(path);
            app.Handler(app.Main, "ts_Load_Click", Item("ts_Load"));
            // the watcher may see the one tip again while it closes
            Assert.Matches("^(FrmMessBox;)+$", shown());
            // No batch was started and the live gain is unchanged.
            Assert.False((bool)AppFixture.Field(app.Main, "_isRead"));
            Assert.Equal(live, app.Dev.GainList["Out0"].Gain.Value);
        }

        [Fact]
        public void ExportAll_WritesEveryPresetOfTheDeviceToAFile()
        {
            float live = app.Dev.GainList["Out0"].Gain.Value;
            // Presets 1 and 2 get distinct gains (-13, and -8 stored from the live state under the
            // name "1") so the exported slots can be told apart.
            SetDevice(1, -13f);
            SetDevice(0, -8f);
            Store(2, "1");
            SetDevice(0, live);
            app.Reconnect();            // the program learns of preset 2
            string path = NewFile("Sets");
            Func<string> tip = app.Answer("btn_OK");
            PickFile(path);
            app.Handler(app.Main, "ts_SaveAll_Click", Item("ts_SaveAll"));
            Assert.Contains(AppFixture.Text("M0006"), tip());
            WaitDone(app.Main);
            DevFactory f = (DevFactory)ObjHelper.DeserializeObject(File.ReadAllBytes(path));
            // The export has all 32 slots, the device's current preset and the stored name of slot
            // 2.
            Assert.Equal(new object[] { 143u, 32, app.Dev.CurrentPreset, "1" },
                new object[] { f.ProId, f.Presets.Length, f.CurrentPreset, f.PresetNames[2] });
            // Slot 0 holds the live gain, slots 1 and 2 the gains stored on the device, read out
            // one by one by the batch.
            Assert.Equal(new[] { live, -13f, -8f },
                new[] { f.Presets[0], f.Presets[1], f.Presets[2] }.Select(a => a.OutGainList[Out0()].Gain.Value).ToArray());
            Assert.Equal(live, app.Dev.GainList["Out0"].Gain.Value);   // the live model is back
            SetDevice(1, live);

            // a device without presets has nothing to export: M0001
            byte[] flags = (byte[])app.Dev.PresetFlag.Clone();
            Array.Clear(app.Dev.PresetFlag, 0, 32);
            try
            {
                tip = app.Answer("btn_OK");
                PickFile(NewFile("Sets"));
                app.Handler(app.Main, "ts_SaveAll_Click", Item("ts_SaveAll"));
                Assert.Contains(AppFixture.Text("M0001"), tip());
            }
            finally
            {
                app.Dev.PresetFlag = flags;
            }
        }

        [Fact]
        public void ImportAll_WritesThePresetsOfTheFileIntoTheDevice()
        {
            float live = app.Dev.GainList["Out0"].Gain.Value;
            DevFactory f = Factory(143, 32);
            // Slots 1, 2 and 6 get their own archives built from the current device row, each with
            // a distinct Out0 gain; the other slots stay null.
            f.Presets[1] = AppCommon.BuildArchive(CSysMess.CurDevRow);
            f.Presets[1].OutGainList[Out0()].Gain.Value = -9f;
            f.Presets[2] = AppCommon.BuildArchive(CSysMess.CurDevRow);
            f.Presets[2].OutGainList[Out0()].Gain.Value = -11f;
            f.Presets[6] = AppCommon.BuildArchive(CSysMess.CurDevRow);
            f.Presets[6].OutGainList[Out0()].Gain.Value = -2f;
            f.PresetNames[2] = "a";
            f.PresetNames[6] = "b";
            f.CurrentPreset = 1;                // as exported from a new device
            // Boot preset 6 is checked after Reconnect to show that it reached the device too.
            f.BootPreset = 6;
            string path = Write(f, "Sets");
            try
            {
                PickFile(path);
                app.Handler(app.Main, "btn_LoadAll_Click", Item("btn_LoadAll"));
                WaitDone(app.Main);
                app.WaitSent();         // the load of the current preset (fun 11) goes after the batch
                // The names on the device are the slot numbers "2" and "6", not the file's "a" and
                // "b".
                Assert.Equal(new object[] { -9f, -11f, "2", -2f, "6" }, new object[] { DeviceGain(1), DeviceGain(2), DeviceName(2), DeviceGain(6), DeviceName(6) });
                // The pages show -9, the gain of preset 1, which is the file's current preset and
                // is loaded after the import.
                Assert.Equal(-9f, GainBar("Out0").Value);
                app.Reconnect();
                Assert.Equal(new object[] { 1u, 6u, -9f },
                    new object[] { app.Dev.CurrentPreset, app.Dev.BootPreset, app.Dev.GainList["Out0"].Gain.Value });
            }
            finally
            {
                // Sends a ProPresetLoad for preset 1 with code 8, and resets the boot preset in
                // the model.
                app.Device.Handle(Frame(new ProPresetLoad { LoadNo = 1 }, 8));
                app.Dev.BootPreset = 1;
                SetDevice(1, live);
                SetLive(live);
            }
        }

        [Fact]
        public void Offline_PresetAndFileJobsDoNothing_AndAboutShowsNoHardwareVersion()
        {
            uint current = app.Dev.CurrentPreset;
            byte[] flags = (byte[])app.Dev.PresetFlag.Clone();
            // Stopping the device's link takes the client offline; Connected is polled for up to
            // 20 s.
            app.Device.Stop();
            try
            {
                AppFixture.Wait(() => !CSysMess.Connected, 20000);
                // Watch(true) also catches file dialogs: none of these jobs may show anything
                // while offline.
                Func<string> shown = Watch(true);
                app.Handler(page, "btn_Load_Click", Button("l_4"));
                app.Handler(page, "btn_Save_Click", Button("p_4"));
                foreach (string item in new[] { "ts_Save", "ts_Load", "ts_SaveAll" })
                    app.Handler(app.Main, item + "_Click", Item(item));
                app.Handler(app.Main, "btn_LoadAll_Click", Item("btn_LoadAll"));
                Assert.Null(shown());
                Assert.Equal(current, app.Dev.CurrentPreset);
                Assert.Equal(flags, app.Dev.PresetFlag);

                // factory values ask first, then find the device gone
                Func<string> asked = app.Answer("btn_Yes");
                app.Handler(app.Main, "ts_Reset_Click", Item("ts_Reset"));
                Assert.Contains(AppFixture.Text("M0002"), asked());
                // The reset was confirmed but started no batch.
                Assert.False((bool)AppFixture.Field(app.Main, "_isRead"));
                Assert.Null(app.Ui(() => app.Main.Controls["FrmBar"]));

                // The About box still opens, and its hardware version label is empty with no
                // device.
                Assert.Equal("", Dialog<Frm010, string>(() => app.Handler(app.Main, "ts_About_Click", Item("ts_About")),
                    f => ((Control)AppFixture.Field(f, "lbl_HwVer")).Text));
            }
            finally
            {
                // The device link is restarted on the fixture's port and the test waits until the
                // client is online again, so later tests find it connected.
                app.Device.StartUdp("127.0.0.1", AppFixture.Port);
                app.WaitOnline();
            }
        }

        [Fact]
        public void Language_ReloadsTheTextsAndRelabelsEveryOpenPage()
        {
            // Toggles between the two language codes: whichever is current, the other one is
            // expected after a click.
            string lang = CSysMess.SysLang, other = lang == "L001" ? "L003" : "L001";
            Control reset = (Control)AppFixture.Field(page, "btn_Reset");
            string before = app.Ui(() => reset.Text);
            try
            {
                app.Handler(app.Main, "btn_Lang_Click", Item("btn_Lang"));
                Assert.Equal(other, CSysMess.SysLang);
                // Saved reads Config.ini from the startup folder, so the choice is checked as
                // persisted, not only held in memory.
                Assert.Equal(other, Saved().SysLang);
                // Every row of the loaded text table belongs to the new language.
                Assert.All(CSysMess.TextDt.Rows.Cast<System.Data.DataRow>(), r => Assert.Equal(other, r["langid"]));
                Assert.Equal(other == "L001" ? "English" : "简体中文", Item("btn_Lang").Text);
                Assert.Equal(AppCommon.GetText("C0027"), Item("ts_Reset").Text);
                Assert.Equal(AppCommon.GetText("C0016"), app.Ui(() => reset.Text));
                // Makes sure the label really changed, so the check above cannot pass on a text
                // that is the same in both languages.
                Assert.NotEqual(before, app.Ui(() => reset.Text));
                // the advanced dialog is translated under its own name, apart from the routing dialog
                string[] advanced = Dialog<Frm004, string[]>(() => app.Handler(app.Main, "ts_Ng_Click", Item("ts_Ng")),
                    f => new[] { f.Text, ((Control)AppFixture.Field(f, "myLable9")).Text });
                string routing = Dialog<Frm006, string>(() => app.Handler(app.Main, "ts_Mix_Click", Item("ts_Mix")), f => f.Text);
                Assert.Equal(other == "L003" ? new[] { "Advanced", "Power-on delay", "Routing" } : new[] { "高级设置", "开机延时", "路由设置" },
                    advanced.Concat(new[] { routing }));
            }
            finally
            {
                // A second click switches back; after it, the saved setting and the page's button
                // text must match the start again.
                app.Handler(app.Main, "btn_Lang_Click", Item("btn_Lang"));
            }
            Assert.Equal(lang, Saved().SysLang);
            Assert.Equal(before, app.Ui(() => reset.Text));
        }

        [Fact]
        public void About_ShowsSoftwareVersionModelAndHardwareVersion()
        {
            string[] shown = Dialog<Frm010, string[]>(() => app.Handler(app.Main, "ts_About_Click", Item("ts_About")),
                f => new[] { f.Text }.Concat(new[] { "lbl_ver1", "lbl_Mode", "lbl_HwVer" }.Select(n => ((Control)AppFixture.Field(f, n)).Text)).ToArray());
            // Title and model show the same text; the hardware version is the label that stays
            // empty in the offline test.
            Assert.Equal(new[] { "Car DSP 4CH", "v 3.6.3", "Car DSP 4CH", "v 1.0.0" }, shown);
        }

        [Fact]
        public void Close_Cancel_KeepsTheProgramOpenAndStoresNothing()
        {
            float live = app.Dev.GainList["Out0"].Gain.Value;
            // The current preset on the device gets -2 and the live state -3, so a save on close
            // would show as -3 in that slot.
            int current = (int)app.Dev.CurrentPreset;
            SetDevice(current, -2f);
            SetLive(-3f);
            try
            {
                Func<string> asked = app.Answer("btn_Cancel");
                app.Handler(app.Main, "btn_Close_Click", AppFixture.Field(app.Main, "btn_Close"));
                Assert.Contains(AppFixture.Text("M0014"), asked());
                // Lets any frame from the close reach the device before the preset is read.
                app.WaitSent();
                Assert.True(app.Ui(() => app.Main.Visible && !app.Main.IsDisposed));
                // The current preset still holds -2: Cancel stored nothing.
                Assert.Equal(-2f, DeviceGain(current));
            }
            finally
            {
                SetLive(live);
            }
        }

        [Fact]
        public void MinimiseAndMoveTheWindowByItsTitleStrip()
        {
            // Put back in finally together with a Normal window state.
            Point at = app.Ui(() => app.Main.Location);
            try
            {
                // press at (30,10) in the strip, drag the pointer to (600,350): the window follows
                MovePanel strip = (MovePanel)AppFixture.Field(app.Main, "mpnl");
                // The pointer is read back after it is set, and the expected location is taken
                // from that value.
                Point pointer = Point.Empty;
                app.Ui(() =>
                {
                    // Mouse-down at (30,10) is the grab point; the window lands at the pointer
                    // minus that point, so a pointer at (600,350) gives (570,340), whatever the
                    // later event arguments say.
                    Mouse(strip, "OnMouseDown", 30, 10);
                    Cursor.Position = new Point(600, 350);
                    pointer = Cursor.Position;
                    Mouse(strip, "OnMouseMove", 40, 20);
                    Mouse(strip, "OnMouseUp", 40, 20);
                });
                Assert.Equal(new Point(pointer.X - 30, pointer.Y - 10), app.Ui(() => app.Main.Location));

                // Xvfb has no window manager to iconify the window: the state the form asked for,
                // read in the same turn of the UI thread (a later read of WindowState asks X again)
                MethodInfo min = typeof(FrmMain).GetMethod("btn_Min_Click", BindingFlags.Instance | BindingFlags.NonPublic);
                Assert.Equal(FormWindowState.Minimized, app.Ui(() =>
                {
                    // Invoked by reflection here instead of through app.Handler, so window_state
                    // is read in the same UI call.
                    min.Invoke(app.Main, new[] { AppFixture.Field(app.Main, "btn_Min"), EventArgs.Empty });
                    return AppFixture.Field(app.Main, "window_state");
                }));
            }
            finally
            {
                app.Ui(() => { app.Main.WindowState = FormWindowState.Normal; app.Main.Location = at; });
            }
        }

        /// <summary>
        /// Close answered Yes: the real AppClient.exe as a child process, on an X display of its own, against a
        /// stand-in of its own; its close button and the Yes of M0014 are pressed with the pointer.
        /// </summary>
        [Fact]
        public void Close_Yes_StoresTheLiveSettingsInTheCurrentPreset()
        {
            // The child gets its own copy of the program's files, so the Config.ini written below
            // does not replace the one the fixture's client uses.
            string folder = Path.Combine(dir, "child" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            foreach (string f in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
                if (new[] { ".exe", ".dll", ".config" }.Contains(Path.GetExtension(f))) File.Copy(f, Path.Combine(folder, Path.GetFileName(f)));
            SystemSet set = Saved();
            // Ports 40 and 41 above the fixture's port keep the child's traffic apart from the
            // fixture's device.
            set.SendPort = AppFixture.Port + 40;
            set.RecPort = AppFixture.Port + 41;
            File.WriteAllBytes(Path.Combine(folder, "Config.ini"), ObjHelper.SerializeObject(set));

            // the child's device: a stand-in answering through a link that notes each frame's code
            DspStub.DspDevice device = new DspStub.DspDevice();
            // The child's device starts with live Out0 gain -5, the value Yes must store in the
            // current preset.
            ProGain g = (ProGain)app.Dev.GainList["Out0"].Clone();
            g.Gain.Value = -5f;
            device.Handle(Frame(g, 6));
            List<byte> funs = new List<byte>();
            DateTime last = DateTime.Now;
            // Listens on the port the child sends to and answers each frame at the address it came
            // from.
            UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, set.SendPort));
            Thread link = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        IPEndPoint from = null;
                        byte[] frame = udp.Receive(ref from);
                        // Byte 3 of each frame is recorded as its code; every frame except code 2
                        // resets the quiet timer. funs and last are shared with the test thread,
                        // hence the lock.
                        lock (funs) { funs.Add(frame[3]); if (frame[3] != 2) last = DateTime.Now; }
                        byte[] reply = device.Handle(frame);
                        if (reply != null) udp.Send(reply, reply.Length, from);
                    }
                }
                catch (Exception) { }   // closed
            });
            link.IsBackground = true;
            link.Start();

            // Takes the first display number from 70 to 99 that has neither an X socket nor a lock
            // file; First throws if all 30 are taken.
            int n = Enumerable.Range(70, 30).First(i => !File.Exists("/tmp/.X11-unix/X" + i) && !File.Exists("/tmp/.X" + i + "-lock"));
            Process xvfb = Process.Start(new ProcessStartInfo("Xvfb", ":" + n + " -screen 0 1280x1024x24 -nolisten tcp") { UseShellExecute = false });
            Process child = null;
            IntPtr d = IntPtr.Zero;
            try
            {
                // The socket file appears once Xvfb accepts clients.
                AppFixture.Wait(() => File.Exists("/tmp/.X11-unix/X" + n), 10000);
                ProcessStartInfo start = new ProcessStartInfo("mono", "AppClient.exe") { WorkingDirectory = folder, UseShellExecute = false };
                start.EnvironmentVariables["DISPLAY"] = ":" + n;
                start.EnvironmentVariables["MONO_IOMAP"] = "all";
                child = Process.Start(start);

                // online and every setting read: MCU reads seen, then only keep-alives for a while
                AppFixture.Wait(() => { lock (funs) return funs.Contains(18) && DateTime.Now - last > TimeSpan.FromSeconds(1.5); }, 60000);
                d = X.XOpenDisplay(":" + n);
                IntPtr root = X.XDefaultRootWindow(d);
                // The main window is the only top-level window of 1024 by 700; Single throws if
                // there is none or more than one.
                Rectangle main = X.Windows(d, root, 1).Values.Single(r => r.Size == new Size(1024, 700));
                X.Click(d, main.X + 2 + 995 + 11, main.Y + 2 + 3 + 11);      // btn_Close in mpnl
                IntPtr box = IntPtr.Zero;
                // The question box is the first top-level window that is not the main window,
                // polled for up to 10 s.
                AppFixture.Wait(() => (box = X.Windows(d, root, 1).FirstOrDefault(w => w.Value != main).Key) != IntPtr.Zero, 10000);
                // M0014's buttons, right to left: Cancel, No, Yes
                Rectangle yes = X.Windows(d, box, 8).Values.Where(r => r.Size == new Size(78, 28)).OrderBy(r => r.X).First();
                X.Click(d, yes.X + yes.Width / 2, yes.Y + yes.Height / 2);
                // The child must exit within 15 s of the Yes.
                Assert.True(child.WaitForExit(15000));
                // Code 10 is the code Store uses to save the live state as a preset.
                lock (funs) Assert.Contains((byte)10, funs);
                g.Pindex = 1;
                g.Gain.Value = 0;
                // Reads preset 1 back from the child's device; the request's gain is set to 0, so
                // a -5 can only come from the device.
                Assert.Equal(-5f, ((ProGain)ObjHelper.RawDeserialize(Body(device.Handle(Frame(g, 5))), g)).Gain.Value);
            }
            finally
            {
                // Runs even on failure: the display connection, the child if still running, Xvfb
                // (waited for up to 5 s) and the socket, whose closing ends the link thread's
                // Receive with an exception.
                if (d != IntPtr.Zero) X.XCloseDisplay(d);
                if (child != null && !child.HasExited) child.Kill();
                xvfb.Kill();
                xvfb.WaitForExit(5000);
                udp.Close();
            }
        }

        #region helpers
        /// <summary>The pointer of an X display (libX11, XTEST) and its mapped windows.</summary>
        private static class X
        {
            /// <summary>
            /// Follows Xlib's XWindowAttributes field by field, int for C int and IntPtr for
            /// pointer-sized fields; only width, height and mapState are read, but every field must
            /// stay in order for the offsets to match.
            /// </summary>
            [StructLayout(LayoutKind.Sequential)]
            private struct Attributes
            {
                public int x, y, width, height, border, depth;
                public IntPtr visual, root;
                public int cls, bitGravity, winGravity, backingStore;
                public IntPtr backingPlanes, backingPixel;
                public int saveUnder;
                public IntPtr colormap;
                public int mapInstalled, mapState;
                public IntPtr allMasks, yourMask, dontPropagate;
                public int overrideRedirect;
                public IntPtr screen;
            }

            [DllImport("libX11.so.6")] public static extern IntPtr XOpenDisplay(string name);
            [DllImport("libX11.so.6")] public static extern int XCloseDisplay(IntPtr d);
            [DllImport("libX11.so.6")] public static extern IntPtr XDefaultRootWindow(IntPtr d);
            [DllImport("libX11.so.6")] private static extern int XQueryTree(IntPtr d, IntPtr w, out IntPtr root, out IntPtr parent, out IntPtr children, out int count);
            [DllImport("libX11.so.6")] private static extern int XFree(IntPtr p);
            [DllImport("libX11.so.6")] private static extern int XGetWindowAttributes(IntPtr d, IntPtr w, out Attributes a);
            [DllImport("libX11.so.6")] private static extern int XTranslateCoordinates(IntPtr d, IntPtr src, IntPtr dst, int x, int y, out int dx, out int dy, out IntPtr child);
            [DllImport("libX11.so.6")] private static extern int XFlush(IntPtr d);
            /// <summary>
            /// XTEST synthesizes pointer motion and button events as if they came from a real
            /// device.
            /// </summary>
            [DllImport("libXtst.so.6")] private static extern int XTestFakeMotionEvent(IntPtr d, int screen, int x, int y, UIntPtr delay);
            [DllImport("libXtst.so.6")] private static extern int XTestFakeButtonEvent(IntPtr d, uint button, int press, UIntPtr delay);

            /// <summary>The mapped windows under w, to the given depth, with their places on the screen.</summary>
            public static Dictionary<IntPtr, Rectangle> Windows(IntPtr d, IntPtr w, int depth)
            {
                Dictionary<IntPtr, Rectangle> found = new Dictionary<IntPtr, Rectangle>();
                // Walk always gets the real root as the target for coordinate translation,
                // whatever window w the search starts from.
                Walk(d, XDefaultRootWindow(d), w, depth, found);
                return found;
            }

            private static void Walk(IntPtr d, IntPtr root, IntPtr w, int depth, Dictionary<IntPtr, Rectangle> found)
            {
                IntPtr r, parent, children;
                int count;
                // depth counts levels below w, so 1 returns w's direct children only; a failing
                // XQueryTree ends this branch.
                if (depth == 0 || XQueryTree(d, w, out r, out parent, out children, out count) == 0) return;
                for (int i = 0; i < count; i++)
                {
                    // children is a C array of count window ids, read one pointer-sized entry at a
                    // time.
                    IntPtr c = Marshal.ReadIntPtr(children, i * IntPtr.Size);
                    Attributes a;
                    int x, y;
                    IntPtr under;
                    if (XGetWindowAttributes(d, c, out a) == 0 || a.mapState != 2) continue;     // IsViewable
                    // Each window's (0,0) is translated to root coordinates, so the rectangles are
                    // screen positions, not offsets in the parent.
                    XTranslateCoordinates(d, c, root, 0, 0, out x, out y, out under);
                    found[c] = new Rectangle(x, y, a.width, a.height);
                    // An unmapped window is skipped together with all its children.
                    Walk(d, root, c, depth - 1, found);
                }
                // The array comes from Xlib and is released with XFree.
                if (children != IntPtr.Zero) XFree(children);
            }

            public static void Click(IntPtr d, int x, int y)
            {
                // Screen -1 means the current screen; the 200 ms pause lets the client see the
                // motion before button 1 is pressed and released.
                XTestFakeMotionEvent(d, -1, x, y, UIntPtr.Zero);
                XFlush(d);
                Thread.Sleep(200);
                XTestFakeButtonEvent(d, 1, 1, UIntPtr.Zero);
                XTestFakeButtonEvent(d, 1, 0, UIntPtr.Zero);
                XFlush(d);
            }
        }

        /// <summary>
        /// Position of Out0 among GainList's keys, used as the index into a preset's OutGainList
        /// array; -1 if the key is absent.
        /// </summary>
        private int Out0() { return Array.IndexOf(app.Dev.GainList.Keys.ToArray(), "Out0"); }

        /// <summary>
        /// Extension "Sets" gives a name of the form &lt;guid&gt;.CD4Sets in the test folder.
        /// </summary>
        private string NewFile(string ext) { return Path.Combine(dir, Guid.NewGuid().ToString("N") + ".CD4" + ext); }

        /// <summary>A PC file of the program's own making: the current settings in preset 0, n slots.</summary>
        private DevFactory Factory(uint proid, int slots)
        {
            // Only slot 0 gets an archive and a name; the other slots stay null.
            DevFactory f = new DevFactory { DevUint = "CD4", ProId = proid, PresetNames = new string[slots], Presets = new DevArchive[slots] };
            f.Presets[0] = AppCommon.BuildArchive(CSysMess.CurDevRow);
            f.PresetNames[0] = "CD4";
            f.CurrentPreset = 1;
            f.BootPreset = 1;
            f.McuPreset = AppCommon.BuildMcuPreset(CSysMess.CurDevRow);
            return f;
        }

        private string Write(DevFactory f, string ext)
        {
            string path = NewFile(ext);
            File.WriteAllBytes(path, ObjHelper.SerializeObject(f));
            return path;
        }

        private static SystemSet Saved()
        {
            // Config.ini holds a serialized SystemSet, the same format Close_Yes writes for the
            // child.
            return (SystemSet)ObjHelper.DeserializeObject(File.ReadAllBytes(Path.Combine(Application.StartupPath, "Config.ini")));
        }

        private static void Mouse(Control c, string handler, int x, int y)
        {
            // Calls a non-public mouse handler by reflection with a left-button event at (x, y).
            c.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        private static Form[] Forms()
        {
            // OpenForms can change while another thread enumerates it; the callers poll, so an
            // empty result just means a later try.
            try { return Application.OpenForms.Cast<Form>().ToArray(); }
            catch (InvalidOperationException) { return new Form[0]; }
        }

        /// <summary>
        /// Answers the next file dialog (Mono's own: CommonDialog.DialogForm) as a user does: types
        /// the name into its file name box and presses its Open/Save button.
        /// </summary>
        private static void PickFile(string path)
        {
            Thread t = new Thread(() =>
            {
                try
                {
                    Form f = null;
                    // The dialog form is found by its type name, waiting up to 20 s.
                    AppFixture.Wait(() => (f = Forms().FirstOrDefault(x => x.GetType().Name == "DialogForm" && x.Visible)) != null, 20000);
                    // The form's owner field holds the dialog object that carries the file name
                    // box and the button.
                    object dialog = AppFixture.Field(f, "owner");
                    // The controls are changed on the dialog's own thread through Invoke.
                    f.Invoke(new Action(() =>
                    {
                        ((ComboBox)AppFixture.Field(dialog, "fileNameComboBox")).Text = path;
                        ((Button)AppFixture.Field(dialog, "openSaveButton")).PerformClick();
                    }));
                }
                catch (TimeoutException) { }    // no dialog came: the test's own checks tell
            });
            t.IsBackground = true;
            t.Start();
        }

        /// <summary>
        /// Watches for any question, tip, About box (and file dialog, with files) until the returned
        /// func is called; each one is cancelled and named in the func's result (null: none came).
        /// </summary>
        private static Func<string> Watch(bool files)
        {
            string seen = null;
            bool stop = false;
            Thread t = new Thread(() =>
            {
                // stop is read and written with Volatile because the test thread sets it while
                // this loop runs.
                while (!Volatile.Read(ref stop))
                {
                    Form f = Forms().FirstOrDefault(x => x.Visible && (x is FrmMessBox || x is Frm010 || files && x.GetType().Name == "DialogForm"));
                    if (f != null)
                        f.Invoke(new Action(() => { seen += f.GetType().Name + ";"; f.DialogResult = DialogResult.Cancel; }));
                    Thread.Sleep(50);
                }
            });
            t.IsBackground = true;
            t.Start();
            // The func stops the loop and joins the thread before returning seen, so seen is
            // complete when read.
            return () => { Volatile.Write(ref stop, true); t.Join(); return seen; };
        }

        /// <summary>Runs open, which shows the modal form F; reads that form and closes it.</summary>
        private static R Dialog<F, R>(Action open, Func<F, R> read) where F : Form
        {
            R result = default(R);
            Exception error = null;
            Thread t = new Thread(() =>
            {
                try
                {
                    F f = null;
                    // Mono's shown_raised: Load has run (a form is Visible while its window is still being made)
                    AppFixture.Wait(() => (f = Forms().OfType<F>().FirstOrDefault(x => x.Visible && (bool)AppFixture.Field(x, "shown_raised"))) != null, 20000);
                    // read runs on the form's thread, and the form is closed even if read throws.
                    f.Invoke(new Action(() => { try { result = read(f); } finally { f.Close(); } }));
                }
                catch (Exception ex) { error = ex; }
            });
            t.IsBackground = true;
            t.Start();
            // The waiting thread is already running when open shows the modal form.
            open();
            t.Join();
            // Any failure on the waiting thread, including a timeout, is rethrown here on the test
            // thread.
            if (error != null) throw new Exception("dialog", error);
            return result;
        }

        private MyBaseButton Button(string name) { return (MyBaseButton)AppFixture.Field(page, name); }

        private ToolStripMenuItem Item(string name) { return (ToolStripMenuItem)AppFixture.Field(app.Main, name); }

        private MyNiceTextBar GainBar(string chn)
        {
            Frm001 gain = app.Page<Frm001>("Frm001");
            // The gain page's panel pnl_G holds one bar per channel, keyed by the channel name.
            return app.Ui(() => (MyNiceTextBar)((Control)AppFixture.Field(gain, "pnl_G")).Controls[chn]);
        }

        /// <summary>Waits until the batch a form started has run through and its bar is closed.</summary>
        private void WaitDone(Form form)
        {
            // Waits up to 30 s until the form's _isRead flag is cleared and the main form no
            // longer has a FrmBar child.
            AppFixture.Wait(() => !(bool)AppFixture.Field(form, "_isRead") && app.Ui(() => app.Main.Controls["FrmBar"] == null), 30000);
        }

        /// <summary>Gain Out0 of preset n (0 = live) written straight into the stand-in.</summary>
        private void SetDevice(int preset, float value)
        {
            // Cloning the model's gain gives a module of the right shape; only the preset index
            // and the value change. Code 6 is the write that DeviceGain's code 5 reads back.
            ProGain g = (ProGain)app.Dev.GainList["Out0"].Clone();
            g.Pindex = (ushort)preset;
            g.Gain.Value = value;
            app.Device.Handle(Frame(g, 6));
        }

        /// <summary>The live gain Out0 as if the user had set it: model, page and device.</summary>
        private void SetLive(float value)
        {
            app.Dev.GainList["Out0"].Gain.Value = value;
            SetDevice(0, value);
            // Redraws the gain page from the model.
            app.Ui(() => app.Page<Frm001>("Frm001").RefreshForm());
        }

        /// <summary>Gain Out0 the stand-in holds in preset n (99 when it holds none).</summary>
        private float DeviceGain(int preset)
        {
            ProGain g = (ProGain)app.Dev.GainList["Out0"].Clone();
            g.Pindex = (ushort)preset;
            g.Gain.Value = 99f;     // a read of what was never written answers the request's own value
            // Body strips the reply frame's header and trailer, and RawDeserialize fills g from
            // the remaining bytes.
            return ((ProGain)ObjHelper.RawDeserialize(Body(app.Device.Handle(Frame(g, 5))), g)).Gain.Value;
        }

        private string DeviceName(int preset)
        {
            ProPresetSave p = new ProPresetSave { PresetNo = (uint)preset };
            p = (ProPresetSave)ObjHelper.RawDeserialize(Body(app.Device.Handle(Frame(p, 9))), p);
            // The name is a char array padded with nulls or spaces; both are trimmed.
            return new string(p.PresetName).TrimEnd('\0', ' ');
        }

        /// <summary>The stand-in stores its live state as preset n.</summary>
        private void Store(int preset, string name)
        {
            // The name is padded with spaces to 20 characters, which DeviceName trims off again.
            app.Device.Handle(Frame(new ProPresetSave { PresetNo = (uint)preset, PresetName = name.PadRight(20, ' ').ToCharArray() }, 10));
        }

        private void Delete(int preset)
        {
            // A ProPresetLoad for the slot sent with code 12 is what empties slot 5 for
            // SavePreset's free-slot case.
            app.Device.Handle(Frame(new ProPresetLoad { LoadNo = (uint)preset }, 12));
        }

        private static byte[] Frame(object module, ushort fun)
        {
            DataFrame f = FrameBuild.BuildFrame(CSysMess.CurDevRow, module, fun);
            byte[] b = new byte[f.Size];
            // The built frame sits inside a larger buffer at Offset; only its Size bytes are
            // copied out.
            Array.Copy(f.Data, f.Offset, b, 0, f.Size);
            return b;
        }

        private static byte[] Body(byte[] frame)
        {
            // The body starts after an 8-byte header and ends 4 bytes before the frame's end: a
            // 40-byte frame gives 28 bytes, indexes 8 to 35.
            byte[] b = new byte[frame.Length - 12];
            Array.Copy(frame, 8, b, 0, b.Length);
            return b;
        }
        #endregion
    }
}
