/*
 * Builds and reloads the two grids of the rental form. The main grid shows contracts, renters,
 * counterparties or transaction logs, depending on workingOption. For each, the focused tree node
 * and the toolbar controls add operands to one AND group; an XPCollection is built on session with
 * it, its columns are tuned and the saved XML layout is reapplied. Focusing a main row fills the
 * records grid with the operations or contracts tied to that row. Filter controls reload through
 * treeListCategory_FocusedNodeChanged, so every main reload runs FillingGridControlMain.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList.Columns;
using DalvoTia.Arenda.Controller;
using DalvoTia.Arenda.Model;
using DalvoTia.Arenda.Model.Enumeration;
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Linq;
using AngleSharp.Html.Parser;

namespace DalvoTia.Arenda.Form
{
    public partial class form_Arenda : XtraForm
    {
        /// <summary>
        /// Заполнение GridControl
        /// </summary>
        async Task FillingGridControlMain()
        {
            // The data source and columns are cleared first so columns of the previous working
            // option do not carry over into the next collection.
            gridControlMain.DataSource = null;
            gridViewMain.Columns.Clear();            
            // With no focused tree node nothing is loaded and both cleared items stay empty.
            var node = treeListCategory.FocusedNode;
            if (node != null)
            {
                // Focus is reset before rebinding; setting it to 0 after binding then counts as a
                // new focused row.
                gridViewMain.FocusedRowHandle = -1;
                CriteriaOperator allCriteria = null;
                // Each filter that applies below adds one operand to this AND group, so a row must
                // pass every one of them.
                var criteriaFull = new GroupOperator(GroupOperatorType.And);

                var criteriaCategory = new BinaryOperator();
                CriteriaOperator criteriaBasic = null;
                CriteriaOperator criteriaRentalOption = null;
                switch (workingOption)
                {
                    case WorkingOption.Contract:
                        criteriaBasic = null;
                        allCriteria = null;

                        // Rows are limited to the current organization only when one is set.
                        if (SOLRILIAGlobal.oXpo.Org != null)
                        {
                            var org = SOLRILIAGlobal.oXpo.Org;
                            criteriaBasic = new BinaryOperator("Organization.Oid", org.Oid);
                            criteriaFull.Operands.Add(criteriaBasic);
                        }
                        // The "my contracts" toggle keeps only contracts whose UserCreate is the
                        // current user.
                        if (chkbtnMyDogovors.Checked)
                        {
                            var user = SOLRILIAGlobal.oXpo.User;
                            allCriteria = new BinaryOperator("UserCreate.Oid", user.Oid);
                            criteriaFull.Operands.Add(allCriteria);

                        }
                        // The rental option is the combo's SelectedIndex cast to the enum, so item
                        // order must match enum values: index 1 gives RentalOption value 1.
                        if (comboBoxEditTaskVariant.EditValue != null)
                        {
                            criteriaRentalOption = new BinaryOperator("RentalOption", (RentalOption)comboBoxEditTaskVariant.SelectedIndex);
                            criteriaFull.Operands.Add(criteriaRentalOption);
                        }                       

                        // Column 0 of the focused node holds the category; it is fetched again
                        // from session by Oid so the criterion uses an object of this session.
                        var category = session.GetObjectByKey<ContractСategory>(((ContractСategory)node.GetValue(0)).Oid);
                        if (category != null)
                        {
                            criteriaCategory = new BinaryOperator("ContractСategory", category);
                            criteriaFull.Operands.Add(criteriaCategory);
                        }

                        // Index 1 keeps contracts whose DateTo is empty or whose date part equals
                        // DateTime.MinValue; index 2 keeps those whose DateTermination is neither;
                        // any other index adds nothing.
                        switch (imageComboCloseDogovors.SelectedIndex)
                        {
                            case 1:
                                criteriaFull.Operands.Add(new GroupOperator(GroupOperatorType.Or, CriteriaOperator.Parse("IsNullOrEmpty(DateTo)"),
                                    new BinaryOperator(CriteriaOperator.Parse("GetDate(DateTo)"), DateTime.MinValue.Date, BinaryOperatorType.Equal)));
                                break;
                            case 2:
                                criteriaFull.Operands.Add(new NotOperator(new GroupOperator(GroupOperatorType.Or, CriteriaOperator.Parse("IsNullOrEmpty(DateTermination)"),
                                    new BinaryOperator(CriteriaOperator.Parse("GetDate(DateTermination)"), DateTime.MinValue.Date, BinaryOperatorType.Equal))));
                                break;
                            default:
                                break;
                        }

                        // The criteria group selects the rows; Filter then narrows them further
                        // with the shared Selection filter, and the as-cast gives null if that
                        // value is not a CriteriaOperator.
                        Contracts = new XPCollection<Contract>(session, criteriaFull);
                        Contracts.Filter = Selection.XpCollectionFilterContract as CriteriaOperator;
                        // The property list sets the columns and their order; dotted paths such as
                        // InterestRate.coefficient become column field names, which is why later
                        // lookups use these full strings.
                        Contracts.DisplayableProperties = "This;Number;Name;RegistrationNumber;DateRegistration;DateImprisonment;DateSince;DateTo;DateTermination;TypeOfCalculation;InterestRate.coefficient;InterestRateRatio.coefficient;EstimatedArea.coefficient;TypeOfUse.coefficient;CadastralNumber;Comment";
                        LoadAsyncContractsMainGridControl(typeof(Contract));
                        gridControlMain.DataSource = Contracts;
                        // The Count summary on Number shows the row count in the footer, e.g.
                        // "Кол-во:= 12" for twelve contracts.
                        gridViewMain.Columns["Number"].Summary.Add(DevExpress.Data.SummaryItemType.Count, "Oid", "Кол-во:= {0}");
                        gridViewMain.Columns["DateImprisonment"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                        gridViewMain.FocusedRowHandle = 0;

                        // The layout is restored after the default sort and summary are set, so a
                        // saved layout overrides these defaults.
                        ViewTableOnXml("Load");
                        break;
                    case WorkingOption.Renter:
                        // In renter mode every filter reaches contract fields through the Contract
                        // reference path.
                        if (SOLRILIAGlobal.oXpo.Org != null)
                        {
                            var org = SOLRILIAGlobal.oXpo.Org;
                            criteriaBasic = new BinaryOperator("Contract.Organization.Oid", org.Oid);
                            criteriaFull.Operands.Add(criteriaBasic);
                        }
                        //Здесь await 
                        category = await session.GetObjectByKeyAsync<ContractСategory>(((ContractСategory)node.GetValue(0)).Oid);
                        // The category was loaded with await just above, so the UI thread is
                        // released while it is read.
                        if (category != null)
                        {
                            // Unlike contract mode, the category is matched here by its Oid rather
                            // than by the object.
                            criteriaBasic = new BinaryOperator("Contract.ContractСategory.Oid", category.Oid);
                            criteriaFull.Operands.Add(criteriaBasic);
                        }
                        if (comboBoxEditTaskVariant.EditValue != null)
                        {
                            var type = (RentalOption)comboBoxEditTaskVariant.SelectedIndex;
                            criteriaRentalOption = new BinaryOperator("Contract.RentalOption", type);
                            criteriaFull.Operands.Add(criteriaRentalOption);
                        }

                        // The shared renter filter is applied after the criteria group, as in
                        // contract mode.
                        Renters = new XPCollection<Renter>(session, criteriaFull);
                        Renters.Filter = Selection.XpCollectionFilterRenter as CriteriaOperator;
                        Renters.DisplayableProperties = "This;IsGracePeriods;CounterParty.Name;Contract.Number;AccrualsDateSince;AccrualsDateTo;Share;PeriodFeeDecimal;Contract.RegistrationNumber;Contract.DateRegistration;Contract.DateImprisonment;" +
                                                        "CounterParty.StatusKontragent.Name;Contract.CadastralNumber;Contract.DateSince;Contract.DateTo;Contract.DateTermination;FrequencyOfCharges.Name;CounterParty.VidKontragent.Name;AccrualOfInterest.PenaltyRate;" +
                                                        "Contract.DateSince";
                        LoadAsyncContractsMainGridControl(typeof(Renter));
                        gridControlMain.DataSource = Renters;
                        // When the IsGracePeriods column exists, its bool cells are drawn as an
                        // image combo: true shows image 25 of imageCollection1, false shows no
                        // image (index -1), in an 18-pixel fixed-width column.
                        if (gridViewMain.Columns["IsGracePeriods"] != null)
                        {
                            var imagecomboRepIsGracePeriods = gridControlMain.RepositoryItems.Add("ImageComboBoxEdit") as RepositoryItemImageComboBox;
                            imagecomboRepIsGracePeriods.SmallImages = imageCollection1;
                            imagecomboRepIsGracePeriods.Items.Add(new ImageComboBoxItem() { Value = true, ImageIndex = 25 });
                            imagecomboRepIsGracePeriods.Items.Add(new ImageComboBoxItem() { Value = false, ImageIndex = -1 });
                            imagecomboRepIsGracePeriods.GlyphAlignment = HorzAlignment.Center;
                            gridViewMain.Columns["IsGracePeriods"].ColumnEdit = imagecomboRepIsGracePeriods;
                            gridViewMain.Columns["IsGracePeriods"].Width = 18;
                            gridViewMain.Columns["IsGracePeriods"].OptionsColumn.FixedWidth = true;
                        }
                        gridViewMain.Columns["AccrualsDateSince"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                        gridViewMain.Columns["CounterParty.StatusKontragent.Name"].Caption = "Статус";
                        gridViewMain.Columns["CounterParty.VidKontragent.Name"].Caption = "Тип арендатора";
                        // Share is shown with three decimals: 0.3333 appears as 0.333.
                        gridViewMain.Columns["Share"].DisplayFormat.FormatType = FormatType.Numeric;
                        gridViewMain.Columns["Share"].DisplayFormat.FormatString = "n3";
                        //Периодическая плата с копейками
                        gridViewMain.Columns["PeriodFeeDecimal"].DisplayFormat.FormatType = FormatType.Numeric;
                        gridViewMain.Columns["PeriodFeeDecimal"].DisplayFormat.FormatString = "n2";
                        // The row count summary sits on the Contract.Number column.
                        gridViewMain.Columns["Contract.Number"].Summary.Add(DevExpress.Data.SummaryItemType.Count, "Contract.Number", "Кол-во:= {0}");
                        gridViewMain.FocusedRowHandle = 0;

                        ViewTableOnXml("Load");
                        break;
                    case WorkingOption.Counterparty:
                        // Counterparties get no criteria group and no property list: only the
                        // shared Selection filter applies, and the default properties become
                        // columns.
                        Counterpartys = new XPCollection<set_Kontragent>(session);
                        Counterpartys.Filter = Selection.XpCollectionFilterCounterparty as CriteriaOperator;
                        LoadAsyncContractsMainGridControl(typeof(set_Kontragent));
                        gridControlMain.DataSource = Counterpartys;

                        ViewTableOnXml("Load");
                        break;
                    // In transaction log mode the tree nodes hold operation types instead of
                    // categories.
                    case WorkingOption.TransactionLog:
                        if (SOLRILIAGlobal.oXpo.Org != null)
                        {
                            var org = SOLRILIAGlobal.oXpo.Org;
                            criteriaBasic = new BinaryOperator("Organization.Oid", org.Oid);
                            criteriaFull.Operands.Add(criteriaBasic);
                        }
                        if (comboBoxEditTaskVariant.EditValue != null)
                        {
                            // ContainsOperator keeps a log when at least one of its Operations has
                            // a contract with the chosen rental option.
                            criteriaRentalOption = new ContainsOperator("Operations", new BinaryOperator("Contract.RentalOption", (RentalOption)comboBoxEditTaskVariant.SelectedIndex));
                            criteriaFull.Operands.Add(criteriaRentalOption);
                        }

                        CriteriaOperator criteria = null;
                        // A log is kept when any of its operations references the focused
                        // operation type.
                        var operationsReference = session.GetObjectByKey<OperationsReference>(((OperationsReference)node.GetValue(0)).Oid);
                        if (operationsReference != null)
                        {
                            criteria = new ContainsOperator("Operations", new BinaryOperator("OperationsReference.Oid", operationsReference.Oid));
                            criteriaFull.Operands.Add(criteria);
                        }
                        // No Selection filter is applied in this mode.
                        TransactionLogs = new XPCollection<TransactionLog>(session, criteriaFull);
                        TransactionLogs.DisplayableProperties = "This;Date;OperationsReference.Name;Comment";
                        LoadAsyncContractsMainGridControl(typeof(TransactionLog));
                        gridControlMain.DataSource = TransactionLogs;
                        gridViewMain.Columns["Date"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                        gridViewMain.FocusedRowHandle = 0;

                        ViewTableOnXml("Load");
                        break;
                }
                // Columns are fitted only when rows were loaded.
                RefreshGridViewAndGridControl(gridViewMain, gridControlMain);
            }
        }
        /// <summary>
        /// Заполнение GridControl Records
        /// </summary>
        void FillingGridControlRecords()
        {
            gridControlRecords.DataSource = null;
            gridViewRecords.Columns.Clear();

            // Group rows also have negative handles, so the records grid stays empty unless a data
            // row is focused.
            if (gridViewMain.IsEmpty || gridViewMain.FocusedRowHandle < 0)
            {
                return;
            }
            switch (workingOption)
            {
                case WorkingOption.Contract:
                    //Get selected row
                    var contract = gridViewMain.GetRow(gridViewMain.FocusedRowHandle) as Contract;
                    CriteriaOperator criteria = new BinaryOperator("Contract.Oid", contract.Oid);

                    Operations = new XPCollection<Operation>(session, criteria);
                    Operations.Filter = Selection.XpCollectionFilterOperation as CriteriaOperator;
                    Operations.DisplayableProperties = "This;OperationsReference.Name;Renter.CounterParty.Name;Date;Value;BudgetClassificationCode.BCC;Comment;OperationInfoPeriod;TypeOfPaymentDocument.Name";
                    LoadAsyncContractsRecordGridControl(typeof(Operation));
                    gridControlRecords.DataSource = Operations;
                    gridViewRecords.Columns["Date"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                    gridViewRecords.Columns["TypeOfPaymentDocument.Name"].Caption = "Платежный документ";
                    gridViewRecords.Columns["Value"].DisplayFormat.FormatType = FormatType.Numeric;
                    gridViewRecords.Columns["Value"].DisplayFormat.FormatString = "n2";
                    gridViewRecords.FocusedRowHandle = 0;
                    break;

                case WorkingOption.Renter:
                    var renter = gridViewMain.GetRow(gridViewMain.FocusedRowHandle) as Renter;
                    // Only the focused renter's operations are listed, so the renter name column
                    // is left out.
                    criteria = new BinaryOperator("Renter.Oid", renter.Oid);

                    Operations = new XPCollection<Operation>(session, criteria);
                    Operations.Filter = Selection.XpCollectionFilterOperation as CriteriaOperator;
                    Operations.DisplayableProperties = "This;OperationsReference.Name;Date;Value;BudgetClassificationCode.BCC;Comment;OperationInfoPeriod;TypeOfPaymentDocument.Name";
                    LoadAsyncContractsRecordGridControl(typeof(Operation));
                    gridControlRecords.DataSource = Operations;
                    gridViewRecords.Columns["Date"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                    gridViewRecords.Columns["TypeOfPaymentDocument.Name"].Caption = "Платежный документ";
                    gridViewRecords.Columns["Value"].DisplayFormat.FormatType = FormatType.Numeric;
                    gridViewRecords.Columns["Value"].DisplayFormat.FormatString = "n2";
                    gridViewRecords.FocusedRowHandle = 0;

                    break;
                case WorkingOption.Counterparty:
                    var kontragent = gridViewMain.GetRow(gridViewMain.FocusedRowHandle) as set_Kontragent;
                    // Contracts are listed when at least one of their Renters has the focused
                    // counterparty's Oid as CounterParty.
                    criteria = new ContainsOperator("Renters", new BinaryOperator("CounterParty", kontragent.Oid));
                    Contracts = new XPCollection<Contract>(session, criteria);
                    LoadAsyncContractsRecordGridControl(typeof(Contract));
                    gridControlRecords.DataSource = Contracts;
                    gridViewRecords.FocusedRowHandle = 0;
                    break;
                case WorkingOption.TransactionLog:
                    var transactionLog = gridViewMain.GetRow(gridViewMain.FocusedRowHandle) as TransactionLog;
                    // A log may span contracts and renters, so both names are included; no
                    // Selection filter is applied here.
                    criteria = new BinaryOperator("TransactionLog.Oid", transactionLog.Oid);

                    Operations = new XPCollection<Operation>(session, criteria);
                    Operations.DisplayableProperties = "This;OperationsReference.Name;Contract.Name;Renter.CounterParty.Name;Date;Value;BudgetClassificationCode.BCC;Comment;OperationInfoPeriod;TypeOfPaymentDocument.Name";
                    LoadAsyncContractsRecordGridControl(typeof(Operation));
                    gridControlRecords.DataSource = Operations;
                    gridViewRecords.Columns["Date"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                    gridViewRecords.Columns["TypeOfPaymentDocument.Name"].Caption = "Платежный документ";
                    gridViewRecords.Columns["Value"].DisplayFormat.FormatType = FormatType.Numeric;
                    gridViewRecords.Columns["Value"].DisplayFormat.FormatString = "n2";
                    gridViewRecords.FocusedRowHandle = 0;
                    break;
            }
            RefreshGridViewAndGridControl(gridViewRecords, gridControlRecords);
        }

        /// <summary>
        /// Shared by both fill methods and skipped when the view has no rows.
        /// </summary>
        void RefreshGridViewAndGridControl(DevExpress.XtraGrid.Views.Grid.GridView gridView, DevExpress.XtraGrid.GridControl gridControl)
        {
            if (gridView.IsEmpty)
            {
                return;
            }
            // ShowOnlyPredefinedDetails keeps the grid from adding automatic detail views for
            // collection properties of the bound objects.
            gridControl.ShowOnlyPredefinedDetails = true;
            gridView.BestFitColumns();
        }
        /// <summary>
        /// Добавление нового объекта(объектов) в GridControlMain
        /// </summary>
        void AddObjectMainGrid()
        {
            // Adding is refused with an information message until the current organization is set.
            if (SOLRILIAGlobal.oXpo.Org == null)
            {
                XtraMessageBox.Show(@"Введите начальные реквизиты ""Нашей"" Организации.", " Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            switch (workingOption)
            {
                case  WorkingOption.Contract:
                    // The contract editor opens with the current rental option; on OK the new
                    // contract is appended to Contracts and the grid focuses its row by Oid.
                    var edit = new formEdit_Contract(session, (RentalOption)comboBoxEditTaskVariant.SelectedIndex);
                    if (edit.ShowDialog() == DialogResult.OK)
                    {
                        Contracts.Add(edit.Contract);
                        gridViewMain.FocusedRowHandle = gridViewMain.LocateByValue("Oid", edit.Contract.Oid);
                    }
                    break;
                case WorkingOption.Renter:
                    // Renter mode uses the same contract editor and appends every renter of the
                    // new contract, focusing the first; with no renters the lookup value is null.
                    var edit2 = new formEdit_Contract(session, (RentalOption)comboBoxEditTaskVariant.SelectedIndex);
                    if (edit2.ShowDialog() == DialogResult.OK)
                    {
                        Renters.AddRange(edit2.Contract.Renters);
                        gridViewMain.FocusedRowHandle = gridViewMain.LocateByValue("Oid", edit2.Contract.Renters.FirstOrDefault()?.Oid);
                    }
                    break;
                case WorkingOption.Counterparty:
                    // The counterparty editor is opened with -1 and two false flags, and its
                    // dialog result is not checked.
                    var form = new formEdit_Kontragent(-1,false,false);
                    form.ShowDialog();
                    break;
                case WorkingOption.TransactionLog:
                    // Transaction logs cannot be added from this grid.
                    break;
            }
        }
        /// <summary>
        /// Both branches test by substring, so an action containing both "Save" and "Load" saves
        /// first and then loads.
        /// </summary>
        void ViewTableOnXml(string action)
        {
            // Each working option has its own layout file, e.g. Renter gives TmpDir joined by
            // ADDBS with "GridContractRentre.xml".
            var nameFileXml = String.Empty;
            switch (workingOption)
            {
                case WorkingOption.Contract:
                    nameFileXml = "GridContract";
                    break;
                case WorkingOption.Renter:
                    nameFileXml = "GridContractRentre";
                    break;
                case WorkingOption.Counterparty:
                    nameFileXml = "GridContractCounterparty";
                    break;
                case WorkingOption.TransactionLog:
                    nameFileXml = "GridOperation";
                    break;
            }

            // If workingOption matches no case, the name stays empty and the file is just ".xml"
            // in TmpDir.
            var file = SOLRILIAGlobal.oFunc.ADDBS(SOLRILIAGlobal.oApp.AppParam.TmpDir) + nameFileXml + ".xml";

            if (action.Contains("Save"))
            {
                if (!Directory.Exists(SOLRILIAGlobal.oApp.AppParam.TmpDir))
                    Directory.CreateDirectory(SOLRILIAGlobal.oApp.AppParam.TmpDir);

                gridViewMain.SaveLayoutToXml(file);
            }

            if (action.Contains("Load"))
            {
                // The folder is created on load too; with no file yet, the default layout set by
                // the caller stays.
                if (!Directory.Exists(SOLRILIAGlobal.oApp.AppParam.TmpDir))
                    Directory.CreateDirectory(SOLRILIAGlobal.oApp.AppParam.TmpDir);

                if (File.Exists(file))
                {
                    // Only the main grid's layout is saved and restored; the records grid keeps
                    // its defaults.
                    gridViewMain.RestoreLayoutFromXml(file);
                }
            }
        }

        #region Events
        private void btnMainAdd_Click(object sender, EventArgs e)
        {
            AddObjectMainGrid();
        }
        /// <summary>
        /// Обработка события изменения выбранной строки
        /// </summary>
        private void gridViewMain_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Each focus change on the main grid rebuilds the records grid for the new row.
            FillingGridControlRecords();
        }
        /// <summary>
        /// Обработка события с варианта выбора договоров по признаку "закрыт"
        /// </summary>
        private void imageComboCloseDogovors_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads by calling the tree handler directly with null arguments, which that handler
            // does not read.
            treeListCategory_FocusedNodeChanged(null, null);
        }

        private void chkbtnMyDogovors_CheckedChanged(object sender, EventArgs e)
        {
            // Narrowing to the user's own contracts is ignored while the main grid is empty, as
            // it can show no rows; widening again always reloads.
            if (gridViewMain.IsEmpty && chkbtnMyDogovors.Checked)
            {
                return;
            }
            treeListCategory_FocusedNodeChanged(null, null);
        }

        private void comboBoxEditAllArendators_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A change here is ignored while the main grid has no rows.
            if (gridViewMain.IsEmpty)
            {
                return;
            }
            treeListCategory_FocusedNodeChanged(null, null);
        }

        private void treeListCategory_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Every reload of the main grid passes through this handler.
            FillingGridControlMain();
        }
        private void comboBoxEditTaskVariant_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With rows shown, the form is set up again by BootstrapForm, which gets the current
            // working option as its integer value.
            if (gridViewMain.IsEmpty)
            {
                return;
            }
            BootstrapForm((int)workingOption);
        }
        /// <summary>
        /// Writes the main grid's layout to the current working option's file, from which it is
        /// restored on the next load.
        /// </summary>
        private void btnSaveViewTable_Click(object sender, EventArgs e)
        {
            //Сохранить дополнительную XML
            ViewTableOnXml("Save");
        }
        #endregion
    }
}
