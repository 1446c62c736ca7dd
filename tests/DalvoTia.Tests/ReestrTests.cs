/*
 * Drives the municipal property register end to end: each test builds a temporary database, seeds
 * the directories with Seed and AddNed, and then works the program's forms on a dedicated STA
 * thread through Ui. Designer controls and handlers are reached by reflection (Get, Call, Click)
 * rather than through simulated input. Modal cards, directory windows, file dialogs and message
 * boxes are answered by WinForms timers that Poll, When and Answer start; these must be set up
 * before the call that opens the window. Once the screens are closed, results are checked in two
 * ways: through a fresh database session, or by reading the Excel files that the print-outs write
 * into the folder set by UseFolders, flattened to text by Sheet and Rows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace DalvoTia.Tests
{
    /// <summary>
    /// The register of municipal property: the card of an object and the register window, the
    /// print-outs, the statutory reports and the cadastral look-up, driven through their screens.
    /// </summary>
    public class ReestrTests
    {
        /// <summary>
        /// Holds the first exception thrown inside a Poll callback on the current thread. Because
        /// it is per-thread, each new Ui thread starts with it null, and Ui reads it on that same
        /// thread before the thread ends.
        /// </summary>
        [ThreadStatic] static Exception failed;

        /// <summary>
        /// The screens run on a thread of their own; dialogs they open modally are worked from
        /// timers of that thread (When, Answer), whose failures end the test.
        /// </summary>
        static void Ui(Action body)
        {
            Exception error = null;
            // The body's own exception is recorded first, and a timer failure then replaces it.
            // The failure reported is therefore the one raised inside the dialog step, not
            // whatever the body hit after that dialog was closed. The thread is a background
            // thread, so a hung screen does not keep the test process alive.
            var t = new Thread(() => { try { body(); } catch (Exception e) { error = e; } error = failed ?? error; }) { IsBackground = true };
            // WinForms controls and modal dialogs need a single-threaded apartment.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            // Two minutes bound a screen that waits on a dialog nobody answers. On timeout the
            // thread is abandoned, not stopped.
            if (!t.Join(TimeSpan.FromMinutes(2)))
                throw new TimeoutException("UI: the screen did not finish");
            // Rethrown on the test thread with the UI exception as inner exception, because xUnit
            // only sees exceptions thrown there.
            if (error != null)
                throw new Exception("UI: " + error.Message, error);
        }

        /// <summary>Runs act once on what find gives, as soon as it gives something.</summary>
        static void Poll<T>(Func<T> find, Action<T> act) where T : class
        {
            // A Forms timer ticks through the message loop of the thread that created it, so it
            // keeps firing while that thread sits inside ShowDialog or a message box. Poll must
            // therefore be called on the UI thread before the call that opens the window. Ticks
            // come every 50 ms.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T found = find();
                if (found == null)
                    return;
                // The timer is stopped and disposed before act runs, so act happens only once.
                // This matters even when act itself pumps messages, for example a click that opens
                // another modal window.
                timer.Stop();
                timer.Dispose();
                try { act(found); }
                catch (Exception ex) { failed = failed ?? ex; (found as Form)?.Close(); }
            };
            timer.Start();
        }

        /// <summary>Runs act on the next shown form of type T.</summary>
        static void When<T>(Action<T> act) where T : Form
        {
            // Only visible forms match, so a hidden form of type T is passed over.
            Poll(() => Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible), act);
        }

        /// <summary>Answers the next message box with its button number (0 is OK or Yes) and keeps its text.</summary>
        static List<string> Answer(int button = 0)
        {
            // The list is returned empty and filled only when the box appears, so callers read it
            // after the call that showed the box. If no box ever appears it stays empty, which the
            // tests use to assert that no message was shown.
            var texts = new List<string>();
            Poll(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible), box =>
            {
                // The box is recognised by its runtime type name, and its text is read from its
                // private field msgbox_text. A missing field makes GetField return null and this
                // line throw, which Poll records as the failure.
                texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                // The button is picked by its position among the box's Button controls. ElementAt
                // throws when the box has fewer buttons.
                box.Controls.OfType<Button>().ElementAt(button).PerformClick();
            });
            return texts;
        }

        static T Get<T>(object o, string field)
        {
            // Finds an instance field declared on the runtime type; the tests use it to reach
            // designer controls. An unknown name makes GetField return null and the call throw
            // NullReferenceException, and a field of another type fails the cast.
            return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        static void Call(object o, string method, params object[] args)
        {
            // Invokes a handler or other instance method by name. args must fit its parameters,
            // and exceptions from the method come out wrapped in TargetInvocationException.
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>
        /// The main window, shown without its start (Form1_Load: settings, login), since the tests
        /// make their database themselves.
        /// </summary>
        static Form1 MainWindow()
        {
            var main = new Form1();
            // A new delegate for the same instance and method compares equal to the one attached
            // to Load, so this removes Form1_Load before Show raises Load. Removing a handler that
            // is not attached does nothing.
            main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, typeof(Form1).GetMethod("Form1_Load", BindingFlags.NonPublic | BindingFlags.Instance));
            main.Show();
            return main;
        }

        static void Click(object form, string handler)
        {
            // Passes a null sender and null event args, so only handlers that use neither can be
            // driven this way.
            Call(form, handler, null, null);
        }

        /// <summary>
        /// Keeps the seeded directory rows so tests can hand them to AddNed and cards, and compare
        /// Oids after the screens have saved.
        /// </summary>
        sealed class Data
        {
            public set_Org Org;
            public set_Kontragent Bal;
            public set_TypeReestr TypeReestr;
            public set_RazdelImu Ned, Dvij;
            public set_PodRazdelImu Ned1, Ned2, Dvij1;
        }

        /// <summary>
        /// The directories of the register: an organisation with a balance holder, a register type,
        /// the real estate section (two subsections) and the movable property section.
        /// </summary>
        static Data Seed(TempDb db)
        {
            // Every row is saved in the TempDb session, the same session AddNed later reaches
            // through d.Org.Session.
            Session s = db.Session;
            var d = new Data();
            d.Org = new set_Org(s) { Name = "Администрация", FullName = "Администрация города", INN = "2100000000" };
            d.Org.Save();
            // Stored in SOLRILIAGlobal.oXpo.Org, global state that the screens opened later run
            // with.
            SOLRILIAGlobal.oXpo.Org = d.Org;
            d.Bal = new set_Kontragent(s) { Name = "МКУ Хозслужба", FlBalans = true, INN = "2100000001", KPP = "210001001", AdresU = "ул. Ленина, 1", Org = d.Org };
            d.Bal.Save();
            // The only register type, marked fl_def; the import screen test expects it to be
            // preselected.
            d.TypeReestr = new set_TypeReestr(s) { Kod = "1", Name = "Реестр казны", Index = 1, fl_def = true, EnumTypeReestr = EnumTypeReestrs.Kazna };
            d.TypeReestr.Save();
            // The tests address tree nodes by position. Nodes[0] is this section, with Ned1 and
            // then Ned2 under it, and Nodes[1] is the movable property section.
            d.Ned = new set_RazdelImu(s) { Kod = "1", Name = "Недвижимое имущество", Index = 1, EnumRazdelImu = EnumRazdelImus.NedvijmoeImu };
            d.Ned.Save();
            // Kods build the item numbers of the print-outs: section Kod 1, subsection Kod 1 and
            // register number 1 print as 1.1.1.
            d.Ned1 = new set_PodRazdelImu(s) { Kod = "1", Name = "Жилые помещения", Index = 1, RazdelImu = d.Ned, fl_def = true };
            d.Ned1.Save();
            d.Ned2 = new set_PodRazdelImu(s) { Kod = "2", Name = "Нежилые помещения", Index = 2, RazdelImu = d.Ned };
            d.Ned2.Save();
            d.Dvij = new set_RazdelImu(s) { Kod = "2", Name = "Движимое имущество", Index = 2, EnumRazdelImu = EnumRazdelImus.DvijimoeImu };
            d.Dvij.Save();
            d.Dvij1 = new set_PodRazdelImu(s) { Kod = "1", Name = "Транспортные средства", Index = 1, RazdelImu = d.Dvij };
            d.Dvij1.Save();
            return d;
        }

        /// <summary>
        /// Creates and saves a real-estate object in subsection pod with the given register number
        /// and prices. Its address and cadastral number end with num so print-out rows can be
        /// matched, and every object gets area 50. dateIn and dateOut are its register entry and
        /// leaving dates, null unless given.
        /// </summary>
        static set_ImuNeDvij AddNed(Data d, set_PodRazdelImu pod, string num, string name, decimal balans, decimal ostat, DateTime? dateIn = null, DateTime? dateOut = null)
        {
            Session s = d.Org.Session;
            var o = new set_ImuNeDvij(s)
            {
                NumReestr = num, Name = name, FullName = name, PodRazdelImu = pod, TypeReestr = d.TypeReestr, Balansoderjatel = d.Bal,
                CenaBalans = balans, CenaOstat = ostat, Adres = "ул. Мира, " + num, Area = 50, KadastrNumber = "21:01:0" + num,
                Obremenenie = string.Empty, DateReestrIn = dateIn, DateReestrOut = dateOut
            };
            o.Save();
            return o;
        }

        /// <summary>Puts the template and output folders of the program where the test finds them.</summary>
        static string UseFolders(TempDb db)
        {
            // Templates come from a folder deployed beside the test assembly. Output goes to a new
            // folder inside the temporary database folder, so each test sees only its own
            // print-outs.
            string templates = Path.Combine(Path.GetDirectoryName(typeof(ReestrTests).Assembly.Location), "templates");
            string outDir = Path.Combine(db.Dir, "out");
            Directory.CreateDirectory(outDir);
            // Both paths are written as local settings, and AppParam is then rebuilt from those
            // settings so the print screen opened afterwards uses them.
            SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(null, "form_ProgramSettings_btnEditPathToTemplates", templates, true, true);
            SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(null, "form_ProgramSettings_btnEditPathToDogovors", outDir, true, true);
            SOLRILIAGlobal.oApp.AppParam = SOLRILIAGlobal.oFuncXpo.FillAppParam();
            return outDir;
        }

        static ISheet Sheet(string outDir, int sheet)
        {
            // Single requires exactly one workbook in the folder. It throws when the print-out
            // wrote none or when an earlier file is still there, which is why the empty-register
            // test deletes its first file.
            string file = Directory.GetFiles(outDir, "*.xls").Single();
            using (var stream = File.OpenRead(file))
                return new HSSFWorkbook(stream).GetSheetAt(sheet);
        }

        /// <summary>The rows of the sheet as text, cells joined by " | ".</summary>
        static List<string> Rows(ISheet sh)
        {
            // The invariant culture keeps formatted numbers independent of the machine's regional
            // settings, so expected texts such as 100000 compare directly.
            var fmt = new DataFormatter(System.Globalization.CultureInfo.InvariantCulture);
            var rows = new List<string>();
            for (int r = 0; r <= sh.LastRowNum; r++)
            {
                // GetRow gives null for a row absent from the file. Such a row is kept as an empty
                // string, so list positions still equal row numbers; the last test relies on this
                // when it checks ned[0].
                IRow row = sh.GetRow(r);
                // LastCellNum is one past the last cell index and -1 for a row without cells,
                // hence Math.Max. Absent cells become empty strings and every value is trimmed, so
                // cells a, (none), b read as "a |  | b".
                rows.Add(row == null ? "" : string.Join(" | ", Enumerable.Range(0, Math.Max((int)row.LastCellNum, 0)).Select(c => row.GetCell(c) == null ? "" : fmt.FormatCellValue(row.GetCell(c)).Trim())));
            }
            return rows;
        }

        [Fact]
        public void ObjectIsAddedEditedAndDeletedInTheRegisterThroughItsCard()
        {
            using (var db = new TempDb())
            {
                Data d = Seed(db);
                Ui(() =>
                {
                    using (Form1 main = MainWindow())
                    {
                        // Opens the register window as an MDI child; Single fails if there is none
                        // or more than one.
                        Click(main, "barBtnRMI_ItemClick");
                        formMain register = main.MdiChildren.OfType<formMain>().Single();
                        var tree = Get<TreeList>(register, "treeListRazdel");
                        var grid = Get<GridView>(register, "gridViewImu");
                        // Focuses the second subsection of the real-estate section. The database
                        // check after the screen shows that the new object lands in that focused
                        // subsection.
                        tree.SetFocusedNode(tree.Nodes[0].Nodes[1]);

                        // Set up before btnImuNew_Click, which opens the card modally. The card
                        // numbers the first object of the register 1.
                        When<formEdit_Imu>(card =>
                        {
                            Get<TextEdit>(card, "txtName").Text = "Здание склада";
                            Get<CalcEdit>(card, "calcCenaBalans").Value = 1200000m;
                            Get<CalcEdit>(card, "calcCenaOstat").Value = 700000m;
                            Get<TextEdit>(card, "txtND_KadastrNumber").Text = "21:01:010203:45";
                            Get<ComboBoxEdit>(card, "cmbBalansoderjatel").SelectedIndex = 0;
                            Click(card, "btnSave_Click");
                        });
                        Click(register, "btnImuNew_Click");
                        Assert.Equal(1, grid.RowCount);
                        Assert.Equal("Здание склада", grid.GetRowCellValue(0, "Name"));
                        Assert.Equal("1", grid.GetRowCellValue(0, "NumReestr"));

                        // The grid lists only the focused node's objects. The other subsection and
                        // the movable section show none, while the section node lists its
                        // subsections' objects.
                        tree.SetFocusedNode(tree.Nodes[0].Nodes[0]);
                        Assert.Equal(0, grid.RowCount);
                        tree.SetFocusedNode(tree.Nodes[1]);
                        Assert.Equal(0, grid.RowCount);
                        tree.SetFocusedNode(tree.Nodes[0]);
                        Assert.Equal(1, grid.RowCount);

                        // The focused row is what the edit handler opens, so the card must show
                        // the name saved before.
                        grid.FocusedRowHandle = 0;
                        When<formEdit_Imu>(card =>
                        {
                            Assert.Equal("Здание склада", Get<TextEdit>(card, "txtName").Text);
                            Get<TextEdit>(card, "txtName").Text = "Здание архива";
                            Get<CalcEdit>(card, "calcCenaOstat").Value = 650000m;
                            Click(card, "btnSave_Click");
                        });
                        Click(register, "btnImuEdit_Click");
                        Assert.Equal("Здание архива", grid.GetRowCellValue(0, "Name"));
                    }
                });
                // A new session reads the values back from the database rather than from objects
                // held by the seeding session. The balance price stays 1200000 because only the
                // residual price was edited, to 650000.
                using (Session s = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", true))
                {
                    var saved = new XPCollection<set_ImuNeDvij>(s).Single();
                    Assert.Equal("Здание архива", saved.Name);
                    Assert.Equal(1200000m, saved.CenaBalans);
                    Assert.Equal(650000m, saved.CenaOstat);
                    Assert.Equal("21:01:010203:45", saved.KadastrNumber);
                    Assert.Equal(d.Ned2.Oid, saved.PodRazdelImu.Oid);
                    Assert.Equal(d.Bal.Oid, saved.Balansoderjatel.Oid);
                    Assert.Equal(d.TypeReestr.Oid, saved.TypeReestr.Oid);
                }

                // A second main window deletes an object loaded from the database rather than one
                // created in the same window.
                Ui(() =>
                {
                    using (Form1 main = MainWindow())
                    {
                        Click(main, "barBtnRMI_ItemClick");
                        formMain register = main.MdiChildren.OfType<formMain>().Single();
                        var grid = Get<GridView>(register, "gridViewImu");
                        grid.FocusedRowHandle = 0;
                        // The confirmation is answered with its first button, and its text must
                        // name the object.
                        List<string> asked = Answer(0);
                        Click(register, "btnImuDelete_Click");
                        Assert.Contains("Здание архива", asked.Single());
                        Assert.Equal(0, grid.RowCount);
                    }
                });
                using (Session s = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", true))
                    Assert.Empty(new XPCollection<set_Imu>(s));
            }
        }

        [Fact]
        public void CardRefusesARegisterNumberThatIsTaken()
        {
            using (var db = new TempDb())
            {
                Data d = Seed(db);
                // The stored object takes register number 7 in the first subsection.
                AddNed(d, d.Ned1, "7", "Квартира", 100m, 100m);
                List<string> said = null;
                bool saved = true;
                Ui(() =>
                {
                    // A card for a new object (-1) in the first subsection of the real-estate
                    // section. It is shown modally below, so the work inside it is done by When.
                    var card = new formEdit_Imu(-1, d.Ned, d.Ned1);
                    When<formEdit_Imu>(f =>
                    {
                        // With 7 taken, the card proposes 8; the test then types the taken 7.
                        Assert.Equal("8", Get<TextEdit>(f, "txtNumReestr").Text);
                        Get<TextEdit>(f, "txtName").Text = "Другая квартира";
                        Get<TextEdit>(f, "txtNumReestr").Text = "7";
                        Get<ComboBoxEdit>(f, "cmbBalansoderjatel").SelectedIndex = 0;
                        // The refusal is answered with OK. The card stays open with FlagOK false,
                        // so the test closes it to end ShowDialog.
                        said = Answer(0);
                        Click(f, "btnSave_Click");
                        saved = f.FlagOK;
                        f.Close();
                    });
                    card.ShowDialog();
                });
                Assert.False(saved);
                Assert.Contains("Реестровый Номер \"7\" уже имеется", said.Single());
                // Only the object stored before the card was opened is in the database.
                Assert.Single(new XPCollection<set_Imu>(SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", true)));
            }
        }

        /// <summary>The balance holder's "..." opens its directory (sorted by Index) on the chosen one, and picks again.</summary>
        [Fact]
        public void CardPicksItsBalanceHolderFromTheDirectoryAgain()
        {
            using (var db = new TempDb())
            {
                Data d = Seed(db);
                // Fills the directory template tables before the directory window is opened from
                // the card.
                cls_BaseSpr.FirstFillSprShablonTables(db.Session);
                int focused = -1;
                List<string> said = null;
                Ui(() =>
                {
                    // Set up first so that it catches a message box at any point in the scene. The
                    // closing Assert.Empty shows that none appeared.
                    said = Answer(0);
                    var card = new formEdit_Imu(-1, d.Ned, d.Ned1);
                    // Shown modelessly, so the test can set the combo and call its button handler
                    // directly. The directory window opened by that handler is worked by When.
                    card.Show();
                    var combo = Get<ComboBoxEdit>(card, "cmbBalansoderjatel");
                    combo.SelectedIndex = 0;
                    When<form_BaseSpr>(f =>
                    {
                        var grid = (GridView)f.Controls.Find("gridControl", true).OfType<DevExpress.XtraGrid.GridControl>().Single().MainView;
                        // Records the row focused when the directory opens, to show that it opened
                        // on the holder already chosen in the combo.
                        focused = (int)grid.GetRowCellValue(grid.FocusedRowHandle, "Oid");
                        f.Controls.Find("btnSelect", true).OfType<SimpleButton>().Single().PerformClick();
                    });
                    // Passes the combo's second button (index 1) as the pressed one.
                    Call(card, "cmbBalansoderjatel_ButtonClick", combo, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(combo.Properties.Buttons[1]));
                    Assert.Equal(d.Bal.Oid, ((set_Kontragent)combo.EditValue).Oid);
                    card.Close();
                });
                Assert.Empty(said);
                Assert.Equal(d.Bal.Oid, focused);
            }
        }

        [Fact]
        public void RegisterPrintOutV2GroupsObjectsAndTotalsTheirPrices()
        {
            using (var db = new TempDb())
            {
                Data d = Seed(db);
                string outDir = UseFolders(db);
                AddNed(d, d.Ned1, "1", "Квартира 1", 100000m, 60000m);
                AddNed(d, d.Ned1, "2", "Квартира 2", 200000m, 150000m);
                AddNed(d, d.Ned2, "3", "Склад", 500000m, 100000m);
                new set_ImuDvij(db.Session) { NumReestr = "4", Name = "Автомобиль", FullName = "Автомобиль УАЗ", PodRazdelImu = d.Dvij1, TypeReestr = d.TypeReestr, Balansoderjatel = d.Bal, CenaBalans = 900000m, CenaOstat = 300000m, Kolvo = 1, InventNumber = "И-1", Obremenenie = string.Empty }.Save();

                Ui(() =>
                {
                    var form = new formPrintForms();
                    form.Show();
                    var print = Get<DropDownButton>(form, "dropDownBtnPrint");
                    // Tag 1 is read by the print handler as the register print-out; the movement
                    // tests use tag 2.
                    print.Tag = "1";
                    Get<DateEdit>(form, "dateDateFrom").DateTime = DateTime.Today;
                    Click(form, "dropDownBtnPrint_Click");
                    form.Close();
                });

                // Sheet 0 holds real estate and sheet 1 movable property. The middle price is
                // balance minus residual: 100000 - 60000 = 40000.
                List<string> ned = Rows(Sheet(outDir, 0));
                Assert.Contains(ned, r => r.StartsWith("1 | 1.1.1 | Квартира 1 / ул. Мира, 1 / Площадь: 50 кв.м. / Кадастровый номер: 21:01:01 | 100000 | 40000 | 60000"));
                // Subsection 1.1 totals: 100000 + 200000 = 300000, 40000 + 50000 = 90000 and 60000
                // + 150000 = 210000. The section adds the warehouse to reach 800000, 90000 +
                // 400000 = 490000 and 310000. The register total on this sheet counts its 3
                // objects only.
                Assert.Contains(ned, r => r.StartsWith(" | Итого 2 поз. по подразделу: 1.1. Жилые помещения |  | 300000 | 90000 | 210000"));
                Assert.Contains(ned, r => r.StartsWith(" | Итого 1 поз. по подразделу: 1.2. Нежилые помещения |  | 500000 | 400000 | 100000"));
                Assert.Contains(ned, r => r.StartsWith(" | Итого 3 поз. по разделу: 1. Недвижимое имущество |  | 800000 | 490000 | 310000"));
                Assert.Contains(ned, r => r.StartsWith(" | ИТОГО по реестру: 3 поз. |  | 800000 | 490000 | 310000"));
                // An object's row comes before the total of its subsection.
                Assert.True(ned.IndexOf(ned.First(r => r.Contains("Квартира 2"))) < ned.IndexOf(ned.First(r => r.Contains("по подразделу: 1.1."))));
                Assert.Contains(ned, r => r.Contains("МКУ Хозслужба, ИНН: 2100000001, КПП: 210001001, Адрес: ул. Ленина, 1 / Реестр казны"));
                List<string> dvij = Rows(Sheet(outDir, 1));
                // Item 2.1.4 is section 2, subsection 1, number 4; depreciation is 900000 - 300000
                // = 600000.
                Assert.Contains(dvij, r => r.StartsWith(" | 1 | 2.1.4 | Автомобиль УАЗ / Инвентарный номер: И-1 | 1 | 900000 | 600000 | 300000"));
                // No template placeholder may remain in either sheet.
                Assert.DoesNotContain(Rows(Sheet(outDir, 0)).Concat(dvij), r => r.Contains("<TableName") || r.Contains("<TEXT"));
            }
        }

        [Fact]
        public void MovementPrintOutCountsEntriesAndDisposalsOfThePeriod()
        {
            using (var db = new TempDb())
            {
                Data d = Seed(db);
                string outDir = UseFolders(db);
                var from = new DateTime(2024, 1, 1);
                var to = new DateTime(2024, 12, 31);
                // Four cases: on the register since before the period, entered on its first day,
                // on the register before it and leaving inside it, and entered later inside it.
                AddNed(d, d.Ned1, "1", "Старый дом", 100m, 40m, new DateTime(2020, 5, 1));
                AddNed(d, d.Ned1, "2", "Новый дом", 300m, 300m, from);
                AddNed(d, d.Ned2, "3", "Снесенный гараж", 50m, 10m, new DateTime(2019, 1, 1), new DateTime(2024, 6, 1));
                AddNed(d, d.Ned2, "4", "Будущий дом", 70m, 70m, new DateTime(2024, 3, 1));

                Ui(() =>
                {
                    var form = new formPrintForms();
                    form.Show();
                    Get<DropDownButton>(form, "dropDownBtnPrint").Tag = "2";
                    Get<DateEdit>(form, "dateDateFrom").DateTime = from;
                    Get<DateEdit>(form, "dateDateTo").DateTime = to;
                    Get<CheckEdit>(form, "checkDateCriteria").Checked = false;
                    Click(form, "dropDownBtnPrint_Click");
                    form.Close();
                });

                List<string> rows = Rows(Sheet(outDir, 0));
                // The objects on the register at the start of the period (the one entered on that
                // day counts as entered), by subsection; zeros are left blank.
                // name | format | at the start: balance, depreciation, residual | entered | disposed | at the end
                Assert.Contains(rows, r => r == "Старый дом |  | 100 | 60 | 40 |  |  |  |  |  |  | 100 | 60 | 40");
                // The object entered on the first day is counted as entered and at the end, but
                // not at the start. Its depreciation is 0 and prints blank.
                Assert.Contains(rows, r => r == "Новый дом |  |  |  |  | 300 |  | 300 |  |  |  | 300 |  | 300");
                // The leaving object fills the start and disposed columns, and its end columns are
                // blank.
                Assert.Contains(rows, r => r == "Снесенный гараж |  | 50 | 40 | 10 |  |  |  | 50 | 40 | 10 |  |  | ");
                // Subsection 1.1 end figures: 100 + 300 = 400 balance, 60 depreciation, 40 + 300 =
                // 340 residual.
                Assert.Contains(rows, r => r == "Итого 2 поз. по подразделу: 1.1. Жилые помещения |  | 100 | 60 | 40 | 300 |  | 300 |  |  |  | 400 | 60 | 340");
                // Register totals over 3 objects: start 100 + 50 = 150, 60 + 40 = 100, 40 + 10 =
                // 50; disposed 50, 40, 10; end 150 + 300 - 50 = 400.
                Assert.Contains(rows, r => r == "ИТОГО по реестру: 3 поз. |  | 150 | 100 | 50 | 300 |  | 300 | 50 | 40 | 10 | 400 | 60 | 340");
                // The object entered later inside the period must not appear in the print-out at
                // all.
                Assert.DoesNotContain(rows, r => r.Contains("Будущий дом"));
            }
        }

        [Fact]
        public void ImportScreenOpensWithTheRegistersDirectories()
        {
            using (var db = new TempDb())
            {
                Data d = Seed(db);
                Ui(() =>
                {
                    using (Form1 main = MainWindow())
                    {
                        // Behind the licence gate the screen opens as the handler creates it.
                        var import = new form_ImportReestrImu(0) { MdiParent = main };
                        import.Show();
                        // The screen preselects the register type and the balance holder, each the
                        // only one seeded.
                        Assert.Equal(d.TypeReestr.Oid, ((set_TypeReestr)Get<ComboBoxEdit>(import, "cmbTypeReestr").EditValue).Oid);
                        Assert.Equal(d.Bal.Oid, ((set_Kontragent)Get<ComboBoxEdit>(import, "cmbBalansoderjatel").EditValue).Oid);
                    }
                });
            }
        }

        [Fact]
        public void ExcelImportStoresAnObjectForEachRowOfTheSheet()
        {
            using (var db = new TempDb())
            {
                Seed(db);
                string file = Path.Combine(db.Dir, "imu.xls");
                var book = new HSSFWorkbook();
                ISheet sheet = book.CreateSheet();
                // A header row and two data rows; the third column, written below, holds a date.
                string[][] cells = { new[] { "Наименование", "Адрес" }, new[] { "Гараж", "ул. Мира, 1" }, new[] { "Склад", "ул. Мира, 2" } };
                ICellStyle date = book.CreateCellStyle();
                date.DataFormat = book.CreateDataFormat().GetFormat("dd.mm.yyyy");
                for (int r = 0; r < cells.Length; r++)
                {
                    IRow row = sheet.CreateRow(r);
                    for (int c = 0; c < 2; c++)
                        row.CreateCell(c).SetCellValue(cells[r][c]);
                    ICell put = row.CreateCell(2);
                    if (r == 0)
                        put.SetCellValue("Дата ввода в эксплуатацию");
                    else
                    {
                        // Data rows 1 and 2 get years 2000 + r, that is 2001 and 2002, which the
                        // final assert reads back as DateVvoda.Year.
                        put.SetCellValue(new DateTime(2000 + r, 3, 1));
                        // The date format makes Excel store the cell as a formatted date; without
                        // it only the serial number would be shown.
                        put.CellStyle = date;
                    }
                }
                using (var stream = File.Create(file))
                    book.Write(stream);
                // Program._mainForm of the program (the updater has a DalvoTia.Program too).
                FieldInfo mainForm = typeof(Form1).Assembly.GetType("DalvoTia.Program").GetField("_mainForm");
                List<string> said = null;
                Ui(() =>
                {
                    using (Form1 main = MainWindow())
                    {
                        // Program._mainForm points at this window while the import runs.
                        mainForm.SetValue(null, main);
                        // The import screen as its item opens it once the licence check has passed.
                        var import = new form_ImportReestrImu { MdiParent = main };
                        import.Show();
                        // The source and property choices are made by position in the combos as
                        // the screen fills them.
                        Get<ComboBoxEdit>(import, "cmbSource").SelectedIndex = 2;
                        Click(import, "btnExcelSettings_Click");
                        Get<ComboBoxEdit>(import, "cmbPropertyList").SelectedIndex = 4;
                        Get<ComboBoxEdit>(import, "cmbPropertyList").SelectedIndex = 0;
                        Get<ComboBoxEdit>(import, "cmbPropertyList").SelectedIndex = 1;
                        // The dialog is found by its type name. Its plain editable combo box
                        // (subclasses excluded) receives the workbook path and its accept button
                        // is pressed. This watcher and Answer must both exist before
                        // btnLoad_Click.
                        Poll(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible), dialog =>
                        {
                            dialog.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                            ((Button)dialog.AcceptButton).PerformClick();
                        });
                        said = Answer(0);
                        Click(import, "btnLoad_Click");
                    }
                });
                // Cleared so that later tests do not reach the disposed window.
                mainForm.SetValue(null, null);
                // No message box appeared during the load.
                Assert.Empty(said);
                using (Session s = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", true))
                    Assert.Equal(new[] { "Гараж / ул. Мира, 1 / 2001", "Склад / ул. Мира, 2 / 2002" }, new XPCollection<set_ImuNeDvij>(s).Select(o => o.FullName + " / " + o.Adres + " / " + o.DateVvoda.Year).OrderBy(n => n));
            }
        }

        [Fact]
        public void StatutoryReportIsFilledFromTheSavedObjects()
        {
            using (var db = new TempDb())
            {
                Data d = Seed(db);
                AddNed(d, d.Ned1, "1", "Квартира", 100000m, 60000m, new DateTime(2020, 5, 1));
                AddNed(d, d.Ned2, "2", "Склад", 500000m, 100000m);
                // A visible report type for real estate, which the report type tree offers.
                new set_TypeReport(db.Session) { Name = "Список недвижимого имущества", Index = 1, fl_visible = true, EnumTypeReport = EnumTypeReports.NvijmImu }.Save();
                // WorkDate is global state. It is saved here and restored in finally, and the
                // report takes its year and month from the value set here.
                DateTime workDate = SOLRILIAGlobal.oApp.WorkDate;
                SOLRILIAGlobal.oApp.WorkDate = new DateTime(2024, 4, 15);
                List<string> said = null;
                try
                {
                Ui(() =>
                {
                    using (Form1 main = MainWindow())
                    {
                        Click(main, "barBtnOtchet_ItemClick");
                        formOtchet otchet = main.MdiChildren.OfType<formOtchet>().Single();
                        var bal = Get<TreeList>(otchet, "treeListBalansoderjatel");
                        var types = Get<TreeList>(otchet, "treeListTypeReports");
                        // Focuses the first holder and the first report type, each under the first
                        // node of its tree.
                        bal.SetFocusedNode(bal.Nodes[0].Nodes[0]);
                        types.SetFocusedNode(types.Nodes[0].Nodes[0]);
                        // The new report card is prefilled with the type's name and is renamed
                        // before saving.
                        When<formEdit_Report>(f =>
                        {
                            Assert.Equal("Список недвижимого имущества", Get<TextEdit>(f, "txtName").Text);
                            Get<TextEdit>(f, "txtName").Text = "Недвижимое имущество за апрель";
                            Click(f, "btnSave_Click");
                        });
                        Click(otchet, "btnReportNew_Click");
                        var reports = Get<GridView>(otchet, "gridViewReport");
                        Assert.Equal(1, reports.RowCount);
                        reports.FocusedRowHandle = 0;
                        said = Answer(0);
                        Click(otchet, "btnReportGenerateFromData_Click");
                        // Generating from the data gives one detail line per stored object.
                        Assert.Equal(2, Get<GridView>(otchet, "gridViewReportDetails").RowCount);
                    }
                });
                }
                finally
                {
                    SOLRILIAGlobal.oApp.WorkDate = workDate;
                }
                Assert.Equal("Отчет сформирован !", said.Single());
                using (Session s = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", true))
                {
                    set_Report rep = new XPCollection<set_Report>(s).Single();
                    Assert.Equal(2024, rep.Year);
                    Assert.Equal(4, rep.Month);
                    Assert.Equal(d.Bal.Oid, rep.Balansoderjatel.Oid);
                    // The holder's INN is copied into the report.
                    Assert.Equal("2100000001", rep.INNBalansoderjatel);
                    // Ordered by register number, so the object numbered 1 comes first.
                    var lines = new XPCollection<set_ReportDetailsNedvijImu>(s, new BinaryOperator("Report.Oid", rep.Oid)).OrderBy(l => l.NumReestr).ToList();
                    Assert.Equal(new[] { "Квартира", "Склад" }, lines.Select(l => l.Name));
                    Assert.Equal(new[] { 100000m, 500000m }, lines.Select(l => l.CenaBalans));
                    Assert.Equal(new[] { 60000m, 100000m }, lines.Select(l => l.CenaOstat));
                    // The subsection is stored as its name text.
                    Assert.Equal(new[] { "Жилые помещения", "Нежилые помещения" }, lines.Select(l => l.PodRazdelImu));
                    Assert.Equal(new DateTime(2020, 5, 1), lines[0].DateReestrIn);
                }
            }
        }

        [Fact]
        public void CadastralLookUpFillsTheCardFromTheRegisterAndReportsAnUnknownNumber()
        {
            using (var db = new TempDb())
            {
                Data d = Seed(db);
                int port;
                // Binding port 0 lets the system pick a free port, which is then released and
                // handed to the look-up server.
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                // The server answers from objects.txt beside the assembly and is stopped in
                // finally.
                HttpListener server = Rosreestr.RosreestrServer.Start(port, Path.Combine(Path.GetDirectoryName(typeof(ReestrTests).Assembly.Location), "objects.txt"));
                try
                {
                    // The card reads the service address from this local setting.
                    SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(null, "Rosreestr_BaseUrl", "http://127.0.0.1:" + port, true, true);
                    List<string> confirm = null, unknown = null;
                    Ui(() =>
                    {
                        When<formEdit_Imu>(card =>
                        {
                            Get<TextEdit>(card, "txtName").Text = "Жилой дом";
                            Get<ComboBoxEdit>(card, "cmbBalansoderjatel").SelectedIndex = 0;
                            Get<TextEdit>(card, "txtND_KadastrNumber").Text = "21:01:010203:45";
                            // The look-up first asks for confirmation, which is answered yes; the
                            // address edit then holds the address returned for the number.
                            confirm = Answer(0);
                            Click(card, "btnUpdate_Click");
                            Assert.Equal("г. Чебоксары, ул. Ленина, д. 12", Get<ButtonEdit>(card, "btnEditND_Adres").Text);

                            Get<TextEdit>(card, "txtND_KadastrNumber").Text = "21:01:999999:1";
                            // An unknown number is reported in a message that names it.
                            unknown = Answer(0);
                            Click(card, "btnUpdate_Click");
                            // The known number is restored before saving. The stored values match
                            // the first look-up, so the failed look-up left the filled fields in
                            // place.
                            Get<TextEdit>(card, "txtND_KadastrNumber").Text = "21:01:010203:45";
                            Click(card, "btnSave_Click");
                        });
                        // Modal card, worked by When above.
                        new formEdit_Imu(-1, d.Ned, d.Ned1).ShowDialog();
                    });
                    Assert.Equal("Обновление карточки недвижимого имущества", confirm.Single());
                    Assert.Contains("21:01:999999:1", unknown.Single());
                    Assert.Contains("не найден", unknown.Single());
                    set_ImuNeDvij o = new XPCollection<set_ImuNeDvij>(SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", true)).Single();
                    Assert.Equal("Чувашская Республика, г. Чебоксары, ул. Ленина, д. 12", o.FullName);
                    Assert.Equal("г. Чебоксары, ул. Ленина, д. 12", o.Adres);
                    Assert.Equal(120.5m, o.Area);
                    Assert.Equal(1854300.25m, o.CenaKadastr);
                }
                finally
                {
                    server.Stop();
                }
            }
        }

        [Fact]
        public void MovementPrintOutKeepsAnObjectWhoseLeavingDateWasLeftEmpty()
        {
            using (var db = new TempDb())
            {
                Data d = Seed(db);
                string outDir = UseFolders(db);
                // the card saves an empty leaving date as DateTime.MinValue
                AddNed(d, d.Ned1, "1", "Старый дом", 100m, 40m, new DateTime(2020, 5, 1), DateTime.MinValue);
                Ui(() =>
                {
                    var form = new formPrintForms();
                    form.Show();
                    Get<DropDownButton>(form, "dropDownBtnPrint").Tag = "2";
                    Get<DateEdit>(form, "dateDateFrom").DateTime = new DateTime(2024, 1, 1);
                    Get<DateEdit>(form, "dateDateTo").DateTime = new DateTime(2024, 12, 31);
                    Get<CheckEdit>(form, "checkDateCriteria").Checked = false;
                    Click(form, "dropDownBtnPrint_Click");
                    form.Close();
                });
                // The same row as for an object without a leaving date: counted at the start and
                // at the end, with nothing disposed.
                Assert.Contains(Rows(Sheet(outDir, 0)), r => r == "Старый дом |  | 100 | 60 | 40 |  |  |  |  |  |  | 100 | 60 | 40");
            }
        }

        /// <summary>
        /// Prints the movement print-out (tag 2) for a whole calendar year on its own UI thread,
        /// leaving one workbook in the output folder.
        /// </summary>
        static void PrintMovement(int year)
        {
            Ui(() =>
            {
                var form = new formPrintForms();
                form.Show();
                Get<DropDownButton>(form, "dropDownBtnPrint").Tag = "2";
                Get<DateEdit>(form, "dateDateFrom").DateTime = new DateTime(year, 1, 1);
                Get<DateEdit>(form, "dateDateTo").DateTime = new DateTime(year, 12, 31);
                Get<CheckEdit>(form, "checkDateCriteria").Checked = false;
                Click(form, "dropDownBtnPrint_Click");
                form.Close();
            });
        }

        [Fact]
        public void MovementPrintOutOrdersSubsectionsByNumberAndPrintsAnEmptyRegister()
        {
            using (var db = new TempDb())
            {
                Data d = Seed(db);
                string outDir = UseFolders(db);
                // an empty register gives the report's headings with no rows
                PrintMovement(2024);
                // Removed so that Sheet finds only the second print-out.
                File.Delete(Directory.GetFiles(outDir, "*.xls").Single());

                // Kod 10 at Index 3 checks numeric ordering: 1.10 prints after 1.2, whereas text
                // order would put it between 1.1 and 1.2.
                var garages = new set_PodRazdelImu(db.Session) { Kod = "10", Name = "Гаражи", Index = 3, RazdelImu = d.Ned };
                garages.Save();
                AddNed(d, d.Ned1, "1", "Дом", 100m, 40m, new DateTime(2020, 5, 1));
                AddNed(d, d.Ned2, "2", "Склад", 50m, 10m, new DateTime(2020, 5, 1));
                AddNed(d, garages, "3", "Гараж", 70m, 70m, new DateTime(2020, 5, 1));
                PrintMovement(2024);
                List<string> rows = Rows(Sheet(outDir, 0));
                // FindIndex gives the first row starting with the text, or -1 when none does.
                int Row(string start) => rows.FindIndex(r => r.StartsWith(start));
                // 1.1, 1.2, then 1.10: each subsection's objects under its own heading, its total after them
                Assert.True(Row("Итого 1 поз. по подразделу: 1.2.") < Row("1.10. Гаражи"));
                Assert.True(Row("1.10. Гаражи") < Row("Гараж |"));
                Assert.True(Row("Гараж |") < Row("Итого 1 поз. по подразделу: 1.10."));
            }
        }

        [Fact]
        public void RegisterPrintOutWorksTheTemplatesFormattingTagsAndAnObjectWithoutBalanceHolder()
        {
            using (var db = new TempDb())
            {
                Data d = Seed(db);
                string outDir = UseFolders(db);
                // the template's title made bold and larger by the tags the report writer works out
                string templates = Path.Combine(db.Dir, "templates");
                Directory.CreateDirectory(templates);
                string name = "Реестр объектов муниципального имущества v2.xlt";
                HSSFWorkbook book;
                // The original template is read from the folder UseFolders configured.
                using (var stream = File.OpenRead(Path.Combine(SOLRILIAGlobal.oApp.AppParam.TemplatesDir, name)))
                    book = new HSSFWorkbook(stream);
                // Cell A1 gets size and bold tags around the title.
                book.GetSheetAt(0).GetRow(0).GetCell(0).SetCellValue("<ШрРазмер=14><Ж>Реестр</Ж> объектов</ШрРазмер=14>");
                using (var stream = File.Create(Path.Combine(templates, name)))
                    book.Write(stream);
                // Points the program at the modified copy for the print below.
                SOLRILIAGlobal.oApp.AppParam.TemplatesDir = templates;
                var shed = AddNed(d, d.Ned2, "5", "Сарай", 1000m, 500m);
                // The holder is removed after the first save, leaving an object with no balance
                // holder.
                shed.Balansoderjatel = null;
                shed.Save();

                Ui(() =>
                {
                    var form = new formPrintForms();
                    form.Show();
                    Get<DropDownButton>(form, "dropDownBtnPrint").Tag = "1";
                    Get<DateEdit>(form, "dateDateFrom").DateTime = DateTime.Today;
                    Click(form, "dropDownBtnPrint_Click");
                    form.Close();
                });

                List<string> ned = Rows(Sheet(outDir, 0));
                // The tags are worked out of the text, and the first row holds only the title.
                Assert.Equal("Реестр объектов", ned[0]);
                // The object without a balance holder is still printed, as item 1.2.5.
                Assert.Contains(ned, r => r.StartsWith("1 | 1.2.5 | Сарай / ул. Мира, 5"));
            }
        }
    }
}
