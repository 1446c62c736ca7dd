/*
 * Fills a DevExpress grid with a month-by-month statement of operations, filtered to a renter, a
 * contract, both or neither. The constructor picks an XPO session and at once calls PrintReport.
 * PrintReport builds an AND criteria and runs a grouped XPView over Operation with per-month sums.
 * It copies the result into a DataTable, where month numbers become names and the balance column
 * becomes a running total, and binds that table to the grid. The rest of PrintReport sets
 * captions, widths, number formats and footer and group sums on the view, looking each column up
 * by field name.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DalvoTia.Arenda.Model;
using DevExpress.XtraGrid.Columns;
using System.Linq;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.Data;


namespace DalvoTia.Arenda.Controller
{
  public  class MonthlyStatement
    {
        GridControl gridControl;
        GridView gridView;
        /// <summary>
        /// Session used for the XPView query; it is chosen once in the constructor and reused by
        /// every PrintReport call.
        /// </summary>
        DevExpress.Xpo.Session sess;
        Renter renter;
        Contract contract;

        /// <summary>
        /// Renter and contract may each be null; only the grid control and view are required. The
        /// session comes from the renter if given, else from the contract, else from the global
        /// data layer. The grid is already filled when the constructor returns.
        /// </summary>
        public MonthlyStatement(GridControl gridControl, GridView gridView, Renter renter, Contract contract)
        {
            this.gridControl = gridControl ?? throw new ArgumentNullException(nameof(gridControl));
            this.gridView = gridView ?? throw new ArgumentNullException(nameof(gridView));
            this.renter = renter;
            this.contract = contract;

            if (renter != null)
            { sess = renter.Session; }
            else
            {
                if (contract != null) { sess = contract.Session; }
                else { sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("",false);} }

            PrintReport();
        }

        public void PrintReport()
        {
            // Filters are ANDed, so giving both a renter and a contract keeps only operations
            // matching both; with neither, only the organization and operation-type filters apply.
            GroupOperator go = new GroupOperator(GroupOperatorType.And);

            if (renter != null)
            {
                BinaryOperator boP = new BinaryOperator("Renter.Oid", renter.Oid);
                go.Operands.Add(boP);
            }
            if (contract != null)
            {
                BinaryOperator boP = new BinaryOperator("Contract", contract);
                go.Operands.Add(boP);
            }
            if (SOLRILIAGlobal.oXpo.Org != null)
            {
                BinaryOperator boP1 = new BinaryOperator("Contract.Organization.Oid", SOLRILIAGlobal.oXpo.Org.Oid);
                go.Operands.Add(boP1);
            }

            // Only operations whose OperationsReference Oid is one of these four values are
            // counted.
            int[] reference = new[] {1, 2, 9, 5 };
            CriteriaOperator inOperator = new InOperator("OperationsReference.Oid", reference);
            go.Operands.Add(inOperator);

            XPView xpsSource = new XPView(sess, typeof(Operation));

            if (xpsSource != null)
            {
                xpsSource.Criteria = go;

                // Properties flagged for grouping make the view return one row per renter,
                // contract, year and month; Year then Month sort ascending, and the running total
                // below follows this row order.
                xpsSource.AddProperty("Oid", "[Renter.Oid]", true, true, SortDirection.None);
                xpsSource.AddProperty("Contract", "[Contract.Name]", true, true, SortDirection.None);
                xpsSource.AddProperty("Renter", "[Renter.CounterParty.Name]", true, true, SortDirection.None);
                xpsSource.AddProperty("Year", "GetYear([Date])", true, true, SortDirection.Ascending);
                xpsSource.AddProperty("Month", "GetMonth([Date])", true, true, SortDirection.Ascending);
                // MonthStr starts as an empty-string column so the DataTable has a slot for the
                // month name.
                xpsSource.AddProperty("MonthStr", "''", true, true, SortDirection.None);
                // Reference 5 is split out: Summa_d sums every other row's Value, Summa_k sums
                // only reference-5 rows, and Summa_o is Summa_d minus Summa_k per group; e.g.
                // values 1000 (other) and 400 (reference 5) give 1000, 400 and 600.
                xpsSource.AddProperty("Summa_d", CriteriaOperator.Parse("Sum(iif(OperationsReference== ?, 0.00, Value))", 5), false, true, SortDirection.None);
                xpsSource.AddProperty("Summa_k", CriteriaOperator.Parse("Sum(iif(OperationsReference == ?, Value, 0.00))", 5), false, true, SortDirection.None);
                xpsSource.AddProperty("Summa_o", CriteriaOperator.Parse("Sum(iif(OperationsReference == ?, -Value, Value))", 5), false, true, SortDirection.None);

                // Clearing the columns lets the view rebuild them from the new data source, and
                // the by-name lookups below depend on those columns existing.
                gridView.Columns.Clear();
                if (xpsSource.Count > 0)
                {
                    System.Data.DataTable dt = SOLRILIAGlobal.oXpo.XPViewToDataTable(xpsSource);
                    DateTime dtM;
                    decimal dec;
                    dec = 0;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Year 2000 only carries the month, so the current culture's "MMMM" format
                        // yields its name; the unboxing casts need Month as int and Summa_o as
                        // decimal in the table.
                        dtM = new DateTime(2000, (int)dt.Rows[i]["Month"], 1);
                        dt.Rows[i]["MonthStr"] = dtM.ToString("MMMM");

                        // Each row's Summa_o becomes the sum of itself and all earlier rows, e.g.
                        // monthly 600, -200, 300 turn into 600, 400, 700.
                        dec = dec + (decimal)dt.Rows[i]["Summa_o"];
                        dt.Rows[i]["Summa_o"] = dec;
                    }
                    gridControl.DataSource = dt;
                }
                else
                {
                    // With no rows, the empty view is bound instead, so the grid still has the
                    // named columns configured below.
                    gridControl.DataSource = xpsSource;
                }
                
                // Oid and Month stay in the data but are hidden; MonthStr shows the month instead.
                gridView.Columns["Oid"].Visible = false;
                gridView.Columns["Month"].Visible = false;

                gridView.ColumnPanelRowHeight = 40;
                gridView.Columns["Year"].Caption = "Год";
                gridView.Columns["MonthStr"].Caption = "Месяц";
                gridView.Columns["Summa_d"].Caption = "Начислено";
                gridView.Columns["Summa_k"].Caption = "Оплачено";
                gridView.Columns["Summa_o"].Caption = "Задолженность(+)," + Environment.NewLine+ "переплата(-)";
                gridView.Columns["Contract"].Caption = "Договор";
                gridView.Columns["Renter"].Caption = "Арендатор"; 
                
                gridView.Columns["Year"].Width = 60;
                gridView.Columns["MonthStr"].Width = 70;
                gridView.Columns["Summa_d"].Width = 85;
                gridView.Columns["Summa_k"].Width = 85;
                gridView.Columns["Summa_o"].Width = 85;
                
                gridView.Columns["Summa_d"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridView.Columns["Summa_d"].DisplayFormat.FormatString = "n2";
                gridView.Columns["Summa_k"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridView.Columns["Summa_k"].DisplayFormat.FormatString = "n2";  
                gridView.Columns["Summa_o"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridView.Columns["Summa_o"].DisplayFormat.FormatString = "n2";

                gridView.Columns["Year"].OptionsColumn.FixedWidth = true;
                gridView.Columns["MonthStr"].OptionsColumn.FixedWidth = true;
                gridView.Columns["Summa_d"].OptionsColumn.FixedWidth = true;
                gridView.Columns["Summa_k"].OptionsColumn.FixedWidth = true;
                gridView.Columns["Summa_o"].OptionsColumn.FixedWidth = true;

                // Footer totals are added only for Summa_d and Summa_k; after the running-total
                // pass, Summa_o's last row already holds the closing balance.
                gridView.OptionsView.ShowFooter = true;
                gridView.Columns["Summa_d"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Summa_d", "{0:n2}");
                gridView.Columns["Summa_k"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Summa_k", "{0:n2}");
                // These group summaries put the sums into group rows whenever the user groups the
                // grid, for example by renter or contract.
                gridView.GroupSummary.Add(new DevExpress.XtraGrid.GridGroupSummaryItem()
                {
                    FieldName = "Summa_d",
                    SummaryType = DevExpress.Data.SummaryItemType.Sum,
                    DisplayFormat = " (Нач-но.= {0:n2})"
                });
                gridView.GroupSummary.Add(new DevExpress.XtraGrid.GridGroupSummaryItem()
                {
                    FieldName = "Summa_k",
                    SummaryType = DevExpress.Data.SummaryItemType.Sum,
                    DisplayFormat = " (Опл-но.= {0:n2})"
                });

            }
        }
    }
}
