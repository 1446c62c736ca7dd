using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace DalvoTia
{
    /// <summary>
    /// Base_Restore.exe: started from the program folder by the main window's RestoreBase (Сервис ›
    /// Восстановление базы › Восстановить) once it has unpacked the chosen archive into Archive\;
    /// the program then closes. Waits until the program has exited, puts the unpacked database over
    /// the working one and starts the program again.
    /// </summary>
    public static class Base_Restore
    {
        public static int Main()
        {
            string dir = Directory.GetCurrentDirectory();
            string archived = Path.Combine(Path.Combine(dir, "Archive"), "ReestrImuBase.s3db");
            string database = Path.Combine(dir, "ReestrImuBase.s3db");
            while (Process.GetProcessesByName("DalvoTia").Length != 0)
                Thread.Sleep(500);
            if (!File.Exists(archived))
            {
                Console.WriteLine("Нет распакованной базы: " + archived);
                return 1;
            }
            File.Copy(archived, database, true);
            File.Delete(archived);
            string program = Path.Combine(dir, "DalvoTia.exe");
            if (File.Exists(program))
                Process.Start(program);
            return 0;
        }
    }
}
