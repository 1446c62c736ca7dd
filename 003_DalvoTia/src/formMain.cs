/*
 * Drives a two-pane register form: a tree of sections with their subsections feeds a grid of
 * objects. Each focus change in the tree calls LoadImu, which picks the object class from the
 * section's EnumRazdelImu and filters by the focused node. The grid keeps a hidden Oid column, and
 * the edit, delete and double-click handlers read their key from it. EditImu hands section,
 * subsection and balance holder to formEdit_Imu and, after a save, reloads the grid and refocuses
 * the saved row by Oid. The MDI parent gets RefreshForm so it can rebuild the whole tree.
 */
using System;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList.Nodes;

namespace DalvoTia
{
    /// <summary>
    /// Реестр Муниципального Имущества: the sections and subsections of the register on the left,
    /// the objects of the chosen one on the right (set_ImuNeDvij, set_ImuDvij or set_ImuOrg, by the
    /// section's EnumRazdelImu), added, opened, edited and deleted through formEdit_Imu.
    /// </summary>
    public partial class formMain : XtraForm
    {
        public formMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Callback held by the MDI parent: it rebuilds the tree, and the tree's last step reloads
        /// the grid.
        /// </summary>
        void RefreshForm()
        {
            LoadRazdels();
        }

        /// <summary>
        /// The form must be an MDI child of Form1, since the cast throws otherwise; the callback is
        /// registered before the first load.
        /// </summary>
        private void formMain_Load(object sender, EventArgs e)
        {
            ((Form1)MdiParent).SetRefreshChildForm(new RefreshChildForm(RefreshForm));
            // One unbound column holds each node's value, which is the XPO object itself;
            // GetRazdel later reads it back from column 0 by type.
            treeListRazdel.Columns.Clear();
            treeListRazdel.Columns.Add();
            treeListRazdel.Columns[0].Caption = "Раздел имущества";
            treeListRazdel.Columns[0].VisibleIndex = 0;
            LoadRazdels();
        }

