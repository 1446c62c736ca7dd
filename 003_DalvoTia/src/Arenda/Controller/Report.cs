/*
 * Builds a summary report of rent operations for the period from dateSince to dateTo and binds it
 * to a DevExpress grid. Print runs one grouped XPView over Model.Operation whose Sum(iif(...))
 * columns total accruals, payments and balances per counterparty kind. A second XPView lists the
 * distinct renters of operations whose contracts are still open at the period end. The first view
 * is copied into a DataTable, its count cells are filled by matching rows of the second, and grand
 * totals are accumulated and appended as three summary rows. Finally helper columns are hidden and
 * captions and number formats are set on the grid columns.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;
using System;

namespace DalvoTia.Arenda.Controller
{
    /// <summary>
    /// Holds the grid, session and period fixed at construction; constructing it already renders
    /// the report, and calling Print again rebuilds it from the same inputs.
    /// </summary>
    public class Report
    {
        GridControl gridControl;
        GridView gridView;
        Session sess;
        /// <summary>
        /// Period bounds; only their Date parts are passed into the criteria, so any time of day is
        /// ignored in every comparison.
        /// </summary>
        DateTime dateSince, dateTo;

        public Report(GridControl gridControl, GridView gridView, Session sess, DateTime dateSince, DateTime dateTo)
        {
            // A null grid, view or session is rejected here, before Print runs, because Print
            // dereferences all three without checks.
            this.gridControl = gridControl ?? throw new ArgumentNullException(nameof(gridControl));
            this.gridView = gridView ?? throw new ArgumentNullException(nameof(gridView));
            this.sess = sess ?? throw new ArgumentNullException(nameof(sess));
            this.dateSince = dateSince;
            this.dateTo = dateTo;

            // Rendering happens inside the constructor, so any exception from the queries or the
            // column setup surfaces from the constructor call itself.
            Print();
        }

        public void Print()
        {
            // Clearing columns drops captions and formats from an earlier run, so the columns can
            // match whichever data source is bound below.
            gridView.Columns.Clear();

            // Grouping expression for the renter name in the second view; countAr is the shared
            // caption of the three count columns.
            string ar = "[Renter.CounterParty.Name]";
            string countAr = "Кол-во арен-ров";

            // Keeps operations whose contract has no end date or ends strictly after the period
            // end. For example, with dateTo on 31 March, a contract ending 31 March is excluded
            // and one ending 1 April is kept. GetDate strips the time, so the comparison is by
            // calendar day.
            CriteriaOperator criteriaGroup = CriteriaOperator.Parse($"IsNullOrEmpty(Contract.DateTo) or GetDate(Contract.DateTo) > ?", dateTo.Date);

            XPView xpView = new XPView(sess, typeof(Model.Operation));
            if (xpView != null)
            {

                // Balan and the Count columns are grouped constant expressions, so every operation
                // falls into the same group and each Sum below folds over all operations into one
                // result row. The constant columns are placeholders that the loop later
                // overwrites.
                xpView.AddProperty("Balan", "''", true, true, SortDirection.None);
                xpView.AddProperty("CountU", 0, true, true, SortDirection.None);
                // Accruals for one counterparty kind within the period. The operation date must
                // lie between dateSince and dateTo inclusive by day, and the contract start must
                // be empty or after dateSince. Only operations with a matching reference
                // contribute Value; others add 0.00.
                xpView.AddProperty("Summa_U_nac", CriteriaOperator.Parse($"Sum(iif(Renter.CounterParty.VidKontragent.Oid == ? && " +
                    $"(IsNullOrEmpty(Contract.DateSince) || GetDate(Contract.DateSince) > ?) && " +
                    $"(GetDate(Date) >= ? && GetDate(Date) <= ?) && " +
                    $"(OperationsReference == ? || OperationsReference == ? || OperationsReference == ? || OperationsReference == ?), Value, 0.00))",
                    2,
                    dateSince.Date,
                    dateSince.Date,
                    dateTo.Date,
                    2,
                    9), false, true, SortDirection.None);

                // Payments for the same kind in the period use a single reference match and ignore
                // contract dates, so payments count even on contracts that started before the
                // period.
                xpView.AddProperty("Summa_U_opl", CriteriaOperator.Parse($"Sum(iif(Renter.CounterParty.VidKontragent.Oid== ? && " +
                    $"(GetDate(Date) >= ? && GetDate(Date) <= ?) && " +
                    $"(OperationsReference == ?), Value, 0.00))",
                    2,
                    dateSince.Date,
                    dateTo.Date,
                    5), false, true, SortDirection.None);

                xpView.AddProperty("CountF", 0, true, true, SortDirection.None);
                // The F group widens the kind filter to two Oid values, and the A group below
                // widens it to three; apart from that, the formulas mirror the U pair.
                xpView.AddProperty("Summa_F_nac", CriteriaOperator.Parse($"Sum(iif((Renter.CounterParty.VidKontragent.Oid == ? || Renter.CounterParty.VidKontragent.Oid == ?) && " +
                    $"(IsNullOrEmpty(Contract.DateSince) || GetDate(Contract.DateSince) > ?) && " +
                    $"(GetDate(Date) >= ? && GetDate(Date) <= ?) && " +
                    $"(OperationsReference == ? || OperationsReference == ? || OperationsReference == ? || OperationsReference == ?), Value, 0.00))",
                    1,
                    3,
                    dateSince.Date,
                    dateSince.Date,
                    dateTo.Date,
                    2,
                    9), false, true, SortDirection.None);

                xpView.AddProperty("Summa_F_opl", CriteriaOperator.Parse($"Sum(iif((Renter.CounterParty.VidKontragent.Oid == ? || Renter.CounterParty.VidKontragent.Oid == ?) && " +
                    $"(GetDate(Date) >= ? && GetDate(Date) <= ?) && " +
                    $"(OperationsReference == ?), Value, 0.00))",
                    1,
                    3, 
                    dateSince.Date,
                    dateTo.Date,
                    5), false, true, SortDirection.None);

                xpView.AddProperty("CountA", 0, true, true, SortDirection.None);
                xpView.AddProperty("Summa_A_nac", CriteriaOperator.Parse($"Sum(iif((Renter.CounterParty.VidKontragent.Oid == ? || Renter.CounterParty.VidKontragent.Oid == ? || Renter.CounterParty.VidKontragent.Oid == ?) && " +
                    $"(IsNullOrEmpty(Contract.DateSince) || GetDate(Contract.DateSince) > ?) && " +
                    $"(GetDate(Date) >= ? && GetDate(Date) <= ?) && " +
                    $"(OperationsReference == ? || OperationsReference == ? || OperationsReference == ? || OperationsReference == ?), Value, 0.00))",
                    1,
                    2,
                    3,
                    dateSince.Date,
                    dateSince.Date,
                    dateTo.Date,
                    2,
                    9), false, true, SortDirection.None);

                xpView.AddProperty("Summa_A_opl", CriteriaOperator.Parse($"Sum(iif((Renter.CounterParty.VidKontragent.Oid == ? || Renter.CounterParty.VidKontragent.Oid == ? || Renter.CounterParty.VidKontragent.Oid == ?) && " +
                    $"(GetDate(Date) >= ? && GetDate(Date) <= ?) && " +
                    $"(OperationsReference == ?), Value, 0.00))",
                    1,
                    2, 
                    3,
                    dateSince.Date,
                    dateTo.Date,
                    5), false, true, SortDirection.None);

                // Accruals on contracts that started strictly before dateSince, the counterpart of
                // the contract-start test in the accrual columns. A contract starting exactly on
                // dateSince passes neither test, since one uses > and the other <.
                xpView.AddProperty("Summa_Not_nac", CriteriaOperator.Parse($"Sum(iif((Renter.CounterParty.VidKontragent.Oid == ? || Renter.CounterParty.VidKontragent.Oid == ? || Renter.CounterParty.VidKontragent.Oid == ?) && " +
                    $"(!IsNullOrEmpty(Contract.DateSince) && GetDate(Contract.DateSince) < ?) && " +
                    $"(GetDate(Date) >= ? && GetDate(Date) <= ?) && " +
                    $"(OperationsReference == ? || OperationsReference == ? || OperationsReference == ? || OperationsReference == ?), Value, 0.00))",
                    1,
                    2,
                    3,
                    dateSince.Date,
                    dateSince.Date,
                    dateTo.Date,
                    2,
                    9), false, true, SortDirection.None);

                // Opening balance per kind covers everything dated strictly before dateSince.
                // Matching accrual references are added as Value, the payment reference is
                // subtracted as -Value, and any other operation contributes zero.
                xpView.AddProperty("Summa_U_ost_ON", CriteriaOperator.Parse($"Sum(iif(Renter.CounterParty.VidKontragent.Oid== ? && " +
                    $"GetDate(Date) < ?, " +
                    $"iif(OperationsReference == ? || OperationsReference == ? || OperationsReference == ? || OperationsReference == ?, Value, iif(OperationsReference == ?, -Value, 0.00)), 0.00))",
                    2,
                    dateSince.Date,
                    2,
                    9,
                    5), false, true, SortDirection.None);
                xpView.AddProperty("Summa_F_ost_ON", CriteriaOperator.Parse($"Sum(iif((Renter.CounterParty.VidKontragent.Oid== ? || Renter.CounterParty.VidKontragent.Oid == ?) && " +
                    $"GetDate(Date) < ?, " +
                    $"iif(OperationsReference == ? || OperationsReference == ? || OperationsReference == ? || OperationsReference == ?, Value, iif(OperationsReference == ?, -Value, 0.00)), 0.00))",
                    1,
                    3,
                    dateSince.Date,
                    2,
                    9,
                    5), false, true, SortDirection.None);
                xpView.AddProperty("Summa_A_ost_ON", CriteriaOperator.Parse($"Sum(iif((Renter.CounterParty.VidKontragent.Oid== ? || Renter.CounterParty.VidKontragent.Oid == ? || Renter.CounterParty.VidKontragent.Oid == ?) && " +
                    $"GetDate(Date) < ?, " +
                    $"iif(OperationsReference == ? || OperationsReference == ? || OperationsReference == ? || OperationsReference == ?, Value, iif(OperationsReference == ?, -Value, 0.00)), 0.00))",
                    1,
                    2,
                    3,
                    dateSince.Date,
                    2,
                    9,
                    5), false, true, SortDirection.None);

                // Closing balance uses <= dateTo instead, so an operation dated on dateSince is
                // excluded from the opening balance but included here. Example: an accrual of 100
                // before the period and a payment of 40 inside it give an opening balance of 100
                // and a closing balance of 60.
                xpView.AddProperty("Summa_U_ost_OK", CriteriaOperator.Parse($"Sum(iif(Renter.CounterParty.VidKontragent.Oid == ? && " +
                    $"GetDate(Date) <= ?, " +
                    $"iif(OperationsReference == ? || OperationsReference == ? || OperationsReference == ? || OperationsReference == ?, Value, iif(OperationsReference == ?, -Value, 0.00)), 0.00))",
                    2,
                    dateTo.Date,
                    2,
                    9,
                    5), false, true, SortDirection.None);
                xpView.AddProperty("Summa_F_ost_OK", CriteriaOperator.Parse($"Sum(iif((Renter.CounterParty.VidKontragent.Oid == ? || Renter.CounterParty.VidKontragent.Oid == ?) && " +
                    $"GetDate(Date) <= ?, " +
                    $"iif(OperationsReference == ? || OperationsReference == ? || OperationsReference == ? || OperationsReference == ?, Value, iif(OperationsReference == ?, -Value, 0.00)), 0.00))",
                    1,
                    3,
                    dateTo.Date,
                    2,
                    9,
                    5), false, true, SortDirection.None);
                xpView.AddProperty("Summa_A_ost_OK", CriteriaOperator.Parse($"Sum(iif((Renter.CounterParty.VidKontragent.Oid == ? || Renter.CounterParty.VidKontragent.Oid == ? || Renter.CounterParty.VidKontragent.Oid == ?) && " +
                    $"GetDate(Date) <= ?, " +
                    $"iif(OperationsReference == ? || OperationsReference == ? || OperationsReference == ? || OperationsReference == ?, Value, iif(OperationsReference == ?, -Value, 0.00)), 0.00))",
                    1,
                    2,
                    3,
                    dateTo.Date,
                    2,
                    9,
                    5), false, true, SortDirection.None);

                // With no groups there is nothing to count or total, so the else branch binds the
                // empty view directly, which still carries the property names that the captions
                // below address.
                if (xpView.Count > 0)
                {
                    // The view is copied into a DataTable because the loop writes counts into
                    // cells and appends summary rows.
                    System.Data.DataTable dt = SOLRILIAGlobal.oXpo.XPViewToDataTable(xpView);

                    // Second view: grouping by Balan, renter name and category yields one row per
                    // distinct renter among operations with open contracts, and these rows are
                    // what the counts tally.
                    XPView xpView1 = new XPView(sess, typeof(Model.Operation));
                    xpView1.Criteria = criteriaGroup;

                    xpView1.AddProperty("Balan", "''", true, true, SortDirection.None);
                    xpView1.AddProperty("Ar", ar, true, true, SortDirection.None);
                    xpView1.AddProperty("ArType", "[Renter.CounterParty.CategoryKontragent.Oid]", true, true, SortDirection.None);

                    System.Data.DataTable dt1 = SOLRILIAGlobal.oXpo.XPViewToDataTable(xpView1);

                    decimal totalSUN = 0, totalSFN = 0, totalSAN = 0,
                           totalSUO = 0, totalSFO = 0, totalSAO = 0,
                           totalSUON = 0, totalSFON = 0, totalSAON = 0,
                           totalSUOK = 0, totalSFOK = 0, totalSAOK = 0;

                    int totalCountU = 0, totalCountF = 0, totalCountA = 0;
                    // For each result row, counts the second view's rows whose Balan matches
                    // ordinally. Both views group Balan on the same constant expression, so every
                    // renter row matches each result row.
                    for (int row = 0; row < dt.Rows.Count; row++)
                    {
                        string bal = dt.Rows[row]["Balan"].ToString();
                        int countAll = 0, countU = 0, countF = 0;

                        for (int row1 = 0; row1 < dt1.Rows.Count; row1++)
                        {
                            if (String.Compare(bal, dt1.Rows[row1]["Balan"].ToString(), StringComparison.Ordinal) == 0)
                            {
                                // Category is compared as text: "2" is tallied as U, and any other
                                // category, including null (which renders as an empty string), is
                                // tallied as F; countAll is their sum.
                                if (String.Compare(dt1.Rows[row1]["ArType"].ToString(), "2", StringComparison.Ordinal) == 0)
                                {
                                    countU++;
                                }
                                else
                                {
                                    countF++;
                                }
                                countAll++;
                            }
                        }

                        dt.Rows[row]["CountU"] = countU;
                        dt.Rows[row]["CountF"] = countF;
                        dt.Rows[row]["CountA"] = countAll;

                        totalCountU += countU;
                        totalCountF += countF;
                        totalCountA += countAll;

                        // Sums are reread through ToString and decimal.Parse, so parsing follows
                        // the current culture's number format. A DBNull cell becomes an empty
                        // string, which decimal.Parse rejects with FormatException.
                        totalSUN += decimal.Parse(dt.Rows[row]["Summa_U_nac"].ToString());
                        totalSFN += decimal.Parse(dt.Rows[row]["Summa_F_nac"].ToString());
                        totalSAN += decimal.Parse(dt.Rows[row]["Summa_A_nac"].ToString());
                        totalSUO += decimal.Parse(dt.Rows[row]["Summa_U_opl"].ToString());
                        totalSFO += decimal.Parse(dt.Rows[row]["Summa_F_opl"].ToString());
                        totalSAO += decimal.Parse(dt.Rows[row]["Summa_A_opl"].ToString());
                        totalSUON += decimal.Parse(dt.Rows[row]["Summa_U_ost_ON"].ToString());
                        totalSFON += decimal.Parse(dt.Rows[row]["Summa_F_ost_ON"].ToString());
                        totalSAON += decimal.Parse(dt.Rows[row]["Summa_A_ost_ON"].ToString());
                        totalSUOK += decimal.Parse(dt.Rows[row]["Summa_U_ost_OK"].ToString());
                        totalSFOK += decimal.Parse(dt.Rows[row]["Summa_F_ost_OK"].ToString());
                        totalSAOK += decimal.Parse(dt.Rows[row]["Summa_A_ost_OK"].ToString());
                    }

                    // Rows.Add is positional: the ten values fill dt's first ten columns in order.
                    // This assumes they follow the AddProperty order from Balan through
                    // Summa_A_opl; the hidden columns after them stay empty.
                    dt.Rows.Add("Итого", totalCountU, totalSUN, totalSUO, totalCountF, totalSFN, totalSFO, totalCountA, totalSAN, totalSAO);
                    // Each debt row places a kind's opening or closing balance in that kind's
                    // accrual column and leaves the count and payment cells null, so the balances
                    // appear under the accrual captions.
                    dt.Rows.Add("Долг на начало периода", null, totalSUON, null, null, totalSFON, null, null, totalSAON, null);
                    dt.Rows.Add("Долг на конец периода", null, totalSUOK, null, null, totalSFOK, null, null, totalSAOK, null);

                    // The column lookups below expect columns named after the view properties, so
                    // they depend on the grid creating its columns from this source.
                    gridControl.DataSource = dt;
                }
                else 
                {
                    gridControl.DataSource = xpView;
                }
            }

            // Helper columns stay in the data because the totals and debt rows are built from
            // them, but they are not shown.
            gridView.Columns["Summa_Not_nac"].Visible = false;
            gridView.Columns["Summa_U_ost_ON"].Visible = false;
            gridView.Columns["Summa_F_ost_ON"].Visible = false;
            gridView.Columns["Summa_A_ost_ON"].Visible = false;
            gridView.Columns["Summa_U_ost_OK"].Visible = false;
            gridView.Columns["Summa_F_ost_OK"].Visible = false;
            gridView.Columns["Summa_A_ost_OK"].Visible = false;

            gridView.Columns["Balan"].Caption = "Балансодержатели";

            // The three count columns share one caption, as do the three accrual and the three
            // payment columns, so the kind is told apart only by column position.
            gridView.Columns["CountU"].Caption = countAr;
            gridView.Columns["Summa_U_nac"].Caption = "Начислено";
            gridView.Columns["Summa_U_opl"].Caption = "Оплачено";

            gridView.Columns["CountF"].Caption = countAr;
            gridView.Columns["Summa_F_nac"].Caption = "Начислено";
            gridView.Columns["Summa_F_opl"].Caption = "Оплачено";

            gridView.Columns["CountA"].Caption = countAr;
            gridView.Columns["Summa_A_nac"].Caption = "Начислено";
            gridView.Columns["Summa_A_opl"].Caption = "Оплачено";

            // Only the six visible sum columns get the n2 format, which shows two decimals with
            // group separators; the count columns keep their default formatting.
            gridView.Columns["Summa_U_nac"].DisplayFormat.FormatType = FormatType.Numeric;
            gridView.Columns["Summa_U_nac"].DisplayFormat.FormatString = "n2";
            gridView.Columns["Summa_U_opl"].DisplayFormat.FormatType = FormatType.Numeric;
            gridView.Columns["Summa_U_opl"].DisplayFormat.FormatString = "n2";

            gridView.Columns["Summa_F_nac"].DisplayFormat.FormatType = FormatType.Numeric;
            gridView.Columns["Summa_F_nac"].DisplayFormat.FormatString = "n2";
            gridView.Columns["Summa_F_opl"].DisplayFormat.FormatType = FormatType.Numeric;
            gridView.Columns["Summa_F_opl"].DisplayFormat.FormatString = "n2";

            gridView.Columns["Summa_A_nac"].DisplayFormat.FormatType = FormatType.Numeric;
            gridView.Columns["Summa_A_nac"].DisplayFormat.FormatString = "n2";
            gridView.Columns["Summa_A_opl"].DisplayFormat.FormatType = FormatType.Numeric;
            gridView.Columns["Summa_A_opl"].DisplayFormat.FormatString = "n2";
        }
    }
}
