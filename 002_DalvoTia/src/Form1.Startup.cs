/*
 * Runs the startup of the main ribbon form: it reads the logging and database connection settings,
 * shows the login dialog and, only after a successful login, restores the saved view state, fills
 * the raion and user trees and the filter lists from the database, and may record today's working
 * day for the signed-in user. Form1_Load drives the order: InitFirstSettings, then the login, then
 * InitControls, which calls LoadRaions and LoadUsers before calling the work-variant button
 * handler. Settings come through Get_LocalSettings_Param, once with a session from
 * Get_SessionLocal and once with one from Get_Session. LoadRaions and LoadUsers raise _load_raions
 * and _load_users while they rebuild their controls. The finally block of Form1_Load writes a
 * "Start" journal entry at the end of every load attempt.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraPivotGrid;
using System.Diagnostics;
using DevExpress.XtraCharts;
using System.Drawing.Imaging;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using System.IO;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Xpo;
using SOLRILIASpace;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraScheduler.Commands;
using DevExpress.XtraScheduler.Localization;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraScheduler.Services.Implementation;
using DevExpress.XtraScheduler.UI;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Data.Filtering;
using DevExpress.Data;
using log4net;
using DevExpress.XtraTab;
using DevExpress.Data.Mask;
using DevExpress.XtraPivotGrid.Data;

namespace DalvoTia
{
    public partial class Form1 : RibbonForm
    {
        /// <summary>
        /// Any exception from the login or later steps is shown in a message box and not rethrown,
        /// and the finally block writes the journal entry whether the login succeeded, was
        /// cancelled or failed.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                // The four main content controls are made to fill their containers before any data
                // is loaded.
                gridControlOrgsAndUserEvents.Dock = DockStyle.Fill;
                pivotGridControlHead.Dock = DockStyle.Fill;
                gridControlOrgEvents.Dock = DockStyle.Fill;
                chartControlBottom.Dock = DockStyle.Fill;

                // Runs before FillSettingsParameters and the login dialog, so the local and SQL
                // connection strings are assigned before any session is opened later in this
                // method. Its own errors are only shown, so startup goes on to the login even when
                // the settings file could not be read.
                InitFirstSettings();


                SOLRILIAGlobal.oFunc.FillSettingsParameters();

                // The dialog is modal, so execution waits here until it closes.
                formLogin f1 = new formLogin();
                f1.ShowDialog();

                // Both conditions must hold: a dialog closed with OK but with FlagOK still false
                // counts as a failed login and closes the form.
                if (f1.DialogResult != System.Windows.Forms.DialogResult.OK || f1.FlagOK == false)
                {
                    this.Close();
                }
                else
                {
                    this.WindowState = FormWindowState.Maximized;


                    // View state and the trees are loaded only after the login, since LoadUsers
                    // and the tab visibility rules read SOLRILIAGlobal.oXpo.User.
                    InitControls();

                    // The flag is lowered first, and the page-changed handler is then called by
                    // hand with null arguments, because no real page change happens at startup.
                    _form_load = false;
                    xtraTabControlLeftHead_SelectedPageChanged(null, null);

                    //Если сегодня рабочий день автоматически добавляем или меняем Рабочий день
                    if (SOLRILIAGlobal.oFunc.IsWorkingDate(DateTime.Now))
                    {
                        // Auto-creation is opt-in: the setting is parsed with Convert.ToBoolean,
                        // and nothing below runs unless it holds a true value.
                        bool flAuto = Convert.ToBoolean(SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(null, "form_ProgramSettings_chkAutoWorkDay", "false", false, false, 1, "", "", "", ""));
                        if (flAuto)
                        {
                            // The session is disposed when the using block ends, and the new entry
                            // is persisted by Save inside it.
                            using (Session s = SOLRILIAGlobal.oXpo.Get_Session())
                            {
                                set_User u = SOLRILIAGlobal.oXpo.GetUserBySession(s);

                                DateTime dt = DateTime.Now.Date;
                                // Looks for an entry of the current user dated today whose
                                // category is either a working day or a day off. GetDate drops the
                                // time part of DateEvent, so an entry at any hour today matches. A
                                // found entry of either kind, including a day off, means nothing
                                // is created, so restarting the program the same day adds no
                                // duplicate.
                                set_UserEvent evWork = s.FindObject<set_UserEvent>(CriteriaOperator.And(
                                    new BinaryOperator("User", u), new BinaryOperator(CriteriaOperator.Parse("GetDate(DateEvent)"), dt, BinaryOperatorType.Equal),
                                    CriteriaOperator.Or(
                                    new BinaryOperator("CategoryUserEvent.CategoryUserEventVariant", CategoryUserEventVariant.Работа),
                                    new BinaryOperator("CategoryUserEvent.CategoryUserEventVariant", CategoryUserEventVariant.ВыходнойДень))));
                                if (evWork == null)
                                {
                                    // A new entry gets fresh string GUIDs for itself and for its
                                    // info record, and the current user as both creator and owner.
                                    evWork = new set_UserEvent(s)
                                    {
                                        g_id = Guid.NewGuid().ToString(),
                                        Date_create = DateTime.Now,
                                        UserCreater = u,
                                        User = u,
                                        UserEventInfo = new set_UserEventInfo(s) { g_id = Guid.NewGuid().ToString() }
                                    };
                                    // If no category with the working variant exists, the entry is
                                    // saved without a category.
                                    set_CategoryUserEvent catEvWork = s.FindObject<set_CategoryUserEvent>(new BinaryOperator("CategoryUserEventVariant", CategoryUserEventVariant.Работа));
                                    if (catEvWork != null)
                                    {
                                        evWork.CategoryUserEvent = catEvWork;
                                    }
                                    // DateEvent is today at midnight, and the end is that midnight
                                    // plus 17:30, which gives today at 17:30.
                                    evWork.DateEvent = dt;
                                    evWork.UserEventInfo.DateTo = dt + DateTime.Parse("17:30").TimeOfDay;

                                    // With the fixed-start option on, the start is today at
                                    // 08:30:01, parsed from "8:30:1". Otherwise it is the moment
                                    // of startup, so a program started at 09:14 records a start of
                                    // 09:14.
                                    bool fl830 = Convert.ToBoolean(SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(null, "form_ProgramSettings_chkAutoWorkDayTime830", "false", false, false, 1, "", "", "", ""));
                                    if (fl830)
                                    {
                                        evWork.UserEventInfo.DateFrom = dt + DateTime.Parse("8:30:1").TimeOfDay;
                                    }
                                    else
                                    {
                                        evWork.UserEventInfo.DateFrom = DateTime.Now;
                                    }



                                    evWork.Save();
                                }
                            }



                        }


                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown but not rethrown, so the finally block below still runs.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, " Ошибка", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                //Запись в журнал начало работы
                SOLRILIAGlobal.oFunc.PutToJournal(null, "", "Start", "", "", -1);
            }
        }

        /// <summary>
        /// Restores the saved view state, loads both trees and sets the two organisation tab flags.
        /// The filter-raions button is restored here before LoadRaions reads it.
        /// </summary>
        private void InitControls()
        {
            //Создаем колнки для treeListRaions
            treeListRaions.Columns.Clear();
            // Each tree gets one unbound column. The nodes appended later pass a one-element
            // object array, which fills this column.
            this.treeListRaions.Columns.Add();
            this.treeListRaions.Columns[0].Caption = "Наименование";
            this.treeListRaions.Columns[0].VisibleIndex = 0;

            treeListUsers.Columns.Clear();
            this.treeListUsers.Columns.Add();
            this.treeListUsers.Columns[0].Caption = "Наименование";
            this.treeListUsers.Columns[0].VisibleIndex = 0;

            // The first block reads layout options through the local session: the panel toggles,
            // the find panel, the auto-filter row, the avatar width and the all-interests toggle.
            using (Session s = SOLRILIAGlobal.oXpo.Get_SessionLocal())
            {
                //Читаем настройки  chkbtnFilterRaions
                chkbtnFilterRaions.Checked = Convert.ToBoolean(SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(s, "form_Form1_chkbtnFilterRaions", "false",
                    false, false, 1, "", "", "", ""));

                barEditImportOrgFrom1C.EditValue = SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(s, "form_Form1_barEditImportOrgFrom1C", "",
                    false, false, 1, "", "", "", "");

                chkbtnBottomPanel.Checked = Convert.ToBoolean(SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(s, "form_Form1_chkbtnBottomPanel", "false",
                    false, false, 1, "", "", "", ""));
                // The handler is called by hand so the layout matches the restored value even when
                // assigning Checked did not change it and so raised no event. The same applies to
                // the two calls below.
                chkbtnBottomPanel_CheckedChanged(null, null);

                chkbtnRightPanel.Checked = Convert.ToBoolean(SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(s, "form_Form1_chkbtnRightPanel", "false",
                    false, false, 1, "", "", "", ""));
                chkbtnRightPanel_CheckedChanged(null, null);


                chkbtnMyOrgEvents.Checked = Convert.ToBoolean(SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(s, "form_Form1_chkbtnMyOrgEvents", "false",
                    false, false, 1, "", "", "", ""));
                chkbtnMyOrgEvents_CheckedChanged(null, null);

                //Возобновляем отображение FindPanel
                if (Convert.ToBoolean(SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(s, "form_Form1_ShowFindPanel", "false",
                        false, false, 1, "", "", "", "")))
                {
                    gridView1.ShowFindPanel();
                }
                gridView1.OptionsView.ShowAutoFilterRow = Convert.ToBoolean(SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(s, "form_Form1_ShowAutoFilterRow", "false",
                        false, false, 1, "", "", "", ""));

                //Получаем ширину аватара
                pictureEditAvatar.Width = Convert.ToInt32(SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(s, "form_Form1_pictureEditAvatar_Width", "120",
                        false, false, 1, "", "", "", ""));


                chkbtnAllUsersInterests.Checked = Convert.ToBoolean(SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(s, "form_Form1_chkbtnAllUsersInterests", "false",
                    false, false, 1, "", "", "", ""));


                // Disconnect closes the connection before the using block disposes the session.
                s.Disconnect();
            }

            // The second block reads the synchronisation options through the session returned by
            // Get_Session("", false).
            using (Session s = SOLRILIAGlobal.oXpo.Get_Session("", false))
            {
                barEditItemSynchronizeData1C.EditValue = SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(s, "form_Form1_barEditItemSynchronizeData1C", "",
                    false, false, 1, "", "", "", "");

                barEditItemSynchronizeData1C_PC.EditValue = SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(s, "form_Form1_barEditItemSynchronizeData1C_PC", "",
                    false, false, 1, "", "", "", "");

                // The date range defaults to 1 January and 31 December of the current year. The
                // dates are written with ToShortDateString and parsed back by Convert.ToDateTime
                // under the same current culture, so a stored value must be readable as a date in
                // that culture.
                barEditSynchronizeData1CDateFrom.EditValue = Convert.ToDateTime(SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(s, "form_Form1_barEditSynchronizeData1CDateFrom",
                    new DateTime(DateTime.Now.Year, 1, 1).ToShortDateString(),
                     false, false, 1, "", "", "", ""));
                barEditSynchronizeData1CDateTo.EditValue = Convert.ToDateTime(SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(s, "form_Form1_barEditSynchronizeData1CDateTo",
                    new DateTime(DateTime.Now.Year, 12, 31).ToShortDateString(),
                     false, false, 1, "", "", "", ""));

                barStaticItemLastUpdate.Caption = SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(s, "form_Form1_barStaticItemLastUpdate", "Last Update:",
                    false, false, 1, "", "", "", "");

                barEditItemChkOrgs.EditValue = Convert.ToBoolean(SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(s, "form_Form1_barEditItemChkOrgs", "false",
                    false, false, 1, "", "", "", ""));
                barEditItemChkUsers.EditValue = Convert.ToBoolean(SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(s, "form_Form1_barEditItemChkUsers", "false",
                    false, false, 1, "", "", "", ""));

                barEditItemChkOborot.EditValue = Convert.ToBoolean(SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(s, "form_Form1_barEditItemChkOborot", "false",
                    false, false, 1, "", "", "", ""));
                barEditItemChkRealiz.EditValue = Convert.ToBoolean(SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(s, "form_Form1_barEditItemChkRealiz", "false",
                    false, false, 1, "", "", "", ""));
                barEditItemChkVipiski.EditValue = Convert.ToBoolean(SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(s, "form_Form1_barEditItemChkVipiski", "false",
                    false, false, 1, "", "", "", ""));
                barEditItemChkSummaDolga.EditValue = Convert.ToBoolean(SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(s, "form_Form1_barEditItemChkSummaDolga", "false",
                   false, false, 1, "", "", "", ""));


                s.Disconnect();
            }

            imageComboVisibleOrgs.SelectedIndex = 0;//Все фирмы задачи



            // LoadRaions runs after chkbtnFilterRaions has been restored, because it reads that
            // button to choose which raions to show.
            LoadRaions();
            LoadUsers();

            // _viewTabPageOrgDogovors needs a non-null Rule, and then root users or holders of
            // either analysis right get true. FlRoot is checked only inside the Rule branch, so a
            // root user whose Rule is null gets false.
            if (SOLRILIAGlobal.oXpo.User.Rule != null)
            {
                if (SOLRILIAGlobal.oXpo.User.FlRoot || SOLRILIAGlobal.oXpo.User.Rule.FlRuleAnalizFull || SOLRILIAGlobal.oXpo.User.Rule.FlRuleAnalizSimple)
                {
                    _viewTabPageOrgDogovors = true;
                }
                else
                { _viewTabPageOrgDogovors = false; }
            }
            else { _viewTabPageOrgDogovors = false; }

            // Same pattern for _viewTabPageOrgDocuments, which is granted to root users or holders
            // of FlRuleECP.
            if (SOLRILIAGlobal.oXpo.User.Rule != null)
            {
                if (SOLRILIAGlobal.oXpo.User.FlRoot || SOLRILIAGlobal.oXpo.User.Rule.FlRuleECP)
                {
                    _viewTabPageOrgDocuments = true;
                }
                else
                { _viewTabPageOrgDocuments = false; }
            }
            else { _viewTabPageOrgDocuments = false; }


            // Called directly with a null sender and arguments as the last step, after both trees
            // are filled.
            barButtonItemVarWork_ItemClick(null, null);

        }

        /// <summary>
        /// Rebuilds the raion tree and refills the task, org-variant, user, org-event-category and
        /// template lists, adding every list item checked. _load_raions stays raised for the whole
        /// rebuild and is lowered afterwards, including after an exception, because the catch block
        /// only logs and shows the message.
        /// </summary>
        private void LoadRaions()
        {
            _load_raions = true;

            try
            {
                this.treeListRaions.ClearNodes();
                checkedComboUsers.Properties.Items.Clear();
                checkedComboCategoryOrgEvents.Properties.Items.Clear();
                this.checkedComboTasks.Properties.Items.Clear();
                checkedComboOrgVariants.Properties.Items.Clear();
                cmbShablonView.Properties.Items.Clear();

                // Two placeholder top nodes, "Все" and "Выбранные", hold set_Oblast objects
                // created without a session that carry only a Name. The real oblast nodes are
                // appended after them, so "Все" stays at index 0.
                TreeListNode noderoot = this.treeListRaions.AppendNode(new object[] { new set_Oblast() { Name = "Все" } }, -1, 4, 8, 0);
                TreeListNode nodeExel = this.treeListRaions.AppendNode(new object[] { new set_Oblast() { Name = "Выбранные" } }, -1, 4, 8, 0);

                // The session is not in a using block, so the finally below disposes it even when
                // a query throws.
                Session sesLocal = SOLRILIAGlobal.oXpo.Get_Session();
                try
                {
                    set_User cu = SOLRILIAGlobal.oXpo.GetUserBySession(sesLocal);
                    // When Get_flagLikesTasksOnly is true for the current user, only that user's
                    // own Tasks are offered. Otherwise every task in the database is offered.
                    if (SOLRILIAGlobal.oFunc.Get_flagLikesTasksOnly(sesLocal, cu))
                    {
                        foreach (set_Task item in cu.Tasks)
                        {
                            this.checkedComboTasks.Properties.Items.Add(item, CheckState.Checked, true);
                        }

                    }
                    else
                    {
                        XPCollection<set_Task> xpc_task = new XPCollection<set_Task>(sesLocal);
                        if (xpc_task != null)
                        {
                            foreach (set_Task item in xpc_task)
                            {
                                this.checkedComboTasks.Properties.Items.Add(item, CheckState.Checked, true);
                            }
                        }
                    }

                    XPCollection<set_OrgVariant> xpc_OrgVariant = new XPCollection<set_OrgVariant>(sesLocal);
                    if (xpc_OrgVariant != null)
                    {
                        foreach (set_OrgVariant item in xpc_OrgVariant)
                        {
                            this.checkedComboOrgVariants.Properties.Items.Add(item, CheckState.Checked, true);
                        }
                    }



                    XPCollection<set_User> xpc_user = new XPCollection<set_User>(sesLocal);
                    if (xpc_user != null)
                    {
                        foreach (set_User item in xpc_user)
                        {
                            this.checkedComboUsers.Properties.Items.Add(item, CheckState.Checked, true);
                        }
                    }
                    XPCollection<set_CategoryOrgEvent> xpc_CategoryOrgEvent = new XPCollection<set_CategoryOrgEvent>(sesLocal);
                    if (xpc_CategoryOrgEvent != null)
                    {
                        foreach (set_CategoryOrgEvent item in xpc_CategoryOrgEvent)
                        {
                            this.checkedComboCategoryOrgEvents.Properties.Items.Add(item, CheckState.Checked, true);
                        }
                    }


                    // Only templates whose Variant is "set_Org" are listed, in Index order.
                    XPCollection<set_ShablonView> xpc_wView = new XPCollection<set_ShablonView>(sesLocal, new BinaryOperator("Variant", "set_Org"),
                        new SortProperty("Index", DevExpress.Xpo.DB.SortingDirection.Ascending));
                    if (xpc_wView != null)
                    {
                        // The saved template Oid picks the combo entry: i2 counts positions and i3
                        // keeps the matching one. For templates with Oids 5, 9 and 12 and a saved
                        // value of 9, i3 is 1. A saved Oid that is not in the list leaves i3 at 0
                        // and selects the first template.
                        int l_wViewId = Convert.ToInt32(SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(null, "form_Form1_cmbShablonView", "0",
                            false, false, 1, "", "", "", ""));

                        int i2 = 0;
                        int i3 = 0;
                        foreach (set_ShablonView item in xpc_wView)
                        {
                            cmbShablonView.Properties.Items.Add(item);
                            if (item.Oid == l_wViewId)
                            {
                                i3 = i2;
                            }
                            i2++;
                        }
                        cmbShablonView.SelectedIndex = i3;
                    }



                    // The current user's own raions, which are used only when the filter button is
                    // checked.
                    XPCollection<set_Raion> xpc_Raions = SOLRILIAGlobal.oXpo.GetUserBySession(sesLocal).Raions;
                    XPCollection<set_Oblast> xpc_oblast = new XPCollection<set_Oblast>(sesLocal);
                    if (xpc_oblast != null)
                    {
                        foreach (set_Oblast item in xpc_oblast)
                        {
                            // Every oblast gets a node, even one whose raions are all filtered
                            // out, and such a node then has no children.
                            TreeListNode node_oblast = this.treeListRaions.AppendNode(new object[] { item }, -1, 4, 8, 0);

                            if (item.Raions.Count > 0)
                            {
                                // Raions are queried per oblast and sorted by Index and then Name.
                                // item.Raions is used only for its count.
                                XPCollection<set_Raion> p_raions = new XPCollection<set_Raion>(sesLocal, new BinaryOperator("Oblast", item), new SortProperty("Index", DevExpress.Xpo.DB.SortingDirection.Ascending),
                                    new SortProperty("Name", DevExpress.Xpo.DB.SortingDirection.Ascending));
                                foreach (set_Raion item1 in p_raions)
                                {
                                    // With the filter on, a raion is added only when
                                    // Get_Index_of_Oid_or_g_id finds it in the user's list (any
                                    // result but -1), and its images come from its own ImageIndex
                                    // and ImageIndex + 2. With the filter off, every raion is
                                    // added with fixed image indices.
                                    if (chkbtnFilterRaions.Checked)
                                    {
                                        if (SOLRILIAGlobal.oFunc.Get_Index_of_Oid_or_g_id(xpc_Raions, item1) != -1)
                                        {
                                            this.treeListRaions.AppendNode(new object[] { item1 }, node_oblast.Id, item1.ImageIndex, item1.ImageIndex + 2, 0);
                                        }
                                    }
                                    else
                                    {
                                        this.treeListRaions.AppendNode(new object[] { item1 }, node_oblast.Id, 0, 2, 0);
                                    }
                                }
                            }
                        }
                    }
                    sesLocal.Disconnect();
                }
                finally
                {
                    if (sesLocal != null)
                        sesLocal.Dispose();
                }




                // Focuses the "Все" placeholder at index 0.
                treeListRaions.FocusedNode = treeListRaions.Nodes[0];
            }
            catch (Exception ex)
            {
                // The error is logged at Debug level with its stack trace and shown, not rethrown,
                // so the caller goes on with a partly filled tree.
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }

            _load_raions = false;

        }//load_raions

        /// <summary>
        /// Rebuilds the tree of user groups and their users and refills the user-event category
        /// list. _load_users is raised for the whole rebuild, the same way LoadRaions uses
        /// _load_raions.
        /// </summary>
        private void LoadUsers()
        {
            _load_users = true;

            try
            {

                this.treeListUsers.ClearNodes();
                this.checkedComboCategoryUserEvents.Properties.Items.Clear();

                // Placeholder nodes "Все" and "Выбранные", holding session-less set_UserGroup
                // objects, come first, as in the raion tree.
                TreeListNode noderoot = this.treeListUsers.AppendNode(new object[] { new set_UserGroup() { Name = "Все" } }, -1, 17, 18, 0);
                TreeListNode nodeExel = this.treeListUsers.AppendNode(new object[] { new set_UserGroup() { Name = "Выбранные" } }, -1, 17, 18, 0);

                Session sesLocal = SOLRILIAGlobal.oXpo.Get_Session();
                try
                {
                    XPCollection<set_CategoryUserEvent> xpc_cuevent = new XPCollection<set_CategoryUserEvent>(sesLocal);
                    if (xpc_cuevent != null)
                    {
                        foreach (set_CategoryUserEvent item in xpc_cuevent)
                        {
                            this.checkedComboCategoryUserEvents.Properties.Items.Add(item, CheckState.Checked, true);
                        }
                    }


                    // Without a Rule, the current user gets no group nodes at all, only the two
                    // placeholders.
                    if (SOLRILIAGlobal.oXpo.User.Rule != null)
                    {
                        XPCollection<set_UserGroup> xpc_ugroup = new XPCollection<set_UserGroup>(sesLocal);
                        if (xpc_ugroup != null)
                        {
                            foreach (set_UserGroup item in xpc_ugroup)
                            {
                                // A group is shown with all its members when the view-all button
                                // is checked, when the user is root or has FlRuleAllUsersView, or
                                // when the user has FlRuleGroupUsersView and the group is the
                                // user's own, matched by g_id.
                                if (chkbtnViewAllUsers.Checked
                                    || SOLRILIAGlobal.oXpo.User.FlRoot || SOLRILIAGlobal.oXpo.User.Rule.FlRuleAllUsersView
                                    || (SOLRILIAGlobal.oXpo.User.Rule.FlRuleGroupUsersView && item.g_id == SOLRILIAGlobal.oXpo.User.UserGroup.g_id))
                                {

                                    TreeListNode node1 = this.treeListUsers.AppendNode(new object[] { item }, -1, 17, 18, 0);
                                    if (item.Users.Count > 0)
                                    {
                                        for (int i = 0; i < item.Users.Count; i++)
                                        {
                                            // Member nodes use the user's ImageIndex for both the
                                            // normal and the selected image.
                                            this.treeListUsers.AppendNode(new object[] { item.Users[i] },
                                                node1.Id, item.Users[i].ImageIndex, item.Users[i].ImageIndex, 0);
                                        }
                                    }
                                }

                                else if (item.g_id == SOLRILIAGlobal.oXpo.User.UserGroup.g_id)
                                {

                                    // Otherwise the user's own group is still shown, but with only
                                    // the user's own node: a user without viewing rights in a
                                    // group of five sees that group with one child. All other
                                    // groups are skipped.
                                    TreeListNode node1 = this.treeListUsers.AppendNode(new object[] { item }, -1, 17, 18, 0);
                                    if (item.Users.Count > 0)
                                    {
                                        for (int i = 0; i < item.Users.Count; i++)
                                        {
                                            if (SOLRILIAGlobal.oXpo.User.g_id == item.Users[i].g_id)
                                            {
                                                this.treeListUsers.AppendNode(new object[] { item.Users[i] },
                                                    node1.Id, item.Users[i].ImageIndex, item.Users[i].ImageIndex, 0);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }



                    sesLocal.Disconnect();

                }
                finally
                {
                    if (sesLocal != null)
                        sesLocal.Dispose();
                }


                // Focus goes to the "Все" placeholder at index 0.
                treeListUsers.FocusedNode = treeListUsers.Nodes[0];

            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }

            _load_users = false;
        }//Load_users


        /// <summary>
        /// Prepares what the rest of startup needs before any session is opened: the work date in
        /// the ribbon editor, the log4net configuration, the local SQLite settings connection
        /// string, and the SQL connection string read from an XML settings file.
        /// </summary>
        private void InitFirstSettings()
        {
            try
            {
                //Делаем актуальной дату CurrentDate
                barEditItemWorkDate.EditValue = SOLRILIAGlobal.oApp.WorkDate;



                //log4net
                string pf = SOLRILIAGlobal.oApp.BaseDirectory;
                // Both settings files are looked up in a settings folder under
                // SOLRILIAGlobal.oApp.BaseDirectory.
                FileInfo log4netConfigFile = new FileInfo(pf + @"\settings\log4net.config.xml");
                log4net.Config.XmlConfigurator.Configure(log4netConfigFile);
                //log4net

                SOLRILIAGlobal.oXpo.Connection_stringLocal = SQLiteConnectionProvider.GetConnectionString("LocalSettingsDB.s3db");

                // The XML file is read into rh, and its ConnectionString becomes the SQL
                // connection string only when LoadXpoSettingsDB returns true.
                cls_XpoSettings rh = new cls_XpoSettings();

                // These strings are passed by value, so LoadXpoSettingsDB cannot hand values back
                // through them. Only rh carries the result.
                string scomputerName = "";
                string surl = "";
                string sinstance_current = "";
                string sinstance_exe = "";

                string pf_xpo = pf + @"\settings\XpoSettingsDB.xml";
                string spassword = "";

                //Если есть файл XpoSettingsDB.xml  беру настройки от сюда
                if (rh.LoadXpoSettingsDB(pf_xpo, scomputerName, surl,
                    sinstance_current, sinstance_exe, spassword))
                {
                    SOLRILIAGlobal.oXpo.Connection_stringSQL = rh.ConnectionString;
                }
                else
                {
                    // A missing or unreadable file raises an exception that the catch below shows
                    // in a message box, and Connection_stringSQL is then not set by this method.
                    throw new Exception("Error for read Settings File!");
                }



            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, " Ошибка", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

        }//InitFirstSettings



    }//Form
}
