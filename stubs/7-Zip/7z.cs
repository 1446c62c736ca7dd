// Stand-in for 7-Zip's command-line archiver 7z.exe, which the program starts from its folder
// (7-Zip\7z.exe) to pack and unpack the database: hands the same command on to Debian's 7z
// (p7zip-full), with the Windows paths' backslashes turned into slashes, and returns its exit code.
using System.Diagnostics;
using System.Linq;

static class SevenZip
{
    static int Main(string[] args)
    {
        var psi = new ProcessStartInfo("7z", string.Join(" ", args.Select(a => "\"" + a.Replace('\\', '/').Replace("\"", "\\\"") + "\"")))
        {
            UseShellExecute = false
        };
        using (Process p = Process.Start(psi))
        {
            p.WaitForExit();
            return p.ExitCode;
        }
    }
}
