/*
 * Handlers on the main form's ribbon and grids that edit, delete, create and hide organizations,
 * organization events and diary (user) events, switch between work and analysis modes, start the
 * background 1C import, and pass filter, folder and date choices to Get_LocalSettings_Param under
 * "form_Form1_..." keys. Every edit or delete handler follows the same path: it reads the Oid of
 * the focused grid row, loads the object through its own session from
 * SOLRILIAGlobal.oXpo.Get_Session, checks the rights of SOLRILIAGlobal.oXpo.User, and changes or
 * deletes the object. After that it disconnects the session and calls a focus-changed handler
 * (treeListRaions_FocusedNodeChanged, treeListUsers_FocusedNodeChanged or
 * gridView1_FocusedRowChanged) with null arguments so the dependent grid is rebuilt. Many handlers
 * then refocus the row by its Oid. Shared state lives in SOLRILIAGlobal (the current user, TmpOrg,
 * TmpUser, AppWorkThread) and in form fields such as _analiz_active and _FIRST_INIT_gridView1.
 */
using System;
using System.IO.Ports;
using System.Net.Mail;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Threading;

using System.Diagnostics;

using log4net;
using log4net.Config;

using Ionic.Zip;
using Word = Microsoft.Office.Interop.Word;
using Excel = Microsoft.Office.Interop.Excel;

using DevExpress.Xpo;
using DevExpress.XtraBars;

using DevExpress.XtraEditors;
using DevExpress.XtraCharts;

using AuditDV;
using Document;
using TaskPuls;
using cls_Client;
using tcpMessage;

