/*
 * Runs the program's service features end to end against a temporary database. Each test opens a
 * TempDb, creates the real forms and fills their private controls through reflection. It then
 * calls their private click handlers directly and checks the outcome through the static
 * SOLRILIAGlobal objects or a fresh session. The forms and helpers work on the shared
 * SOLRILIAGlobal state, which TempDb has pointed at the temporary database files.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Threading;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Xunit;

namespace DalvoTia.Tests
{
    /// <summary>The Сервис items: program settings, archive and restore, licence renewal, the query window.</summary>
    public class ServiceTests
    {
        /// <summary>
        /// Reads a private instance field by name; GetField returns null for a misspelt name, so
        /// the GetValue call then throws a NullReferenceException rather than returning a default.
        /// </summary>
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// Invokes a private event handler with null for both sender and event args, so the handler
        /// must not read either of them.
        /// </summary>
        static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
        }

        [Fact]
        public void SettingsSavedInTheFormAreReadBackAtTheNextStart()
        {
            using (var db = new TempDb())
            {
                // A current user is set before the settings form opens, and TempDb.Dispose clears
                // it afterwards.
                SOLRILIAGlobal.oXpo.User = new set_User(db.Session) { Name = "Пользователь" };
                using (var form = new formProgramSettings())
                {
                    form.Show();
                    Field<TextEdit>(form, "txtServiceURLXpo").Text = "http://localhost:49597/Base.asmx";
                    Field<CheckEdit>(form, "chkOpenOrgDialog").EditValue = true;
                    Click(form, "btnSave_Click");
                }
                // The in-memory values are wiped before FillSettingsParameters, so the assertion
                // below can only pass if the saved settings were reloaded from storage.
                SOLRILIAGlobal.oXpo.Service_URL_Xpo = null;
                SOLRILIAGlobal.oApp.Open_formOrg_inDialog = false;
                SOLRILIAGlobal.oFuncXpo.FillSettingsParameters();
                Assert.True(SOLRILIAGlobal.oApp.Open_formOrg_inDialog);
                // A second form instance has to show the saved values in its controls, not just in
                // the global fields.
                using (var form = new formProgramSettings())
                {
                    form.Show();
                    Assert.Equal("http://localhost:49597/Base.asmx", Field<TextEdit>(form, "txtServiceURLXpo").Text);
                    Assert.Equal(0, Field<RadioGroup>(form, "optWorkVar").SelectedIndex);
                    Assert.Equal(true, Field<CheckEdit>(form, "chkOpenOrgDialog").EditValue);
                }

                // The value passed here for the form's templates key has to reach
                // AppParam.TemplatesDir once UpdateData(false) has run; Wait blocks until that
                // task completes.
                SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(null, "form_ProgramSettings_btnEditPathToTemplates", "/data/templates", true, true);
                formProgramSettings.UpdateData(false).Wait();
                Assert.Equal("/data/templates", SOLRILIAGlobal.oApp.AppParam.TemplatesDir);
            }
        }

        [Fact]
        public void ArchiveMadeAndRestoredHoldsWhatWasSavedBeforeIt()
        {
            using (var db = new TempDb())
            {
                string bin = Path.GetDirectoryName(typeof(ServiceTests).Assembly.Location);
                // The archive and restore commands need these helper files inside the temporary
                // folder, which TempDb has made the current directory, so they are copied there
                // from the test output folder.
                foreach (string file in new[] { "7-Zip/7z.exe", "Base_Restore.exe", "settings/XpoSettingsDB.xml" })
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(db.Dir, file)));
                    File.Copy(Path.Combine(bin, file), Path.Combine(db.Dir, file));
                }
                db.Session.Save(new set_Org(db.Session) { Name = "До архива" });
                using (var form = new Form1())
                {
                    Click(form, "barBtnBasePack_ItemClick");
                    // Exactly one archive must exist after packing; a second match would make the
                    // restore source ambiguous.
                    Assert.Single(Directory.GetFiles(Path.Combine(db.Dir, "Archive"), "ReestrBase_*.7z"));
                    // This record is saved after the archive was made, so the restore has to drop
                    // it.
                    db.Session.Save(new set_Org(db.Session) { Name = "После архива" });
                    Click(form, "barBtnBaseRepack_ItemClick");
                }
                // Base_Restore puts the unpacked database in place and removes the unpacked copy.
                string unpacked = Path.Combine(db.Dir, "Archive", "ReestrImuBase.s3db");
                // Base_Restore finishes on its own, so the test polls up to 100 times at 100 ms,
                // about ten seconds, for the unpacked copy to disappear.
                for (int i = 0; i < 100 && File.Exists(unpacked); i++)
                    Thread.Sleep(100);
                Assert.False(File.Exists(unpacked));
                using (Session s = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", true))
                {
                    // The pre-archive record present and the post-archive one absent together show
                    // that the database file was replaced by the archived one.
                    Assert.NotNull(s.FindObject<set_Org>(new BinaryOperator("Name", "До архива")));
                    Assert.Null(s.FindObject<set_Org>(new BinaryOperator("Name", "После архива")));
                }
            }
        }

        [Fact]
        public void LicenceRenewalWithoutAnAnswerLeavesAnExpiredLicenceExpired()
        {
            using (var db = new TempDb())
            {
                DateTime expired = DateTime.Today.AddMonths(-1);
                // The licence row is dated one month back, so it has already expired.
                db.Session.Save(new Base_Settings(db.Session) { g_id = Guid.NewGuid().ToString(), Name = "License Arenda", Date = expired });
                // AppParam is rebuilt so that it sees the row just saved.
                SOLRILIAGlobal.oApp.AppParam = SOLRILIAGlobal.oFuncXpo.FillAppParam();
                // ThrowsAny accepts any exception type, including derived ones, so the test only
                // requires the renewal attempt to fail.
                Assert.ThrowsAny<Exception>(() => SOLRILIAGlobal.oApp.GetLicenseFromInet(cls_App.GetHashStringApp("1650000000")));
                Assert.False(SOLRILIAGlobal.oFuncXpo.CheckLicense(null, "License Arenda", false));
                // A failed renewal must leave the stored date exactly as it was.
                using (Session s = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", true))
                    Assert.Equal(expired, s.FindObject<Base_Settings>(new BinaryOperator("Name", "License Arenda")).Date);
            }
        }

        [Fact]
        public void QueryWindowRunsASelectAndRefusesAMalformedQuery()
        {
            using (var db = new TempDb())
            {
                db.Session.Save(new set_Org(db.Session) { Name = "Администрация", INN = "1650000000" });
                using (var form = new form_RunQuery(-1))
                {
                    MemoEdit memo = Field<MemoEdit>(form, "memoQuery");
                    GridControl grid = Field<GridControl>(form, "gridControlResult");
                    memo.Text = "select Name, INN from set_Org";
                    // On success the grid is bound to a DataTable whose columns follow the select
                    // list, so column 0 is Name and column 1 is INN.
                    Click(form, "btnRun_Click");
                    DataTable rows = (DataTable)grid.DataSource;
                    Assert.Equal(1, rows.Rows.Count);
                    Assert.Equal("Администрация", rows.Rows[0][0]);
                    Assert.Equal("1650000000", rows.Rows[0][1]);

                    // The status label reports the number of rows returned.
                    Assert.Equal("Строк: 1", Field<LabelControl>(form, "lblStatus").Text);
                    memo.Text = "select Name frm set_Org";
                    Click(form, "btnRun_Click");
                    // the database's own message
                    Assert.Contains("syntax error", Field<LabelControl>(form, "lblStatus").Text);
                    // After an error the grid is rebound to an empty DataTable and the previous
                    // result is gone; the cast also requires DataSource to still be a DataTable.
                    Assert.Equal(0, ((DataTable)grid.DataSource).Rows.Count);
                }
            }
        }
    }
}
