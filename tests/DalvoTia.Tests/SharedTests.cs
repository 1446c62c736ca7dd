/*
 * Tests the licence check and the SQLite statement wrapper, each against its own TempDb that the
 * using block disposes. The licence test saves one settings row dated yesterday and expects
 * CheckLicense to refuse both that name and a name with no row at all. The wrapper test creates a
 * table, then runs insert, check, update and select through one connection, and reads the errors
 * only at the end.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.Xpo;
using Xunit;

namespace DalvoTia.Tests
{
    /// <summary>The shared code: the licence check, the SQLite statement wrapper.</summary>
    public class SharedTests
    {
        /// <summary>
        /// Saves one settings row under a fresh GUID; Name is the licence name that CheckLicense is
        /// later asked about, and Date is set by the caller relative to today.
        /// </summary>
        static void AddLicense(Session s, string name, DateTime date)
        {
            s.Save(new Base_Settings(s) { g_id = Guid.NewGuid().ToString(), Name = name, Param = " ", Date = date });
        }

        [Fact]
        public void LicenceCheckRefusesExpiredAndMissing()
        {
            using (var db = new TempDb())
            {
                AddLicense(db.Session, "License RMI", DateTime.Today.AddDays(-1));
                Assert.False(SOLRILIAGlobal.oFuncXpo.CheckLicense(db.Session, "License RMI", false));
                Assert.False(SOLRILIAGlobal.oFuncXpo.CheckLicense(db.Session, "License ZUMO", false));
            }
        }

        /// <summary>
        /// Builds a parameter collection from alternating name and value arguments: an int value is
        /// typed Int32 and any other value String, so Columns("id", 2) gives one Int32 parameter id
        /// = 2; an odd number of arguments fails when it reads pairs[i + 1].
        /// </summary>
        static cls_SqlParametersCollection Columns(params object[] pairs)
        {
            var c = new cls_SqlParametersCollection();
            for (int i = 0; i < pairs.Length; i += 2)
                c.Add((string)pairs[i], pairs[i + 1], pairs[i + 1] is int ? DbType.Int32 : DbType.String);
            return c;
        }

        [Fact]
        public void SqliteWrapperRunsTheNextStatementAfterACheckForRows()
        {
            using (var db = new TempDb())
            {
                var sql = new cls_SQLite("Data Source=" + Path.Combine(db.Dir, "wrapper.s3db"));
                sql.connect();
                sql.query_exec("CREATE TABLE t (id INTEGER, name TEXT)");
                sql.Insert("t", Columns("id", 1, "name", "Гараж"));
                sql.Insert("t", Columns("id", 2, "name", "Склад"));
                // The row with id 2 exists, so the check is true; the Update that follows is the
                // next statement, and the final select shows whether it ran.
                Assert.True(sql.Select_check("t", "id", Columns("id", 2)));
                sql.Update("t", Columns("name", "Сарай"), Columns("id", 1));
                DataTable t = sql.Select_datatable("t", "id, name");
                // Errors are read once, after every statement, and the wrapper's message becomes
                // the assertion text.
                Assert.False(sql.sql_error(), sql.sql_error_message());
                // Rows are expected in insertion order, with only row 1 renamed: "1 Сарай;2
                // Склад".
                Assert.Equal("1 Сарай;2 Склад", string.Join(";", t.Rows.Cast<DataRow>().Select(r => r["id"] + " " + r["name"])));
                sql.close();
            }
        }
    }
}
