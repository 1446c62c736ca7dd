/*
 * Fills a DevExpress grid with a turnover statement for rental contracts over a date range,
 * showing opening balance, amounts charged, amounts paid and closing balance per contract and
 * counterparty. The constructor stores the filters and at once calls PrintReport. PrintReport
 * builds the criteria, runs an XPView over Operation grouped by contract and counterparty fields
 * with four aggregated sums, and binds the result. It then sets up columns, an image combo for the
 * contract category, and footer and group summaries. All of that setup finds columns by the XPView
 * property names.
 */
using System;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DalvoTia.Arenda.Model;
using static DevExpress.Data.Filtering.CriteriaOperator;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;


namespace DalvoTia.Arenda.Controller
{
    /// <summary>
    /// Class TurnoverSheet >> оборотная ведомость.
    /// </summary>
    public class TurnoverSheet
    {
        GridControl gridControl;
        GridView gridView;
        Session sess;
        /// <summary>
        /// Optional filters: a null renter, contract or counterparty type adds no condition in
        /// PrintReport.
        /// </summary>
        Renter renter;
        Contract contract;
        /// <summary>
        /// Period bounds. Only their date parts reach the query, and both the first and the last
        /// day are included.
        /// </summary>
        DateTime dateSince;
        DateTime dateTo;
        set_SprEnumeration typeCounterparty;

        /// <summary>
        /// Building the object fills the grid at once, because the constructor ends by calling
        /// PrintReport; there is no separate step to trigger it. A null session falls back to the
        /// thread-safe session from SOLRILIAGlobal.oXpo.
        /// </summary>
        public TurnoverSheet(GridControl gridControl, GridView gridView, Session sess,  DateTime dateSince, DateTime dateTo,  Renter renter = null, Contract contract = null, set_SprEnumeration typeCounterparty = null)
        {
            
            this.gridControl = gridControl;
            this.gridView = gridView;
            this.sess = sess ??   SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer();
            this.dateSince = dateSince;
            this.dateTo = dateTo;
            this.typeCounterparty = typeCounterparty;
            if (renter != null)
            {
                this.renter = renter;
            }
            if (contract != null)
            {
                this.contract = contract;
            }
           
            PrintReport();

        }

