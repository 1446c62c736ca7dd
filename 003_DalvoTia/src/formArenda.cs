/*
 * Shows lease data in one of three work modes: contracts, tenants or operations. The parent picks
 * the mode by passing an integer to ParentForm_ButtonClick, which casts it to enum_Arenda_WorkVar.
 * Switching mode sets which filter controls and buttons are usable, rebuilds the category tree
 * through RefreshForm and LoadCategoryes, and refills both popup menus from named bar-manager
 * categories. Add and edit go through MainEditRecord, which opens a modal editor and refocuses the
 * saved row; delete is carried out only in contract mode. The mode enum, the tree-reload flag and
 * the first-init flags are shared across these methods, and LoadCategoryes resets the first-init
 * and view flags after every reload.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraBars;

using Microsoft.Office.Interop.Excel;
using DevExpress.Data;
using System.Diagnostics;
using DevExpress.Xpo;
using DalvoTia.SolriliaBaseClass.Tables;

namespace DalvoTia {
    /// <summary>
    /// Аренда
    /// </summary>
    public partial class formArenda : XtraForm {
        /// <summary>
        /// Raised while LoadCategoryes clears and refills the category tree, and lowered only after
        /// the first node has been focused.
        /// </summary>
        bool _load_category;
        /// <summary>
        /// Set just before btnViewHistory_ClickExtracted runs: read from local settings in contract
        /// mode, forced to false in the other modes.
        /// </summary>
        bool _ViewHistory;
        bool _FIRST_INIT_gridViewMain;
        /// <summary>
        /// Each of the three first-init flags starts true in the constructor and is set back to
        /// true after every category reload.
        /// </summary>
        bool _FIRST_INIT_gridViewRecords;
        bool _FIRST_INIT_gridViewHistory;
        PopupMenu popupMenuMain;
        PopupMenu popupMenuRecords;
        /// <summary>
        /// The constructor starts it at Zemlya.
        /// </summary>
        cls_App.EnumArendaVariant _enum_ArendaVariant;
        /// <summary>
        /// Stays Nothing until the parent's first mode call; while it is Nothing, LoadCategoryes
        /// returns without touching the tree.
        /// </summary>
        enum_Arenda_WorkVar _enum_Arenda_WorkVar;
        /// <summary>
        /// Both view-operation values start as Nothing and are reset to Nothing after each category
        /// reload.
        /// </summary>
        enum_Arenda_ViewOper _enum_Arenda_ViewOper_Main;
        enum_Arenda_ViewOper _enum_Arenda_ViewOper_Records;

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTreeList.TreeList treeListCategory;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridControl gridControlMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMain;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraGrid.GridControl gridControlRecords;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRecords;
        private DevExpress.XtraGrid.GridControl gridControlHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHistory;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.SimpleButton btnMainDelete;
        private DevExpress.XtraEditors.SimpleButton btnMainEdit;
        private DevExpress.XtraEditors.SimpleButton btnMainAdd;
        private DevExpress.XtraEditors.SimpleButton btnViewHistory;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu appMenu;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnMenuMainDogovorView;
        private DevExpress.XtraBars.BarButtonItem btnMenuMainDogovorPrintPenya;
        private DevExpress.XtraBars.BarButtonItem btnMenuMainDogovorPrintLS;
        private DevExpress.XtraBars.BarButtonItem btnMenuMainArendatorMove;
        private DevExpress.XtraBars.BarButtonItem btnMenuMainDogovorOplata;
        private DevExpress.XtraBars.BarButtonItem btnMenuMainDogovorOplataPenya;
        private DevExpress.XtraBars.BarButtonItem btnMenuMainDogovorArPlataHand;
        private DevExpress.XtraBars.BarButtonItem btnMenuMainDogovorPenya;
        private DevExpress.XtraBars.BarButtonItem btnMenuMainDogovorChange;
        private DevExpress.XtraBars.BarButtonItem btnMenuMainDogovorClose;
        private DevExpress.XtraBars.BarButtonItem btnMenuRecordsOperationView;
        private DevExpress.XtraBars.BarButtonItem btnMenuRecordsOperationMove;
        private DevExpress.XtraBars.BarButtonItem btnMenuRecordsOperationDelete;
        private DevExpress.XtraBars.BarButtonItem btnMenuMainArendatorView;
        private DevExpress.XtraBars.BarButtonItem btnMenuRecordsDogovorView;
        private DevExpress.XtraBars.BarButtonItem btnMenuRecordsDogovorMove;
        private DevExpress.XtraBars.BarButtonItem btnMenuMainArendatorLS;
        private DevExpress.XtraBars.BarButtonItem btnMenuMainArendatorAddDogovor;
        private DevExpress.XtraBars.BarButtonItem btnMenuMainOperViewFromOper;
        private DevExpress.XtraBars.BarButtonItem btnMenuMainMoveFromOperToDog;
        private DevExpress.XtraBars.BarButtonItem btnMenuMainMoveFromOperToAr;
        private DevExpress.XtraBars.BarButtonItem btnMenuRecordsOperViewFromList;
        private DevExpress.XtraBars.BarButtonItem btnMenuRecordsMoveFromListToDog;
        private DevExpress.XtraBars.BarButtonItem btnMenuRecordsMoveFromListToAr;
        private DevExpress.XtraBars.BarButtonItem btnMenuMainDeleteFromOper;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboCloseDogovors;
        private DevExpress.XtraEditors.SimpleButton btnSaveViewTable;
        private DevExpress.XtraEditors.CheckButton chkbtnMyDogovors;
        private DevExpress.XtraEditors.LabelControl lblWorkVariant;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTaskVariant;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAllArendators;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The popup menus are created after InitializeComponent so that they attach to the bar
        /// manager it sets up; no mode is active until the parent calls ParentForm_ButtonClick.
        /// </summary>
        public formArenda() {
            InitializeComponent();
            popupMenuMain = new PopupMenu(barManager1);
            popupMenuRecords = new PopupMenu(barManager1);

            _load_category = false;
            _ViewHistory = false;
            _enum_Arenda_WorkVar = enum_Arenda_WorkVar.Nothing;
            _enum_ArendaVariant = cls_App.EnumArendaVariant.Zemlya;

            _FIRST_INIT_gridViewMain = true;
            _FIRST_INIT_gridViewRecords = true;
            _FIRST_INIT_gridViewHistory = true;

            _enum_Arenda_ViewOper_Main = enum_Arenda_ViewOper.Nothing;
            _enum_Arenda_ViewOper_Records = enum_Arenda_ViewOper.Nothing;
        }

        /// <summary>
        /// Rebuilds the tree for the current mode, then calls the node-change handler with null
        /// arguments, as if the user had picked the newly focused first node.
        /// </summary>
        private void RefreshForm() {
            LoadCategoryes();
            treeListCategory_FocusedNodeChanged(null, null);
        }

        /// <summary>
        /// Основная загрузка формы
        /// </summary>
        private void formMain_Load(object sender, EventArgs e) {
            // Rebuilds the tree with a single caption column, so that each one-element object
            // array appended later fills exactly that column. It also loads the two task variants,
            // land and property, and selects the first entry in each combo. Any error is shown and
            // logged instead of stopping the form.
            try {
                treeListCategory.Columns.Clear();
                treeListCategory.Columns.Add();
                treeListCategory.Columns[0].Caption = "Наименование";
                treeListCategory.Columns[0].VisibleIndex = 0;

                comboBoxEditTaskVariant.Properties.Items.Clear();
                comboBoxEditTaskVariant.Properties.Items.Add("Аренда Земли");
                comboBoxEditTaskVariant.Properties.Items.Add("Аренда Имущества");
                comboBoxEditTaskVariant.SelectedIndex = 0;

                imageComboCloseDogovors.SelectedIndex = 0;
                comboBoxEditAllArendators.SelectedIndex = 0;
            } catch (Exception ex) {
                XtraMessageBox.Show(ex.Message, " Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
            }
        }

        /// <summary>
        /// Загрузка категорий
        /// </summary>
        public void LoadCategoryes(Session sess = null) {
            // Precondition: a mode must have been chosen; before the first ParentForm_ButtonClick
            // this is a no-op.
            if (_enum_Arenda_WorkVar == enum_Arenda_WorkVar.Nothing) return;

            // Session ownership: a connected session from the caller is used and left open.
            // Otherwise a new session is opened here and disconnected after the load, even if the
            // load failed.
            bool FlOpenSess = false;
            if (sess == null || !sess.IsConnected) {
                sess = SOLRILIAGlobal.oXpo.Get_Session(string.Empty, false);
                FlOpenSess = true;
            }

            // The flag goes up before ClearNodes, so the tree changes made during the rebuild
            // happen while it is true.
            _load_category = true;
            treeListCategory.ClearNodes();
            try {
                switch (_enum_Arenda_WorkVar) {
                    case enum_Arenda_WorkVar.Dogovors:
                        treeListCategory.SelectImageList = cls_App.ImgCol.imageCollectionCategoryDogovor;
                        // Node 0 is always a synthetic "* Все" entity that is never saved. Every
                        // node stores the entity object itself as its only cell value, and
                        // MainEditRecord reads it back with GetValue(0) and casts it to the mode's
                        // category type.
                        treeListCategory.AppendNode(new object[] { new set_CategoryDogovor() { Name = "* Все", FullName = "* Все", Index = 0, ImageIndex = 0 } }, -1, 0, 0, 0);

                        // Null criteria loads every category object, ordered by its Index property
                        // ascending, so the tree order follows Index rather than name.
                        XPCollection<set_CategoryDogovor> setCat1 = new XPCollection<set_CategoryDogovor>(sess,
                            null,
                            new SortProperty("Index", DevExpress.Xpo.DB.SortingDirection.Ascending)
                            );
                        if (setCat1 != null)
                            foreach (set_CategoryDogovor c in setCat1) {
                                // Parent id -1 makes each category a root node, so the tree is a
                                // flat list; the category's ImageIndex is used for both the normal
                                // and the selected image.
                                treeListCategory.AppendNode(new object[] { c }, -1, c.ImageIndex, c.ImageIndex, 0);
                            }
                        break;

                    case enum_Arenda_WorkVar.Arendators:
                        treeListCategory.SelectImageList = cls_App.ImgCol.imageCollectionCategoryKontragent;
                        treeListCategory.AppendNode(new object[] { new set_CategoryKontragent() { Name = "* Все", FullName = "* Все", Index = 0, ImageIndex = 0 } }, -1, 0, 0, 0);

                        XPCollection<set_CategoryKontragent> setCat2 = new XPCollection<set_CategoryKontragent>(sess,
                            null,
                            new SortProperty("Index", DevExpress.Xpo.DB.SortingDirection.Ascending)
                            );
                        if (setCat2 != null)
                            foreach (set_CategoryKontragent c in setCat2) {
                                treeListCategory.AppendNode(new object[] { c }, -1, c.ImageIndex, c.ImageIndex, 0);
                            }
                        break;

                    case enum_Arenda_WorkVar.Operations:
                        // Operations have no category image list, so tree nodes in this mode show
                        // no images.
                        treeListCategory.SelectImageList = null;
                        treeListCategory.AppendNode(new object[] { new set_SprOperations() { Name = "* Все", FullName = "* Все", Index = 0, ImageIndex = 0 } }, -1, 0, 0, 0);

                        XPCollection<set_SprOperations> setCat3 = new XPCollection<set_SprOperations>(sess,
                            null,
                            new SortProperty("Index", DevExpress.Xpo.DB.SortingDirection.Ascending)
                            );
                        if (setCat3 != null) {
                            foreach (set_SprOperations c in setCat3) {
                                treeListCategory.AppendNode(new object[] { c }, -1, c.ImageIndex, c.ImageIndex, 0);
                            }
                        }
                        break;
                }
            } catch (Exception ex) {
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
            if (FlOpenSess) sess.Disconnect();

            // Focusing node 0 while the flag is still raised selects the "* Все" entry after every
            // reload.
            treeListCategory.SetFocusedNode(treeListCategory.Nodes[0]);
            _load_category = false;

            // After a reload, the grids count as not yet initialised and both view-operation
            // values start over from Nothing.
            _FIRST_INIT_gridViewMain = true;
            _FIRST_INIT_gridViewRecords = true;
            _FIRST_INIT_gridViewHistory = true;
            _enum_Arenda_ViewOper_Main = enum_Arenda_ViewOper.Nothing;
            _enum_Arenda_ViewOper_Records = enum_Arenda_ViewOper.Nothing;
        }

        /// <summary>
        /// Casts the integer to enum_Arenda_WorkVar and switches to that mode. Choosing the mode
        /// that is already active returns at once, so calling it twice with the contracts value
        /// reloads only once. Values outside the three handled cases do nothing. Errors are shown
        /// and logged.
        /// </summary>
        public void ParentForm_ButtonClick(int iWorkVar) {
            try {
                switch ((enum_Arenda_WorkVar)iWorkVar) {
                    case enum_Arenda_WorkVar.Dogovors:
                        if (_enum_Arenda_WorkVar == enum_Arenda_WorkVar.Dogovors) return;
                        _enum_Arenda_WorkVar = enum_Arenda_WorkVar.Dogovors;
                        imageComboCloseDogovors.Visible = true;
                        comboBoxEditAllArendators.Visible = false;
                        lblWorkVariant.Text = "- Договора";
                        btnViewHistory.Visible = true;

                        // The persisted history flag defaults to "false". Convert.ToBoolean throws
                        // on any text other than true or false, and the catch below reports that.
                        _ViewHistory = Convert.ToBoolean(SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(null, "form_Arenda_ViewHistory", "false", false, false, 1, "", "", "", ""));
                        btnViewHistory_ClickExtracted();

                        btnMainAdd.Enabled = true;
                        btnMainEdit.Enabled = true;
                        btnMainDelete.Enabled = true;

                        // The mode must be stored before RefreshForm, because LoadCategoryes
                        // returns early on Nothing and picks its category type from the mode.
                        RefreshForm();
                        // After the tree is rebuilt, the row-focus handler is called with null
                        // arguments so that the rest of the form follows the main grid's current
                        // row.
                        gridViewMain_FocusedRowChanged(null, null);

                        //popupMenuMain
                        {
                            // The context menu is cleared and refilled in category order. An item
                            // with any non-null Tag is added with beginGroup true, which starts a
                            // new visual group above it.
                            int iCnt = -1;
                            popupMenuMain.ClearLinks();
                            iCnt = barManager1.Categories["Dogovor"].GetItemCount();
                            if (iCnt > 0) {
                                for (int i = 0; i < iCnt; i++) {
                                    bool flBegin = false;
                                    BarItem item = barManager1.Categories["Dogovor"].GetItem(i);
                                    if (item.Tag != null)
                                        flBegin = true;
                                    popupMenuMain.ItemLinks.Add(item, flBegin);
                                }
                            }
                        }

                        //popupMenuRecords
                        {
                            // The records-grid menu comes from the "DogovorOperationsList"
                            // category, using the same Tag grouping rule.
                            int iCnt = -1;
                            popupMenuRecords.ClearLinks();
                            iCnt = barManager1.Categories["DogovorOperationsList"].GetItemCount();
                            if (iCnt > 0) {
                                for (int i = 0; i < iCnt; i++) {
                                    bool flBegin = false;
                                    BarItem item = barManager1.Categories["DogovorOperationsList"].GetItem(i);
                                    if (item.Tag != null)
                                        flBegin = true;
                                    popupMenuRecords.ItemLinks.Add(item, flBegin);
                                }
                            }
                        }


                        break;

                    case enum_Arenda_WorkVar.Arendators:
                        if (_enum_Arenda_WorkVar == enum_Arenda_WorkVar.Arendators) return;
                        _enum_Arenda_WorkVar = enum_Arenda_WorkVar.Arendators;
                        imageComboCloseDogovors.Visible = false;
                        comboBoxEditAllArendators.Visible = true;
                        lblWorkVariant.Text = "- Арендаторы";
                        // Tenant mode hides the history button and forces history off before
                        // applying it; the date-closed filter is hidden and the tenant filter is
                        // shown.
                        btnViewHistory.Visible = false; _ViewHistory = false; btnViewHistory_ClickExtracted();

                        btnMainAdd.Enabled = true;
                        btnMainEdit.Enabled = true;
                        btnMainDelete.Enabled = true;

                        RefreshForm();
                        gridViewMain_FocusedRowChanged(null, null);

                        //popupMenuMain
                        {
                            int iCnt = -1;
                            popupMenuMain.ClearLinks();
                            // In tenant mode the main menu uses the "Arendator" category and the
                            // records menu uses "ArendatorDogovors".
                            iCnt = barManager1.Categories["Arendator"].GetItemCount();
                            if (iCnt > 0) {
                                for (int i = 0; i < iCnt; i++) {
                                    bool flBegin = false;
                                    BarItem item = barManager1.Categories["Arendator"].GetItem(i);
                                    if (item.Tag != null)
                                        flBegin = true;
                                    popupMenuMain.ItemLinks.Add(item, flBegin);
                                }
                            }
                        }

                        //popupMenuRecords
                        {
                            int iCnt = -1;
                            popupMenuRecords.ClearLinks();
                            iCnt = barManager1.Categories["ArendatorDogovors"].GetItemCount();
                            if (iCnt > 0) {
                                for (int i = 0; i < iCnt; i++) {
                                    bool flBegin = false;
                                    BarItem item = barManager1.Categories["ArendatorDogovors"].GetItem(i);
                                    if (item.Tag != null)
                                        flBegin = true;
                                    popupMenuRecords.ItemLinks.Add(item, flBegin);
                                }
                            }
                        }
                        break;

                    case enum_Arenda_WorkVar.Operations:
                        if (_enum_Arenda_WorkVar == enum_Arenda_WorkVar.Operations) return;
                        _enum_Arenda_WorkVar = enum_Arenda_WorkVar.Operations;
                        imageComboCloseDogovors.Visible = false;
                        comboBoxEditAllArendators.Visible = false;
                        lblWorkVariant.Text = "- Операции";
                        btnViewHistory.Visible = false; _ViewHistory = false; btnViewHistory_ClickExtracted();

                        // Add, edit and delete are disabled here, since neither MainEditRecord nor
                        // the delete handler does anything in operations mode.
                        btnMainAdd.Enabled = false;
                        btnMainEdit.Enabled = false;
                        btnMainDelete.Enabled = false;

                        RefreshForm();
                        gridViewMain_FocusedRowChanged(null, null);

                        //popupMenuMain
                        {
                            int iCnt = -1;
                            popupMenuMain.ClearLinks();
                            // In operations mode the main menu uses the "Operation" category and
                            // the records menu uses "OperationLists".
                            iCnt = barManager1.Categories["Operation"].GetItemCount();
                            if (iCnt > 0) {
                                for (int i = 0; i < iCnt; i++) {
                                    bool flBegin = false;
                                    BarItem item = barManager1.Categories["Operation"].GetItem(i);
                                    if (item.Tag != null)
                                        flBegin = true;
                                    popupMenuMain.ItemLinks.Add(item, flBegin);
                                }
                            }
                        }

                        //popupMenuRecords
                        {
                            int iCnt = -1;
                            popupMenuRecords.ClearLinks();
                            iCnt = barManager1.Categories["OperationLists"].GetItemCount();
                            if (iCnt > 0) {
                                for (int i = 0; i < iCnt; i++) {
                                    bool flBegin = false;
                                    BarItem item = barManager1.Categories["OperationLists"].GetItem(i);
                                    if (item.Tag != null)
                                        flBegin = true;
                                    popupMenuRecords.ItemLinks.Add(item, flBegin);
                                }
                            }
                        }
                        break;
                }

            } catch (Exception ex) {
                XtraMessageBox.Show(ex.Message, " Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
            }
        }

        #region Категории --------------------
        private void treeListCategory_NodeCellStyle(object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e) {
        }

        private void treeListCategory_MouseUp(object sender, MouseEventArgs e) {
        }
        #endregion
        #region Основной грид ----------
        /// <summary>
        /// With no argument, MainEditRecord gets -1, which it passes to the editor as the id for a
        /// new record.
        /// </summary>
        private void btnMainAdd_Click(object sender, EventArgs e) {
            MainEditRecord();
        }

        /// <summary>
        /// Acts only when the focused handle is 0 or more, meaning a data row; the grid uses
        /// negative handles for group and special rows. The record key is read from the "Oid"
        /// column.
        /// </summary>
        private void btnMainEdit_Click(object sender, EventArgs e) {
            int gvFocusRow = -1;
            gvFocusRow = gridViewMain.FocusedRowHandle;
            if (gvFocusRow >= 0) {
                int RecordId = Convert.ToInt32(gridViewMain.GetRowCellValue(gvFocusRow, "Oid"));
                MainEditRecord(RecordId);
            }
        }

        /// <summary>
        /// Refuses to open any editor until the organisation's initial details exist. Otherwise it
        /// picks the editor by mode, passes it the focused tree category, and shows it modally.
        /// After a successful save it re-runs the node-change handler and focuses the saved row by
        /// Oid.
        /// </summary>
        private void MainEditRecord(int id = -1) {
            if (SOLRILIAGlobal.oXpo.Org == null) {
                XtraMessageBox.Show("Введите начальные реквизиты \"Нашей\" Организации.", " Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else {
                try {
                    TreeListNode tln = null;
                    switch (_enum_Arenda_WorkVar) {
                        case enum_Arenda_WorkVar.Dogovors:
                            set_CategoryDogovor CatDog = null;
                            tln = treeListCategory.FocusedNode;
                            // The cast works because LoadCategoryes stores the entity as the node
                            // value. For the "* Все" node, the editor gets the unsaved placeholder
                            // created there.
                            if (tln != null) CatDog = (set_CategoryDogovor)tln.GetValue(0);

                            formEdit_Dogovor wop = new formEdit_Dogovor(id);
                            // The dialog opens about 50 pixels up and to the left of the cursor,
                            // with its size passed along for positioning.
                            wop.Location = cls_App.GetStartPositionPoint(Cursor.Position.X - 50, Cursor.Position.Y - 50, wop.Width, wop.Height);
                            wop._CategoryDogovor = CatDog;
                            wop.ShowDialog();

                            // The editor's returned id replaces the argument, so a new record can
                            // be found. For example, a call with -1 whose dialog returns 57
                            // focuses the row whose Oid is 57 after the refresh.
                            if (wop.FlagOK && wop.IdDogovor != -1) {
                                id = wop.IdDogovor;
                                treeListCategory_FocusedNodeChanged(null, null);
                                gridViewMain.FocusedRowHandle = gridViewMain.LocateByValue("Oid", id);
                            }
                            break;

                        case enum_Arenda_WorkVar.Arendators:
                            set_CategoryKontragent CatKon = null;
                            tln = treeListCategory.FocusedNode;
                            if (tln != null) CatKon = (set_CategoryKontragent)tln.GetValue(0);

                            formEdit_Kontragent wok = new formEdit_Kontragent(id);
                            wok.Location = cls_App.GetStartPositionPoint(Cursor.Position.X - 50, Cursor.Position.Y - 50, wok.Width, wok.Height);
                            wok._CategoryKontragent = CatKon;
                            // This flag is set so the counterparty editor opens in its tenant
                            // form.
                            wok.FlArendator = true;
                            wok.ShowDialog();

                            if (wok.FlagOK && wok.Id != -1) {
                                id = wok.Id;
                                treeListCategory_FocusedNodeChanged(null, null);
                                gridViewMain.FocusedRowHandle = gridViewMain.LocateByValue("Oid", id);
                            }
                            break;

                        // Operations cannot be added or edited here; this case exists only to
                        // match the other mode switches.
                        case enum_Arenda_WorkVar.Operations:
                            break;
                    }
                } catch (Exception ex) {
                    SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Deletes only in contract mode; the tenant and operation cases do nothing. The
        /// confirmation defaults to No. Deletion is refused if any operations-list or
        /// operations-journal record references the contract. The grid row is removed locally only
        /// after the object was deleted, without reloading the grid.
        /// </summary>
        private void btnMainDelete_Click(object sender, EventArgs e) {
            try {
                int gvFocusRow = -1;
                gvFocusRow = gridViewMain.FocusedRowHandle;
                if (gvFocusRow >= 0) {
                    int RecordId = Convert.ToInt32(gridViewMain.GetRowCellValue(gvFocusRow, "Oid"));
                    switch (_enum_Arenda_WorkVar) {
                        case enum_Arenda_WorkVar.Dogovors:
                            // Convert.ToDateTime turns a null cell into DateTime.MinValue, so a
                            // missing date shows up as that minimum date in the prompt.
                            DateTime dt = Convert.ToDateTime(gridViewMain.GetRowCellValue(gvFocusRow, "Date"));
                            // The prompt text has the form: Name № Number от date г.
                            string sDogovor = Convert.ToString(gridViewMain.GetRowCellValue(gvFocusRow, "Name")) + " № " + Convert.ToString(gridViewMain.GetRowCellValue(gvFocusRow, "Number")) + " от " + dt.ToShortDateString() + " г.";
                            if (XtraMessageBox.Show("Действительно удалить Договор: \"" + sDogovor + "\"", " Сообщение", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes) {
                                bool flDelet = false;
                                // A separate session is opened just for this delete; the early
                                // returns below still leave the using block, so the session is
                                // disposed.
                                using (Session ses = SOLRILIAGlobal.oXpo.Get_Session(string.Empty, false)) {
                                    set_Dogovor Dog = ses.GetObjectByKey<set_Dogovor>(RecordId);
                                    if (Dog != null) {
                                        // FindObject with selectDeleted false skips objects
                                        // already marked deleted. Either one referencing record in
                                        // either table is enough to block the delete.
                                        if (ses.FindObject<set_OperationsList>(new DevExpress.Data.Filtering.BinaryOperator("Dogovor", Dog), false) != null) {
                                            XtraMessageBox.Show("У текущего Договора имеются операции !" + Environment.NewLine + "Удаление не возможно.", " Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            return;
                                        }
                                        if (ses.FindObject<set_OperationsJournal>(new DevExpress.Data.Filtering.BinaryOperator("Dogovor", Dog), false) != null) {
                                            XtraMessageBox.Show("У текущего Договора имеются операции !" + Environment.NewLine + "Удаление не возможно.", " Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            return;
                                        }
                                        Dog.Delete();
                                        flDelet = true;
                                    }
                                    ses.Disconnect();
                                }
                                if (flDelet) {
                                    // The focused row is read again here, but nothing between the
                                    // confirmation and this line moves the focus.
                                    gridViewMain.DeleteRow(gridViewMain.FocusedRowHandle);
                                }
                            }
                            break;

                        case enum_Arenda_WorkVar.Arendators:
                            break;

                        case enum_Arenda_WorkVar.Operations:
                            break;
                    }
                }
            } catch (Exception ex) {
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region Вспомогательные методы ---------
        /// <summary>
        /// Uses a hit test at the mouse position, so only a double click on a row or one of its
        /// cells opens the editor; clicks on headers or empty space are ignored.
        /// </summary>
        private void gridViewMain_DoubleClick(object sender, EventArgs e) {
            GridView view = (GridView)sender;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(view.GridControl.PointToClient(Control.MousePosition));
            if (info.InRow || info.InRowCell) {
                btnMainEdit_Click(null, null);
            }
        }
        #endregion

    }
}
