/*
 * Drives part of the main ribbon form's analysis area. It saves one checkbox value to local
 * settings, loads sales-detail rows (set_OrgRealizDocDetails) either into a flat grid or into a
 * pivot grid that feeds a chart, and opens an organization details dialog for the focused row.
 * Each loading handler follows the same steps: open an XPO session, build a criteria from
 * GetCriteriaTasks, create an XPView over related property paths, bind it to a control and
 * configure it, write a journal entry, then disconnect. The details button reads an organization
 * id from whichever grid is showing and checks the user's rights before opening the dialog.
 * Exceptions in these handlers are logged with their stack trace and shown to the user in a
 * message box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Web;
using System.Web.Security;
using
    System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

using System.Diagnostics;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraNavBar;
using DevExpress.XtraPivotGrid;

using DevExpress.XtraEditors.Repository;


using DevExpress.Xpo.DB;
using DevExpress.Xpo;
using DevExpress.Xpo.DB.Helpers;

using DevExpress.Data.Filtering;

using Excel = Microsoft.Office.Interop.Excel;
using Word = Microsoft.Office.Interop.Word;


using DevExpress.XtraEditors;
using Ionic.Zip;

using System.Security.Cryptography;

namespace DalvoTia
{
    public partial class Form1 : DevExpress.XtraBars.Ribbon.RibbonForm
    {


        /// <summary>
        /// Stores the checkbox's current EditValue, converted to text, in local settings under the
        /// key "form_Form1_barEditItemChkSummaDolga". It uses a short-lived session that is
        /// disconnected before the using block disposes it.
        /// </summary>
        private void barEditItemChkSummaDolga_EditValueChanged(object sender, EventArgs e)
        {
            using (Session session1 = SOLRILIAGlobal.oXpo.Get_Session("", false))
            {
                SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(session1, "form_Form1_barEditItemChkSummaDolga", barEditItemChkSummaDolga.EditValue.ToString(), true, true, 1, "", "", "", "");

                session1.Disconnect();
            }
        }

        /// <summary>
        /// Shows the current work year's sales detail lines as a flat, groupable grid on page 2 of
        /// the right-hand tab control.
        /// </summary>
        private void navBarTablesRealizMoney_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            lblHeadCaption.Text = "   Реализации с 1С";

            // The table handler passes 1 here and the graph handler passes 0.
            FillFiltersOnAnalizTables(1);
            // Data source, columns and group summaries are all cleared before rebinding, so
            // nothing from a previously shown analysis view is left behind. The grid then builds
            // its columns from the new XPView's properties, and the code below relies on finding
            // them by name.
            gridControlAnalizTable.DataSource = null;
            gridViewAnalizTable.Columns.Clear();
            gridViewAnalizTable.GroupSummary.Clear();

            xtraTabControlRightHead.SelectedTabPageIndex = 2;

            try
            {
                using (Session session1 = SOLRILIAGlobal.oXpo.Get_Session("", false))
                {
                    // Limits rows to the tasks selected by GetCriteriaTasks, matched through the
                    // organization's Tasks collection.
                    CriteriaOperator tcTask = GetCriteriaTasks(session1, "OrgRealizDoc.Org.Tasks");

                    // Combines the task criteria with an inclusive date range from January 1 to
                    // December 31 of SOLRILIAGlobal.oApp.WorkDate's year. Only the year of
                    // WorkDate matters here.
                    GroupOperator gcGroupFilter = new GroupOperator(GroupOperatorType.And, tcTask,
                       new BinaryOperator("OrgRealizDoc.Date", new DateTime(SOLRILIAGlobal.oApp.WorkDate.Year, 1, 1), BinaryOperatorType.GreaterOrEqual),
                        new BinaryOperator("OrgRealizDoc.Date", new DateTime(SOLRILIAGlobal.oApp.WorkDate.Year, 12, 31), BinaryOperatorType.LessOrEqual)

                        );


                    // Each semicolon-separated path becomes a view property, and the grid column
                    // takes that exact string as its name. The column lookups below and the
                    // Org.Oid read in btnOrgDocDetails_Click use the same strings, so renaming a
                    // path here means changing them as well.
                    XPView xpvOrgDefDebetTablesRealizMoney = new XPView(session1, typeof(set_OrgRealizDocDetails),
                      "Oid;" +
                      "OrgRealizDoc.Org.Raion.Name;" +
                      "OrgRealizDoc.Org.OrgType.FullName;" +
                      "OrgRealizDoc.Org.Oid;" +
                      "OrgRealizDoc.Org.INN;" +
                      "OrgRealizDoc.Org.Name;" +
                      "OrgRealizDoc.OrgDogovorPersonal.s_base;" +
                      "OrgRealizDoc.OrgDogovorPersonal.Name;" +
                      "OrgNomeklatur.OrgNomeklaturGroup.Task.Name;" +
                      "OrgNomeklatur.OrgNomeklaturGroup.Name;" +
                      "s_ut;" +
                      "OrgNomeklatur.Name;" +
                      "Kolvo;" +
                      "Summa;" +
                      "OrgRealizDoc.Date", gcGroupFilter
                      );




                    if (xpvOrgDefDebetTablesRealizMoney != null)
                    {

                        // Adds a computed column holding the month number of the document date. It
                        // is named with underscores because it is an alias, not a property path.
                        xpvOrgDefDebetTablesRealizMoney.AddProperty("OrgRealizDoc_Date_Month", "GetMonth(OrgRealizDoc.Date)");
                        // Sorting is applied in this order: district, then organization name, then
                        // document date.
                        xpvOrgDefDebetTablesRealizMoney.Properties["OrgRealizDoc.Org.Raion.Name"].Sorting = DevExpress.Xpo.SortDirection.Ascending;
                        xpvOrgDefDebetTablesRealizMoney.Properties["OrgRealizDoc.Org.Name"].Sorting = DevExpress.Xpo.SortDirection.Ascending;
                        xpvOrgDefDebetTablesRealizMoney.Properties["OrgRealizDoc.Date"].Sorting = DevExpress.Xpo.SortDirection.Ascending;

                        gridControlAnalizTable.DataSource = xpvOrgDefDebetTablesRealizMoney;


                        // These columns are hidden but kept in the view. btnOrgDocDetails_Click
                        // reads OrgRealizDoc.Org.Oid from the focused row, so that path must stay
                        // in the property list.
                        gridViewAnalizTable.Columns["Oid"].Visible = false;
                        gridViewAnalizTable.Columns["OrgRealizDoc.Org.Oid"].Visible = false;
                        gridViewAnalizTable.Columns["OrgRealizDoc.Org.INN"].Visible = false;
                        gridViewAnalizTable.Columns["OrgRealizDoc.Org.OrgType.FullName"].Visible = false;



                        // The grid headers are Russian captions. INN and type also get captions
                        // even though they start hidden.
                        gridViewAnalizTable.Columns["OrgRealizDoc.Org.Raion.Name"].Caption = "Район";
                        gridViewAnalizTable.Columns["OrgRealizDoc.Org.INN"].Caption = "ИНН";
                        gridViewAnalizTable.Columns["OrgRealizDoc.Org.Name"].Caption = "Организация";
                        gridViewAnalizTable.Columns["OrgRealizDoc.Org.OrgType.FullName"].Caption = "Тип";
                        gridViewAnalizTable.Columns["OrgRealizDoc.OrgDogovorPersonal.s_base"].Caption = "*";
                        gridViewAnalizTable.Columns["OrgRealizDoc.OrgDogovorPersonal.Name"].Caption = "Договор";
                        gridViewAnalizTable.Columns["OrgNomeklatur.OrgNomeklaturGroup.Task.Name"].Caption = "Задача";
                        gridViewAnalizTable.Columns["OrgNomeklatur.OrgNomeklaturGroup.Name"].Caption = "НомГруппа";
                        gridViewAnalizTable.Columns["s_ut"].Caption = ".";
                        gridViewAnalizTable.Columns["OrgNomeklatur.Name"].Caption = "Номенклатура";
                        gridViewAnalizTable.Columns["Kolvo"].Caption = "Кол-во";
                        gridViewAnalizTable.Columns["Summa"].Caption = "Сумма";
                        gridViewAnalizTable.Columns["OrgRealizDoc.Date"].Caption = "Дата";
                        gridViewAnalizTable.Columns["OrgRealizDoc_Date_Month"].Caption = "Месяц";




                        // Dates display as day.month.two-digit-year.
                        gridViewAnalizTable.Columns["OrgRealizDoc.Date"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                        gridViewAnalizTable.Columns["OrgRealizDoc.Date"].DisplayFormat.FormatString = "dd.MM.yy";

                        // "n0" shows quantities as whole numbers with group separators. "c2" shows
                        // amounts as currency with two decimals, in the current culture.
                        gridViewAnalizTable.Columns["Kolvo"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gridViewAnalizTable.Columns["Kolvo"].DisplayFormat.FormatString = "n0";

                        gridViewAnalizTable.Columns["Summa"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gridViewAnalizTable.Columns["Summa"].DisplayFormat.FormatString = "c2";



                        // The footer must be on for the column summaries added next to be visible.
                        gridViewAnalizTable.OptionsView.ShowFooter = true;

                        // Footer totals cover all rows currently in the view: quantity as a plain
                        // sum, and amount as a sum with the "И:= " prefix.
                        gridViewAnalizTable.Columns["Kolvo"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Kolvo", "{0:n0}");
                        gridViewAnalizTable.Columns["Summa"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Summa", "И:= {0:n2}");


                        // Widths are fixed for the narrow code, number and date columns. With
                        // FixedWidth set, auto-sizing leaves these columns alone and resizes the
                        // rest.
                        gridViewAnalizTable.Columns["OrgRealizDoc.Org.Raion.Name"].Width = 100;
                        gridViewAnalizTable.Columns["OrgRealizDoc.Org.INN"].Width = 70;
                        gridViewAnalizTable.Columns["OrgRealizDoc.Org.OrgType.FullName"].Width = 70;
                        gridViewAnalizTable.Columns["s_ut"].Width = 15;
                        gridViewAnalizTable.Columns["Kolvo"].Width = 45;
                        gridViewAnalizTable.Columns["Summa"].Width = 105;
                        gridViewAnalizTable.Columns["OrgRealizDoc.Date"].Width = 46;
                        gridViewAnalizTable.Columns["OrgRealizDoc_Date_Month"].Width = 30;
                        gridViewAnalizTable.Columns["OrgRealizDoc.OrgDogovorPersonal.s_base"].Width = 22;



                        gridViewAnalizTable.Columns["OrgRealizDoc.Org.Raion.Name"].OptionsColumn.FixedWidth = true;
                        gridViewAnalizTable.Columns["OrgRealizDoc.Org.INN"].OptionsColumn.FixedWidth = true;
                        gridViewAnalizTable.Columns["s_ut"].OptionsColumn.FixedWidth = true;
                        gridViewAnalizTable.Columns["Kolvo"].OptionsColumn.FixedWidth = true;
                        gridViewAnalizTable.Columns["Summa"].OptionsColumn.FixedWidth = true;
                        gridViewAnalizTable.Columns["OrgRealizDoc.Date"].OptionsColumn.FixedWidth = true;
                        gridViewAnalizTable.Columns["OrgRealizDoc_Date_Month"].OptionsColumn.FixedWidth = true;
                        gridViewAnalizTable.Columns["OrgRealizDoc.OrgDogovorPersonal.s_base"].OptionsColumn.FixedWidth = true;


                        // Group summaries appear in each group row once the user groups by a
                        // column. For example, grouping by district shows that district's summed
                        // quantity and amount.
                        gridViewAnalizTable.GroupSummary.Add(new GridGroupSummaryItem { FieldName = "Kolvo", SummaryType = DevExpress.Data.SummaryItemType.Sum, DisplayFormat = "кол-во {0}" });
                        gridViewAnalizTable.GroupSummary.Add(new GridGroupSummaryItem { FieldName = "Summa", SummaryType = DevExpress.Data.SummaryItemType.Sum, DisplayFormat = " сумма {0:c2}" });



                    }

                    // Records the view in the journal. This runs only if everything above
                    // completed without throwing.
                    SOLRILIAGlobal.oFunc.PutToJournal(session1, "", "View", "Реализации Table", "", -1);


                    // Explicitly disconnects the session before the using block disposes it.
                    session1.Disconnect();
                }
            }
            catch (Exception ex)
            {
                // Logs the message and stack trace at Debug level, then shows the message. The
                // grid may be left partly configured.
                SOLRILIAGlobal._logger.Debug(String.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Shows sales detail amounts in a pivot grid on page 1 of the top tab control, charted on
        /// page 1 of the bottom tab control.
        /// </summary>
        private void navBarGraphRealizMoney_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            lblHeadCaption.Text = "   Реализации с 1С";

            // Resets both the pivot fields and its chart-source options, so the settings below
            // start from defaults each time the link is clicked.
            FillFiltersOnAnalizTables(0);
            pivotGridControlHead.DataSource = null;
            chartControlBottom.DataSource = null;
            pivotGridControlHead.Fields.Clear();
            pivotGridControlHead.OptionsChartDataSource.Reset();

            xtraTabControlRightHead.SelectedTabPageIndex = 1;
            xtraTabControlRightBottom.SelectedTabPageIndex = 1;

            try
            {
                using (Session session1 = SOLRILIAGlobal.oXpo.Get_Session("", false))
                {
                    CriteriaOperator tcTask = GetCriteriaTasks(session1, "OrgRealizDoc.Org.Tasks");

                    // Unlike the table view, there is no year limit here; only the task criteria
                    // applies. The Year field therefore splits the data across every year present.
                    GroupOperator gcGroupFilter = new GroupOperator(GroupOperatorType.And, tcTask);


                    // This view has no Oid or INN columns for the organization. It is bound only
                    // to the pivot, not to the analysis grid.
                    XPView xpvOrgDefDebetTablesRealizMoney = new XPView(session1, typeof(set_OrgRealizDocDetails),
                      "Oid;" +
                      "OrgRealizDoc.Org.Raion.Name;" +
                      "OrgRealizDoc.Org.Name;" +
                      "OrgRealizDoc.Org.OrgType.FullName;" +
                      "OrgRealizDoc.OrgDogovorPersonal.s_base;" +
                      "OrgRealizDoc.OrgDogovorPersonal.Name;" +
                      "OrgNomeklatur.OrgNomeklaturGroup.Task.Name;" +
                      "OrgNomeklatur.OrgNomeklaturGroup.Name;" +
                      "s_ut;" +
                      "OrgNomeklatur.Name;" +
                      "Kolvo;" +
                      "Summa;" +
                      "OrgRealizDoc.Date", gcGroupFilter
                      );




                    if (xpvOrgDefDebetTablesRealizMoney != null)
                    {

                        pivotGridControlHead.DataSource = xpvOrgDefDebetTablesRealizMoney;

                        // Two fields bind to the same date with different group intervals: year at
                        // AreaIndex 0 and month at 1. Months nest under years. For example, sales
                        // in March and April of one year produce one year header with two month
                        // columns beneath it.
                        PivotGridField pgf0 = new PivotGridField("OrgRealizDoc.Date", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
                        PivotGridField pgfOrgRealizDoc_Date_Year = pgf0;
                        pgfOrgRealizDoc_Date_Year.Caption = "Год";
                        pgfOrgRealizDoc_Date_Year.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateYear;
                        pgfOrgRealizDoc_Date_Year.AreaIndex = 0;
                        pivotGridControlHead.Fields.Add(pgfOrgRealizDoc_Date_Year);


                        PivotGridField pgf01 = new PivotGridField("OrgRealizDoc.Date", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
                        PivotGridField pgfOrgRealizDoc_Date_Month = pgf01;
                        pgfOrgRealizDoc_Date_Month.Caption = "Месяц";
                        pgfOrgRealizDoc_Date_Month.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateMonth;
                        pgfOrgRealizDoc_Date_Month.AreaIndex = 1;
                        pivotGridControlHead.Fields.Add(pgfOrgRealizDoc_Date_Month);

                        // Row hierarchy is task first, then nomenclature group nested under each
                        // task.
                        PivotGridField pgf1 = new PivotGridField("OrgNomeklatur.OrgNomeklaturGroup.Task.Name", DevExpress.XtraPivotGrid.PivotArea.RowArea);
                        PivotGridField pgfOrgDefDebet_Org_Task_Name = pgf1;
                        pgfOrgDefDebet_Org_Task_Name.Caption = "Задача";
                        pivotGridControlHead.Fields.Add(pgfOrgDefDebet_Org_Task_Name);


                        PivotGridField pgf2 = new PivotGridField("OrgNomeklatur.OrgNomeklaturGroup.Name", DevExpress.XtraPivotGrid.PivotArea.RowArea);
                        PivotGridField pgfOrgDefDebet_Org_Task_Type = pgf2;
                        pgfOrgDefDebet_Org_Task_Type.Caption = "НомГруппа";
                        pivotGridControlHead.Fields.Add(pgfOrgDefDebet_Org_Task_Type);

                        pgfOrgDefDebet_Org_Task_Name.CollapseAll();//Свернем уровень "Задача" в закладке  "Группированная гистограмма"

                        PivotGridField pgfmd = new PivotGridField();
                        // Summa is the only field in the data area, so both the pivot cells and
                        // the chart show summed amounts.
                        pgf2 = new PivotGridField("Summa", DevExpress.XtraPivotGrid.PivotArea.DataArea);
                        pgfmd = pgf2;
                        pgfmd.Caption = "Сумма";
                        pgfmd.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        pgfmd.CellFormat.FormatString = "c0";
                        pivotGridControlHead.Fields.Add(pgfmd);

                        // Quantity sits in the filter area. It is not summarized until the user
                        // drags it into the data area.
                        pgf2 = new PivotGridField("Kolvo", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
                        pgfmd = pgf2;
                        pgfmd.Caption = "Кол-во";
                        pgfmd.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        pgfmd.CellFormat.FormatString = "c0";
                        pivotGridControlHead.Fields.Add(pgfmd);

                        pgfmd = new PivotGridField();



                        // The remaining fields go to the filter area: district, organization,
                        // type, base, contract, goods/service mark and nomenclature. The user can
                        // filter by them or drag them into row or column areas.
                        pgf2 = new PivotGridField("OrgRealizDoc.Org.Raion.Name", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
                        pgfmd = pgf2;
                        pgfmd.Caption = "Район";
                        pivotGridControlHead.Fields.Add(pgfmd);

                        pgf2 = new PivotGridField("OrgRealizDoc.Org.Name", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
                        pgfmd = pgf2;
                        pgfmd.Caption = "Организация";
                        pivotGridControlHead.Fields.Add(pgfmd);

                        pgf2 = new PivotGridField("OrgRealizDoc.Org.OrgType.FullName", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
                        pgfmd = pgf2;
                        pgfmd.Caption = "Тип";
                        pivotGridControlHead.Fields.Add(pgfmd);

                        pgf2 = new PivotGridField("OrgRealizDoc.OrgDogovorPersonal.s_base", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
                        pgfmd = pgf2;
                        pgfmd.Caption = "База";
                        pivotGridControlHead.Fields.Add(pgfmd);

                        pgf2 = new PivotGridField("OrgRealizDoc.OrgDogovorPersonal.Name", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
                        pgfmd = pgf2;
                        pgfmd.Caption = "Договор";
                        pivotGridControlHead.Fields.Add(pgfmd);

                        pgf2 = new PivotGridField("s_ut", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
                        pgfmd = pgf2;
                        pgfmd.Caption = "УслТов";
                        pivotGridControlHead.Fields.Add(pgfmd);

                        pgf2 = new PivotGridField("OrgNomeklatur.Name", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
                        pgfmd = pgf2;
                        pgfmd.Caption = "Номенклатура";
                        pivotGridControlHead.Fields.Add(pgfmd);


                        //Graph
                        chartControlBottom.DataSource = pivotGridControlHead;

                        // The chart reads its data from the pivot grid. With every total and grand
                        // total turned off, only the individual cell values become chart points,
                        // not the aggregated rows or columns.
                        pivotGridControlHead.OptionsChartDataSource.ProvideDataByColumns = true;//Сгруппировать по строкам
                        pivotGridControlHead.OptionsChartDataSource.ProvideRowTotals = false;
                        pivotGridControlHead.OptionsChartDataSource.ProvideRowGrandTotals = false;
                        pivotGridControlHead.OptionsChartDataSource.ProvideRowCustomTotals = false;
                        pivotGridControlHead.OptionsChartDataSource.ProvideColumnTotals = false;
                        pivotGridControlHead.OptionsChartDataSource.ProvideColumnGrandTotals = false;
                        pivotGridControlHead.OptionsChartDataSource.ProvideColumnCustomTotals = false;




                    }

                    // Journal entry for the graph view, written only after successful setup.
                    SOLRILIAGlobal.oFunc.PutToJournal(session1, "", "View", "Реализации Graph", "", -1);


                    session1.Disconnect();
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(String.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }

        }


        /// <summary>
        /// Opens the organization document details dialog for the organization of the focused row
        /// in the currently visible grid.
        /// </summary>
        private void btnOrgDocDetails_Click(object sender, EventArgs e)
        {
            try
            {
                // A value of -1 means no id was found, and the dialog opens only once id has been
                // set.
                int focusedRow = -1;
                int id = -1;

                // On right-hand tab page 0, the id comes from the main grid, but only when the
                // left tab control is on page 0. Otherwise the method returns silently.
                if (xtraTabControlRightHead.SelectedTabPageIndex == 0)
                {
                    if (xtraTabControlLeftHead.SelectedTabPageIndex != 0) return;

                    focusedRow = gridView1.FocusedRowHandle;
                    if (focusedRow >= 0)
                    {
                        // The cell value is unboxed directly to int. A null or non-int value
                        // throws, and the catch block below reports it.
                        id = (int)gridView1.GetRowCellValue(focusedRow, "Oid");
                    }
                }
                else
                {//вывод таблиц анализа
                    // On any other right-hand page, the id comes from the analysis grid. The
                    // column to read is chosen by the table name of the XPView's class currently
                    // bound there.
                    focusedRow = gridViewAnalizTable.FocusedRowHandle;
                    if (focusedRow >= 0)
                    {
                        // For set_OrgRealizDocDetails rows, which
                        // navBarTablesRealizMoney_LinkClicked loads, the hidden
                        // OrgRealizDoc.Org.Oid is read. For statement and contract detail tables,
                        // Org.Oid is read. Any other table leaves id at -1, so nothing happens.
                        switch (((XPView)gridControlAnalizTable.DataSource).ObjectClassInfo.TableName)
                        {
                            case "set_OrgRealizDocDetails":
                                id = (int)gridViewAnalizTable.GetRowCellValue(focusedRow, "OrgRealizDoc.Org.Oid");
                                break;
                            case "set_OrgVipiskiDocs":
                                id = (int)gridViewAnalizTable.GetRowCellValue(focusedRow, "Org.Oid");
                                break;
                            case "set_OrgDogovorDetails":
                                id = (int)gridViewAnalizTable.GetRowCellValue(focusedRow, "Org.Oid");
                                break;

                        }
                    }
                }


                if (id != -1)
                {


                    // Access is denied when the user has no Rule at all, even for a root user. It
                    // is also denied when the user is not root and the rule lacks
                    // FlRuleAnalizFull. The check runs only after an id has been found, so
                    // clicking with no row focused shows no message.
                    if (SOLRILIAGlobal.oXpo.User.Rule == null || (!SOLRILIAGlobal.oXpo.User.FlRoot && !SOLRILIAGlobal.oXpo.User.Rule.FlRuleAnalizFull))
                    {
                        XtraMessageBox.Show("Недостаточно прав для реализации данной операции !", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    // Id is set through the object initializer before the dialog is shown modally.
                    // Execution resumes here only after the dialog closes.
                    form_OrgDocDetails formO = new form_OrgDocDetails
                    {
                        Id = id
                    };

                    formO.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a bad cast while reading the id, is logged at Debug level
                // and shown to the user.
                SOLRILIAGlobal._logger.Debug(String.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
