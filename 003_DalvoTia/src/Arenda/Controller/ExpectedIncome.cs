/*
 * Builds an expected-income report for lease contracts and shows it in a DevExpress grid. The
 * constructor stores the grid, the session, the period and optional renter or contract filters,
 * settles the period end, and then starts PrintReport at once. PrintReport reads operations
 * through an XPView that groups them per renter and contract and sums balances, charges and
 * payments. It copies the result to a DataTable and fills the computed columns row by row, loading
 * each renter asynchronously. Last, it sets captions, number formats, footer totals and group
 * totals on the grid view.
 */
using System;
using System.Data;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;
using DalvoTia.Arenda.Model;
using DalvoTia.Arenda.Model.Extension;

namespace DalvoTia.Arenda.Controller
{
    public class ExpectedIncome
    {
        private readonly GridControl    gridControl;
        private readonly GridView       gridView;
        private readonly Session        sess;
        /// <summary>
        /// Optional filters. When null, the report is not narrowed to one renter or contract.
        /// </summary>
        private          Renter         renter;
        private          Contract       contract;
        /// <summary>
        /// Period bounds. The constructor may replace dateTo, and both bounds feed the balance
        /// formulas and the balance column captions.
        /// </summary>
        private readonly DateTime       dateSince;
        private readonly DateTime       dateTo;

        public ExpectedIncome(GridControl gridControl, GridView gridView, Session sess, DateTime dateSince, DateTime dateTo, Renter renter = null, Contract contract = null)
        {
            this.gridControl    = gridControl;
            this.gridView       = gridView;
            // With no session given, a thread-safe session is taken from the global XPO helper.
            this.sess           = sess ?? SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", false);
            this.dateSince      = dateSince;
            this.dateTo         = dateTo;
            if (renter != null)
                this.renter     = renter;
            if (contract != null)
                this.contract   = contract;
            // DateTime.MinValue means no end was given. A start before today ends the period
            // today. Otherwise the period ends on the last day of the start's month, found by
            // going to the first of the next month and back one day, so a start on day 15 of a
            // 30-day month ends on day 30.
            if (dateTo == DateTime.MinValue)
                this.dateTo = dateSince < DateTime.Now.Date ? DateTime.Now.Date : new DateTime(dateSince.Year, dateSince.Month, 1).AddMonths(1).AddDays(-1);

            // PrintReport is async void and is not awaited, so the constructor can return before
            // the grid has data. The settled end date is passed as the cut-off for remaining
            // contract days.
            PrintReport(this.dateTo);
        }

