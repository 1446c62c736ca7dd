/*
 * Drives the program's windows from xUnit tests on a fresh database. UiScript runs on a 100 ms
 * WinForms timer that keeps ticking inside the modal loops the tested calls start; it matches the
 * newest visible window against its queued steps in order and acts on it through BeginInvoke,
 * recording the texts of message boxes it answers. The tests build a TempDb, seeded by
 * Form1.SetFirstData where needed, and then either click modeless screens directly or open modal
 * ones inside a UiScript, checking results through new sessions. Disposing a UiScript is where a
 * step's exception, a stray window or an unrun step fails the test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DalvoTia.Arenda.Model;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace DalvoTia.Tests
{
    /// <summary>
    /// Plays a user at the program's modal windows: each step waits for the window of its type
    /// (a message box is answered by its Text) to be the newest one open, then acts on it. The
    /// steps run from a timer while the call that opens the windows runs its dialog loop.
    /// </summary>
    sealed class UiScript : IDisposable
    {
        /// <summary>
        /// Steps in the order they must happen: Key tests whether a window is the awaited one,
        /// Value acts on it; next indexes the first step not yet dispatched.
        /// </summary>
        readonly List<KeyValuePair<Func<Form, bool>, Action<Form>>> steps = new List<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        readonly Timer timer = new Timer { Interval = 100 };
        /// <summary>
        /// Fixed at construction, so the 20 seconds count from when the script is built, not from
        /// its last step.
        /// </summary>
        readonly DateTime deadline = DateTime.Now.AddSeconds(20);
        /// <summary>
        /// Texts of the message boxes answered by Answer steps, in answering order; windows closed
        /// as unexpected go to unexpected instead.
        /// </summary>
        public readonly List<string> Messages = new List<string>();
        readonly List<string> unexpected = new List<string>();
        Exception failure;
        int next;

        public UiScript()
        {
            timer.Tick += (s, e) => Tick();
            timer.Start();
        }

        public UiScript On<T>(Action<T> act) where T : Form
        {
            // The test is "is T", so a step also takes a window of any class derived from T.
            steps.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f is T, f => act((T)f)));
            return this;
        }

        /// <summary>Answers the next message box with the button of that result.</summary>
        public UiScript Answer(DialogResult result)
        {
            steps.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(IsMessageBox, f =>
            {
                Messages.Add(Text(f));
                // On a modal window, setting DialogResult closes it and ends its ShowDialog with
                // that result, as clicking that button would.
                f.DialogResult = result;
            }));
            return this;
        }

        static bool IsMessageBox(Form f) => f.GetType().Name.Contains("MessageBox");

        /// <summary>A window's caption and text (Mono's message box keeps its text in a field).</summary>
        static string Text(Form f) => f.Text + ": " + (f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(f)
            ?? string.Join(" ", All(f).OfType<Label>().Select(l => l.Text)));

        void Tick()
        {
            // OpenForms keeps opening order, so the last visible form is taken as the window on
            // top.
            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
            if (top == null)
                return;
            // Steps match strictly in order: if the top window isn't what the next step awaits,
            // nothing is dispatched, even if a later step would match.
            if (next < steps.Count && steps[next].Key(top))
            {
                // Run after this tick returns: a window the step opens runs its own loop, in which
                // the timer must go on ticking.
                var act = steps[next++].Value;
                top.BeginInvoke((Action)(() =>
                {
                    // The exception is kept rather than thrown into the message loop; only the
                    // first is kept, and Dispose rethrows it.
                    try { act(top); }
                    catch (Exception e) { failure = failure ?? e; }
                }));
            }
            else if (top.Modal && (IsMessageBox(top) && next == steps.Count || DateTime.Now > deadline))
            {
                // A window no step expects is closed, and the test fails on it.
                unexpected.Add(top.GetType().Name + ": " + Text(top));
                // Only modal windows are closed: a message box once all steps are dispatched, or
                // any modal window after the deadline; one that blocks a pending step waits until
                // then.
                top.DialogResult = DialogResult.Cancel;
            }
        }

        public void Dispose()
        {
            // The timer stops first so no tick acts during the checks; a step's own exception is
            // reported ahead of the asserts.
            timer.Dispose();
            if (failure != null)
                throw new Exception("A step failed", failure);
            Assert.Empty(unexpected);
            // Fails when the call returned before every step met its window, e.g. 3 steps queued
            // and next stopped at 2.
            Assert.Equal(steps.Count, next);
        }

        /// <summary>
        /// Pre-order walk over all nested controls; Text uses it to gather Label texts when a
        /// message box has no msgbox_text field.
        /// </summary>
        public static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        /// <summary>
        /// Searches all nested controls; Single throws unless exactly one has the name, and the
        /// cast throws if it isn't a T.
        /// </summary>
        public static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();
        public static void Click(Control form, string name) => Find<SimpleButton>(form, name).PerformClick();
    }

    /// <summary>
    /// The base screens (login, the directory browser and its enumeration editor, the work
    /// calendar) and the start-up sequence, on a fresh database seeded as the program seeds it.
    /// </summary>
    public class BaseScreensTests
    {
        /// <summary>A new session, which reads the database afresh.</summary>
        static XPQuery<T> Read<T>() => new XPQuery<T>(SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer());

        /// <summary>A fresh database seeded by the start-up code (SetFirstData).</summary>
        static TempDb Seeded()
        {
            var db = new TempDb();
            Form1.SetFirstData();
            return db;
        }

        static formLogin LogIn(string user, string password)
        {
            var form = new formLogin();
            // Shown modelessly, so the OK click runs and returns here; a message box it raises
            // runs its own loop inside Click, which a caller's UiScript answers.
            form.Show();
            UiScript.Find<ComboBoxEdit>(form, "cmbUser").EditValue = user;
            UiScript.Find<TextEdit>(form, "txtPassword").EditValue = password;
            UiScript.Click(form, "btnOK");
            return form;
        }

        [Fact]
        public void LoginWithSeededUserSetsUserAndOrganisation()
        {
            using (Seeded())
            {
                formLogin form = LogIn("Администратор", "admin");
                Assert.True(form.FlagOK);
                Assert.False(form.Visible);
                Assert.Equal("Администратор", SOLRILIAGlobal.oXpo.User.Name);
                Assert.Equal("Наша Организация", SOLRILIAGlobal.oXpo.Org.Name);
                form.Dispose();
            }
        }

        [Fact]
        public void LoginWithWrongPasswordIsRefused()
        {
            using (Seeded())
            {
                formLogin form;
                // A single Answer step: the refusal must be the only message box, or
                // Messages.Single or the unexpected-window check fails.
                using (var script = new UiScript().Answer(DialogResult.OK))
                {
                    form = LogIn("Администратор", "1");
                    Assert.Contains("Неверное имя пользователя или пароль", script.Messages.Single());
                }
                Assert.False(form.FlagOK);
                Assert.False(form.Visible);
                // A refused login leaves no current user, yet a new login form still accepts the
                // other seeded user right after.
                Assert.Null(SOLRILIAGlobal.oXpo.User);
                form.Dispose();
                using (form = LogIn("Пользователь", "1"))
                    Assert.True(form.FlagOK);
            }
        }

        [Fact]
        public void DirectoryAddsEditsAndPicksAnEnumerationRow()
        {
            using (var db = Seeded())
            {
                int id;
                // The second btnEdit acts on the focused row, which must be the one just added, as
                // the memo check in the editor shows; btnSelect closes the directory with that
                // row's Oid as RunBaseSpr's result.
                using (new UiScript()
                    .On<form_BaseSpr>(f => UiScript.Click(f, "btnAdd"))
                    .On<formEdit_BaseSprEnumeration>(f =>
                    {
                        UiScript.Find<TextEdit>(f, "txtName").EditValue = "Аренда";
                        UiScript.Find<MemoEdit>(f, "memoSoder").EditValue = "Договор аренды";
                        UiScript.Click(f, "btnSave");
                    })
                    .On<form_BaseSpr>(f => UiScript.Click(f, "btnEdit"))
                    .On<formEdit_BaseSprEnumeration>(f =>
                    {
                        Assert.Equal("Договор аренды", UiScript.Find<MemoEdit>(f, "memoSoder").Text);
                        UiScript.Find<MemoEdit>(f, "memoSoder").EditValue = "Договор аренды имущества";
                        UiScript.Click(f, "btnSave");
                    })
                    .On<form_BaseSpr>(f => UiScript.Click(f, "btnSelect")))
                {
                    id = cls_BaseSpr.RunBaseSpr((int)EnumSpr.TypeDogovor);
                }
                // Read opens a new session, so the values come from the database, not from objects
                // the screens may still hold.
                var row = Read<set_SprEnumeration>().Single(e => e.Oid == id);
                Assert.Equal("Аренда", row.Name);
                Assert.Equal("Договор аренды имущества", row.FullName);
                Assert.Equal(16, row.Group);
                Assert.False(string.IsNullOrEmpty(row.g_id));
            }
        }

        /// <summary>The counterparties' template sorts by Index, which set_Kontragent doesn't hold.</summary>
        [Fact]
        public void DirectorySortedByAFieldTheClassLacksListsAndPicksItsRows()
        {
            using (var db = Seeded())
            {
                var first = new set_Kontragent(db.Session) { Name = "ООО Ромашка" };
                first.Save();
                var second = new set_Kontragent(db.Session) { Name = "ООО Лютик" };
                second.Save();
                // Focus picks the second row by Oid, so getting its Oid back shows the selection
                // follows the focused row.
                using (new UiScript().On<form_BaseSpr>(f => { Focus(f, second.Oid); UiScript.Click(f, "btnSelect"); }))
                    Assert.Equal(second.Oid, cls_BaseSpr.RunBaseSpr((int)cls_App.SprVariants.Spr_Kontragent));
            }
        }

        [Fact]
        public void DirectoryRefusesToDeleteARowInUseAndDeletesAnUnusedOne()
        {
            using (var db = Seeded())
            {
                var used = new set_CategoryKontragent(db.Session) { Name = "Используемая" };
                used.Save();
                db.Session.Save(new set_Kontragent(db.Session) { Name = "ООО Ромашка", CategoryKontragent = used });
                var unused = new set_CategoryKontragent(db.Session) { Name = "Лишняя" };
                unused.Save();
                // The first category is used by a counterparty, so its delete is refused with a
                // message answered OK; the second is confirmed with Yes; Cancel then closes the
                // directory.
                using (var script = new UiScript()
                    .On<form_BaseSpr>(f => { Focus(f, used.Oid); UiScript.Click(f, "btnDelete"); })
                    .Answer(DialogResult.OK)
                    .On<form_BaseSpr>(f => { Focus(f, unused.Oid); UiScript.Click(f, "btnDelete"); })
                    .Answer(DialogResult.Yes)
                    .On<form_BaseSpr>(f => UiScript.Click(f, "btnCancel")))
                {
                    // Closing with btnCancel gives -1; Messages[0] is the refusal, and the
                    // Yes-answered confirmation comes second.
                    Assert.Equal(-1, cls_BaseSpr.RunBaseSpr((int)EnumSpr.CategoryKontragent));
                    Assert.Contains("привязан к Контрагентам", script.Messages[0]);
                }
                Assert.Equal(new[] { used.Oid }, Read<set_CategoryKontragent>().Select(c => c.Oid).Where(o => o == used.Oid || o == unused.Oid).ToArray());
            }
        }

        static void Focus(form_BaseSpr form, int oid)
        {
            GridView view = (GridView)UiScript.Find<DevExpress.XtraGrid.GridControl>(form, "gridControl").MainView;
            // LocateByValue gives the handle of the grid row whose Oid column holds oid; btnSelect
            // and btnDelete act on the focused row.
            view.FocusedRowHandle = view.LocateByValue("Oid", oid);
        }

        [Fact]
        public void WorkCalendarAddsAndDeletesAHoliday()
        {
            // No seeding here; the calendar form is shown modelessly, so its buttons are clicked
            // directly.
            using (var db = new TempDb())
            using (var form = new form_WorkCalendar())
            {
                form.Show();
                var day = new DateTime(2024, 5, 9);
                UiScript.Find<DevExpress.XtraScheduler.DateNavigator>(form, "dateNavigatorHolidays").DateTime = day;
                UiScript.Click(form, "btnHolidaysAdd");
                Assert.Equal(day, Read<Holidays>().Single().Date);
                // Изменить moves the focused holiday to the navigator's date.
                day = new DateTime(2024, 5, 1);
                UiScript.Find<DevExpress.XtraScheduler.DateNavigator>(form, "dateNavigatorHolidays").DateTime = day;
                UiScript.Click(form, "btnHolidaysEdit");
                Assert.Equal(day, Read<Holidays>().Single().Date);
                // Only the delete shows a message box, opened inside the click, so the script must
                // exist before it.
                using (new UiScript().Answer(DialogResult.OK))
                    UiScript.Click(form, "btnHolidaysDelete");
                Assert.Empty(Read<Holidays>());
            }
        }

        /// <summary>
        /// The start on an empty folder: the settings file is read, both databases get their schema,
        /// and the seeds are written once; a second start adds none.
        /// </summary>
        [Fact]
        public void StartOnAnEmptyFolderReadsSettingsCreatesSchemaAndSeedsOnce()
        {
            string dir = Path.Combine(Path.GetTempPath(), "dalvotia-start-" + Guid.NewGuid().ToString("N"));
            string oldDir = Environment.CurrentDirectory, oldBase = SOLRILIAGlobal.oApp.BaseDirectory;
            Directory.CreateDirectory(Path.Combine(dir, "settings"));
            // Only the settings files are copied from the test assembly's folder; the databases
            // are left for the start to create.
            foreach (string f in Directory.GetFiles(Path.Combine(Path.GetDirectoryName(typeof(Form1).Assembly.Location), "settings")))
                File.Copy(f, Path.Combine(dir, "settings", Path.GetFileName(f)));
            // Both the current folder and the program's base folder point at the new folder, so
            // the relative Data Source checked below lands there.
            Environment.CurrentDirectory = SOLRILIAGlobal.oApp.BaseDirectory = dir;
            try
            {
                var counts = new List<long>();
                for (int start = 0; start < 2; start++)
                {
                    // An empty script: any message box the start shows is closed and fails the
                    // test; other modal windows are closed at the deadline.
                    using (new UiScript())
                    {
                        Form1.InitFirstSettings();
                        Form1.SetFirstData();
                    }
                    Assert.Equal("XpoProvider=SQLite;Data Source=ReestrImuBase.s3db", SOLRILIAGlobal.oXpo.Connection_stringSQL);
                    Session s = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer();
                    Assert.Equal("Наша Организация", Read<set_Org>().Single().Name);
                    Assert.Equal(new[] { "Администратор", "Пользователь" }, Read<set_User>().Select(u => u.Name).OrderBy(n => n).ToArray());
                    Assert.Equal(3, Read<set_Rule>().Count());
                    Assert.Equal(3, Read<Base_Settings>().Count(b => b.Name.StartsWith("License")));
                    Assert.NotEmpty(Read<set_SprEnumeration>().Where(e => e.Group == (int)EnumSpr.TypeKontragent));
                    Assert.NotEmpty(Read<set_SprShablonView>().Where(v => v.SprVariant == (int)EnumSpr.Bank));
                    Assert.Equal(3, Read<set_RazdelImu>().Count());
                    // Row totals over six seeded classes; equal totals after the second start mean
                    // it wrote no seeds again.
                    counts.Add(new[] { typeof(set_Org), typeof(set_User), typeof(set_SprEnumeration), typeof(set_PodRazdelImu), typeof(set_SprShablonView), typeof(Base_Settings) }
                        .Sum(t => (long)new XPCollection(s, t).Count));
                    // The local database is checked through sqlite_master, where the
                    // set_LocalSettings table must appear once.
                    using (Session local = SOLRILIAGlobal.oXpo.Get_SessionLocal())
                        Assert.Equal(1L, Convert.ToInt64(local.ExecuteScalar("select count(*) from sqlite_master where name = 'set_LocalSettings'")));
                }
                Assert.Equal(counts[0], counts[1]);
                Assert.True(File.Exists(Path.Combine(dir, "ReestrImuBase.s3db")));
            }
            finally
            {
                Environment.CurrentDirectory = oldDir;
                SOLRILIAGlobal.oApp.BaseDirectory = oldBase;
                // Global state the start set is cleared, so later tests don't reach this folder's
                // databases or organisation.
                SOLRILIAGlobal.oXpo.Connection_stringSQL = SOLRILIAGlobal.oXpo.Connection_stringLocal = null;
                SOLRILIAGlobal.oXpo.Org = null;
                // An IOException in removing the folder, e.g. a database file still open, doesn't
                // fail the test.
                try { Directory.Delete(dir, true); } catch (IOException) { }
            }
        }
    }
}