        /// <summary>
        /// Can be called again to rebuild the grid with the same stored filters, because each call
        /// clears the grid's columns and rebinds its data source.
        /// </summary>
        public void PrintReport()
        {
            // A default GroupOperator joins its operands with AND, so each optional filter below
            // narrows the set of operations.
            GroupOperator criteria = new GroupOperator();

            if (contract != null)
            {
                BinaryOperator criteriaoContract = new BinaryOperator("Contract.Oid", (object)contract.Oid);
                criteria.Operands.Add(criteriaoContract);
            }
            if (renter != null)
            {
                BinaryOperator criteriaoRenter = new BinaryOperator("Renter.Oid", (object)renter.Oid);
                criteria.Operands.Add(criteriaoRenter);
            }
            if (typeCounterparty != null)
            {
                BinaryOperator criteriaoTypeCounterparty = new BinaryOperator("Renter.CounterParty.VidKontragent.Oid", (object)typeCounterparty.Oid);
                criteria.Operands.Add(criteriaoTypeCounterparty);
            }
            // The organisation comes from the global XPO helper, not from a constructor argument.
            // When none is set, operations of all organisations are included.
            if (SOLRILIAGlobal.oXpo.Org != null)
            {
                BinaryOperator criteriaoOrg = new BinaryOperator("Contract.Organization.Oid", (object)SOLRILIAGlobal.oXpo.Org.Oid);
                criteria.Operands.Add(criteriaoOrg);
            }
            // Only these four operation types are read, so every sum below is built from these
            // rows alone.
            int[] opEnumerable = new int[] {
                    (int)(Enumeration.OperationsReference.LeaseAccrual), //Аренда начислено
                    (int)(Enumeration.OperationsReference.LeaseAccrualCom), //Аренда начислено ком.
                    (int)(Enumeration.OperationsReference.CompensationExpenses), // Возмещение расходов 
                    (int)(Enumeration.OperationsReference.Payment) }; // Платеж
            InOperator opInOperator = new InOperator(nameof(Operation.OperationsReference) + "." + nameof(OperationsReference.Oid), opEnumerable);
            criteria.Operands.Add(opInOperator);
            XPView myTasks = new XPView(sess, typeof(Operation));

            if (myTasks != null)
            {
                myTasks.Criteria = criteria;
                // The third argument makes each descriptive property a grouping key, so each
                // distinct contract and counterparty combination becomes one row. Rows are sorted
                // by counterparty name, then by contract number.
                myTasks.AddProperty("Contract.ContractСategory", "Contract.ContractСategory", true, true, SortDirection.None);
                myTasks.AddProperty("Contract.ContractСategory.Name", "Contract.ContractСategory.Name", true, true, SortDirection.None);
                myTasks.AddProperty("Renter.CounterParty.Oid", "Renter.CounterParty.Oid", true, true, SortDirection.None);
                myTasks.AddProperty("Renter.CounterParty.Name", "Renter.CounterParty.Name", true, true, SortDirection.Ascending);
                myTasks.AddProperty("Contract.Oid", "Contract.Oid", true, true, SortDirection.None);
                myTasks.AddProperty("Contract.Name", "Contract.Name", true, true, SortDirection.None);
                myTasks.AddProperty("Contract.Number", "Contract.Number", true, true, SortDirection.Ascending);
                myTasks.AddProperty("Contract.DateImprisonment", "Contract.DateImprisonment", true, true, SortDirection.None);
                myTasks.AddProperty("Contract.DateSince", "Contract.DateSince", true, true, SortDirection.None);
                myTasks.AddProperty("Contract.DateTo", "Contract.DateTo", true, true, SortDirection.None);
                myTasks.AddProperty("Contract.DateTermination", "Contract.DateTermination", true, true, SortDirection.None);
                myTasks.AddProperty("Renter.CounterParty.VidKontragent.Name", "Renter.CounterParty.VidKontragent.Name", true, true, SortDirection.None);
                myTasks.AddProperty("Renter.MonthlyFee", "Renter.MonthlyFee", true, true, SortDirection.None);
                // Opening balance: operations dated before dateSince, with payments subtracted and
                // other types added. Example: an accrual of 1000 and a payment of 400 before the
                // period give 600.
                myTasks.AddProperty("Summa_on", Parse("Sum(iif(GetDate(Date) < ?, iif(OperationsReference == ?, -Value, Value), 0.00))", dateSince.Date,
                    (int)Enumeration.OperationsReference.Payment), false, true, SortDirection.None);
                // Charged: non-payment operations dated from dateSince through dateTo inclusive.
                // GetDate drops the time of Date, so an operation late on dateTo still counts.
                // Continuing the example, an accrual of 1000 inside the period gives 1000.
                myTasks.AddProperty("Summa_d", Parse("Sum(iif(GetDate(Date) >= ? && GetDate(Date) <= ?, iif(OperationsReference == ?, 0.00 , Value), 0.00))", dateSince.Date, dateTo.Date, (int)Enumeration.OperationsReference.Payment),
                    false, true, SortDirection.None);

                // Paid: payment operations in the same inclusive range. Continuing the example, a
                // payment of 700 inside the period gives 700.
                myTasks.AddProperty("Summa_k", Parse("Sum(iif(GetDate(Date) >= ? && GetDate(Date) <= ?, iif(OperationsReference == ?, Value , 0.00), 0.00))", dateSince.Date, dateTo.Date, (int)Enumeration.OperationsReference.Payment),
                   false, true, SortDirection.None);

                // Closing balance: everything up to and including dateTo, with Payment and
                // PaymentOutgoing subtracted. For the example, 1000 - 400 + 1000 - 700 = 900,
                // which equals opening plus charged minus paid. Operations after dateTo enter none
                // of the four sums.
                myTasks.AddProperty("Summa_ok", Parse("Sum(iif(GetDate(Date) <= ?, iif(OperationsReference == ? || " +
                    "OperationsReference == ?, -Value, Value), 0.00))", dateTo.Date, (int)Enumeration.OperationsReference.Payment,
                    (int)Enumeration.OperationsReference.PaymentOutgoing), false, true, SortDirection.None);

                // Clearing lets the grid rebuild its columns from the new data source. Every
                // lookup by name below depends on those columns being named after the XPView
                // properties.
                gridView.Columns.Clear();
                // A non-empty view is copied into a DataTable through the global helper. An empty
                // view is bound directly, so its property list still produces the columns the
                // setup below looks up.
                if (myTasks.Count > 0)
                {  
                    var dt = SOLRILIAGlobal.oXpo.XPViewToDataTable(myTasks);
                    gridControl.DataSource = dt;
                }
                else
                {
                    gridControl.DataSource = myTasks;
                }

                // Each call registers an image combo editor holding every contract category as
                // name, Oid and image index, so the category column shows the matching icon from
                // the application image collection.
                DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ImageComboBoxEdit =
               (DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)gridControl.RepositoryItems.Add("ImageComboBoxEdit");

                ImageComboBoxEdit.SmallImages = cls_App.ImgCol.imageCollectionCategoryDogovor;
                XPCollection<ContractСategory> xPCollectionContractСategory = new XPCollection<ContractСategory>(sess);
                foreach (ContractСategory category in xPCollectionContractСategory)
                {
                    ImageComboBoxEdit.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(category.Name, (Int32)category.Oid, category.ImageIndex));
                }
                ImageComboBoxEdit.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
                // назначить первую колонку как элемент управления
                gridView.Columns["Contract.ContractСategory"].ColumnEdit = ImageComboBoxEdit;

                // These key and helper columns are hidden but remain in the data, so the footer
                // count can still count Contract.Oid.
                gridView.Columns["Contract.Oid"].Visible = false;
                gridView.Columns["Renter.CounterParty.Oid"].Visible = false;
                gridView.Columns["Contract.ContractСategory.Name"].Visible = false;
                gridView.ColumnPanelRowHeight = 30;

                gridView.Columns["Contract.Oid"].Caption = "Договор ID";
                gridView.Columns["Renter.CounterParty.Oid"].Caption = "Контрагент ID";
                // This is the narrow icon column, 20 pixels wide below, so its header is a single
                // centred mark.
                gridView.Columns["Contract.ContractСategory"].Caption = "!";
                gridView.Columns["Contract.ContractСategory"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gridView.Columns["Contract.ContractСategory.Name"].Caption = "Категория";
                gridView.Columns["Renter.CounterParty.Name"].Caption = "Арендатор";
                gridView.Columns["Renter.CounterParty.VidKontragent.Name"].Caption = "Вид контрагента";
                gridView.Columns["Contract.Name"].Caption = "Наименование";
                gridView.Columns["Contract.Number"].Caption = "Номер";
                gridView.Columns["Contract.DateImprisonment"].Caption = "Дата заключение";
                gridView.Columns["Renter.MonthlyFee"].Caption = "Месячная плата";
                gridView.Columns["Summa_on"].Caption = "Сальдо Нач.";
                gridView.Columns["Summa_d"].Caption = "Начислено";
                gridView.Columns["Summa_k"].Caption = "Оплачено";
                gridView.Columns["Summa_ok"].Caption = "Сальдо Кон.";
                gridView.Columns["Contract.ContractСategory"].Width = 20;
                gridView.Columns["Contract.ContractСategory.Name"].Width = 70;
                gridView.Columns["Renter.CounterParty.Name"].Width = 80;
                gridView.Columns["Contract.Name"].Width = 90;
                gridView.Columns["Contract.Number"].Width = 60;
                gridView.Columns["Contract.DateImprisonment"].Width = 70;
                gridView.Columns["Summa_on"].Width = 85;
                gridView.Columns["Summa_d"].Width = 85;
                gridView.Columns["Summa_k"].Width = 85;
                gridView.Columns["Summa_ok"].Width = 85;

                gridView.Columns["Contract.DateImprisonment"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                gridView.Columns["Contract.DateImprisonment"].DisplayFormat.FormatString = "dd.MM.yy";
                gridView.Columns["Summa_on"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridView.Columns["Summa_on"].DisplayFormat.FormatString = "n2";
                gridView.Columns["Summa_d"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridView.Columns["Summa_d"].DisplayFormat.FormatString = "n2";
                gridView.Columns["Summa_k"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridView.Columns["Summa_k"].DisplayFormat.FormatString = "n2";
                gridView.Columns["Summa_ok"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridView.Columns["Summa_ok"].DisplayFormat.FormatString = "n2";
                gridView.Columns["Renter.MonthlyFee"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridView.Columns["Renter.MonthlyFee"].DisplayFormat.FormatString = "n2";

                // Fixed width keeps these columns at the widths set above when the grid sizes the
                // remaining columns.
                gridView.Columns["Contract.ContractСategory"].OptionsColumn.FixedWidth = true;
                gridView.Columns["Contract.ContractСategory.Name"].OptionsColumn.FixedWidth = true;
                gridView.Columns["Contract.Name"].OptionsColumn.FixedWidth = true;
                gridView.Columns["Contract.Number"].OptionsColumn.FixedWidth = true;
                gridView.Columns["Contract.DateImprisonment"].OptionsColumn.FixedWidth = true;
                gridView.Columns["Summa_on"].OptionsColumn.FixedWidth = true;
                gridView.Columns["Summa_d"].OptionsColumn.FixedWidth = true;
                gridView.Columns["Summa_k"].OptionsColumn.FixedWidth = true;
                gridView.Columns["Summa_ok"].OptionsColumn.FixedWidth = true;
                // Dates, counterparty type and monthly fee are loaded but hidden. Their captions
                // are still set so the headers read correctly if the columns are made visible.
                gridView.Columns["Renter.CounterParty.VidKontragent.Name"].Visible = false;
                gridView.Columns["Contract.DateSince"].Visible = false;
                gridView.Columns["Contract.DateTo"].Visible = false;
                gridView.Columns["Contract.DateTermination"].Visible = false;
                gridView.Columns["Renter.MonthlyFee"].Visible = false;
                gridView.Columns["Contract.DateSince"].Caption = "Дата начала действия";
                gridView.Columns["Contract.DateTo"].Caption = "Дата окончания действия";
                gridView.Columns["Contract.DateTermination"].Caption = "Дата расторжения";
                // The footer shows totals for the balance columns. Group rows repeat the contract
                // count and each sum whenever the grid is grouped.
                gridView.OptionsView.ShowFooter = true;
                // Counts Contract.Oid values but shows the result under the Number column, because
                // the Oid column is hidden.
                gridView.Columns["Contract.Number"].Summary.Add(DevExpress.Data.SummaryItemType.Count, "Contract.Oid", "Кол:= {0:n0}");
                gridView.Columns["Summa_on"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Summa_on", "{0:n2}");
                gridView.Columns["Summa_d"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Summa_d", "{0:n2}");
                gridView.Columns["Summa_k"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Summa_k", "{0:n2}");
                gridView.Columns["Summa_ok"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Summa_ok", "{0:n2}");
                gridView.GroupSummary.Add(new GridGroupSummaryItem() { FieldName = "Contract.Oid", SummaryType = DevExpress.Data.SummaryItemType.Count, DisplayFormat = " (Договоров:= {0:n0})" });
                gridView.GroupSummary.Add(new GridGroupSummaryItem() { FieldName = "Summa_on", SummaryType = DevExpress.Data.SummaryItemType.Sum, DisplayFormat = " (наНач.= {0:n2})" });
                gridView.GroupSummary.Add(new GridGroupSummaryItem() { FieldName = "Summa_d", SummaryType = DevExpress.Data.SummaryItemType.Sum, DisplayFormat = " (Нач-но.= {0:n2})" });
                gridView.GroupSummary.Add(new GridGroupSummaryItem() { FieldName = "Summa_k", SummaryType = DevExpress.Data.SummaryItemType.Sum, DisplayFormat = " (Опл-но.= {0:n2})" });
                gridView.GroupSummary.Add(new GridGroupSummaryItem() { FieldName = "Summa_ok", SummaryType = DevExpress.Data.SummaryItemType.Sum, DisplayFormat = " (наКон.= {0:n2})" });
            }
        }

    }

}
