/*
 * Drives the directory edit forms through reflection, the way a user would. Each test seeds a
 * temporary database and gets an edit form from cls_BaseSpr for one directory variant. It then
 * sets the form's private controls, clicks its private buttons and reads the stored objects back
 * through a separate session from SOLRILIAGlobal.oXpo. A WinForms timer answers every modal box
 * raised during Show or Save and collects its caption, so a test can demand silence or a given
 * caption. The INN test calls the form's private button handler directly and also calls the
 * look-up class itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DalvoTia.Arenda.Form;
using DalvoTia.Arenda.Model;
using DalvoTia.Controller;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace DalvoTia.Tests
{
    /// <summary>
    /// The НСИ directories: each edit form as the directory browser gets it (cls_BaseSpr.GetFormEdit),
    /// filled and saved as a user does, and read back from the database; the INN look-up.
    /// </summary>
    public class NsiTests
    {
        /// <summary>
        /// Reads a private instance field by name, which reaches the designer-made controls without
        /// making them public. A wrong name makes GetField return null and this line throw
        /// NullReferenceException, and a wrong type throws InvalidCastException.
        /// </summary>
        static T Ctl<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Click(object form, string button)
        {
            // PerformClick raises the button's Click event, so the form's own handler runs just as
            // it would for a mouse click.
            Ctl<SimpleButton>(form, button).PerformClick();
        }

        /// <summary>Chooses the item shown as text.</summary>
        static void Pick(ComboBoxEdit combo, string text)
        {
            // Selects the first item whose ToString equals text. FindIndex gives -1 when nothing
            // matches, so a missing item is reported by the assert below rather than here.
            combo.SelectedIndex = combo.Properties.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == text);
            Assert.NotEqual(-1, combo.SelectedIndex);
        }

        /// <summary>Runs act, answering every message box it shows with OK; returns their captions.</summary>
        internal static List<string> AnswerBoxes(Action act)
        {
            // Captions are gathered in order across the whole run of act, so several boxes from
            // one action all appear.
            var captions = new List<string>();
            // A WinForms timer ticks on the UI thread only while messages are pumped. That happens
            // while a modal box shown by act is waiting, so each box is answered from inside act's
            // own call.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList takes a snapshot first, because setting DialogResult closes the box
                    // and changes Application.OpenForms during the loop.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        captions.Add(box.Text);
                        // Setting DialogResult on a form shown modally ends its modal loop, and
                        // control returns into act.
                        box.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                // If act throws, the using block still disposes the timer and the exception leaves
                // unchanged, which the look-up test relies on.
                act();
            }
            return captions;
        }

        /// <summary>Runs act and checks that it shows no message box (an error the form caught).</summary>
        static void Quiet(Action act)
        {
            // A caught error that the form reports in a box makes the test fail here, and the
            // failure lists the captions.
            Assert.Empty(AnswerBoxes(act));
        }

        /// <summary>
        /// The tests leave id at -1 to open an empty form for a new entry and pass an Oid to edit a
        /// stored one. The result is the base form type, so callers cast it to the concrete form
        /// they expect.
        /// </summary>
        static formEdit_BaseSpr FormEdit(Session session, cls_App.SprVariants variant, int id = -1)
        {
            return new cls_BaseSpr(session, (int)variant).GetFormEdit(id);
        }

        /// <summary>
        /// Stores one set_SprEnumeration per name in the group, each with a fresh Guid string as
        /// g_id, and marks only the first as default. For example, ("", "Юр.Лица", "Физ.Лица")
        /// gives three rows with fl_def true, false, false, so the empty entry is the default.
        /// </summary>
        static void Enumeration(Session s, int group, params string[] names)
        {
            for (int i = 0; i < names.Length; i++)
                s.Save(new set_SprEnumeration(s) { g_id = Guid.NewGuid().ToString(), Group = group, Name = names[i], fl_def = i == 0 });
        }

        /// <summary>
        /// Adds a counterparty with a bank and every look-up, checks the stored object, reopens it,
        /// and then changes its balance holder in the register.
        /// </summary>
        [Fact]
        public void CounterpartyIsSavedWithItsBankAndLookupsAndShownAgain()
        {
            using (var db = new TempDb())
            {
                var s = db.Session;
                cls_BaseSpr.FirstFillSprShablonTables(s);   // the directory layouts, as the start-up seeds them
                var bank = new set_SprBank(s) { g_id = "b1", BIK = "045773603", Name = "Западно-Уральский банк" };
                s.Save(bank);
                Enumeration(s, (int)tip_SprEnumeration.TypeKontragent, "", "Бюджетное");
                Enumeration(s, (int)tip_SprEnumeration.VidKontragent, "", "Юр.Лица", "Физ.Лица");
                Enumeration(s, (int)tip_SprEnumeration.GroupKontragent, "", "СМП");
                Enumeration(s, (int)tip_SprEnumeration.StatusKontragent, "", "ООО");
                s.Save(new set_CategoryKontragent(s) { g_id = "c1", Name = "Арендаторы", fl_def = true });
                s.Save(new set_CategoryKontragent(s) { g_id = "c2", Name = "Поставщики" });

                // The cast fails if the variant opens a different form class.
                var form = (formEdit_Kontragent)FormEdit(s, cls_App.SprVariants.Spr_Kontragent);
                Quiet(() => form.Show());
                Ctl<TextEdit>(form, "txtName").Text = "ООО \"Стройсервис\"";
                Ctl<ButtonEdit>(form, "txtINN").Text = "5904123456";
                // The bank is set straight into EditValue instead of through the editor's picker
                // button.
                Ctl<ButtonEdit>(form, "btnEditBank").EditValue = bank;
                Pick(Ctl<ImageComboBoxEdit>(form, "imgComboTypeKontragent"), "Бюджетное");
                Pick(Ctl<ComboBoxEdit>(form, "cmbVidKontragent"), "Физ.Лица");
                Pick(Ctl<ImageComboBoxEdit>(form, "imgComboGroupKontragent"), "СМП");
                Pick(Ctl<ComboBoxEdit>(form, "cmbStatusKontragent"), "ООО");
                Pick(Ctl<ImageComboBoxEdit>(form, "imgComboCategoryKontragent"), "Поставщики");
                Quiet(() => Click(form, "btnSave"));
                // FlagOK turns true only after a save that the form accepted.
                Assert.True(form.FlagOK);

                // A separate session reads the database, so the checks see what was stored rather
                // than objects cached in s.
                using (Session read = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer())
                {
                    var k = read.GetObjectByKey<set_Kontragent>(form.Id);
                    Assert.Equal("5904123456", k.INN);
                    Assert.Equal("Западно-Уральский банк", k.Bank.Name);
                    Assert.Equal("Бюджетное", k.TypeKontragent.Name);
                    Assert.Equal("Физ.Лица", k.VidKontragent.Name);
                    Assert.Equal("СМП", k.GroupKontragent.Name);
                    Assert.Equal("ООО", k.StatusKontragent.Name);
                    Assert.Equal("Поставщики", k.CategoryKontragent.Name);
                    // The test never sets g_id on the counterparty, so the save must have assigned
                    // one.
                    Assert.False(string.IsNullOrEmpty(k.g_id));
                }

                // Opened again, the form shows what was saved.
                var again = (formEdit_Kontragent)FormEdit(s, cls_App.SprVariants.Spr_Kontragent, form.Id);
                Quiet(() => again.Show());
                Assert.Equal("ООО \"Стройсервис\"", Ctl<TextEdit>(again, "txtName").Text);
                // On reopening, the combos hold the stored look-up object as EditValue, and its
                // ToString is compared with the name.
                Assert.Equal("Физ.Лица", Ctl<ComboBoxEdit>(again, "cmbVidKontragent").EditValue?.ToString());
                Assert.Equal("ООО", Ctl<ComboBoxEdit>(again, "cmbStatusKontragent").EditValue?.ToString());
                Assert.Equal("Бюджетное", Ctl<ImageComboBoxEdit>(again, "imgComboTypeKontragent").EditValue?.ToString());
                Assert.Equal("Поставщики", Ctl<ImageComboBoxEdit>(again, "imgComboCategoryKontragent").EditValue?.ToString());
                again.Close();

                // A counterparty in the register: the balance holder changed on its card is saved
                // with its register row.
                var holder = new set_Kontragent(s) { Name = "МКУ Хозслужба", FlBalans = true };
                holder.Save();
                var other = new set_Kontragent(s) { Name = "МКУ Управление", FlBalans = true };
                other.Save();
                // The register row links the saved counterparty, fetched from s by form.Id, to
                // holder. Both holders carry FlBalans true.
                new set_ImuOrg(s) { Kontragent = s.GetObjectByKey<set_Kontragent>(form.Id), Balansoderjatel = holder }.Save();
                var inRegister = (formEdit_Kontragent)FormEdit(s, cls_App.SprVariants.Spr_Kontragent, form.Id);
                Quiet(() => inRegister.Show());
                // Choosing the other holder on the card must update the existing register row,
                // which is found below by Kontragent.Oid.
                Ctl<ComboBoxEdit>(inRegister, "cmbBalansoderjatel").EditValue = other;
                Quiet(() => Click(inRegister, "btnSave"));
                using (Session read = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer())
                    Assert.Equal("МКУ Управление", read.FindObject<set_ImuOrg>(new DevExpress.Data.Filtering.BinaryOperator("Kontragent.Oid", form.Id)).Balansoderjatel.Name);
            }
        }

        [Fact]
        public void BankIsAddedThenEditedAndRefusedWithoutName()
        {
            using (var db = new TempDb())
            {
                var form = (formEdit_Bank)FormEdit(db.Session, cls_App.SprVariants.Spr_Bank);
                Quiet(() => form.Show());
                // Saving an empty bank must raise a box with this caption, leading space included,
                // and leave FlagOK false.
                Assert.Contains(" Сообщение", AnswerBoxes(() => Click(form, "btnSave")));
                Assert.False(form.FlagOK);
                Ctl<TextEdit>(form, "txtBIK").Text = "045773603";
                Ctl<TextEdit>(form, "txtName").Text = "Западно-Уральский банк";
                Ctl<TextEdit>(form, "txtGorod").Text = "Пермь";
                Quiet(() => Click(form, "btnSave"));
                Assert.True(form.FlagOK);

                // Reopening by form.Id edits the same row. Assert.Single below proves that the
                // second save inserted no new bank.
                var edit = (formEdit_Bank)FormEdit(db.Session, cls_App.SprVariants.Spr_Bank, form.Id);
                Quiet(() => edit.Show());
                Assert.Equal("045773603", Ctl<TextEdit>(edit, "txtBIK").Text);
                Ctl<TextEdit>(edit, "txtKSch").Text = "30101810900000000603";
                Quiet(() => Click(edit, "btnSave"));

                using (Session read = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer())
                {
                    var banks = new XPCollection<set_SprBank>(read).ToList();
                    Assert.Single(banks);
                    Assert.Equal("Пермь", banks[0].Gorod);
                    Assert.Equal("30101810900000000603", banks[0].KSch);
                }
            }
        }

        /// <summary>
        /// A charging period can only be edited: asking for a new one shows a box and gives no
        /// form.
        /// </summary>
        [Fact]
        public void ChargingPeriodIsOnlyEditedAndKeepsItsDates()
        {
            using (var db = new TempDb())
            {
                var s = db.Session;
                var period = new FrequencyOfCharges(s) { Name = "Ежеквартально" };
                period.FrequencyOfChargesDates.Add(new FrequencyOfChargesDates(s) { ChargingMonth = 3, ChargingDay = 10 });
                period.FrequencyOfChargesDates.Add(new FrequencyOfChargesDates(s) { ChargingMonth = 6, ChargingDay = 10 });
                s.Save(period);

                // The variable is assigned inside the lambda, so the null check sees what
                // GetFormEdit returned while its box was answered.
                formEdit_BaseSpr none = null;
                Assert.Contains("Добавление периода начисления",
                    AnswerBoxes(() => none = FormEdit(s, cls_App.SprVariants.Spr_FrequencyOfCharges)));
                Assert.Null(none);

                var form = (formEdit_ChargingPeriod<FrequencyOfCharges>)FormEdit(s, cls_App.SprVariants.Spr_FrequencyOfCharges, period.Oid);
                Quiet(() => form.Show());
                Ctl<TextEdit>(form, "txtName").Text = "Поквартально";
                var view = Ctl<GridView>(form, "gridView");
                Assert.Equal(2, view.RowCount);
                // Changes the day of the second grid row to 15 and leaves the first row untouched.
                view.SetRowCellValue(1, "ChargingDay", 15);
                Quiet(() => Click(form, "btnSave"));
                Assert.True(form.FlagOK);

                using (Session read = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer())
                {
                    var p = read.GetObjectByKey<FrequencyOfCharges>(period.Oid);
                    Assert.Equal("Поквартально", p.Name);
                    // Month 3 day 10 gives "3.10" and month 6 with day 15 gives "6.15". Ordering
                    // the strings makes the check independent of collection order.
                    Assert.Equal(new[] { "3.10", "6.15" },
                        p.FrequencyOfChargesDates.Select(d => d.ChargingMonth + "." + d.ChargingDay).OrderBy(x => x));
                }
            }
        }

        /// <summary>
        /// Adds a new interest rate, adds two rows, fills one, deletes the other, and saves.
        /// </summary>
        [Fact]
        public void InterestRateIsAddedWithItsInfoRows()
        {
            using (var db = new TempDb())
            {
                var form = (formEdit_ChargingPeriod<InterestRate>)FormEdit(db.Session, cls_App.SprVariants.Spr_InterestRate);
                Quiet(() => form.Show());
                Ctl<TextEdit>(form, "txtName").Text = "Ключевая ставка";
                // Each click on btnAdd adds one empty row to the grid, which the row count of 2
                // below confirms.
                Click(form, "btnAdd");
                Click(form, "btnAdd");
                var view = Ctl<GridView>(form, "gridView");
                Assert.Equal(2, view.RowCount);
                view.SetRowCellValue(0, "Coefficient", 7.5m);
                // Focus decides which row btnDel removes, here the second one, so the row holding
                // 7.5 stays.
                view.FocusedRowHandle = 1;
                Click(form, "btnDel");
                Assert.Equal(1, view.RowCount);
                Quiet(() => Click(form, "btnSave"));

                using (Session read = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer())
                {
                    var rate = new XPCollection<InterestRate>(read).Single();
                    Assert.Equal("Ключевая ставка", rate.Name);
                    Assert.Equal(7.5m, rate.InfoInterestRate.Single().Coefficient);
                    // Counting every InfoInterestRate in the database shows the deleted row was
                    // not stored on its own either.
                    Assert.Single(new XPCollection<InfoInterestRate>(read));
                }
            }
        }

        /// <summary>
        /// Calls the private txtINN_ButtonPressed handler with txtINN's first button, since the
        /// test cannot press the button itself. Reflection wraps any exception from the handler in
        /// TargetInvocationException.
        /// </summary>
        static void PressInn(formEdit_Kontragent form, List<string> captions)
        {
            var button = Ctl<ButtonEdit>(form, "txtINN").Properties.Buttons[0];
            captions.AddRange(AnswerBoxes(() => form.GetType()
                .GetMethod("txtINN_ButtonPressed", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { form, new ButtonPressedEventArgs(button) })));
        }

        [Fact]
        public void InnLookUpFillsCounterpartyFromDataFileAndTellsOfUnknownInn()
        {
            using (var db = new TempDb())
            {
                // The form is built with its parameterless constructor instead of through
                // cls_BaseSpr, so only the INN look-up is exercised.
                var form = new formEdit_Kontragent();
                Quiet(() => form.Show());
                var captions = new List<string>();
                Ctl<ButtonEdit>(form, "txtINN").Text = "5902290360";
                PressInn(form, captions);
                Assert.Equal("МУП \"ГОРОДСКОЙ ВОДОКАНАЛ\"", Ctl<TextEdit>(form, "txtName").Text);
                Assert.Equal("590201001", Ctl<TextEdit>(form, "txtKPP").Text);
                Assert.Equal("ДИРЕКТОР", Ctl<TextEdit>(form, "txtRukDolg").Text);
                Assert.Equal("Петров Сергей Николаевич", Ctl<TextEdit>(form, "txtRukFIO").Text);
                Assert.Equal("г Пермь, ул Ленина, д 12", Ctl<MemoEdit>(form, "memoAdresU").Text);
                // A known INN fills the name, KPP, head and legal address and shows exactly one
                // box.
                Assert.Equal(new[] { "Запрос на обновление" }, captions);

                captions.Clear();
                Ctl<ButtonEdit>(form, "txtINN").Text = "1234567890";
                PressInn(form, captions);
                // An unknown INN shows a second box after the first, and fields filled earlier,
                // such as KPP, keep their values.
                Assert.Equal(new[] { "Запрос на обновление", "Запрос по ИНН" }, captions);
                Assert.Equal("590201001", Ctl<TextEdit>(form, "txtKPP").Text);
                form.Close();

                // Calling the look-up class directly with the unknown INN must throw
                // InvalidOperationException naming that INN. GetAwaiter().GetResult() rethrows it
                // unwrapped rather than as AggregateException, and AnswerBoxes closes any box
                // shown on the way.
                var e = Assert.Throws<InvalidOperationException>(() => AnswerBoxes(() =>
                    new GetInfoOrganizationFromDaData("", "", "1234567890").GetDataAsync().GetAwaiter().GetResult()));
                Assert.Contains("1234567890", e.Message);
            }
        }

        /// <summary>
        /// Deletes one of two rows from a stored rate and checks that only the other row is left
        /// once the rate is saved.
        /// </summary>
        [Fact]
        public void InterestRateRowDeletedFromAStoredRateIsGoneOnceSaved()
        {
            using (var db = new TempDb())
            {
                var rate = new InterestRate(db.Session) { Name = "Ключевая ставка" };
                rate.InfoInterestRate.Add(new InfoInterestRate(db.Session) { Coefficient = 7.5m });
                rate.InfoInterestRate.Add(new InfoInterestRate(db.Session) { Coefficient = 16m });
                db.Session.Save(rate);

                var form = (formEdit_ChargingPeriod<InterestRate>)FormEdit(db.Session, cls_App.SprVariants.Spr_InterestRate, rate.Oid);
                Quiet(() => form.Show());
                var view = Ctl<GridView>(form, "gridView");
                // The kept coefficient is read from the grid instead of assumed, because the test
                // does not fix the row order the grid shows.
                object kept = view.GetRowCellValue(0, "Coefficient");
                view.FocusedRowHandle = 1;
                Click(form, "btnDel");
                Quiet(() => Click(form, "btnSave"));

                using (Session read = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer())
                    Assert.Equal(kept, read.GetObjectByKey<InterestRate>(rate.Oid).InfoInterestRate.Single().Coefficient);
            }
        }
    }
}
