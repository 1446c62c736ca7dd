/*
 * Shows the details of the organization focused in the main grid and handles a set of toolbar and
 * button commands on the main form. When the focused row changes, the form opens an XPO session
 * and loads the organization. It then writes a text summary of it and builds a criteria filter
 * from the user and category check-lists. Finally it binds XPViews to the events grid and the
 * contracts grid and loads the documents table, all within that one session. Column layout for
 * each grid is applied once and guarded by a first-init flag, and SOLRILIAGlobal.oXpo.TmpOrg keeps
 * the organization loaded last. The rest covers tree check-state propagation, work-date sync, a
 * status-bar progress indicator, dialogs, and creating or renaming user groups, which needs root
 * rights.
 */
#region

using System;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;

#endregion

namespace DalvoTia
{
    public partial class Form1
    {
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void barButtonItem6_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void barButtonItem14_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void barButtonItem15_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void barButtonItem7_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Public entry point that lets other code refresh the detail panel; the handler never
        /// reads its sender or event args, so passing null for both works.
        /// </summary>
        public void Get_gridView1_FocusedRowChanged()
        {
            gridView1_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// Fills the detail panel for the focused organization row, but only when no load is in
        /// progress, the bottom panel is switched on and the information tab is selected.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // While the form or the user and raion lists are still loading, the grid fires focus
            // changes; returning here keeps those from querying the database, and it also leaves
            // TmpOrg unchanged.
            if ((_form_load) || (_load_users) || (_load_raions))
            { return; }
            int org_id = -1;
            // TmpOrg is cleared before the later early returns, so a hidden panel or a missing row
            // leaves it null rather than pointing at the previous organization.
            SOLRILIAGlobal.oXpo.TmpOrg = null;

            // With the bottom panel toggle off, no details are loaded at all.
            if (!chkbtnBottomPanel.Checked)
                return;
            // A negative handle means no data row is focused (for example a group row); such a row
            // has no Oid to read.
            int r = gridView1.FocusedRowHandle;
            if ((r >= 0) && (gridView1.GetRow(r) != null))
            {
                // Rows of gridView1 are XPView records, and their "Oid" column holds the
                // organization key used below.
                org_id = (int)((ViewRecord)gridView1.GetRow(r))["Oid"];
            }
            else
            {
                return;
            }

            try
            {
                // Only tab 0 is refreshed here; with another tab selected, the memo and grids keep
                // their earlier contents.
                if (xtraTabControlLeftHead.SelectedTabPageIndex == 0) //Информация
                {
                    // The old event list and text are cleared first, so if loading fails later the
                    // panel shows nothing rather than another organization's data.
                    gridControlOrgEvents.DataSource = null;
                    memoOrgAndUserInfo.Text = "";

                    //::::::::::::::::::::::::::::::::::::: Session :::::::::::::::::::::::::
                    using (Session Ses = SOLRILIAGlobal.oXpo.Get_Session(""))
                    {
                        set_Org org = Ses.GetObjectByKey<set_Org>(org_id);
                        SOLRILIAGlobal.oXpo.TmpOrg = org;

                        // The memo is built by appending: full name, phones, tasks, comment and
                        // other info, each followed by one or two line breaks.
                        memoOrgAndUserInfo.Text += org.FullName + Environment.NewLine + Environment.NewLine;
                        memoOrgAndUserInfo.Text += "Телефоны: " + org.OrgInfo.Phone + Environment.NewLine + Environment.NewLine;
                        string str_task = "";
                        // Task names are joined with " ; " including a trailing separator, e.g.
                        // tasks A and B give "A ; B ; "; with no tasks the line reads just
                        // "Задачи: ".
                        if (org.Tasks != null && org.Tasks.Count > 0)
                        {
                            for (int i = 0; i < org.Tasks.Count; i++)
                            {
                                str_task += org.Tasks[i].Name + " ; ";
                            }
                        }

                        memoOrgAndUserInfo.Text += "Задачи: " + str_task + Environment.NewLine;

                        memoOrgAndUserInfo.Text += "Комментарий: " + org.OrgInfo.Comment + Environment.NewLine + Environment.NewLine;
                        memoOrgAndUserInfo.Text += "Информация: " + org.OrgInfo.OtherInfo + Environment.NewLine;

                        // Every event filter below starts from this Org = org condition, and the
                        // contracts filter reuses it too.
                        BinaryOperator _fw_ = new BinaryOperator("Org", org);
                        GroupOperator _fw_user = new GroupOperator(GroupOperatorType.Or);

                        // In "my events" mode the user group has a single operand, the user bound
                        // to this session, and the user check-list is ignored.
                        if (chkbtnMyOrgEvents.Checked)
                            //******************** MyEvents *************
                            _fw_user.Operands.Add(new BinaryOperator("User", SOLRILIAGlobal.oXpo.GetUserBySession(Ses)));
                        else
                        {
                            // With no users checked, the group gets one comparison of User with -1
                            // instead of staying empty, so it always has at least one operand.
                            if (checkedComboUsers.Properties.Items.GetCheckedValues().Count == 0)
                                _fw_user.Operands.Add(new BinaryOperator("User", -1));
                            else
                            {
                                foreach (set_User us in checkedComboUsers.Properties.Items.GetCheckedValues())
                                {
                                    // Checked items come from the combo's own data; each one is
                                    // re-fetched by Oid in Ses so the criteria operand belongs to
                                    // the session that runs the query.
                                    set_User us1 = Ses.GetObjectByKey<set_User>(us.Oid);
                                    _fw_user.Operands.Add(new BinaryOperator("User", us1));
                                }
                            }
                        }


                        // Categories follow the same pattern as users: an Or group with one
                        // operand per checked category, or a single comparison with -1 when none
                        // are checked.
                        GroupOperator _fw_category = new GroupOperator(GroupOperatorType.Or);
                        //*************************Критерий по категориям***********************
                        if (checkedComboCategoryOrgEvents.Properties.Items.GetCheckedValues().Count == 0)

                            _fw_category.Operands.Add(new BinaryOperator("CategoryOrgEvent", -1));
                        else
                        {
                            foreach (set_CategoryOrgEvent ctg in checkedComboCategoryOrgEvents.Properties.Items.GetCheckedValues())
                            {
                                set_CategoryOrgEvent ctg1 = Ses.GetObjectByKey<set_CategoryOrgEvent>(ctg.Oid);
                                _fw_category.Operands.Add(new BinaryOperator("CategoryOrgEvent", ctg1));
                            }
                        }


                        // Final filter is Org AND (any listed user) AND (any listed category);
                        // e.g. users A, B and category C give Org = org AND (User = A OR User = B)
                        // AND CategoryOrgEvent = C.
                        GroupOperator _fw_all = new GroupOperator(GroupOperatorType.And
                                                                  , _fw_
                                                                  , _fw_user
                                                                  , _fw_category);

                        // The semicolon-separated list defines the view's columns, and the grid
                        // column names used below are exactly these property paths.
                        var xpView_OrgEvent = new XPView(Ses, typeof(set_OrgEvent)
                                                    , @"Oid;Org.Name;User.Name;CategoryOrgEvent;CategoryOrgEvent.Name;DateEvent;Name;FullName;Date_create;Date_update;Comment;OrgEventInfo.DateFrom;OrgEventInfo.DateTo"
                                                     , _fw_all);

                        if (xpView_OrgEvent != null)
                        {
                            // On the first run the designer columns are removed so that binding
                            // the view generates columns from its properties; later runs keep the
                            // columns already configured.
                            if (_FIRST_INIT_gridViewOrgEvents)
                                gridViewOrgEvents.Columns.Clear();

                            // Events are ordered newest first by event date and then by the start
                            // date.
                            xpView_OrgEvent.Properties["DateEvent"].Sorting = DevExpress.Xpo.SortDirection.Descending;
                            xpView_OrgEvent.Properties["OrgEventInfo.DateFrom"].Sorting = DevExpress.Xpo.SortDirection.Descending;

                            gridControlOrgEvents.DataSource = xpView_OrgEvent;

                            if (_FIRST_INIT_gridViewOrgEvents)
                            {
                                // The image combo shows each category as an icon from
                                // imageCollectionCategoryOrgEvents, with one item per category
                                // read from the database and keyed by its Oid.
                                RepositoryItemImageComboBox riicb = ((RepositoryItemImageComboBox)gridControlOrgsAndUserEvents.RepositoryItems.Add("ImageComboBoxEdit"));
                                riicb.SmallImages = imageCollectionCategoryOrgEvents;
                                //прочитали справочник категорий событий
                                XPCollection<set_CategoryOrgEvent> xpc = new XPCollection<set_CategoryOrgEvent>(Ses);
                                foreach (set_CategoryOrgEvent rowFENRONORBameBase in xpc)
                                {
                                    riicb.Items.Add(new ImageComboBoxItem(rowFENRONORBameBase.Name, rowFENRONORBameBase.Oid, rowFENRONORBameBase.ImageIndex));
                                }
                                riicb.GlyphAlignment = HorzAlignment.Center;
                                gridViewOrgEvents.Columns["CategoryOrgEvent"].ColumnEdit = riicb;

                                gridViewOrgEvents.Columns["Oid"].Visible = false;
                                gridViewOrgEvents.Columns["Date_create"].Visible = false;
                                gridViewOrgEvents.Columns["Date_update"].Visible = false;


                                // All rows belong to the selected organization because of the
                                // filter, so the organization name column is hidden.
                                gridViewOrgEvents.Columns["Org.Name"].Visible = false;

                                // The category column shows only the icon, so it gets a
                                // one-character caption and a fixed width of 10.
                                gridViewOrgEvents.Columns["CategoryOrgEvent"].Caption = "!";
                                gridViewOrgEvents.Columns["CategoryOrgEvent"].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                                gridViewOrgEvents.Columns["User.Name"].Caption = "Сотрудник";
                                gridViewOrgEvents.Columns["Org.Name"].Caption = "Организация";
                                gridViewOrgEvents.Columns["CategoryOrgEvent.Name"].Caption = "Категория";
                                gridViewOrgEvents.Columns["DateEvent"].Caption = "Дата";
                                gridViewOrgEvents.Columns["Date_create"].Caption = "Создано";
                                gridViewOrgEvents.Columns["Date_update"].Caption = "Обновлено";
                                gridViewOrgEvents.Columns["Name"].Caption = "Наименование";
                                gridViewOrgEvents.Columns["FullName"].Caption = "Полное наименование";
                                gridViewOrgEvents.Columns["Comment"].Caption = "Комментарий";
                                gridViewOrgEvents.Columns["OrgEventInfo.DateFrom"].Caption = "Дата С";
                                gridViewOrgEvents.Columns["OrgEventInfo.DateTo"].Caption = "Дата По";
                                gridViewOrgEvents.Columns["OrgEventInfo.DateFrom"].DisplayFormat.FormatType = FormatType.DateTime;
                                // "dd.MM.yy  HH:mm" shows a two-digit year, then two spaces before
                                // the time.
                                gridViewOrgEvents.Columns["OrgEventInfo.DateFrom"].DisplayFormat.FormatString = "dd.MM.yy  HH:mm";
                                gridViewOrgEvents.Columns["OrgEventInfo.DateTo"].DisplayFormat.FormatType = FormatType.DateTime;
                                gridViewOrgEvents.Columns["OrgEventInfo.DateTo"].DisplayFormat.FormatString = "dd.MM.yy  HH:mm";

                                gridViewOrgEvents.Columns["CategoryOrgEvent"].Width = 10;
                                gridViewOrgEvents.Columns["DateEvent"].Width = 66;
                                gridViewOrgEvents.Columns["User.Name"].Width = 100;
                                gridViewOrgEvents.Columns["CategoryOrgEvent.Name"].Width = 70;
                                gridViewOrgEvents.Columns["OrgEventInfo.DateFrom"].Width = 85;
                                gridViewOrgEvents.Columns["OrgEventInfo.DateTo"].Width = 85;

                                gridViewOrgEvents.Columns["CategoryOrgEvent"].OptionsColumn.FixedWidth = true;
                                gridViewOrgEvents.Columns["DateEvent"].OptionsColumn.FixedWidth = true;
                                gridViewOrgEvents.Columns["User.Name"].OptionsColumn.FixedWidth = true;
                                gridViewOrgEvents.Columns["CategoryOrgEvent.Name"].OptionsColumn.FixedWidth = true;
                                gridViewOrgEvents.Columns["OrgEventInfo.DateFrom"].OptionsColumn.FixedWidth = true;
                                gridViewOrgEvents.Columns["OrgEventInfo.DateTo"].OptionsColumn.FixedWidth = true;

                                // Clearing the flag makes the layout above run once; later
                                // refreshes only swap the DataSource.
                                _FIRST_INIT_gridViewOrgEvents = false;
                            }
                        }

                        // Contract balances load only when the contracts tab is enabled by
                        // _viewTabPageOrgDogovors and currently visible.
                        if (_viewTabPageOrgDogovors && xtraTabPageOrgDogovors.PageVisible)
                        {
                            // Contract detail rows are filtered by the same organization condition
                            // plus i_year equal to the year of the application work date, so
                            // changing the work date changes which year is shown.
                            var xpViewOrgDogovorDetails = new XPView(Ses, typeof(set_OrgDogovorDetails)
                                                        , @"Oid;OrgDogovorPersonal.s_base;OrgDogovorPersonal.Name;d_nach_per;k_nach_per;d_oboroti;k_oboroti;d_kon_per;k_kon_per;o_kon_per"
                                                        , new GroupOperator(GroupOperatorType.And
                                                          , _fw_
                                                          , new BinaryOperator("i_year",  SOLRILIAGlobal.oApp.WorkDate.Year)));


                            // Contracts are listed alphabetically by contract name.
                            xpViewOrgDogovorDetails.Properties["OrgDogovorPersonal.Name"].Sorting = DevExpress.Xpo.SortDirection.Ascending;

                            if (xpViewOrgDogovorDetails != null)
                            {
                                // Same first-init pattern as the events grid: clear designer
                                // columns, bind, configure once, then clear the flag.
                                if (_FIRST_INIT_gridViewOrgDogovors)
                                    gridViewOrgDogovors.Columns.Clear();
                                gridControlOrgDogovors.DataSource = xpViewOrgDogovorDetails;
                                if (_FIRST_INIT_gridViewOrgDogovors)
                                {
                                    gridViewOrgDogovors.Columns["Oid"].Visible = false;
                                    // o_kon_per is hidden as a column but still feeds the footer
                                    // total set up below.
                                    gridViewOrgDogovors.Columns["o_kon_per"].Visible = false;
                                    gridViewOrgDogovors.Columns["OrgDogovorPersonal.s_base"].Caption = "*";
                                    gridViewOrgDogovors.Columns["OrgDogovorPersonal.Name"].Caption = "Договор";
                                    gridViewOrgDogovors.Columns["d_nach_per"].Caption = "Начало Д.";
                                    gridViewOrgDogovors.Columns["k_nach_per"].Caption = "Начало К.";
                                    gridViewOrgDogovors.Columns["d_oboroti"].Caption = "Оборот Д.";
                                    gridViewOrgDogovors.Columns["k_oboroti"].Caption = "Оборот К.";
                                    gridViewOrgDogovors.Columns["d_kon_per"].Caption = "Конец Д.";
                                    gridViewOrgDogovors.Columns["k_kon_per"].Caption = "Конец К.";
                                    gridViewOrgDogovors.Columns["o_kon_per"].Caption = "Остаток";
                                    gridViewOrgDogovors.Columns["d_nach_per"].DisplayFormat.FormatType = FormatType.Numeric;
                                    // "c2" formats amounts as currency with two decimals, using
                                    // the current culture.
                                    gridViewOrgDogovors.Columns["d_nach_per"].DisplayFormat.FormatString = "c2";
                                    gridViewOrgDogovors.Columns["k_nach_per"].DisplayFormat.FormatType = FormatType.Numeric;
                                    gridViewOrgDogovors.Columns["k_nach_per"].DisplayFormat.FormatString = "c2";
                                    gridViewOrgDogovors.Columns["d_oboroti"].DisplayFormat.FormatType = FormatType.Numeric;
                                    gridViewOrgDogovors.Columns["d_oboroti"].DisplayFormat.FormatString = "c2";
                                    gridViewOrgDogovors.Columns["k_oboroti"].DisplayFormat.FormatType = FormatType.Numeric;
                                    gridViewOrgDogovors.Columns["k_oboroti"].DisplayFormat.FormatString = "c2";
                                    gridViewOrgDogovors.Columns["d_kon_per"].DisplayFormat.FormatType = FormatType.Numeric;
                                    gridViewOrgDogovors.Columns["d_kon_per"].DisplayFormat.FormatString = "c2";
                                    gridViewOrgDogovors.Columns["k_kon_per"].DisplayFormat.FormatType = FormatType.Numeric;
                                    gridViewOrgDogovors.Columns["k_kon_per"].DisplayFormat.FormatString = "c2";


                                    // The footer shows sums of debit and credit turnover, and
                                    // under the "Конец К." column the total of o_kon_per labelled
                                    // "О".
                                    gridViewOrgDogovors.OptionsView.ShowFooter = true;
                                    gridViewOrgDogovors.Columns["d_oboroti"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "d_oboroti", "Д: = {0:n2}");
                                    gridViewOrgDogovors.Columns["k_oboroti"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "k_oboroti", "К: = {0:n2}");
                                    gridViewOrgDogovors.Columns["k_kon_per"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "o_kon_per", "О: = {0:n2}");

                                    gridViewOrgDogovors.Columns["OrgDogovorPersonal.s_base"].Width = 22;
                                    gridViewOrgDogovors.Columns["OrgDogovorPersonal.s_base"].OptionsColumn.FixedWidth = true;
                                    _FIRST_INIT_gridViewOrgDogovors = false;
                                }
                            }
                        }


                        // Documents are loaded with the same open session and organization object,
                        // and only when their tab is enabled and visible.
                        if(_viewTabPageOrgDocuments && xtraTabPageOrgDocuments.PageVisible)
                        Load_TableDocuments(Ses, org);

                        // The session is disconnected explicitly before the using block disposes
                        // it.
                        Ses.Disconnect();
                        //:::::::::::::::::::::::::::::::: Session ::::::::::::::::::::::::::
                    }
                }
            }
            catch (Exception exc)
            {
                // Any failure while loading is written to the debug log with message and stack
                // trace and shown to the user; grids filled before the failure keep their new
                // data.
                SOLRILIAGlobal._logger.Debug(String.Format("{0}\r\n                         {1}", exc.Message, exc.StackTrace));
                XtraMessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Recursively sets the given state on every descendant of node, depth first; node's own
        /// state is left as it is.
        /// </summary>
        private void SetCheckedChildNodes(TreeListNode node, CheckState check)
        {
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                node.Nodes[i].CheckState = check;
                SetCheckedChildNodes(node.Nodes[i], check);
            }
        }

        /// <summary>
        /// Walks up from node: each parent becomes check if all of its children equal check,
        /// otherwise Indeterminate, and then the same test is run one level higher.
        /// </summary>
        private void SetCheckedParentNodes(TreeListNode node, CheckState check)
        {
            if (node.ParentNode != null)
            {
                bool b = false;
                // Example: siblings Checked and Unchecked with check = Checked make the parent
                // Indeterminate; at the next level that parent no longer equals Checked, so the
                // grandparent becomes Indeterminate as well.
                for (int i = 0; i < node.ParentNode.Nodes.Count; i++)
                {
                    CheckState state = node.ParentNode.Nodes[i].CheckState;
                    if (!check.Equals(state))
                    {
                        // Since the loop breaks immediately, this simply sets b to true once a
                        // child differs.
                        b = !b;
                        break;
                    }
                }
                node.ParentNode.CheckState = b ? CheckState.Indeterminate : check;
                SetCheckedParentNodes(node.ParentNode, check);
            }
        }

        /// <summary>
        /// Keeps the editor and the application work date in step; clearing the editor puts the
        /// current work date back instead of storing null.
        /// </summary>
        private void barEditItemWorkDate_EditValueChanged(object sender, EventArgs e)
        {
            if (barEditItemWorkDate.EditValue == null)
            {
                barEditItemWorkDate.EditValue = SOLRILIAGlobal.oApp.WorkDate;
            }
            else
            {
                // The new work date takes effect the next time the details reload, through the
                // year filter on contract balances.
                SOLRILIAGlobal.oApp.WorkDate = (DateTime)barEditItemWorkDate.EditValue;
            }
        }

        private void btnAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (formAbout frm = new formAbout())
            {
                frm.ShowDialog();
            }
        }

