/*
 * Drives the ЗУМО forms as a user would, by reaching their private controls through reflection,
 * against a temporary database. Each test then checks the result through a fresh session, a
 * generated Excel or Word file, or the main form's MDI children. LogIn must run before a form
 * saves, because the history rows and the Word sheets take the global user and organisation.
 * Templates must run before any report, because it copies the templates and sets the output folder
 * that the tests then search. Spr saves the directory entries that the edit form's combos offer.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using NPOI.XWPF.UserModel;
using Xunit;

namespace DalvoTia.Tests
{
    /// <summary>ЗУМО: land parcels through their edit form, their history, the Excel list and a Word sheet, the licence.</summary>
    public class ZumoTests
    {
        /// <summary>
        /// Reads a private instance field by name; a name that matches no field makes GetField
        /// return null, and the call then fails with a NullReferenceException.
        /// </summary>
        static T Get<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        static void Click(object form, string button) => Get<SimpleButton>(form, button).PerformClick();

        /// <summary>
        /// Saves one directory entry at once, so a form opened afterwards can list it; type picks
        /// the directory, and kod and info may stay null.
        /// </summary>
        static set_SprZumo Spr(Session s, string type, string name, string kod = null, string info = null)
        {
            var o = new set_SprZumo(s) { guid = Guid.NewGuid().ToString(), type = type, name = name, kod = kod, info = info };
            o.Save();
            return o;
        }

        /// <summary>Chooses in a directory combo the entry shown as text.</summary>
        static void Choose(object form, string combo, string text)
        {
            var cmb = Get<ComboBoxEdit>(form, combo);
            // Matches on the item's displayed text, and exactly one item must match, or Single
            // throws. The unit combo is chosen by "кв.м", the entry's info value and not its name.
            cmb.EditValue = cmb.Properties.Items.Cast<object>().Single(i => i != null && i.ToString() == text);
        }

        static void LogIn(Session s)
        {
            var org = new set_Org(s) { Name = "Администрация", FullName = "Администрация сельского поселения", INN = "0274123456", KPP = "027401001", OKTMO = "80701000" };
            org.Save();
            var user = new set_User(s) { Name = "admin" };
            user.Save();
            // Both globals are set in place; the history rows are expected to carry this user's
            // name, and the Word sheets this organisation's INN and full name.
            SOLRILIAGlobal.oXpo.Org = org;
            SOLRILIAGlobal.oXpo.User = user;
        }

        static string Templates(TempDb db)
        {
            string dir = Path.Combine(db.Dir, "templates");
            Directory.CreateDirectory(dir);
            // Copies the templates that sit beside the test assembly; File.Copy throws if a file
            // of that name already exists, so this runs once per TempDb.
            foreach (string f in Directory.GetFiles(Path.Combine(Path.GetDirectoryName(typeof(ZumoTests).Assembly.Location), "templates")))
                File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
            Directory.CreateDirectory(Path.Combine(db.Dir, "out"));
            // AppParam is replaced as a whole; OutDir is the folder the report tests search for
            // their output.
            SOLRILIAGlobal.oApp.AppParam = new cls_AppParam { TemplatesDir = dir, OutDir = Path.Combine(db.Dir, "out"), TmpDir = db.Dir };
            return dir;
        }

        [Fact]
        public void ParcelWithOwnerMadeThroughEditFormReadsBackAndEachSaveIsInHistory()
        {
            using (var db = new TempDb())
            {
                LogIn(db.Session);
                Spr(db.Session, "katzem", "Земли населенных пунктов", "003002000000");
                Spr(db.Session, "edizm", "Квадратный метр", "055", "кв.м");
                Spr(db.Session, "prav", "Собственность", "001001000000");

                int id;
                // Id -1 opens the form for a new parcel; the key it saves under is read back from
                // f.Id afterwards.
                using (var f = new formEdit_Zumo(-1))
                {
                    // The form is shown before its controls are filled, so its loading has already
                    // run when the test writes to them.
                    f.Show();
                    Get<TextEdit>(f, "txtKadnum").Text = "02:55:010101:15";
                    Get<TextEdit>(f, "txtAdres").Text = "Республика Башкортостан, г Уфа, , ул Ленина";
                    Get<TextEdit>(f, "txtHouse").Text = "5";
                    Choose(f, "cmbKatzem", "Земли населенных пунктов");
                    Get<SpinEdit>(f, "spinZempl").Value = 1500;
                    Choose(f, "cmbZemedizm", "кв.м");
                    Get<SpinEdit>(f, "spinKadstoim").Value = 250000;
                    // Selects the second tab before the owner fields on it are filled.
                    Get<DevExpress.XtraTab.XtraTabControl>(f, "xtraTabControl1").SelectedTabPageIndex = 1;
                    Get<TextEdit>(f, "txtName").Text = "ООО Ромашка";
                    Get<TextEdit>(f, "txtInn").Text = "0274000001";
                    Get<SpinEdit>(f, "spinDolzn").Value = 2;
                    Choose(f, "cmbPravo", "Собственность");
                    Get<DateEdit>(f, "dateReg").DateTime = new DateTime(2020, 3, 5);
                    // Applying the owner adds it to the owner grid, and exactly one row is
                    // expected there before the parcel is saved.
                    Click(f, "btnVladApply");
                    Assert.Equal(1, Get<GridView>(f, "gridViewVlad").RowCount);
                    Click(f, "btnSave");
                    Assert.True(f.FlagOK);
                    id = f.Id;
                }

                // A new session reads the saved state from the data layer rather than the objects
                // the form held.
                using (Session s = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", true))
                {
                    var uch = s.GetObjectByKey<set_UchZumo>(id);
                    Assert.Equal("02:55:010101:15", uch.kadnum);
                    Assert.Equal("5", uch.adres.house);
                    Assert.Equal("Земли населенных пунктов", uch.katzem.name);
                    Assert.Equal(1500, uch.zempl);
                    var vlad = new XPCollection<set_VladZumo>(s, new BinaryOperator("uch.Oid", id)).Single();
                    Assert.Equal("ООО Ромашка", vlad.p.ToString());
                    // Only the denominator 2 was entered; the numerator is expected to be saved as
                    // 1.
                    Assert.Equal(1.0, vlad.dolch);
                    Assert.Equal(2.0, vlad.dolzn);
                    Assert.Equal("001001000000", vlad.pravo.kod);
                    Assert.Equal(new DateTime(2020, 3, 5), vlad.regdate);
                }

                // an edit: the form shows the saved parcel, the change is saved, both versions stay in the history
                using (var f = new formEdit_Zumo(id))
                {
                    f.Show();
                    // Reopening with the saved key must load both the parcel fields and the owner
                    // tab.
                    Assert.Equal("02:55:010101:15", Get<TextEdit>(f, "txtKadnum").Text);
                    Assert.Equal("ООО Ромашка", Get<TextEdit>(f, "txtName").Text);
                    Get<SpinEdit>(f, "spinKadstoim").Value = 300000;
                    Click(f, "btnSave");
                    Assert.True(f.FlagOK);
                }
                using (Session s = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", true))
                {
                    var uch = s.GetObjectByKey<set_UchZumo>(id);
                    Assert.Equal(300000, uch.kadstoim);
                    // Saving again must not add a second owner record for the same parcel.
                    Assert.Single(new XPCollection<set_VladZumo>(s, new BinaryOperator("uch.Oid", id)));
                    // History rows share the parcel's guid and are ordered by Oid, so the first
                    // save comes first: 250000 and then 300000.
                    var hist = new XPCollection<set_UchZumoHistory>(s, new BinaryOperator("guid", uch.guid)).OrderBy(h => h.Oid).ToList();
                    Assert.Equal(new[] { 250000.0, 300000.0 }, hist.Select(h => h.kadstoim));
                    Assert.All(hist, h => Assert.Equal("admin", h.user.Name));
                    Assert.All(hist, h => Assert.Contains("ООО Ромашка", h.vlad));
                    Assert.Equal("Республика Башкортостан, г Уфа, , ул Ленина", hist[0].adres.name);
                }
                // The history form for this parcel must list both saved versions.
                using (var h = new form_HistoryZumo(id, -1))
                {
                    h.Show();
                    Assert.Equal(2, Get<GridView>(h, "gridViewHistory").RowCount);
                }
            }
        }

        [Fact]
        public void ListOfParcelsAndSheetBAreWrittenFromSavedParcels()
        {
            using (var db = new TempDb())
            {
                Templates(db);
                Session s = db.Session;
                LogIn(s);
                var katzem = Spr(s, "katzem", "Земли населенных пунктов", "003002000000");
                var edizm = Spr(s, "edizm", "Квадратный метр", "055", "м2");
                // Two parcels, each with its own address; the house is the last two characters of
                // the cadastral number, "15" or "16".
                foreach (var k in new[] { "02:55:010101:15", "02:55:010101:16" })
                {
                    var adres = new set_AdresZumo(s) { name = "Республика Башкортостан, Уфимский р-н, д Вотково, ул Садовая", house = k.Substring(k.Length - 2) };
                    adres.Save();
                    new set_UchZumo(s) { guid = Guid.NewGuid().ToString(), kadnum = k, adres = adres, katzem = katzem, zempl = 1200, zemedizm = edizm, kadstoim = 99000, jilstr = true }.Save();
                }

                // Список земельных участков: the checked parcels into the Excel list
                using (var f = new formOtchetZumo(0))
                {
                    f.Show();
                    Assert.Equal(2, Get<GridView>(f, "gridView1").RowCount);
                    Click(f, "btnCheckAll");
                    Click(f, "btnSave");
                }
                // Single requires exactly one matching .xls file in the output folder.
                string xls = Directory.GetFiles(Path.Combine(db.Dir, "out"), "*ЗУМО*.xls").Single();
                using (var stream = File.OpenRead(xls))
                {
                    var sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                    // Rows never created come back as null and are skipped; each remaining row
                    // becomes its cells joined with "|", so area and unit show up together as
                    // "1200 м2".
                    var rows = Enumerable.Range(0, sheet.LastRowNum + 1).Select(i => sheet.GetRow(i)).Where(r => r != null)
                        .Select(r => string.Join("|", r.Cells.Select(c => c.ToString()))).ToList();
                    Assert.Contains(rows, r => r.Contains("02:55:010101:15|Республика Башкортостан, Уфимский р-н, д Вотково, ул Садовая|1200 м2|99000"));
                    Assert.Contains(rows, r => r.Contains("02:55:010101:16"));
                    // No template marker may remain in the written sheet.
                    Assert.DoesNotContain(rows, r => r.Contains("<TableName>") || r.Contains("<TEXT1>"));
                }

                // Сведения о земельном участке (лист Б): one page per checked parcel
                using (var f = new formOtchetZumo(3))
                {
                    f.Show();
                    // Toggling the button on, ticking the box and toggling the button off again
                    // precedes the row choice, and only grid row 1 is then checked; the asserts
                    // below expect the ...16 parcel in the output and the ...15 parcel absent.
                    var check = Get<CheckButton>(f, "checkButton1");
                    check.Checked = true;
                    Get<CheckEdit>(f, "checkEdit1").Checked = true;
                    check.Checked = false;
                    Get<GridView>(f, "gridView1").SetRowCellValue(1, "check", true);
                    Click(f, "btnSave");
                }
                // Exactly one "Zem *.doc" file is expected; it is read with the XWPF reader, one
                // line per table row, with cells joined by "|".
                string doc = Directory.GetFiles(Path.Combine(db.Dir, "out"), "Zem *.doc").Single();
                string text;
                using (var stream = File.OpenRead(doc))
                {
                    var word = new XWPFDocument(stream);
                    text = string.Join("\n", word.Tables.SelectMany(t => t.Rows).Select(r => string.Join("|", r.GetTableCells().Select(c => c.GetText()))));
                }
                Assert.Contains("Кадастровый номер|02:55:010101:16", text);
                Assert.DoesNotContain("02:55:010101:15", text);
                // The INN comes from the organisation that LogIn set.
                Assert.Contains("ИНН|0274123456", text);
                Assert.Contains("Стр.|001", text);
                Assert.Contains("Категория земель (код)|003002000000", text);
                // District and locality come from the comma-separated parts of the address name,
                // each kept with its leading space.
                Assert.Contains("Район| Уфимский р-н", text);
                Assert.Contains("Населенный пункт| д Вотково", text);
                Assert.Contains("Единица измерения| м2", text);
                Assert.Contains("Жилищное строительство| ✓", text);
                Assert.DoesNotContain("[", text);
            }
        }

        [Fact]
        public void MunicipalParcelAndOwnerSheetsAreWrittenAfterTheOwnerListAndFromShortDetails()
        {
            using (var db = new TempDb())
            {
                Templates(db);
                Session s = db.Session;
                LogIn(s);
                // no KPP for the organisation, an address of region and city only, an owner
                // organisation with a ten-digit INN
                SOLRILIAGlobal.oXpo.Org.KPP = null;
                SOLRILIAGlobal.oXpo.Org.Save();
                // This address has only region and city, fewer parts than the one in the previous
                // test.
                var adres = new set_AdresZumo(s) { name = "Республика Башкортостан, г Уфа", house = "7" };
                adres.Save();
                var uch = new set_UchZumo(s) { guid = Guid.NewGuid().ToString(), kadnum = "02:55:010101:17", adres = adres, zempl = 800 };
                uch.Save();
                var owner = new set_PeopleZumo(s) { guid = Guid.NewGuid().ToString(), name = "ООО Ромашка", inn = "0274000001" };
                owner.Save();
                // The owner holds the whole parcel, a share of 1/1.
                new set_VladZumo(s) { guid = Guid.NewGuid().ToString(), p = owner, uch = uch, dolch = 1, dolzn = 1 }.Save();

                // Информация по МО chosen while the owner list is shown, then Сведения о земельном
                // участке and Сведения о правообладателе for the checked parcel
                foreach (int mode in new[] { 2, 3, 5 })
                {
                    // Mode 2 opens the form in mode 1 and picks the third entry of the combo
                    // there; modes 3 and 5 open directly and check the first grid row.
                    using (var f = new formOtchetZumo(mode == 2 ? 1 : mode))
                    {
                        f.Show();
                        if (mode == 2)
                            Get<ComboBoxEdit>(f, "comboBoxEdit1").SelectedIndex = 2;
                        else
                            Get<GridView>(f, "gridView1").SetRowCellValue(0, "check", true);
                        // NsiTests.AnswerBoxes wraps the click, and what it returns must be empty
                        // for the report to pass.
                        Assert.Empty(NsiTests.AnswerBoxes(() => Click(f, "btnSave")));
                    }
                    // Single needs exactly one .doc file, so each document is deleted after it is
                    // read, before the next mode writes its own.
                    string doc = Directory.GetFiles(Path.Combine(db.Dir, "out"), "Zem *.doc").Single();
                    string text;
                    using (var stream = File.OpenRead(doc))
                        text = string.Join("\n", new XWPFDocument(stream).Tables.SelectMany(t => t.Rows).Select(r => string.Join("|", r.GetTableCells().Select(c => c.GetText()))));
                    File.Delete(doc);
                    Assert.DoesNotContain("[", text);
                    // Each mode is checked by one value: the organisation's full name, the
                    // cadastral number or the owner's name.
                    Assert.Contains(mode == 2 ? "Администрация сельского поселения" : mode == 3 ? "02:55:010101:17" : "ООО Ромашка", text);
                }
            }
        }

        [Fact]
        public void RegisterIsRefusedWhileTheLicenceIsExpiredAndOpensBehindTheGate()
        {
            using (var db = new TempDb())
            {
                // A licence that expired a month ago.
                var lic = new Base_Settings(db.Session) { g_id = Guid.NewGuid().ToString(), Name = "License ZUMO", Param = " ", Date = DateTime.Today.AddMonths(-1) };
                lic.Save();
                using (var main = new Form1())
                {
                    // The private menu handler is invoked by reflection with a null sender and
                    // null event arguments.
                    MethodInfo handler = typeof(Form1).GetMethod("barBtnZumoUch_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance);
                    string answered = null;
                    // The message box is modal and blocks Invoke; this Windows Forms timer still
                    // ticks inside the box's message loop every 100 ms, records the box title and
                    // closes the box. If no box appears, answered stays null.
                    var timer = new Timer { Interval = 100 };
                    timer.Tick += (o, e) =>
                    {
                        // The boxes are found by type name, and the list is copied before closing,
                        // because closing a form changes Application.OpenForms.
                        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                        {
                            answered = f.Text;
                            f.Close();
                        }
                    };
                    timer.Start();
                    handler.Invoke(main, new object[] { null, null });
                    timer.Stop();
                    // The expected title starts with a space.
                    Assert.Equal(" Лицензия", answered);
                    Assert.DoesNotContain(main.MdiChildren, f => f is formZumo);

                    // Behind the gate the register opens as the handler creates it.
                    var frm = new formZumo { MdiParent = main };
                    frm.Show();
                    Assert.Single(main.MdiChildren.OfType<formZumo>());
                }
            }
        }
    }
}