        /// <summary>
        /// date only drives the remaining-day and expected-income figures. The balance columns use
        /// the dateSince and dateTo fields.
        /// </summary>
        public async void PrintReport(DateTime date)
        {
            // A GroupOperator built this way joins its operands with AND, so every filter added
            // below must hold.
            GroupOperator go = new GroupOperator();
            if (contract != null)
            {
                BinaryOperator bo = new BinaryOperator("Contract.Oid", contract.Oid);
                go.Operands.Add(bo);
            }
            if (renter != null)
            {
                BinaryOperator bo = new BinaryOperator("Renter.Oid", renter.Oid);
                go.Operands.Add(bo);
            }
            // When an organization is selected globally, only contracts of that organization are
            // included.
            if (SOLRILIAGlobal.oXpo.Org != null)
            {
                BinaryOperator bo = new BinaryOperator("Contract.Organization.Oid", SOLRILIAGlobal.oXpo.Org.Oid);
                go.Operands.Add(bo);
            }
            // Only operations whose reference key is in this list are read. In the sum formulas
            // below, key 5 is handled apart and every other listed key adds its value as it is.
            int[] opList = { 1, 2, 9, 5 };
            InOperator io = new InOperator("OperationsReference.Oid", opList);
            go.Operands.Add(io);

            XPView xpView = new XPView(sess, typeof(Operation));
            if (xpView != null)
            {
                xpView.Criteria = go;
                // Properties added with the group flag set form the grouping key, so the view
                // yields one row per distinct renter and contract combination, and the Sum
                // expressions add up that group's operations. Rows are sorted by contract number,
                // then by counterparty name.
                xpView.AddProperty("Renter.Oid", "Renter.Oid", true, true, SortDirection.None);
                xpView.AddProperty("Contract.DateImprisonment", "Contract.DateImprisonment", true, true, SortDirection.None);
                xpView.AddProperty("Contract.Number", "Contract.Number", true, true, SortDirection.Ascending);
                xpView.AddProperty("Renter.CounterParty.Name", "Renter.CounterParty.Name", true, true, SortDirection.Ascending);
                // GetDate drops the time, so the bounds compare whole days. Example: before
                // dateSince, charges of 100 and key-5 operations of 30 give Summa_on 70. Within
                // the period, charges of 50 and key-5 operations of 20 give Summa_d 50 and Summa_k
                // 20. Summa_ok takes everything up to dateTo with key 5 (and key 6) negated: 150 -
                // 50 = 100, which equals 70 + 50 - 20.
                xpView.AddProperty("Summa_on", CriteriaOperator.Parse("Sum(iif(GetDate(Date) < ?, iif(OperationsReference == ?, -Value, Value), 0.00))", dateSince.Date, 5), false, true, SortDirection.None);
                xpView.AddProperty("Summa_d",   CriteriaOperator.Parse("Sum(iif(GetDate(Date) >= ? && GetDate(Date) <= ?, iif(OperationsReference == ?, 0.00, Value), 0.00))", dateSince.Date, dateTo.Date, 5), false, true, SortDirection.None);
                xpView.AddProperty("Summa_k",   CriteriaOperator.Parse("Sum(iif(GetDate(Date) >= ? && GetDate(Date) <= ?, iif(OperationsReference == ?, Value, 0.00), 0.00))", dateSince.Date, dateTo.Date, 5), false, true, SortDirection.None);
                xpView.AddProperty("Summa_ok",  CriteriaOperator.Parse("Sum(iif(GetDate(Date) <= ?, iif(OperationsReference == ? || OperationsReference == ?, -Value, Value), 0.00))", dateTo.Date, 5, 6), false, true, SortDirection.None);
                xpView.AddProperty("Contract.DateSince", "Contract.DateSince", true, true, SortDirection.None);
                xpView.AddProperty("Contract.DateTo", "Contract.DateTo", true, true, SortDirection.None);
                xpView.AddProperty("Contract.DateTermination", "Contract.DateTermination", true, true, SortDirection.None);
                xpView.AddProperty("Renter.DailyFee", "Renter.DailyFee", true, true, SortDirection.None);
                // Constant placeholder columns. They read nothing from the database but give the
                // DataTable slots for the row loop to fill, and their defaults stay in any row the
                // loop skips or leaves alone.
                xpView.Properties.Add(new ViewProperty("NumberPP", SortDirection.None, "0", false, true));
                xpView.Properties.Add(new ViewProperty("AnnualFee", SortDirection.None, "0.00", false, true));
                xpView.Properties.Add(new ViewProperty("NumberOfContractDays", SortDirection.None, "0", false, true));
                xpView.Properties.Add(new ViewProperty("BalanceOfContractDays", SortDirection.None, "0", false, true));
                xpView.Properties.Add(new ViewProperty("ExpectedIncome", SortDirection.None, "0.00", false, true));
                xpView.Properties.Add(new ViewProperty("ChangeExpectedIncome", SortDirection.None, "0.00", false, true));
                xpView.Properties.Add(new ViewProperty("KadastrNumber", SortDirection.None, "", false, true));
                xpView.Properties.Add(new ViewProperty("CenaKadastr", SortDirection.None, "0", false, true));
                // With no rows, the view itself becomes the data source and the loop is skipped.
                // The column setup below runs either way.
                if (xpView.Count > 0)
                {
                    DataTable dt = SOLRILIAGlobal.oXpo.XPViewToDataTable(xpView);

                    if (dt != null)
                    {
                        int iter = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            // Rows are numbered before any skip, so rows without a renter still
                            // get a sequence number.
                            dr["NumberPP"] = iter;
                            iter++;
                            if ((bool)dr["KadastrNumber"]) dr["KadastrNumber"] = string.Empty;
                            var oidRenter = dr["Renter.Oid"];
                            // Rows whose grouped renter key is null keep only their query values
                            // and their number.
                            if (oidRenter is DBNull)
                                continue;
                            // Each renter is loaded by key with one await per row. The grid
                            // receives the table only after every row has been processed.
                            var renter = await sess.GetObjectByKeyAsync<Renter>((int)oidRenter);
                            if (renter == null)
                                continue;
                            int days_all = 0, days = 0;
                            decimal summa = 0;
                            decimal summaChange = 0;
                            string kadastrNumberResult = null;
                            decimal cenaKadrastr = 0;
                            // These locals shadow the period fields of the same name only inside
                            // the loop. The captions set after the loop still use the fields.
                            DateTime? dateSince = dr["Contract.DateSince"] as DateTime?;
                            DateTime? dateTo = dr["Contract.DateTo"] as DateTime?;
                            DateTime? dateTermination = dr["Contract.DateTermination"] as DateTime?;
                            // Remaining income is computed only when both contract dates exist and
                            // the contract ends on or after the report date; otherwise the
                            // placeholder zeros remain. Example: a 365-day contract with 65 days
                            // left and a daily fee of 10 gives NumberOfContractDays 365,
                            // BalanceOfContractDays 65 and ExpectedIncome 650.00.
                            if (dateSince.HasValue && dateTo.HasValue && dateTo >= date)
                            {
                                // TimeSpan.Days counts whole days, so any time-of-day part is
                                // truncated, not rounded.
                                days_all = (Convert.ToDateTime(dateTo) - Convert.ToDateTime(dateSince)).Days;
                                days = (Convert.ToDateTime(dateTo) - Convert.ToDateTime(date)).Days;
                                // A missing daily fee makes the expected income zero, but the day
                                // counts are still written.
                                if (dr["Renter.DailyFee"] is DBNull)
                                    summa = 0;
                                else
                                    summa = ((decimal)days * (decimal)dr["Renter.DailyFee"]).GetRoundDecimal(2);

                                // The annual fee comes from the loaded renter's current fee
                                // record, or zero when there is none.
                                dr["AnnualFee"] = renter.CurrentAnnualFee == null ? 0 : renter.CurrentAnnualFee?.Value;
                                dr["NumberOfContractDays"] = days_all;
                                dr["BalanceOfContractDays"] = days;
                                dr["ExpectedIncome"] = summa;

                                // This applies to a contract terminated before its planned end.
                                // The days between termination and DateTo are priced at the daily
                                // fee and taken off the expected income. Continuing the example:
                                // termination 20 days before DateTo gives days_add 20 and
                                // ChangeExpectedIncome = 650 - 20 * 10 = 450.00.
                                if (dateTermination != null && dateTo > dateTermination)
                                {
                                    int days_add = (Convert.ToDateTime(dateTo) - Convert.ToDateTime(dateTermination)).Days;
                                    if (dr["Renter.DailyFee"] is DBNull)
                                        summaChange = 0;
                                    else
                                        summaChange = (summa - ((decimal)days_add * (decimal)dr["Renter.DailyFee"])).GetRoundDecimal(2);
                                    dr["ChangeExpectedIncome"] = summaChange;
                                }
                            }

                            // Cadastral data is read through the loaded renter's Contract
                            // property. Each number is followed by "; ", objects without a number
                            // add no text, and every object's cadastral price is still added to
                            // the total.
                            if (renter.Contract?.RentalObjects != null)
                            {
                                foreach (var item1 in renter.Contract.RentalObjects)
                                {
                                    kadastrNumberResult += item1.KadastrNumber == null ? null : item1.KadastrNumber + "; ";
                                    cenaKadrastr += item1.CenaKadastr;
                                }
                            }
                            // Only a nonblank joined number list and a positive total price
                            // overwrite the placeholders.
                            if (!String.IsNullOrWhiteSpace(kadastrNumberResult)) dr["KadastrNumber"] = kadastrNumberResult;
                            if (cenaKadrastr > 0) dr["CenaKadastr"] = cenaKadrastr;
                        }
                    }

                    // The filled table, with every computed column set, replaces the grid's data
                    // source.
                    gridControl.DataSource = dt;
                }
                else
                {
                    gridControl.DataSource = xpView;
                }

                // The renter key and termination date stay in the data but are hidden. The
                // captions set below still apply if a user shows these columns.
                gridView.Columns["Renter.Oid"].Visible = false;
                gridView.Columns["Contract.DateTermination"].Visible = false;

                gridView.Columns["Renter.Oid"].Caption = "Арендатор №";
                gridView.Columns["NumberPP"].Caption = "№ п/п";
                gridView.Columns["Contract.DateImprisonment"].Caption = "Дата договора";
                gridView.Columns["Contract.Number"].Caption = "Номер договора";
                gridView.Columns["Renter.CounterParty.Name"].Caption = "ФИО или наименование арендатора";
                // The balance captions carry the period bounds, formatted as short dates in the
                // current culture.
                gridView.Columns["Summa_on"].Caption = "Сальдо на " + dateSince.ToShortDateString();
                gridView.Columns["Summa_d"].Caption = "Начислено";
                gridView.Columns["Summa_k"].Caption = "Оплачено";
                gridView.Columns["Summa_ok"].Caption = "Сальдо на " + dateTo.ToShortDateString();
                gridView.Columns["Contract.DateSince"].Caption = "Дата начала действия";
                gridView.Columns["Contract.DateTermination"].Caption = "Дата расторжения";
                gridView.Columns["Contract.DateTo"].Caption = "Дата окончания действия";
                gridView.Columns["AnnualFee"].Caption = "Размер годовой платы";
                gridView.Columns["Renter.DailyFee"].Caption = "Размер ежедневной";
                gridView.Columns["NumberOfContractDays"].Caption = "Всего дней";
                gridView.Columns["BalanceOfContractDays"].Caption = "Остаток дней";
                gridView.Columns["ExpectedIncome"].Caption = "Ожидаемый доход";
                gridView.Columns["ChangeExpectedIncome"].Caption = "Изменения ожидаемого дохода";
                gridView.Columns["KadastrNumber"].Caption = "Кадастровый номер";
                gridView.Columns["CenaKadastr"].Caption = "Кадастровая стоимость";
                
                // The format "n2" shows two decimals with group separators for money columns and
                // the cadastral price.
                gridView.Columns["AnnualFee"].DisplayFormat.FormatType = FormatType.Numeric;
                gridView.Columns["AnnualFee"].DisplayFormat.FormatString = "n2";
                gridView.Columns["Summa_on"].DisplayFormat.FormatType = FormatType.Numeric;
                gridView.Columns["Summa_on"].DisplayFormat.FormatString = "n2";
                gridView.Columns["Summa_d"].DisplayFormat.FormatType = FormatType.Numeric;
                gridView.Columns["Summa_d"].DisplayFormat.FormatString = "n2";
                gridView.Columns["Summa_k"].DisplayFormat.FormatType = FormatType.Numeric;
                gridView.Columns["Summa_k"].DisplayFormat.FormatString = "n2";
                gridView.Columns["Summa_ok"].DisplayFormat.FormatType = FormatType.Numeric;
                gridView.Columns["Summa_ok"].DisplayFormat.FormatString = "n2";
                gridView.Columns["Renter.DailyFee"].DisplayFormat.FormatType = FormatType.Numeric;
                gridView.Columns["Renter.DailyFee"].DisplayFormat.FormatString = "n2";
                gridView.Columns["ExpectedIncome"].DisplayFormat.FormatType = FormatType.Numeric;
                gridView.Columns["ExpectedIncome"].DisplayFormat.FormatString = "n2";
                gridView.Columns["ChangeExpectedIncome"].DisplayFormat.FormatType = FormatType.Numeric;
                gridView.Columns["ChangeExpectedIncome"].DisplayFormat.FormatString = "n2";
                gridView.Columns["CenaKadastr"].DisplayFormat.FormatType = FormatType.Numeric;
                gridView.Columns["CenaKadastr"].DisplayFormat.FormatString = "n2";

                // The footer shows grand totals: a count under the contract number and sums under
                // each money column.
                gridView.OptionsView.ShowFooter = true;
                gridView.Columns["Contract.Number"].Summary.Add(DevExpress.Data.SummaryItemType.Count, "Contract.Oid", "Кол:= {0:n0}");
                gridView.Columns["Summa_on"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Summa_on", "{0:n2}");
                gridView.Columns["Summa_d"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Summa_d", "{0:n2}");
                gridView.Columns["Summa_k"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Summa_k", "{0:n2}");
                gridView.Columns["Summa_ok"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Summa_ok", "{0:n2}");
                gridView.Columns["ExpectedIncome"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "ExpectedIncome", "{0:n2}");
                gridView.Columns["ChangeExpectedIncome"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "ChangeExpectedIncome", "{0:n2}");
                gridView.Columns["CenaKadastr"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "CenaKadastr", "{0:n2}");

                // Group summaries appear in group rows when the grid is grouped. They count
                // contracts and sum the same money columns as the footer.
                gridView.GroupSummary.Add(new GridGroupSummaryItem { FieldName = "Contract.Oid", SummaryType = DevExpress.Data.SummaryItemType.Count, DisplayFormat = " (Договоров:= {0:n0})" });
                gridView.GroupSummary.Add(new GridGroupSummaryItem { FieldName = "Summa_on", SummaryType = DevExpress.Data.SummaryItemType.Sum, DisplayFormat = " (наНач.= {0:n2})" });
                gridView.GroupSummary.Add(new GridGroupSummaryItem { FieldName = "Summa_d", SummaryType = DevExpress.Data.SummaryItemType.Sum, DisplayFormat = " (Нач-но.= {0:n2})" });
                gridView.GroupSummary.Add(new GridGroupSummaryItem { FieldName = "Summa_k", SummaryType = DevExpress.Data.SummaryItemType.Sum, DisplayFormat = " (Опл-но.= {0:n2})" });
                gridView.GroupSummary.Add(new GridGroupSummaryItem { FieldName = "Summa_ok", SummaryType = DevExpress.Data.SummaryItemType.Sum, DisplayFormat = " (наКон.= {0:n2})" });
                gridView.GroupSummary.Add(new GridGroupSummaryItem { FieldName = "ExpectedIncome", SummaryType = DevExpress.Data.SummaryItemType.Sum, DisplayFormat = " (Ожидаемо.= {0:n2})" });
                gridView.GroupSummary.Add(new GridGroupSummaryItem { FieldName = "ChangeExpectedIncome", SummaryType = DevExpress.Data.SummaryItemType.Sum, DisplayFormat = " (Изменение.= {0:n2})" });
                gridView.GroupSummary.Add(new GridGroupSummaryItem { FieldName = "CenaKadastr", SummaryType = DevExpress.Data.SummaryItemType.Sum, DisplayFormat = " (Кадастровая стоимость.= {0:n2})" });
            }
        }
    }
}