        private void barBtnProgramClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void btnProgramSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (formProgramSettings frm = new formProgramSettings())
            {
                frm.ShowDialog();
                // Controls are re-initialized only when the settings dialog closes with OK.
                if (frm.DialogResult == DialogResult.OK)
                {
                    InitControls();
                }
            }
        }

        private void btnSprUpdate_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Progress helpers are used in order: Progress_Start sets the range and shows the bar,
        /// Progress_Position moves it, and Progress_Stop resets and hides it.
        /// </summary>
        public void Progress_Start(int iBegin, int iEnd)
        {
            repositoryProgress.Minimum = iBegin;
            repositoryProgress.Maximum = iEnd;
            barProgress.Visibility = BarItemVisibility.Always;
        }

        public void Progress_Position(int iValue, bool flCaption = false)
        {
            // The value should lie between the minimum and maximum given to Progress_Start.
            barProgress.EditValue = iValue;
            if (flCaption)
            {
                // The caption shows the raw position followed by a space, e.g. 42 gives "42 ".
                barProgress.Caption = iValue.ToString() + " ";
            }
        }

        public void Progress_Stop()
        {
            // Resetting the bar and clearing the caption prepares it for the next Progress_Start.
            barProgress.Reset();
            barProgress.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barProgress.Caption = "";
        }

