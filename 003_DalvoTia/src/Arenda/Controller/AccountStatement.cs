/*
 * Builds a renter's account statement with penalty accrual over a date range and shows it in a
 * DevExpress grid. The constructor stores the grid, session and range, looks up the renter, loads
 * the holiday calendar and immediately calls Print. Print queries Operation records through an
 * XPView, grouped by timestamp and operation kind with summed values. It then walks the groups in
 * date order, keeping running principal and penalty balances. It inserts extra penalty rows for
 * overdue intervals and a final totals row, and binds the resulting DataTable to the grid with
 * captions and number formats.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DalvoTia.Arenda.Model;
using System;
using System.Data;
using System.Linq;
using DevExpress.Xpo;

namespace DalvoTia.Arenda.Controller
{
    /// <summary>
    /// All work happens in the constructor, so an instance is created only for its side effect on
    /// the grid; the fields carry the query inputs from the constructor into Print.
    /// </summary>
    class AccountStatement
    {
        GridControl gridControl = null;
        GridView gridView = null;
        Session sess = null;
        DateTime dateSince;
        DateTime dateTo;
        Renter renter;
        Contract contract;
        /// <summary>
        /// Holiday dates are treated as non-working days when a penalty interval's start date is
        /// shifted forward.
        /// </summary>
        XPCollection<Holidays> holidays;

        /// <summary>
        /// Renter lookup happens only when kontragent is given; the contract is optional and, when
        /// omitted, Print applies no contract filter.
        /// </summary>
        public AccountStatement(GridControl gridControl, GridView gridView, Session sess, DateTime dateSince, DateTime dateTo, set_Kontragent kontragent = null, Contract contract = null)
        {
            this.gridControl = gridControl;
            this.gridView = gridView;
            this.sess = sess;
            this.dateSince = dateSince;
            this.dateTo = dateTo;
            if (kontragent != null)
            {
                GroupOperator crit = new GroupOperator() { OperatorType = GroupOperatorType.And };
                crit.Operands.Add(new BinaryOperator("CounterParty.Oid", kontragent?.Oid));
                crit.Operands.Add(new BinaryOperator("Contract.Oid", contract?.Oid));
                // FindObject gives null when no Renter matches, and a null renter removes the
                // renter filter in Print and leaves the rate at zero.
                this.renter = this.sess.FindObject<Renter>(crit);
            }
            if (contract != null)
                this.contract = contract;
            // Holidays must be loaded before Print runs on the next line, because Print reads them
            // while shifting dates.
            this.holidays = new XPCollection<Holidays>(sess);
            Print();
        }

        void Print()
        {
            // Contract and renter conditions are optional, but both date bounds are always added,
            // so the query is never unfiltered by date.
            GroupOperator crit = new GroupOperator() { OperatorType = GroupOperatorType.And };
            if (this.contract != null)
            {
                BinaryOperator binary = new BinaryOperator("Contract.Oid", this.contract.Oid);
                crit.Operands.Add(binary);
            }
            if (this.renter != null)
            {
                BinaryOperator binary = new BinaryOperator("Renter.Oid", this.renter.Oid);
                crit.Operands.Add(binary);
            }
            XPView view = new XPView(sess, typeof(Operation));
            if (view != null)
            {
                // GetDate takes only the date part of Date, so an operation at any time of day on
                // dateSince or dateTo falls inside the range.
                crit.Operands.Add(new BinaryOperator(CriteriaOperator.Parse("GetDate(Date)"), this.dateSince, BinaryOperatorType.GreaterOrEqual));
                crit.Operands.Add(new BinaryOperator(CriteriaOperator.Parse("GetDate(Date)"), this.dateTo, BinaryOperatorType.LessOrEqual));
                view.Criteria = crit;
                // A group whose values sum to zero is dropped, so operations that cancel out on
                // the same timestamp and kind produce no row.
                view.GroupCriteriaString = "Sum([Value])!=0";
                // Date and OperationsReference are the group keys, and rows come back in ascending
                // Date order. Grouping is on the full timestamp, so one kind on one day can appear
                // more than once.
                view.AddProperty("Date", "[Date]", true, true, SortDirection.Ascending);
                view.AddProperty("OperationsReference", "[OperationsReference]", true, true, SortDirection.None);
                // Value is aggregated, so each view row is the summed amount of one operation kind
                // at one timestamp.
                view.AddProperty("Value", "Sum([Value])", false, true, SortDirection.None);
                // Old columns are cleared so the grid rebuilds them from the new DataSource; the
                // captions set below depend on that.
                this.gridView.Columns.Clear();
                if (view.Count > 0)
                {
                    // PenaltyRate is stored as a percentage, so it is divided by 100 here. It is
                    // read from the renter; without a renter no penalty is charged.
                    decimal rate = this.renter == null ? 0 : this.renter.AccrualOfInterest.PenaltyRate / 100;
                    string prefix = string.Empty;
                    decimal accruel = 0;
                    decimal paid = 0;
                    decimal total = 0;
                    int numberOfDays = 0;
                    decimal accruelPenalties = 0;
                    decimal paidPenalties = 0;
                    decimal totalPenalties = 0;
                    decimal totalFull = 0;
                    decimal val = 0;
                    int op = 0;
                    DateTime date = DateTime.MinValue;

                    // The loop below reads the Value, OperationsReference and Date columns of this
                    // table by name.
                    DataTable dtView = SOLRILIAGlobal.oXpo.XPViewToDataTable(view);
                    // The argument order of every dt.Rows.Add call below must match this column
                    // order.
                    DataTable dt = new DataTable();
                    dt.Columns.Add("comment", typeof(string));
                    dt.Columns.Add("accrued", typeof(decimal));
                    dt.Columns.Add("paid", typeof(decimal));
                    dt.Columns.Add("total", typeof(decimal));
                    dt.Columns.Add("numberOfDays", typeof(int));
                    dt.Columns.Add("accruedPenalties", typeof(decimal));
                    dt.Columns.Add("paidPenalties", typeof(decimal));
                    dt.Columns.Add("totalPenalties", typeof(decimal));
                    dt.Columns.Add("totalFull", typeof(decimal));
                    if (dtView != null)
                    {
                        for (int i = 0; i < dtView.Rows.Count; i++)
                        {
                            // Per-row amounts are reset on each pass, while total and
                            // totalPenalties keep accumulating across rows.
                            accruel = 0;
                            accruelPenalties = 0;
                            paid = 0;
                            paidPenalties = 0;
                            numberOfDays = 0;
                            val = (decimal)dtView.Rows[i]["Value"];
                            op = (int)dtView.Rows[i]["OperationsReference"];
                            date = ((DateTime)dtView.Rows[i]["Date"]).Date;
                            prefix = date.ToShortDateString();
                            // The three debt kinds count as accrued principal and get a "По сроку"
                            // label; every other row is labelled with its date alone. A kind not
                            // tested here adds zero to all amounts.
                            if (op == (int)Op.PЗадолженность || op == (int)Op.Задолженность || op == (int)Op.ЗадолженностьПоЭНИМИ)
                            {
                                accruel = val;
                                prefix = "По сроку " + date.ToShortDateString();
                            }
                            // ПениПогашение fills the principal paid column, while
                            // ОбщаяЗадолженностьПениПогашение below fills the penalty paid column.
                            if (op == (int)Op.ПениПогашение)
                            {
                                paid = val;
                            }
                            if (op == (int)Op.ОбщаяЗадолженностьПениПогашение)
                            {
                                paidPenalties = val;
                            }
                            if (op == (int)Op.Пени || op == (int)Op.ОбщаяЗадолженностьПени)
                            {
                                accruelPenalties = val;
                            }
                            // For example, an accrual of 1000 followed by a payment of 400 gives
                            // totals of 1000 and then 600. totalFull is principal plus penalties.
                            total += accruel - paid;
                            totalPenalties += accruelPenalties - paidPenalties;
                            totalFull = total + totalPenalties;
                            dt.Rows.Add(prefix, accruel, paid, total, numberOfDays, accruelPenalties, paidPenalties, totalPenalties, totalFull);
                            
                            // The penalty interval between this row and the next is computed only
                            // when a next row exists; the last row is handled in the else branch.
                            if (i+1 < dtView.Rows.Count)
                            {
                                int nextOp = (int)dtView.Rows[i + 1]["OperationsReference"];
                                DateTime nextDate = ((DateTime)dtView.Rows[i + 1]["Date"]).Date;
                                // The start date moves forward past weekends and holiday dates, so
                                // a Saturday becomes the following Monday unless that Monday is a
                                // holiday. Holidays are matched by exact DateTime equality.
                                while (this.holidays.Select(s => s.Date).Contains(date) || date.DayOfWeek == DayOfWeek.Saturday || date.DayOfWeek == DayOfWeek.Sunday)
                                    date = date.AddDays(1);
                                // When the next operation is not after the shifted date, no
                                // penalty row is added.
                                if (nextDate > date) 
                                {
                                    // Worked cases for date = 10th and nextDate = 15th. Payment
                                    // then payment gives 5 days (10–14). Other then payment gives
                                    // 4 days (11–14). Payment then other gives 6 days (10–15).
                                    // Other then other gives 5 days (11–15).
                                    if (nextOp == (int)Op.ПениПогашение || nextOp == (int)Op.ОбщаяЗадолженностьПениПогашение)
                                    {
                                        if (op == (int)Op.ПениПогашение || op == (int)Op.ОбщаяЗадолженностьПениПогашение)
                                        {
                                            numberOfDays = (nextDate - date).Days;
                                            prefix = $"{date.ToShortDateString()} - {(nextDate.AddDays(-1)).ToShortDateString()} ({numberOfDays} дн.)";
                                        }
                                        else
                                        {
                                            numberOfDays = (nextDate.AddDays(-1) - date).Days;
                                            prefix = $"{date.AddDays(1).ToShortDateString()} - {(nextDate.AddDays(-1)).ToShortDateString()} ({numberOfDays} дн.)";
                                        }
                                    }
                                    else
                                    {
                                        if (op == (int)Op.ПениПогашение || op == (int)Op.ОбщаяЗадолженностьПениПогашение)
                                        {
                                            numberOfDays = (nextDate - date.AddDays(-1)).Days;
                                            prefix = $"{date.ToShortDateString()} - {(nextDate).ToShortDateString()} ({numberOfDays} дн.)";
                                        }
                                        else
                                        {
                                            numberOfDays = (nextDate - date).Days;
                                            prefix = $"{date.AddDays(1).ToShortDateString()} - {(nextDate).ToShortDateString()} ({numberOfDays} дн.)";
                                        }
                                    }

                                    // Penalty accrues only while the combined balance is positive,
                                    // and it is charged on the principal total. For example, 600 ×
                                    // 0.001 × 5 days = 3.00.
                                    if (totalFull > 0)
                                    {
                                        accruelPenalties = total * rate * numberOfDays;
                                        totalPenalties += accruelPenalties;
                                        totalFull = total + totalPenalties;
                                        dt.Rows.Add(prefix, null, null, total, numberOfDays, accruelPenalties, null, totalPenalties, totalFull);
                                    }
                                }
                            }
                            else if (date < this.dateTo)
                            {
                                // For the last row, when its date is before dateTo, the start is
                                // shifted in the same way and the penalty runs up to the current
                                // clock date rather than to dateTo.
                                while (this.holidays.Select(s => s.Date).Contains(date) || date.DayOfWeek == DayOfWeek.Saturday || date.DayOfWeek == DayOfWeek.Sunday)
                                    date = date.AddDays(1);
                                if (totalFull > 0)
                                {
                                    // DateTime.Now keeps its time of day, and .Days truncates the
                                    // difference to whole days.
                                    numberOfDays = (DateTime.Now - date).Days;
                                    prefix = $"{date.ToShortDateString()} - {(DateTime.Now.ToShortDateString())} ({numberOfDays} дн.)";

                                    // This branch multiplies totalFull (principal plus penalties
                                    // so far) by rate and days, unlike the gap rows above, which
                                    // use total.
                                    accruelPenalties = totalFull * rate * numberOfDays;
                                    totalPenalties += accruelPenalties;
                                    totalFull = total + totalPenalties;
                                    dt.Rows.Add(prefix, null, null, total, numberOfDays, accruelPenalties, null, totalPenalties, totalFull);
                                }
                            }
                        }

                        // Accrued and paid columns are summed over all rows with
                        // DataTable.Compute, while the balance columns carry the final running
                        // values; the day-count cell stays empty.
                        dt.Rows.Add(prefix = "Итого на " + DateTime.Now.ToShortDateString(), accruel = (decimal)dt.Compute("SUM(accrued)", String.Empty), paid = (decimal)dt.Compute("SUM(paid)", String.Empty), total,
                                null, accruelPenalties = (decimal)dt.Compute("SUM(accruedPenalties)", String.Empty), paidPenalties = (decimal)dt.Compute("SUM(paidPenalties)", String.Empty), totalPenalties, totalFull
                                );

                        // Binding generates grid columns named after the dt columns, so the names
                        // used in the lines below must match them exactly.
                        this.gridControl.DataSource = dt;
                        this.gridView.Columns["comment"].Caption = "Дата";
                        this.gridView.Columns["accrued"].Caption = "Начислено," + Environment.NewLine + "(руб.коп.)";
                        this.gridView.Columns["paid"].Caption = "Поступило," + Environment.NewLine + "(руб.коп.)";
                        this.gridView.Columns["total"].Caption = "Задолженность(+), переплата(-)," + Environment.NewLine + "(руб.коп.)";
                        this.gridView.Columns["numberOfDays"].Caption = "Количество" + Environment.NewLine +
                            "дней" + Environment.NewLine +
                            "просрочки" + Environment.NewLine +
                            "платежа";
                        // The caption shows the formula with the actual rate value, referring to
                        // the grid's column numbers 4 and 5.
                        this.gridView.Columns["accruedPenalties"].Caption = $"Начислено,{Environment.NewLine}(руб.коп.){Environment.NewLine}(гр.4 * {rate} * гр.5)";
                        this.gridView.Columns["paidPenalties"].Caption = "Поступило," + Environment.NewLine + "(руб.коп.)";
                        this.gridView.Columns["totalPenalties"].Caption = "Задолженность(+), переплата(-)," + Environment.NewLine + "(руб.коп.)";
                        this.gridView.Columns["totalFull"].Caption = "Задолженность(+), переплата(-)," + Environment.NewLine + "(руб.коп.) по основным платежам с учетом пени";
                        this.gridView.Columns["accrued"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        this.gridView.Columns["paid"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        this.gridView.Columns["total"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        this.gridView.Columns["accruedPenalties"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        this.gridView.Columns["paidPenalties"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        this.gridView.Columns["totalPenalties"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        this.gridView.Columns["totalFull"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        // "n2" shows two decimals with group separators in the current culture's
                        // format.
                        this.gridView.Columns["accrued"].DisplayFormat.FormatString = "{0:n2}";
                        this.gridView.Columns["paid"].DisplayFormat.FormatString = "{0:n2}";
                        this.gridView.Columns["total"].DisplayFormat.FormatString = "{0:n2}";
                        this.gridView.Columns["accruedPenalties"].DisplayFormat.FormatString = "{0:n2}";
                        this.gridView.Columns["paidPenalties"].DisplayFormat.FormatString = "{0:n2}";
                        this.gridView.Columns["totalPenalties"].DisplayFormat.FormatString = "{0:n2}";
                        this.gridView.Columns["totalFull"].DisplayFormat.FormatString = "{0:n2}";
                        // A header height of 60 leaves room for the multi-line captions built from
                        // Environment.NewLine.
                        this.gridView.ColumnPanelRowHeight = 60;

                        this.gridView.BestFitColumns();
                    }
                }
                else
                {
                    // With no operations in range the grid is unbound, and its columns have
                    // already been cleared above.
                    this.gridControl.DataSource = null;
                }
            }
        }
    }
}
