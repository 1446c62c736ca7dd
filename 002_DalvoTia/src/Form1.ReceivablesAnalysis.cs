/*
 * Loads accounting data for the main form's analysis area in three click handlers: two build a
 * flat grid and one builds a pivot grid with a linked chart. Each handler follows the same order.
 * It sets the header caption, calls FillFiltersOnAnalizTables with a mode number, clears the
 * target control and switches tabs. It then opens an XPO session, combines the GetCriteriaTasks
 * filter with any date or year condition, binds an XPView and configures the display. Finally it
 * writes a journal entry and disconnects. The two grid handlers share gridControlAnalizTable and
 * gridViewAnalizTable, so each one resets that grid before rebinding.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using log4net;
using log4net.Appender;
using log4net.Layout;
using log4net.Repository;
using log4net.Core;
using log4net.Config;
using System.Diagnostics;

using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Registrator.ViewInfoSerializators;
using DevExpress.XtraGrid.Internal;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Card.Drawing;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Exceptions;
using DevExpress.Data.Helpers;
using DevExpress.Data.Linq;
using DevExpress.Data.Linq.Helpers;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPivotGrid;
using System.Web.Services.Protocols;
using System.Web.Services;
using Ionic.Zip;
using DevExpress.XtraSplashScreen;

using DevExpress.Internal;
using DevExpress.XtraCharts;
using Word = Microsoft.Office.Interop.Word;


namespace DalvoTia
{
    public partial class Form1 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region **************  Дебеторка **************

        /// <summary>
        /// Shows the statement documents (set_OrgVipiskiDocs) dated within the calendar year of the
        /// application's work date, one row per document, in the shared flat grid. Footer and group
        /// sums are taken over Sumdoc.
        /// </summary>
        private void navBarTablesVipiskiMoney_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            lblHeadCaption.Text = "   Выписки с 1С";
            // Mode 2 is passed here; the pivot handler passes 0 and the contracts table passes 3.
            FillFiltersOnAnalizTables(2);

            // Clearing the data source, columns and group summaries comes first so the grid builds
            // fresh columns from the new view. Otherwise columns and group summaries from a
            // previously shown data set (for example the contracts table) would be left behind.
            gridControlAnalizTable.DataSource = null;
            gridViewAnalizTable.Columns.Clear();
            gridViewAnalizTable.GroupSummary.Clear();

            // Page 2 of the right-hand head tab control hosts the flat grid; the pivot handler
            // switches to page 1 instead.
            xtraTabControlRightHead.SelectedTabPageIndex = 2;
            try
            {
                // The using block disposes the session even when configuration throws. The
                // explicit Disconnect further down runs only on the success path.
                using (Session ses = SOLRILIAGlobal.oXpo.Get_Session("", false))
                {
                    // The task criteria is built against the Org.Tasks path, so documents are
                    // filtered through their organisation. It is ANDed with the date range below.
                    CriteriaOperator cTasks = GetCriteriaTasks(ses, "Org.Tasks");
                    // Both bounds are inclusive and derived from the work date's year. For
                    // example, a work date of 15.06.2023 gives Date >= 01.01.2023 and Date <=
                    // 31.12.2023.
                    GroupOperator groupOp = new GroupOperator
                    (
                        GroupOperatorType.And,
                        cTasks,
                        new BinaryOperator(@"Date", new DateTime(SOLRILIAGlobal.oApp.WorkDate.Year, 1, 1), BinaryOperatorType.GreaterOrEqual),
                        new BinaryOperator(@"Date", new DateTime(SOLRILIAGlobal.oApp.WorkDate.Year, 12, 31), BinaryOperatorType.LessOrEqual)
                    );

                    // The semicolon-separated property list becomes the grid's column field names.
                    // Every Columns["..."] lookup below must match one of these strings, or the
                    // added Date_Month, exactly.
                    XPView xpView = new XPView(ses, typeof(set_OrgVipiskiDocs),
                        "Oid;Org.Raion.Name;Org.Oid;Org.Name;OrgDogovorPersonal.s_base;OrgDogovorPersonal.Name;Org.OrgType.FullName;Sumdoc;Date",
                        groupOp);
                    if (xpView != null)
                    {
                        // Adds a computed column holding the month number of each document's date,
                        // so rows can be grouped by month. For example, a date of 10.03.2023
                        // yields 3.
                        xpView.AddProperty("Date_Month", "GetMonth(Date)");
                        // Rows arrive sorted ascending by district, organisation name and date.
                        xpView.Properties["Org.Raion.Name"].Sorting = DevExpress.Xpo.SortDirection.Ascending;
                        xpView.Properties["Org.Name"].Sorting = DevExpress.Xpo.SortDirection.Ascending;
                        xpView.Properties["Date"].Sorting = DevExpress.Xpo.SortDirection.Ascending;

                        // Binding after the view's properties and sorting are set lets the grid
                        // create its columns from them. All the column setup that follows depends
                        // on those auto-created columns existing.
                        gridControlAnalizTable.DataSource = xpView;

                        gridViewAnalizTable.Columns["Oid"].Visible = false;
                        gridViewAnalizTable.Columns["Org.Oid"].Visible = false;
                        gridViewAnalizTable.Columns["Org.OrgType.FullName"].Visible = false;

                        gridViewAnalizTable.Columns["Org.Raion.Name"].Caption = "Район";
                        gridViewAnalizTable.Columns["Org.Name"].Caption = "Организация";
                        gridViewAnalizTable.Columns["Org.OrgType.FullName"].Caption = "Тип";
                        gridViewAnalizTable.Columns["OrgDogovorPersonal.s_base"].Caption = "*";
                        gridViewAnalizTable.Columns["OrgDogovorPersonal.Name"].Caption = "Договор";
                        gridViewAnalizTable.Columns["Sumdoc"].Caption = "Сумма";
                        gridViewAnalizTable.Columns["Date"].Caption = "Дата";
                        gridViewAnalizTable.Columns["Date_Month"].Caption = "Месяц";

                        // A date of 15.06.2023 is displayed as 15.06.23.
                        gridViewAnalizTable.Columns["Date"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                        gridViewAnalizTable.Columns["Date"].DisplayFormat.FormatString = "dd.MM.yy";

                        // "c2" formats the sum as currency with two decimals in the current
                        // culture.
                        gridViewAnalizTable.Columns["Sumdoc"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gridViewAnalizTable.Columns["Sumdoc"].DisplayFormat.FormatString = "c2";

                        gridViewAnalizTable.OptionsView.ShowFooter = true;
                        // The footer total uses "n2", which shows no currency symbol. This differs
                        // from the "c2" group summary below.
                        gridViewAnalizTable.Columns["Sumdoc"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Sumdoc", "{0:n2}");

                        gridViewAnalizTable.Columns["Org.Raion.Name"].Width = 105;
                        gridViewAnalizTable.Columns["Org.OrgType.FullName"].Width = 70;
                        gridViewAnalizTable.Columns["Sumdoc"].Width = 105;
                        gridViewAnalizTable.Columns["Date"].Width = 46;
                        gridViewAnalizTable.Columns["Date_Month"].Width = 30;
                        gridViewAnalizTable.Columns["OrgDogovorPersonal.s_base"].Width = 22;

                        // Fixed widths keep these narrow columns at the sizes set above while the
                        // remaining columns share the rest of the view's width.
                        gridViewAnalizTable.Columns["Org.Raion.Name"].OptionsColumn.FixedWidth = true;
                        gridViewAnalizTable.Columns["Sumdoc"].OptionsColumn.FixedWidth = true;
                        gridViewAnalizTable.Columns["Date"].OptionsColumn.FixedWidth = true;
                        gridViewAnalizTable.Columns["Date_Month"].OptionsColumn.FixedWidth = true;
                        gridViewAnalizTable.Columns["OrgDogovorPersonal.s_base"].OptionsColumn.FixedWidth = true;

                        // The group summary appears on each group row once the user groups the
                        // grid, for example by district. It sums Sumdoc within that group.
                        gridViewAnalizTable.GroupSummary.Add(new DevExpress.XtraGrid.GridGroupSummaryItem
                         {
                             FieldName = "Sumdoc",
                             SummaryType = DevExpress.Data.SummaryItemType.Sum,
                             DisplayFormat = " сумма {0:c2}"
                         }
                        );
                    }

                    // The journal entry is written through the same session before it is
                    // disconnected.
                    SOLRILIAGlobal.oFunc.PutToJournal(ses, "", "View", "Выписки Table", "", -1);

                    ses.Disconnect();
                }
            }
            catch (Exception ex)
            {
                // The full message and stack trace go to the log at Debug level, while the user
                // sees only the exception message.
                SOLRILIAGlobal._logger.Debug(String.Format(
                        "{0}\r\n" +
                        "                         {1}", ex.Message, ex.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);

            }
        }

        /// <summary>
        /// Shows the same statement documents in the head pivot grid, with a chart below driven by
        /// the pivot. Unlike the table view, this one adds no date condition, so every year passing
        /// the task criteria is included and split into year and month columns.
        /// </summary>
        private void navBarGraphVipiskiMoney_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            lblHeadCaption.Text = "   Выписки с 1С";
            FillFiltersOnAnalizTables(0);
            // The chart is detached and the pivot's fields and chart-source options are reset
            // before rebuilding. This prevents fields or options from an earlier pivot layout from
            // carrying over.
            pivotGridControlHead.DataSource = null;
            chartControlBottom.DataSource = null;
            pivotGridControlHead.Fields.Clear();
            pivotGridControlHead.OptionsChartDataSource.Reset();

            // Page 1 of both the head and bottom tab controls holds the pivot grid and the chart.
            xtraTabControlRightHead.SelectedTabPageIndex = 1;
            xtraTabControlRightBottom.SelectedTabPageIndex = 1;

            try
            {
                using (Session ses = SOLRILIAGlobal.oXpo.Get_Session("", false))
                {


                    CriteriaOperator cTasks = GetCriteriaTasks(ses, "Org.Tasks");
                    // The group contains only the task criteria, so the only restriction here is
                    // the one GetCriteriaTasks builds.
                    GroupOperator groupOp = new GroupOperator
                    (
                        GroupOperatorType.And,
                        cTasks
                    );

                    XPView xpView = new XPView(ses, typeof(set_OrgVipiskiDocs),
                        "Oid;Org.Raion.Name;Org.Name;OrgDogovorPersonal.s_base;OrgDogovorPersonal.Name;Org.OrgType.FullName;Sumdoc;Date",
                        groupOp);
                    if (xpView != null)
                    {
                        pivotGridControlHead.DataSource = xpView;

                        // The Date field is added twice with different group intervals, giving
                        // nested year and month column headers. For example, a document dated
                        // 05.11.2022 falls under the 2022 year column and its November month
                        // column.
                        pivotGridControlHead.Fields.Add(new PivotGridField("Date", PivotArea.ColumnArea) { Caption = "Год", GroupInterval = PivotGroupInterval.Year, AreaIndex = 0 });
                        pivotGridControlHead.Fields.Add(new PivotGridField("Date", PivotArea.ColumnArea) { Caption = "Месяц", GroupInterval = PivotGroupInterval.Month, AreaIndex = 1 });
                        // The district sits in the filter area, so it does not split rows but can
                        // be used to narrow the pivot.
                        pivotGridControlHead.Fields.Add(new PivotGridField("Org.Raion.Name", PivotArea.FilterArea) { Caption = "Район", Width = 150 });
                        // Sums are shown as currency with no decimals ("c0"), unlike the "c2" used
                        // in the grid views.
                        pivotGridControlHead.Fields.Add(new PivotGridField("Sumdoc", PivotArea.DataArea) { Caption = "Сумма", CellFormat = { FormatType = FormatType.Numeric, FormatString = "c0" } });
                        // Organisation, type, "База" and contract fields go into the row area,
                        // where the summed amounts are broken down per row.
                        pivotGridControlHead.Fields.Add(new PivotGridField("Org.Name", PivotArea.RowArea) { Caption = "Организация" });
                        pivotGridControlHead.Fields.Add(new PivotGridField("Org.OrgType.FullName", PivotArea.RowArea) { Caption = "Тип" });
                        pivotGridControlHead.Fields.Add(new PivotGridField("OrgDogovorPersonal.s_base", PivotArea.RowArea) { Caption = "База" });
                        pivotGridControlHead.Fields.Add(new PivotGridField("OrgDogovorPersonal.Name", PivotArea.RowArea) { Caption = "Договор" });

                        // The chart takes its data from the pivot, so it follows whatever the
                        // pivot currently shows, including filtering by district.
                        chartControlBottom.DataSource = pivotGridControlHead;
                        // The chart's series are built from the pivot's columns.
                        pivotGridControlHead.OptionsChartDataSource.ProvideDataByColumns = true;
                        // All total and grand-total options are switched off so that subtotals are
                        // not plotted as extra points next to the individual values.
                        pivotGridControlHead.OptionsChartDataSource.ProvideRowTotals = false;
                        pivotGridControlHead.OptionsChartDataSource.ProvideRowGrandTotals = false;
                        pivotGridControlHead.OptionsChartDataSource.ProvideRowCustomTotals = false;
                        pivotGridControlHead.OptionsChartDataSource.ProvideColumnTotals = false;
                        pivotGridControlHead.OptionsChartDataSource.ProvideColumnGrandTotals = false;
                        pivotGridControlHead.OptionsChartDataSource.ProvideColumnCustomTotals = false;
                    }

                    SOLRILIAGlobal.oFunc.PutToJournal(ses, "", "View", "Выписки Graph", "", -1);

                    ses.Disconnect();
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(String.Format(
                        "{0}\r\n" +
                        "                         {1}", ex.Message, ex.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }


        #endregion

        #region **************  Договора с 1С **************

        /// <summary>
        /// Shows contract turnover records (set_OrgDogovorDetails) for the work date's year in the
        /// shared flat grid. It displays start-of-period, turnover and end-of-period debit/credit
        /// amounts, with sums of both turnovers and of o_kon_per.
        /// </summary>
        private void navBarTablesDogovors_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            lblHeadCaption.Text = "   Обороты по Договорам с 1С";

            // Mode 3 selects the filter setup for the contracts table.
            FillFiltersOnAnalizTables(3);
            gridControlAnalizTable.DataSource = null;
            gridViewAnalizTable.Columns.Clear();
            gridViewAnalizTable.GroupSummary.Clear();

            xtraTabControlRightHead.SelectedTabPageIndex = 2;
            try
            {
                using (Session ses = SOLRILIAGlobal.oXpo.Get_Session("", false))
                {
                    CriteriaOperator cTasks = GetCriteriaTasks(ses, "Org.Tasks");
                    // The two-argument BinaryOperator compares for equality. For example, a work
                    // date in 2023 keeps only rows whose i_year is 2023.
                    GroupOperator groupOp = new GroupOperator
                    (
                        GroupOperatorType.And,
                        cTasks,
                        new BinaryOperator(@"i_year", SOLRILIAGlobal.oApp.WorkDate.Year)
                    );

                    // The property names given here, split across two string literals, are the
                    // exact field names the column lookups below depend on.
                    XPView xpView = new XPView(ses, typeof(set_OrgDogovorDetails),
                        "Oid;Org.Raion.Name;Org.Oid;Org.Name;OrgDogovorPersonal.s_base;OrgDogovorPersonal.Name;Org.OrgType.FullName;" +
                        "d_nach_per;k_nach_per;d_oboroti;k_oboroti;d_kon_per;k_kon_per;o_kon_per", groupOp);


                    if (xpView != null)
                    {
                        // Rows are sorted ascending by district and then organisation name; no
                        // date ordering applies here.
                        xpView.Properties["Org.Raion.Name"].Sorting = DevExpress.Xpo.SortDirection.Ascending;
                        xpView.Properties["Org.Name"].Sorting = DevExpress.Xpo.SortDirection.Ascending;
                        gridControlAnalizTable.DataSource = xpView;

                        gridViewAnalizTable.Columns["Oid"].Visible = false;
                        gridViewAnalizTable.Columns["Org.Oid"].Visible = false;
                        gridViewAnalizTable.Columns["Org.OrgType.FullName"].Visible = false;
                        // o_kon_per is hidden but stays in the view. Summaries reference it by
                        // field name, so the footer and group totals below still sum its values.
                        gridViewAnalizTable.Columns["o_kon_per"].Visible = false;

                        gridViewAnalizTable.Columns["Org.Raion.Name"].Caption = "Район";
                        gridViewAnalizTable.Columns["Org.Name"].Caption = "Организация";
                        gridViewAnalizTable.Columns["Org.OrgType.FullName"].Caption = "Тип";
                        gridViewAnalizTable.Columns["OrgDogovorPersonal.s_base"].Caption = "*";
                        gridViewAnalizTable.Columns["OrgDogovorPersonal.Name"].Caption = "Договор";
                        gridViewAnalizTable.Columns["d_nach_per"].Caption = "Начало Д.";
                        gridViewAnalizTable.Columns["k_nach_per"].Caption = "Начало К.";
                        gridViewAnalizTable.Columns["d_oboroti"].Caption = "Оборот Д.";
                        gridViewAnalizTable.Columns["k_oboroti"].Caption = "Оборот К.";
                        gridViewAnalizTable.Columns["d_kon_per"].Caption = "Конец Д.";
                        gridViewAnalizTable.Columns["k_kon_per"].Caption = "Конец К.";
                        gridViewAnalizTable.Columns["o_kon_per"].Caption = "Остаток";


                        // The six visible amount columns get two-decimal currency formatting.
                        // o_kon_per is left unformatted because it is hidden.
                        gridViewAnalizTable.Columns["d_nach_per"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gridViewAnalizTable.Columns["d_nach_per"].DisplayFormat.FormatString = "c2";
                        gridViewAnalizTable.Columns["k_nach_per"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gridViewAnalizTable.Columns["k_nach_per"].DisplayFormat.FormatString = "c2";
                        gridViewAnalizTable.Columns["d_oboroti"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gridViewAnalizTable.Columns["d_oboroti"].DisplayFormat.FormatString = "c2";
                        gridViewAnalizTable.Columns["k_oboroti"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gridViewAnalizTable.Columns["k_oboroti"].DisplayFormat.FormatString = "c2";
                        gridViewAnalizTable.Columns["d_kon_per"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gridViewAnalizTable.Columns["d_kon_per"].DisplayFormat.FormatString = "c2";
                        gridViewAnalizTable.Columns["k_kon_per"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gridViewAnalizTable.Columns["k_kon_per"].DisplayFormat.FormatString = "c2";

                        gridViewAnalizTable.OptionsView.ShowFooter = true;
                        // Footer totals for the two turnover columns are labelled Д and К. For
                        // example, debit turnovers of 100 and 250.5 show "Д: = 350.50".
                        gridViewAnalizTable.Columns["d_oboroti"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "d_oboroti", "Д: = {0:n2}");
                        gridViewAnalizTable.Columns["k_oboroti"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "k_oboroti", "К: = {0:n2}");
                        // This summary sits in the k_kon_per column's footer but sums the hidden
                        // o_kon_per field, so the balance total is visible even though its own
                        // column is not.
                        gridViewAnalizTable.Columns["k_kon_per"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "o_kon_per", "О: = {0:n2}");

                        gridViewAnalizTable.Columns["Org.Raion.Name"].Width = 105;
                        gridViewAnalizTable.Columns["Org.OrgType.FullName"].Width = 70;
                        gridViewAnalizTable.Columns["OrgDogovorPersonal.s_base"].Width = 22;

                        gridViewAnalizTable.Columns["Org.Raion.Name"].OptionsColumn.FixedWidth = true;
                        gridViewAnalizTable.Columns["OrgDogovorPersonal.s_base"].OptionsColumn.FixedWidth = true;

                        // Three group summaries give, per group, the debit turnover, the credit
                        // turnover and the o_kon_per balance. The first two match the footer
                        // totals.
                        gridViewAnalizTable.GroupSummary.Add(new DevExpress.XtraGrid.GridGroupSummaryItem
                         {
                             FieldName = "d_oboroti",
                             SummaryType = DevExpress.Data.SummaryItemType.Sum,
                             DisplayFormat = "дебет {0:c2}"
                         }
                        );
                        gridViewAnalizTable.GroupSummary.Add(new DevExpress.XtraGrid.GridGroupSummaryItem
                         {
                             FieldName = "k_oboroti",
                             SummaryType = DevExpress.Data.SummaryItemType.Sum,
                             DisplayFormat = " кредит {0:c2}"
                         }
                        );
                        // Like the footer item above, this group summary targets the hidden
                        // o_kon_per field, which works because summaries are matched by field name
                        // rather than by a visible column.
                        gridViewAnalizTable.GroupSummary.Add(new DevExpress.XtraGrid.GridGroupSummaryItem
                         {
                             FieldName = "o_kon_per",
                             SummaryType = DevExpress.Data.SummaryItemType.Sum,
                             DisplayFormat = " остаток {0:c2}"
                         }
                        );
                    }

                    // The action is recorded in the journal before the session is disconnected, as
                    // in the other two handlers.
                    SOLRILIAGlobal.oFunc.PutToJournal(ses, "", "View", "Договора Table", "", -1);

                    ses.Disconnect();
                }
            }
            catch (Exception ex)
            {
                // Any failure in building the criteria, binding or configuring columns ends here.
                // It is logged with its stack trace, and only the message is shown to the user.
                SOLRILIAGlobal._logger.Debug(String.Format(
                        "{0}\r\n" +
                        "                         {1}", ex.Message, ex.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);

            }
        }

        #endregion

    }
}