        /// <summary>
        /// Sections at level 0, their subsections under them, both in Index order; the first section
        /// gets the focus, which loads its objects.
        /// </summary>
        private void LoadRazdels()
        {
            try
            {
                // One session serves the section query, every subsection query and the grid load
                // passed on to LoadImu.
                using (Session sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer(""))
                {
                    // Clearing first keeps a refresh from appending a second copy of every node.
                    treeListRazdel.ClearNodes();
                    SortProperty byIndex = new SortProperty("Index", DevExpress.Xpo.DB.SortingDirection.Ascending);
                    foreach (set_RazdelImu razdel in new XPCollection<set_RazdelImu>(sess, null, byIndex))
                    {
                        // Parent -1 appends the section at the root; a null criteria reads every
                        // section.
                        TreeListNode node = treeListRazdel.AppendNode(new object[] { razdel }, -1);
                        // Subsections are matched to their section by Oid and share the section's
                        // Index ordering.
                        foreach (set_PodRazdelImu podrazdel in new XPCollection<set_PodRazdelImu>(sess, new BinaryOperator("RazdelImu.Oid", razdel.Oid), byIndex))
                        {
                            treeListRazdel.AppendNode(new object[] { podrazdel }, node);
                        }
                    }
                    // With no sections nothing is focused, and LoadImu then only clears the grid.
                    if (treeListRazdel.Nodes.Count > 0)
                        treeListRazdel.SetFocusedNode(treeListRazdel.Nodes[0]);
                    LoadImu(sess);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged with their stack trace and shown; nodes appended before the
                // failure stay in the tree.
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The section and subsection of the focused node: a section node gives no subsection.
        /// </summary>
        private set_RazdelImu GetRazdel(out set_PodRazdelImu podrazdel)
        {
            podrazdel = null;
            TreeListNode node = treeListRazdel.FocusedNode;
            if (node == null)
                return null;
            // The as cast gives null on a section node, so the value is then read directly as a
            // section; a subsection node gives its parent section instead.
            podrazdel = node.GetValue(0) as set_PodRazdelImu;
            return podrazdel != null ? podrazdel.RazdelImu : (set_RazdelImu)node.GetValue(0);
        }

        /// <summary>
        /// The objects of the focused section (every subsection of it) or subsection.
        /// </summary>
        private void LoadImu(Session sess = null)
        {
            // The grid is emptied first so that, with no focused node, it stays blank rather than
            // showing the previous section.
            gridControlImu.DataSource = null;
            set_PodRazdelImu podrazdel;
            set_RazdelImu razdel = GetRazdel(out podrazdel);
            if (razdel == null)
                return;
            // Calls from focus changes, EditImu and delete pass no session, so a new one is
            // opened; one that is no longer connected is replaced the same way.
            if (sess == null || !sess.IsConnected)
                sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("");

            // Any EnumRazdelImu other than Dvij and Org falls back to the immovable-property
            // class.
            Type type = typeof(set_ImuNeDvij);
            if (razdel.EnumRazdelImu == cls_Imu.enRazdelImu.Dvij)
                type = typeof(set_ImuDvij);
            else if (razdel.EnumRazdelImu == cls_Imu.enRazdelImu.Org)
                type = typeof(set_ImuOrg);
            // A subsection node matches its own Oid; a section node goes through the object's
            // subsection to that subsection's section, so objects with no subsection never appear
            // under a section.
            CriteriaOperator crit = podrazdel != null
                ? new BinaryOperator("PodRazdelImu.Oid", podrazdel.Oid)
                : new BinaryOperator("PodRazdelImu.RazdelImu.Oid", razdel.Oid);

            // Grid columns take the property paths as their names, which is why the lookups below
            // use names such as "PodRazdelImu.Name"; Oid is loaded but hidden, and the buttons
            // still read it.
            XPView view = new XPView(sess, type, "Oid;NumReestr;Name;PodRazdelImu.Name;Balansoderjatel.Name;DateReestrIn;DateReestrOut;CenaBalans;CenaOstat", crit);
            view.Sorting = new SortingCollection(new SortProperty("Oid", DevExpress.Xpo.DB.SortingDirection.Ascending));
            gridControlImu.DataSource = view;
            gridViewImu.Columns["Oid"].Visible = false;
            gridViewImu.Columns["NumReestr"].Caption = "Реестровый номер";
            gridViewImu.Columns["Name"].Caption = "Наименование";
            gridViewImu.Columns["PodRazdelImu.Name"].Caption = "Подраздел";
            gridViewImu.Columns["Balansoderjatel.Name"].Caption = "Балансодержатель";
            gridViewImu.Columns["DateReestrIn"].Caption = "Дата регистрации";
            gridViewImu.Columns["DateReestrOut"].Caption = "Дата выбытия";
            gridViewImu.Columns["CenaBalans"].Caption = "Балансовая ст-ть";
            gridViewImu.Columns["CenaOstat"].Caption = "Остаточная ст-ть";
            // Dates show as day.month.year, and money as n2, which groups digits and keeps two
            // decimals in the current culture.
            gridViewImu.Columns["DateReestrIn"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridViewImu.Columns["DateReestrIn"].DisplayFormat.FormatString = "dd.MM.yyyy";
            gridViewImu.Columns["DateReestrOut"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridViewImu.Columns["DateReestrOut"].DisplayFormat.FormatString = "dd.MM.yyyy";
            gridViewImu.Columns["CenaBalans"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridViewImu.Columns["CenaBalans"].DisplayFormat.FormatString = "n2";
            gridViewImu.Columns["CenaOstat"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridViewImu.Columns["CenaOstat"].DisplayFormat.FormatString = "n2";
        }

        /// <summary>
        /// Opens the card of the object with its section, subsection and balance holder, or of a
        /// new one (-1) in the focused section and subsection; after a save the list is reloaded
        /// with the saved object focused.
        /// </summary>
        private void EditImu(int id = -1)
        {
            try
            {
                set_PodRazdelImu podrazdel;
                set_RazdelImu razdel = GetRazdel(out podrazdel);
                set_Kontragent balansoderjatel = null;
                // An id of -1 means a new object, so no card data is read and the focused node
                // supplies the section.
                set_Imu imu = id == -1 ? null : SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("").GetObjectByKey<set_Imu>(id);
                if (imu != null)
                {
                    // The object's own subsection overrides the focused one; for example, an
                    // object in a subsection of section 2, opened while section 1 is focused, is
                    // passed with section 2.
                    podrazdel = imu.PodRazdelImu ?? podrazdel;
                    razdel = podrazdel != null ? podrazdel.RazdelImu : razdel;
                    balansoderjatel = imu.Balansoderjatel;
                }
                // Only a new object with nothing focused in the tree can reach this point without
                // a section.
                if (razdel == null)
                {
                    XtraMessageBox.Show("Выберите Раздел имущества !", "Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                formEdit_Imu frm = new formEdit_Imu(id, razdel, podrazdel, balansoderjatel);
                frm.ShowDialog();
                // Cancelling the dialog, or closing it without a key, leaves the grid untouched.
                if (frm.FlagOK && frm.Id != -1)
                {
                    // No session is passed, so a fresh one reads the saved values.
                    LoadImu();
                    gridViewImu.FocusedRowHandle = gridViewImu.LocateByValue("Oid", frm.Id);
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnImuNew_Click(object sender, EventArgs e)
        {
            EditImu();
        }

        private void btnImuEdit_Click(object sender, EventArgs e)
        {
            // Negative handles (no row or a group row) open nothing.
            int iRow = gridViewImu.FocusedRowHandle;
            if (iRow >= 0)
                EditImu((int)gridViewImu.GetRowCellValue(iRow, "Oid"));
        }

        private void btnImuDelete_Click(object sender, EventArgs e)
        {
            try
            {
                int iRow = gridViewImu.FocusedRowHandle;
                if (iRow < 0)
                    return;
                // The key is read before the question box, while the focused row is still known.
                int id = (int)gridViewImu.GetRowCellValue(iRow, "Oid");
                // Button2 makes No the default answer.
                if (XtraMessageBox.Show("Действительно удалить объект: \"" + gridViewImu.GetRowCellValue(iRow, "Name") + "\"", " Сообщение",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The object is looked up again by key in its own session; if it is already
                    // gone, nothing is deleted.
                    using (Session sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer(""))
                    {
                        set_Imu imu = sess.GetObjectByKey<set_Imu>(id);
                        if (imu != null)
                            imu.Delete();
                    }
                    LoadImu();
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Every focus change, whether from the user or from LoadRazdels, reloads the grid.
        /// </summary>
        private void treeListRazdel_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            LoadImu();
        }

        private void gridViewImu_DoubleClick(object sender, EventArgs e)
        {
            // The hit test lets double clicks on headers or empty space pass without opening a
            // card.
            GridHitInfo hitInfo = gridViewImu.CalcHitInfo(gridControlImu.PointToClient(Control.MousePosition));
            if (hitInfo.InRow || hitInfo.InRowCell)
                btnImuEdit_Click(null, null);
        }
    }
}
