/*
 * Event handlers for the main ribbon form: a contract-turnover pivot with a linked chart, the
 * documents grid of the focused organisation, and several dialog and journal windows. Data is read
 * through XPO sessions from SOLRILIAGlobal.oXpo.Get_Session and shown through XPView objects,
 * whose criteria are built by GetCriteriaTasks from the tasks checked in checkedComboTasks.
 * Document creation flows from a popup menu item into for_barButtonItems_ItemClick, which stores
 * the item's Tag on dropDownBtnOrgDocumentNew and then calls its click handler.
 * Load_TableDocuments relies on the focused row of gridView1 and sets up the document grid's
 * columns once, guarded by _FIRST_INIT_gridViewOrgDocuments. Exceptions are logged through
 * _logger.Debug and shown in a message box.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Resources;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;

using SOLRILIA;
using SOLRILIA_Classes;

using SolriliaOrgChart;

using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Columns;
using DevExpress.Xpo;


using log4net;

#pragma warning disable 612,618
#pragma warning disable 0114
#pragma warning disable 108
#pragma warning disable 0169
namespace DalvoTia
{
    #region --------------------------------------- Form1 ---------------------------------------
	public partial class Form1 : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		/// <summary>
		/// Rebuilds the head pivot grid and the bottom chart from scratch as contract turnover per
		/// region and organisation. The data is limited to the year of the application's work date
		/// and to the checked tasks.
		/// </summary>
		private void navBarGraphDogovors_LinkClicked(object sender, NavBarLinkEventArgs e)
		{
            lblHeadCaption.Text = "   Обороты по Договорам с 1С";

            this.FillFiltersOnAnalizTables(0);

            // Data sources are detached and fields and chart options reset before rebinding, so
            // fields and settings left by a previously shown analysis do not mix with the new
            // layout.
            pivotGridControlHead.DataSource = null;
            chartControlBottom.DataSource = null;
            pivotGridControlHead.Fields.Clear();
            pivotGridControlHead.OptionsChartDataSource.Reset();
            // Page 1 of the head tab is the one barBtnPrintGlobal_ItemClick prints through
            // pivotGridControlHead.
            xtraTabControlRightHead.SelectedTabPageIndex = 1;
            xtraTabControlRightBottom.SelectedTabPageIndex = 1;

            try
            {
                using (var sess = SOLRILIAGlobal.oXpo.Get_Session())
                {
                    // The path is "Org.Tasks" because the view is over set_OrgDogovorDetails
                    // rather than over organisations. A row matches when its organisation's Tasks
                    // collection contains any checked task.
                    CriteriaOperator crit_Org = GetCriteriaTasks(sess, "Org.Tasks");
                    // The task criteria are ANDed with i_year equal to the work date's year, so
                    // only one year's turnover is loaded.
                    CriteriaOperator where = new GroupOperator(GroupOperatorType.And, crit_Org,
                                                               new BinaryOperator("i_year", SOLRILIAGlobal.oApp.WorkDate.Year));
                    // Semicolon-separated property paths; each becomes a view column whose name
                    // the pivot fields below refer to verbatim.
                    XPView view = new XPView(sess, typeof(set_OrgDogovorDetails),
                                             @"Oid;Org.Raion.Name;Org.Name;Org.OrgType.FullName;OrgDogovorPersonal.s_base;OrgDogovorPersonal.Name;d_nach_per;k_nach_per;d_oboroti;k_oboroti;d_kon_per;k_kon_per;o_kon_per",
                                             where);
                    if (view != null)
                    {
                        // Adds a computed opening balance as debit minus credit, e.g. d_nach_per
                        // 1500 and k_nach_per 400 give o_nach_per 1100. The closing balance
                        // o_kon_per is read as a stored column instead.
                        view.AddProperty("o_nach_per", @"d_nach_per-k_nach_per", false);

                        pivotGridControlHead.DataSource = view;
                        // Region and organisation form a two-level row hierarchy. Collapsing the
                        // region field initially shows only region totals until the user expands
                        // them.
                        PivotGridField field1 = new PivotGridField("Org.Raion.Name", PivotArea.RowArea) { Caption = "Район" };
                        pivotGridControlHead.Fields.Add(field1);
                        PivotGridField field2 = new PivotGridField("Org.Name", PivotArea.RowArea) { Caption = "Организация" };
                        pivotGridControlHead.Fields.Add(field2);
                        field1.CollapseAll();
                        // AreaIndex fixes region as the outer row level and organisation as the
                        // inner one, regardless of the order the fields were added.
                        field1.AreaIndex = 0;
                        field2.AreaIndex = 1;
                        PivotGridField o_nach_per = new PivotGridField("o_nach_per", PivotArea.DataArea) { Caption = "Остаток Нач." };
                        // "c0" shows currency without decimals, the same for all four data fields.
                        o_nach_per.CellFormat.FormatType = FormatType.Numeric;
                        o_nach_per.CellFormat.FormatString = "c0";
                        pivotGridControlHead.Fields.Add(o_nach_per);
                        PivotGridField d_oboroti = new PivotGridField("d_oboroti", PivotArea.DataArea) { Caption = "Оборот Д." };
                        d_oboroti.CellFormat.FormatType = FormatType.Numeric;
                        d_oboroti.CellFormat.FormatString = "c0";
                        pivotGridControlHead.Fields.Add(d_oboroti);
                        PivotGridField k_oboroti = new PivotGridField("k_oboroti", PivotArea.DataArea) { Caption = "Оборот К." };
                        k_oboroti.CellFormat.FormatType = FormatType.Numeric;
                        k_oboroti.CellFormat.FormatString = "c0";
                        pivotGridControlHead.Fields.Add(k_oboroti);
                        PivotGridField o_kon_per = new PivotGridField("o_kon_per", PivotArea.DataArea) { Caption = "Остаток Кон." };
                        o_kon_per.CellFormat.FormatType = FormatType.Numeric;
                        o_kon_per.CellFormat.FormatString = "c0";
                        pivotGridControlHead.Fields.Add(o_kon_per);
                        // Type, base and contract go to the filter area, so the user can narrow
                        // the pivot without changing its row layout.
                        PivotGridField field3 = new PivotGridField("Org.OrgType.FullName", PivotArea.FilterArea) { Caption = "Тип" };
                        pivotGridControlHead.Fields.Add(field3);
                        PivotGridField field5 = new PivotGridField("OrgDogovorPersonal.s_base", PivotArea.FilterArea) { Caption = "База" };
                        pivotGridControlHead.Fields.Add(field5);
                        PivotGridField field4 = new PivotGridField("OrgDogovorPersonal.Name", PivotArea.FilterArea) { Caption = "Договор" };
                        pivotGridControlHead.Fields.Add(field4);
                        PivotGridField field6 = new PivotGridField("var_sum", PivotArea.ColumnArea) { Caption = "Суммы" };
                        pivotGridControlHead.Fields.Add(field6);

                        // The chart reads its series from the pivot grid itself, so expanding,
                        // collapsing or filtering the pivot changes the chart too.
                        chartControlBottom.DataSource = pivotGridControlHead;
                        // All total kinds are turned off for the chart, so subtotal and
                        // grand-total cells do not appear as extra points beside the real values.
                        pivotGridControlHead.OptionsChartDataSource.ProvideDataByColumns = true;
                        pivotGridControlHead.OptionsChartDataSource.ProvideRowTotals = false;
                        pivotGridControlHead.OptionsChartDataSource.ProvideRowGrandTotals = false;
                        pivotGridControlHead.OptionsChartDataSource.ProvideRowCustomTotals = false;
                        pivotGridControlHead.OptionsChartDataSource.ProvideColumnTotals = false;
                        pivotGridControlHead.OptionsChartDataSource.ProvideColumnGrandTotals = false;
                        pivotGridControlHead.OptionsChartDataSource.ProvideColumnCustomTotals = false;

                    }
                    // The view event is journaled even if the view could not be built; this is
                    // done before the session is disconnected.
                    SOLRILIAGlobal.oFunc.PutToJournal(sess, "", "View", "Договора Graph", "");
                    sess.Disconnect();
                }
            }
            catch (Exception ex)
            {
                // The log entry holds the exception message, then its stack trace on the next
                // line.
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
		}

        /// <summary>
        /// The document details button is shown only on head tab pages 0 and 2, the grid pages, and
        /// hidden on the pivot page 1.
        /// </summary>
        private void xtraTabControlRightHead_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (xtraTabControlRightHead.SelectedTabPageIndex == 0 || xtraTabControlRightHead.SelectedTabPageIndex == 2)
            {
                btnOrgDocDetails.Visible = true;
            }
            else
                btnOrgDocDetails.Visible = false;
        }
        /// <summary>
        /// Hit testing at the mouse position makes only double-clicks on a data row open details;
        /// clicks on headers or empty space are ignored.
        /// </summary>
        private void gridViewAnalizTable_DoubleClick(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            GridHitInfo hInfo = view.CalcHitInfo(view.GridControl.PointToClient(MousePosition));
            if (hInfo.InRow || hInfo.InRowCell)
                btnOrgDocDetails_Click(null, null);
        }

        /// <summary>
        /// Builds an OR group with one Contains condition per checked task on the collection named
        /// by fieldTask. For example, with three tasks and two checked, two conditions are joined
        /// by OR. When none are checked, or all are checked and the flag from
        /// Get_flagLikesTasksOnly is false, no task condition is added.
        /// </summary>
        private DevExpress.Data.Filtering.CriteriaOperator GetCriteriaTasks(Session sess, string fieldTask = "Tasks")
        {
            var fFlagAsTree = SOLRILIAGlobal.oFunc.Get_flagLikesTasksOnly(sess);
            GroupOperator group = new GroupOperator(GroupOperatorType.Or, (CriteriaOperator)null);
            if (checkedComboTasks.Properties.Items.GetCheckedValues().Count > 0)
            {
                if (checkedComboTasks.Properties.Items.GetCheckedValues().Count != checkedComboTasks.Properties.Items.Count || fFlagAsTree)
                {
                    foreach (set_Task vTask in checkedComboTasks.Properties.Items.GetCheckedValues())
                    {
                        // Each checked task is re-fetched by Oid in the passed session, so the
                        // criterion refers to an object of the session the query runs in.
                        set_Task this_Task = sess.GetObjectByKey<set_Task>(vTask.Oid);
                        group.Operands.Add(new ContainsOperator(fieldTask, new BinaryOperator("This", this_Task)));
                    }
                }
            }
            return group;
        }

        private void barButtonItem20_ItemClick(object sender, ItemClickEventArgs e)
        {
            form_Scheduler frm = new form_Scheduler();
            frm.ShowDialog();
        }

        private void barBtnOrgEventsView_ItemClick(object sender, ItemClickEventArgs e)
        {
            form_OrgEvents frm = new form_OrgEvents(0);
            frm.ShowDialog();
        }

        /// <summary>
        /// While all users are viewed, the user and group edit buttons are disabled; the list is
        /// then reloaded to match the new mode.
        /// </summary>
        private void chkbtnViewAllUsers_CheckedChanged(object sender, EventArgs e)
        {
            var fEnable = !chkbtnViewAllUsers.Checked;
            btnUserNew.Enabled = fEnable;
            btnUserEdit.Enabled = fEnable;
            btnUserDelete.Enabled = fEnable;
            btnGroupNew.Enabled = fEnable;
            btnGroupEdit.Enabled = fEnable;
            btnGroupDelete.Enabled = fEnable;
            LoadUsers();
        }




        /// <summary>
        /// Opens the editor for the focused document by its Oid. After a confirmed save, the table
        /// is reloaded and the row is found again by Oid, because reloading replaces the data
        /// source and loses focus.
        /// </summary>
        private void btnOrgDocumentEdit_Click(object sender, EventArgs e)
        {
            int FocusedRowHandle = gridViewOrgDocuments.FocusedRowHandle;
            if (FocusedRowHandle >= 0 && gridViewOrgDocuments.GetRow(FocusedRowHandle) != null)
            {
                int id = (int)((DevExpress.Xpo.ViewRecord)gridViewOrgDocuments.GetRow(FocusedRowHandle))["Oid"];
                formEdit_PrintDocument frm = new formEdit_PrintDocument(id);
                frm.ShowDialog();
                if (frm.FlagOK && frm.Id != -1)
                {
                    Load_TableDocuments();
                    gridViewOrgDocuments.FocusedRowHandle = gridViewOrgDocuments.LocateByValue("Oid", frm.Id);
                }
            }
        }

        /// <summary>
        /// Deletion needs two confirmations, each defaulting to No. The prompt reads like "№
        /// &lt;number&gt; от &lt;date&gt; (&lt;name&gt;)"; an empty Date cell makes the DateTime
        /// unboxing throw, which ends in the catch below.
        /// </summary>
        private void btnOrgDocumentDelete_Click(object sender, EventArgs e)
        {
            try
            {
                int FocusedRowHandle = gridViewOrgDocuments.FocusedRowHandle;
                if (FocusedRowHandle >= 0)
                {
                    var id = (int)gridViewOrgDocuments.GetRowCellValue(FocusedRowHandle, "Oid");
                    var q = "№ " + (string)gridViewOrgDocuments.GetRowCellValue(FocusedRowHandle, "Number") + " от " +
                            ((DateTime)gridViewOrgDocuments.GetRowCellValue(FocusedRowHandle, "Date")).Date.ToShortDateString()
                            + " (" + (string)gridViewOrgDocuments.GetRowCellValue(FocusedRowHandle, "Name") + ")";
                    if (XtraMessageBox.Show("Действительно удалить Документ \"" + q + "\"", @" Сообщение", MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        if (XtraMessageBox.Show("Подтвердите своё желание еще раз ?", @" Сообщение", MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // The document is deleted in a fresh session, and the table is
                            // reloaded so the removed row disappears.
                            using (var sess = SOLRILIAGlobal.oXpo.Get_Session())
                            {
                                sess.Delete(sess.GetObjectByKey<set_PrintDocument>(id));
                                sess.Disconnect();
                            }
                            Load_TableDocuments();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Creating a document needs a focused organisation row in gridView1; without one the
        /// handler returns silently. The editor gets id -1 together with the organisation and the
        /// type variant.
        /// </summary>
        private void dropDownBtnOrgDocumentNew_Click(object sender, EventArgs e)
        {
            int IdOrg = -1;
            int FocusedRowHandle = gridView1.FocusedRowHandle;
            if (FocusedRowHandle >= 0 && gridView1.GetRow(FocusedRowHandle) != null)
            {
                IdOrg = (int)((DevExpress.Xpo.ViewRecord)gridView1.GetRow(FocusedRowHandle))["Oid"];
            }
            else return;

            try
            {
                formEdit_PrintDocument frm = new formEdit_PrintDocument(-1);
                frm.IdOrg = IdOrg;
                // The variant comes from the Tag copied by for_barButtonItems_ItemClick.
                // Convert.ToInt32 turns a Tag that was never set (null) into 0.
                frm.PrintDocumentTypeVariant = Convert.ToInt32(dropDownBtnOrgDocumentNew.Tag);
                frm.ShowDialog();
                if (frm.FlagOK && frm.Id != -1)
                {
                    Load_TableDocuments();
                    gridViewOrgDocuments.FocusedRowHandle = gridViewOrgDocuments.LocateByValue("Oid", frm.Id);
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fills the documents grid for an organisation. Both arguments are optional: without a
        /// session one is created here, and without an organisation the focused row of gridView1
        /// supplies it. If no row is focused, the method returns before loading anything.
        /// </summary>
        private void Load_TableDocuments(DevExpress.Xpo.Session sess = null, set_Org o_o = null)
        {
            int IdOrg = -1;
            Session sess1 = (sess == null) ? SOLRILIAGlobal.oXpo.Get_Session() : sess;
            if (o_o == null)
            {
                int FocusedRowHandle = gridView1.FocusedRowHandle;
                if (FocusedRowHandle >= 0 && gridView1.GetRow(FocusedRowHandle) != null)
                {
                    IdOrg = (int)((DevExpress.Xpo.ViewRecord)gridView1.GetRow(FocusedRowHandle))["Oid"];
                }
                else return;

                o_o = sess1.GetObjectByKey<set_Org>(IdOrg);
            }


            try
            {
                gridControlOrgDocuments.DataSource = null;
                CriteriaOperator where = new BinaryOperator("Org", o_o);
                XPView view = new XPView(sess1, typeof(set_PrintDocument),
                                         @"Oid;ImageIndex;Date;Number;Name;FullName;Date_create;Date_update;FlNoUpdate;Comment;User_create.Name;User_update.Name;PrintDocumentType.FullName;PrintDocumentStatus.ImageIndex;SumItogo",
                                         where);
                if (view != null)
                {

                    // One-time setup: popup menu captions are taken from the document types in
                    // collection order, type i naming link i. The menu therefore needs at least as
                    // many links as there are types.
                    if (_FIRST_INIT_gridViewOrgDocuments)
                    {
                        gridViewOrgDocuments.Columns.Clear();
                        dropDownBtnOrgDocumentNew.DropDownControl = null;
                        XPCollection<set_PrintDocumentType> infos =
                            new XPCollection<set_PrintDocumentType>(sess1);
                        if (infos != null)
                        {
                            for (var i = 0; i < infos.Count; i++)
                            {
                                popupMenuOrgDocuments.ItemLinks[i].Item.Caption = infos[i].FullName;
                            }
                        }
                        dropDownBtnOrgDocumentNew.DropDownControl = popupMenuOrgDocuments;
                        // Until a menu item is chosen, the button shows the first link's caption.
                        dropDownBtnOrgDocumentNew.Text = popupMenuOrgDocuments.ItemLinks[0].Caption;
                    }

                    // Binding happens between the two setup blocks so the columns created from the
                    // view exist before the second block looks them up by name.
                    gridControlOrgDocuments.DataSource = view;

                    // The flag is cleared at the end of this block, so column setup runs once per
                    // form instance and later reloads keep the user's column layout.
                    if (_FIRST_INIT_gridViewOrgDocuments)
                    {
                        RepositoryItemImageComboBox edit_ImageComboBoxEdit
                            = gridControlOrgDocuments.RepositoryItems.Add("ImageComboBoxEdit") as RepositoryItemImageComboBox;
                        edit_ImageComboBoxEdit.SmallImages = imageCollectionPrintDocuments;
                        // ImageIndex values 0, 1 and 2 map to images 0, 1 and 2 of
                        // imageCollectionPrintDocuments, giving an icon instead of a number in the
                        // first column.
                        edit_ImageComboBoxEdit.Items.Add(new ImageComboBoxItem("Empty", 0, 0));
                        edit_ImageComboBoxEdit.Items.Add(new ImageComboBoxItem("Word", 1, 1));
                        edit_ImageComboBoxEdit.Items.Add(new ImageComboBoxItem("Excel", 2, 2));
                        edit_ImageComboBoxEdit.GlyphAlignment = HorzAlignment.Center;
                        gridViewOrgDocuments.Columns["ImageIndex"].ColumnEdit = edit_ImageComboBoxEdit;
                        gridViewOrgDocuments.Columns["Oid"].Visible = false;
                        gridViewOrgDocuments.Columns["FullName"].Visible = false;
                        gridViewOrgDocuments.Columns["FlNoUpdate"].Visible = false;
                        gridViewOrgDocuments.Columns["Date_create"].Visible = false;
                        gridViewOrgDocuments.Columns["Date_update"].Visible = false;
                        gridViewOrgDocuments.Columns["User_create.Name"].Visible = false;
                        gridViewOrgDocuments.Columns["User_update.Name"].Visible = false;
                        gridViewOrgDocuments.Columns["PrintDocumentType.FullName"].Visible = false;
                        gridViewOrgDocuments.Columns["PrintDocumentStatus.ImageIndex"].Visible = false;

                        gridViewOrgDocuments.Columns["ImageIndex"].Caption = "v";
                        gridViewOrgDocuments.Columns["Date"].Caption = "Дата";
                        gridViewOrgDocuments.Columns["Number"].Caption = "Номер";
                        gridViewOrgDocuments.Columns["Name"].Caption = "Наименование";
                        gridViewOrgDocuments.Columns["Comment"].Caption = "Примечание";
                        gridViewOrgDocuments.Columns["SumItogo"].Caption = "Сумма";
                        gridViewOrgDocuments.Columns["Date"].DisplayFormat.FormatType = FormatType.DateTime;
                        gridViewOrgDocuments.Columns["Date"].DisplayFormat.FormatString = "dd.MM.yy";
                        gridViewOrgDocuments.Columns["SumItogo"].DisplayFormat.FormatType = FormatType.Numeric;
                        // "c2" shows the total as currency with two decimals.
                        gridViewOrgDocuments.Columns["SumItogo"].DisplayFormat.FormatString = "c2";

                        gridViewOrgDocuments.Columns["ImageIndex"].Width = 10;
                        gridViewOrgDocuments.Columns["Date"].Width = 60;
                        gridViewOrgDocuments.Columns["Number"].Width = 90;
                        gridViewOrgDocuments.Columns["SumItogo"].Width = 90;

                        // Fixed widths keep these narrow columns from stretching when the grid
                        // fills its width.
                        gridViewOrgDocuments.Columns["ImageIndex"].OptionsColumn.FixedWidth = true;
                        gridViewOrgDocuments.Columns["Date"].OptionsColumn.FixedWidth = true;
                        gridViewOrgDocuments.Columns["Number"].OptionsColumn.FixedWidth = true;
                        gridViewOrgDocuments.Columns["SumItogo"].OptionsColumn.FixedWidth = true;

                        _FIRST_INIT_gridViewOrgDocuments = false;
                    }
                }
                // Only a session created here is disconnected; a session passed in by the caller
                // is left for the caller to manage.
                if (sess == null && sess1 != null)
                {
                    sess1.Disconnect();
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shared handler for the document type menu items. It copies the item's Tag, caption and
        /// image onto the drop-down button, so a later click on the button reuses the last chosen
        /// type, and then creates a document at once.
        /// </summary>
        private void for_barButtonItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            dropDownBtnOrgDocumentNew.Tag = e.Item.Tag;
            dropDownBtnOrgDocumentNew.Text = e.Item.Caption;
            dropDownBtnOrgDocumentNew.ImageIndex = e.Item.ImageIndex;
            dropDownBtnOrgDocumentNew_Click(null, null);
        }

        /// <summary>
        /// Each of the nine menu item handlers only delegates to the shared handler.
        /// </summary>
        private void barButtonItemDogovorECP1_ItemClick(object sender, ItemClickEventArgs e)
        {
            for_barButtonItems_ItemClick(sender, e);
        }

        private void barButtonItemDogovorECP2_ItemClick(object sender, ItemClickEventArgs e)
        {
            for_barButtonItems_ItemClick(sender, e);
        }

        private void barButtonItemDogovorECP3_ItemClick(object sender, ItemClickEventArgs e)
        {
            for_barButtonItems_ItemClick(sender, e);
        }

        private void barButtonItemDogovorECP4_ItemClick(object sender, ItemClickEventArgs e)
        {
            for_barButtonItems_ItemClick(sender, e);
        }

        private void barButtonItemDogovorECP5_ItemClick(object sender, ItemClickEventArgs e)
        {
            for_barButtonItems_ItemClick(sender, e);
        }

        private void barButtonItemDogovorECP6_ItemClick(object sender, ItemClickEventArgs e)
        {
            for_barButtonItems_ItemClick(sender, e);
        }

        private void barButtonItemDogovorECP7_ItemClick(object sender, ItemClickEventArgs e)
        {
            for_barButtonItems_ItemClick(sender, e);
        }

        private void barButtonItemDogovorECP8_ItemClick(object sender, ItemClickEventArgs e)
        {
            for_barButtonItems_ItemClick(sender, e);
        }

        private void barButtonItemDogovorECP9_ItemClick(object sender, ItemClickEventArgs e)
        {
            for_barButtonItems_ItemClick(sender, e);
        }

        private void gridViewOrgDocuments_DoubleClick(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            GridHitInfo hInfo = view.CalcHitInfo(view.GridControl.PointToClient(MousePosition));
            if (hInfo.InRow || hInfo.InRowCell)
                btnOrgDocumentEdit_Click(null, null);
        }

        /// <summary>
        /// Shows a print preview of the control on the current head tab page; any other page index
        /// does nothing.
        /// </summary>
        private void barBtnPrintGlobal_ItemClick(object sender, ItemClickEventArgs e)
        {
            switch (xtraTabControlRightHead.SelectedTabPageIndex)
            {
                case 0:
                    gridControlOrgsAndUserEvents.ShowRibbonPrintPreview();
                    break;
                case 1:
                        pivotGridControlHead.ShowRibbonPrintPreview();
                    break;
                case 2:
                    gridControlAnalizTable.ShowRibbonPrintPreview();
                    break;
            }
        }

        private void chkbtnAllUsersInterests_CheckedChanged(object sender, EventArgs e)
        {
            // Passes the new checked state as text ("True" or "False") under this key. The user
            // focus handler is then re-run with null arguments to refresh the dependent data.
            SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(null, "form_Form1_chkbtnAllUsersInterests", chkbtnAllUsersInterests.Checked.ToString());
            treeListUsers_FocusedNodeChanged(null, null);
        }

        private void barBtnDesktops_ItemClick(object sender, ItemClickEventArgs e)
        {
            form_DesktopsOnDays frm = new form_DesktopsOnDays();
            frm.ShowDialog();

        }

        /// <summary>
        /// The user must have a Rule and be either root or granted FlRuleECP. A user without a Rule
        /// is refused even if FlRoot is set, because FlRoot is checked only inside the Rule test.
        /// </summary>
        private void barBtnJournalECP_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SOLRILIAGlobal.oXpo.User.Rule != null)
            {
                if (SOLRILIAGlobal.oXpo.User.FlRoot || SOLRILIAGlobal.oXpo.User.Rule.FlRuleECP)
                {
                    form_JournalECP frm = new form_JournalECP();
                    frm.ShowDialog();

                    return;
                }
            }
            XtraMessageBox.Show("Недостаточно прав для реализации данной операции !", @" Сообщение", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
        }

        /// <summary>
        /// Same permission check as the modal journal, but this window opens modeless, so the main
        /// form stays usable.
        /// </summary>
        private void barBtnJournalECP2_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SOLRILIAGlobal.oXpo.User.Rule != null)
            {
                if (SOLRILIAGlobal.oXpo.User.FlRoot || SOLRILIAGlobal.oXpo.User.Rule.FlRuleECP)
                {
                    form_JournalECP2 frm = new form_JournalECP2();
                    frm.Show();
                    return;
                }
            }
            XtraMessageBox.Show("Недостаточно прав для реализации данной операции !", @" Сообщение", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);

        }
        /// <summary>
        /// Re-runs the region focus handler so the data reloads under the new checkbox state.
        /// </summary>
        private void barCheckItemNoRealiz_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            treeListRaions_FocusedNodeChanged(null, null);
        }


    }
    #endregion ------------------------------ End Form1 ---------------------------------
}
#pragma warning restore 612,618
#pragma warning restore 0114
#pragma warning restore 0169
#pragma warning disable 108
