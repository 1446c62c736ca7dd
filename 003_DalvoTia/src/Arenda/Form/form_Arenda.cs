/*
 * Hosts the rental module's main window, which is built from a category tree, a main grid, a
 * records grid and two popup menus whose items depend on the chosen working mode. The constructor
 * hands both grid views to cls_App and opens one XPO session that every instance shares. It also
 * fills the rental-option combo and offers first-time database filling when no OperationsReference
 * is stored. BootstrapForm must then be called with a WorkingOption value, which fills the tree
 * and both menus for contracts, renters, counterparties or the transaction log. After that it
 * focuses the first tree node with treeListCategory_FocusedNodeChanged attached. The asynchronous
 * loaders start an XPCollection load and leave a loading panel up until their callbacks hide it.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DalvoTia.Arenda.Controller;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Columns;
using DevExpress.Xpo.Helpers;
using DalvoTia.Arenda.Model;
using DevExpress.XtraEditors.Controls;
using DalvoTia.Arenda.Model.Extension;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.DB;
using DalvoTia.Arenda.Model.Enumeration;

namespace DalvoTia.Arenda.Form
{
    public partial class form_Arenda : XtraForm
    {
        /// <summary>
        /// Static, so the session opened by the first constructed form is reused by every later
        /// instance of this form; no shown code clears or replaces it.
        /// </summary>
        private static DevExpress.Xpo.Session session;

        /// <summary>
        /// Persistent collections behind the grids; each must already be assigned when the matching
        /// LoadAsync branch below runs, because the loaders call LoadAsync on these fields
        /// directly.
        /// </summary>
        private XPCollection<Contract> Contracts;
        private XPCollection<Renter> Renters;
        private XPCollection<TransactionLog> TransactionLogs;
        private XPCollection<Operation> Operations;
        private XPCollection<set_Kontragent> Counterpartys;

        /// <summary>
        /// Created in the constructor against barManager, then filled by BootstrapForm:
        /// popupMenuMain gets the mode key (for example "Contract") and popupMenuRecords the paired
        /// key (for example "ContractOperation").
        /// </summary>
        private PopupMenu popupMenuMain;
        private PopupMenu popupMenuRecords;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTreeList.TreeList treeListCategory;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridControl gridControlMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMain;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.SimpleButton btnMainDelete;
        private DevExpress.XtraEditors.SimpleButton btnMainEdit;
        private DevExpress.XtraEditors.SimpleButton btnMainAdd;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu appMenu;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barBtnViewContract;
        private DevExpress.XtraBars.BarButtonItem barBtnViewContractOperation;
        private DevExpress.XtraBars.BarButtonItem barBtnRemoveContractOperation;
        private DevExpress.XtraBars.BarButtonItem barBtnViewRenter;
        private DevExpress.XtraBars.BarButtonItem barBtnViewRenterOperation;
        private DevExpress.XtraBars.BarButtonItem barBtnViewTransactionLog;
        private DevExpress.XtraBars.BarButtonItem barBtnViewTransactionLogOperation;
        private DevExpress.XtraBars.BarButtonItem barBtnRemoveTransactionLog;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboCloseDogovors;
        private DevExpress.XtraEditors.SimpleButton btnSaveViewTable;
        private DevExpress.XtraEditors.CheckButton chkbtnMyDogovors;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTaskVariant;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAllArendators;
        private DevExpress.XtraGrid.GridControl gridControlRecords;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRecords;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.CheckButton btnShowFindPanel;
        private DevExpress.XtraBars.BarSubItem barSubItemPrintReportRenter;
        private DevExpress.XtraBars.BarButtonItem barBtnPrintTurnoverSheetRenter;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barBtnPrintMonthlyStatementRenter;
        private DevExpress.XtraBars.BarButtonItem btnPrintRenterAccountStatement;
        private DevExpress.XtraBars.BarSubItem barSbItemOperationRenter;
        private DevExpress.XtraBars.BarButtonItem barBtnManualChargeRenter;
        private DevExpress.XtraBars.BarButtonItem barBtnInterestAccrualRenter;
        private DevExpress.XtraBars.BarButtonItem barBtnPaymentRenter;
        private DevExpress.XtraBars.BarButtonItem barBtnPenaltyPaymentRenter;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barBtnRemoveContract;
        private DevExpress.XtraBars.BarButtonItem barBtnRemoveTransactionLogOperation;
        private DevExpress.XtraBars.BarButtonItem barBtnRemoveRenter;
        private DevExpress.XtraBars.BarButtonItem barBtnViewCouterparty;
        private DevExpress.XtraBars.BarButtonItem barBtnViewCouterpartyContract;
        private DevExpress.XtraBars.BarButtonItem barBtnRemoveRenterOperation;
        private DevExpress.XtraBars.BarButtonItem barBtnRemoveCounterparty;
        private DevExpress.XtraBars.BarButtonItem barBtnRemoveCounterpartyContract;
        private DevExpress.XtraBars.BarButtonItem barBtnSelectionContract;
        private DevExpress.XtraBars.BarButtonItem barBtnSelectionContractOperation;
        private DevExpress.XtraBars.BarButtonItem barBtnSelectionRenter;
        private DevExpress.XtraBars.BarButtonItem barBtnSelectionRenterOperation;
        private DevExpress.XtraBars.BarButtonItem barBtnSelectionTransactionLog;
        private DevExpress.XtraBars.BarButtonItem barBtnSelectionTransactionLogOperation;
        private DevExpress.XtraBars.BarButtonItem barBtnSelectionCounterparty;
        private DevExpress.XtraBars.BarButtonItem barBtnSelectionCounterpartyContract;
        private DevExpress.XtraBars.BarSubItem barSbItemOperationContract;
        private DevExpress.XtraBars.BarButtonItem barBtnManualChargeContract;
        private DevExpress.XtraBars.BarButtonItem barBtnPenaltyPaymentContract;
        private DevExpress.XtraBars.BarButtonItem barBtnInterestAccrualContract;
        private DevExpress.XtraBars.BarButtonItem barBtnPaymentContract;
        private DevExpress.XtraBars.BarSubItem barSubItemPrintReportContract;
        private DevExpress.XtraBars.BarButtonItem barBtnPrintTurnoverSheetContract;
        private DevExpress.XtraBars.BarButtonItem barBtnPrintMonthlyStatementContract;
        private DevExpress.XtraBars.BarButtonItem barBtnPrintDebtContract;
        private DevExpress.XtraBars.BarButtonItem barBtnPrintDebtRenter;
        private DevExpress.XtraBars.BarButtonItem barBtnTerminationOfAgreementContract;
        private DevExpress.XtraBars.BarButtonItem barBtnTerminationOfAgreementRenter;
        private DevExpress.XtraBars.BarButtonItem barBtnUpdateContract;
        private DevExpress.XtraBars.BarButtonItem barBtnUpdateContractOperation;
        private DevExpress.XtraBars.BarButtonItem barBtnUpdateRenter;
        private DevExpress.XtraBars.BarButtonItem barBtnUpdateRenterOperation;
        private DevExpress.XtraBars.BarButtonItem barBtnUpdateTransactionLog;
        private DevExpress.XtraBars.BarButtonItem barBtnUpdateTransactionLogOperation;
        private DevExpress.XtraBars.BarButtonItem barBtnUpdateCounterparty;
        private DevExpress.XtraBars.BarButtonItem barBtnUpdateCounterpartyContract;
        private DevExpress.XtraBars.BarButtonItem barBtnEditContract;
        private DevExpress.XtraBars.BarButtonItem barBtnEditContractRenter;
        private DevExpress.XtraBars.BarButtonItem barBtnEditRenter;
        private DevExpress.XtraBars.BarButtonItem barBtnChronicleContract;
        private DevExpress.XtraBars.BarButtonItem barBtnChronicleContractOperation;
        private DevExpress.XtraBars.BarButtonItem barBtnChronicleRenter;
        private DevExpress.XtraBars.BarButtonItem barBtnChronicleRenterOperation;
        private DevExpress.XtraBars.BarButtonItem barBtnChronicleTransactionLogOperation;
        private DevExpress.XtraBars.BarButtonItem barBtnChronicleCounterpartyContract;
        private DevExpress.XtraBars.BarButtonItem barBtnAutomaticRentalContract;
        private DevExpress.XtraBars.BarButtonItem barBtnAutomaticRentalRenter;
        private DevExpress.XtraBars.BarButtonItem barBtnPrintExpectedIncomeContract;
        private DevExpress.XtraBars.BarButtonItem barBtnPrintExpectedIncomeRenter;
        private DevExpress.XtraBars.BarButtonItem barBtnViewContractRenter;
        private DevExpress.XtraBars.BarSubItem barSubItemPrintReportTransactionLog;
        private DevExpress.XtraBars.BarButtonItem barBtnPrintOperationLog;
        private DevExpress.XtraBars.BarButtonItem barBtnAddTransactionLog;
        private DevExpress.XtraEditors.CheckButton btnShowAutoFilter;
        private DevExpress.XtraBars.BarButtonItem barBtnContractViewTransactionLog;
        private DevExpress.XtraEditors.SimpleButton btnPrintMainGrid;

        #region		- Построение формы

        public form_Arenda()
        {
            // InitializeComponent must run first, since it creates the grid views, barManager and
            // combo boxes that the rest of the constructor uses; before it they are null.
            InitializeComponent();
            // The main window prints these grids (Печать договоров / Печать операций).
            cls_App.ViewDogovor = gridViewMain;
            cls_App.ViewOperation = gridViewRecords;
            if (session == null)
            {
                session = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", false);
            }

            // Both menus share barManager so that FillingPopupMenu can add bar items from that
            // same manager to them.
            popupMenuMain = new PopupMenu(barManager);
            popupMenuRecords = new PopupMenu(barManager);

            // Adds one item per RentalOption value, in the order Enum.GetValues returns them
            // (sorted by underlying value), showing each value's GetDescription text; index 0
            // therefore selects the option with the lowest value.
            foreach (Model.Enumeration.RentalOption fine in Enum.GetValues(typeof(Model.Enumeration.RentalOption)))
            {
                comboBoxEditTaskVariant.Properties.Items.Add(fine.GetDescription());
            }
            comboBoxEditTaskVariant.SelectedIndex = 0;

            // FindObject with null criteria returns a stored OperationsReference or null when
            // there is none; an empty table is what triggers the first-filling question.
            var OperationsReference = session.FindObject<OperationsReference>(null);
            // Because of &&, the question appears only when no OperationsReference exists;
            // choosing Cancel skips filling, so the question comes back the next time a form is
            // constructed while the table is still empty.
            if (OperationsReference == null && XtraMessageBox.Show("Модуль аренда запущен впервые. Произвести первоначальное заполнение БД?", "Первоначальное заполнение", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                // Only the FirstFillingRentalDatabase constructor is invoked, with the shared
                // session; the completion message follows as soon as it returns, and an exception
                // from it is not caught here, so it leaves this form's constructor.
                FirstFillingRentalDatabase first_filling = new FirstFillingRentalDatabase(session);
                if (first_filling != null)
                {
                    XtraMessageBox.Show("Первоначальное заполнение модуля Аренда - окончено.", "Первоначальное заполнение", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Current mode, assigned only in BootstrapForm; until a matching option is passed there it
        /// holds the enum's default value.
        /// </summary>
        Model.Enumeration.WorkingOption workingOption { get; set; }
        private void formMain_Load(object sender, EventArgs e)
        {
            // Any exception raised while setting the two indices, including one from a handler
            // attached to these combos, is caught so the form still loads.
            try
            {
                imageComboCloseDogovors.SelectedIndex = 0;

                comboBoxEditAllArendators.SelectedIndex = 0;
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message, " Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The log entry puts the message and stack trace on two lines, the second
                // indented; the user sees only the message.
                SOLRILIAGlobal._logger.Debug(string.Format(
                    "{0}\r\n                         {1}",
                         exc.Message,
                         exc.StackTrace));
            }
        }

        /// <summary>
        /// iWorkVar is compared with the integer values of WorkingOption; a value matching no case
        /// leaves workingOption, the tree and the menus as they were, yet the handler is still
        /// reattached and the first node focused.
        /// </summary>
        public void BootstrapForm(int iWorkVar)
        {
            // Detached while the tree is refilled so that rebuilding nodes does not raise the
            // focus handler; removing a handler that is not attached is a no-op, and the single +=
            // at the end keeps repeated calls from attaching it twice.
            treeListCategory.FocusedNodeChanged -= treeListCategory_FocusedNodeChanged;

            switch (iWorkVar)
            {
                // Contract and renter modes both build the tree from ContractСategory with the
                // contract-category images; they differ only in menu keys and in which filter
                // combo is visible, imageComboCloseDogovors here and comboBoxEditAllArendators for
                // renters.
                case (int)Model.Enumeration.WorkingOption.Contract:
                    workingOption = Model.Enumeration.WorkingOption.Contract;
                    FormArendaController<ContractСategory> controllerContractCategory = new FormArendaController<ContractСategory>();
                    controllerContractCategory.FillingTreeList(treeListCategory, cls_App.ImgCol.imageCollectionCategoryDogovor);
                    controllerContractCategory.FillingPopupMenu(popupMenuMain, barManager, "Contract");
                    controllerContractCategory.FillingPopupMenu(popupMenuRecords, barManager, "ContractOperation");
                    imageComboCloseDogovors.Visible = true;
                    comboBoxEditAllArendators.Visible = false;
                    break;
                case (int)Model.Enumeration.WorkingOption.Renter:
                    workingOption = Model.Enumeration.WorkingOption.Renter;
                    FormArendaController<ContractСategory> oTreeViewNodeNameRenter = new FormArendaController<ContractСategory>();
                    oTreeViewNodeNameRenter.FillingTreeList(treeListCategory, cls_App.ImgCol.imageCollectionCategoryDogovor);
                    oTreeViewNodeNameRenter.FillingPopupMenu(popupMenuMain, barManager, "Renter");
                    oTreeViewNodeNameRenter.FillingPopupMenu(popupMenuRecords, barManager, "RenterOperation");
                    imageComboCloseDogovors.Visible = false;
                    comboBoxEditAllArendators.Visible = true;
                    break;
                // Counterparty mode builds the tree from set_CategoryKontragent with its own image
                // set and, like renter mode, shows comboBoxEditAllArendators.
                case (int)Model.Enumeration.WorkingOption.Counterparty:
                    workingOption = Model.Enumeration.WorkingOption.Counterparty;
                    FormArendaController<set_CategoryKontragent> controllerRecords = new FormArendaController<set_CategoryKontragent>();
                    controllerRecords.FillingTreeList(treeListCategory, cls_App.ImgCol.imageCollectionCategoryKontragent);
                    controllerRecords.FillingPopupMenu(popupMenuMain, barManager, "Counterparty");
                    controllerRecords.FillingPopupMenu(popupMenuRecords, barManager, "CounterpartyContract");
                    imageComboCloseDogovors.Visible = false;
                    comboBoxEditAllArendators.Visible = true;
                    break;
                // Transaction-log mode fills the tree from OperationsReference with no image
                // collection and hides both filter combos.
                case (int)Model.Enumeration.WorkingOption.TransactionLog:
                    workingOption = Model.Enumeration.WorkingOption.TransactionLog;
                    FormArendaController<OperationsReference> controllerRecordsTransactionLog = new FormArendaController<OperationsReference>();
                    controllerRecordsTransactionLog.FillingTreeList(treeListCategory, null);
                    controllerRecordsTransactionLog.FillingPopupMenu(popupMenuMain, barManager, "TransactionLog");
                    controllerRecordsTransactionLog.FillingPopupMenu(popupMenuRecords, barManager, "TransactionLogOperation");
                    imageComboCloseDogovors.Visible = false;
                    comboBoxEditAllArendators.Visible = false;
                    break;
            }

            treeListCategory.FocusedNodeChanged += treeListCategory_FocusedNodeChanged;
            // Focusing the first root node after reattaching lets
            // treeListCategory_FocusedNodeChanged respond to the rebuilt tree; this assumes the
            // filled tree has at least one root node, because Nodes[0] is read without a check.
            treeListCategory.SetFocusedNode(treeListCategory.Nodes[0]);
        }

        #endregion

        #region		- Загрузка данных в main grid асинхронно

        /// <summary>
        /// Completion callback shared by every main-grid load. The result array is not read; the
        /// loading panel is hidden and the footer switched on whether the load succeeded or failed.
        /// On failure only the exception message is shown, with no logging.
        /// </summary>
        private void CallBackLoadMainGridControl(ICollection[] result, Exception ex)
        {
            gridViewMain.HideLoadingPanel();

            gridViewMain.OptionsView.ShowFooter = true;

            if (ex != null)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Starts a background load of the collection matching type (Contract, Renter,
        /// TransactionLog or set_Kontragent); for any other type nothing is loaded and the panel
        /// shown here stays up, since only CallBackLoadMainGridControl hides it.
        /// </summary>
        private void LoadAsyncContractsMainGridControl(Type type)
        {
            gridViewMain.ShowLoadingPanel();
            // With ShowOnlyPredefinedDetails true the grid shows only detail levels defined in its
            // level tree, instead of building detail views for collection properties of the loaded
            // objects.
            gridControlMain.ShowOnlyPredefinedDetails = true;

            if (type == typeof(Contract))
            {
                // LoadAsync returns at once; the grid keeps its loading panel until
                // CallBackLoadMainGridControl runs.
                Contracts.LoadAsync(CallBackLoadMainGridControl);
            }
            else if (type == typeof(Model.Renter))
            {
                Renters.LoadAsync(CallBackLoadMainGridControl);
            }
            else if (type == typeof(TransactionLog))
            {
                TransactionLogs.LoadAsync(CallBackLoadMainGridControl);
            }
            else if (type == typeof(set_Kontragent))
            {
                Counterpartys.LoadAsync(CallBackLoadMainGridControl);
            }
        }
        #endregion

        #region		- Загрузка данных в grid records асинхронно

        /// <summary>
        /// Records-grid counterpart of the main callback; unlike it, this one leaves the footer
        /// setting untouched, so the records grid keeps whatever footer state it already has.
        /// </summary>
        private void CallBackLoadRecordGridControl(ICollection[] result, Exception ex)
        {
            gridViewRecords.HideLoadingPanel();
            if (ex != null)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads Contracts or Operations for the records grid and reports through
        /// CallBackLoadRecordGridControl; Contracts is the same field the main-grid loader uses.
        /// Any other type leaves the records loading panel showing.
        /// </summary>
        private void LoadAsyncContractsRecordGridControl(Type type)
        {
            gridViewRecords.ShowLoadingPanel();
            // Set before the load starts, as in the main loader, so detail views are limited to
            // the predefined levels once the data arrives.
            gridControlRecords.ShowOnlyPredefinedDetails = true;

            if (type == typeof(Contract))
            {
                Contracts.LoadAsync(CallBackLoadRecordGridControl);
            }
            else if (type == typeof(Operation))
            {
                Operations.LoadAsync(CallBackLoadRecordGridControl);
            }
        }

        #endregion
    }
}
