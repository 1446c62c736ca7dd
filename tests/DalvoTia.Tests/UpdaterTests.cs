/*
 * Runs the real Updater.exe under mono as a separate process and checks its console output and its
 * effect on the file system. RunUpdater passes the arguments and a prepared stdin, then collects
 * all output after the process ends. One test gives the full four arguments and checks the
 * copy-and-start behaviour; the other gives a wrong count and checks the error text.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace DalvoTia.Tests
{
    /// <summary>The updater run as users run it: mono Updater.exe process file programPath updatePath.</summary>
    public class UpdaterTests
    {
        static string RunUpdater(string input, params string[] args)
        {
            var exe = Path.Combine(Path.GetDirectoryName(typeof(UpdaterTests).Assembly.Location), "Updater.exe");
            // The executable path is quoted, but the other arguments are joined with single
            // spaces, so each one must be free of spaces.
            var psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", args))
            { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
            using (var p = Process.Start(psi))
            {
                p.StandardInput.Write(input);
                // Closing stdin right after writing means a read for Enter gets either the
                // supplied line or end of input, so the updater cannot hang waiting for a
                // keypress.
                p.StandardInput.Close();
                // Output is read to the end before waiting, so a full stdout pipe cannot block the
                // child while the test waits for it to exit.
                string output = p.StandardOutput.ReadToEnd();
                // The updater must exit within 60 seconds.
                Assert.True(p.WaitForExit(60000));
                return output;
            }
        }

        [Fact]
        public void CopiesUpdateOverProgramAndStartsIt()
        {
            var root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            var prog = Directory.CreateDirectory(Path.Combine(root, "prog")).FullName;
            var upd = Directory.CreateDirectory(Path.Combine(root, "upd")).FullName;
            Directory.CreateDirectory(Path.Combine(prog, "sub"));
            Directory.CreateDirectory(Path.Combine(upd, "sub", "deep"));
            File.WriteAllText(Path.Combine(prog, "a.txt"), "old");
            // keep.txt exists only in the program folder, so it checks that files missing from the
            // update are left in place.
            File.WriteAllText(Path.Combine(prog, "keep.txt"), "keep");
            File.WriteAllText(Path.Combine(prog, "sub", "s.txt"), "old");
            File.WriteAllText(Path.Combine(upd, "a.txt"), "new");
            File.WriteAllText(Path.Combine(upd, "sub", "s.txt"), "new");
            // sub/deep exists only in the update, so the updater has to create folders that are
            // missing.
            File.WriteAllText(Path.Combine(upd, "sub", "deep", "d.txt"), "deep");
            var start = Path.Combine(upd, "start.sh");
            // The script writes started.txt beside itself, so the file shows which copy of the
            // script was run.
            File.WriteAllText(start, "#!/bin/sh\necho started > \"$(dirname \"$0\")/started.txt\"\n");
            // WriteAllText does not set the execute bit, so the script is made executable before
            // it can be started.
            Process.Start("chmod", "+x \"" + start + "\"").WaitForExit();

            // The first argument is a process name that nothing running has.
            var output = RunUpdater("", "no_such_process_dalvotia", "start.sh", prog, upd);

            Assert.Contains("OK ...", output);
            Assert.Equal("new", File.ReadAllText(Path.Combine(prog, "a.txt")));
            Assert.Equal("keep", File.ReadAllText(Path.Combine(prog, "keep.txt")));
            Assert.Equal("new", File.ReadAllText(Path.Combine(prog, "sub", "s.txt")));
            Assert.Equal("deep", File.ReadAllText(Path.Combine(prog, "sub", "deep", "d.txt")));
            var started = Path.Combine(prog, "started.txt");
            // The started program runs on its own, so the test polls up to 50 times at 100 ms for
            // its marker file.
            for (int i = 0; i < 50 && !File.Exists(started); i++) System.Threading.Thread.Sleep(100);
            Assert.True(File.Exists(started), "the program file was not started");
        }

        [Fact]
        public void WrongArgumentCountPrintsMessageAndArgumentsAndWaitsForEnter()
        {
            // Two arguments instead of four; the newline on stdin supplies the Enter the updater
            // waits for, so it exits.
            var output = RunUpdater("\n", "one", "two");
            Assert.Contains("Неверно указаны входящие параметры.", output);
            Assert.Contains("one", output);
            Assert.Contains("two", output);
        }
    }
}
