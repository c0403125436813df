/*
 * Runs each firmware updater job end to end: every test hands a job name to Job, which starts
 * FirmwareUpdate.Tests.exe under mono as a child process with that name as its argument. A test
 * passes only if the child exits with code 0 and its output contains "PASS <job>". Parallelization
 * is disabled for the assembly, so the tests run one at a time and their child processes never
 * overlap.
 */
using System;
using System.Diagnostics;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FirmwareUpdate.Tests
{
    /// <summary>
    /// One test per job of the firmware updater. Each runs Driver in a child process (see
    /// Driver.cs) with MONO_IOMAP=all, as the program is started.
    /// </summary>
    public class UpdateFrmTests
    {
        private static void Job(string job)
        {
            ProcessStartInfo psi = new ProcessStartInfo("mono", "--debug FirmwareUpdate.Tests.exe " + job);
            // The working directory is the test output folder, so the relative exe name in the
            // arguments resolves there.
            psi.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(psi))
            {
                // Both streams are drained asynchronously before waiting, so a child that fills
                // one pipe cannot stall while the parent is blocked on the other.
                var err = p.StandardError.ReadToEndAsync();
                var output = p.StandardOutput.ReadToEndAsync();
                // A child still running after 90 seconds is killed; the second WaitForExit waits
                // for that to finish so ExitCode can be read.
                if (!p.WaitForExit(90000))
                    p.Kill();
                p.WaitForExit();
                string text = output.Result + err.Result;
                // On failure the message carries the exit code and all captured output, standard
                // output first.
                Assert.True(p.ExitCode == 0 && text.Contains("PASS " + job), "exit " + p.ExitCode + "\n" + text);
            }
        }

        [Fact]
        public void Start_ShowsTextsAndWritesDefaultConfig() { Job("start"); }

        [Fact]
        public void ChooseImage_RemembersTheFile() { Job("choose"); }

        [Fact]
        public void DropImage_TakesABinFromThisHost_RefusesOtherFilesWithC0015() { Job("drop"); }

        [Fact]
        public void Update_ImageReachesDeviceWhole() { Job("update"); }

        [Fact]
        public void Update_WithoutImage_ShowsC0008() { Job("missing"); }

        [Fact]
        public void Update_DeviceRefusesBlock_ShowsC0016() { Job("refused"); }

        [Fact]
        public void Close_HostedLikeFrmMain_ReturnsToHost() { Job("close"); }
    }
}
