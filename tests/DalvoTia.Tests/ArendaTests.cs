/*
 * Drives the rent forms through xUnit on a throwaway database and checks what they store and
 * print. Each test opens a TempDb, seeds it with Setup, builds contracts with NewContract and
 * posts operations with Operate, all by setting the forms' private controls and clicking their
 * buttons. Results are read back through a second session from the global data layer, or from the
 * .xls files the reports write to OutDir, which NPOI opens. State is shared through statics
 * (SOLRILIAGlobal, Selection and form_Arenda's session), so a test that changes one of them resets
 * it before it ends.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DalvoTia.Arenda.Controller;
using DalvoTia.Arenda.Form;
using DalvoTia.Arenda.Model;
using DalvoTia.Arenda.Model.Chronicle;
using DalvoTia.Arenda.Model.Enumeration;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using Xunit;

namespace DalvoTia.Tests
{
    /// <summary>
    /// The rent jobs through their dialogs on a fresh database: contracts with renters and rental
    /// objects, operations, the automatic accrual, penalties, termination, the reports written
    /// from the templates, the filter and the change history.
    /// </summary>
    public class ArendaTests
    {
        /// <summary>
        /// Reads a private instance field by name through reflection. A wrong name makes GetField
        /// return null, so GetValue throws; a field of another type fails the cast.
        /// </summary>
        static T Get<T>(object form, string field) =>
            (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// PerformClick runs the click handler. Application.DoEvents then processes any pending
        /// window messages, so the test can check the result right after the call.
        /// </summary>
        static void Click(Form form, string button)
        {
            Get<Button>(form, button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// The form is shown modelessly, not with ShowDialog, so the test keeps control and can
        /// fill in fields. DoEvents lets the form's load handlers run before any control is set.
        /// </summary>
        static T Open<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Seeds the rent directories, our organisation and a logged-in user; reports go to out/.</summary>
        static set_Kontragent Setup(TempDb db)
        {
            // Builds the reference data. Monthly and the seeded operation kinds and enumerations
            // used below depend on this step.
            new FirstFillingRentalDatabase(db.Session);
            var org = new set_Org(db.Session) { Name = "Администрация", FullName = "Администрация муниципального образования", RukFIO = "Петров П.П." };
            org.Save();
            var user = new set_User(db.Session) { Name = "Оператор", FullName = "Оператор Аренды" };
            user.Save();
            // These globals are static and shared by every form. The contract dialog takes its
            // organisation from here (the first test reads "Администрация" back). The workspace's
            // "my contracts" filter compares against User.
            SOLRILIAGlobal.oXpo.Org = org;
            SOLRILIAGlobal.oXpo.User = user;
            // A fixed work date keeps date-dependent defaults the same from run to run.
            SOLRILIAGlobal.oApp.WorkDate = new DateTime(2024, 3, 15);
            // Every path is inside the test's own database folder, except TemplatesDir, which
            // points at the templates shipped beside the assembly. The journal test later points
            // TemplatesDir at a folder with no templates.
            SOLRILIAGlobal.oApp.AppParam = new cls_AppParam
            {
                TmpDir = Path.Combine(db.Dir, "tmp"),
                OutDir = Path.Combine(db.Dir, "out"),
                TemplatesDir = Path.Combine(Path.GetDirectoryName(typeof(cls_App).Assembly.Location), "templates"),
                RoundingPenalties = true
            };
            // The report tests look for their files with Directory.GetFiles(OutDir, ...), which
            // throws if the folder is missing. It must therefore exist before the first print.
            Directory.CreateDirectory(SOLRILIAGlobal.oApp.AppParam.OutDir);
            var renter = new set_Kontragent(db.Session) { Name = "ООО Ромашка", FullName = "Общество с ограниченной ответственностью Ромашка", INN = "7700000001", FlArendator = true };
            renter.Save();
            return renter;
        }

        /// <summary>
        /// FindObject returns null when no directory entry has this name, so the seeded data must
        /// contain a monthly frequency.
        /// </summary>
        static FrequencyOfCharges Monthly(Session s) => s.FindObject<FrequencyOfCharges>(new BinaryOperator("Name", "Месячный"));

        /// <summary>
        /// A contract from 1 January 2024 with one renter and one land parcel, made through the
        /// contract and renter dialogs (the parcel is put in as the picker puts it).
        /// </summary>
        static Contract NewContract(TempDb db, set_Kontragent counterParty, string number, decimal periodFee, DateTime accrualsSince, TypeOfCalculation type = TypeOfCalculation.Base)
        {
            // The cadastral number is the prefix plus the contract number. For "15/2024" it is
            // "39:15:000015/2024", which the first test checks.
            var parcel = new set_ImuNeDvij(db.Session) { Name = "Участок " + number, FullName = "Земельный участок " + number, KadastrNumber = "39:15:0000" + number, Area = 1200m, CenaKadastr = 600000m };
            parcel.Save();
            // The rental option is fixed to LandLease for every contract made here.
            var edit = Open(new formEdit_Contract(db.Session, RentalOption.LandLease));
            Get<ButtonEdit>(edit, "txtDogovorNumber").EditValue = number;
            Get<DateEdit>(edit, "cmbDogovorDateCreate").EditValue = new DateTime(2023, 12, 25);
            Get<DateEdit>(edit, "cmbContractDateSince").EditValue = new DateTime(2024, 1, 1);
            Get<DateEdit>(edit, "cmbContractDateTo").EditValue = new DateTime(2024, 12, 31);
            // The combo index is taken from the enum value, so the combo's item order must match
            // the numeric values of TypeOfCalculation.
            Get<ComboBoxEdit>(edit, "cmbRentalObjectTypeOfCalculation").SelectedIndex = (int)type;

            // The renter dialog attaches to the contract before the contract is saved. The renter
            // is therefore saved first, and the contract save then stores everything together.
            var renter = Open(new formEdit_Renter(edit.Contract));
            Get<ButtonEdit>(renter, "btnCounterParty").EditValue = counterParty;
            Get<ButtonEdit>(renter, "btnFrequencyOfCharges").EditValue = Monthly(db.Session);
            Get<DateEdit>(renter, "dateAccrualsSince").EditValue = accrualsSince;
            Get<CalcEdit>(renter, "calcPeriodFee").EditValue = periodFee;
            // The period fee set here becomes Renter.PeriodFee. The automatic accrual test passes
            // 0 here and uses annual fees instead.
            Click(renter, "btnSave");
            edit.Contract.RentalObjects.Add(parcel);

            Click(edit, "btn_Dogovor_Save");
            return edit.Contract;
        }

        /// <summary>
        /// Posts one operation of the given kind through the operation dialog, then returns the
        /// operation it created.
        /// </summary>
        static Operation Operate(Renter renter, RentalOperations kind, DateTime date, decimal value)
        {
            var form = Open(new Arenda.Form.formEdit_Operation(renter, kind));
            Get<DateEdit>(form, "cmbDateOperation").EditValue = date;
            Get<CalcEdit>(form, "txtValue").EditValue = value;
            Click(form, "btnSave");
            // The operation is found by date and kind. Two operations of the same kind on the same
            // day for one renter would make Single throw.
            return renter.RenterOperations.Single(w => w.Date == date && w.OperationsReference.RentalOperations == kind);
        }

        /// <summary>
        /// A payment through the renter path, and a manual charge where the renter is chosen in the
        /// dialog, should both be stored against the same renter.
        /// </summary>
        [Fact]
        public void ContractWithRenterAndParcelThenPaymentAndManualCharge()
        {
            using (var db = new TempDb())
            {
                set_Kontragent romashka = Setup(db);
                Contract contract = NewContract(db, romashka, "15/2024", 1000m, new DateTime(2024, 1, 1));
                Renter renter = contract.Renters.Single();
                Operate(renter, RentalOperations.Payment, new DateTime(2024, 2, 5), 600m);

                // Начисление ручное from the contract row: the renter is picked in the dialog.
                var charge = Open(new Arenda.Form.formEdit_Operation(contract, RentalOperations.ManualRental));
                Get<ButtonEdit>(charge, "btnEditRenter").EditValue = renter;
                Get<DateEdit>(charge, "cmbDateOperation").EditValue = new DateTime(2024, 2, 20);
                Get<CalcEdit>(charge, "txtValue").EditValue = 1000m;
                Click(charge, "btnSave");

                // A separate session reads what was actually committed, not the objects still held
                // in db.Session.
                using (Session s = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", true))
                {
                    Contract back = s.FindObject<Contract>(new BinaryOperator("Number", "15/2024"));
                    // The contract name is built from the number and the registration date. It
                    // uses the current culture's short date format, which is why the expected text
                    // is built with ToShortDateString.
                    Assert.Equal("Договор № 15/2024 от " + new DateTime(2023, 12, 25).ToShortDateString(), back.Name);
                    Assert.Equal("Администрация", back.Organization.Name);
                    Assert.Equal("39:15:000015/2024", back.RentalObjects.Single().KadastrNumber);
                    Renter r = back.Renters.Single();
                    Assert.Equal("ООО Ромашка", r.CounterParty.Name);
                    Assert.Equal(1000m, r.PeriodFee);
                    // Sorting by date gives the 5 February payment of 600 first, then the 20
                    // February charge of 1000.
                    Assert.Equal(new[] { 600m, 1000m }, r.RenterOperations.OrderBy(o => o.Date).Select(o => o.Value));
                    // each kind of operation on each day goes to its own log
                    var logs = new XPCollection<TransactionLog>(s).OrderBy(o => o.Date).ToList();
                    // The two logs sorted by date have the payment kind first, then the manual
                    // charge kind. Each log holds one operation.
                    Assert.Equal(new[] { (int)RentalOperations.Payment, (int)RentalOperations.ManualRental }, logs.Select(l => (int)l.OperationsReference.RentalOperations));
                    Assert.All(logs, l => Assert.Single(l.Operations));
                }
            }
        }

        /// <summary>
        /// Checks the monthly accrual from annual fees: whole months, a part month for a late
        /// start, no second charge for the same month, and catch-up across a year boundary.
        /// </summary>
        [Fact]
        public void AutomaticAccrualForAMonthChargesTheMonthsShareOfTheAnnualFee()
        {
            using (var db = new TempDb())
            {
                set_Kontragent romashka = Setup(db);
                var lutik = new set_Kontragent(db.Session) { Name = "ИП Лютик", FlArendator = true };
                lutik.Save();
                // The annual fee by hand: cadastral value 600 000 (1200 m² at 500) at the rate of
                // 1.5 % with the coefficient 1.2 is 10 800 a year, 900 a month.
                decimal annual = 1200m * 500m * 1.5m / 100m * 1.2m;
                // TypeOfCalculation.Set with a period fee of 0 means the charges come only from
                // the annual fees added below.
                Contract contract = NewContract(db, romashka, "1", 0m, new DateTime(2024, 1, 1), TypeOfCalculation.Set);
                var second = Open(new formEdit_Renter(contract));
                Get<ButtonEdit>(second, "btnCounterParty").EditValue = lutik;
                Get<ButtonEdit>(second, "btnFrequencyOfCharges").EditValue = Monthly(db.Session);
                // Лютик starts on 11 March. March has 31 days, so days 11 through 31 are 21 days
                // charged.
                Get<DateEdit>(second, "dateAccrualsSince").EditValue = new DateTime(2024, 3, 11);
                Click(second, "btnSave");
                foreach (Renter r in contract.Renters)
                {
                    r.IsUseAnnualFee = true;
                    r.AnnualFees.Add(new AnnualFee(db.Session) { Value = annual, DateSince = new DateTime(2024, 1, 1), DateTo = new DateTime(2024, 12, 31) });
                }
                contract.Save();

                var accrual = Open(new formEdit_OperationAccrualRent(contract));
                // cmbMonth is zero-based, so index 2 is March. The same holds in the later tests:
                // index 1 is February, 3 is April, 4 is May.
                Get<ComboBoxEdit>(accrual, "cmbMonth").SelectedIndex = 2;
                Get<TextEdit>(accrual, "txtYear").EditValue = "2024";
                Click(accrual, "btnCalculate");
                // Ромашка's first accrual takes January and February too; Лютик pays 21 of March's
                // 31 days: 900 / 31 * 21.
                Assert.Equal(new[] { 609.68m, 900m, 900m, 900m }, accrual.Operations.Select(o => o.Value).OrderBy(v => v));
                // Every operation of the run is dated 20 March.
                Assert.All(accrual.Operations, o => Assert.Equal(new DateTime(2024, 3, 20), o.Date));
                Click(accrual, "btnSave");

                using (Session s = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", true))
                {
                    TransactionLog log = new XPCollection<TransactionLog>(s).Single();
                    Assert.Equal(RentalOperations.AutomaticRental, log.OperationsReference.RentalOperations);
                    // All operations of one run go into a single AutomaticRental log: 609.68 + 3 ×
                    // 900 = 3309.68.
                    Assert.Equal(3309.68m, log.Operations.Sum(o => o.Value));
                }

                // March is charged once: a second run finds nothing left to charge.
                var again = Open(new formEdit_OperationAccrualRent(contract));
                Get<ComboBoxEdit>(again, "cmbMonth").SelectedIndex = 2;
                // txtYear is not set on this form, so these checks rely on the form's default year
                // being 2024.
                Click(again, "btnCalculate");
                Assert.Empty(again.Operations);
                // April: both pay the full month.
                Get<ComboBoxEdit>(again, "cmbMonth").SelectedIndex = 3;
                Click(again, "btnCalculate");
                // In April neither renter has a part month, so each gets 900.
                Assert.Equal(new[] { 900m, 900m }, again.Operations.Select(o => o.Value));
                again.Close();

                // A first accrual from November 2023 charged in March 2024 takes the months of
                // both years: November to February, then March.
                Contract older = NewContract(db, romashka, "2", 1000m, new DateTime(2023, 11, 1));
                var first = Open(new formEdit_OperationAccrualRent(older));
                Get<ComboBoxEdit>(first, "cmbMonth").SelectedIndex = 2;
                Get<TextEdit>(first, "txtYear").EditValue = "2024";
                Click(first, "btnCalculate");
                Assert.Equal(5000m, first.Operations.Sum(o => o.Value));
                first.Close();
            }
        }

        /// <summary>
        /// Follows one overdue charge from the penalty calculation, through the printed statement,
        /// to charging the penalty and partly paying it.
        /// </summary>
        [Fact]
        public void PenaltyIsWorkedOutOnTheOverdueRentAndChargedAndPaidThroughTheDialog()
        {
            using (var db = new TempDb())
            {
                Renter renter = NewContract(db, Setup(db), "7", 1000m, new DateTime(2024, 1, 1)).Renters.Single();
                Operate(renter, RentalOperations.ManualRental, new DateTime(2024, 1, 10), 1000m);
                Operate(renter, RentalOperations.Payment, new DateTime(2024, 1, 22), 400m);

                // 0.1 % a day after one day of deferral: 1000 owed from 12 to 22 January (11 days,
                // 1.00 a day), then 600 from 24 to 31 January (8 days, 0.60 a day).
                var statement = renter.GetAccountStatementAsync(new DateTime(2024, 1, 1), new DateTime(2024, 1, 31), true).Result;
                // Only rows with overdue days have daysPastDue set: 11 days on the full 1000, then
                // 8 days on the 600 left after the 400 payment.
                Assert.Equal(new object[] { 11, 8 }, statement.Item1.Rows.Cast<System.Data.DataRow>().Where(w => w["daysPastDue"] != DBNull.Value).Select(w => w["daysPastDue"]));
                // 1000 × 0.1 % = 1.00 a day, × 11 days = 11.00. 600 × 0.1 % = 0.60 a day, × 8 days
                // = 4.80. 11.00 + 4.80 = 15.80.
                Assert.Equal(15.80m, statement.Item4);
                Assert.Equal(600m, statement.Item2);

                // Выписка по лицевому счету: the statement, as Рассчитать puts it in the grid, printed.
                var print = Open(new formPrint_RentalReport(renter, RentalReport.AccountStatement));
                // The grid is given the statement table directly, in place of pressing the
                // dialog's calculate button.
                Get<GridControl>(print, "gridControl_CalculationTable").DataSource = statement.Item1;
                Click(print, "dropDownBtnPrint");
                print.Close();
                // Single expects exactly one matching file. This holds because each test starts
                // with an empty OutDir inside its own database folder.
                var sheet = new HSSFWorkbook(File.OpenRead(Directory.GetFiles(SOLRILIAGlobal.oApp.AppParam.OutDir, "*Выписка*.xls").Single())).GetSheetAt(0);
                // The overdue row is found by its days value, "11", in column 4.
                var row = Enumerable.Range(0, sheet.LastRowNum + 1).Select(sheet.GetRow).First(r => r?.GetCell(4)?.ToString() == "11");
                // Column 3 holds the debt (1000), column 5 the days (11) and column 7 that row's
                // penalty (11, that is 1.00 × 11).
                Assert.Equal(new[] { "1000", "11", "11" }, new[] { row.GetCell(3), row.GetCell(5), row.GetCell(7) }.Select(c => c.ToString()));

                // The whole computed penalty of 15.80 is charged as a manual interest accrual on
                // 31 January.
                Operate(renter, RentalOperations.ManualAccrualOfInterest, new DateTime(2024, 1, 31), statement.Item4);
                Operate(renter, RentalOperations.PenaltyPayment, new DateTime(2024, 2, 1), 5.80m);
                var after = renter.GetAccountStatementAsync(new DateTime(2024, 1, 31), new DateTime(2024, 2, 1), true).Result;
                // The 31 January row shows the 15.80 charged, and the 1 February row leaves
                // accruedFinePayment empty.
                Assert.Equal(new object[] { 15.80m, DBNull.Value }, after.Item1.Rows.Cast<System.Data.DataRow>().Select(w => w["accruedFinePayment"]));
                // Penalty still owed: 15.80 charged − 5.80 paid = 10.
                Assert.Equal(10m, after.Item4);
            }
        }

        [Fact]
        public void TerminationDatesTheContractAndStopsItsCharges()
        {
            using (var db = new TempDb())
            {
                Contract contract = NewContract(db, Setup(db), "9", 500m, new DateTime(2024, 1, 1));
                // A termination is entered like any other operation, but without a value. It is
                // dated 10 April.
                var form = Open(new Arenda.Form.formEdit_Operation(contract, RentalOperations.ContractTermination));
                Get<ButtonEdit>(form, "btnEditRenter").EditValue = contract.Renters.Single();
                Get<DateEdit>(form, "cmbDateOperation").EditValue = new DateTime(2024, 4, 10);
                Click(form, "btnSave");

                using (Session s = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", true))
                {
                    Contract back = s.GetObjectByKey<Contract>(contract.Oid);
                    // Saving the termination sets the contract's DateTermination to the operation
                    // date.
                    Assert.Equal(new DateTime(2024, 4, 10), back.DateTermination);
                    Assert.Equal(RentalOperations.ContractTermination, back.Renters.Single().RenterOperations.Single().OperationsReference.RentalOperations);
                }
                // Opened without a contract, so the accrual looks at every contract. For May,
                // after the April termination, nothing is left to charge.
                var accrual = Open(new formEdit_OperationAccrualRent());
                Get<ComboBoxEdit>(accrual, "cmbMonth").SelectedIndex = 4;
                Get<TextEdit>(accrual, "txtYear").EditValue = "2024";
                Click(accrual, "btnCalculate");
                Assert.Empty(accrual.Operations);
                accrual.Close();
            }
        }

        /// <summary>
        /// Writes three reports from their templates and checks their figures against four
        /// hand-posted operations.
        /// </summary>
        [Fact]
        public void TurnoverSheetDebtorsRegisterAndJournalAreWrittenFromTheirTemplates()
        {
            using (var db = new TempDb())
            {
                Contract contract = NewContract(db, Setup(db), "21", 1000m, new DateTime(2024, 1, 1));
                Renter renter = contract.Renters.Single();
                Operate(renter, RentalOperations.ManualRental, new DateTime(2024, 1, 20), 1000m);
                Operate(renter, RentalOperations.ManualRental, new DateTime(2024, 2, 20), 1000m);
                Operate(renter, RentalOperations.Payment, new DateTime(2024, 2, 25), 1500m);
                Operate(renter, RentalOperations.ManualRental, new DateTime(2024, 3, 20), 1000m);
                string outDir = SOLRILIAGlobal.oApp.AppParam.OutDir;

                // Рассчитать is behind the licence check: the grid is filled by the report's own
                // controller, as Рассчитать does, and Печать writes the file.
                var turnover = Open(new formPrint_RentalReport(RentalReport.TurnoverSheet));
                // The constructor fills the dialog's grid for February, so the print below has
                // rows to write.
                new TurnoverSheet(Get<GridControl>(turnover, "gridControl_CalculationTable"), Get<GridView>(turnover, "gridView_CalculationTable"),
                    db.Session, new DateTime(2024, 2, 1), new DateTime(2024, 2, 29));
                Click(turnover, "dropDownBtnPrint");
                var sheet = new HSSFWorkbook(File.OpenRead(Directory.GetFiles(outDir, "*Оборотная Ведомость*.xls").Single())).GetSheetAt(0);
                var row = Enumerable.Range(0, sheet.LastRowNum + 1).Select(sheet.GetRow).First(r => r?.GetCell(0)?.ToString() == "ООО Ромашка");
                Assert.Equal("Договор № 21 от " + new DateTime(2023, 12, 25).ToShortDateString(), row.GetCell(1).ToString());
                // opening 1000, charged 1000, paid 1500, closing 500
                Assert.Equal(new[] { 1000d, 1000d, 1500d, 500d }, Enumerable.Range(4, 4).Select(i => row.GetCell(i).NumericCellValue));
                // The first cell of the sheet holds the organisation's full name from Setup.
                Assert.Equal("Администрация муниципального образования", sheet.GetRow(0).GetCell(0).ToString());
                turnover.Close();

                var debt = Open(new formPrint_RentalReport(RentalReport.Debt));
                // Debt is taken as at 31 March. The two nulls add no further limit.
                new RegisterOfDebtors(Get<GridControl>(debt, "gridControl_CalculationTable"), Get<GridView>(debt, "gridView_CalculationTable"),
                    new DateTime(2024, 3, 31), null, null);
                Click(debt, "dropDownBtnPrint");
                sheet = new HSSFWorkbook(File.OpenRead(Directory.GetFiles(outDir, "*Реестр должников*.xls").Single())).GetSheetAt(0);
                row = Enumerable.Range(0, sheet.LastRowNum + 1).Select(sheet.GetRow).First(r => r?.GetCell(0)?.ToString() == "21");
                Assert.Equal("ООО Ромашка", row.GetCell(2).ToString());
                // Charges of 3 × 1000 minus the 1500 paid leave 1500 owed.
                Assert.Equal(1500d, row.GetCell(3).NumericCellValue);
                debt.Close();

                // Журнал операций, printed from the journal mode: the log of the payment.
                new ReportOperationLog(renter.RenterOperations.Single(w => w.Value == 1500m).TransactionLog).PrintReport();
                sheet = new HSSFWorkbook(File.OpenRead(Directory.GetFiles(outDir, "*Журнал операций*.xls").Single())).GetSheetAt(0);
                row = Enumerable.Range(0, sheet.LastRowNum + 1).Select(sheet.GetRow).First(r => r?.GetCell(5)?.ToString() == "ООО Ромашка");
                // In the journal row for the renter, column 2 holds the contract number and column
                // 6 the amount paid.
                Assert.Equal(new[] { "21", "1500" }, new[] { row.GetCell(2).ToString(), row.GetCell(6).ToString() });
            }
        }

        [Fact]
        public void PersonalAccountIsWrittenFromItsTemplate()
        {
            using (var db = new TempDb())
            {
                Contract contract = NewContract(db, Setup(db), "11", 1000m, new DateTime(2024, 1, 1));
                Renter renter = contract.Renters.Single();
                Operate(renter, RentalOperations.ManualRental, new DateTime(2024, 1, 20), 1000m);
                Operate(renter, RentalOperations.Payment, new DateTime(2024, 2, 5), 600m);

                // Рассчитать is behind the licence check: the grid is filled by the monthly
                // statement, as its case does for this report, and Печать writes the file.
                var print = Open(new formPrint_RentalReport(renter, RentalReport.PersonalAccount));
                // MonthlyStatement fills the grid that the personal account print reads.
                new MonthlyStatement(Get<GridControl>(print, "gridControl_CalculationTable"), Get<GridView>(print, "gridView_CalculationTable"), renter, contract);
                Click(print, "dropDownBtnPrint");
                print.Close();
                var sheet = new HSSFWorkbook(File.OpenRead(Directory.GetFiles(SOLRILIAGlobal.oApp.AppParam.OutDir, "*Лицевой счет*.xls").Single())).GetSheetAt(0);
                // Row 2 names the renter by its full name, not its short name.
                Assert.Equal("Арендатор: Общество с ограниченной ответственностью Ромашка", sheet.GetRow(2).GetCell(0).ToString());
                // charged 1000 in January, paid 600 in February: the total keeps the last balance
                var total = Enumerable.Range(0, sheet.LastRowNum + 1).Select(sheet.GetRow).First(r => r?.GetCell(1)?.ToString().StartsWith("ИТОГО") == true);
                // Columns 2 to 4 of the ИТОГО row: charged 1000, paid 600, balance 1000 − 600 =
                // 400.
                Assert.Equal(new[] { 1000d, 600d, 400d }, Enumerable.Range(2, 3).Select(i => total.GetCell(i).NumericCellValue));
                // the account statement carries the same running balance from row to row
                var statement = new PersonalAccountStatement(renter);
                statement.GetInfo();
                // The statement class reaches the same 400 as the printed total.
                Assert.Equal(400m, statement.FinalAmount);
            }
        }

        [Fact]
        public void FeesSavedWithTheRenterFeedTheExtendedTurnoverSheet()
        {
            using (var db = new TempDb())
            {
                // 1200 a month through the renter dialog: 14 400 a year, 39.45 a day.
                Renter renter = NewContract(db, Setup(db), "12", 1200m, new DateTime(2024, 1, 1)).Renters.Single();
                Operate(renter, RentalOperations.ManualRental, new DateTime(2024, 2, 20), 1200m);
                // 1200 × 12 = 14 400 a year. 14 400 / 365 = 39.45, so the daily fee uses 365 days
                // even in the leap year 2024 (366 would give 39.34).
                Assert.Equal(39.45m, renter.DailyFee);

                var turnover = Open(new formPrint_RentalReport(RentalReport.TurnoverSheet));
                new TurnoverSheet(Get<GridControl>(turnover, "gridControl_CalculationTable"), Get<GridView>(turnover, "gridView_CalculationTable"),
                    db.Session, new DateTime(2024, 2, 1), new DateTime(2024, 2, 29));
                // Печать › the extended sheet ("Требование")
                typeof(formPrint_RentalReport).GetMethod("barBtnPrintTrebovanie_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(turnover, new object[] { null, null });
                turnover.Close();
                var sheet = new HSSFWorkbook(File.OpenRead(Directory.GetFiles(SOLRILIAGlobal.oApp.AppParam.OutDir, "*Расширенная*.xls").Single())).GetSheetAt(0);
                var row = Enumerable.Range(0, sheet.LastRowNum + 1).Select(sheet.GetRow).First(r => r?.GetCell(0)?.ToString() == "ООО Ромашка");
                // Column 11 of the renter's row holds 1200, the same as both the monthly fee and
                // the February charge.
                Assert.Equal(1200d, row.GetCell(11).NumericCellValue);
                // the contract's number and date under their headings, after its name
                Assert.Equal("12", row.GetCell(2).ToString());
                Assert.Equal(new DateTime(2023, 12, 25).ToShortDateString(), row.GetCell(3).ToString());
            }
        }

        [Fact]
        public void MonthlyChargeOfTheJournalDialogMovesALeapDayToTheLastDayOfFebruary()
        {
            using (var db = new TempDb())
            {
                Contract contract = NewContract(db, Setup(db), "29", 1000m, new DateTime(2024, 1, 1));
                // The contract end date is moved to the end of 2025 so that February 2025 falls
                // inside the contract.
                contract.DateTo = new DateTime(2025, 12, 31);
                contract.Save();
                // the schedule charges on 29 February, as it may in a leap year; the charge is for 2025
                FrequencyOfChargesDates february = Monthly(db.Session).FrequencyOfChargesDates.Single(d => d.ChargingMonth == 2);
                // A charging day of 29 is valid in 2024 but not in 2025. The dialog must place the
                // charge on 28 February 2025 instead.
                february.ChargingDay = 29;
                february.Save();

                var dialog = Open(new formEdit_TransactionLog(db.Session));
                Get<ComboBoxEdit>(dialog, "cmbMonth").SelectedIndex = 1;
                Get<TextEdit>(dialog, "txtYear").Text = "2025";
                // The UiScript block answers OK to the message raised by saving, so the test does
                // not stop waiting on a modal box.
                using (new UiScript().Answer(DialogResult.OK))
                {
                    Click(dialog, "btn_Save");
                    Application.DoEvents();
                }
                Assert.Equal(new DateTime(2025, 2, 28), contract.Renters.Single().RenterOperations.Single().Date);
            }
        }

        [Fact]
        public void JournalPrintOutWithoutItsTemplateSaysSoAndWritesNothing()
        {
            using (var db = new TempDb())
            {
                Renter renter = NewContract(db, Setup(db), "21", 1000m, new DateTime(2024, 1, 1)).Renters.Single();
                Operation payment = Operate(renter, RentalOperations.Payment, new DateTime(2024, 2, 25), 1500m);
                // Templates are now looked for in the database folder, which has none, so the
                // journal print cannot find its template.
                SOLRILIAGlobal.oApp.AppParam.TemplatesDir = db.Dir;
                using (var ui = new UiScript().Answer(DialogResult.OK))
                {
                    new ReportOperationLog(payment.TransactionLog).PrintReport();
                    Application.DoEvents();
                    // Messages collects the text of the boxes shown. Exactly one is expected, and
                    // it reports the missing template path.
                    Assert.Contains("Путь к шаблону не найден.", ui.Messages.Single());
                }
                // No file is written when the template is missing.
                Assert.Empty(Directory.GetFiles(SOLRILIAGlobal.oApp.AppParam.OutDir));
            }
        }

        [Fact]
        public void FilterNarrowsTheContractList()
        {
            using (var db = new TempDb())
            {
                set_Kontragent romashka = Setup(db);
                NewContract(db, romashka, "1", 100m, new DateTime(2024, 1, 1));
                Contract late = NewContract(db, romashka, "2", 100m, new DateTime(2024, 1, 1));
                // Contract "2" now starts on 1 June; contract "1" keeps its 1 January start.
                late.DateSince = new DateTime(2024, 6, 1);
                late.Save();
                var contracts = new XPCollection<Contract>(db.Session);
                Assert.Equal(2, contracts.Count);

                var selection = Open(new form_Selection<Contract>(db.Session, contracts));
                // A start-date bound of 1 March leaves only contract "2", which starts later.
                Get<DateEdit>(selection, "cmbDateSinceStartContract").EditValue = new DateTime(2024, 3, 1);
                Click(selection, "btnOk");
                try
                {
                    Assert.Equal("2", selection.Data.Cast<Contract>().Single().Number);
                    // The chosen date is also kept in the static Selection, which is why it is
                    // cleared before the next selection form opens.
                    Assert.Equal((object)new DateTime(2024, 3, 1), (object)Selection.DateSinceStartContract);
                    Selection.DateSinceStartContract = null;

                    // in force during February and March: only the contract that had begun by then
                    selection = Open(new form_Selection<Contract>(db.Session, contracts));
                    Get<DateEdit>(selection, "cmbDateIntervalStartContract").EditValue = new DateTime(2024, 2, 1);
                    Get<DateEdit>(selection, "cmbDateIntervalEndContract").EditValue = new DateTime(2024, 3, 31);
                    Click(selection, "btnOk");
                    Assert.Equal("1", selection.Data.Cast<Contract>().Single().Number);
                }
                finally
                {
                    // These statics outlive the test. form_Arenda uses XpCollectionFilterContract
                    // as the contract grid's Filter, so leaving it set would narrow other tests.
                    Selection.XpCollectionFilterContract = null;
                    Selection.DateSinceStartContract = null;
                    Selection.DateIntervalStartContract = null;
                    Selection.DateIntervalEndContract = null;
                }
            }
        }

        [Fact]
        public void ChronicleShowsTheValuesBeforeAnEdit()
        {
            using (var db = new TempDb())
            {
                Contract contract = NewContract(db, Setup(db), "3", 100m, new DateTime(2024, 1, 1));
                // Opens the existing contract for editing (second argument true) and renames it,
                // which should leave the old values in the chronicle.
                var edit = Open(new formEdit_Contract(contract, true));
                Get<ButtonEdit>(edit, "txtDogovorNumber").EditValue = "3-А";
                Click(edit, "btn_Dogovor_Save");
                var renterEdit = Open(new formEdit_Renter(contract.Renters.Single(), true, RentalOperations.RenterEdit));
                Get<CalcEdit>(renterEdit, "calcPeriodFee").EditValue = 150m;
                Click(renterEdit, "btnSave");

                var chronicle = Open(new form_Chronicle<ChronicleContract>(contract));
                GridView view = Get<GridView>(chronicle, "gridViewChronicle");
                Assert.Equal(1, view.RowCount);
                // The single chronicle row keeps the number from before the edit, "3", while the
                // contract itself now has "3-А".
                Assert.Equal("3", view.GetRowCellValue(0, view.Columns["Number"]));
                // The chronicle records the full name of the user Setup logged in.
                Assert.Equal("Оператор Аренды", view.GetRowCellValue(0, view.Columns["UserUpdate"]));
                Assert.Equal("3-А", contract.Number);
                chronicle.Close();

                using (Session s = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", true))
                {
                    Renter back = s.GetObjectByKey<Renter>(contract.Renters.Single().Oid);
                    Assert.Equal(150m, back.PeriodFee);
                    var renterChronicle = Open(new form_Chronicle<ChronicleRenter>(back));
                    // The renter's chronicle holds the period fee from before the change, 100,
                    // while the stored renter now has 150.
                    Assert.Equal(100m, renterChronicle.Chronicles.Single().AmountForThePeriod);
                    renterChronicle.Close();
                }
            }
        }

        [Fact]
        public void WorkspaceListsContractsRentersCounterpartiesAndTheJournal()
        {
            using (var db = new TempDb())
            {
                set_Kontragent romashka = Setup(db);
                Renter renter = NewContract(db, romashka, "5", 100m, new DateTime(2024, 1, 1)).Renters.Single();
                Operate(renter, RentalOperations.Payment, new DateTime(2024, 2, 5), 100m);
                // form_Arenda's session field is static and outlives each form. It is set to null
                // before the workspace opens.
                typeof(form_Arenda).GetField("session", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);

                var workspace = Open(new form_Arenda());
                GridView main = Get<GridView>(workspace, "gridViewMain"), records = Get<GridView>(workspace, "gridViewRecords");
                // With one contract, one renter, one counterparty and one payment, every mode
                // shows one main row. The detail grid also shows one row in each mode: the payment
                // for a contract, renter or log, and the contract for the counterparty.
                foreach (WorkVar mode in new[] { WorkVar.Dogovor, WorkVar.Arenda, WorkVar.Contragent, WorkVar.Operations })
                {
                    workspace.BootstrapForm((int)mode);
                    Application.DoEvents();
                    Assert.Equal(1, main.RowCount);
                    Assert.Equal(1, records.RowCount);
                }
                // "my contracts" of another user shows none; taking the filter off shows them again
                workspace.BootstrapForm((int)WorkVar.Dogovor);
                // A new current user created none of the contracts, so "my contracts" should match
                // nothing.
                SOLRILIAGlobal.oXpo.User = new set_User(db.Session) { Name = "Другой" };
                SOLRILIAGlobal.oXpo.User.Save();
                var mine = Get<CheckButton>(workspace, "chkbtnMyDogovors");
                // The check reloads the contract grid. The contract branch of the reload has no
                // await, so the grid is rebound before the handler returns and RowCount can be
                // read at once.
                mine.Checked = true;
                Assert.Equal(0, main.RowCount);
                mine.Checked = false;
                Assert.Equal(1, main.RowCount);
                // While the workspace is open, the static cls_App.ViewDogovor refers to its main
                // view. Closing the form clears it.
                Assert.Same(main, cls_App.ViewDogovor);
                workspace.Close();
                Assert.Null(cls_App.ViewDogovor);
            }
        }

        [Fact]
        public void RentReportSumsTheChargesAndPaymentsOfTheKindOfRenter()
        {
            using (var db = new TempDb())
            {
                set_Kontragent romashka = Setup(db);
                // The counterparty is given the enumeration with key 2, the kind the report groups
                // by.
                romashka.VidKontragent = db.Session.GetObjectByKey<set_SprEnumeration>(2);   // the report's kind 2
                romashka.Save();
                Renter renter = NewContract(db, romashka, "31", 1000m, new DateTime(2024, 1, 1)).Renters.Single();
                Operate(renter, RentalOperations.ManualRental, new DateTime(2024, 2, 20), 1000m);
                Operate(renter, RentalOperations.Payment, new DateTime(2024, 2, 25), 400m);

                var report = Open(new formPrint_RentalReport(RentalReport.Report));
                GridView view = Get<GridView>(report, "gridView_CalculationTable");
                // The constructor fills the grid for December 2023 to February 2024, which covers
                // the February charge and payment.
                new Report(Get<GridControl>(report, "gridControl_CalculationTable"), view, db.Session, new DateTime(2023, 12, 1), new DateTime(2024, 2, 29));
                // the balance holders' row, then Итого
                Assert.Equal(new[] { 1000m, 1000m }, new[] { 0, 1 }.Select(r => Convert.ToDecimal(view.GetRowCellValue(r, "Summa_U_nac"))));
                Assert.Equal(400m, Convert.ToDecimal(view.GetRowCellValue(0, "Summa_U_opl")));
                report.Close();
            }
        }

        [Fact]
        public void ExpectedIncomeListsEachRenterWithItsSumsAndParcels()
        {
            using (var db = new TempDb())
            {
                Renter renter = NewContract(db, Setup(db), "32", 1000m, new DateTime(2024, 1, 1)).Renters.Single();
                Operate(renter, RentalOperations.ManualRental, new DateTime(2024, 2, 20), 1000m);
                Operate(renter, RentalOperations.Payment, new DateTime(2024, 2, 25), 400m);

                var report = Open(new formPrint_RentalReport(RentalReport.ExpectedIncome));
                GridView view = Get<GridView>(report, "gridView_CalculationTable");
                new ExpectedIncome(Get<GridControl>(report, "gridControl_CalculationTable"), view, db.Session, new DateTime(2024, 2, 1), new DateTime(2024, 2, 29));
                Assert.Equal(1, view.RowCount);
                // The parcels' cadastral numbers are joined with "; ". A single parcel still ends
                // with the separator.
                Assert.Equal("39:15:000032; ", view.GetRowCellValue(0, "KadastrNumber"));
                // Charged 1000, paid 400, still expected 1000 − 400 = 600.
                Assert.Equal(new[] { 1000m, 400m, 600m }, new[] { "Summa_d", "Summa_k", "Summa_ok" }.Select(c => Convert.ToDecimal(view.GetRowCellValue(0, c))));
                report.Close();
            }
        }
    }
}
