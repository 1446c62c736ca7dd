/*
 * Lets the user pick a rental report kind, a contract, a renter and a period, calculates the
 * report into a grid, and then exports the grid's rows to an Excel template. The report combo box
 * is filled from the RentalReport enum in value order, so its selected index and the RentalReport
 * property convert into each other; changing the report also decides whether the extended print
 * item and the counterparty-type settings are offered. Calculation fills
 * gridControl_CalculationTable either directly or through report controller objects that receive
 * the grid and its view. Printing reads back that grid's DataSource and column summaries, so a
 * calculation has to run before a print. Print maps each report's source columns by name onto
 * positional FieldN columns of a new DataTable, and hands that table and a set of numbered header
 * text slots to cls_MSExcel_VFP.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;
using DalvoTia;
using DalvoTia.Arenda.Controller;
using DalvoTia.Arenda.Model;
using DalvoTia.Arenda.Model.Enumeration;
using DalvoTia.Arenda.Model.Extension;
using DalvoTia.OutProject;

#endregion

namespace DalvoTia.Arenda.Form
{
    public partial class formPrint_RentalReport : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Session given to the contract, renter and counterparty-type pickers; the calculation
        /// opens its own separate session for each run instead.
        /// </summary>
        private Session Session { get; }

        /// <summary>
        /// Contract passed to a constructor. Load copies it into btnEditContract, and from then on
        /// calculation and printing read the editor, not this property.
        /// </summary>
        private Contract Contract { get; }

        /// <summary>
        /// Renter passed to a constructor. Load copies it into btnEditRenter, and later steps read
        /// the editor rather than this property.
        /// </summary>
        private Renter Renter { get; }

        /// <summary>
        /// Currently selected report kind. cmbRentalReport_SelectedIndexChanged keeps it in step
        /// with the combo box, and Print picks both the template and the column layout from it.
        /// </summary>
        private RentalReport RentalReport { get; set; }

        /// <summary>
        /// Template variant for Print. Extended can be reached only through barBtnPrintTrebovanie,
        /// which the popup menu offers for the turnover sheet alone.
        /// </summary>
        enum enumPrintOption
        {
            Standard,
            Extended
        }

        /// <summary>
        /// Variant of the print in progress. Both print handlers set this field and then pass the
        /// same value to Print. Inside Print the turnover sheet's column layout reads this field,
        /// while the template name comes from the parameter, so the two have to agree.
        /// </summary>
        private enumPrintOption enumPrint;
        /// <summary>
        /// Drop-down menu of the print button. Its links are cleared and rebuilt on every report
        /// change.
        /// </summary>
        PopupMenu popupMenuPrint;


        /// <summary>
        /// Setup shared by the public constructors. InitializeComponent runs first because the
        /// popup menu needs barManager to exist. The form is then placed through cls_App about 50
        /// pixels up and left of the mouse cursor.
        /// </summary>
        private formPrint_RentalReport()
        {
            InitializeComponent();

            popupMenuPrint = new PopupMenu(barManager);
            this.Location = cls_App.GetStartPositionPoint(Cursor.Position.X - 50, Cursor.Position.Y - 50, Width, Height);
            // Enum.GetValues returns members sorted by value, so combo item i is the member whose
            // value is i, provided the values run 0, 1, 2 and so on without gaps. Load and
            // cmbRentalReport_SelectedIndexChanged cast between index and enum on that basis.
            foreach (RentalReport value in Enum.GetValues(typeof(RentalReport)))
            {
                this.cmbRentalReport.Properties.Items.Add(value.GetDescription());
            }

            // Attaching the menu here makes the arrow part of the button open it; the button's own
            // click goes to DropDownBtnPrint_Click.
            dropDownBtnPrint.DropDownControl = popupMenuPrint;
        }
        /// <summary>
        /// Opens the form with no contract or renter chosen. It throws ArgumentNullException when
        /// the global XPO helper returns no session.
        /// </summary>
        public formPrint_RentalReport(RentalReport rentalReport, bool auto = false) : this()
        {
            Session = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer() ?? throw new ArgumentNullException("Session", "Не удалось получить сессию.");
            RentalReport = rentalReport;
            this.auto = auto;
        }

        public formPrint_RentalReport(Contract contract, RentalReport rentalReport, bool auto = false) : this()
        {
            // Reuses the contract's own session, so the pickers work in the session the contract
            // belongs to, and falls back to a new global session when that is null. A null
            // contract throws NullReferenceException here.
            Session = contract.Session ?? SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer();
            Contract = contract;
            RentalReport = rentalReport;
            this.auto = auto;
        }

        public formPrint_RentalReport(Renter renter, RentalReport rentalReport, bool auto = false) : this()
        {
            // The contract comes from the renter, so both the contract editor and the renter
            // editor are filled on Load.
            Session = renter.Session ?? SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer();
            Contract = renter.Contract;
            Renter = renter;
            RentalReport = rentalReport;
            this.auto = auto;
        }

        /// <summary>
        /// Selecting the report index here fires cmbRentalReport_SelectedIndexChanged, which shows
        /// or hides the settings group and builds the print menu before any calculation runs.
        /// </summary>
        private void formPrintRentalReport_Load(object sender, EventArgs e)
        {
            this.cmbRentalReport.SelectedIndex = (int)RentalReport;
            btnEditContract.EditValue = Contract;
            btnEditRenter.EditValue = Renter;
            
            // The period comes from the first available source: the renter's accrual dates, then
            // the contract's dates, then the month of the application work date. A missing start
            // date becomes the first day of the work date's month, while a missing end date stays
            // null until the fallback below.
            if (Renter != null)
            {
                cmbDateSince.EditValue = Renter.AccrualsDateSince ?? new DateTime(SOLRILIAGlobal.oApp.WorkDate.Year, SOLRILIAGlobal.oApp.WorkDate.Month, 1);
                cmbDateTo.EditValue = Renter.AccrualsDateTo;
            }
            else if (Contract != null)
            {
                cmbDateSince.EditValue = Contract.DateSince ?? new DateTime(SOLRILIAGlobal.oApp.WorkDate.Year, SOLRILIAGlobal.oApp.WorkDate.Month, 1);
                cmbDateTo.EditValue = Contract.DateTo;
            }
            else
            {
                // Example: for a work date on the 15th of a month the start is the 1st of that
                // month, and the end is the 1st plus one month minus one day, which is the last
                // day of that month (the 28th, 29th, 30th or 31st).
                cmbDateSince.DateTime = new DateTime(SOLRILIAGlobal.oApp.WorkDate.Year, SOLRILIAGlobal.oApp.WorkDate.Month, 1);
                cmbDateTo.DateTime = new DateTime(SOLRILIAGlobal.oApp.WorkDate.Year, SOLRILIAGlobal.oApp.WorkDate.Month, 1).AddMonths(1).AddDays(-1);
            }

            // Fallback end date: January 1 of the current year plus one year minus one day gives
            // the last day of December. It is taken from the system clock (DateTime.Now), not from
            // the work date used above.
            if (cmbDateTo.EditValue == null)
            {
                DateTime ddd = DateTime.Now;
                ddd = new DateTime(ddd.Year, 1, 1);
                ddd = ddd.AddYears(1);
                ddd = ddd.AddDays(-1);
                cmbDateTo.EditValue = ddd;
            }
            

            // With auto set the report is calculated as soon as the form opens. The handler is
            // passed null sender and args, which it never reads.
            if (auto)
            {
                btn_Сalculate_Click(null, null);
            }
        }

        /// <summary>
        /// Builds the selected report into the grid, using the contract, renter, counterparty-type
        /// and date editors as the filters.
        /// </summary>
        private void btn_Сalculate_Click(object sender, EventArgs e)
        {
            // When the license check fails the method leaves before the grid is cleared, so any
            // earlier result stays on screen and stays printable.
            if (!SOLRILIAGlobal.oFuncXpo.CheckLicense(null, "License Arenda"))
            {
                return;
            }

            // Clearing the data source and columns first keeps columns of a previous report from
            // lingering. If validation below stops the run, the grid stays empty and Print refuses
            // with its empty-table message.
            gridControl_CalculationTable.DataSource = null;
            gridView_CalculationTable.Columns.Clear();

            Contract contract = (Contract)btnEditContract.EditValue ?? null;
            Renter renter = (Renter)btnEditRenter.EditValue ?? null;
            set_SprEnumeration typeCounterparty = (set_SprEnumeration)btnEditTypeCounterparty.EditValue ?? null;
            // An empty date editor yields a null bound here. Only the account statement uses these
            // nullable values; the other reports read the editors' DateTime property directly.
            DateTime? dateSince = cmbDateSince.EditValue != null ? Convert.ToDateTime(cmbDateSince.EditValue) : (DateTime?)null;
            DateTime? dateTo = cmbDateTo.EditValue != null ? Convert.ToDateTime(cmbDateTo.EditValue) : (DateTime?)null;

            // A fresh session is opened for this calculation and disposed when the method leaves
            // the using block. The controller objects that take a session receive this one.
            using (Session session = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer())
            {
                // The switch uses the combo index compared with enum values cast to int, which
                // relies on the index-to-value match set up in the constructor.
                switch (cmbRentalReport.SelectedIndex)
                {
                    case (int)RentalReport.AccountStatement:
                        {
                            // The account statement needs both a contract and a renter. Focus
                            // moves to whichever editor is empty, and the grid stays cleared.
                            if (btnEditContract.EditValue == null)
                            {
                                XtraMessageBox.Show($"Для отчета выберите договор.");
                                btnEditContract.Focus();
                                return;
                            }
                            if (btnEditRenter.EditValue == null)
                            {
                                XtraMessageBox.Show($"Для отчета выберите арендатора.");
                                btnEditRenter.Focus();
                                return;
                            }

                            // Penalty rounding comes from the application parameters and defaults
                            // to true when the application object or its parameters are null.
                            bool roundUpPenalty = SOLRILIAGlobal.oApp?.AppParam?.RoundingPenalties ?? true;

                            // .Result blocks the UI thread until the asynchronous statement is
                            // finished. An exception inside it arrives wrapped in an
                            // AggregateException. Item1 of the returned tuple is bound directly as
                            // the grid's data source.
                            this.gridControl_CalculationTable.DataSource = renter
                			    .GetAccountStatementAsync(
                                    dateSince, 
                                    dateTo, 
                                    roundUpPenalty)
                                .Result
                                .Item1;

                            // These column names must exist in the returned table, and Print reads
                            // the same names back from it. Environment.NewLine splits each caption
                            // over several header lines.
                            gridView_CalculationTable.Columns["descriptionDate"].Caption = "Дата";
                            gridView_CalculationTable.Columns["accruedMainPayment"].Caption = $"Начислено,{Environment.NewLine}(руб.коп.)";
                            gridView_CalculationTable.Columns["receivedMainPayment"].Caption = $"Поступило,{Environment.NewLine}(руб.коп.)";
                            gridView_CalculationTable.Columns["debtOrOverpaymentMain"].Caption = $"Задолженность(+), переплата(-),{Environment.NewLine}(руб.коп.)";

                            gridView_CalculationTable.Columns["daysPastDue"].Caption = $"Количество{Environment.NewLine}дней{Environment.NewLine}просрочки{Environment.NewLine}платежа";

                            gridView_CalculationTable.Columns["accruedFinePayment"].Caption = $"Начислено,{Environment.NewLine}(руб.коп.){Environment.NewLine}(гр.4 * 0.01 * гр.5)";
                            gridView_CalculationTable.Columns["receivedFinePayment"].Caption = $"Поступило,{Environment.NewLine}(руб.коп.)";
                            gridView_CalculationTable.Columns["debtOrOverpaymentFine"].Caption = $"Задолженность(+), переплата(-),{Environment.NewLine}(руб.коп.)";

                            gridView_CalculationTable.Columns["total"].Caption = $"Задолженность(+), переплата(-),{Environment.NewLine}(руб.коп.) по основным платежам с учетом пени";

                            // Numeric formatting with {0:n2} shows two decimals and the current
                            // culture's group separators; for example 1234.5 shows as 1,234.50
                            // under an English culture.
                            gridView_CalculationTable.Columns["accruedMainPayment"].DisplayFormat.FormatType = FormatType.Numeric;
                            gridView_CalculationTable.Columns["receivedMainPayment"].DisplayFormat.FormatType = FormatType.Numeric;
                            gridView_CalculationTable.Columns["debtOrOverpaymentMain"].DisplayFormat.FormatType = FormatType.Numeric;

                            gridView_CalculationTable.Columns["accruedFinePayment"].DisplayFormat.FormatType = FormatType.Numeric;
                            gridView_CalculationTable.Columns["receivedFinePayment"].DisplayFormat.FormatType = FormatType.Numeric;
                            gridView_CalculationTable.Columns["debtOrOverpaymentFine"].DisplayFormat.FormatType = FormatType.Numeric;

                            gridView_CalculationTable.Columns["total"].DisplayFormat.FormatType = FormatType.Numeric;

                            gridView_CalculationTable.Columns["accruedMainPayment"].DisplayFormat.FormatString = "{0:n2}";
                            gridView_CalculationTable.Columns["receivedMainPayment"].DisplayFormat.FormatString = "{0:n2}";
                            gridView_CalculationTable.Columns["debtOrOverpaymentMain"].DisplayFormat.FormatString = "{0:n2}";

                            gridView_CalculationTable.Columns["accruedFinePayment"].DisplayFormat.FormatString = "{0:n2}";
                            gridView_CalculationTable.Columns["receivedFinePayment"].DisplayFormat.FormatString = "{0:n2}";
                            gridView_CalculationTable.Columns["debtOrOverpaymentFine"].DisplayFormat.FormatString = "{0:n2}";

                            gridView_CalculationTable.Columns["total"].DisplayFormat.FormatString = "{0:n2}";

                            // The 60-pixel header row gives room for the multi-line captions.
                            // BestFitColumns runs after the captions are set, so the column widths
                            // take them into account.
                            gridView_CalculationTable.ColumnPanelRowHeight = 60;
                            gridView_CalculationTable.BestFitColumns();
                            break;
                        }
                    case (int)RentalReport.TurnoverSheet:
                        {
                            // Only the date parts of the editors are passed. The counterparty type
                            // is used by this report alone. Print later reads Summary[0] of
                            // Summa_on, Summa_d, Summa_k and Summa_ok, so this controller has to
                            // leave the grid with those summaries in place.
                            var turnoverSheet = new TurnoverSheet(gridControl_CalculationTable, gridView_CalculationTable, session, cmbDateSince.DateTime.Date, cmbDateTo.DateTime.Date, renter, contract, typeCounterparty);
                            break;
                        }
                    case (int)RentalReport.PersonalAccount:
                    case (int)RentalReport.MonthlyStatement:
                        {
                            // The monthly statement takes no period or session; only the renter
                            // and contract filter it. The personal account prints the same rows.
                            var monthlyStatement = new MonthlyStatement(gridControl_CalculationTable, gridView_CalculationTable, renter, contract);
                            break;
                        }
                    case (int)RentalReport.Report:
                        {
                            // The income report gets only the session and the period; the renter
                            // and contract editors do not filter it. Print treats the last two
                            // rows of its result specially.
                            var report = new Controller.Report(gridControl_CalculationTable, gridView_CalculationTable, session, cmbDateSince.DateTime.Date, cmbDateTo.DateTime.Date);
                            break;
                        }
                    case (int)RentalReport.Debt:
                        {
                            // Only the start date is passed, so the end date editor has no effect
                            // on this report. Print sorts its rows by the Dogovor.Arendator.Name
                            // column.
                            var debt = new RegisterOfDebtors(gridControl_CalculationTable, gridView_CalculationTable, cmbDateSince.DateTime.Date, renter, contract);
                            break;
                        }
                    case (int)RentalReport.ExpectedIncome:
                        {
                            // Print reads Summary[0] of Summa_on, Summa_d, Summa_k, Summa_ok,
                            // ExpectedIncome, ChangeExpectedIncome and CenaKadastr from this
                            // result, so those summaries must be present.
                            var debt = new ExpectedIncome(gridControl_CalculationTable, gridView_CalculationTable, session, cmbDateSince.DateTime.Date, cmbDateTo.DateTime.Date, renter, contract);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Keeps the start date no later than the end date. When the start moves past the end, the
        /// end becomes the last day of the start's month; for example, a start moved to the 10th
        /// gives an end on the last day of that month. The DateTime.MinValue test skips an end
        /// editor that holds no date.
        /// </summary>
        private void cmb_DateSince_EditValueChanged(object sender, EventArgs e)
        {
            if (cmbDateSince.DateTime > cmbDateTo.DateTime && cmbDateTo.DateTime != DateTime.MinValue)
            {
                cmbDateTo.EditValue = new DateTime(cmbDateSince.DateTime.Year, cmbDateSince.DateTime.Month, 1).AddMonths(1).AddDays(-1);
            }
        }

        /// <summary>
        /// Assigning EditValue here fires this handler once more. The new end date, the last day of
        /// the start's month, is never earlier than the start, so the second pass does nothing and
        /// there is no loop.
        /// </summary>
        private void cmb_DateTo_EditValueChanged(object sender, EventArgs e)
        {
            if (cmbDateSince.DateTime > cmbDateTo.DateTime && cmbDateTo.DateTime != DateTime.MinValue)
            {
                XtraMessageBox.Show("[Дата по..] не может быть меньше [Дата с..]",
                    "Ошибка временного промежутка", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbDateTo.EditValue = new DateTime(cmbDateSince.DateTime.Year, cmbDateSince.DateTime.Month, 1).AddMonths(1).AddDays(-1);
            }
        }

        private void DropDownBtnPrint_Click(object sender, EventArgs e)
        {
            // The field is set before the call because Print's turnover-sheet column layout reads
            // it instead of the parameter.
            enumPrint = enumPrintOption.Standard;
            Print(enumPrintOption.Standard);
        }

        /// <summary>
        /// Picks a template by report kind and variant, checks the template directory, template
        /// file, output directory and grid data in that order, and shows a message and returns at
        /// the first one missing. It then fills the header slots, reshapes the grid rows into
        /// FieldN columns and exports them.
        /// </summary>
        private void Print(enumPrintOption print_Form)
        {
            string templateFile = "";

    
            // When no case matches, templateFile stays empty. The path built below then names the
            // directory itself, and File.Exists reports false for that.
            switch (RentalReport)
            {
                case RentalReport.AccountStatement:
                    {
                        templateFile = "Выписка из лицевого счета.xlt";
                        break;
                    }
                case RentalReport.TurnoverSheet:
                    {
                        switch (print_Form)
                        {
                            case enumPrintOption.Standard:
                                {
                                    templateFile = "Оборотная Ведомость.xlt";
                                    break;
                                }
                            case enumPrintOption.Extended:
                                {
                                    templateFile = "Оборотная Ведомость (Расширенная).xlt";
                                    break;
                                }
                        }

                        break;
                    }
                case RentalReport.MonthlyStatement:
                    {
                        templateFile = "Ведомость помесячная.xlt";

                        break;
                    }
                case RentalReport.PersonalAccount:
                    {
                        templateFile = "Лицевой счет.xlt";

                        break;
                    }
                case RentalReport.Report:
                    {
                        templateFile = "Отчет по доходам.xlt";

                        break;
                    }
                case RentalReport.Debt:
                    {
                        templateFile = "Реестр должников.xlt";

                        break;
                    }
                case RentalReport.ExpectedIncome:
                    {
                        templateFile = "Ожидаемые доходы.xlt";

                        break;
                    }
            }

            //Template dir
            string TemplatesDir = SOLRILIAGlobal.oApp.AppParam.TemplatesDir;
            // A missing template directory is created when the setting is not blank, but the print
            // still stops with a message. The new directory is empty, so the template check would
            // fail anyway.
            if (!Directory.Exists(TemplatesDir))
            {
                if (!string.IsNullOrWhiteSpace(TemplatesDir))
                    Directory.CreateDirectory(TemplatesDir);

                XtraMessageBox.Show("Путь к директории с шаблонами не найден." + Environment.NewLine + "Попробуйте его переопределить в настройках.", " Сообщение",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            //Template file
            string templatePath = TemplatesDir + "\\" + templateFile;
            // The path is joined with a backslash. File.Exists returns false for a missing file,
            // for a directory path and for invalid input, and all three lead to the same message.
            if (!File.Exists(templatePath))
            {
                XtraMessageBox.Show("Путь к шаблону не найден." + Environment.NewLine + "Попробуйте его переопределить в настройках.", " Сообщение",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            //OutDir
            string OutDir = SOLRILIAGlobal.oApp.AppParam.OutDir;
            // The output directory is created and the print then stops; a second attempt finds the
            // directory in place and goes on.
            if (!Directory.Exists(OutDir))
            {
                Directory.CreateDirectory(OutDir);

                XtraMessageBox.Show("Путь к директории вывода не найден." + Environment.NewLine + "Попробуйте его переопределить в настройках.", " Сообщение",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // DataSource is null when no calculation has run, when validation stopped it, or when
            // the license check failed on the first run.
            if (gridControl_CalculationTable.DataSource == null)
            {
                XtraMessageBox.Show("Нельзя распечатать пустую таблицу", " Сообщение",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                // The helper receives the template name and the work date; the directories are set
                // separately through SetPath. isVisible stays false and is passed unchanged to
                // ExportToExcel.
                var excel = new cls_MSExcel_VFP(templateFile, SOLRILIAGlobal.oApp.WorkDate);
                excel.SetPath(TemplatesDir, OutDir);
                excel.SetEnebleNull(true, "");
                bool isVisible = false;

                // The renter editor takes precedence: when a renter is chosen, its own contract
                // replaces whatever the contract editor holds. With both editors empty, header
                // slots 5 to 9 are not written.
                Renter renter = null;
                Contract contract = null;
                if (btnEditContract.EditValue == null)
                {
                    if (btnEditRenter.EditValue != null)
                    {
                        renter = (Renter)btnEditRenter.EditValue;
                        contract = (btnEditRenter.EditValue as Renter).Contract;
                    }
                }
                else
                {
                    contract = (Contract)btnEditContract.EditValue;
                    if (btnEditRenter.EditValue != null)
                    {
                        renter = (Renter)btnEditRenter.EditValue;
                        contract = (btnEditRenter.EditValue as Renter).Contract;
                    }
                }

                // Slots 1 to 4 and slot 10 are written for every report: organisation name, period
                // text, start date, end date and Org.RukFIO. Some report branches below call
                // SetText again on the same slots.
                excel.SetText(1, SOLRILIAGlobal.oXpo.Org.FullName ?? string.Empty);
                excel.SetText(2, $"за период с {cmbDateSince.DateTime.ToShortDateString()} по {cmbDateTo.DateTime.ToShortDateString()}");
                excel.SetText(3, cmbDateSince.DateTime.ToShortDateString() ?? string.Empty);
                excel.SetText(4, cmbDateTo.DateTime.ToShortDateString() ?? string.Empty);
                if (renter != null)
                {
                    excel.SetText(5, renter.CounterParty.FullName ?? string.Empty);
                    excel.SetText(6, renter.CounterParty.INN ?? string.Empty);
                    excel.SetText(7, renter.CounterParty.AdresU ?? string.Empty);
                }
                if (contract != null)
                {
                    excel.SetText(8, contract.Number ?? string.Empty);
                    // Convert.ToDateTime turns a null conclusion date into DateTime.MinValue,
                    // which is then printed as that minimum date.
                    excel.SetText(9, (Convert.ToDateTime(contract.DateImprisonment).ToShortDateString()) ?? string.Empty);
                }

                excel.SetText(10, SOLRILIAGlobal.oXpo.Org.RukFIO ?? string.Empty);

                DataTable dt = new DataTable();
                
                // The source type is checked by its name. A DataTable is used as it is; anything
                // else is cast to XPView and converted, and any other type throws
                // InvalidCastException, which the catch below reports.
                if (gridControl_CalculationTable.DataSource.GetType().Name == "DataTable")
                    {
                        dt = (DataTable)gridControl_CalculationTable.DataSource;
                    }
                    else
                    {
                        dt = SOLRILIAGlobal.oXpo.XPViewToDataTable((XPView)gridControl_CalculationTable.DataSource);
                    }

                    // Each branch adds FieldN columns and then adds rows as object arrays. Values
                    // are placed by position, so every Rows.Add has to follow the order of the
                    // Columns.Add calls, not the numbers in the names.
                    DataTable dtOut = new DataTable();
                    var renter_Name = "";
                    var contract_Name = "";
                    var contract_Number = "";
                    var contract_Date = "";

                    decimal Summa_on = 0;
                    decimal Summa_d = 0;
                    decimal Summa_k = 0;
                    decimal Summa_ok = 0;



                    int? countU = 0;
                    int? countF = 0;
                    int? countA = 0;
                    decimal? Summa_U_nac = 0;
                    decimal? Summa_U_opl = 0;
                    decimal? Summa_F_nac = 0;
                    decimal? Summa_F_opl = 0;
                    decimal? Summa_A_nac = 0;
                    decimal? Summa_A_opl = 0;
                    int level = 0;

                    switch (RentalReport)
                    {
                        // The account statement writes its own text to slots 1 to 4 (renter,
                        // contract number and date, calculation period) and adds slots 5 and 6
                        // after the rows.
                        case RentalReport.AccountStatement:
                            {
                                excel.SetText(1, SOLRILIAGlobal.oXpo.Org.FullName ?? string.Empty) ;
                                excel.SetText(2, $"Арендатор: {renter}" ?? string.Empty);
                                // contract is dereferenced here, so this branch needs a contract
                                // from either the contract editor or the chosen renter.
                                excel.SetText(3, $"Договор: {contract.Number} от {Convert.ToDateTime(contract.DateImprisonment).ToShortDateString()}");
                                excel.SetText(4, $"Период расчета c {cmbDateSince.DateTime.ToShortDateString()} по {cmbDateTo.DateTime.ToShortDateString()}");


                                string accDate=null;
                                decimal? receivables_main_start = null;
                                decimal? receives_main = null;
                                decimal? balance_main = null;
                                int? overdue_days = null;
                                decimal? receivables_fine_start = null;
                                decimal? receives_fine = null;
                                decimal? balance_fine = null;
                                decimal? total_balance = null;

                                dtOut.Columns.Add("Field1", typeof(string));
                                dtOut.Columns.Add("Field2", typeof(decimal));
                                dtOut.Columns.Add("Field3", typeof(decimal));
                                dtOut.Columns.Add("Field4", typeof(decimal));
                                dtOut.Columns.Add("Field5", typeof(int));
                                dtOut.Columns.Add("Field6", typeof(decimal));
                                dtOut.Columns.Add("Field7", typeof(decimal));
                                dtOut.Columns.Add("Field8", typeof(decimal));
                                dtOut.Columns.Add("Field9", typeof(decimal));

                                // Every numeric cell that is DBNull becomes 0, so the printed
                                // table has no gaps. The date description is copied as text.
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    accDate = dt.Rows[i]["descriptionDate"].ToString();
                                    receivables_main_start = dt.Rows[i]["accruedMainPayment"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["accruedMainPayment"]);
                                    receives_main= dt.Rows[i]["receivedMainPayment"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["receivedMainPayment"]);
                                    balance_main= dt.Rows[i]["debtOrOverpaymentMain"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["debtOrOverpaymentMain"]); ;
                                    overdue_days = dt.Rows[i]["daysPastDue"] is DBNull ? 0 :Convert.ToInt32(dt.Rows[i]["daysPastDue"]); ;
                                    receivables_fine_start= dt.Rows[i]["accruedFinePayment"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["accruedFinePayment"]);
                                    receives_fine= dt.Rows[i]["receivedFinePayment"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["receivedFinePayment"]); 
                                    balance_fine= dt.Rows[i]["debtOrOverpaymentFine"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["debtOrOverpaymentFine"]);
                                    total_balance= dt.Rows[i]["total"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["total"]); ; ;
                                    dtOut.Rows.Add(new object[] { accDate, receivables_main_start, receives_main, balance_main, overdue_days, receivables_fine_start, receives_fine, balance_fine, total_balance });
                                }
                                    
                                    excel.SetText(5, SOLRILIAGlobal.oXpo.Org.GbFIO ?? string.Empty);
                                    excel.SetText(6, SOLRILIAGlobal.oXpo.Org.RukFIO ?? string.Empty);

                                break;
                            }
                            
                        case RentalReport.TurnoverSheet:
                            {
                                string contract_DateImprisonment = null;
                                string contract_DateSince = null;
                                string contract_DateTo = null;
                                string contract_DateTermination = null;
                                decimal renter_MonthlyFee = 0;
                                string renter_CounterPartyVidKontragentName = null;

                                // Field8 is added last, after the optional Field9 to Field14, so
                                // Summa_ok sits in the final position of both the standard and the
                                // extended layout, matching its place at the end of each row
                                // array.
                                dtOut.Columns.Add("Field1", typeof(string));
                                dtOut.Columns.Add("Field2", typeof(string));
                                dtOut.Columns.Add("Field3", typeof(string));
                                dtOut.Columns.Add("Field4", typeof(string));
                                dtOut.Columns.Add("Field5", typeof(decimal));
                                dtOut.Columns.Add("Field6", typeof(decimal));
                                dtOut.Columns.Add("Field7", typeof(decimal));
                                if (enumPrintOption.Extended == enumPrint)
                                {
                                    dtOut.Columns.Add("Field9", typeof(string));
                                    dtOut.Columns.Add("Field10", typeof(string));
                                    dtOut.Columns.Add("Field11", typeof(string));
                                    dtOut.Columns.Add("Field12", typeof(string));
                                    dtOut.Columns.Add("Field13", typeof(decimal));
                                    dtOut.Columns.Add("Field14", typeof(string));
                                }

                                dtOut.Columns.Add("Field8", typeof(decimal));

                                var i = 0;
                                // The sums are rounded to two places with Math.Round, which rounds
                                // halves to even: 0.125 becomes 0.12, 0.135 becomes 0.14, and
                                // 0.004 becomes 0.00.
                                for (i = 0; i < dt.Rows.Count; i++)
                                {
                                    renter_Name = dt.Rows[i]["Renter.CounterParty.Name"].ToString();
                                    contract_Name = dt.Rows[i]["Contract.Name"].ToString();
                                    contract_Number = dt.Rows[i]["Contract.Number"].ToString();
                                    if (dt.Rows[i]["Contract.DateImprisonment"] != DBNull.Value)
                                        contract_Date = ((DateTime)dt.Rows[i]["Contract.DateImprisonment"]).ToShortDateString();
                                    else
                                        contract_Date = null;
                                    Summa_on = Math.Round(Convert.ToDecimal(dt.Rows[i]["Summa_on"]), 2);
                                    Summa_d = Math.Round(Convert.ToDecimal(dt.Rows[i]["Summa_d"]), 2);
                                    Summa_k = Math.Round(Convert.ToDecimal(dt.Rows[i]["Summa_k"]), 2);
                                    Summa_ok = Math.Round(Convert.ToDecimal(dt.Rows[i]["Summa_ok"]), 2);

                                    if (enumPrintOption.Extended == enumPrint)
                                    {
                                        object Contract_DateImprisonment = dt.Rows[i]["Contract.DateImprisonment"];
                                        object Contract_DateSince = dt.Rows[i]["Contract.DateSince"];
                                        object Contract_DateTo = dt.Rows[i]["Contract.DateTo"];
                                        object Contract_DateTermination = dt.Rows[i]["Contract.DateTermination"];
                                        object Renter_CounterParty_VidKontragent_Name = dt.Rows[i]["Renter.CounterParty.VidKontragent.Name"];

                                        contract_DateImprisonment = Contract_DateImprisonment is DBNull ? (string)null : ((DateTime)Contract_DateImprisonment).ToShortDateString();
                                        contract_DateSince = Contract_DateSince is DBNull ? (string)null : ((DateTime)Contract_DateSince).ToShortDateString();
                                        contract_DateTo = Contract_DateTo is DBNull ? (string)null : ((DateTime)Contract_DateTo).ToShortDateString();
                                        contract_DateTermination = Contract_DateTermination is DBNull ? (string)null : ((DateTime)Contract_DateTermination).ToShortDateString();
                                        // Renter.MonthlyFee goes through Convert.ToDecimal without
                                        // a DBNull check, so this column must hold a value on
                                        // every row of an extended print.
                                        renter_MonthlyFee = Math.Round(Convert.ToDecimal(dt.Rows[i]["Renter.MonthlyFee"]), 2);
                                        renter_CounterPartyVidKontragentName = Renter_CounterParty_VidKontragent_Name is DBNull ? (string)null : Renter_CounterParty_VidKontragent_Name.ToString();
                                    }

                                    level = 0;
                                    // A row is printed only when at least one rounded sum is
                                    // non-zero. For example, a row whose four sums are all below
                                    // 0.005 in size rounds to zero everywhere and is left out.
                                    if (Summa_on != 0 || Summa_d != 0 || Summa_k != 0 || Summa_ok != 0)
                                    {
                                        if (enumPrintOption.Extended == enumPrint)
                                        {
                                            dtOut.Rows.Add(new object[] { renter_Name, contract_Name, contract_Number, contract_Date, Summa_on, Summa_d, Summa_k, contract_DateImprisonment, contract_DateSince, contract_DateTo, contract_DateTermination, renter_MonthlyFee, renter_CounterPartyVidKontragentName, Summa_ok });
                                        }
                                        else
                                        {
                                            dtOut.Rows.Add(new object[] { renter_Name, contract_Name, contract_Number, contract_Date, Summa_on, Summa_d, Summa_k, Summa_ok });
                                        }
                                    }

                                }

                                // The totals row takes its figures from the grid's column
                                // summaries rather than adding up the printed rows, so rows
                                // dropped above still count toward the totals.
                                renter_Name = null;
                                contract_Name = "ИТОГО: ";
                                contract_Number = null;
                                contract_Date = null;
                                Summa_on = Convert.ToDecimal(gridView_CalculationTable.Columns["Summa_on"].Summary[0].SummaryValue);
                                Summa_d = Convert.ToDecimal(gridView_CalculationTable.Columns["Summa_d"].Summary[0].SummaryValue);
                                Summa_k = Convert.ToDecimal(gridView_CalculationTable.Columns["Summa_k"].Summary[0].SummaryValue);
                                Summa_ok = Convert.ToDecimal(gridView_CalculationTable.Columns["Summa_ok"].Summary[0].SummaryValue);
                                contract_DateImprisonment = null;
                                contract_DateSince = null;
                                contract_DateTo = null;
                                contract_DateTermination = null;
                                renter_MonthlyFee = 0;
                                if (enumPrintOption.Extended == enumPrint)
                                {
                                    dtOut.Rows.Add(new object[] { renter_Name, contract_Name, contract_Number, contract_Date, Summa_on, Summa_d, Summa_k, contract_DateImprisonment, contract_DateSince, contract_DateTo, contract_DateTermination, renter_MonthlyFee, renter_CounterPartyVidKontragentName, Summa_ok });
                                }
                                else
                                {
                                    dtOut.Rows.Add(new object[] { renter_Name, contract_Name, contract_Number, contract_Date, Summa_on, Summa_d, Summa_k, Summa_ok });
                                }
                                break;
                            }
                        // The personal account reads the monthly statement's columns (Year,
                        // MonthStr, Summa_d, Summa_k, Summa_o), because calculation builds both
                        // reports with the same controller. FormatLine is 0 for data rows and 2
                        // for the totals row.
                        case RentalReport.PersonalAccount:
                            {
                                dtOut.Columns.Add("Field1", typeof(string));
                                dtOut.Columns.Add("Field2", typeof(string));
                                dtOut.Columns.Add("Field5", typeof(decimal));
                                dtOut.Columns.Add("Field6", typeof(decimal));
                                dtOut.Columns.Add("Field7", typeof(decimal));
                                dtOut.Columns.Add("FormatLine", typeof(int));

                                decimal Summa_o_End = 0;
                                string Year = "";
                                string Mouth = "";

                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    // Year is unboxed with an int cast, so the source column must
                                    // hold int values; any other type throws InvalidCastException.
                                    Year = ((int)dt.Rows[i]["Year"]).ToString();
                                    Mouth = dt.Rows[i]["MonthStr"].ToString();
                                    Summa_d = Convert.ToDecimal(dt.Rows[i]["Summa_d"]);
                                    Summa_k = Convert.ToDecimal(dt.Rows[i]["Summa_k"]);
                                    Summa_ok = Convert.ToDecimal(dt.Rows[i]["Summa_o"]);
                                    level = 0;
                                    // The closing balance of the totals row is the last row's
                                    // Summa_o, not a sum of balances. With no rows it stays 0.
                                    if (i == dt.Rows.Count - 1)
                                    {
                                        Summa_o_End = Summa_ok;
                                    }
                                    dtOut.Rows.Add(new object[] { Year, Mouth, Summa_d, Summa_k, Summa_ok, level });
                                }

                                Year = "";
                                Mouth = "ИТОГО:  ";
                                // Debit and credit totals come from the grid's first summary on
                                // each column, while the balance comes from the last row above.
                                Summa_d = Convert.ToDecimal(gridView_CalculationTable.Columns["Summa_d"].Summary[0].SummaryValue);
                                Summa_k = Convert.ToDecimal(gridView_CalculationTable.Columns["Summa_k"].Summary[0].SummaryValue);
                                Summa_ok = Summa_o_End;
                                level = 2;

                                dtOut.Rows.Add(new object[] { Year, Mouth, Summa_d, Summa_k, Summa_ok, level });
                                break;
                            }
                        case RentalReport.Report:
                            {

                                dtOut.Columns.Add("Field1", typeof(string));
                                dtOut.Columns.Add("Field2", typeof(int));
                                dtOut.Columns.Add("Field3", typeof(decimal));
                                dtOut.Columns.Add("Field4", typeof(decimal));
                                dtOut.Columns.Add("Field5", typeof(int));
                                dtOut.Columns.Add("Field6", typeof(decimal));
                                dtOut.Columns.Add("Field7", typeof(decimal));
                                dtOut.Columns.Add("Field8", typeof(int));
                                dtOut.Columns.Add("Field9", typeof(decimal));
                                dtOut.Columns.Add("Field10", typeof(decimal));

                                // The last two rows of the source are kept out of this loop and
                                // written separately below. The source therefore needs at least
                                // two rows; with fewer, the indexes below go negative and throw an
                                // exception that the catch reports.
                                for (int i = 0; i < dt.Rows.Count - 2; i++)
                                {
                                    renter_Name = dt.Rows[i]["Balan"].ToString();
                                    countU = (int)dt.Rows[i]["CountU"];
                                    Summa_U_nac = Convert.ToDecimal(dt.Rows[i]["Summa_U_nac"]);
                                    Summa_U_opl = Convert.ToDecimal(dt.Rows[i]["Summa_U_opl"]);
                                    countF = (int)dt.Rows[i]["CountF"];
                                    Summa_F_nac = Convert.ToDecimal(dt.Rows[i]["Summa_F_nac"]);
                                    Summa_F_opl = Convert.ToDecimal(dt.Rows[i]["Summa_F_opl"]);
                                    countA = (int)dt.Rows[i]["CountA"];
                                    Summa_A_nac = Convert.ToDecimal(dt.Rows[i]["Summa_A_nac"]);
                                    Summa_A_opl = Convert.ToDecimal(dt.Rows[i]["Summa_A_opl"]); ;
                                    dtOut.Rows.Add(new object[] { renter_Name, countU, Summa_U_nac, Summa_U_opl, countF, Summa_F_nac, Summa_F_opl, countA, Summa_A_nac, Summa_A_opl });
                                }

                                // The two closing rows carry only the Balan text and the three
                                // accrued sums; the count and payment cells are left null.
                                renter_Name = dt.Rows[dt.Rows.Count - 2]["Balan"].ToString();
                                Summa_U_nac = Convert.ToDecimal(dt.Rows[dt.Rows.Count - 2]["Summa_U_nac"]);
                                Summa_F_nac = Convert.ToDecimal(dt.Rows[dt.Rows.Count - 2]["Summa_F_nac"]);
                                Summa_A_nac = Convert.ToDecimal(dt.Rows[dt.Rows.Count - 2]["Summa_A_nac"]);
                                dtOut.Rows.Add(new object[] { renter_Name, null, Summa_U_nac, null, null, Summa_F_nac, null, null, Summa_A_nac, null });
                                renter_Name = dt.Rows[dt.Rows.Count - 1]["Balan"].ToString();
                                Summa_U_nac = Convert.ToDecimal(dt.Rows[dt.Rows.Count - 1]["Summa_U_nac"]);
                                Summa_F_nac = Convert.ToDecimal(dt.Rows[dt.Rows.Count - 1]["Summa_F_nac"]);
                                Summa_A_nac = Convert.ToDecimal(dt.Rows[dt.Rows.Count - 1]["Summa_A_nac"]);
                                dtOut.Rows.Add(new object[] { renter_Name, null, Summa_U_nac, null, null, Summa_F_nac, null, null, Summa_A_nac, null });
                                break;
                            }
                        case RentalReport.Debt:
                            {
                                dtOut.Columns.Add("Field1", typeof(string));
                                dtOut.Columns.Add("Field2", typeof(string));
                                dtOut.Columns.Add("Field3", typeof(string));
                                dtOut.Columns.Add("Field4", typeof(decimal));
                                dtOut.Columns.Add("Field5", typeof(decimal));

                                // An empty filter selects every current row, sorted by
                                // Dogovor.Arendator.Name ascending. The loop then walks this
                                // sorted array, using the table's row count as its length.
                                var rows = dt.Select("", "Dogovor.Arendator.Name");
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    contract_Number = rows[i]["Dogovor.Number"].ToString();
                                    if (rows[i]["Dogovor.Date"] != DBNull.Value)
                                        contract_Date = ((DateTime)rows[i]["Dogovor.Date"]).ToShortDateString();
                                    else
                                        contract_Date = null;

                                    renter_Name = rows[i]["Dogovor.Arendator.Name"].ToString();
                                    Summa_ok = Convert.ToDecimal(rows[i]["Summa_ok"]);
                                    // Penia is read without a DBNull check, so an empty value in
                                    // that column throws inside Convert.ToDecimal.
                                    decimal Penia = Convert.ToDecimal(rows[i]["Penia"]);
                                    dtOut.Rows.Add(new object[] { contract_Number, contract_Date, renter_Name, Summa_ok, Penia });
                                }
                                break;
                            }
                        case RentalReport.MonthlyStatement:
                            {
                                // Unlike the personal account, the monthly statement prints its
                                // rows rounded to two places and adds no totals row or format
                                // flag.
                                dtOut.Columns.Add("Field1", typeof(string));
                                dtOut.Columns.Add("Field2", typeof(string));
                                dtOut.Columns.Add("Field5", typeof(decimal));
                                dtOut.Columns.Add("Field6", typeof(decimal));
                                dtOut.Columns.Add("Field7", typeof(decimal));


                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    var Year = dt.Rows[i]["Year"].ToString();
                                    var Mouth = dt.Rows[i]["MonthStr"].ToString();
                                    Summa_d = Math.Round(Convert.ToDecimal(dt.Rows[i]["Summa_d"]), 2);
                                    Summa_k = Math.Round(Convert.ToDecimal(dt.Rows[i]["Summa_k"]), 2);
                                    Summa_ok = Math.Round(Convert.ToDecimal(dt.Rows[i]["Summa_o"]), 2);

                                    dtOut.Rows.Add(new object[] { Year, Mouth, Summa_d, Summa_k, Summa_ok });
                                }

                                break;
                            }
                    case RentalReport.ExpectedIncome:
                        {
                                string numberPP = null;
                                string renter_CounterPartyFullName = null;
                                string contract_number = null;
                                string renter_factAdres = null;
                                decimal? summa_on = null;
                                decimal? summa_d = null;
                                decimal? summa_k = null;
                                decimal? summa_ok = null;
                                string contract_DateSince = null;
                                string contract_DateTo = null;
                                decimal? renter_AnnualFee = null;
                                decimal? renter_DailyFee = null;
                                int? numberOfContractDays = null;
                                int? balanceOfContractDays = null;
                                decimal? expectedIncome = null;
                                decimal? changeExpectedIncome = null;
                                string KadastrNumber = null;
                                decimal? CenaKadastr = null;

                                // Slots 1 and 2 are written again: the organisation name and a
                                // heading that ends with the end date of the period.
                                excel.SetText(1, SOLRILIAGlobal.oXpo.Org.FullName ?? string.Empty);
                                excel.SetText(2, $"Расчет по договорам аренды земельных участков КБК 730 111 05012 04 0000 120  по состоянию на {cmbDateTo.DateTime.ToShortDateString()} г.") ;
                                dtOut.Columns.Add("Field1", typeof(string));
                                dtOut.Columns.Add("Field2", typeof(string));
                                dtOut.Columns.Add("Field3", typeof(string));
                                dtOut.Columns.Add("Field4", typeof(string));
                                dtOut.Columns.Add("Field5", typeof(decimal));
                                dtOut.Columns.Add("Field6", typeof(decimal));
                                dtOut.Columns.Add("Field7", typeof(decimal));
                                dtOut.Columns.Add("Field8", typeof(decimal));
                                dtOut.Columns.Add("Field9", typeof(string));
                                dtOut.Columns.Add("Field10", typeof(string));
                                dtOut.Columns.Add("Field11", typeof(decimal));
                                dtOut.Columns.Add("Field12", typeof(decimal));
                                dtOut.Columns.Add("Field13", typeof(int));
                                dtOut.Columns.Add("Field14", typeof(int));
                                dtOut.Columns.Add("Field15", typeof(decimal));
                                dtOut.Columns.Add("Field16", typeof(decimal));
                                dtOut.Columns.Add("Field17", typeof(string));
                                dtOut.Columns.Add("Field18", typeof(decimal));

                                // Numeric cells that are DBNull become 0, and date cells that are
                                // DBNull become null strings, in the same way as the turnover
                                // sheet.
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    var Contract_DateImprisonment = dt.Rows[i]["Contract.DateImprisonment"];
                                    var Contract_DateSince = dt.Rows[i]["Contract.DateSince"];
                                    var Contract_DateTo = dt.Rows[i]["Contract.DateTo"];

                                    numberPP = dt.Rows[i]["NumberPP"].ToString();
                                    contract_number = dt.Rows[i]["Contract.Number"].ToString();
                                    contract_DateSince = Contract_DateSince is DBNull ? (string)null : ((DateTime)Contract_DateSince).ToShortDateString();
                                    contract_DateTo = Contract_DateTo is DBNull ? (string)null : ((DateTime)Contract_DateTo).ToShortDateString();
                                    renter_CounterPartyFullName = dt.Rows[i]["Renter.CounterParty.Name"].ToString();
                                            
                                    summa_on = dt.Rows[i]["Summa_on"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["Summa_on"]);
                                    summa_d = dt.Rows[i]["Summa_d"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["Summa_d"]);
                                    summa_k = dt.Rows[i]["Summa_k"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["Summa_k"]);
                                    summa_ok = dt.Rows[i]["Summa_ok"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["Summa_ok"]);


                                    renter_AnnualFee = dt.Rows[i]["AnnualFee"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["AnnualFee"]);
                                    renter_DailyFee = dt.Rows[i]["Renter.DailyFee"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["Renter.DailyFee"]);

                                    numberOfContractDays = dt.Rows[i]["NumberOfContractDays"] is DBNull ? 0 : Convert.ToInt32(dt.Rows[i]["NumberOfContractDays"]);
                                    balanceOfContractDays = dt.Rows[i]["BalanceOfContractDays"] is DBNull ? 0 : Convert.ToInt32(dt.Rows[i]["BalanceOfContractDays"]);

                                    expectedIncome = dt.Rows[i]["ExpectedIncome"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["ExpectedIncome"]);
                                    changeExpectedIncome = dt.Rows[i]["ChangeExpectedIncome"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["ChangeExpectedIncome"]);
                                    KadastrNumber = dt.Rows[i]["KadastrNumber"].ToString();
                                    CenaKadastr = dt.Rows[i]["CenaKadastr"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["CenaKadastr"]);

                                    // The values go in by position. The second column holds the
                                    // conclusion date; contract_DateTo follows
                                    // contract_DateSince.
                                    dtOut.Rows.Add(new object[] { numberPP, Contract_DateImprisonment is DBNull ? (string)null : ((DateTime)Contract_DateImprisonment).ToShortDateString(), contract_number, renter_CounterPartyFullName, summa_on, summa_d, summa_k, summa_ok, contract_DateSince, contract_DateTo, renter_AnnualFee, renter_DailyFee, numberOfContractDays, balanceOfContractDays, expectedIncome, changeExpectedIncome, KadastrNumber, CenaKadastr });
                                }

                                // For the totals row, the per-contract fields become empty strings
                                // or nulls, and the money columns, ExpectedIncome,
                                // ChangeExpectedIncome and CenaKadastr take the grid's first
                                // summary of each column.
                                numberPP = string.Empty;
                                contract_DateTo = string.Empty;
                                contract_number = string.Empty;
                                renter_CounterPartyFullName = "ИТОГО: ";
                                summa_on = Convert.ToDecimal(gridView_CalculationTable.Columns["Summa_on"].Summary[0].SummaryValue);
                                summa_d = Convert.ToDecimal(gridView_CalculationTable.Columns["Summa_d"].Summary[0].SummaryValue);
                                summa_k = Convert.ToDecimal(gridView_CalculationTable.Columns["Summa_k"].Summary[0].SummaryValue);
                                summa_ok = Convert.ToDecimal(gridView_CalculationTable.Columns["Summa_ok"].Summary[0].SummaryValue);

                                contract_DateSince = string.Empty;
                                contract_DateTo = string.Empty;
                                renter_AnnualFee = null;
                                renter_DailyFee = (int?)null;
                                numberOfContractDays = (int?)null;
                                balanceOfContractDays = (int?)null;

                                expectedIncome = Convert.ToDecimal(gridView_CalculationTable.Columns["ExpectedIncome"].Summary[0].SummaryValue);
                                changeExpectedIncome = Convert.ToDecimal(gridView_CalculationTable.Columns["ChangeExpectedIncome"].Summary[0].SummaryValue);
                                KadastrNumber = string.Empty;
                                CenaKadastr = Convert.ToDecimal(gridView_CalculationTable.Columns["CenaKadastr"].Summary[0].SummaryValue);
                                dtOut.Rows.Add(new object[] { numberPP, contract_DateTo, contract_number, renter_CounterPartyFullName, summa_on, summa_d, summa_k, summa_ok, contract_DateSince, contract_DateTo, renter_AnnualFee, renter_DailyFee, numberOfContractDays, balanceOfContractDays, expectedIncome, changeExpectedIncome, KadastrNumber, CenaKadastr });

                                break;
                            }
                    }

                // The reshaped table is exported through the template; the helper reference is
                // dropped afterwards.
                excel.ExportToExcel(dtOut, isVisible, false);
                excel = null;
            }
            catch (Exception ex)
            {
                // Any failure while filling or exporting, such as a bad cast, a missing column or
                // too few rows, is logged with its stack trace and shown to the user, and the
                // print is abandoned.
                SOLRILIAGlobal._logger.Debug($"{ex.Message}\r\n                         {ex.StackTrace}");
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void cmbRentalReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is cast straight to the enum, which relies on the combo items following
            // enum value order, as set in the constructor.
            this.RentalReport = (RentalReport)cmbRentalReport.SelectedIndex;

            // Links are cleared on every change, so the extended turnover item appears only while
            // the turnover sheet is selected.
            popupMenuPrint.ClearLinks();
            switch (this.RentalReport)
            {
                case DalvoTia.Arenda.Model.Enumeration.RentalReport.TurnoverSheet:
                    {
                        groupControlSettings.Visible = true;
                        popupMenuPrint.ItemLinks.Add(this.barBtnPrintTrebovanie);
                        break;
                    }

                default:
                    {
                        groupControlSettings.Visible = false;
                        // Unchecking fires checkEditTypeCounterparty_CheckedChanged, which clears
                        // the counterparty type and makes its editor read-only again, so leaving
                        // the turnover sheet discards any chosen type.
                        checkEditTypeCounterparty.Checked = false;
                        break;
                    }
            }
        }

        private void barBtnPrintTrebovanie_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The field is set as well as passed, because Print's turnover-sheet columns read the
            // field while the template name reads the parameter.
            this.enumPrint = enumPrintOption.Extended;
            Print(enumPrintOption.Extended);
        }

        /// <summary>
        /// Set by the public constructors; when true, Load runs the calculation straight away.
        /// </summary>
        private bool auto;

        private void btnEditContract_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // The Delete button clears the value and tooltip and returns; the dates are left as
            // they are.
            if (e != null && e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                ButtonEdit be = sender as ButtonEdit;
                be.ToolTip = null;
                be.EditValue = null;
                return;
            }

            // Opens the contract picker in the form's Session and then reads the editor back to
            // see whether a contract was chosen.
            cls_BaseSpr.ButtonEditButtonClickBase<Contract>(Session, (ButtonEdit)sender,
                (int)enumDevelopmentForm.Contract);

            Contract contract = (sender as ButtonEdit).EditValue as Contract;
            if (contract != null)
            {
                // The contract's dates are copied even when they are null, which empties the date
                // editors; the fallbacks in Load do not run again here.
                cmbDateSince.EditValue = contract.DateSince;
                cmbDateTo.EditValue = contract.DateTo;
            }
        }

        private void btnEditRenter_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (e != null && e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                ButtonEdit be = sender as ButtonEdit;
                be.ToolTip = null;
                be.EditValue = null;
                return;
            }

            // With a contract chosen, the picker is limited to that contract's renters by an OR of
            // Oid equalities; for example, three renters a, b and c give Oid = a OR Oid = b OR Oid
            // = c. In this branch the dates are left unchanged.
            Contract contract = btnEditContract.EditValue as Contract;
            if (contract != null)
            {
                GroupOperator groupOperator = new GroupOperator(GroupOperatorType.Or);
                foreach (Renter renter in contract.Renters)
                {
                    groupOperator.Operands.Add(new BinaryOperator("Oid", renter.Oid));
                }
                cls_BaseSpr.ButtonEditButtonClickBase<Renter>(Session, (ButtonEdit)sender,
                (int)enumDevelopmentForm.Renter, criteria: groupOperator);
            }
            else
            {
                cls_BaseSpr.ButtonEditButtonClickBase<Renter>(Session, (ButtonEdit)sender,
                (int)enumDevelopmentForm.Renter);

                // Without a contract, choosing a renter also fills the contract editor with the
                // renter's contract and copies the renter's accrual dates into the period editors.
                Renter renter = (sender as ButtonEdit).EditValue as Renter;
                if(renter != null)
                {
                    this.btnEditContract.EditValue = renter.Contract;
                    cmbDateSince.EditValue = renter.AccrualsDateSince;
                    cmbDateTo.EditValue = renter.AccrualsDateTo;
                }
            }
        }

        /// <summary>
        /// Picks a counterparty type from the enumeration reference. The editor starts read-only
        /// from the designer, so only the checkbox below makes it usable.
        /// </summary>
        private void btnEditTypeCounterparty_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (e != null && e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                ButtonEdit be = sender as ButtonEdit;
                be.ToolTip = null;
                be.EditValue = null;
                return;
            }
            cls_BaseSpr.ButtonEditButtonClickBase<set_SprEnumeration>(Session, (ButtonEdit)sender,
                (int)enumDevelopmentForm.Enumeration);
        }

        /// <summary>
        /// Checking enables the type editor. Unchecking clears the chosen type before making the
        /// editor read-only, so the turnover calculation receives null and does not filter by type.
        /// </summary>
        private void checkEditTypeCounterparty_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit checkEdit = sender as CheckEdit;
            if (checkEdit.Checked)
            {
                btnEditTypeCounterparty.Properties.ReadOnly = false;
            }
            else
            {
                btnEditTypeCounterparty.EditValue = null;
                btnEditTypeCounterparty.Properties.ReadOnly = true;
            }
        }
    }
}