        private void btnLogin_ItemClick(object sender, ItemClickEventArgs e)
        {
            formLogin f = new formLogin();
            f.ShowDialog();
            // After a successful login the controls are re-initialized for the new user.
            if (f.FlagOK)
            {
                InitControls();
            }
        }

        private void btnReportPutToServer_Click(object sender, EventArgs e)
        {
        }

        private void btnReportGetFromServer_Click(object sender, EventArgs e)
        {
        }

        private void btnReportImportFromFile_Click(object sender, EventArgs e)
        {
        }

        private void btnReportExportToFile_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Creates a user group, but only for a user who has a Rule and the FlRoot flag; anyone
        /// else gets an insufficient-rights message.
        /// </summary>
        private void btnGroupNew_Click(object sender, EventArgs e)
        {
            if ((SOLRILIAGlobal.oXpo.User.Rule == null) || (!SOLRILIAGlobal.oXpo.User.FlRoot))
            {
                XtraMessageBox.Show("Недостаточно прав для реализации данной операции !"
                                      , " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                using (Session Ses = SOLRILIAGlobal.oXpo.Get_Session(""))
                {
                    set_UserGroup item = new set_UserGroup(Ses);
                    item.Name = "Новая группа";
                    item.FullName = "Новая группа";
                    // Each new group gets a fresh GUID string in g_id, while the name "Новая
                    // группа" can repeat across groups.
                    item.g_id = Guid.NewGuid().ToString();
                    item.Save();

                    // The saved group is appended as a root-level node (parent id -1) with the
                    // node image indexes given, and the object itself is stored as the node's
                    // value.
                    treeListUsers.AppendNode(new object[] { item }, -1, 17, 18, 0);
                    Ses.Disconnect();
                }
            }
            catch (Exception exc)
            {
                SOLRILIAGlobal._logger.Debug(String.Format("{0}\r\n                         {1}", exc.Message, exc.StackTrace));
                XtraMessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Renames the focused user group under the same root-rights check as creating one.
        /// </summary>
        private void btnGroupEdit_Click(object sender, EventArgs e)
        {
            if ((SOLRILIAGlobal.oXpo.User.Rule == null) || (!SOLRILIAGlobal.oXpo.User.FlRoot))
            {
                XtraMessageBox.Show("Недостаточно прав для реализации данной операции !"
                                      , " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                TreeListNode node = treeListUsers.FocusedNode;
                if (node == null)
                {
                    XtraMessageBox.Show("Выберите группу, которую следует переименовать."
                                      , " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Only nodes whose value is a set_UserGroup can be renamed; other nodes, such
                    // as users, are ignored without a message.
                    if (node.GetValue(0).GetType().Name == "set_UserGroup")
                    {
                        // The key and the current name are copied out before the dialog, because
                        // the group is re-fetched by key in a new session after the dialog closes.
                        int iUserGroupOid = ((set_UserGroup)node.GetValue(0)).Oid;
                        string sEditValue = ((set_UserGroup)node.GetValue(0)).Name;

                        formEdit_AnyString fe = new formEdit_AnyString(sEditValue, " Изменение группы сотрудников ");
                        // The dialog opens just above and to the left of the mouse cursor, 10
                        // pixels on each axis.
                        fe.Location = cls_App.GetStartPositionPoint(Cursor.Position.X - 10, Cursor.Position.Y - 10, fe.Width, fe.Height);
                        fe.ShowDialog();
                        // Nothing is saved unless the dialog reports FlagOK.
                        if (fe.FlagOK)
                        {
                            sEditValue = fe.EditValue;
                            using (Session Ses = SOLRILIAGlobal.oXpo.Get_Session(""))
                            {
                                // If the group no longer exists under that key, nothing is saved
                                // and the node keeps its old value.
                                set_UserGroup item = Ses.GetObjectByKey<set_UserGroup>(iUserGroupOid);
                                if (item != null)
                                {
                                    item.Name = sEditValue;
                                    item.FullName = sEditValue;
                                    item.Save();

                                    // The node value is replaced with the re-fetched object so the
                                    // tree shows the new name.
                                    treeListUsers.FocusedNode.SetValue(0, item);
                                }

                                Ses.Disconnect();
                            }
                        }

                    }
                }
            }
            catch (Exception exc)
            {
                SOLRILIAGlobal._logger.Debug(String.Format("{0}\r\n                         {1}", exc.Message, exc.StackTrace));
                XtraMessageBox.Show(exc.Message);
            }
        }
    }
}
