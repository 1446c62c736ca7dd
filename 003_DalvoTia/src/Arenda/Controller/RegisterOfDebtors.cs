/*
 * Builds a debtors list in a DevExpress grid, and the constructor fills it at once. It first runs
 * a grouped XPO query over Operation records, one row per renter and contract, with a signed
 * balance up to dateTo. For each row it reloads that contract's operations in date order. It keeps
 * two running debts and accrues penalties over the gaps between qualifying operations, plus a
 * final stretch up to dateTo. The net penalty is written into the row, the table becomes the
 * grid's data source, and then columns and summaries are set up. SpecialRound does each rounding
 * step of the penalty and keeps its work values in static fields.
 */
using System;
using System.Linq;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;
using DalvoTia.Arenda.Model;
using System.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DalvoTia.Arenda.Controller
{
    /// <summary>
    /// Задолжники.
    /// </summary>
    public class RegisterOfDebtors
    {
        /// <summary>
        /// Грид.
        /// </summary>
        private readonly GridControl gridControl;

        /// <summary>
        /// ГридВью.
        /// </summary>
        private readonly GridView gridView;

        /// <summary>
        /// Арендатор.
        /// </summary>
        private Renter Renter { get; }

        /// <summary>
        /// Договор.
        /// </summary>
        private Contract Contract { get; }

        /// <summary>
        /// Сессия.
        /// </summary>
        private readonly Session sess;

        /// <summary>
        /// На дату.
        /// </summary>
        private DateTime dateTo;

        /// <summary>
        /// Длля округления.
        /// </summary>
        private static string rateInDateRound;

        /// <summary>
        /// Округленное значение.
        /// </summary>
        private static decimal rateInDateAfterParse;

        /// <summary>
        /// Конструктор для вывода списка договоров на аренду имущества:  но с учетом категории код печати.
        /// </summary>
        public RegisterOfDebtors(GridControl gridControl, GridView gridView, DateTime dateTo, Renter renter, Contract contract)
        {
            // The grid and view are required, but renter and contract may both be null, which
            // widens the query to every renter and contract the other filters allow.
            this.gridControl = gridControl ?? throw new ArgumentNullException(nameof(gridControl));
            this.gridView = gridView ?? throw new ArgumentNullException(nameof(gridView));
            this.dateTo = dateTo;
            this.Renter = renter;
            this.Contract = contract;
            // The session is taken from the renter, then the contract, and only otherwise from the
            // global data layer. This way the query runs in the same session as the objects used
            // as filter values.
            if (renter != null)
            {
                sess = renter.Session;
            }
            else if (contract != null)
            {
                sess = contract.Session;
            }
            else
            {
                sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", false);
            }
            // Print runs inside the constructor, so all fields must already be set here. Building
            // a new instance is how the grid gets refreshed.
            Print();
        }

        private void Print()
        {
            gridView.Columns.Clear();
            // A GroupOperator with no type given joins its operands with AND. Without an
            // organization, renter or contract, the reference-code list is the only condition.
            GroupOperator groupOperator = new GroupOperator();
            if (SOLRILIAGlobal.oXpo.Org != null)
            {
                BinaryOperator binaryOperatorOrg = new BinaryOperator("Contract.Organization.Oid", SOLRILIAGlobal.oXpo.Org.Oid, BinaryOperatorType.Equal);
                groupOperator.Operands.Add(binaryOperatorOrg);
            }
            if (Renter != null)
            {
                BinaryOperator binaryOperatorRenter = new BinaryOperator("Renter", Renter, BinaryOperatorType.Equal);
                groupOperator.Operands.Add(binaryOperatorRenter);
            }
            if (Contract != null)
            {
                BinaryOperator binaryOperatorContract = new BinaryOperator("Contract", Contract, BinaryOperatorType.Equal);
                groupOperator.Operands.Add(binaryOperatorContract);
            }

            // Only operations whose reference Oid is 1, 2, 9 or 5 enter this summary view. Codes
            // 3, 4 and 6 are counted only in the per-contract pass below.
            int[] inList = new int[4] { 1, 2, 9, 5 };
            CriteriaOperator inOper = new InOperator("OperationsReference.Oid", inList);
            groupOperator.Operands.Add(inOper);
            // In an XPView, properties added with the group flag set become grouping keys, so each
            // result row is one distinct combination of renter, contract, number, date, name and
            // PeriodFee.
            XPView list = new XPView(sess, typeof(Operation))
            {
                Criteria = groupOperator
            };
            if (list != null)
            {
                list.AddProperty("Dogovor.Arendator.Oid", "[Renter.CounterParty.Oid]", true, true, SortDirection.None);
                list.AddProperty("Contract.Oid", "Contract.Oid", true, true, SortDirection.None);
                list.AddProperty("Dogovor.Number", "[Contract.Number]", true, true, SortDirection.Ascending);
                list.AddProperty("Dogovor.Date", "[Contract.DateImprisonment]", true, true, SortDirection.None);
                list.AddProperty("Dogovor.Arendator.Name", "[Renter.CounterParty.Name]", true, true, SortDirection.Ascending);
                // Sums Value for operations dated on or before dateTo, with codes 5 and 6 negated,
                // while later operations add 0. Example: a code 1 operation of 1000 and a code 5
                // operation of 400 give 600.
                list.AddProperty("Summa_ok",
                    CriteriaOperator.Parse("Sum(iif(GetDate(Date) <= ?, iif(OperationsReference == ? || OperationsReference == ?, -Value, Value), 0.00))", dateTo.Date, 5, 6),
                    false, true, SortDirection.None);
                // Penia starts as the renter's PeriodFee, used only as a grouping key and sort
                // order. Every row later has it overwritten with the computed net penalty.
                list.AddProperty("Penia", "[Renter.PeriodFee]", true, true, SortDirection.Ascending);
                gridView.Columns.Clear();
                // With no rows, the data source is cleared, but the columns are still set
                // up below.
                if (list.Count > 0)
                {
                    // The view is copied into a DataTable so the Penia cell of each row can be
                    // written.
                    DataTable dtbl = SOLRILIAGlobal.oXpo.XPViewToDataTable(list);
                    for (int i = 0; i < dtbl.Rows.Count; i++)
                    {
                        decimal Penia = 0;
                        decimal peniaPaymentAmount = 0;
                        // This per-contract view groups by date and reference code and sums Value,
                        // so operations with the same code on the same day merge into one row,
                        // listed in ascending date order.
                        XPView listOperation = new XPView(sess, typeof(Operation));
                        var contractOid = (int)dtbl.Rows[i]["Contract.Oid"];
                        BinaryOperator binaryOperator = new BinaryOperator("Contract.Oid", contractOid, BinaryOperatorType.Equal);
                        GroupOperator groupOperatorListOperation = new GroupOperator();
                        groupOperatorListOperation.Operands.Add(binaryOperator);
                        // GetDate drops the time of day, so operations at any time on dateTo are
                        // still included.
                        groupOperatorListOperation.Operands.Add(new BinaryOperator(CriteriaOperator.Parse("GetDate(Date)"), dateTo.Date, BinaryOperatorType.LessOrEqual));
                        listOperation.Criteria = groupOperatorListOperation;
                        listOperation.AddProperty("Date", "[Date]", true, true, SortDirection.Ascending);
                        listOperation.AddProperty("OperationsReference", "[OperationsReference]", true, true, SortDirection.None);
                        listOperation.AddProperty("Summa", "Sum([Value])", false, true, SortDirection.None);
                        if (listOperation.Count > 0)
                        {
                            DataTable dtbl2 = SOLRILIAGlobal.oXpo.XPViewToDataTable(listOperation);
                            DataTable dtblContract = new DataTable();
                            dtblContract.Columns.Add("Soder", typeof(string));
                            dtblContract.Columns.Add("Nachisl", typeof(decimal));
                            dtblContract.Columns.Add("Oplata", typeof(decimal));
                            dtblContract.Columns.Add("NachislPenya", typeof(decimal));
                            dtblContract.Columns.Add("OplataPenya", typeof(decimal));
                            dtblContract.Columns.Add("Dolg", typeof(decimal));
                            dtblContract.Columns.Add("DolgWithPenya", typeof(decimal));
                            dtblContract.Columns.Add("FormatLine", typeof(int));

                            if (dtbl2 != null)
                            {
                                // The contract object supplies the start date for accrual, the
                                // DateTo used for the final stretch, and the penalty rate of its
                                // first renter.
                                Contract obj = sess.GetObjectByKey<Contract>(contractOid);
                                decimal operationsSummaDbt = 0;
                                decimal operationsSummaPey = 0;
                                decimal operationsSummaDbtPen = 0;
                                decimal operationsSummaCrdPen = 0;
                                decimal dolg = 0; //общий счетчик основного долга.
                                decimal dolgForPenia = 0; //это счетчик долга для расчета пени. "он меняется -когда внесли оплату!!""
                                decimal newPenia = 0;
                                int days;
                                int operatioRef = -1;
                                DateTime dtpiu;
                                DateTime dtpiuOld = DateTime.MinValue;
                                string contentLine = string.Empty;
                                string checkPenny = string.Empty;
                                bool isNeedPenalty = false; //Флаг начисления пени
                                int formatLine = 0;
                                int day = 1;
                                // Accrual starts on the first day of the month of
                                // DateImprisonment. For a contract dated 17.03, operations dated
                                // 01.03 or later can trigger penalties.
                                DateTime datePrintDateTime = Convert.ToDateTime(obj.DateImprisonment);
                                DateTime dateCheckPenny = new DateTime(datePrintDateTime.Year, datePrintDateTime.Month, day);

                                for (int ind = 0; ind < dtbl2.Rows.Count; ind++)
                                {
                                    // The per-row amounts are reset so each statement row carries
                                    // only the amount for its own code.
                                    operationsSummaDbt = 0;
                                    operationsSummaPey = 0;
                                    operationsSummaDbtPen = 0;
                                    operationsSummaCrdPen = 0;
                                    newPenia = 0;
                                    isNeedPenalty = false;
                                    decimal operationsSumma = (decimal)dtbl2.Rows[ind]["Summa"];
                                    operatioRef = (int)dtbl2.Rows[ind]["OperationsReference"];
                                    dtpiu = (DateTime)dtbl2.Rows[ind]["Date"];
                                    dtpiu = dtpiu.Date;
                                    contentLine = dtpiu.ToShortDateString();
                                    // Codes 1, 2 and 9 raise both debt counters. From
                                    // dateCheckPenny on they are accrual points, and the "По
                                    // сроку" prefix is added for codes 1 and 2, and for code 9
                                    // only when dated on the 1st.
                                    if (operatioRef == 2 || operatioRef == 1 || operatioRef == 9)
                                    {
                                        operationsSummaDbt = operationsSumma;
                                        if (dtpiu >= dateCheckPenny)
                                        {
                                            isNeedPenalty = true;
                                            if(operatioRef == 2 || operatioRef == 1 || (dtpiu.Day == day && operatioRef == 9))
                                            {
                                               contentLine = ("По сроку " + contentLine);
                                            }
                                        }
                                    }
                                    // A code 5 amount lowers both debt counters and is also an
                                    // accrual point.
                                    if (operatioRef == 5)
                                    {
                                        operationsSummaPey = operationsSumma;
                                        if (dtpiu >= dateCheckPenny)
                                        {
                                            isNeedPenalty = true;
                                        }
                                    }
                                    // Codes 6 and 3/4 only move dolg, through the penalty-payment
                                    // and penalty-charge amounts. They neither trigger accrual nor
                                    // change dolgForPenia.
                                    if (operatioRef == 6)
                                    {
                                        operationsSummaCrdPen = operationsSumma;
                                    }
                                    if (operatioRef == 3 || operatioRef == 4)
                                    {
                                        operationsSummaDbtPen = operationsSumma;
                                    }

                                    // The penalty for the gap since the last accrual point is
                                    // computed on dolgForPenia before this row's amount is
                                    // applied. It needs a previous point, a positive debt and a
                                    // different date.
                                    if (isNeedPenalty)
                                    {
                                        if (dtpiuOld != DateTime.MinValue)
                                        {
                                            if (dolgForPenia > 0)
                                            {
                                                if (dtpiu != dtpiuOld)
                                                {
                                                    // Gap lengths, traced: 10.03 to 25.03 gives (25.03 −
                                                    // 11.03) + 1 = 15 days. When the previous point fell
                                                    // on the 1st, 01.03 to 15.03 gives (14.03 − 02.03) +
                                                    // 1 = 13. Exactly one month later, 01.03 to 01.04
                                                    // gives 31.
                                                    if (dtpiu.AddMonths(-1) != dtpiuOld)
                                                    {
                                                        if (day != dtpiuOld.Day)
                                                        {
                                                            days = (dtpiu - dtpiuOld.AddDays(1)).Days + 1;
                                                        }
                                                        else
                                                        {
                                                            days = (dtpiu.AddDays(-1) - dtpiuOld.AddDays(1)).Days + 1;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        days = (dtpiu - dtpiuOld.AddDays(1)).Days + 1;
                                                    }
                                                    // The days count can be zero, for example from the
                                                    // 1st to the 2nd of a month, and then no penalty is
                                                    // added.
                                                    if (days > 0)
                                                    {
                                                        // Daily penalty = dolgForPenia × rate / 100,
                                                        // rounded, then multiplied by days and rounded
                                                        // again. Example: 1000 at rate 0.1 gives 1.00 per
                                                        // day, and 15 days give 15.00. The penalty goes into
                                                        // dolg only, so it never adds to the base of later
                                                        // penalties.
                                                        newPenia = SpecialRound(SpecialRound(SpecialRound(dolgForPenia *
                                                                                                           obj.Renters.FirstOrDefault().AccrualOfInterest.PenaltyRate /
                                                                                                           100) * days));
                                                        dolg = dolg + newPenia;
                                                    }
                                                }
                                            }

                                        }
                                        // Only accrual points move dtpiuOld, so penalty charges
                                        // and payments do not split an interval.
                                        dtpiuOld = dtpiu;
                                    }

                                    // Both counters are rounded to 2 decimals after each row.
                                    // Example: dolgForPenia 1000 followed by a 400 payment gives
                                    // 600.
                                    dolgForPenia = Math.Round(dolgForPenia + (operationsSummaDbt - operationsSummaPey), 2);
                                    dolg = Math.Round(dolg + ((operationsSummaDbt - operationsSummaPey) + (operationsSummaDbtPen - operationsSummaCrdPen)), 2);

                                    // The statement row stores dolgForPenia in the "Dolg" column
                                    // and dolg in the "DolgWithPenya" column.
                                    dtblContract.Rows.Add(
                                        contentLine,
                                        operationsSummaDbt,
                                        operationsSummaPey,
                                        operationsSummaDbtPen,
                                        operationsSummaCrdPen,
                                        dolgForPenia,
                                        dolg, formatLine
                                    );
                                    // Penia gathers charged penalties (codes 3/4) and computed
                                    // ones, and peniaPaymentAmount gathers code 6 payments. Their
                                    // difference becomes the row's Penia.
                                    Penia = Penia + operationsSummaDbtPen + newPenia;
                                    peniaPaymentAmount = peniaPaymentAmount + operationsSummaCrdPen;
                                }

                                // A final accrual runs from the last accrual point to dateTo, but
                                // only while principal debt remains and the contract's DateTo is
                                // DateTime.MinValue.
                                if (dolgForPenia > 0)
                                {
                                    if (obj.DateTo == DateTime.MinValue)
                                    {
                                            // Example: last point 25.03 and dateTo 31.03 give
                                            // (31.03 − 26.03) + 1 = 6 days. The label shows the
                                            // range 26.03 to 30.03.
                                            days = (dateTo - dtpiuOld.AddDays(1)).Days + 1;
                                            if (days > 0)
                                            {
                                                checkPenny = ($"{dtpiuOld.AddDays(1).ToShortDateString()} - {dateTo.AddDays(-1).ToShortDateString()} ({days} дн.)");

                                                newPenia = SpecialRound(SpecialRound(SpecialRound(dolgForPenia *
                                                                                                           obj.Renters.FirstOrDefault().AccrualOfInterest.PenaltyRate /
                                                                                                           100) * days));


                                                dolg = dolg + newPenia;
                                                dolg = dolg + newPenia;
                                                formatLine = 1;
                                                // This closing statement row is marked with
                                                // formatLine 1 and holds only the penalty amount.
                                                dtblContract.Rows.Add(checkPenny, 0.00, 0.00, newPenia, 0.00, dolgForPenia, dolg, formatLine);
                                                Penia = Penia + newPenia;
                                            }
                                    }
                                }
                            }
                        }

                        // Net penalty is accrued minus paid. A contract with no operations up to
                        // dateTo gets 0.
                        dtbl.Rows[i]["Penia"] = Penia - peniaPaymentAmount;
                    }
                    // With no rows, the data source is set to null instead, but the columns and
                    // summaries below are still set up.
                    gridControl.DataSource = dtbl;
                }
                else
                {
                    gridControl.DataSource = null;
                }

                // Adds an image combo repository item whose items are every ContractСategory in
                // the session. Each item has the category's name and image index, and its Oid as
                // the value.
                RepositoryItemImageComboBox riicb = gridControl.RepositoryItems.Add("ImageComboBoxEdit") as RepositoryItemImageComboBox;
                riicb.SmallImages = cls_App.ImgCol.imageCollectionCategoryDogovor;
                XPCollection<ContractСategory> signDnoList = new XPCollection<ContractСategory>(sess);
                foreach (ContractСategory signDno in signDnoList)
                {
                    riicb.Items.Add(new ImageComboBoxItem(signDno.Name, (object)signDno.Oid, signDno.ImageIndex));
                }
                riicb.GlyphAlignment = HorzAlignment.Center;

                // SetColumnsOption skips columns that do not exist, so these calls do nothing when
                // the grid has no columns, for example after the data source was set to null.
                SetColumnsOption(gridView, "Contract.Oid", false);
                SetColumnsOption(gridView, "Dogovor.Arendator.Oid", false);
                SetColumnsOption(gridView, "Dogovor.Arendator.Name", true, "Арендатор", 80);
                SetColumnsOption(gridView, "Dogovor.Number", true, "Номер", 60);
                SetColumnsOption(gridView, "Dogovor.Date", true, "Дата", 70, FormatType.DateTime, "dd.MM.yy");
                SetColumnsOption(gridView, "Summa_ok", true, "Сумма долга", 85, FormatType.Numeric, "n2");
                SetColumnsOption(gridView, "Penia", true, "Сумма пени", 85, FormatType.Numeric, "n2");

                gridView.ColumnPanelRowHeight = 30;
                gridView.OptionsView.ShowFooter = true;
                // Any exception while adding summaries is ignored, so grid setup still finishes.
                try
                {
                    // The null-conditional operator skips footer summaries for missing columns.
                    // Count uses the Contract.Oid field, so the footer shows the number of
                    // contract rows.
                    gridView.Columns["Dogovor.Number"]?.Summary.Add(SummaryItemType.Count, "Contract.Oid", "Кол:= {0:n0}");
                    gridView.Columns["Summa_ok"]?.Summary.Add(SummaryItemType.Sum, "Summa_ok", "{0:n2}");
                    gridView.Columns["Penia"]?.Summary.Add(SummaryItemType.Sum, "Penia", "{0:n2}");


                    // Group summaries appear only when the user groups the view. They show the
                    // contract count and the totals of debt and penalty per group.
                    gridView.GroupSummary.Add(SummaryItemType.Count, "Contract.Oid", null, " (Договоров:= {0:n0})");
                    gridView.GroupSummary.Add(SummaryItemType.Sum, "Summa_ok", null, " (наКон.= {0:n2})");
                    gridView.GroupSummary.Add(SummaryItemType.Sum, "Penia", null, " (наКон.= {0:n2})");
                }
                catch (Exception)
                {}
            }
        }

        /// <summary>
        /// Настройка колонки представления.
        /// </summary>
        private void SetColumnsOption(GridView gridView, string columnName, bool isVisible = true, string caption = null,
            int? width = null, FormatType? formatType = null, string formatString = null, bool isUseGroupSummary = false,
            SummaryItemType summaryItem = SummaryItemType.Count,
            string GroupSummaryDisplayFormat = "Сумма: {0:n2}", string GroupSummaryFormat = "{0:n2}")
        {
            // Looks up the column by field name and does nothing if it is absent. A blank caption,
            // or a null width, format or format string, leaves the current setting as it is.
            if (gridView.Columns[columnName] != null)
            {
                if (!string.IsNullOrWhiteSpace(caption))
                {
                    gridView.Columns[columnName].Caption = caption;
                }

                gridView.Columns[columnName].Visible = isVisible;

                if (width != null)
                {
                    gridView.Columns[columnName].Width = Convert.ToInt32(width);
                }

                if (formatType != null)
                {
                    gridView.Columns[columnName].DisplayFormat.FormatType = formatType.Value;
                }
                
                if (!string.IsNullOrWhiteSpace(formatString))
                {
                    gridView.Columns[columnName].DisplayFormat.FormatString = formatString;
                }
                
                // Footer and group summaries are added only when isUseGroupSummary is true. None
                // of the calls in Print set it, so their summaries are added directly in Print.
                if (isUseGroupSummary)
                {
                    gridView.Columns[columnName].Summary.Add(summaryItem, columnName, GroupSummaryFormat);
                    gridView.GroupSummary.Add(summaryItem, columnName, null, GroupSummaryDisplayFormat);
                }
            }
        }

        /// <summary>
        /// Rounds to 3 decimals with the default banker's rounding, formats to exactly three
        /// decimals, drops the last digit and parses it back, which truncates to 2 decimals.
        /// Example: 1.2345 becomes 1.234, then "1.23", then 1.23, and 2.4567 becomes 2.457, then
        /// 2.45. Format and Parse both use the current culture, so the decimal separator matches.
        /// </summary>
        public static decimal SpecialRound(decimal value)
        {
            rateInDateRound = String.Format("{0:0.000}", Math.Round(value, 3));
            rateInDateRound = rateInDateRound.Substring(0, rateInDateRound.Length - 1);
            rateInDateAfterParse = decimal.Parse(rateInDateRound);
            return Math.Round(rateInDateAfterParse, 2);
        }

    }
}
