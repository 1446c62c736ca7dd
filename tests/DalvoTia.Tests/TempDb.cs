/*
 * Sets up a fresh temporary folder holding both SQLite databases, creates their schema and points
 * SOLRILIAGlobal at them; Dispose puts the globals and the working directory back. TempDb changes
 * the process-wide current directory and static state, so test parallelization is disabled for the
 * assembly.
 */
using System;
using System.IO;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DalvoTia.Tests
{
    /// <summary>
    /// A fresh working folder with the program's two SQLite databases (main and local settings),
    /// their schema made by UpdateSchema, and SOLRILIAGlobal pointed at them; all put back on
    /// Dispose.
    /// </summary>
    public sealed class TempDb : IDisposable
    {
        readonly string oldDir = Environment.CurrentDirectory;
        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so every instance gets its own
        /// folder.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "dalvotia-" + Guid.NewGuid().ToString("N"));
        public readonly Session Session;

        public TempDb()
        {
            Directory.CreateDirectory(Dir);
            // The connection strings below use bare file names, which resolve against the current
            // directory, so both database files are created in Dir.
            Environment.CurrentDirectory = Dir;
            SOLRILIAGlobal.oXpo.Connection_stringSQL = SQLiteConnectionProvider.GetConnectionString("ReestrImuBase.s3db");
            SOLRILIAGlobal.oXpo.Connection_stringLocal = SQLiteConnectionProvider.GetConnectionString("LocalSettingsDB.s3db");
            using (Session s = SOLRILIAGlobal.oXpo.GetSessionSimpleDataLayer())
                s.UpdateSchema();
            using (Session s = SOLRILIAGlobal.oXpo.Get_SessionLocal())
                s.UpdateSchema();
            Session = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer();
        }

        public void Dispose()
        {
            // The shared session is closed before the connection strings are cleared.
            Session.Dispose();
            SOLRILIAGlobal.oXpo.Connection_stringSQL = null;
            SOLRILIAGlobal.oXpo.Connection_stringLocal = null;
            SOLRILIAGlobal.oXpo.Org = null;
            SOLRILIAGlobal.oXpo.User = null;
            Environment.CurrentDirectory = oldDir;
            // Deletion may fail while a file is still held open; the IOException is swallowed so
            // cleanup cannot fail a test.
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }
}