namespace DalvoTia
{
    public partial class Form1 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Форма=Действие(Создание и Операции: Правка, Удаление, Перенос, Копировать)
        /// <summary>
        /// Opens the editor for the focused row of gridView1. The left tab decides what that row
        /// is: page 0 lists organizations, any other page lists diary events.
        /// </summary>
        private void btnOrgAndUserEventsEdit_Click(object sender, EventArgs e)
        {
            // Any exception in the branch is logged at Debug level with its stack trace and shown
            // to the user; the handler never rethrows.
            try
            {
                int row_ind = gridView1.FocusedRowHandle;
                // A negative FocusedRowHandle means no data row is focused, for example when
                // nothing is selected or a group row has focus, so nothing happens.
                if (row_ind >= 0)
                {
                    // The grid must expose an integer "Oid" column; the cast throws if the cell
                    // holds a different type, and the catch below reports it.
                    int f_oid = (int)gridView1.GetRowCellValue(row_ind, "Oid");
                    // Organization branch; the rights check on the next line refuses when the user
                    // has no Rule at all, even for a root user, and otherwise requires root or
                    // FlRuleOrgEdit.
                    if (xtraTabControlLeftHead.SelectedTabPageIndex == 0)
                    {
                        // Действия с Организациями
                        if (SOLRILIAGlobal.oXpo.User.Rule == null || ((!SOLRILIAGlobal.oXpo.User.FlRoot) && !SOLRILIAGlobal.oXpo.User.Rule.FlRuleOrgEdit))
                        {
                            XtraMessageBox.Show("Недостаточно прав для реализации данной операции !", " Сообщение", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            return;
                        }

                        // The editor is built from the Oid; it loads the organization itself.
                        formEdit_Org pf = new DalvoTia.formEdit_Org(f_oid);
                        // When Open_formOrg_inDialog is false the editor runs modally and the grid
                        // is refreshed afterwards. When it is true the form is shown modelessly
                        // and this handler neither waits for it nor refreshes.
                        if (!SOLRILIAGlobal.oApp.Open_formOrg_inDialog)
                        {
                            pf.ShowDialog();
                            if (pf.FlagOK)
                            {
                                // Takes the Id back from the form, so focus follows the record the
                                // form reports rather than the one that was clicked.
                                f_oid = pf.Id;

                                // Rebuilds the organization grid first; LocateByValue can only
                                // find the row after the reload, so these two lines must keep this
                                // order.
                                treeListRaions_FocusedNodeChanged(null, null);
                                gridView1.FocusedRowHandle = gridView1.LocateByValue("Oid", f_oid);
                            }
                        }
                        else
                        {
                            pf.Show();
                        }
                    }
                    else
                    {
                        // Действия с Событиями в Ежедневнике
                        formEdit_UserEvent pf = new DalvoTia.formEdit_UserEvent(f_oid);
                        // Diary events are always edited modally and need no rights check here,
                        // unlike organizations.
                        pf.ShowDialog();
                        if (pf.FlagOK)
                        {
                            f_oid = pf.Id;
                            // Reloads the diary-event grid for the current user node, then puts
                            // focus back on the edited event.
                            treeListUsers_FocusedNodeChanged(null, null);
                            gridView1.FocusedRowHandle = gridView1.LocateByValue("Oid", f_oid);
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                SOLRILIAGlobal._logger.Debug(String.Format("{0}\r\n                         {1}", ee.Message, ee.StackTrace));
                XtraMessageBox.Show(ee.Message);
            }
        }

        /// <summary>
        /// Deletes the focused row of gridView1 after a Yes/No confirmation whose default button is
        /// No. Organizations are handled on left tab 0 and diary events on other tabs, and each
        /// kind has its own rights rule.
        /// </summary>
        private void btnOrgAndUserEventsDelete_Click(object sender, EventArgs e)
        {
            try
            {
                int row_ind = gridView1.FocusedRowHandle;
                if (row_ind >= 0)
                {
                    int f_oid = (int)gridView1.GetRowCellValue(row_ind, "Oid");
                    // СОБЫТИЯ И СОБЫТИЯ В ЕЖЕДНЕВНИКЕ
                    if (xtraTabControlLeftHead.SelectedTabPageIndex == 0)
                    {
                        // The "Name" cell is used only to build the confirmation and warning
                        // texts.
                        string f_name = (string)gridView1.GetRowCellValue(row_ind, "Name");

                        DialogResult rs = XtraMessageBox.Show("Действительно удалить Организацию: \"" + f_name + "\"", " Сообщение", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                        if (rs == DialogResult.Yes)
                        {
                            // Set only when a delete really ran, so the grid is reloaded only in
                            // that case and not after a refusal.
                            bool flDelete = false;

                            using (var session = SOLRILIAGlobal.oXpo.Get_Session())
                            {
                                // GetObjectByKey returns null if the organization no longer
                                // exists; the code then just disconnects and leaves the grid as it
                                // is.
                                set_Org org = session.GetObjectByKey<set_Org>(f_oid);

                                if (org != null)
                                {
                                    // Only a root user may delete an organization; the Rule flags
                                    // play no part here.
                                    if (SOLRILIAGlobal.oXpo.User.FlRoot)
                                    {
                                        // An organization that still has any OrgEvents or Tasks is
                                        // kept, and the user gets a warning instead.
                                        if (org.OrgEvents.Count <= 0 && org.Tasks.Count <= 0)
                                        {
                                            // The three related info records are deleted before
                                            // the organization itself, in the same session.
                                            org.OrgInfo.Delete();
                                            org.OrgInfoOther.Delete();
                                            org.OrgInfo1C.Delete();

                                            org.Delete();

                                            flDelete = true;
                                        }
                                        else
                                        {
                                            XtraMessageBox.Show("У данной Организации \"" + f_name + "\" имеются События или Задачи !\r\nУдалить её нет возможности !", " Сообщение", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                                        }
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show("Недостаточно прав для реализации данной операции !", " Сообщение", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                    }
                                }

                                // Disconnect runs before the using block disposes the session, and
                                // again on every path through the block, including refusals.
                                session.Disconnect();
                            }
                            if (flDelete)
                            {
                                // Runs after the session is released, so the reload does not
                                // overlap with the session used for the delete.
                                treeListRaions_FocusedNodeChanged(null, null);
                            }
                        }
                    }
                    else
                    {
                        // Builds the confirmation text as "<category> от <short date> (<name>)"
                        // from the grid cells. The date is cut to its day and formatted with the
                        // current culture.
                        string f_info = (string)gridView1.GetRowCellValue(row_ind, "CategoryUserEvent.Name") + " от " +
                                                ((DateTime)gridView1.GetRowCellValue(row_ind, "DateEvent")).Date.ToShortDateString() +
                                                " (" + (string)gridView1.GetRowCellValue(row_ind, "Name") + ")";

                        DialogResult rs = XtraMessageBox.Show("Действительно удалить Событие: \"" + f_info + "\"", " Сообщение", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                        if (rs == DialogResult.Yes)
                        {
                            bool flDelete = false;

                            using (var session = SOLRILIAGlobal.oXpo.Get_Session())
                            {
                                set_UserEvent userEvent = session.GetObjectByKey<set_UserEvent>(f_oid);

                                if (userEvent != null)
                                {
                                    // The delete is allowed for root, for the event's creator
                                    // (compared by g_id), or for a user whose Rule grants delete
                                    // on all users or on a group. The conditions are checked left
                                    // to right, so Rule is read only when the first two fail.
                                    if (SOLRILIAGlobal.oXpo.User.FlRoot ||
                                        userEvent.UserCreater.g_id == SOLRILIAGlobal.oXpo.User.g_id ||
                                        SOLRILIAGlobal.oXpo.User.Rule.FlRuleAllUsersDelete ||
                                        SOLRILIAGlobal.oXpo.User.Rule.FlRuleGroupUsersDelete)
                                    {
                                        userEvent.Delete();
                                        flDelete = true;
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show("Недостаточно прав для реализации данной операции !", " Сообщение", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                    }
                                }
                                // Disconnect always runs, whether or not the delete was allowed.
                                session.Disconnect();
                            }
                            if (flDelete)
                            {
                                // After a diary event is deleted, the user tree's handler is rerun
                                // instead of the organization tree's.
                                treeListUsers_FocusedNodeChanged(null, null);
                            }
                        }
                    }
                }

            }
            catch (Exception ee)
            {
                SOLRILIAGlobal._logger.Debug(String.Format("{0}\r\n                         {1}", ee.Message, ee.StackTrace));
                XtraMessageBox.Show(ee.Message);
            }
        }

        private void btnOrgAndUserEventsCopy_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region Создание Событий в Ежедневнике для текущей Организации
        /// <summary>
        /// Creates a new organization event. If an organization row is focused it is first loaded
        /// into SOLRILIAGlobal.oXpo.TmpOrg. The editor is then opened with Oid -1, positioned near
        /// the mouse pointer.
        /// </summary>
        private void btnOrgEventsNew_Click(object sender, EventArgs e)
        {
            try
            {
                int row_ind = gridView1.FocusedRowHandle;
                if (row_ind >= 0)
                {
                    // Reads the row object rather than a single cell; GetRow can return null, for
                    // example for group rows, and that case is guarded below.
                    ViewRecord curRecd_Org = (ViewRecord)gridView1.GetRow(row_ind);
                    if (curRecd_Org != null)
                    {
                        int f_oid = (int)curRecd_Org["Oid"];
                        using (var session = SOLRILIAGlobal.oXpo.Get_Session())
                        {
                            // The second argument of XPO's GetObjectByKey forces the organization
                            // to be reloaded from the database instead of taken from the session
                            // cache.
                            set_Org org = session.GetObjectByKey<set_Org>(f_oid, true);
                            // TmpOrg keeps the loaded object after the session block ends. It is
                            // not cleared here, so a later call without a focused row leaves the
                            // previous value in place.
                            SOLRILIAGlobal.oXpo.TmpOrg = org;

                            session.Disconnect();
                        }
                    }
                }
                // Организация выбрана вручную или через DRAG_DROP
                int f_oidd = -1;
                formEdit_OrgEvent pf = new DalvoTia.formEdit_OrgEvent(f_oidd);

                // Устанавливаем позицию который возможно перетащили в пространство другого монитора
                pf.Location = cls_App.GetStartPositionPoint(Cursor.Position.X - 50, Cursor.Position.Y - 50, pf.Width, pf.Height);

                // The editor opens even when no organization row was focused.
                pf.ShowDialog();
                // The org-event grid is refreshed and focused on the new event only when the form
                // confirmed, returned a real Id, and the form is not in analysis mode.
                if (pf.FlagOK && pf.Id != -1 && !_analiz_active)
                {
                    // Rerunning gridView1's row-changed handler reloads the events of the focused
                    // organization; after that LocateByValue can find the new Oid.
                    gridView1_FocusedRowChanged(null, null);
                    gridViewOrgEvents.FocusedRowHandle = gridViewOrgEvents.LocateByValue("Oid", pf.Id);
                }
            }
            catch (Exception ee)
            {
                SOLRILIAGlobal._logger.Debug(String.Format("{0}\r\n                         {1}", ee.Message, ee.StackTrace));
                XtraMessageBox.Show(ee.Message);
            }
        }

        /// <summary>
        /// Edits the focused organization event in a modal editor, positioned 50 pixels up and left
        /// of the pointer and passed through cls_App.GetStartPositionPoint, then reloads the event
        /// grid and refocuses the edited event.
        /// </summary>
        private void btnOrgEventsEdit_Click(object sender, EventArgs e)
        {
            try
            {
                int row_ind = gridViewOrgEvents.FocusedRowHandle;
                if (row_ind >= 0)
                {
                    // The Oid comes from gridViewOrgEvents, not gridView1, so this handler depends
                    // on the event grid's focus only.
                    int f_oid = (int)gridViewOrgEvents.GetRowCellValue(row_ind, "Oid");
                    formEdit_OrgEvent pf = new DalvoTia.formEdit_OrgEvent(f_oid);

                    // Устанавливаем позицию которую возможно перетащили в пространство другого монитора
                    pf.Location = cls_App.GetStartPositionPoint(Cursor.Position.X - 50, Cursor.Position.Y - 50, pf.Width, pf.Height);

                    pf.ShowDialog();

                    // When the form is cancelled nothing is reloaded and focus stays where it was.
                    if (pf.FlagOK)
                    {
                        f_oid = pf.Id;
                        gridView1_FocusedRowChanged(null, null);
                        gridViewOrgEvents.FocusedRowHandle = gridViewOrgEvents.LocateByValue("Oid", f_oid);
                    }
                }
            }
            catch (Exception ee)
            {
                SOLRILIAGlobal._logger.Debug(String.Format("{0}\r\n                         {1}", ee.Message, ee.StackTrace));
                XtraMessageBox.Show(ee.Message);
            }
        }

        /// <summary>
        /// Deletes the focused organization event after confirmation. Only root or the event's
        /// owner (event1.User, compared by g_id) may delete it; no Rule flag is checked here.
        /// </summary>
        private void btnOrgEventsDelete_Click(object sender, EventArgs e)
        {
            try
            {
                int row_ind = gridViewOrgEvents.FocusedRowHandle;
                if (row_ind >= 0)
                {
                    int f_oid = (int)gridViewOrgEvents.GetRowCellValue(row_ind, "Oid");

                    // Same "<category> от <date> (<name>)" text as for diary events, read here
                    // from gridViewOrgEvents and its CategoryOrgEvent column.
                    string f_info = (string)gridViewOrgEvents.GetRowCellValue(row_ind, "CategoryOrgEvent.Name") + " от " +
                                                ((DateTime)gridViewOrgEvents.GetRowCellValue(row_ind, "DateEvent")).Date.ToShortDateString() +
                                                " (" + (string)gridViewOrgEvents.GetRowCellValue(row_ind, "Name") + ")";

                    DialogResult rs = XtraMessageBox.Show("Действительно удалить Событие: \"" + f_info + "\"", " Сообщение", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                    if (rs == DialogResult.Yes)
                    {
                        bool flDelete = false;

                        using (var session = SOLRILIAGlobal.oXpo.Get_Session())
                        {
                            // A null result means the event is already gone; the code then only
                            // disconnects.
                            set_OrgEvent event1 = session.GetObjectByKey<set_OrgEvent>(f_oid);

                            if (event1 != null)
                            {
                                if (SOLRILIAGlobal.oXpo.User.FlRoot || event1.User.g_id == SOLRILIAGlobal.oXpo.User.g_id)
                                {
                                    event1.Delete();
                                    flDelete = true;
                                }
                                else
                                {
                                    XtraMessageBox.Show("Недостаточно прав для реализации данной операции !", " Сообщение", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                }
                            }
                            session.Disconnect();
                        }
                        if (flDelete)
                        {
                            // The event grid is reloaded through gridView1's handler, because that
                            // grid shows the events of the organization focused there.
                            gridView1_FocusedRowChanged(null, null);
                        }
                    }
                }

            }
            catch (Exception ee)
            {
                SOLRILIAGlobal._logger.Debug(String.Format("{0}\r\n                         {1}", ee.Message, ee.StackTrace));
                XtraMessageBox.Show(ee.Message);
            }
        }

        private void btnOrgEventsCopy_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region События пооколо - Checked - ValueChanged - TextChanged - Click - SelectedChanged 
        // Переключатель для отображения Только Моих Событий в Организациях
        private void chkbtnMyOrgEvents_CheckedChanged(object sender, EventArgs e)
        {
            // Запоминаем переключатель для формы 
            SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(null, "form_Form1_chkbtnMyOrgEvents", this.chkbtnMyOrgEvents.Checked.ToString());

            // "Only my events" and the user filter exclude each other: the user combo is disabled
            // while the toggle is on. The event grid is then rebuilt with the new filter.
            this.checkedComboUsers.Enabled = !this.chkbtnMyOrgEvents.Checked;
            gridView1_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// Changing the diary category filter rebuilds the diary-event list through the user tree's
        /// handler.
        /// </summary>
        private void checkedComboCategoryUserEvents_EditValueChanged(object sender, EventArgs e)
        {
            treeListUsers_FocusedNodeChanged(null, null);
        }

        /// <summary>
        /// Changing the org-event category filter rebuilds the organization events through
        /// gridView1's handler.
        /// </summary>
        private void checkedComboCategoryOrgEvents_EditValueChanged(object sender, EventArgs e)
        {
            gridView1_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// Changing the user filter also rebuilds the organization events.
        /// </summary>
        private void checkedComboUsers_EditValueChanged(object sender, EventArgs e)
        {
            gridView1_FocusedRowChanged(null, null);
        }

        // Видимость для слива в GridControl1
        private void imageComboVisibleOrgs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The visibility choice is applied by reloading the organization grid through the
            // district tree's handler.
            treeListRaions_FocusedNodeChanged(null, null);
        }

        /// <summary>
        /// Changing the organization variant filter reloads the organization grid in the same way.
        /// </summary>
        private void checkedComboOrgVariants_EditValueChanged(object sender, EventArgs e)
        {
            treeListRaions_FocusedNodeChanged(null, null);
        }

        /// <summary>
        /// Applies the chosen grid view template. Save and "like" are always enabled, while delete
        /// is enabled only for templates whose NotChange is false.
        /// </summary>
        private void cmbShablonView_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnShablonLike.Enabled = true;
            // SelectedItem must be a set_ShablonView; otherwise the cast throws, and this handler
            // has no catch.
            bool flChange = !((set_ShablonView)cmbShablonView.SelectedItem).NotChange;
            btnShablonSave.Enabled = true;
            btnShablonDelete.Enabled = flChange;

            // Set before the reload so the reload can tell that gridView1 is being set up fresh
            // for the new template.
            _FIRST_INIT_gridView1 = true;

            treeListRaions_FocusedNodeChanged(null, null);
        }

        /// <summary>
        /// Reapplies the task filter to whatever the visible right tab shows: tab 0 the
        /// organization list, tab 1 the pivot grid, any other tab the analysis table.
        /// </summary>
        private void checkedComboTasks_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (xtraTabControlRightHead.SelectedTabPageIndex == 0)
                {
                    // The task filter affects only the organization list; on the diary tab there
                    // is nothing to reload.
                    if (xtraTabControlLeftHead.SelectedTabPageIndex == 0)
                    { treeListRaions_FocusedNodeChanged(null, null); }
                    else
                    { return; }
                }
                else if (xtraTabControlRightHead.SelectedTabPageIndex == 1)
                {
                    // The pivot's data source must be an XPView. Its table name picks which graph
                    // builder runs again, for example "set_OrgVipiskiDocs" reruns
                    // navBarGraphVipiskiMoney_LinkClicked.
                    switch (((XPView)pivotGridControlHead.DataSource).ObjectClassInfo.TableName)
                    {
                        // A table name not listed in these cases matches no case, and nothing is
                        // rebuilt.
                        case "set_OrgRealizDocDetails":
                            {
                                navBarGraphRealizMoney_LinkClicked(null, null);
                                break;
                            }
                        case "set_OrgVipiskiDocs":
                            {
                                navBarGraphVipiskiMoney_LinkClicked(null, null);
                                break;
                            }
                        case "set_OrgDogovorDetails":
                            {
                                navBarGraphDogovors_LinkClicked(null, null);
                                break;
                            }
                    }
                }
                else
                {
                    // Same dispatch as for the pivot, but read from the analysis table's XPView,
                    // and it reruns the table builders instead of the graph builders.
                    switch (((XPView)gridControlAnalizTable.DataSource).ObjectClassInfo.TableName)
                    {
                        case "set_OrgRealizDocDetails":
                            {
                                navBarTablesRealizMoney_LinkClicked(null, null);
                                break;
                            }
                        case "set_OrgVipiskiDocs":
                            {
                                navBarTablesVipiskiMoney_LinkClicked(null, null);
                                break;
                            }
                        case "set_OrgDogovorDetails":
                            {
                                navBarTablesDogovors_LinkClicked(null, null);
                                break;
                            }
                    }
                }
            }
            catch (Exception ee)
            {
                SOLRILIAGlobal._logger.Debug(String.Format("{0}\r\n                         {1}", ee.Message, ee.StackTrace));
                XtraMessageBox.Show(ee.Message);
            }
        }

        /// <summary>
        /// Flips the fl_visible flag of the focused organization after confirmation. The grid is
        /// then reloaded and the row refocused.
        /// </summary>
        private void btnOrgCheckVisibleUnVisible_Click(object sender, EventArgs e)
        {

            DialogResult rs = XtraMessageBox.Show("Действительно изменить видимость текущей Организации ???", " Сообщение", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
            // The confirmation runs before the try block and before checking for a focused row, so
            // the question is asked even when no organization is focused.
            if (rs == DialogResult.No) return;
            
            try
            {
                int row_ind = gridView1.FocusedRowHandle;
                if (row_ind >= 0)
                {
                    int f_oid = (int)gridView1.GetRowCellValue(row_ind, "Oid");

                    using (var session = SOLRILIAGlobal.oXpo.Get_Session())
                    {
                        set_Org org = session.GetObjectByKey<set_Org>(f_oid);
                        
                        if (org != null)
                        {
                            // Toggles the flag: a visible organization becomes hidden and a hidden
                            // one visible. Save applies only this change.
                            org.fl_visible = !org.fl_visible;
                            org.Save();
                        }

                        session.Disconnect();
                    }
                    // Reload and refocus run even if the organization was not found.
                    treeListRaions_FocusedNodeChanged(null, null);
                    // If the new visibility removes the row from the current filter, LocateByValue
                    // finds nothing and focus does not land on it.
                    gridView1.FocusedRowHandle = gridView1.LocateByValue("Oid", f_oid);
                }

            }
            catch (Exception ee)
            {
                SOLRILIAGlobal._logger.Debug(String.Format("{0}\r\n                         {1}", ee.Message, ee.StackTrace));
                XtraMessageBox.Show(ee.Message);
            }
        }

        #endregion

        #region События поэлементных кнопок меню - событий
        private void barBtnUserEventsNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The ribbon button shares the diary-event creation path used elsewhere on the form.
            call_UserEventsNew();
        }

        private void barBtnOrgEventsNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The ribbon button reuses the organization-event button handler, including its use of
            // the focused gridView1 row.
            btnOrgEventsNew_Click(null, null);
        }

        /// <summary>
        /// Creates a diary event for the user focused in treeListUsers rather than for the
        /// logged-in user. This needs root or a Rule flag that allows editing all users or a group.
        /// </summary>
        private void barBtnItemCreateUserEventFromCurrentUser_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SOLRILIAGlobal.oXpo.User.FlRoot || SOLRILIAGlobal.oXpo.User.Rule.FlRuleAllUsersEdit || SOLRILIAGlobal.oXpo.User.Rule.FlRuleGroupUsersEdit)
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode nd = treeListUsers.FocusedNode;
                // The node's first value must be of type set_User. Other node types are skipped
                // without any message, and this check keeps the cast on the next line from
                // failing.
                if (nd != null && (nd.GetValue(0)).GetType().Name == "set_User")
                {
                    // TmpUser is set just for the duration of the call and cleared right after, so
                    // later calls to call_UserEventsNew see no target user.
                    SOLRILIAGlobal.oXpo.TmpUser = (set_User)nd.GetValue(0);

                    call_UserEventsNew();

                    SOLRILIAGlobal.oXpo.TmpUser = null;
                }
            }
            else
            {
                XtraMessageBox.Show("Недостаточно прав для реализации данной операции !", " Сообщение", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Starts the 1C import on a background thread, for a user with a Rule who is root or has
        /// FlRuleAnalizFull. Only one work thread may run at a time.
        /// </summary>
        private void barBtnSynchronizeData1C_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The Rule null check comes first, so a root user without a Rule is refused here as
            // well.
            if (SOLRILIAGlobal.oXpo.User.Rule != null && (SOLRILIAGlobal.oXpo.User.FlRoot || SOLRILIAGlobal.oXpo.User.Rule.FlRuleAnalizFull))
            {
                // Запуск здесь
                DialogResult rs = XtraMessageBox.Show("          OK         ?", " Подтверждение", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                if (rs == DialogResult.No) return;

                // Здесь нечего не должно быть запущено ...
                if (SOLRILIAGlobal.oApp.AppWorkThread != null && SOLRILIAGlobal.oApp.AppWorkThread.ThreadState != System.Threading.ThreadState.Stopped)
                {
                    XtraMessageBox.Show("Уже запущен некоторый поток. 2-й запустить нет возможностей.", " Предупреждение", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }

                // Наш поток для выполнения функций импорта данных из 1С
                SOLRILIAGlobal.oApp.AppWorkThread = new Thread(ImportData_from_cls_1C);
                // As a background thread it does not keep the process alive when the application
                // closes.
                SOLRILIAGlobal.oApp.AppWorkThread.IsBackground = true;
                SOLRILIAGlobal.oApp.AppWorkThread.Start();
            }
            else
            {
                XtraMessageBox.Show("Недостаточно прав для реализации данной операции !", " Сообщение", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Runs on the worker thread, not the UI thread. It passes the form to two ImportData
        /// calls, first with true and then with false, one after the other.
        /// </summary>
        private void ImportData_from_cls_1C()
        {
            cls_1C.ImportData(this, true);
            cls_1C.ImportData(this, false);
        }

        /// <summary>
        /// Switches to work mode: clears _analiz_active, hides the three analysis pages, resets the
        /// analysis filters with argument 0, and shows the left panel with organizations and users.
        /// </summary>
        private void barButtonItemVarWork_ItemClick(object sender, ItemClickEventArgs e)
        {
            _analiz_active = false;
            // Image index 14 is the work-mode icon; analysis mode uses 15. The caption is copied
            // from the button that was pressed.
            barSubItemWorkAnaliz.LargeImageIndex = 14;
            barSubItemWorkAnaliz.Caption = barButtonItemVarWork.Caption;

            xtraTabPagePivotGrid.PageVisible = false;
            xtraTabPageAnalizTable.PageVisible = false;
            xtraTabPageChart.PageVisible = false;

            FillFiltersOnAnalizTables(0);

            // показать PANEL1--скрыть PANEL2
            splitContainerLeft.Panel1.Visible = true;
            splitContainerLeft.Panel2.Visible = false;
            // The panel that stays visible is docked to fill the split container, because the
            // other panel is hidden.
            splitContainerLeft.Panel1.Dock = DockStyle.Fill;
            
            xtraTabPageOrgsAndUserEvents.PageVisible = true;
            xtraTabPageOrgAndUserInfo.PageVisible = true;

            // Reruns the left tab's page-changed handler so the right side matches the current
            // left tab.
            xtraTabControlLeftHead_SelectedPageChanged(null, null);
        }

        /// <summary>
        /// Switches to analysis mode for root or for users with FlRuleAnalizFull; for anyone else
        /// it returns without a message.
        /// </summary>
        private void barButtonItemVarAnaliz_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SOLRILIAGlobal.oXpo.User.FlRoot && !SOLRILIAGlobal.oXpo.User.Rule.FlRuleAnalizFull) return;

            // _analiz_active is read elsewhere; for example btnOrgEventsNew_Click skips its grid
            // refresh while it is true.
            _analiz_active = true;
            barSubItemWorkAnaliz.LargeImageIndex = 15;
            barSubItemWorkAnaliz.Caption = barButtonItemVarAnaliz.Caption;

            xtraTabPagePivotGrid.PageVisible = true;
            xtraTabPageAnalizTable.PageVisible = true;
            xtraTabPageChart.PageVisible = true;

            // показать PANEL2--скрыть PANEL1
            splitContainerLeft.Panel2.Visible = true;
            splitContainerLeft.Panel1.Visible = false;
            splitContainerLeft.Panel2.Dock = DockStyle.Fill;
            
            // The organization and diary pages, and the template controls below, are hidden in
            // analysis mode.
            xtraTabPageOrgsAndUserEvents.PageVisible = false;

            xtraTabPageOrgEvents.PageVisible = false;
            xtraTabPageOrgAndUserInfo.PageVisible = false;
            xtraTabPageOrgDogovors.PageVisible = false;
            xtraTabPageOrgDocuments.PageVisible = false;
            
            cmbShablonView.Visible = false;
            btnShablonSave.Visible = false;
            btnShablonLike.Visible = false;
            btnShablonDelete.Visible = false;
        }

        /// <summary>
        /// Opens a folder browser to pick the 1C data folder. The choice is put into the ribbon
        /// edit and passed with its key to Get_LocalSettings_Param.
        /// </summary>
        private void repositoryItemBtnSynchronizeData1C_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A null EditValue leaves the starting path empty. An empty string starts at
            // BaseDirectory instead, and any other value is used as the starting folder.
            string curDir = "";
            if (barEditItemSynchronizeData1C.EditValue != null)
            {
                curDir = (barEditItemSynchronizeData1C.EditValue).ToString() == string.Empty ? SOLRILIAGlobal.oApp.BaseDirectory : (barEditItemSynchronizeData1C.EditValue).ToString();
            }
            var dialog = new FolderBrowserDialog { SelectedPath = curDir, Description = "Выберите Место:", ShowNewFolderButton = false };
            // On cancel the edit value stays as it was and nothing is passed on.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                barEditItemSynchronizeData1C.EditValue = dialog.SelectedPath;

                using (var session = SOLRILIAGlobal.oXpo.Get_Session())
                {
                    SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(session, "form_Form1_barEditItemSynchronizeData1C", dialog.SelectedPath);
                    session.Disconnect();
                }
            }
        }

        /// <summary>
        /// Same as the handler above, but for the second folder edit and its own key
        /// "form_Form1_barEditItemSynchronizeData1C_PC".
        /// </summary>
        private void repositoryItemBtnSynchronizeData1C_PC_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string curDir = "";
            if (barEditItemSynchronizeData1C_PC.EditValue != null)
            {
                curDir = (barEditItemSynchronizeData1C_PC.EditValue).ToString() == string.Empty ? SOLRILIAGlobal.oApp.BaseDirectory : (barEditItemSynchronizeData1C_PC.EditValue).ToString();
            }
            var dialog = new FolderBrowserDialog { SelectedPath = curDir, Description = "Выберите Место:", ShowNewFolderButton = false };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                barEditItemSynchronizeData1C_PC.EditValue = dialog.SelectedPath;

                using (var session = SOLRILIAGlobal.oXpo.Get_Session())
                {
                    SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(session, "form_Form1_barEditItemSynchronizeData1C_PC", dialog.SelectedPath);
                    session.Disconnect();
                }
            }
        }

        /// <summary>
        /// Passes the import start date on as a short date string. The format follows the current
        /// culture, and EditValue must hold a DateTime for the cast to succeed.
        /// </summary>
        private void barEditSynchronizeData1CDateFrom_EditValueChanged(object sender, EventArgs e)
        {
            using (var session = SOLRILIAGlobal.oXpo.Get_Session())
            {
                SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(session, "form_Form1_barEditSynchronizeData1CDateFrom", ((DateTime)barEditSynchronizeData1CDateFrom.EditValue).ToShortDateString());
                session.Disconnect();
            }
        }

        /// <summary>
        /// Same as the start date, for the end date of the import range.
        /// </summary>
        private void barEditSynchronizeData1CDateTo_EditValueChanged(object sender, EventArgs e)
        {
            using (var session = SOLRILIAGlobal.oXpo.Get_Session())
            {
                SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(session, "form_Form1_barEditSynchronizeData1CDateTo", ((DateTime)barEditSynchronizeData1CDateTo.EditValue).ToShortDateString());
                session.Disconnect();
            }
        }

        /// <summary>
        /// Each check-box handler passes the ToString form of its EditValue under its own
        /// "form_Form1_..." key.
        /// </summary>
        private void barEditItemChkOrgs_EditValueChanged(object sender, EventArgs e)
        {
            using (var session = SOLRILIAGlobal.oXpo.Get_Session())
            {
                SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(session, "form_Form1_barEditItemChkOrgs", barEditItemChkOrgs.EditValue.ToString());
                session.Disconnect();
            }
        }

        private void barEditItemChkUsers_EditValueChanged(object sender, EventArgs e)
        {
            using (var session = SOLRILIAGlobal.oXpo.Get_Session())
            {
                SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(session, "form_Form1_barEditItemChkUsers", barEditItemChkUsers.EditValue.ToString());
                session.Disconnect();
            }
        }

        /// <summary>
        /// Besides passing its value on, the turnover check box controls whether the debt-sum check
        /// box is enabled; EditValue must be a bool for that cast.
        /// </summary>
        private void barEditItemChkOborot_EditValueChanged(object sender, EventArgs e)
        {
            using (var session = SOLRILIAGlobal.oXpo.Get_Session())
            {
                SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(session, "form_Form1_barEditItemChkOborot", barEditItemChkOborot.EditValue.ToString());
                session.Disconnect();
            }
            barEditItemChkSummaDolga.Enabled = (bool)barEditItemChkOborot.EditValue;
        }

        private void barEditItemChkRealiz_EditValueChanged(object sender, EventArgs e)
        {
            using (var session = SOLRILIAGlobal.oXpo.Get_Session())
            {
                SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(session, "form_Form1_barEditItemChkRealiz", barEditItemChkRealiz.EditValue.ToString());
                session.Disconnect();
            }
        }

        /// <summary>
        /// Passes the bank statement check box value on under its own key, like the other check
        /// boxes.
        /// </summary>
        private void barEditItemChkVipiski_EditValueChanged(object sender, EventArgs e)
        {
            using (var session = SOLRILIAGlobal.oXpo.Get_Session())
            {
                SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(session, "form_Form1_barEditItemChkVipiski", barEditItemChkVipiski.EditValue.ToString());
                session.Disconnect();
            }
        }
        #endregion
    }
}
