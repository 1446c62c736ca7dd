/*
 * Lets the user browse report headers (set_Report) filtered by a holder tree, a report-type tree,
 * a year and a month, and work with the details of the focused header in the lower grid. Each
 * filter change handler calls LoadReports unless _form_load is set; LoadReports rebuilds an XPView
 * and then refreshes details through gridViewReport_FocusedRowChanged. That handler records the
 * focused report's type in _iTypeReport and builds type-specific columns for type 0 or 1.
 * Generating from asset tables, importing an .xls sheet and exporting through an .xlt template all
 * act on the focused header and branch on the _iTypeReport that handler set. Grid layouts persist
 * to XML files and splitter positions to local settings.
 */
using AutoUpdaterDotNET;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace DalvoTia
{
    public partial class formOtchet : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// True from the start of formOtchet_Load until its three loads finish. The filter handlers
        /// and gridViewReport_FocusedRowChanged return at once while it is set, because filling the
        /// combo boxes and focusing the tree roots during load raises their change events; without
        /// the guard LoadReports would run against controls that are still half filled, for example
        /// before any year is selected.
        /// </summary>
        bool _form_load;
        /// <summary>
        /// EnumTypeReport of the report most recently focused in gridViewReport: 0 for real
        /// property, 1 for movable property, -1 until a report is focused. The details columns,
        /// generation from asset data, the XLS export template, the XLS import column layout and
        /// the details layout file name all branch on it, so those actions act as the type of
        /// whichever report the focus handler last read.
        /// </summary>
        int _iTypeReport; // отобразить тип записей -1,0,1
        /// <summary>
        /// When true, the next non-empty details view is bound into an emptied column set and gets
        /// captions, formats, widths, footer summaries and the saved layout.
        /// gridViewReport_FocusedRowChanged raises it when the report type changes and lowers it
        /// after the columns are built; while it stays false, reports of the same type reuse the
        /// existing columns.
        /// </summary>
        bool _FIRST_INIT_gridViewReportDetails;

        public formOtchet()
        {
            InitializeComponent();

            _form_load = false;
            _iTypeReport = -1; // отобразить тип записей - все
            // Both start values force a column build on the first focused report: -1 matches no
            // real EnumTypeReport, so the first report also counts as a type change.
            _FIRST_INIT_gridViewReportDetails = true;
        }
        /// <summary>
        /// Reloads both filter trees and the report list, each with a session of its own since none
        /// is passed. formOtchet_Load hands this method to the MDI parent as a RefreshChildForm
        /// delegate. Reloading a tree clears its nodes and refocuses its root, so the filters fall
        /// back to the 'Все' nodes, and because _form_load is false by then those focus changes can
        /// also reach LoadReports through the FocusedNodeChanged handlers.
        /// </summary>
        void RefreshForm()
        {
            LoadBalansoderjatels();
            LoadTypeReports();
            LoadReports();
        }
        private void formOtchet_Load(object sender, EventArgs e)
        {
            ((Form1)MdiParent).SetRefreshChildForm(new RefreshChildForm(RefreshForm));

            // Raised before any control is filled: selecting the year and month below and focusing
            // each tree root raise change events whose handlers check this flag and skip
            // LoadReports.
            _form_load = true;

            try
            {
                // The trees get a single column built in code. Each node stores a whole
                // set_Kontragent or set_TypeReport object in that column, which LoadReports and
                // btnReportNew_Click read back with GetValue(0) and cast.
                treeListBalansoderjatel.Columns.Clear();
                treeListBalansoderjatel.Columns.Add();
                treeListBalansoderjatel.Columns[0].Caption = "Наименование";
                treeListBalansoderjatel.Columns[0].VisibleIndex = 0;

                treeListTypeReports.Columns.Clear();
                treeListTypeReports.Columns.Add();
                treeListTypeReports.Columns[0].Caption = "Наименование";
                treeListTypeReports.Columns[0].VisibleIndex = 0;

                // грузим года
                for (int i = 2012; i <= SOLRILIAGlobal.oApp.WorkDate.Year; i++)
                {
                    // Years run from 2012 up to the work date's year and are stored as strings;
                    // LoadReports turns the selected one back into an int with Convert.ToInt32. A
                    // work date in 2015 gives the items 2012, 2013, 2014 and 2015.
                    cmbYear.Properties.Items.Add(i.ToString());
                }
                // The work date's year is selected; its SelectedIndexChanged handler returns at
                // once because _form_load is set.
                cmbYear.SelectedItem = SOLRILIAGlobal.oApp.WorkDate.Year.ToString();

                // грузим месяца
                cmbMonth.Properties.Items.Add("* Все");
                // Index 0 is the '* Все' item, so the month names fill indexes 1 to 12 and
                // SelectedIndex equals the month number. LoadReports relies on that, using
                // SelectedIndex directly as the Month value and treating 0 as no month filter. The
                // year 2001 only provides a valid date to format; 'MMMM' gives the month name in
                // the current culture, and each name is prefixed with a space.
                for (int i = 1; i < 13; i++)
                {
                    cmbMonth.Properties.Items.Add(" " + new DateTime(2001, i, 1).ToString("MMMM"));
                }
                // Selects the work date's month by number; a work date in March gives index 3, the
                // third month name.
                cmbMonth.SelectedIndex = SOLRILIAGlobal.oApp.WorkDate.Month;

                // One thread-safe session serves all three loads, so the tree node objects and the
                // first report view come from the same session instead of each loader opening its
                // own.
                using (var sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer(""))
                {
                    LoadBalansoderjatels(sess);
                    LoadTypeReports(sess);
                    LoadReports(sess);
                    sess.Disconnect();
                }
                using (var sess = SOLRILIAGlobal.oXpo.Get_SessionLocal(""))
                {
                    sess.Disconnect();
                }

                // Lowered only after all loads succeed; the details refresh that was suppressed
                // during load is then run once by hand for whichever report row is focused.
                _form_load = false;
                gridViewReport_FocusedRowChanged(null, null);
            }
            catch (Exception Err)
            {
                // A failure during load is shown to the user and written to the debug log with its
                // stack trace; the form stays open.
                XtraMessageBox.Show(Err.Message, " Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SOLRILIAGlobal._logger.Debug(string.Format("{0}" + @"
                         {1}", Err.Message, Err.StackTrace));
            }

        }
        /// <summary>
        /// Fills treeListBalansoderjatel with a synthetic 'Все' root at Level 0 and, beneath it,
        /// each set_Kontragent of the session's organisation whose FlBalans is true, sorted by
        /// Name. The root holds a new, unsaved object, so the code that reads this tree treats
        /// Level 0 as 'all holders' and never uses its Oid. A null or disconnected session is
        /// replaced with a fresh thread-safe one.
        /// </summary>
        private void LoadBalansoderjatels(DevExpress.Xpo.Session sess = null)
        {
            // Контрагенты(Балансодержатели) с флагом "Балансодержатель==TRUE"
            if (sess == null || !sess.IsConnected)
            {
                sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("");
            }

            // Both conditions must hold: the counterpart belongs to the organisation returned for
            // this session and has FlBalans set to true.
            var oOrg = SOLRILIAGlobal.oXpo.GetOrgBySession(sess);
            DevExpress.Data.Filtering.BinaryOperator oCrit_org = new DevExpress.Data.Filtering.BinaryOperator("Org", oOrg);
            DevExpress.Data.Filtering.BinaryOperator oCrit_fl_bal = new DevExpress.Data.Filtering.BinaryOperator("FlBalans", true);
            DevExpress.Data.Filtering.GroupOperator oCrit = new DevExpress.Data.Filtering.GroupOperator(DevExpress.Data.Filtering.GroupOperatorType.And, oCrit_org, oCrit_fl_bal);

            treeListBalansoderjatel.ClearNodes();
            // Parent id -1 makes the root a top-level node; the numbers after it are image indexes
            // into imageCollection1, the tree's SelectImageList, with the root using one index for
            // both states and the children a different pair.
            TreeListNode ParentForRootNodes = treeListBalansoderjatel.AppendNode(new object[] { new set_Kontragent { Name = "Все" } }, -1, 11, 11, 0);

            DevExpress.Xpo.XPCollection<set_Kontragent> l = new DevExpress.Xpo.XPCollection<set_Kontragent>(sess, oCrit,
                                            new DevExpress.Xpo.SortProperty("Name", DevExpress.Xpo.DB.SortingDirection.Ascending));
            foreach (set_Kontragent oElem in l)
            {
                // Each holder is appended under the root's Id, so all real entries sit at Level 1,
                // which the Level != 0 checks in LoadReports and btnReportNew_Click rely on.
                treeListBalansoderjatel.AppendNode(new object[] { oElem }, ParentForRootNodes.Id, 12, 13, 0);
            }
            // Focusing the root after each reload resets the filter to all holders.
            treeListBalansoderjatel.SetFocusedNode(treeListBalansoderjatel.Nodes[0]);
        }
        /// <summary>
        /// Same structure as LoadBalansoderjatels: a 'Все' root at Level 0 and, under it, each
        /// set_TypeReport with fl_visible true, sorted by its Index property, then focus on the
        /// root so the filter starts as all types.
        /// </summary>
        private void LoadTypeReports(DevExpress.Xpo.Session sess = null)
        {
            // Типы отчета
            if (sess == null || !sess.IsConnected)
            {
                sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("");
            }

            treeListTypeReports.ClearNodes();
            TreeListNode ParentForRootNodes = treeListTypeReports.AppendNode(new object[] { new set_TypeReport { Name = "Все" } }, -1, 11, 11, 0);

            DevExpress.Data.Filtering.BinaryOperator oCrit = new DevExpress.Data.Filtering.BinaryOperator("fl_visible", true);
            DevExpress.Xpo.XPCollection<set_TypeReport> l = new DevExpress.Xpo.XPCollection<set_TypeReport>(sess, oCrit,
                                                    new DevExpress.Xpo.SortProperty("Index", DevExpress.Xpo.DB.SortingDirection.Ascending));
            foreach (set_TypeReport oElem in l)
            {
                treeListTypeReports.AppendNode(new object[] { oElem }, ParentForRootNodes.Id, 12, 13, 0);
            }
            treeListTypeReports.SetFocusedNode(treeListTypeReports.Nodes[0]);
        }
        /// <summary>
        /// Rebuilds the report list from the current filters: year is always applied, month unless
        /// '* Все' (index 0) is chosen, holder and report type only when a Level 1 node is focused.
        /// The result is an XPView of set_Report bound to gridViewReport, after which the details
        /// grid is refreshed for the newly focused row. A null or disconnected session is replaced
        /// with a fresh thread-safe one, as in the tree loaders.
        /// </summary>
        public void LoadReports(DevExpress.Xpo.Session sess = null)
        {
            // Карточки Отчетов
            if (sess == null || !sess.IsConnected)
            {
                sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("");
            }

            DevExpress.Data.Filtering.BinaryOperator oCrit_year=null;
            DevExpress.Data.Filtering.BinaryOperator oCrit_month=null;

            // условия
            // Год
            int i_year = Convert.ToInt32(cmbYear.SelectedItem.ToString());
            // The year criterion is always present; the month criterion stays null when index 0,
            // '* Все', is selected.
            oCrit_year = new DevExpress.Data.Filtering.BinaryOperator("Year", i_year);
            // Месяц
            if(cmbMonth.SelectedIndex != 0) oCrit_month = new DevExpress.Data.Filtering.BinaryOperator("Month", cmbMonth.SelectedIndex);
            // Балансодержатель и Тип отчета
            set_Kontragent oBal = null;
            set_TypeReport oTR = null;
            // A focused root node (Level 0) or no focus at all leaves oBal null, which means no
            // holder filter; the type tree below follows the same rule for oTR.
            TreeListNode oNode = treeListBalansoderjatel.FocusedNode;
            if (oNode != null && oNode.Level != 0)
            {
                // The node's object was loaded by whichever session filled the tree, so it is
                // looked up again by Oid in sess, the session the report view below is created in.
                oBal = sess.GetObjectByKey<set_Kontragent>(((set_Kontragent)oNode.GetValue(0)).Oid);
            }
            TreeListNode oNode2 = treeListTypeReports.FocusedNode;
            if (oNode2 != null && oNode2.Level != 0)
            {
                oTR = sess.GetObjectByKey<set_TypeReport>(((set_TypeReport)oNode2.GetValue(0)).Oid);
            }

            DevExpress.Data.Filtering.CriteriaOperator oCrit_Bal = null;
            DevExpress.Data.Filtering.CriteriaOperator oCrit_TR = null;
            if (oBal != null) oCrit_Bal = new DevExpress.Data.Filtering.BinaryOperator("Balansoderjatel", oBal);
            if (oTR != null) oCrit_TR = new DevExpress.Data.Filtering.BinaryOperator("TypeReport", oTR);

            // Filters that were not chosen are left as null operands of the AND group. Example:
            // holder root 'Все', a specific type focused, year 2015 and month index 0 give
            // conditions on TypeReport and Year only, listing every holder's reports of that type
            // for all of 2015.
            DevExpress.Data.Filtering.GroupOperator oCrit_4_All = new DevExpress.Data.Filtering.GroupOperator(DevExpress.Data.Filtering.GroupOperatorType.And, oCrit_Bal, oCrit_TR, oCrit_year, oCrit_month);

            // The view reads only the listed properties; reference paths such as
            // 'Balansoderjatel.Name' and 'UserGet.Name' become the grid column field names used
            // below, so renaming a property here means renaming it in the column setup too.
            DevExpress.Xpo.XPView oView = new DevExpress.Xpo.XPView(sess, typeof(set_Report),
                "Oid;g_id;INNBalansoderjatel;INNOrg;UserNameCreate;DateCreate;DateSend;DateGet;UserGet.Name;Year;Month;"+
                "Balansoderjatel.Name;TypeReport.Name;Name;Comment", oCrit_4_All);
            
            if (oView != null)
            {
                // Rows are ordered by year, month, report type name and then holder name, all
                // ascending.
                oView.Sorting = new DevExpress.Xpo.SortingCollection(
                    new DevExpress.Xpo.SortProperty("Year", DevExpress.Xpo.DB.SortingDirection.Ascending),
                    new DevExpress.Xpo.SortProperty("Month", DevExpress.Xpo.DB.SortingDirection.Ascending),
                    new DevExpress.Xpo.SortProperty("TypeReport.Name", DevExpress.Xpo.DB.SortingDirection.Ascending),
                    new DevExpress.Xpo.SortProperty("Balansoderjatel.Name", DevExpress.Xpo.DB.SortingDirection.Ascending));
                // Binding gives the grid a column per view property; the lines after hide the
                // technical and audit columns and set captions, widths and dd.MM.yyyy formats for
                // the date columns.
                gridControlReport.DataSource = oView;
                this.gridViewReport.Columns["Oid"].Visible = false;
                this.gridViewReport.Columns["g_id"].Visible = false;
                this.gridViewReport.Columns["INNBalansoderjatel"].Visible = false;
                this.gridViewReport.Columns["INNOrg"].Visible = false;
                this.gridViewReport.Columns["UserNameCreate"].Visible = false;
                this.gridViewReport.Columns["DateCreate"].Visible = false;
                this.gridViewReport.Columns["DateSend"].Visible = false;
                this.gridViewReport.Columns["DateGet"].Visible = false;
                this.gridViewReport.Columns["UserGet.Name"].Visible = false;
                this.gridViewReport.Columns["UserNameCreate"].Caption = "Создал";
                this.gridViewReport.Columns["DateCreate"].Caption = "Дата создания";
                this.gridViewReport.Columns["DateSend"].Caption = "Дата отправки";
                this.gridViewReport.Columns["DateGet"].Caption = "Дата получения";
                this.gridViewReport.Columns["UserGet.Name"].Caption = "Получил";
                this.gridViewReport.Columns["Year"].Caption = "Год";
                this.gridViewReport.Columns["Month"].Caption = "Месяц";
                this.gridViewReport.Columns["Balansoderjatel.Name"].Caption = "Балансодержатель";
                this.gridViewReport.Columns["TypeReport.Name"].Caption = "Отчет";
                this.gridViewReport.Columns["Name"].Caption = "Наименование";
                this.gridViewReport.Columns["Comment"].Caption = "Комментарий";
                this.gridViewReport.Columns["Year"].Width = 30;
                this.gridViewReport.Columns["Month"].Width = 40;
                this.gridViewReport.Columns["DateCreate"].Width = 65;
                this.gridViewReport.Columns["DateCreate"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                this.gridViewReport.Columns["DateCreate"].DisplayFormat.FormatString = "dd.MM.yyyy";
                this.gridViewReport.Columns["DateSend"].Width = 65;
                this.gridViewReport.Columns["DateSend"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                this.gridViewReport.Columns["DateSend"].DisplayFormat.FormatString = "dd.MM.yyyy";
                this.gridViewReport.Columns["DateGet"].Width = 65;
                this.gridViewReport.Columns["DateGet"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                this.gridViewReport.Columns["DateGet"].DisplayFormat.FormatString = "dd.MM.yyyy";
                this.gridViewReport.Columns["Year"].OptionsColumn.FixedWidth = true;
                this.gridViewReport.Columns["Month"].OptionsColumn.FixedWidth = true;
                this.gridViewReport.Columns["DateCreate"].OptionsColumn.FixedWidth = true;
                this.gridViewReport.Columns["DateSend"].OptionsColumn.FixedWidth = true;
                this.gridViewReport.Columns["DateGet"].OptionsColumn.FixedWidth = true;
                // The saved layout is restored after the defaults, so a template saved with
                // btnShablonSave overrides the hidden columns, captions and widths set above.
                ShablonLayoutOnXml("restore", "reports");
            }
            // The rebound list may focus a different row or none, so the details grid is refreshed
            // to match it.
            gridViewReport_FocusedRowChanged(null, null);
        }
        private void treeListBalansoderjatel_MouseUp(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// Creating a report requires a specific holder and a specific report type: a focused 'Все'
        /// root (Level 0) or no focus shows a prompt and stops. Their Oids are passed to
        /// EditReport, which opens the header editor with id -1 for a new record.
        /// </summary>
        private void btnReportNew_Click(object sender, EventArgs e)
        {
            // Добавить Отчет
            // Балансодержатель
            int i_bal = -1;
            TreeListNode oNode = treeListBalansoderjatel.FocusedNode;
            if (oNode != null && oNode.Level != 0)
            {
                i_bal = ((set_Kontragent)oNode.GetValue(0)).Oid;
            }
            else
            {
                XtraMessageBox.Show("Выберите Балансодержателя !", "Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Тип отчета
            int i_tr = -1;
            TreeListNode oNode2 = treeListTypeReports.FocusedNode;
            if (oNode2 != null && oNode2.Level != 0)
            {
                i_tr = ((set_TypeReport)oNode2.GetValue(0)).Oid;
            }
            else
            {
                XtraMessageBox.Show("Выберите Вариант отчета !", "Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            EditReport(-1, i_bal, i_tr); ;
        }
        private void btnReportEdit_Click(object sender, EventArgs e)
        {
            // Редактировать Отчет
            int i = gridViewReport.FocusedRowHandle;
            // A negative handle means no data row is focused, for example in an empty list, so
            // nothing opens.
            if (i >= 0)
            {
                int id = (int)gridViewReport.GetRowCellValue(i, "Oid");
                EditReport(id);
            }
        }
        /// <summary>
        /// Opens formEdit_Report modally for report id (-1 for a new one), passing along the holder
        /// and type Oids that btnReportNew_Click supplies. When the dialog reports FlagOK and a
        /// real Id, the list is reloaded with the current filters and the row with that Oid is
        /// focused through LocateByValue; if the saved report falls outside those filters, no row
        /// carries that Oid. Errors are logged and shown.
        /// </summary>
        void EditReport(int id = -1, int idBal = -1, int idTR = -1)
        {
            try
            {
                formEdit_Report oForm = new formEdit_Report(id, idBal, idTR);
                oForm.ShowDialog();
                if (oForm.FlagOK && oForm.Id != -1)
                {
                    id = oForm.Id;
                    LoadReports();
                    gridViewReport.FocusedRowHandle = gridViewReport.LocateByValue("Oid", id);
                }
            }
            catch (Exception Err)
            {
                SOLRILIAGlobal._logger.Debug(string.Format("{0}" + @"
                         {1}", Err.Message, Err.StackTrace));
                XtraMessageBox.Show(Err.Message);
            }
        }
        /// <summary>
        /// Deletes the focused report after a Yes/No confirmation whose default button is No. If
        /// set_ReportDetails rows point at the report, a second confirmation warns that it has
        /// data; answering No there keeps everything. Detail rows are deleted before the report
        /// itself, then the list is reloaded.
        /// </summary>
        private void btnReportDelete_Click(object sender, EventArgs e)
        {
            // Удалить Отчет
            try
            {
                int i = gridViewReport.FocusedRowHandle;
                if (i >= 0)
                {
                    // Oid identifies the report to delete; Name is read only for the confirmation
                    // text.
                    int id = (int)gridViewReport.GetRowCellValue(i, "Oid");
                    String sName = (string)gridViewReport.GetRowCellValue(i, "Name");

                    String sMess = "Действительно удалить Отчет: \"" + sName + "\"";
                    if (XtraMessageBox.Show(sMess, " Сообщение", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        using (var sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer(""))
                        {
                            bool flDelete = true;
                            // The report is read by Oid in this session; if it no longer exists
                            // nothing is deleted and the list is not reloaded.
                            set_Report oReport = sess.GetObjectByKey<set_Report>(id);
                            if (oReport != null)
                            {
                                DevExpress.Xpo.XPCollection<set_ReportDetails> l = new DevExpress.Xpo.XPCollection<set_ReportDetails>(sess,
                                                                                            new DevExpress.Data.Filtering.BinaryOperator("Report", oReport));
                                if (l != null && l.Count > 0)
                                {
                                    sMess = "Данный Отчет \"" + sName + "\" имеет разнесенную информацию !\r\nДействительно его удалить вместе с данными ?";
                                    if (XtraMessageBox.Show(sMess, " Сообщение", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                    {
                                        flDelete = false;
                                    }
                                }
                                // удаляем
                                if (flDelete)
                                {
                                    // Details go first so no detail row is left referring to a
                                    // report that has been deleted.
                                    if (l != null) sess.Delete(l);
                                    oReport.Delete();

                                    LoadReports();
                                }
                            }
                            sess.Disconnect();
                        }
                    }
                }
            }
            catch (Exception Err)
            {
                SOLRILIAGlobal._logger.Debug(string.Format("{0}" + @"
                         {1}", Err.Message, Err.StackTrace));
                XtraMessageBox.Show(Err.Message);
            }
        }
        /// <summary>
        /// Hit-testing the mouse position, converted to grid client coordinates, limits editing to
        /// double-clicks on a row or cell; headers and empty space are ignored.
        /// </summary>
        private void gridViewReport_DoubleClick(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            GridHitInfo hitInfo = view.CalcHitInfo(view.GridControl.PointToClient(Control.MousePosition));
            if (hitInfo.InRow || hitInfo.InRowCell)
            {
                btnReportEdit_Click(null, null);
            }
        }
        /// <summary>
        /// Loads the details of the focused report into gridViewReportDetails. The report is
        /// re-read from the database, its type stored in _iTypeReport, and an XPView over the
        /// matching detail class (set_ReportDetailsNedvijImu for type 0, set_ReportDetailsDvijImu
        /// for type 1) is bound. Captions, formats, widths and footers are built only on the first
        /// bind after a type change, followed by restoring that type's saved layout. LoadReports,
        /// the load, generate and import code call it directly with null arguments, which it never
        /// reads.
        /// </summary>
        private void gridViewReport_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (_form_load) return;

            // получили Отчет по текущей записи перешли к разнесению
            gridControlReportDetails.DataSource = null;
            int i_report = -1;
            int i = gridViewReport.FocusedRowHandle;
            // GetRow can be null for a handle without data; that case, like an empty list, leaves
            // the details grid empty and returns.
            if (i >= 0 && gridViewReport.GetRow(i) != null)
            {
                // Rows are XPO ViewRecord objects from the XPView bound in LoadReports, indexed by
                // property name.
                i_report = (int)((DevExpress.Xpo.ViewRecord)gridViewReport.GetRow(i))["Oid"];
            }
            else
                return;

            //записей нет, или не выбраны, то больше нечего делать, выходим
            try
            {
                using (var sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer(""))
                {
                    // Карточка Отчета
                    DevExpress.Data.Filtering.CriteriaOperator oCrit = null;
                    // The true argument makes XPO reload the object from the database instead of
                    // using the session cache, so changes made through other sessions are picked
                    // up.
                    set_Report oReport = sess.GetObjectByKey<set_Report>(i_report, true);
                    if (oReport != null)
                    {
                        oCrit = new DevExpress.Data.Filtering.BinaryOperator("Report", oReport);
                    }
                    else
                        return;
                    // A change of report type invalidates the current columns: the other detail
                    // class has different properties, so the flag forces them to be cleared and
                    // rebuilt.
                    if (_iTypeReport != oReport.TypeReport.EnumTypeReport)
                    {
                        _iTypeReport = oReport.TypeReport.EnumTypeReport;
                        _FIRST_INIT_gridViewReportDetails = true;
                    }

                    DevExpress.Xpo.XPView oViewD = null;
                    switch (_iTypeReport)
                    {
                        case 0: // Недвижимое имущество
                            {
                                oViewD = new DevExpress.Xpo.XPView(sess, typeof(set_ReportDetailsNedvijImu),
                                "Oid;PodRazdelImu;Kod;Name;NumReestr;DateReestrIn;DateReestrOut;KadastrNumber;Area;Adres;"+
                                "CenaKadastr;CenaBalans;CenaOstat;Comment", oCrit);
                                // CenaAmort is computed by the view as balance value minus
                                // residual value; CenaBalans 1000.00 and CenaOstat 400.00 give
                                // 600.00.
                                oViewD.AddProperty("CenaAmort", "(CenaBalans-CenaOstat)");
                                break;
                            }
                        case 1: // Движимое имущество
                            {
                                oViewD = new DevExpress.Xpo.XPView(sess, typeof(set_ReportDetailsDvijImu),
                                "Oid;PodRazdelImu;Kod;Name;NumReestr;DateReestrIn;DateReestrOut;InventNumber;Adres;Kolvo;"+
                                "CenaBalans;CenaOstat;Comment", oCrit);
                                oViewD.AddProperty("CenaAmort", "(CenaBalans-CenaOstat)");
                                break;
                            }
                    }

                    // An empty view is not bound, leaving the grid cleared above. The flag then
                    // stays as it was, so a type change seen on an empty report still rebuilds
                    // columns at the next non-empty one. Types other than 0 and 1 leave oViewD
                    // null and follow the same path.
                    if (oViewD != null && oViewD.Count > 0)
                    {
                        if (_FIRST_INIT_gridViewReportDetails)
                        {
                            // With no columns, binding makes the view create a column for each
                            // property of the new source, so the grid shows exactly the fields of
                            // this report type.
                            gridViewReportDetails.Columns.Clear();  // текущие столбцы скрываем-сносим
                        }

                        gridControlReportDetails.DataSource = oViewD;

                        if (_FIRST_INIT_gridViewReportDetails)
                        {
                            // Oid stays in the data source as a hidden column because the detail
                            // edit and delete handlers and the XLS export read it from the rows;
                            // Kod is hidden even though it also gets a caption.
                            this.gridViewReportDetails.Columns["Oid"].Visible = false;
                            this.gridViewReportDetails.Columns["Kod"].Visible = false;

                            this.gridViewReportDetails.Columns["Kod"].Caption = "Код";
                            this.gridViewReportDetails.Columns["Name"].Caption = "Наименование";
                            this.gridViewReportDetails.Columns["Comment"].Caption = "Комментарий";

                            switch (_iTypeReport)
                            {
                                case 0: // Недвижимое имущество
                                    {
                                        this.gridViewReportDetails.Columns["PodRazdelImu"].Caption = "Раздел";
                                        this.gridViewReportDetails.Columns["NumReestr"].Caption = "Реестровый номер";
                                        this.gridViewReportDetails.Columns["DateReestrIn"].Caption = "Дата рег-ции в Реестре";
                                        this.gridViewReportDetails.Columns["DateReestrOut"].Caption = "Дата выб-тия из Реестра";
                                        this.gridViewReportDetails.Columns["KadastrNumber"].Caption = "Кадастровый номер";
                                        this.gridViewReportDetails.Columns["Area"].Caption = "Площадь";
                                        this.gridViewReportDetails.Columns["Adres"].Caption = "Адрес";
                                        this.gridViewReportDetails.Columns["CenaKadastr"].Caption = "Кадастровая ст-ть";
                                        this.gridViewReportDetails.Columns["CenaBalans"].Caption = "Балансовая ст-ть";
                                        this.gridViewReportDetails.Columns["CenaOstat"].Caption = "Остаточная ст-ть";
                                        this.gridViewReportDetails.Columns["CenaAmort"].Caption = "Амортизация начисленная";
                                        this.gridViewReportDetails.Columns["DateReestrIn"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                        this.gridViewReportDetails.Columns["DateReestrIn"].DisplayFormat.FormatString = "dd.MM.yy";
                                        this.gridViewReportDetails.Columns["DateReestrOut"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                        this.gridViewReportDetails.Columns["DateReestrOut"].DisplayFormat.FormatString = "dd.MM.yy";
                                        this.gridViewReportDetails.Columns["CenaKadastr"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                                        this.gridViewReportDetails.Columns["CenaKadastr"].DisplayFormat.FormatString = "n2";
                                        this.gridViewReportDetails.Columns["CenaBalans"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                                        this.gridViewReportDetails.Columns["CenaBalans"].DisplayFormat.FormatString = "n2";
                                        this.gridViewReportDetails.Columns["CenaOstat"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                                        this.gridViewReportDetails.Columns["CenaOstat"].DisplayFormat.FormatString = "n2";
                                        this.gridViewReportDetails.Columns["CenaAmort"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                                        this.gridViewReportDetails.Columns["CenaAmort"].DisplayFormat.FormatString = "n2";
                                        this.gridViewReportDetails.Columns["Area"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                                        this.gridViewReportDetails.Columns["Area"].DisplayFormat.FormatString = "n2";
                                        this.gridViewReportDetails.Columns["PodRazdelImu"].Width = 80;
                                        this.gridViewReportDetails.Columns["NumReestr"].Width = 70;
                                        this.gridViewReportDetails.Columns["DateReestrIn"].Width = 65;
                                        this.gridViewReportDetails.Columns["DateReestrOut"].Width = 65;
                                        this.gridViewReportDetails.Columns["KadastrNumber"].Width = 110;
                                        this.gridViewReportDetails.Columns["Area"].Width = 65;
                                        this.gridViewReportDetails.Columns["Adres"].Width = 150;
                                        this.gridViewReportDetails.Columns["CenaKadastr"].Width = 90;
                                        this.gridViewReportDetails.Columns["CenaBalans"].Width = 90;
                                        this.gridViewReportDetails.Columns["CenaOstat"].Width = 90;
                                        this.gridViewReportDetails.Columns["CenaAmort"].Width = 90;
                                        this.gridViewReportDetails.Columns["PodRazdelImu"].OptionsColumn.FixedWidth = true;
                                        this.gridViewReportDetails.Columns["DateReestrIn"].OptionsColumn.FixedWidth = true;
                                        this.gridViewReportDetails.Columns["DateReestrOut"].OptionsColumn.FixedWidth = true;
                                        this.gridViewReportDetails.Columns["KadastrNumber"].OptionsColumn.FixedWidth = true;
                                        this.gridViewReportDetails.Columns["Area"].OptionsColumn.FixedWidth = true;
                                        this.gridViewReportDetails.Columns["CenaKadastr"].OptionsColumn.FixedWidth = true;
                                        this.gridViewReportDetails.Columns["CenaBalans"].OptionsColumn.FixedWidth = true;
                                        this.gridViewReportDetails.Columns["CenaOstat"].OptionsColumn.FixedWidth = true;
                                        this.gridViewReportDetails.Columns["CenaAmort"].OptionsColumn.FixedWidth = true;
                                        // The footer shows a row count under Name (counting Oid)
                                        // and sums of the value columns. These summaries are added
                                        // only during a column build, and every build starts from
                                        // cleared columns, so they are not added twice to one
                                        // column set.
                                        this.gridViewReportDetails.OptionsView.ShowFooter = true;
                                        this.gridViewReportDetails.Columns["Name"].Summary.Add(DevExpress.Data.SummaryItemType.Count, "Oid", "Кол: {0}");
                                        this.gridViewReportDetails.Columns["CenaKadastr"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "CenaKadastr", "{0:n2}");
                                        this.gridViewReportDetails.Columns["CenaBalans"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "CenaBalans", "{0:n2}");
                                        this.gridViewReportDetails.Columns["CenaOstat"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "CenaOstat", "{0:n2}");
                                        this.gridViewReportDetails.Columns["CenaAmort"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "CenaAmort", "{0:n2}");
                                        break;
                                    }
                                case 1: // Движимое имущество
                                    {
                                        this.gridViewReportDetails.Columns["PodRazdelImu"].Caption = "Раздел";
                                        this.gridViewReportDetails.Columns["NumReestr"].Caption = "Реестровый номер";
                                        this.gridViewReportDetails.Columns["DateReestrIn"].Caption = "Дата рег-ции в Реестре";
                                        this.gridViewReportDetails.Columns["DateReestrOut"].Caption = "Дата выб-тия из Реестра";
                                        this.gridViewReportDetails.Columns["InventNumber"].Caption = "Инвентарный номер";
                                        this.gridViewReportDetails.Columns["Adres"].Caption = "Адрес";
                                        this.gridViewReportDetails.Columns["Kolvo"].Caption = "Количество";
                                        this.gridViewReportDetails.Columns["CenaBalans"].Caption = "Балансовая ст-ть";
                                        this.gridViewReportDetails.Columns["CenaOstat"].Caption = "Остаточная ст-ть";
                                        this.gridViewReportDetails.Columns["CenaAmort"].Caption = "Амортизация начисленная";
                                        this.gridViewReportDetails.Columns["DateReestrIn"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                        this.gridViewReportDetails.Columns["DateReestrIn"].DisplayFormat.FormatString = "dd.MM.yy";
                                        this.gridViewReportDetails.Columns["DateReestrOut"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                        this.gridViewReportDetails.Columns["DateReestrOut"].DisplayFormat.FormatString = "dd.MM.yy";
                                        this.gridViewReportDetails.Columns["Kolvo"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                                        this.gridViewReportDetails.Columns["Kolvo"].DisplayFormat.FormatString = "n0";
                                        this.gridViewReportDetails.Columns["CenaBalans"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                                        this.gridViewReportDetails.Columns["CenaBalans"].DisplayFormat.FormatString = "n2";
                                        this.gridViewReportDetails.Columns["CenaOstat"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                                        this.gridViewReportDetails.Columns["CenaOstat"].DisplayFormat.FormatString = "n2";
                                        this.gridViewReportDetails.Columns["CenaAmort"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                                        this.gridViewReportDetails.Columns["CenaAmort"].DisplayFormat.FormatString = "n2";
                                        this.gridViewReportDetails.Columns["PodRazdelImu"].Width = 80;
                                        this.gridViewReportDetails.Columns["NumReestr"].Width = 70;
                                        this.gridViewReportDetails.Columns["DateReestrIn"].Width = 65;
                                        this.gridViewReportDetails.Columns["DateReestrOut"].Width = 65;
                                        this.gridViewReportDetails.Columns["InventNumber"].Width = 100;
                                        this.gridViewReportDetails.Columns["Adres"].Width = 150;
                                        this.gridViewReportDetails.Columns["Kolvo"].Width = 50;
                                        this.gridViewReportDetails.Columns["CenaBalans"].Width = 90;
                                        this.gridViewReportDetails.Columns["CenaOstat"].Width = 90;
                                        this.gridViewReportDetails.Columns["CenaAmort"].Width = 90;
                                        this.gridViewReportDetails.Columns["PodRazdelImu"].OptionsColumn.FixedWidth = true;
                                        this.gridViewReportDetails.Columns["DateReestrIn"].OptionsColumn.FixedWidth = true;
                                        this.gridViewReportDetails.Columns["DateReestrOut"].OptionsColumn.FixedWidth = true;
                                        this.gridViewReportDetails.Columns["InventNumber"].OptionsColumn.FixedWidth = true;
                                        this.gridViewReportDetails.Columns["Kolvo"].OptionsColumn.FixedWidth = true;
                                        this.gridViewReportDetails.Columns["CenaBalans"].OptionsColumn.FixedWidth = true;
                                        this.gridViewReportDetails.Columns["CenaOstat"].OptionsColumn.FixedWidth = true;
                                        this.gridViewReportDetails.Columns["CenaAmort"].OptionsColumn.FixedWidth = true;
                                        this.gridViewReportDetails.OptionsView.ShowFooter = true;
                                        this.gridViewReportDetails.Columns["Name"].Summary.Add(DevExpress.Data.SummaryItemType.Count, "Oid", "Кол: {0}");
                                        // For movable property the quantity Kolvo is summed as
                                        // well, shown without a number format.
                                        this.gridViewReportDetails.Columns["Kolvo"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Kolvo", "{0}");
                                        this.gridViewReportDetails.Columns["CenaBalans"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "CenaBalans", "{0:n2}");
                                        this.gridViewReportDetails.Columns["CenaOstat"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "CenaOstat", "{0:n2}");
                                        this.gridViewReportDetails.Columns["CenaAmort"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "CenaAmort", "{0:n2}");
                                        break;
                                    }
                            }

                            // столбцы просчитали и сформировали колонки
                            _FIRST_INIT_gridViewReportDetails = false;
                            // The type-specific layout file (details_0 or details_1) is restored
                            // after the defaults are built, so a saved template wins over them.
                            ShablonLayoutOnXml("restore", "details");
                        }
                    }
                    sess.Disconnect();
                }
            }
            catch (Exception Err)
            {
                SOLRILIAGlobal._logger.Debug(string.Format("{0}" + @"
                         {1}", Err.Message, Err.StackTrace));
                XtraMessageBox.Show(Err.Message);
            }
        }
        /// <summary>
        /// Same hit-test rule as the report grid: only a double-click on a detail row or cell
        /// starts editing.
        /// </summary>
        private void gridViewReportDetails_DoubleClick(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            GridHitInfo hitInfo = view.CalcHitInfo(view.GridControl.PointToClient(Control.MousePosition));
            if (hitInfo.InRow || hitInfo.InRowCell)
            {
                btnControlReportDetailEdit_Click(null, null);
            }
        }
        private void btnControlReportDetailNew_Click(object sender, EventArgs e)
        {
            EditPosition();
        }
        /// <summary>
        /// Reads the Oid of the focused detail row and passes it to EditPosition; a negative
        /// handle, such as in an empty grid, does nothing.
        /// </summary>
        private void btnControlReportDetailEdit_Click(object sender, EventArgs e)
        {
            int i = gridViewReportDetails.FocusedRowHandle;
            if (i >= 0)
            {
                int id = (int)gridViewReportDetails.GetRowCellValue(i, "Oid");
                EditPosition(id);
            }
        }
        private void EditPosition(int id = -1)
        {
        }
        private void btnControlReportDetailDelete_Click(object sender, EventArgs e)
        {
            try
            {
                int i = gridViewReportDetails.FocusedRowHandle;
                if (i >= 0)
                {
                    int id = (int)gridViewReportDetails.GetRowCellValue(i, "Oid");
                    String sName = (string)gridViewReportDetails.GetRowCellValue(i, "Name");

                    String sMess = "Действительно удалить Позицию: \""+sName+"\"";
                    XtraMessageBox.Show(sMess, " Сообщение", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                }
            }
            catch (Exception Err)
            {
                SOLRILIAGlobal._logger.Debug(string.Format("{0}" + @"
                         {1}", Err.Message, Err.StackTrace));
                XtraMessageBox.Show(Err.Message);
            }
        }
        /// <summary>
        /// Blanks the text of cells holding a zero Double or Decimal, or DateTime.MinValue.
        /// Generation and import store missing registry dates as default(DateTime), which is
        /// DateTime.MinValue, so those cells appear empty instead of as 01.01.01 in the dd.MM.yy
        /// format. Types are matched by runtime type name, so values of other types, integers
        /// included, are drawn as usual.
        /// </summary>
        private void gridViewReportDetails_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.CellValue == null)
                return;
            if (
                (e.CellValue.GetType().Name == "Double" && (double)e.CellValue == 0) ||
                (e.CellValue.GetType().Name == "Decimal" && (decimal)e.CellValue == 0) ||
                (e.CellValue.GetType().Name == "DateTime" && (DateTime)e.CellValue == DateTime.MinValue)
                )
                e.DisplayText = string.Empty;
        }
        private void chkbtnReportDetailFind_CheckedChanged(object sender, EventArgs e)
        {
            gridViewReportDetails.ShowFindPanel();
        }
        /// <summary>
        /// Saves both grids' current layouts; the details layout goes to the file for the current
        /// _iTypeReport, so each report type keeps its own template.
        /// </summary>
        private void btnShablonSave_Click(object sender, EventArgs e)
        {
            ShablonLayoutOnXml("save", "reports");
            ShablonLayoutOnXml("save", "details");
        }
        /// <summary>
        /// Saves or restores one grid's layout in an XML file under the application's tmp folder.
        /// sTable 'reports' selects gridViewReport and 'details' gridViewReportDetails; any sAction
        /// other than 'save' restores. Exceptions are caught, logged and shown.
        /// </summary>
        private void ShablonLayoutOnXml(string sAction, string sTable)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView oGridView = null;
                switch (sTable)
                {
                    case "reports": oGridView = gridViewReport; break;
                    case "details": oGridView = gridViewReportDetails; break;
                }
                string s_elem = sTable;
                // Details layouts are kept per report type: with _iTypeReport 1 the file is
                // '<StartupPath>\tmp\shablon_Otchet_details_1.xml', while the report list uses
                // 'shablon_Otchet_reports.xml'.
                if (sTable == "details") s_elem += "_" + _iTypeReport.ToString();
                String s_FileName = Application.StartupPath + @"\tmp\" + "shablon_Otchet_"+ s_elem + ".xml";

                if (sAction == "save")
                {
                    oGridView.SaveLayoutToXml(s_FileName);
                }
                else
                {
                    // When no layout has been saved yet but a file with the same name plus '~~'
                    // exists, it is copied into place and then restored, so that file serves as
                    // the starting layout.
                    if (!File.Exists(s_FileName) && File.Exists(s_FileName + "~~"))
                    {
                        File.Copy(s_FileName + "~~", s_FileName);
                        Thread.Sleep(1000);
                    }

                    // With neither file present the grid keeps the layout set in code.
                    if (File.Exists(s_FileName))
                    {
                        oGridView.RestoreLayoutFromXml(s_FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format("{0}" + @"
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Rescales the splitter between the report list and the details when the container is
        /// resized. It reads the stored position and the height it was stored at from the local
        /// settings, passing the current values as the second argument; the read passes false,
        /// false, whereas SplitterPositionChanged passes true, true. Rescaling happens only when
        /// the stored position differs from the current one.
        /// </summary>
        private void splitContainerControl2_SizeChanged(object sender, EventArgs e)
        {
            // положение разделителя интерполируем в зависимости от размера окна
            using (var sess = SOLRILIAGlobal.oXpo.Get_SessionLocal(""))
            {
                int i1 = Convert.ToInt32(SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(sess, "form_Otchet_splitCont2_position", splitContainerControl2.SplitterPosition.ToString(), false, false, 1));
                int i2 = Convert.ToInt32(SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(sess, "form_Otchet_splitCont2_height", splitContainerControl2.Height.ToString(), false, false, 1));
                if (i1 != splitContainerControl2.SplitterPosition)
                {
                    // The new position keeps the stored ratio: stored 251 at height 604 and a new
                    // height of 500 give 500 × 251 / 604 ≈ 207.8, which Convert.ToInt32 rounds to
                    // 208.
                    i1 = Convert.ToInt32(splitContainerControl2.Height * (Convert.ToDouble(i1) / Convert.ToDouble(i2)));
                    // The result is clamped to at least 70 and at most the stored height minus
                    // 124; with a stored height of 604 the ceiling is 480. The ceiling uses the
                    // stored height, not the new one.
                    if (i1 < 70) i1 = 70;
                    if (i1 > (i2 - 124)) i1 = i2 - 124;
                    splitContainerControl2.SplitterPosition = i1;
                }
                sess.Disconnect();
            }
        }
        /// <summary>
        /// Writes the current splitter position and container height to the local settings each
        /// time the splitter moves, giving the SizeChanged handler the pair it scales from.
        /// </summary>
        private void splitContainerControl2_SplitterPositionChanged(object sender, EventArgs e)
        {
            // сохраняем положение разделителя и высоту
            using (var sess = SOLRILIAGlobal.oXpo.Get_SessionLocal(""))
            {
                int i1 = Convert.ToInt32(SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(sess, "form_Otchet_splitCont2_position", splitContainerControl2.SplitterPosition.ToString(), true, true, 1));
                int i2 = Convert.ToInt32(SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(sess, "form_Otchet_splitCont2_height", splitContainerControl2.Height.ToString(), true, true, 1));
                sess.Disconnect();
            }
        }
        /// <summary>
        /// Same rescaling as splitContainerControl2_SizeChanged, for the splitter between the two
        /// filter trees, under its own settings keys. Stored 172 at height 604 and a new height of
        /// 700 give 700 × 172 / 604 ≈ 199.3, so 199, inside the 70 to 480 range.
        /// </summary>
        private void splitContainerControl3_SizeChanged(object sender, EventArgs e)
        {
            // положение разделителя интерполируем в зависимости от размера окна
            using (var sess = SOLRILIAGlobal.oXpo.Get_SessionLocal(""))
            {
                int i1 = Convert.ToInt32(SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(sess, "form_Otchet_splitCont3_position", splitContainerControl3.SplitterPosition.ToString(), false, false, 1));
                int i2 = Convert.ToInt32(SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(sess, "form_Otchet_splitCont3_height", splitContainerControl3.Height.ToString(), false, false, 1));
                if (i1 != splitContainerControl3.SplitterPosition)
                {
                    i1 = Convert.ToInt32(splitContainerControl3.Height * (Convert.ToDouble(i1) / Convert.ToDouble(i2)));
                    if (i1 < 70) i1 = 70;
                    if (i1 > (i2 - 124)) i1 = i2 - 124;
                    splitContainerControl3.SplitterPosition = i1;
                }
                sess.Disconnect();
            }
        }
        /// <summary>
        /// Stores position and height for splitContainerControl3 under the keys its SizeChanged
        /// handler reads.
        /// </summary>
        private void splitContainerControl3_SplitterPositionChanged(object sender, EventArgs e)
        {
            // сохраняем положение разделителя и высоту
            using (var sess = SOLRILIAGlobal.oXpo.Get_SessionLocal(""))
            {
                int i1 = Convert.ToInt32(SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(sess, "form_Otchet_splitCont3_position", splitContainerControl3.SplitterPosition.ToString(), true, true, 1));
                int i2 = Convert.ToInt32(SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(sess, "form_Otchet_splitCont3_height", splitContainerControl3.Height.ToString(), true, true, 1));
                sess.Disconnect();
            }
        }
        /// <summary>
        /// Each filter control reloads the report list on change, except during formOtchet_Load,
        /// when the flag defers to the single refresh at its end.
        /// </summary>
        private void treeListBalansoderjatel_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            if (_form_load) return;

            LoadReports();
        }
        private void treeListTypeReports_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            if (_form_load) return;

            LoadReports();
        }
        private void cmbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_form_load) return;

            LoadReports();
        }
        private void cmbMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_form_load) return;

            LoadReports();
        }

        /// <summary>
        /// Draws the Level 0 'Все' node in bold so it stands apart from the real entries;
        /// treeListTypeReports uses the same rule.
        /// </summary>
        private void treeListBalansoderjatel_NodeCellStyle(object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e)
        {
            if (e.Node.Level == 0) e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
        }

        private void treeListTypeReports_NodeCellStyle(object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e)
        {
            if (e.Node.Level == 0) e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold); 
        }
        /// <summary>
        /// Fills the focused report with rows copied from the asset tables: for type 0 each
        /// set_ImuNeDvij object the collection loads, for type 1 each set_ImuDvij. If the report
        /// already has rows of that detail class, two confirmations are needed before they are
        /// deleted and regenerated. The branch is picked by _iTypeReport, which
        /// gridViewReport_FocusedRowChanged set when this row was focused.
        /// </summary>
        private void btnReportGenerateFromData_Click(object sender, EventArgs e)
        {
            // получили Отчет по текущей записи перешли к разнесению
            int i_report = -1;
            int i = gridViewReport.FocusedRowHandle;
            // Without a focused report row there is nothing to fill; the user is asked to create a
            // report header first.
            if (i >= 0 && gridViewReport.GetRow(i) != null)
            {
                i_report = (int)((DevExpress.Xpo.ViewRecord)gridViewReport.GetRow(i))["Oid"];
            }
            else
            {
                XtraMessageBox.Show("Сформируйте Заголовок отчета предварительно !", "Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            try
            {
                using (var sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer(""))
                {
                    // Карточка Отчета
                    set_Report oReport = sess.GetObjectByKey<set_Report>(i_report, true);
                    if (oReport == null)
                    {
                        XtraMessageBox.Show("Не удалось получить объект Заголовка отчета !", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    switch (_iTypeReport)
                    {
                        case 0: // Недвижимое имущество
                            {
                                // FindObject returns one matching detail or null, which is enough
                                // to tell whether the report is already filled.
                                var oCur = sess.FindObject<set_ReportDetailsNedvijImu>(new DevExpress.Data.Filtering.BinaryOperator("Report", oReport));
                                if (oCur != null)
                                {
                                    String sMess = "Отчет \"" + oReport.Name + "\" заполнен." + Environment.NewLine;
                                    sMess += "Удалить информацию по нему ? и переформировать заного ?";
                                    // Two separate Yes/No prompts, each defaulting to No, guard
                                    // the deletion of existing rows; No on either returns before
                                    // anything is changed.
                                    if (XtraMessageBox.Show(sMess, " Сообщение", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                    {
                                        return;
                                    }
                                    sMess = "Подтвердите свое решение еще раз !" + Environment.NewLine + "Действительно переформировать ?";
                                    if (XtraMessageBox.Show(sMess, " Сообщение", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                    {
                                        return;
                                    }
                                    DevExpress.Xpo.XPCollection<set_ReportDetailsNedvijImu> lCur = new DevExpress.Xpo.XPCollection<set_ReportDetailsNedvijImu>(sess,
                                                                        new DevExpress.Data.Filtering.BinaryOperator("Report", oReport));
                                    // Existing details are deleted before the new ones are built,
                                    // so regeneration replaces the rows instead of adding to them.
                                    sess.Delete(lCur);
                                }
                                // The source collection has no criterion, so all set_ImuNeDvij
                                // objects the session returns are copied, regardless of the
                                // report's holder, year or month.
                                DevExpress.Xpo.XPCollection<set_ImuNeDvij> l = new DevExpress.Xpo.XPCollection<set_ImuNeDvij>(sess);
                                if (l != null)
                                {
                                    DevExpress.Xpo.XPCollection<set_ReportDetailsNedvijImu> lRep = new DevExpress.Xpo.XPCollection<set_ReportDetailsNedvijImu>(sess,
                                                                                                new DevExpress.Data.Filtering.BinaryOperator("Report", oReport));
                                    foreach (set_ImuNeDvij oElem in l)
                                    {
                                        // Each asset becomes one detail row with Index 0 and an
                                        // empty Kod. A null registry date becomes
                                        // default(DateTime), i.e. DateTime.MinValue, which the
                                        // details grid draws blank and the export writes as an
                                        // empty string; PodRazdelImu is stored as the subsection's
                                        // name text.
                                        lRep.Add(new set_ReportDetailsNedvijImu(sess)
                                        {
                                            Report = oReport,
                                            Index = 0,
                                            Kod = string.Empty,
                                            Adres = oElem.Adres,
                                            Area = oElem.Area,
                                            CenaBalans = oElem.CenaBalans,
                                            CenaKadastr = oElem.CenaKadastr,
                                            CenaOstat = oElem.CenaOstat,
                                            Comment = oElem.Comment,
                                            DateReestrIn = oElem.DateReestrIn == null ? default(DateTime) : Convert.ToDateTime(oElem.DateReestrIn),
                                            DateReestrOut = oElem.DateReestrOut == null ? default(DateTime) : Convert.ToDateTime(oElem.DateReestrOut),
                                            KadastrNumber = oElem.KadastrNumber,
                                            NumReestr = oElem.NumReestr,
                                            Name = oElem.Name,
                                            PodRazdelImu = oElem.PodRazdelImu.Name
                                        });
                                    }
                                    // All new rows are saved together after the loop.
                                    sess.Save(lRep);
                                }
                                else
                                {
                                    XtraMessageBox.Show("Нет данных для формирования Отчета !", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                break;
                            }
                        case 1: // Движимое имущество
                            {
                                // Same flow for movable property: check for existing rows, confirm
                                // twice, delete, then copy each set_ImuDvij including its quantity
                                // Kolvo and inventory number.
                                var oCur = sess.FindObject<set_ReportDetailsDvijImu>(new DevExpress.Data.Filtering.BinaryOperator("Report", oReport));
                                if (oCur != null)
                                {
                                    String sMess = "Отчет \"" + oReport.Name + "\" заполнен." + Environment.NewLine;
                                    sMess += "Удалить информацию по нему ? и переформировать заного ?";
                                    if (XtraMessageBox.Show(sMess, " Сообщение", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                    {
                                        return;
                                    }
                                    sMess = "Подтвердите свое решение еще раз !" + Environment.NewLine + "Действительно переформировать ?";
                                    if (XtraMessageBox.Show(sMess, " Сообщение", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                    {
                                        return;
                                    }
                                    DevExpress.Xpo.XPCollection<set_ReportDetailsDvijImu> lCur = new DevExpress.Xpo.XPCollection<set_ReportDetailsDvijImu>(sess,
                                                                        new DevExpress.Data.Filtering.BinaryOperator("Report", oReport));
                                    sess.Delete(lCur);
                                }
                                DevExpress.Xpo.XPCollection<set_ImuDvij> l = new DevExpress.Xpo.XPCollection<set_ImuDvij>(sess);
                                if (l != null)
                                {
                                    DevExpress.Xpo.XPCollection<set_ReportDetailsDvijImu> lRep = new DevExpress.Xpo.XPCollection<set_ReportDetailsDvijImu>(sess,
                                                                                                new DevExpress.Data.Filtering.BinaryOperator("Report", oReport));
                                    foreach (set_ImuDvij oElem in l)
                                    {
                                        lRep.Add(new set_ReportDetailsDvijImu(sess)
                                        {
                                            Report = oReport,
                                            Index = 0,
                                            Kod = string.Empty,
                                            Adres = oElem.Adres,
                                            CenaBalans = oElem.CenaBalans,
                                            CenaOstat = oElem.CenaOstat,
                                            Comment = oElem.Comment,
                                            DateReestrIn = oElem.DateReestrIn == null ? default(DateTime) : Convert.ToDateTime(oElem.DateReestrIn),
                                            DateReestrOut = oElem.DateReestrOut == null ? default(DateTime) : Convert.ToDateTime(oElem.DateReestrOut),
                                            InventNumber = oElem.InventNumber,
                                            NumReestr = oElem.NumReestr,
                                            Name = oElem.Name,
                                            PodRazdelImu = oElem.PodRazdelImu.Name,
                                            Kolvo = oElem.Kolvo
                                        });
                                    }
                                    sess.Save(lRep);
                                }
                                else
                                {
                                    XtraMessageBox.Show("Нет данных для формирования Отчета !", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }

                                break;
                            }
                    }
                    sess.Disconnect();
                }
                // Reached when the switch finishes without an early return; the details grid is
                // then reloaded so the new rows appear.
                XtraMessageBox.Show("Отчет сформирован !", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                gridViewReport_FocusedRowChanged(null, null);
            }
            catch (Exception Err)
            {
                SOLRILIAGlobal._logger.Debug(string.Format("{0}" + @"
                         {1}", Err.Message, Err.StackTrace));
                XtraMessageBox.Show(Err.Message);
            }
        }

        /// <summary>
        /// Exports the details of the focused report to Excel through an .xlt template chosen by
        /// _iTypeReport. Only details whose Oid appears among the rows currently shown in
        /// gridViewReportDetails are written, so a find-panel filter narrows the export. The user
        /// picks a target folder first; cancelling exits without exporting.
        /// </summary>
        private void btnReportExportXLS_Click(object sender, EventArgs e)
        {
            try
            {
                // Выгружаем выбранный (отмеченный мышью) отчет
                int i_report = -1;
                int i = gridViewReport.FocusedRowHandle;
                if (i >= 0 && gridViewReport.GetRow(i) != null)
                {
                    i_report = (int)((DevExpress.Xpo.ViewRecord)gridViewReport.GetRow(i))["Oid"];
                }
                else
                {
                    XtraMessageBox.Show("Не выбран Отчет для выгрузки !", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Директория куда будет сохранать файлы
                string p = "C:\\";
                string p_exp = string.Empty;
                // The folder dialog starts at C:\ and offers no new-folder button; p_exp stays
                // empty unless OK is pressed, and the empty check below then ends the export.
                FolderBrowserDialog folder = new FolderBrowserDialog() { SelectedPath = p, Description = "Выберите директорию:", ShowNewFolderButton = false };
                if (folder.ShowDialog() == DialogResult.OK)
                {
                    p_exp = folder.SelectedPath;
                }
                if("" == p_exp) return;

                using (var sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer(""))
                {

                    // Карточка Отчета
                    DevExpress.Data.Filtering.CriteriaOperator oCrit = null;
                    // Reloaded from the database as in the focus handler; a missing report raises
                    // an exception that the catch block logs and shows.
                    set_Report oReport = sess.GetObjectByKey<set_Report>(i_report, true);
                    if (oReport != null)
                    {
                        oCrit = new DevExpress.Data.Filtering.BinaryOperator("Report", oReport);
                    }
                    else
                        throw new Exception("Ошибка при идентификации Отчета.");

                    // The report name joins report type name, year, month text and trimmed holder
                    // name: type 'T', year 2015, month 3 and holder 'H' give 'T 2015 <month 3
                    // text> (H)', the month text coming from GetMonthStr.
                    string sName_rep = oReport.TypeReport.Name + " " + oReport.Year.ToString() + " " + SOLRILIAGlobal.oFunc.GetMonthStr(oReport.Month) + " (" + oReport.Balansoderjatel.Name.Trim() + ")";
                    string NameShabl = string.Empty;
                    DataTable tblH = new DataTable();
                    System.Collections.Generic.List<int> l_iModif = new System.Collections.Generic.List<int>();
                    // Collects the Oid of each row handle from 0 to RowCount - 1, i.e. the rows
                    // the details grid currently shows; the loops below export only details in
                    // this list.
                    for (int ii = 0; ii < gridViewReportDetails.RowCount; ii++)
                    {
                        l_iModif.Add(Convert.ToInt32(gridViewReportDetails.GetRowCellValue(ii, "Oid")));
                    }
                    // Each branch defines the DataTable columns in the order they are added and
                    // picks the matching template file; a type other than 0 or 1 leaves NameShabl
                    // empty and the table without columns.
                    switch (_iTypeReport)
                    {
                        case 0: // Недвижимое имущество
                            {
                                NameShabl = "Выгрузка недвижимого имущества.xlt";

                                tblH.Columns.Add("PodRazdelImu", typeof(string));
                                tblH.Columns.Add("NumReestr", typeof(string));
                                tblH.Columns.Add("Kod", typeof(string));
                                tblH.Columns.Add("Name", typeof(string));
                                tblH.Columns.Add("DateReestrIn", typeof(string));
                                tblH.Columns.Add("DateReestrOut", typeof(string));
                                tblH.Columns.Add("KadastrNumber", typeof(string));
                                tblH.Columns.Add("Area", typeof(decimal));
                                tblH.Columns.Add("Adres", typeof(string));
                                tblH.Columns.Add("CenaKadastr", typeof(decimal));
                                tblH.Columns.Add("CenaBalans", typeof(decimal));
                                tblH.Columns.Add("CenaOstat", typeof(decimal));
                                tblH.Columns.Add("Comment", typeof(string));

                                DevExpress.Xpo.XPCollection<set_ReportDetailsNedvijImu> l = new DevExpress.Xpo.XPCollection<set_ReportDetailsNedvijImu>(sess,
                                                                    new DevExpress.Data.Filtering.BinaryOperator("Report", oReport));
                                if (l != null)
                                {
                                    foreach (set_ReportDetailsNedvijImu oElem in l)
                                    {
                                        if (l_iModif.Contains(oElem.Oid))
                                        {
                                            DataRow rowH = tblH.NewRow();
                                            rowH["PodRazdelImu"] = oElem.PodRazdelImu;
                                            rowH["NumReestr"] = oElem.NumReestr;
                                            rowH["Kod"] = oElem.Kod;
                                            rowH["Name"] = oElem.Name;

                                            // Dates are written as short-date strings in the
                                            // current culture; DateTime.MinValue, the value used
                                            // for a missing date, becomes an empty cell.
                                            rowH["DateReestrIn"] = oElem.DateReestrIn.Date == DateTime.MinValue ? string.Empty : oElem.DateReestrIn.Date.ToShortDateString();
                                            rowH["DateReestrOut"] = oElem.DateReestrOut.Date == DateTime.MinValue ? string.Empty : oElem.DateReestrOut.Date.ToShortDateString();
                                            rowH["KadastrNumber"] = oElem.KadastrNumber;
                                            rowH["Area"] = oElem.Area;
                                            rowH["Adres"] = oElem.Adres;
                                            rowH["CenaKadastr"] = oElem.CenaKadastr;
                                            rowH["CenaBalans"] = oElem.CenaBalans;
                                            rowH["CenaOstat"] = oElem.CenaOstat;
                                            rowH["Comment"] = oElem.Comment;
                                            tblH.Rows.Add(rowH);
                                        }
                                    }
                                }
                                break;
                            }
                        case 1: // Движимое имущество
                            {
                                NameShabl = "Выгрузка движимого имущества.xlt";

                                tblH.Columns.Add("PodRazdelImu", typeof(string));
                                tblH.Columns.Add("NumReestr", typeof(string));
                                tblH.Columns.Add("Kod", typeof(string));
                                tblH.Columns.Add("Name", typeof(string));
                                tblH.Columns.Add("DateReestrIn", typeof(string));
                                tblH.Columns.Add("DateReestrOut", typeof(string));
                                tblH.Columns.Add("InventNumber", typeof(string));
                                tblH.Columns.Add("Adres", typeof(string));
                                tblH.Columns.Add("Kolvo", typeof(decimal));
                                tblH.Columns.Add("CenaBalans", typeof(decimal));
                                tblH.Columns.Add("CenaOstat", typeof(decimal));
                                tblH.Columns.Add("Comment", typeof(string));

                                DevExpress.Xpo.XPCollection<set_ReportDetailsDvijImu> l = new DevExpress.Xpo.XPCollection<set_ReportDetailsDvijImu>(sess,
                                                                    new DevExpress.Data.Filtering.BinaryOperator("Report", oReport));
                                if (l != null)
                                {
                                    foreach (set_ReportDetailsDvijImu oElem in l)
                                    {
                                        if (l_iModif.Contains(oElem.Oid))
                                        {
                                            DataRow rowH = tblH.NewRow();
                                            rowH["PodRazdelImu"] = oElem.PodRazdelImu;
                                            rowH["NumReestr"] = oElem.NumReestr;
                                            rowH["Kod"] = oElem.Kod;
                                            rowH["Name"] = oElem.Name;

                                            rowH["DateReestrIn"] = oElem.DateReestrIn.Date == DateTime.MinValue ? string.Empty : oElem.DateReestrIn.Date.ToShortDateString();
                                            rowH["DateReestrOut"] = oElem.DateReestrOut.Date == DateTime.MinValue ? string.Empty : oElem.DateReestrOut.Date.ToShortDateString();
                                            rowH["InventNumber"] = oElem.InventNumber;
                                            rowH["Adres"] = oElem.Adres;
                                            rowH["Kolvo"] = oElem.Kolvo;
                                            rowH["CenaBalans"] = oElem.CenaBalans;
                                            rowH["CenaOstat"] = oElem.CenaOstat;
                                            rowH["Comment"] = oElem.Comment;
                                            tblH.Rows.Add(rowH);
                                        }
                                    }
                                }
                                break;
                            }
                    }
                    string strFullNameFileExcel = String.Empty;
                    string p_source = p_exp;
                    // CheckTemplatesToExport may adjust the report name, output path and source
                    // folder through its ref arguments; a false result ends the export here.
                    if (!SOLRILIAGlobal.oFunc.CheckTemplatesToExport(NameShabl, ref sName_rep, ref strFullNameFileExcel, ref p_source, "xls", true)) return;
                    // формируем таблицу с данными для экспортирования в один эксель

                    DataSet dsExch = new DataSet();
                    // The exporter takes a DataSet, so the single table is wrapped in one.
                    dsExch.Tables.Add(tblH);

                    OutProject.cls_MSExcel_VFP oExportExcel = new OutProject.cls_MSExcel_VFP(NameShabl, DateTime.Now, strFullNameFileExcel, p_source, sName_rep);
                    
                    // Text slots 1 and 2 receive the holder name and the period line 'за <month>
                    // <year> г.' before the table is exported.
                    oExportExcel.SetText(1, oReport.Balansoderjatel.Name.Trim());
                    oExportExcel.SetText(2, "за " + SOLRILIAGlobal.oFunc.GetMonthStr(oReport.Month) + " " + oReport.Year.ToString() + " г.");

                    oExportExcel.ExportTablesToExcel(dsExch, true, false);
                    sess.Disconnect();
                }
            }
            catch (Exception Err)
            {
                SOLRILIAGlobal._logger.Debug(string.Format("{0}" + @"
                         {1}", Err.Message, Err.StackTrace));
                XtraMessageBox.Show(Err.Message);
            }
        }
        /// <summary>
        /// Imports details for the focused report from an .xls file. It refuses when the report
        /// already has set_ReportDetails rows or when SOLRILIAGlobal.oApp.AppWorkThread exists and
        /// is not Stopped. The import runs synchronously in ImportReportXLS, after which the
        /// details grid is reloaded.
        /// </summary>
        private void btnReportImportXLS_Click(object sender, EventArgs e)
        {
            //загружаем выбранный отчет.
            int i_report = -1;
            int i = gridViewReport.FocusedRowHandle;
            if (i >= 0 && gridViewReport.GetRow(i) != null)
            {
                i_report = (int)((DevExpress.Xpo.ViewRecord)gridViewReport.GetRow(i))["Oid"];
            }
            else
            {
                XtraMessageBox.Show("Не выбран Отчет для загрузки !", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Any existing detail row for this report blocks the import, so file rows are never
            // mixed with rows already stored.
            DevExpress.Xpo.XPCollection<set_ReportDetails> l = new DevExpress.Xpo.XPCollection<set_ReportDetails>(SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer(""),
                                                                new DevExpress.Data.Filtering.BinaryOperator("Report.Oid", i_report));
            if (l != null && l.Count > 0)
            {
                XtraMessageBox.Show("Вданном Отчете присутствуют данные ! Сначала удалите их, чтобы загрузить новые из файла !", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (SOLRILIAGlobal.oApp.AppWorkThread != null && SOLRILIAGlobal.oApp.AppWorkThread.ThreadState != System.Threading.ThreadState.Stopped)
            {
                XtraMessageBox.Show("Уже запущен некоторый поток. 2-й запустить нет возможностей.", " Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string sFileName = string.Empty;
            // The dialog lists only .xls files and opens in the application's base directory;
            // cancelling returns without importing.
            OpenFileDialog oFileDialog = new OpenFileDialog(){Filter = "XLS files (*.xls)|*.xls", Title = "Select a XLS-file", DefaultExt = "xls", InitialDirectory = SOLRILIAGlobal.oApp.BaseDirectory };
            if (oFileDialog.ShowDialog() == DialogResult.OK)
            {
                sFileName = oFileDialog.FileName;
            }
            else
                return;

            // The details refresh runs after the import returns, so the new rows show in the lower
            // grid.
            ImportReportXLS(i_report, sFileName);
            gridViewReport_FocusedRowChanged(null, null);
        }
        /// <summary>
        /// Reads the first worksheet of import_filename through Excel interop, from A7 over the
        /// block around it, then creates one detail per data row for report id_rep using the column
        /// layout for _iTypeReport (13 columns for type 0, 12 for type 1). Rows whose name,
        /// registry number and code are all empty are skipped. All new rows are saved in one call
        /// per branch; progress goes through BeginInvoke and the main form's info text.
        /// </summary>
        private void ImportReportXLS(int id_rep, string import_filename)
        {
            // An empty file name does nothing; btnReportImportXLS_Click passes only a name chosen
            // in the dialog.
            if(import_filename == string.Empty) return;

            // этап-1 
            Microsoft.Office.Interop.Excel.Application app = new Microsoft.Office.Interop.Excel.Application();
            // A new Excel instance is started for each import and opens the workbook.
            Microsoft.Office.Interop.Excel._Workbook ExcelWorkbook = app.Workbooks.Open(import_filename);
            // Worksheets[1] is the first sheet, interop collections being 1-based.
            Microsoft.Office.Interop.Excel._Worksheet ExcelWorksheet = (Microsoft.Office.Interop.Excel._Worksheet)ExcelWorkbook.Worksheets[1];
            ExcelWorksheet.Select();

            int FirstColumn = 0;
            int FirstRow = 0;
            int LastColumn = 0;
            int LastRow = 0;

            FirstRow = 7; FirstColumn = 1;
            // Reads from the active sheet through app.Cells, not ExcelWorksheet, so the first
            // sheet is selected above; data starts at row 7, column 1, and the extent
            // is the CurrentRegion around A7, so a blank row or column inside the data ends the
            // import early.
            LastRow = app.Cells[FirstRow, FirstColumn].CurrentRegion.EntireRow.Resize().Count + FirstRow - 1;
            LastColumn = app.Cells[FirstRow, FirstColumn].CurrentRegion.EntireColumn.Resize().Count + FirstColumn - 1;

            // Worked example: if the region around A7 counts 20 rows and 13 columns, LastRow is 20
            // + 7 - 1 = 26 and LastColumn 13, so A7:M26 is selected and read.
            app.Range[app.Cells[FirstRow, FirstColumn], app.Cells[LastRow, LastColumn]].Select();
            // Value of a multi-cell range comes back as a 1-based object[,] indexed by row and
            // column, which is why the loops run from 1 to Size_Row and use column numbers
            // starting at 1.
            object[,] Values = app.Selection.Value;

            // Values is already a managed copy of the cells, so the workbook can be closed and
            // Excel quit before any row is processed.
            ExcelWorkbook.Close();
            app.Quit();

            // Rows in the selected range, including blank rows that the row check below skips.
            int Size_Row = Values.GetLength(0);
            // этап-2 загружаем
            using (var sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer(""))
            {
                // Карточка Отчета
                set_Report oReport = sess.GetObjectByKey<set_Report>(id_rep, true);
                // A missing report throws here, before any detail is created.
                if (oReport == null)
                {
                    throw new Exception("Ошибка при идентификации Отчета.");
                }

                Program._mainForm.SetFormInfo("Идет Импорт данных");
                // The progress range runs from 0 to the number of rows read.
                BeginInvoke((MethodInvoker)delegate { SOLRILIAGlobal.oApp.Progress_Start(0, Size_Row); });
                switch(_iTypeReport)
                {
                    case 0: // Недвижимое имущество
                        {
                            DevExpress.Xpo.XPCollection<set_ReportDetailsNedvijImu> l = new DevExpress.Xpo.XPCollection<set_ReportDetailsNedvijImu>(sess,
                                                                                        new DevExpress.Data.Filtering.BinaryOperator("Report", oReport));

                            // dt_err is new DateTime(), i.e. DateTime.MinValue, used for a missing
                            // or non-date cell; the grid draws it blank and the export writes it
                            // as empty.
                            DateTime dt_err = new DateTime();
                            for (int i = 1; i <= Size_Row; i++)
                            {
                                // Fixed column map for real property: 1 subsection, 2 registry
                                // number, 3 code, 4 name, 5 and 6 registry in and out dates, 7
                                // cadastral number, 8 area, 9 address, 10 cadastral value, 11
                                // balance value, 12 residual value, 13 comment. Empty cells become
                                // empty strings.
                                string sPodRazdelImu = Values[i, 1] == null ? string.Empty : (string)Values[i, 1].ToString();
                                string sNumReestr = Values[i, 2] == null ? string.Empty : (string)Values[i, 2].ToString();
                                string sKod = Values[i, 3] == null ? string.Empty : (string)Values[i, 3].ToString();
                                string sName = Values[i, 4] == null ? string.Empty : Values[i, 4].ToString();
                                // Only cells Excel already returns as DateTime are accepted; a
                                // date stored as text falls back to dt_err.
                                DateTime dtDateReestrIn = Values[i, 5] == null || Values[i, 5].GetType().Name != "DateTime" ? dt_err : (DateTime)Values[i, 5];
                                DateTime dtDateReestrOut = Values[i, 6] == null || Values[i, 6].GetType().Name != "DateTime" ? dt_err : (DateTime)Values[i, 6];
                                string sKadNumber = Values[i, 7] != null ? (string)Values[i, 7].ToString() : string.Empty;
                                // Numeric cells go through Convert_ToDecimal from
                                // SOLRILIAGlobal.oFunc, so the conversion rules for odd cell
                                // contents are decided there.
                                decimal dArea = SOLRILIAGlobal.oFunc.Convert_ToDecimal(Values[i, 8]);
                                string sAdres = Values[i, 9] == null ? string.Empty : (string)Values[i, 9].ToString();
                                decimal dCenaKadastr = SOLRILIAGlobal.oFunc.Convert_ToDecimal(Values[i, 10]);
                                decimal dCenaBalans = SOLRILIAGlobal.oFunc.Convert_ToDecimal(Values[i, 11]);
                                decimal dCenaOst = SOLRILIAGlobal.oFunc.Convert_ToDecimal(Values[i, 12]);
                                string sComment = Values[i, 13] == null ? string.Empty : (string)Values[i, 13].ToString();

                                // A row is kept when any of name, registry number or code is
                                // filled, so blank rows inside the range are dropped.
                                if (sName != string.Empty || sNumReestr != string.Empty || sKod != string.Empty)
                                {
                                    l.Add(new set_ReportDetailsNedvijImu(sess)
                                    {
                                        Report = oReport,
                                        Index = 0,
                                        Kod = sKod,
                                        Adres = sAdres,
                                        Area = dArea,
                                        CenaBalans = dCenaBalans,
                                        CenaKadastr = dCenaKadastr,
                                        CenaOstat = dCenaOst,
                                        Comment = sComment,
                                        DateReestrIn = dtDateReestrIn,
                                        DateReestrOut = dtDateReestrOut,
                                        KadastrNumber = sKadNumber,
                                        NumReestr = sNumReestr,
                                        Name = sName,
                                        PodRazdelImu = sPodRazdelImu
                                    });
                                }
                                //for Progress Bar
                                BeginInvoke((MethodInvoker)delegate { SOLRILIAGlobal.oApp.Progress_Position(i, true); });
                            }
                            // The new details are added to a collection already filtered to this
                            // report and saved with one Save call after the loop.
                            sess.Save(l);
                            break;
                        }
                    case 1: // Движимое имущество
                        {
                            DevExpress.Xpo.XPCollection<set_ReportDetailsDvijImu> l = new DevExpress.Xpo.XPCollection<set_ReportDetailsDvijImu>(sess,
                                                                                        new DevExpress.Data.Filtering.BinaryOperator("Report", oReport));

                            DateTime dt_err = new DateTime();
                            for (int i = 1; i <= Size_Row; i++)
                            {
                                // Movable property uses 12 columns: 1 subsection, 2 registry
                                // number, 3 code, 4 name, 5 and 6 registry dates, 7 inventory
                                // number, 8 address, 9 quantity, 10 balance value, 11 residual
                                // value, 12 comment.
                                string sPodRazdelImu = Values[i, 1] == null ? string.Empty : (string)Values[i, 1].ToString();
                                string sNumReestr = Values[i, 2] == null ? string.Empty : (string)Values[i, 2].ToString();
                                string sKod = Values[i, 3] == null ? string.Empty : (string)Values[i, 3].ToString();
                                string sName = Values[i, 4] == null ? string.Empty : Values[i, 4].ToString();
                                DateTime dtDateReestrIn = Values[i, 5] == null || Values[i, 5].GetType().Name != "DateTime" ? dt_err : (DateTime)Values[i, 5];
                                DateTime dtDateReestrOut = Values[i, 6] == null || Values[i, 6].GetType().Name != "DateTime" ? dt_err : (DateTime)Values[i, 6];
                                string sInventNumber = Values[i, 7] != null ? (string)Values[i, 7].ToString() : string.Empty;
                                string sAdres = Values[i, 8] == null ? string.Empty : (string)Values[i, 8].ToString();
                                // The quantity goes through Convert_ToInt32 from
                                // SOLRILIAGlobal.oFunc.
                                int ikolvo = SOLRILIAGlobal.oFunc.Convert_ToInt32(Values[i, 9]);
                                decimal dCenaBalans = SOLRILIAGlobal.oFunc.Convert_ToDecimal(Values[i, 10]);
                                decimal dCenaOst = SOLRILIAGlobal.oFunc.Convert_ToDecimal(Values[i, 11]);
                                string sComment = Values[i, 12] == null ? string.Empty : (string)Values[i, 12].ToString();

                                if (sName != string.Empty || sNumReestr != string.Empty || sKod != string.Empty)
                                {
                                    l.Add(new set_ReportDetailsDvijImu(sess)
                                    {
                                        Report = oReport,
                                        Index = 0,
                                        Kod = sKod,
                                        Adres = sAdres,
                                        Kolvo = ikolvo,
                                        CenaBalans = dCenaBalans,
                                        CenaOstat = dCenaOst,
                                        Comment = sComment,
                                        DateReestrIn = dtDateReestrIn,
                                        DateReestrOut = dtDateReestrOut,
                                        InventNumber = sInventNumber,
                                        NumReestr = sNumReestr,
                                        Name = sName,
                                        PodRazdelImu = sPodRazdelImu
                                    });
                                }
                                //for Progress Bar
                                BeginInvoke((MethodInvoker)delegate
                                {
                                    SOLRILIAGlobal.oApp.Progress_Position(i, true);
                                });
                            }
                            sess.Save(l);
                            break;
                        }
                }

                // Progress is stopped and the main form's info text reset after the switch; with a
                // type other than 0 or 1 no rows are created.
                BeginInvoke((MethodInvoker)delegate { SOLRILIAGlobal.oApp.Progress_Stop(); });
                Program._mainForm.SetFormInfo("Информация");

                sess.Disconnect();
            }
        }

        private void btnReportSync_Click(object sender, EventArgs e)
        {
            XtraMessageBox.Show("Функция в разработке !", " Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
