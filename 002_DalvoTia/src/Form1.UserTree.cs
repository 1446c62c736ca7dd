/*
 * Shows employees and their events, and handles several form-wide toggles and buttons. When the
 * focus in the employees tree changes, the code gathers user Oids from the focused group, user,
 * all users or checked users. It combines them with the chosen event categories into an XPO
 * criteria and binds an XPView of set_UserEvent to gridView1. gridView1 is shared with the
 * organizations tab: switching tabs sets _FIRST_INIT_gridView1, so the next bind clears and
 * rebuilds the columns once. Panel and filter toggles are saved through Get_LocalSettings_Param as
 * they change, and closing saves grid and avatar settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.Utils;
using DevExpress.UserSkins;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraTreeList;
using Excel = Microsoft.Office.Interop.Excel;
using Word = Microsoft.Office.Interop.Word;
using Microsoft.Office.Interop.Word;
using Font = System.Drawing.Font;
using DevExpress.XtraEditors.Controls;

namespace DalvoTia
{
    public partial class Form1 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void treeListUsers_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Returns without querying while either loading flag is set, so focus changes made
            // while the tree is being filled do not each hit the database.
            if (_form_load || _load_users) return;
            //-----------------------
            bool flAllUsersEvents = chkbtnViewAllUsers.Checked ? false : true;
            bool _flAllUsersInterests = false;
            // The all-users-interests mode overrides the button above: it forces events to load
            // and skips the per-user conditions entirely, filtering by category alone.
            if (chkbtnAllUsersInterests.Checked)
            {
                _flAllUsersInterests = true;
                flAllUsersEvents = true;
            }

            // Cleared before any branch, so stale rows and text are gone even if no node is
            // focused or the query throws.
            gridControlOrgsAndUserEvents.DataSource = null;
            memoOrgAndUserInfo.Text = "";

            try
            {
                TreeListNode node_info = treeListUsers.FocusedNode;

                if (node_info != null)
                {
                    using (Session oSession = SOLRILIAGlobal.oXpo.Get_Session())
                    {
                        List<int> lstInteger = new List<int>();
                        // The Or group starts with one null operand; user conditions are appended
                        // as Or alternatives and later combined with the category group.
                        GroupOperator GO_user = new GroupOperator(GroupOperatorType.Or, new CriteriaOperator[] { null });

                        if (!_flAllUsersInterests)
                        {
                            // Nodes are told apart by the runtime type name of the value in column
                            // 0: group nodes hold set_UserGroup and leaf nodes hold set_User.
                            if (node_info.GetValue(0).GetType().Name == "set_UserGroup")
                            {
                                if (flAllUsersEvents)
                                {
                                    // A group with children contributes each child's Oid; the cast
                                    // assumes every child of a group holds a set_User.
                                    if (node_info.Nodes.Count > 0)
                                    {
                                        for (int _i = 0; _i < node_info.Nodes.Count; _i++)
                                        {
                                            lstInteger.Add(((set_User)node_info.Nodes[_i].GetValue(0)).Oid);
                                        }
                                    }
                                    else
                                    {
                                        // A childless group (the "Все", "Итого" or "Выбранные"
                                        // entries) adds a User.Oid = -1 alternative before any
                                        // real users are appended.
                                        GO_user.Operands.Add(new BinaryOperator("User.Oid", -1));

                                        if (node_info.GetDisplayText(0) == "Все" || node_info.GetDisplayText(0) == "Итого")
                                        {
                                            // Walks only the root nodes and their direct children,
                                            // so users nested deeper than the second level are not
                                            // collected.
                                            foreach (TreeListNode _node in treeListUsers.Nodes)
                                            {
                                                for (int _i = 0; _i < _node.Nodes.Count; _i++)
                                                {
                                                    if (_node.Nodes[_i].GetValue(0).GetType().Name == "set_User")
                                                    {
                                                        lstInteger.Add(((set_User)_node.Nodes[_i].GetValue(0)).Oid);
                                                    }
                                                }
                                            }
                                        }
                                        else if (node_info.GetDisplayText(0) == "Выбранные")
                                        {
                                            // Same two-level walk, but only checked child nodes
                                            // are taken, so the checkboxes set through
                                            // BeforeCheckNode/AfterCheckNode define this
                                            // selection.
                                            foreach (TreeListNode _node in treeListUsers.Nodes)
                                            {
                                                for (int _i = 0; _i < _node.Nodes.Count; _i++)
                                                {
                                                    if (_node.Nodes[_i].Checked)
                                                    {
                                                        if (_node.Nodes[_i].GetValue(0).GetType().Name == "set_User")
                                                        {
                                                            lstInteger.Add(((set_User)_node.Nodes[_i].GetValue(0)).Oid);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else if (node_info.GetValue(0).GetType().Name == "set_User")
                            {
                                // A single user both adds its Oid to the filter list and fills the
                                // info memo; the avatar is set only when UserInfo exists.
                                lstInteger.Add(((set_User)node_info.GetValue(0)).Oid);

                                // Re-reads the user by Oid in this session, and the contact fields
                                // come from that copy rather than from the object stored in the
                                // node.
                                set_User user = oSession.GetObjectByKey<set_User>(((set_User)node_info.GetValue(0)).Oid);

                                if (user != null)
                                {
                                    memoOrgAndUserInfo.Text += user.FullName + Environment.NewLine + Environment.NewLine;
                                    if (!(user.UserInfo == null))
                                    {
                                        memoOrgAndUserInfo.Text += "Внутренний телефон: " + user.UserInfo.PhoneWorkRedirect + Environment.NewLine;
                                        memoOrgAndUserInfo.Text += "Телефон: " + user.UserInfo.Phone + Environment.NewLine;
                                        memoOrgAndUserInfo.Text += "Адрес: " + user.UserInfo.Address + Environment.NewLine;
                                        memoOrgAndUserInfo.Text += "Email: " + user.UserInfo.Email + Environment.NewLine;
                                        memoOrgAndUserInfo.Text += "ICQ: " + user.UserInfo.ICQ + Environment.NewLine;
                                        memoOrgAndUserInfo.Text += "Skype: " + user.UserInfo.Skype + Environment.NewLine;
                                        memoOrgAndUserInfo.Text += "Комментарий: " + user.UserInfo.Comment + Environment.NewLine;
                                        pictureEditAvatar.EditValue = user.UserInfo.Avatar;
                                    }
                                }
                            }
                        }

                        // Builds and binds the event query only in events mode; otherwise the grid
                        // keeps the null DataSource set above.
                        if (flAllUsersEvents)
                        {
                            //--- заполняем Операторы
                            if (!_flAllUsersInterests)
                            {
                                for (int _i = 0; _i < lstInteger.Count; _i++)
                                {
                                    // Passing true reloads each user from the database; Oids whose
                                    // user no longer exists are skipped and add no condition.
                                    set_User user = oSession.GetObjectByKey<set_User>(lstInteger[_i], true);
                                    if (!(user == null))
                                    {
                                        GO_user.Operands.Add(new BinaryOperator("User", user));
                                    }
                                }
                            }

                            // Category filter, Or-combined like the user group and later joined to
                            // it with And.
                            GroupOperator GO_CUE = new GroupOperator(GroupOperatorType.Or, new CriteriaOperator[] { null });
                            if (_flAllUsersInterests)
                            {
                                // In the all-interests mode, only events whose category has the
                                // Использую_согласно_указанного_срока variant are shown; if no
                                // such category exists, the condition compares against null.
                                set_CategoryUserEvent _CategoryUserEvent = oSession.FindObject<set_CategoryUserEvent>(new BinaryOperator("CategoryUserEventVariant",
                                                                                        set_CategoryUserEvent.CategoryUserEventVariantEnum.Использую_согласно_указанного_срока), false);
                                GO_CUE.Operands.Add(new BinaryOperator("CategoryUserEvent", _CategoryUserEvent));
                            }
                            else
                            {
                                // With nothing checked, a single CategoryUserEvent = -1
                                // alternative is added; with two categories checked, each is
                                // reloaded by Oid and two alternatives are Or-ed.
                                if (checkedComboCategoryUserEvents.Properties.Items.GetCheckedValues().Count == 0)
                                    GO_CUE.Operands.Add(new BinaryOperator("CategoryUserEvent", -1));
                                else
                                {
                                    foreach (set_CategoryUserEvent _CategoryUserEvent in checkedComboCategoryUserEvents.Properties.Items.GetCheckedValues())
                                    {
                                        set_CategoryUserEvent CategoryUserEvent = oSession.GetObjectByKey<set_CategoryUserEvent>(((set_CategoryUserEvent)_CategoryUserEvent).Oid, true);
                                        GO_CUE.Operands.Add(new BinaryOperator("CategoryUserEvent", CategoryUserEvent));
                                    }
                                }
                            }
                            //-------------------------------
                            GroupOperator AGO1 = new GroupOperator(GroupOperatorType.And, new CriteriaOperator[] { GO_user, GO_CUE });

                            // The property list fixes the grid's column names; for two users and
                            // one category, the criteria reads (User=u1 Or User=u2) And
                            // (CategoryUserEvent=c1), plus the placeholder alternatives where they
                            // were added.
                            XPView v = new XPView(oSession, typeof(set_UserEvent), "Oid;User.Name;CategoryUserEvent.Name;DateEvent;Name;FullName;Date_create;Date_update;Comment;UserEventInfo.DateFrom;UserEventInfo.DateTo", AGO1);

                            if (v != null)
                            {
                                // DateEvent_Date keeps only the date part of DateEvent, so rows
                                // sort by calendar day and then by creation time within that day.
                                v.AddProperty("DateEvent_Date", CriteriaOperator.Parse("GetDate(DateEvent)"));
                                SortingCollection sorting = new SortingCollection(
                                    new SortProperty("DateEvent_Date", DevExpress.Xpo.DB.SortingDirection.Ascending),
                                    new SortProperty("Date_create", DevExpress.Xpo.DB.SortingDirection.Ascending));
                                v.Sorting = sorting;
                                //---------------
                                if (_FIRST_INIT_gridView1)
                                {
                                    // Removes the columns left from the previous binding, which
                                    // may be the organizations layout, so the grid regenerates
                                    // columns from this view's properties.
                                    gridView1.Columns.Clear();
                                }
                                //---------------
                                gridControlOrgsAndUserEvents.DataSource = v;
                                // Captions, formats and widths are applied only on the first bind
                                // after a tab switch, then the flag is cleared, so later node
                                // changes keep the user's column adjustments.
                                if (_FIRST_INIT_gridView1)
                                {
                                    // These lookups need the names to match the XPView property
                                    // list exactly; a missing name yields no column and the
                                    // resulting exception lands in the catch below.
                                    gridView1.Columns["Oid"].Visible = false;
                                    gridView1.Columns["DateEvent_Date"].Visible = false;
                                    gridView1.Columns["Date_create"].Visible = false;
                                    gridView1.Columns["Date_update"].Visible = false;
                                    gridView1.Columns["User.Name"].Caption = "Сотрудник";
                                    gridView1.Columns["CategoryUserEvent.Name"].Caption = "Категория";
                                    gridView1.Columns["DateEvent"].Caption = "Дата";
                                    gridView1.Columns["Date_create"].Caption = "Создано";
                                    gridView1.Columns["Date_update"].Caption = "Обновлено";
                                    gridView1.Columns["Name"].Caption = "Наименование";
                                    gridView1.Columns["FullName"].Caption = "Полное наименование";
                                    gridView1.Columns["Comment"].Caption = "Комментарий";
                                    gridView1.Columns["UserEventInfo.DateFrom"].Caption = "с";
                                    gridView1.Columns["UserEventInfo.DateTo"].Caption = "по";
                                    //---------------
                                    gridView1.Columns["Date_create"].DisplayFormat.FormatType = FormatType.DateTime;
                                    gridView1.Columns["Date_create"].DisplayFormat.FormatString = "dd.MM.yy  HH:mm";
                                    gridView1.Columns["UserEventInfo.DateFrom"].DisplayFormat.FormatType = FormatType.DateTime;
                                    gridView1.Columns["UserEventInfo.DateFrom"].DisplayFormat.FormatString = "dd.MM.yy  HH:mm";
                                    gridView1.Columns["UserEventInfo.DateTo"].DisplayFormat.FormatType = FormatType.DateTime;
                                    gridView1.Columns["UserEventInfo.DateTo"].DisplayFormat.FormatString = "dd.MM.yy  HH:mm";
                                    //---------------
                                    gridView1.Columns["DateEvent"].Width = 66;
                                    gridView1.Columns["User.Name"].Width = 100;
                                    gridView1.Columns["CategoryUserEvent.Name"].Width = 90;
                                    gridView1.Columns["UserEventInfo.DateFrom"].Width = 88;
                                    gridView1.Columns["UserEventInfo.DateTo"].Width = 88;
                                    //---------------
                                    gridView1.Columns["DateEvent"].OptionsColumn.FixedWidth = true;
                                    gridView1.Columns["User.Name"].OptionsColumn.FixedWidth = true;
                                    gridView1.Columns["CategoryUserEvent.Name"].OptionsColumn.FixedWidth = true;
                                    gridView1.Columns["UserEventInfo.DateFrom"].OptionsColumn.FixedWidth = true;
                                    gridView1.Columns["UserEventInfo.DateTo"].OptionsColumn.FixedWidth = true;
                                    //---------------
                                    gridView1.OptionsView.ShowFooter = false;
                                    _FIRST_INIT_gridView1 = false;
                                }
                            }

                        }
                        // Disconnects before the using block disposes the session; the XPView
                        // bound to the grid was created on this session.
                        oSession.Disconnect();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged with their stack trace and shown to the user, and are not
                // rethrown, so the grid stays cleared.
                SOLRILIAGlobal._logger.Debug(String.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }
        //---------------------------------------------------

        private void treeListUsers_MouseUp(object sender, MouseEventArgs e)
        {
            // The context menu is disabled while chkbtnViewAllUsers is checked.
            if (chkbtnViewAllUsers.Checked) return;
            //------------------------------------------
            TreeList tree = sender as TreeList;
            // Reacts only to a plain right-click with no modifier keys while the tree is idle, not
            // during drag or editing.
            if (e.Button == MouseButtons.Right && Control.ModifierKeys == Keys.None && tree.State == TreeListState.Regular)
            {
                // Get clicked node
                Point p = tree.PointToClient(Control.MousePosition);
                TreeListHitInfo info = tree.CalcHitInfo(p);
                // Only a click on a row focuses that node first, which also fires
                // FocusedNodeChanged, so the popup's actions apply to the clicked node.
                if (info.HitInfoType == HitInfoType.Row)
                {
                    tree.FocusedNode = info.Node;
                    popupMenu1.ShowPopup(Control.MousePosition);
                }
            }
        }
        private void treeListUsers_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            // Root nodes are drawn bold, and their image index switches between 18 and 17 by
            // expanded state.
            if (e.Node.Level == 0)
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                e.Node.ImageIndex = e.Node.Expanded ? 18 : 17;
            }
        }
        private void treeListUsers_BeforeCheckNode(object sender, CheckNodeEventArgs e)
        {
            // Makes a click toggle only between checked and unchecked; a node in the indeterminate
            // state becomes checked.
            e.State = (e.PrevState == CheckState.Checked)
                ? CheckState.Unchecked
                : CheckState.Checked;
        }
        private void treeListUsers_AfterCheckNode(object sender, NodeEventArgs e)
        {
            // After a check changes, the node and its new state go to the child helper first and
            // then to the parent helper.
            SetCheckedChildNodes(e.Node, e.Node.CheckState);
            SetCheckedParentNodes(e.Node, e.Node.CheckState);
        }

        //---------------------------------------------------
        private void chkbtnFilterRaions_CheckedChanged(object sender, EventArgs e)
        {
            // Persists the new toggle state under its settings key before reloading the raions
            // list.
            SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(
                null, "form_Form1_chkbtnFilterRaions", chkbtnFilterRaions.Checked.ToString(), true, true);

            LoadRaions();
        }
        private void barButtonImportOrgFrom1C_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        private void ImportOrgFrom1C()
        {
        }
        private void repositoryItemButtonImportOrgFrom1C_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Starting folder: empty when nothing is stored, the application base directory when
            // the stored value is an empty string, otherwise the folder of the stored file path.
            string strPathDbf = "";
            if (barEditImportOrgFrom1C.EditValue != null)
            {
                strPathDbf = (barEditImportOrgFrom1C.EditValue).ToString() == String.Empty ? SOLRILIAGlobal.oApp.BaseDirectory :
                    System.IO.Path.GetDirectoryName((barEditImportOrgFrom1C.EditValue).ToString());
            }

            // The filter accepts only a file named exactly Cntr_From_1C.dbf.
            OpenFileDialog Dialog = new OpenFileDialog
            {
                Filter = "DBF files (Cntr_From_1C.dbf)|Cntr_From_1C.dbf",
                Title = "Select a DBF-file",
                DefaultExt = "dbf",
                InitialDirectory = strPathDbf
            };

            // Only a confirmed choice updates the editor and the saved setting; cancelling keeps
            // the previous path.
            if (Dialog.ShowDialog() == DialogResult.OK)
            {
                barEditImportOrgFrom1C.EditValue = Dialog.FileName;
                SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(null, "form_Form1_barEditImportOrgFrom1C", Dialog.FileName, true, true);
            }
        }
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While a long operation is flagged as running, closing is cancelled; the settings
            // below are still saved in that case.
            if (SOLRILIAGlobal.oApp.Get_flagProcess())
            {
                e.Cancel = true;
                XtraMessageBox.Show(this, "This operation in not completed yet. Please wait.", "Cannot close this form");
            }

            try
            {
                // Grid find panel, auto-filter row and avatar width are written through a
                // local-settings session, which is disconnected before disposal.
                using (Session oSession = SOLRILIAGlobal.oXpo.Get_SessionLocal())
                {
                    SOLRILIAGlobal.oFunc.Get_LocalSettings_Param
                        (oSession, "form_Form1_ShowFindPanel", gridView1.IsFindPanelVisible.ToString(), true, true);
                    //-------------------------------------------
                    SOLRILIAGlobal.oFunc.Get_LocalSettings_Param
                        (oSession, "form_Form1_ShowAutoFilterRow", gridView1.OptionsView.ShowAutoFilterRow.ToString(), true, true);

                    SOLRILIAGlobal.oFunc.Get_LocalSettings_Param
                        (oSession, "form_Form1_pictureEditAvatar_Width", pictureEditAvatar.Width.ToString(), true, true);

                    oSession.Disconnect();
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(String.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                // In finally, so the Exit entry is written even when saving settings fails, but
                // only if the close was not cancelled.
                if (!e.Cancel)
                    SOLRILIAGlobal.oFunc.PutToJournal(null, "", "Exit", "", "", -1);
            }
        }
        /// <summary>
        /// The bottom panel setting is persisted first, then the layout is applied.
        /// </summary>
        private void chkbtnBottomPanel_CheckedChanged(object sender, EventArgs e)
        {
            SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(
                null, "form_Form1_chkbtnBottomPanel", chkbtnBottomPanel.Checked.ToString(), true, true);

            // Showing the bottom panel undocks Panel1; hiding it lets Panel1 fill the whole
            // container.
            if (chkbtnBottomPanel.Checked)
            {
                splitContainerRight.Panel2.Visible = true;
                splitContainerRight.Panel1.Dock = DockStyle.None;

                // On the organizations tab, the row-focus handler is rerun so the newly shown
                // bottom panel gets content for the current row.
                if (xtraTabControlLeftHead.SelectedTabPageIndex == 0)
                    gridView1_FocusedRowChanged(null, null);
            }
            else
            {
                splitContainerRight.Panel2.Visible = false;
                splitContainerRight.Panel1.Dock = DockStyle.Fill;
            }
        }
        private void chkbtnRightPanel_CheckedChanged(object sender, EventArgs e)
        {
            // Same persist-then-apply order as the bottom panel toggle, for the right-hand panel.
            SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(
                null, "form_Form1_chkbtnRightPanel", chkbtnRightPanel.Checked.ToString(), true, true);

            if (chkbtnRightPanel.Checked)
            {
                splitContainerBody.Panel2.Visible = true;
                splitContainerBody.Panel1.Dock = DockStyle.None;
            }
            else
            {
                splitContainerBody.Panel2.Visible = false;
                splitContainerBody.Panel1.Dock = DockStyle.Fill;
            }
        }
        //================================--- Организациии ---=============================
        private void xtraTabControlLeftHead_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Forces the next bind to clear and reconfigure gridView1's columns, since both tabs
            // share it with different data.
            this._FIRST_INIT_gridView1 = true;

            // Tab 0 is organizations mode: organization filters and template controls are shown,
            // employee-only controls are hidden, and the list is reloaded from the raions tree.
            if (xtraTabControlLeftHead.SelectedTabPageIndex == 0)
            {
                imageComboVisibleOrgs.Visible = true;
                checkedComboOrgVariants.Visible = true;
                checkedComboTasks.Visible = true;
                checkedComboCategoryUserEvents.Visible = false;
                btnOrgCheckVisibleUnVisible.Visible = true;
                chkbtnAllUsersInterests.Visible = false;

                xtraTabPageOrgEvents.PageVisible = true;
                xtraTabPageOrgsAndUserEvents.Text = "Организации";
                xtraTabPageOrgAndUserInfo.Text = "Информация об Организации";
                pictureEditAvatar.Visible = false;
                splitterOrgAndUserInfo.Visible = false;
                treeListRaions_FocusedNodeChanged(null, null);
                lblHeadCaption.Text = "   Организации   ";

                // Contract and document tabs come back according to their stored visibility flags
                // rather than always being shown.
                xtraTabPageOrgDogovors.PageVisible = _viewTabPageOrgDogovors;
                xtraTabPageOrgDocuments.PageVisible = _viewTabPageOrgDocuments;

                cmbShablonView.Visible = true;
                btnShablonSave.Visible = true;
                btnShablonLike.Visible = true;
                btnShablonDelete.Visible = true;

            }
            else
            {
                imageComboVisibleOrgs.Visible = false;
                checkedComboOrgVariants.Visible = false;
                checkedComboTasks.Visible = false;
                checkedComboCategoryUserEvents.Visible = true;
                btnOrgCheckVisibleUnVisible.Visible = false;
                chkbtnAllUsersInterests.Visible = true;

                xtraTabPageOrgEvents.PageVisible = false;
                xtraTabPageOrgsAndUserEvents.Text = "События Сотрудников";
                xtraTabPageOrgAndUserInfo.Text = "Информация о Сотруднике";
                lblHeadCaption.Text = "   Сотрудники   ";
                pictureEditAvatar.Visible = true;
                splitterOrgAndUserInfo.Visible = true;

                treeListUsers_FocusedNodeChanged(null, null);

                xtraTabPageOrgDogovors.PageVisible = false;
                xtraTabPageOrgDocuments.PageVisible = false;

                cmbShablonView.Visible = false;
                btnShablonSave.Visible = false;
                btnShablonLike.Visible = false;
                btnShablonDelete.Visible = false;
            }

        }
        /// <summary>
        /// Opens the editor only when the double-click lands on a row or cell, not on headers or
        /// empty space; the cast assumes the sender is a GridView.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            GridHitInfo hInfo = view.CalcHitInfo(view.GridControl.PointToClient(Control.MousePosition));
            if ((hInfo.InRow || hInfo.InRowCell))
            {
                btnOrgAndUserEventsEdit_Click(null, null);
            }
        }
        /// <summary>
        /// Same hit test for the organization events grid, opening its own editor.
        /// </summary>
        private void gridViewOrgEvents_DoubleClick(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            GridHitInfo hInfo = view.CalcHitInfo(view.GridControl.PointToClient(Control.MousePosition));
            if ((hInfo.InRow || hInfo.InRowCell))
            {
                btnOrgEventsEdit_Click(null, null);
            }
        }
        //-------------------- Кнопки ------------------------
        private void btnOrgAndUserEventsNew_Click(object sender, EventArgs e)
        {
            // On the organizations tab the button adds an organization; on any other tab it adds
            // an employee event.
            if (xtraTabControlLeftHead.SelectedTabPageIndex == 0)
            {
                int id = -1;

                try
                {
                    // && binds tighter than ||, so the user is refused when there is no rule at
                    // all, or when they are not root and the rule lacks FlRuleOrgAdd; a root user
                    // with a null rule is refused too.
                    if (SOLRILIAGlobal.oXpo.User.Rule == null ||
                        !SOLRILIAGlobal.oXpo.User.FlRoot &&
                        !SOLRILIAGlobal.oXpo.User.Rule.FlRuleOrgAdd)
                    {
                        XtraMessageBox.Show("Недостаточно прав для реализации данной операции !", " Сообщение",
                                             MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    set_Raion Raion = null;

                    // The new organization is placed in the raion focused in treeListRaions; any
                    // other focused node type leaves Raion null.
                    TreeListNode node_info = treeListRaions.FocusedNode;

                    if (node_info != null)
                    {
                        if (node_info.GetValue(0).GetType().Name == "set_Raion")
                        {
                            Raion = (set_Raion)node_info.GetValue(0);
                        }
                    }

                    if (Raion == null)
                    {
                        XtraMessageBox.Show("Встаньте на Район в который добавить Организацию.", " Информация",
                                             MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // Id -1 opens the editor for a new record; the editor reports the saved Id
                    // back.
                    formEdit_Org frmEdit = new formEdit_Org(id);
                    frmEdit.Raion = Raion;
                    frmEdit.ShowDialog();

                    // Only a confirmed save with a real Id reloads the list and moves focus to the
                    // new row by its Oid.
                    if (frmEdit.FlagOK && (frmEdit.Id != -1))
                    {
                        id = frmEdit.Id;

                        treeListRaions_FocusedNodeChanged(null, null);

                        gridView1.FocusedRowHandle = gridView1.LocateByValue("Oid", id);
                    }
                }
                catch (Exception ex)
                {
                    SOLRILIAGlobal._logger.Debug(String.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                    XtraMessageBox.Show(ex.Message);
                }
            }
            else
            {
                call_UserEventsNew();
            }
        }
        //=============================
        //-----------------------
        private void call_UserEventsNew()
        {
            // Errors from the editor or the reload are logged and shown, and not rethrown.
            try
            {
                int id = -1;

                // -1 tells the editor to create a new event.
                formEdit_UserEvent frmEdit = new formEdit_UserEvent(id);
                frmEdit.ShowDialog();

                if (frmEdit.FlagOK && (frmEdit.Id != -1))
                {
                    id = frmEdit.Id;

                    // The list is refreshed only when the analysis mode is off and the employees
                    // tab is selected; otherwise the new event is saved without reloading the
                    // grid.
                    if (!_analiz_active &&
                        xtraTabControlLeftHead.SelectedTabPageIndex == 1)
                    {
                        treeListUsers_FocusedNodeChanged(null, null);

                        // Locates the new event's row by Oid so it is focused after the reload.
                        gridView1.FocusedRowHandle = gridView1.LocateByValue("Oid", id);
                    }
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(String.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
