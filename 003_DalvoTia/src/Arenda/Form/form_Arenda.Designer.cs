using DevExpress.XtraEditors;

namespace DalvoTia.Arenda.Form
{
    public partial class form_Arenda : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(form_Arenda));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeListCategory = new DevExpress.XtraTreeList.TreeList();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.comboBoxEditTaskVariant = new DevExpress.XtraEditors.ComboBoxEdit();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlMain = new DevExpress.XtraGrid.GridControl();
            this.gridViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnPrintMainGrid = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btnShowAutoFilter = new DevExpress.XtraEditors.CheckButton();
            this.btnShowFindPanel = new DevExpress.XtraEditors.CheckButton();
            this.comboBoxEditAllArendators = new DevExpress.XtraEditors.ComboBoxEdit();
            this.imageComboCloseDogovors = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.btnSaveViewTable = new DevExpress.XtraEditors.SimpleButton();
            this.chkbtnMyDogovors = new DevExpress.XtraEditors.CheckButton();
            this.btnMainDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnMainEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnMainAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlRecords = new DevExpress.XtraGrid.GridControl();
            this.gridViewRecords = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.appMenu = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barBtnSelectionContract = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnChronicleContract = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnViewContract = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnRemoveContract = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnUpdateContract = new DevExpress.XtraBars.BarButtonItem();
            this.barSbItemOperationContract = new DevExpress.XtraBars.BarSubItem();
            this.barBtnAutomaticRentalContract = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnManualChargeContract = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnPaymentContract = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnInterestAccrualContract = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnPenaltyPaymentContract = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnEditContract = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnTerminationOfAgreementContract = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemPrintReportContract = new DevExpress.XtraBars.BarSubItem();
            this.barBtnPrintTurnoverSheetContract = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnPrintMonthlyStatementContract = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnPrintExpectedIncomeContract = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnPrintDebtContract = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnSelectionContractOperation = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnChronicleContractOperation = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnViewContractOperation = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnRemoveContractOperation = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnUpdateContractOperation = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnSelectionRenter = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnChronicleRenter = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnViewRenter = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnRemoveRenter = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnViewContractRenter = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnSelectionRenterOperation = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnChronicleRenterOperation = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnViewRenterOperation = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnRemoveRenterOperation = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnAddTransactionLog = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnSelectionTransactionLog = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnViewTransactionLog = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnRemoveTransactionLog = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnSelectionTransactionLogOperation = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnChronicleTransactionLogOperation = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnViewTransactionLogOperation = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnRemoveTransactionLogOperation = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnUpdateRenter = new DevExpress.XtraBars.BarButtonItem();
            this.barSbItemOperationRenter = new DevExpress.XtraBars.BarSubItem();
            this.barBtnAutomaticRentalRenter = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnManualChargeRenter = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnPaymentRenter = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnInterestAccrualRenter = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnPenaltyPaymentRenter = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnEditContractRenter = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnTerminationOfAgreementRenter = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnEditRenter = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemPrintReportRenter = new DevExpress.XtraBars.BarSubItem();
            this.barBtnPrintTurnoverSheetRenter = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnPrintMonthlyStatementRenter = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnPrintExpectedIncomeRenter = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnPrintDebtRenter = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintRenterAccountStatement = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnSelectionCounterparty = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnViewCouterparty = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnRemoveCounterparty = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnSelectionCounterpartyContract = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnChronicleCounterpartyContract = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnViewCouterpartyContract = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnRemoveCounterpartyContract = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnUpdateRenterOperation = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnUpdateTransactionLog = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnUpdateTransactionLogOperation = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnUpdateCounterparty = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnUpdateCounterpartyContract = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemPrintReportTransactionLog = new DevExpress.XtraBars.BarSubItem();
            this.barBtnPrintOperationLog = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnContractViewTransactionLog = new DevExpress.XtraBars.BarButtonItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bar1 = new DevExpress.XtraBars.Bar();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTaskVariant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAllArendators.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboCloseDogovors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.treeListCategory);
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControl5);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1179, 690);
            this.splitContainerControl1.SplitterPosition = 248;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // treeListCategory
            // 
            this.treeListCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListCategory.FixedLineWidth = 3;
            this.treeListCategory.Location = new System.Drawing.Point(0, 42);
            this.treeListCategory.Margin = new System.Windows.Forms.Padding(4);
            this.treeListCategory.MinWidth = 27;
            this.treeListCategory.Name = "treeListCategory";
            this.treeListCategory.OptionsBehavior.AllowIndeterminateCheckState = true;
            this.treeListCategory.OptionsBehavior.Editable = false;
            this.treeListCategory.OptionsDragAndDrop.DropNodesMode = DevExpress.XtraTreeList.DropNodesMode.Advanced;
            this.treeListCategory.OptionsNavigation.AutoFocusNewNode = true;
            this.treeListCategory.OptionsSelection.InvertSelection = true;
            this.treeListCategory.OptionsView.ShowColumns = false;
            this.treeListCategory.OptionsView.ShowIndicator = false;
            this.treeListCategory.Size = new System.Drawing.Size(248, 648);
            this.treeListCategory.TabIndex = 0;
            this.treeListCategory.TreeLevelWidth = 24;
            this.treeListCategory.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListCategory_FocusedNodeChanged);
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.comboBoxEditTaskVariant);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(0, 0);
            this.panelControl5.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(248, 42);
            this.panelControl5.TabIndex = 7;
            // 
            // comboBoxEditTaskVariant
            // 
            this.comboBoxEditTaskVariant.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.comboBoxEditTaskVariant.Location = new System.Drawing.Point(6, 10);
            this.comboBoxEditTaskVariant.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxEditTaskVariant.Name = "comboBoxEditTaskVariant";
            this.comboBoxEditTaskVariant.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditTaskVariant.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditTaskVariant.Size = new System.Drawing.Size(236, 22);
            this.comboBoxEditTaskVariant.TabIndex = 9;
            this.comboBoxEditTaskVariant.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditTaskVariant_SelectedIndexChanged);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.Controls.Add(this.gridControlMain);
            this.splitContainerControl2.Panel1.Controls.Add(this.panelControl2);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.Controls.Add(this.gridControlRecords);
            this.splitContainerControl2.Panel2.Controls.Add(this.panelControl3);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(919, 690);
            this.splitContainerControl2.SplitterPosition = 566;
            this.splitContainerControl2.TabIndex = 1;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // gridControlMain
            // 
            this.gridControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMain.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlMain.Location = new System.Drawing.Point(0, 42);
            this.gridControlMain.MainView = this.gridViewMain;
            this.gridControlMain.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlMain.Name = "gridControlMain";
            this.gridControlMain.Size = new System.Drawing.Size(919, 524);
            this.gridControlMain.TabIndex = 1;
            this.gridControlMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMain});
            // 
            // gridViewMain
            // 
            this.gridViewMain.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewMain.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewMain.DetailHeight = 431;
            this.gridViewMain.GridControl = this.gridControlMain;
            this.gridViewMain.Name = "gridViewMain";
            this.gridViewMain.OptionsBehavior.Editable = false;
            this.gridViewMain.OptionsMenu.ShowFooterItem = true;
            this.gridViewMain.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewMain.OptionsView.ShowGroupPanel = false;
            this.gridViewMain.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.GridViewMain_RowStyle);
            this.gridViewMain.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewMain_FocusedRowChanged);
            this.gridViewMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GridView_MouseDown);
            this.gridViewMain.DoubleClick += new System.EventHandler(this.gridViewMain_DoubleClick);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnPrintMainGrid);
            this.panelControl2.Controls.Add(this.btnShowAutoFilter);
            this.panelControl2.Controls.Add(this.btnShowFindPanel);
            this.panelControl2.Controls.Add(this.comboBoxEditAllArendators);
            this.panelControl2.Controls.Add(this.imageComboCloseDogovors);
            this.panelControl2.Controls.Add(this.btnSaveViewTable);
            this.panelControl2.Controls.Add(this.chkbtnMyDogovors);
            this.panelControl2.Controls.Add(this.btnMainDelete);
            this.panelControl2.Controls.Add(this.btnMainEdit);
            this.panelControl2.Controls.Add(this.btnMainAdd);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(919, 42);
            this.panelControl2.TabIndex = 2;
            // 
            // btnPrintMainGrid
            // 
            this.btnPrintMainGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintMainGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintMainGrid.ImageOptions.Image")));
            this.btnPrintMainGrid.ImageOptions.ImageIndex = 3;
            this.btnPrintMainGrid.ImageOptions.ImageList = this.imageCollection1;
            this.btnPrintMainGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPrintMainGrid.Location = new System.Drawing.Point(807, 6);
            this.btnPrintMainGrid.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrintMainGrid.Name = "btnPrintMainGrid";
            this.btnPrintMainGrid.Size = new System.Drawing.Size(30, 30);
            this.btnPrintMainGrid.TabIndex = 15;
            this.btnPrintMainGrid.ToolTip = "Удаление Балансодержателя";
            this.btnPrintMainGrid.Click += new System.EventHandler(this.btnPrintMainGrid_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "funnel.png");
            this.imageCollection1.Images.SetKeyName(1, "clipboard--plus.png");
            this.imageCollection1.Images.SetKeyName(2, "clipboard--pencil.png");
            this.imageCollection1.Images.SetKeyName(3, "clipboard--minus.png");
            this.imageCollection1.Images.SetKeyName(4, "Ribbon_Save_16x16.png");
            this.imageCollection1.Images.SetKeyName(5, "cross-script.png");
            this.imageCollection1.Images.SetKeyName(6, "magnifier-left.png");
            this.imageCollection1.Images.SetKeyName(7, "arrow-curve-180-left.png");
            this.imageCollection1.Images.SetKeyName(8, "printer.png");
            this.imageCollection1.Images.SetKeyName(9, "book.png");
            this.imageCollection1.Images.SetKeyName(10, "bookpencil.png");
            this.imageCollection1.Images.SetKeyName(11, "bookopentext.png");
            this.imageCollection1.Images.SetKeyName(12, "report.png");
            this.imageCollection1.Images.SetKeyName(13, "report--pencil.png");
            this.imageCollection1.Images.SetKeyName(14, "notebook--plus.png");
            this.imageCollection1.Images.SetKeyName(15, "notebook--pencil.png");
            this.imageCollection1.Images.SetKeyName(16, "notebook--minus.png");
            this.imageCollection1.Images.SetKeyName(17, "notebooks.png");
            this.imageCollection1.Images.SetKeyName(18, "arrow-180-medium.png");
            this.imageCollection1.Images.SetKeyName(19, "arrow-000-medium.png");
            this.imageCollection1.Images.SetKeyName(20, "status.png");
            this.imageCollection1.Images.SetKeyName(21, "status-away.png");
            this.imageCollection1.Images.SetKeyName(22, "status-busy.png");
            this.imageCollection1.Images.SetKeyName(23, "status-offline.png");
            this.imageCollection1.Images.SetKeyName(24, "user-red-female.png");
            this.imageCollection1.Images.SetKeyName(25, "boscheduler_16x16.png");
            // 
            // btnShowAutoFilter
            // 
            this.btnShowAutoFilter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnShowAutoFilter.ImageOptions.Image")));
            this.btnShowAutoFilter.ImageOptions.ImageIndex = 0;
            this.btnShowAutoFilter.ImageOptions.ImageList = this.imageCollection1;
            this.btnShowAutoFilter.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnShowAutoFilter.Location = new System.Drawing.Point(158, 6);
            this.btnShowAutoFilter.Margin = new System.Windows.Forms.Padding(4);
            this.btnShowAutoFilter.Name = "btnShowAutoFilter";
            this.btnShowAutoFilter.Size = new System.Drawing.Size(30, 30);
            this.btnShowAutoFilter.TabIndex = 13;
            this.btnShowAutoFilter.ToolTip = " Поиск по таблице ";
            this.btnShowAutoFilter.CheckedChanged += new System.EventHandler(this.btnShowAutoFilter_CheckedChanged);
            // 
            // btnShowFindPanel
            // 
            this.btnShowFindPanel.ImageOptions.ImageIndex = 0;
            this.btnShowFindPanel.ImageOptions.ImageList = this.imageCollection1;
            this.btnShowFindPanel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnShowFindPanel.Location = new System.Drawing.Point(120, 6);
            this.btnShowFindPanel.Margin = new System.Windows.Forms.Padding(4);
            this.btnShowFindPanel.Name = "btnShowFindPanel";
            this.btnShowFindPanel.Size = new System.Drawing.Size(30, 30);
            this.btnShowFindPanel.TabIndex = 12;
            this.btnShowFindPanel.ToolTip = " Поиск по таблице ";
            this.btnShowFindPanel.CheckedChanged += new System.EventHandler(this.BtnShowFindPanel_CheckedChanged);
            // 
            // comboBoxEditAllArendators
            // 
            this.comboBoxEditAllArendators.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEditAllArendators.Location = new System.Drawing.Point(599, 10);
            this.comboBoxEditAllArendators.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxEditAllArendators.MinimumSize = new System.Drawing.Size(125, 0);
            this.comboBoxEditAllArendators.Name = "comboBoxEditAllArendators";
            this.comboBoxEditAllArendators.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditAllArendators.Properties.Items.AddRange(new object[] {
            "Все арендаторы",
            "с наличием договоров"});
            this.comboBoxEditAllArendators.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditAllArendators.Size = new System.Drawing.Size(200, 22);
            this.comboBoxEditAllArendators.TabIndex = 9;
            this.comboBoxEditAllArendators.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditAllArendators_SelectedIndexChanged);
            // 
            // imageComboCloseDogovors
            // 
            this.imageComboCloseDogovors.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imageComboCloseDogovors.Location = new System.Drawing.Point(599, 10);
            this.imageComboCloseDogovors.Margin = new System.Windows.Forms.Padding(4);
            this.imageComboCloseDogovors.Name = "imageComboCloseDogovors";
            this.imageComboCloseDogovors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageComboCloseDogovors.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Все Договора", "0", 23),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Действующие Договора", "1", 20),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Разорванные Договора", "2", 22)});
            this.imageComboCloseDogovors.Properties.SmallImages = this.imageCollection1;
            this.imageComboCloseDogovors.Size = new System.Drawing.Size(200, 22);
            this.imageComboCloseDogovors.TabIndex = 8;
            this.imageComboCloseDogovors.SelectedIndexChanged += new System.EventHandler(this.imageComboCloseDogovors_SelectedIndexChanged);
            // 
            // btnSaveViewTable
            // 
            this.btnSaveViewTable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveViewTable.ImageOptions.ImageIndex = 4;
            this.btnSaveViewTable.ImageOptions.ImageList = this.imageCollection1;
            this.btnSaveViewTable.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSaveViewTable.Location = new System.Drawing.Point(845, 6);
            this.btnSaveViewTable.Margin = new System.Windows.Forms.Padding(4);
            this.btnSaveViewTable.Name = "btnSaveViewTable";
            this.btnSaveViewTable.Size = new System.Drawing.Size(30, 30);
            this.btnSaveViewTable.TabIndex = 7;
            this.btnSaveViewTable.ToolTip = " Сохранить текущий вариант Отображения в Шаблон ";
            this.btnSaveViewTable.Click += new System.EventHandler(this.btnSaveViewTable_Click);
            // 
            // chkbtnMyDogovors
            // 
            this.chkbtnMyDogovors.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbtnMyDogovors.ImageOptions.ImageIndex = 24;
            this.chkbtnMyDogovors.ImageOptions.ImageList = this.imageCollection1;
            this.chkbtnMyDogovors.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.chkbtnMyDogovors.Location = new System.Drawing.Point(883, 6);
            this.chkbtnMyDogovors.Margin = new System.Windows.Forms.Padding(4);
            this.chkbtnMyDogovors.Name = "chkbtnMyDogovors";
            this.chkbtnMyDogovors.Size = new System.Drawing.Size(30, 30);
            this.chkbtnMyDogovors.TabIndex = 6;
            this.chkbtnMyDogovors.ToolTip = " Только Мои Договора ";
            this.chkbtnMyDogovors.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.chkbtnMyDogovors.CheckedChanged += new System.EventHandler(this.chkbtnMyDogovors_CheckedChanged);
            // 
            // btnMainDelete
            // 
            this.btnMainDelete.ImageOptions.ImageIndex = 3;
            this.btnMainDelete.ImageOptions.ImageList = this.imageCollection1;
            this.btnMainDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnMainDelete.Location = new System.Drawing.Point(82, 6);
            this.btnMainDelete.Margin = new System.Windows.Forms.Padding(4);
            this.btnMainDelete.Name = "btnMainDelete";
            this.btnMainDelete.Size = new System.Drawing.Size(30, 30);
            this.btnMainDelete.TabIndex = 3;
            this.btnMainDelete.ToolTip = "Удаление Балансодержателя";
            this.btnMainDelete.Click += new System.EventHandler(this.btnMainDelete_Click);
            // 
            // btnMainEdit
            // 
            this.btnMainEdit.ImageOptions.ImageIndex = 2;
            this.btnMainEdit.ImageOptions.ImageList = this.imageCollection1;
            this.btnMainEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnMainEdit.Location = new System.Drawing.Point(44, 6);
            this.btnMainEdit.Margin = new System.Windows.Forms.Padding(4);
            this.btnMainEdit.Name = "btnMainEdit";
            this.btnMainEdit.Size = new System.Drawing.Size(30, 30);
            this.btnMainEdit.TabIndex = 2;
            this.btnMainEdit.ToolTip = "Редактирование Балансодержателя";
            this.btnMainEdit.Click += new System.EventHandler(this.btnMainEdit_Click);
            // 
            // btnMainAdd
            // 
            this.btnMainAdd.ImageOptions.ImageIndex = 1;
            this.btnMainAdd.ImageOptions.ImageList = this.imageCollection1;
            this.btnMainAdd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnMainAdd.Location = new System.Drawing.Point(6, 6);
            this.btnMainAdd.Margin = new System.Windows.Forms.Padding(4);
            this.btnMainAdd.Name = "btnMainAdd";
            this.btnMainAdd.Size = new System.Drawing.Size(30, 30);
            this.btnMainAdd.TabIndex = 1;
            this.btnMainAdd.ToolTip = "Добавление Балансодержателя";
            this.btnMainAdd.Click += new System.EventHandler(this.btnMainAdd_Click);
            // 
            // gridControlRecords
            // 
            this.gridControlRecords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlRecords.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlRecords.Location = new System.Drawing.Point(0, 30);
            this.gridControlRecords.MainView = this.gridViewRecords;
            this.gridControlRecords.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlRecords.Name = "gridControlRecords";
            this.gridControlRecords.Size = new System.Drawing.Size(919, 82);
            this.gridControlRecords.TabIndex = 6;
            this.gridControlRecords.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRecords});
            // 
            // gridViewRecords
            // 
            this.gridViewRecords.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewRecords.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewRecords.DetailHeight = 431;
            this.gridViewRecords.GridControl = this.gridControlRecords;
            this.gridViewRecords.Name = "gridViewRecords";
            this.gridViewRecords.OptionsBehavior.Editable = false;
            this.gridViewRecords.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewRecords.OptionsView.ShowGroupPanel = false;
            this.gridViewRecords.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GridView_MouseDown);
            this.gridViewRecords.DoubleClick += new System.EventHandler(this.gridViewRecords_DoubleClick);
            // 
            // panelControl3
            // 
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(919, 30);
            this.panelControl3.TabIndex = 7;
            // 
            // appMenu
            // 
            this.appMenu.Name = "appMenu";
            this.appMenu.ShowRightPane = true;
            // 
            // barManager
            // 
            this.barManager.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("Contract", new System.Guid("6a51709d-ebda-435c-9ef8-fe6cb2e1f01f")),
            new DevExpress.XtraBars.BarManagerCategory("ContractOperation", new System.Guid("8c5556e2-8b80-4e88-adf1-abd229d70e2d")),
            new DevExpress.XtraBars.BarManagerCategory("Renter", new System.Guid("27d851a1-7ffe-483a-80df-deabf24826e0")),
            new DevExpress.XtraBars.BarManagerCategory("RenterOperation", new System.Guid("94e0e67a-e1f4-4b9e-b61d-7b9f701c53fe")),
            new DevExpress.XtraBars.BarManagerCategory("TransactionLog", new System.Guid("14daf3ef-a63e-4832-9a82-4a4a4604c035")),
            new DevExpress.XtraBars.BarManagerCategory("TransactionLogOperation", new System.Guid("124bf64d-5bd6-4e65-9ce2-56de164ae983")),
            new DevExpress.XtraBars.BarManagerCategory("Counterparty", new System.Guid("a958c4a0-6cfd-4950-9520-2b3705cab5ba")),
            new DevExpress.XtraBars.BarManagerCategory("CounterpartyContract", new System.Guid("2b9220e0-5e5d-45f3-bab2-41cba6bf1f83"))});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Images = this.imageCollection1;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBtnSelectionContract,
            this.barBtnChronicleContract,
            this.barBtnViewContract,
            this.barBtnRemoveContract,
            this.barBtnUpdateContract,
            this.barSbItemOperationContract,
            this.barSubItemPrintReportContract,
            this.barBtnSelectionContractOperation,
            this.barBtnChronicleContractOperation,
            this.barBtnViewContractOperation,
            this.barBtnRemoveContractOperation,
            this.barBtnUpdateContractOperation,
            this.barBtnSelectionRenter,
            this.barBtnChronicleRenter,
            this.barBtnViewRenter,
            this.barBtnRemoveRenter,
            this.barBtnViewContractRenter,
            this.barBtnSelectionRenterOperation,
            this.barBtnChronicleRenterOperation,
            this.barBtnViewRenterOperation,
            this.barBtnRemoveRenterOperation,
            this.barBtnAddTransactionLog,
            this.barBtnSelectionTransactionLog,
            this.barBtnViewTransactionLog,
            this.barBtnRemoveTransactionLog,
            this.barBtnSelectionTransactionLogOperation,
            this.barBtnChronicleTransactionLogOperation,
            this.barBtnViewTransactionLogOperation,
            this.barBtnRemoveTransactionLogOperation,
            this.barBtnUpdateRenter,
            this.barSbItemOperationRenter,
            this.barSubItemPrintReportRenter,
            this.barBtnPrintTurnoverSheetRenter,
            this.barButtonItem2,
            this.barBtnPrintMonthlyStatementRenter,
            this.btnPrintRenterAccountStatement,
            this.barBtnManualChargeRenter,
            this.barBtnInterestAccrualRenter,
            this.barBtnPenaltyPaymentRenter,
            this.barBtnPaymentRenter,
            this.barBtnSelectionCounterparty,
            this.barBtnViewCouterparty,
            this.barBtnRemoveCounterparty,
            this.barBtnSelectionCounterpartyContract,
            this.barBtnChronicleCounterpartyContract,
            this.barBtnViewCouterpartyContract,
            this.barBtnRemoveCounterpartyContract,
            this.barBtnManualChargeContract,
            this.barBtnPenaltyPaymentContract,
            this.barBtnInterestAccrualContract,
            this.barBtnPaymentContract,
            this.barBtnPrintTurnoverSheetContract,
            this.barBtnPrintMonthlyStatementContract,
            this.barBtnPrintDebtContract,
            this.barBtnPrintDebtRenter,
            this.barBtnTerminationOfAgreementContract,
            this.barBtnTerminationOfAgreementRenter,
            this.barBtnUpdateRenterOperation,
            this.barBtnUpdateTransactionLog,
            this.barBtnUpdateTransactionLogOperation,
            this.barBtnUpdateCounterparty,
            this.barBtnUpdateCounterpartyContract,
            this.barBtnEditContract,
            this.barBtnEditContractRenter,
            this.barBtnEditRenter,
            this.barBtnAutomaticRentalContract,
            this.barBtnAutomaticRentalRenter,
            this.barBtnPrintExpectedIncomeContract,
            this.barBtnPrintExpectedIncomeRenter,
            this.barSubItemPrintReportTransactionLog,
            this.barBtnPrintOperationLog,
            this.barBtnContractViewTransactionLog});
            this.barManager.MaxItemId = 119;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlTop.Size = new System.Drawing.Size(1179, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 690);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlBottom.Size = new System.Drawing.Size(1179, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 690);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1179, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 690);
            // 
            // barBtnSelectionContract
            // 
            this.barBtnSelectionContract.Caption = "Отбор";
            this.barBtnSelectionContract.CategoryGuid = new System.Guid("6a51709d-ebda-435c-9ef8-fe6cb2e1f01f");
            this.barBtnSelectionContract.Id = 68;
            this.barBtnSelectionContract.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnSelectionContract.ImageOptions.Image")));
            this.barBtnSelectionContract.Name = "barBtnSelectionContract";
            this.barBtnSelectionContract.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSelectionMainGridControl);
            // 
            // barBtnChronicleContract
            // 
            this.barBtnChronicleContract.Caption = "Хроника";
            this.barBtnChronicleContract.CategoryGuid = new System.Guid("6a51709d-ebda-435c-9ef8-fe6cb2e1f01f");
            this.barBtnChronicleContract.Id = 100;
            this.barBtnChronicleContract.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnChronicleContract.ImageOptions.Image")));
            this.barBtnChronicleContract.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnChronicleContract.ImageOptions.LargeImage")));
            this.barBtnChronicleContract.Name = "barBtnChronicleContract";
            this.barBtnChronicleContract.Tag = "true";
            this.barBtnChronicleContract.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnChronicleMainGrid);
            // 
            // barBtnViewContract
            // 
            this.barBtnViewContract.Caption = "Просмотр";
            this.barBtnViewContract.CategoryGuid = new System.Guid("6a51709d-ebda-435c-9ef8-fe6cb2e1f01f");
            this.barBtnViewContract.Id = 11;
            this.barBtnViewContract.ImageOptions.ImageIndex = 6;
            this.barBtnViewContract.Name = "barBtnViewContract";
            this.barBtnViewContract.Tag = "true";
            this.barBtnViewContract.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnViewMainGridControl);
            // 
            // barBtnRemoveContract
            // 
            this.barBtnRemoveContract.Caption = "Удалить";
            this.barBtnRemoveContract.CategoryGuid = new System.Guid("6a51709d-ebda-435c-9ef8-fe6cb2e1f01f");
            this.barBtnRemoveContract.Id = 55;
            this.barBtnRemoveContract.ImageOptions.ImageIndex = 5;
            this.barBtnRemoveContract.Name = "barBtnRemoveContract";
            this.barBtnRemoveContract.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRemoveMainGridControl);
            // 
            // barBtnUpdateContract
            // 
            this.barBtnUpdateContract.Caption = "Обновить";
            this.barBtnUpdateContract.CategoryGuid = new System.Guid("6a51709d-ebda-435c-9ef8-fe6cb2e1f01f");
            this.barBtnUpdateContract.Id = 88;
            this.barBtnUpdateContract.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnUpdateContract.ImageOptions.Image")));
            this.barBtnUpdateContract.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnUpdateContract.ImageOptions.LargeImage")));
            this.barBtnUpdateContract.Name = "barBtnUpdateContract";
            this.barBtnUpdateContract.Tag = "true";
            this.barBtnUpdateContract.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnUpdateGridControlMain);
            // 
            // barSbItemOperationContract
            // 
            this.barSbItemOperationContract.Caption = "Операции";
            this.barSbItemOperationContract.CategoryGuid = new System.Guid("6a51709d-ebda-435c-9ef8-fe6cb2e1f01f");
            this.barSbItemOperationContract.Id = 76;
            this.barSbItemOperationContract.ImageOptions.ImageIndex = 10;
            this.barSbItemOperationContract.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnAutomaticRentalContract),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnManualChargeContract, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPaymentContract),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnInterestAccrualContract, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPenaltyPaymentContract),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnEditContract, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnTerminationOfAgreementContract)});
            this.barSbItemOperationContract.Name = "barSbItemOperationContract";
            this.barSbItemOperationContract.Tag = "true";
            // 
            // barBtnAutomaticRentalContract
            // 
            this.barBtnAutomaticRentalContract.Caption = "Автоматическое начисление";
            this.barBtnAutomaticRentalContract.Id = 107;
            this.barBtnAutomaticRentalContract.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnAutomaticRentalContract.ImageOptions.Image")));
            this.barBtnAutomaticRentalContract.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnAutomaticRentalContract.ImageOptions.LargeImage")));
            this.barBtnAutomaticRentalContract.Name = "barBtnAutomaticRentalContract";
            this.barBtnAutomaticRentalContract.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAutomaticRental);
            // 
            // barBtnManualChargeContract
            // 
            this.barBtnManualChargeContract.Caption = "Начисление ручное";
            this.barBtnManualChargeContract.Id = 77;
            this.barBtnManualChargeContract.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnManualChargeContract.ImageOptions.Image")));
            this.barBtnManualChargeContract.ImageOptions.ImageIndex = 14;
            this.barBtnManualChargeContract.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnManualChargeContract.ImageOptions.LargeImage")));
            this.barBtnManualChargeContract.Name = "barBtnManualChargeContract";
            this.barBtnManualChargeContract.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarBtnManualCharge);
            // 
            // barBtnPaymentContract
            // 
            this.barBtnPaymentContract.Caption = "Оплата";
            this.barBtnPaymentContract.Id = 80;
            this.barBtnPaymentContract.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnPaymentContract.ImageOptions.Image")));
            this.barBtnPaymentContract.ImageOptions.ImageIndex = 13;
            this.barBtnPaymentContract.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnPaymentContract.ImageOptions.LargeImage")));
            this.barBtnPaymentContract.Name = "barBtnPaymentContract";
            this.barBtnPaymentContract.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarBtnPayment);
            // 
            // barBtnInterestAccrualContract
            // 
            this.barBtnInterestAccrualContract.Caption = "Начисление пени";
            this.barBtnInterestAccrualContract.Id = 79;
            this.barBtnInterestAccrualContract.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnInterestAccrualContract.ImageOptions.Image")));
            this.barBtnInterestAccrualContract.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnInterestAccrualContract.ImageOptions.LargeImage")));
            this.barBtnInterestAccrualContract.Name = "barBtnInterestAccrualContract";
            this.barBtnInterestAccrualContract.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarBtnInterestAccrual);
            // 
            // barBtnPenaltyPaymentContract
            // 
            this.barBtnPenaltyPaymentContract.Caption = "Оплата пени";
            this.barBtnPenaltyPaymentContract.Id = 78;
            this.barBtnPenaltyPaymentContract.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnPenaltyPaymentContract.ImageOptions.Image")));
            this.barBtnPenaltyPaymentContract.ImageOptions.ImageIndex = 13;
            this.barBtnPenaltyPaymentContract.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnPenaltyPaymentContract.ImageOptions.LargeImage")));
            this.barBtnPenaltyPaymentContract.Name = "barBtnPenaltyPaymentContract";
            this.barBtnPenaltyPaymentContract.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarBtnPenaltyPayment);
            // 
            // barBtnEditContract
            // 
            this.barBtnEditContract.Caption = "Изменение договора";
            this.barBtnEditContract.Id = 96;
            this.barBtnEditContract.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnEditContract.ImageOptions.Image")));
            this.barBtnEditContract.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnEditContract.ImageOptions.LargeImage")));
            this.barBtnEditContract.Name = "barBtnEditContract";
            this.barBtnEditContract.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnViewMainGridControl);
            // 
            // barBtnTerminationOfAgreementContract
            // 
            this.barBtnTerminationOfAgreementContract.Caption = "Расторжение договора";
            this.barBtnTerminationOfAgreementContract.Id = 86;
            this.barBtnTerminationOfAgreementContract.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnTerminationOfAgreementContract.ImageOptions.Image")));
            this.barBtnTerminationOfAgreementContract.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnTerminationOfAgreementContract.ImageOptions.LargeImage")));
            this.barBtnTerminationOfAgreementContract.Name = "barBtnTerminationOfAgreementContract";
            this.barBtnTerminationOfAgreementContract.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarBtnTerminationOfAgreement);
            // 
            // barSubItemPrintReportContract
            // 
            this.barSubItemPrintReportContract.Caption = "Отчеты";
            this.barSubItemPrintReportContract.CategoryGuid = new System.Guid("6a51709d-ebda-435c-9ef8-fe6cb2e1f01f");
            this.barSubItemPrintReportContract.Id = 81;
            this.barSubItemPrintReportContract.ImageOptions.ImageIndex = 4;
            this.barSubItemPrintReportContract.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPrintTurnoverSheetContract),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPrintMonthlyStatementContract),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPrintExpectedIncomeContract),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPrintDebtContract)});
            this.barSubItemPrintReportContract.Name = "barSubItemPrintReportContract";
            // 
            // barBtnPrintTurnoverSheetContract
            // 
            this.barBtnPrintTurnoverSheetContract.Caption = "Оборотная ведомость";
            this.barBtnPrintTurnoverSheetContract.Id = 82;
            this.barBtnPrintTurnoverSheetContract.ImageOptions.ImageIndex = 8;
            this.barBtnPrintTurnoverSheetContract.Name = "barBtnPrintTurnoverSheetContract";
            this.barBtnPrintTurnoverSheetContract.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarBtnPrintTurnoverSheet);
            // 
            // barBtnPrintMonthlyStatementContract
            // 
            this.barBtnPrintMonthlyStatementContract.Caption = "Месячная ведомость";
            this.barBtnPrintMonthlyStatementContract.Id = 83;
            this.barBtnPrintMonthlyStatementContract.ImageOptions.ImageIndex = 8;
            this.barBtnPrintMonthlyStatementContract.Name = "barBtnPrintMonthlyStatementContract";
            this.barBtnPrintMonthlyStatementContract.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarBtnPrintMonthlyStatemen);
            // 
            // barBtnPrintExpectedIncomeContract
            // 
            this.barBtnPrintExpectedIncomeContract.Caption = "Ожидаемые доходы";
            this.barBtnPrintExpectedIncomeContract.Id = 110;
            this.barBtnPrintExpectedIncomeContract.ImageOptions.ImageIndex = 8;
            this.barBtnPrintExpectedIncomeContract.Name = "barBtnPrintExpectedIncomeContract";
            this.barBtnPrintExpectedIncomeContract.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPrintExpectedIncomeRenter);
            // 
            // barBtnPrintDebtContract
            // 
            this.barBtnPrintDebtContract.Caption = "Долг";
            this.barBtnPrintDebtContract.Id = 84;
            this.barBtnPrintDebtContract.ImageOptions.ImageIndex = 8;
            this.barBtnPrintDebtContract.Name = "barBtnPrintDebtContract";
            this.barBtnPrintDebtContract.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarBtnPrintDebt);
            // 
            // barBtnSelectionContractOperation
            // 
            this.barBtnSelectionContractOperation.Caption = "Отбор";
            this.barBtnSelectionContractOperation.CategoryGuid = new System.Guid("8c5556e2-8b80-4e88-adf1-abd229d70e2d");
            this.barBtnSelectionContractOperation.Id = 69;
            this.barBtnSelectionContractOperation.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnSelectionContractOperation.ImageOptions.Image")));
            this.barBtnSelectionContractOperation.Name = "barBtnSelectionContractOperation";
            this.barBtnSelectionContractOperation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSelectionRecordGridControl);
            // 
            // barBtnChronicleContractOperation
            // 
            this.barBtnChronicleContractOperation.Caption = "Хроника";
            this.barBtnChronicleContractOperation.CategoryGuid = new System.Guid("8c5556e2-8b80-4e88-adf1-abd229d70e2d");
            this.barBtnChronicleContractOperation.Id = 101;
            this.barBtnChronicleContractOperation.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnChronicleContractOperation.ImageOptions.Image")));
            this.barBtnChronicleContractOperation.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnChronicleContractOperation.ImageOptions.LargeImage")));
            this.barBtnChronicleContractOperation.Name = "barBtnChronicleContractOperation";
            this.barBtnChronicleContractOperation.Tag = "true";
            this.barBtnChronicleContractOperation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnChronicleRecordGrid);
            // 
            // barBtnViewContractOperation
            // 
            this.barBtnViewContractOperation.Caption = "Просмотр";
            this.barBtnViewContractOperation.CategoryGuid = new System.Guid("8c5556e2-8b80-4e88-adf1-abd229d70e2d");
            this.barBtnViewContractOperation.Id = 17;
            this.barBtnViewContractOperation.ImageOptions.ImageIndex = 6;
            this.barBtnViewContractOperation.Name = "barBtnViewContractOperation";
            this.barBtnViewContractOperation.Tag = "true";
            this.barBtnViewContractOperation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnViewRecordGridControl);
            // 
            // barBtnRemoveContractOperation
            // 
            this.barBtnRemoveContractOperation.Caption = "Удалить";
            this.barBtnRemoveContractOperation.CategoryGuid = new System.Guid("8c5556e2-8b80-4e88-adf1-abd229d70e2d");
            this.barBtnRemoveContractOperation.Id = 18;
            this.barBtnRemoveContractOperation.ImageOptions.ImageIndex = 5;
            this.barBtnRemoveContractOperation.Name = "barBtnRemoveContractOperation";
            this.barBtnRemoveContractOperation.Tag = "true";
            this.barBtnRemoveContractOperation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRemoveRecordGridControl);
            // 
            // barBtnUpdateContractOperation
            // 
            this.barBtnUpdateContractOperation.Caption = "Обновить";
            this.barBtnUpdateContractOperation.CategoryGuid = new System.Guid("8c5556e2-8b80-4e88-adf1-abd229d70e2d");
            this.barBtnUpdateContractOperation.Id = 89;
            this.barBtnUpdateContractOperation.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnUpdateContractOperation.ImageOptions.Image")));
            this.barBtnUpdateContractOperation.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnUpdateContractOperation.ImageOptions.LargeImage")));
            this.barBtnUpdateContractOperation.Name = "barBtnUpdateContractOperation";
            this.barBtnUpdateContractOperation.Tag = "true";
            this.barBtnUpdateContractOperation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnUpdateGridControlRecord);
            // 
            // barBtnSelectionRenter
            // 
            this.barBtnSelectionRenter.Caption = "Отбор";
            this.barBtnSelectionRenter.CategoryGuid = new System.Guid("27d851a1-7ffe-483a-80df-deabf24826e0");
            this.barBtnSelectionRenter.Id = 70;
            this.barBtnSelectionRenter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnSelectionRenter.ImageOptions.Image")));
            this.barBtnSelectionRenter.Name = "barBtnSelectionRenter";
            this.barBtnSelectionRenter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSelectionMainGridControl);
            // 
            // barBtnChronicleRenter
            // 
            this.barBtnChronicleRenter.Caption = "Хроника";
            this.barBtnChronicleRenter.CategoryGuid = new System.Guid("27d851a1-7ffe-483a-80df-deabf24826e0");
            this.barBtnChronicleRenter.Id = 102;
            this.barBtnChronicleRenter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnChronicleRenter.ImageOptions.Image")));
            this.barBtnChronicleRenter.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnChronicleRenter.ImageOptions.LargeImage")));
            this.barBtnChronicleRenter.Name = "barBtnChronicleRenter";
            this.barBtnChronicleRenter.Tag = "true";
            this.barBtnChronicleRenter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnChronicleMainGrid);
            // 
            // barBtnViewRenter
            // 
            this.barBtnViewRenter.Caption = "Просмотр";
            this.barBtnViewRenter.CategoryGuid = new System.Guid("27d851a1-7ffe-483a-80df-deabf24826e0");
            this.barBtnViewRenter.Id = 22;
            this.barBtnViewRenter.ImageOptions.ImageIndex = 6;
            this.barBtnViewRenter.Name = "barBtnViewRenter";
            this.barBtnViewRenter.Tag = "true";
            this.barBtnViewRenter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnViewMainGridControl);
            // 
            // barBtnRemoveRenter
            // 
            this.barBtnRemoveRenter.Caption = "Удалить";
            this.barBtnRemoveRenter.CategoryGuid = new System.Guid("27d851a1-7ffe-483a-80df-deabf24826e0");
            this.barBtnRemoveRenter.Id = 58;
            this.barBtnRemoveRenter.ImageOptions.ImageIndex = 5;
            this.barBtnRemoveRenter.Name = "barBtnRemoveRenter";
            this.barBtnRemoveRenter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRemoveMainGridControl);
            // 
            // barBtnViewContractRenter
            // 
            this.barBtnViewContractRenter.Caption = "Договор";
            this.barBtnViewContractRenter.CategoryGuid = new System.Guid("27d851a1-7ffe-483a-80df-deabf24826e0");
            this.barBtnViewContractRenter.Id = 113;
            this.barBtnViewContractRenter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnViewContractRenter.ImageOptions.Image")));
            this.barBtnViewContractRenter.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnViewContractRenter.ImageOptions.LargeImage")));
            this.barBtnViewContractRenter.Name = "barBtnViewContractRenter";
            this.barBtnViewContractRenter.Tag = "true";
            this.barBtnViewContractRenter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnViewMainGridControl);
            // 
            // barBtnSelectionRenterOperation
            // 
            this.barBtnSelectionRenterOperation.Caption = "Отбор";
            this.barBtnSelectionRenterOperation.CategoryGuid = new System.Guid("94e0e67a-e1f4-4b9e-b61d-7b9f701c53fe");
            this.barBtnSelectionRenterOperation.Id = 71;
            this.barBtnSelectionRenterOperation.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnSelectionRenterOperation.ImageOptions.Image")));
            this.barBtnSelectionRenterOperation.Name = "barBtnSelectionRenterOperation";
            this.barBtnSelectionRenterOperation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSelectionRecordGridControl);
            // 
            // barBtnChronicleRenterOperation
            // 
            this.barBtnChronicleRenterOperation.Caption = "Хроника";
            this.barBtnChronicleRenterOperation.CategoryGuid = new System.Guid("94e0e67a-e1f4-4b9e-b61d-7b9f701c53fe");
            this.barBtnChronicleRenterOperation.Id = 103;
            this.barBtnChronicleRenterOperation.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnChronicleRenterOperation.ImageOptions.Image")));
            this.barBtnChronicleRenterOperation.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnChronicleRenterOperation.ImageOptions.LargeImage")));
            this.barBtnChronicleRenterOperation.Name = "barBtnChronicleRenterOperation";
            this.barBtnChronicleRenterOperation.Tag = "true";
            this.barBtnChronicleRenterOperation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnChronicleRecordGrid);
            // 
            // barBtnViewRenterOperation
            // 
            this.barBtnViewRenterOperation.Caption = "Просмотр";
            this.barBtnViewRenterOperation.CategoryGuid = new System.Guid("94e0e67a-e1f4-4b9e-b61d-7b9f701c53fe");
            this.barBtnViewRenterOperation.Id = 23;
            this.barBtnViewRenterOperation.ImageOptions.ImageIndex = 6;
            this.barBtnViewRenterOperation.Name = "barBtnViewRenterOperation";
            this.barBtnViewRenterOperation.Tag = "true";
            this.barBtnViewRenterOperation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnViewRecordGridControl);
            // 
            // barBtnRemoveRenterOperation
            // 
            this.barBtnRemoveRenterOperation.Caption = "Удалить";
            this.barBtnRemoveRenterOperation.CategoryGuid = new System.Guid("94e0e67a-e1f4-4b9e-b61d-7b9f701c53fe");
            this.barBtnRemoveRenterOperation.Id = 60;
            this.barBtnRemoveRenterOperation.ImageOptions.ImageIndex = 5;
            this.barBtnRemoveRenterOperation.Name = "barBtnRemoveRenterOperation";
            this.barBtnRemoveRenterOperation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRemoveRecordGridControl);
            // 
            // barBtnAddTransactionLog
            // 
            this.barBtnAddTransactionLog.Caption = "Добавить";
            this.barBtnAddTransactionLog.CategoryGuid = new System.Guid("14daf3ef-a63e-4832-9a82-4a4a4604c035");
            this.barBtnAddTransactionLog.Id = 116;
            this.barBtnAddTransactionLog.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnAddTransactionLog.ImageOptions.Image")));
            this.barBtnAddTransactionLog.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnAddTransactionLog.ImageOptions.LargeImage")));
            this.barBtnAddTransactionLog.Name = "barBtnAddTransactionLog";
            this.barBtnAddTransactionLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAddTransactionLog_ItemClick);
            // 
            // barBtnSelectionTransactionLog
            // 
            this.barBtnSelectionTransactionLog.Caption = "Отбор";
            this.barBtnSelectionTransactionLog.CategoryGuid = new System.Guid("14daf3ef-a63e-4832-9a82-4a4a4604c035");
            this.barBtnSelectionTransactionLog.Id = 72;
            this.barBtnSelectionTransactionLog.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnSelectionTransactionLog.ImageOptions.Image")));
            this.barBtnSelectionTransactionLog.Name = "barBtnSelectionTransactionLog";
            this.barBtnSelectionTransactionLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSelectionMainGridControl);
            // 
            // barBtnViewTransactionLog
            // 
            this.barBtnViewTransactionLog.Caption = "Просмотр";
            this.barBtnViewTransactionLog.CategoryGuid = new System.Guid("14daf3ef-a63e-4832-9a82-4a4a4604c035");
            this.barBtnViewTransactionLog.Id = 32;
            this.barBtnViewTransactionLog.ImageOptions.ImageIndex = 6;
            this.barBtnViewTransactionLog.Name = "barBtnViewTransactionLog";
            this.barBtnViewTransactionLog.Tag = "true";
            this.barBtnViewTransactionLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnViewMainGridControl);
            // 
            // barBtnRemoveTransactionLog
            // 
            this.barBtnRemoveTransactionLog.Caption = "Удалить";
            this.barBtnRemoveTransactionLog.CategoryGuid = new System.Guid("14daf3ef-a63e-4832-9a82-4a4a4604c035");
            this.barBtnRemoveTransactionLog.Id = 35;
            this.barBtnRemoveTransactionLog.ImageOptions.ImageIndex = 5;
            this.barBtnRemoveTransactionLog.Name = "barBtnRemoveTransactionLog";
            this.barBtnRemoveTransactionLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRemoveMainGridControl);
            // 
            // barBtnSelectionTransactionLogOperation
            // 
            this.barBtnSelectionTransactionLogOperation.Caption = "Отбор";
            this.barBtnSelectionTransactionLogOperation.CategoryGuid = new System.Guid("124bf64d-5bd6-4e65-9ce2-56de164ae983");
            this.barBtnSelectionTransactionLogOperation.Id = 73;
            this.barBtnSelectionTransactionLogOperation.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnSelectionTransactionLogOperation.ImageOptions.Image")));
            this.barBtnSelectionTransactionLogOperation.Name = "barBtnSelectionTransactionLogOperation";
            this.barBtnSelectionTransactionLogOperation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSelectionRecordGridControl);
            // 
            // barBtnChronicleTransactionLogOperation
            // 
            this.barBtnChronicleTransactionLogOperation.Caption = "Хроника";
            this.barBtnChronicleTransactionLogOperation.CategoryGuid = new System.Guid("124bf64d-5bd6-4e65-9ce2-56de164ae983");
            this.barBtnChronicleTransactionLogOperation.Id = 104;
            this.barBtnChronicleTransactionLogOperation.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnChronicleTransactionLogOperation.ImageOptions.Image")));
            this.barBtnChronicleTransactionLogOperation.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnChronicleTransactionLogOperation.ImageOptions.LargeImage")));
            this.barBtnChronicleTransactionLogOperation.Name = "barBtnChronicleTransactionLogOperation";
            this.barBtnChronicleTransactionLogOperation.Tag = "true";
            this.barBtnChronicleTransactionLogOperation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnChronicleRecordGrid);
            // 
            // barBtnViewTransactionLogOperation
            // 
            this.barBtnViewTransactionLogOperation.Caption = "Просмотр";
            this.barBtnViewTransactionLogOperation.CategoryGuid = new System.Guid("124bf64d-5bd6-4e65-9ce2-56de164ae983");
            this.barBtnViewTransactionLogOperation.Id = 33;
            this.barBtnViewTransactionLogOperation.ImageOptions.ImageIndex = 6;
            this.barBtnViewTransactionLogOperation.Name = "barBtnViewTransactionLogOperation";
            this.barBtnViewTransactionLogOperation.Tag = "true";
            this.barBtnViewTransactionLogOperation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnViewRecordGridControl);
            // 
            // barBtnRemoveTransactionLogOperation
            // 
            this.barBtnRemoveTransactionLogOperation.Caption = "Удалить";
            this.barBtnRemoveTransactionLogOperation.CategoryGuid = new System.Guid("124bf64d-5bd6-4e65-9ce2-56de164ae983");
            this.barBtnRemoveTransactionLogOperation.Id = 63;
            this.barBtnRemoveTransactionLogOperation.ImageOptions.ImageIndex = 5;
            this.barBtnRemoveTransactionLogOperation.Name = "barBtnRemoveTransactionLogOperation";
            this.barBtnRemoveTransactionLogOperation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRemoveRecordGridControl);
            // 
            // barBtnUpdateRenter
            // 
            this.barBtnUpdateRenter.Caption = "Обновить";
            this.barBtnUpdateRenter.CategoryGuid = new System.Guid("27d851a1-7ffe-483a-80df-deabf24826e0");
            this.barBtnUpdateRenter.Id = 90;
            this.barBtnUpdateRenter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnUpdateRenter.ImageOptions.Image")));
            this.barBtnUpdateRenter.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnUpdateRenter.ImageOptions.LargeImage")));
            this.barBtnUpdateRenter.Name = "barBtnUpdateRenter";
            this.barBtnUpdateRenter.Tag = "true";
            this.barBtnUpdateRenter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnUpdateGridControlMain);
            // 
            // barSbItemOperationRenter
            // 
            this.barSbItemOperationRenter.Caption = "Операции";
            this.barSbItemOperationRenter.CategoryGuid = new System.Guid("27d851a1-7ffe-483a-80df-deabf24826e0");
            this.barSbItemOperationRenter.Id = 43;
            this.barSbItemOperationRenter.ImageOptions.ImageIndex = 10;
            this.barSbItemOperationRenter.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnAutomaticRentalRenter),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnManualChargeRenter, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPaymentRenter),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnInterestAccrualRenter, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPenaltyPaymentRenter),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnEditContractRenter, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnTerminationOfAgreementRenter),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnEditRenter, true)});
            this.barSbItemOperationRenter.Name = "barSbItemOperationRenter";
            this.barSbItemOperationRenter.Tag = "true";
            // 
            // barBtnAutomaticRentalRenter
            // 
            this.barBtnAutomaticRentalRenter.Caption = "Автоматическое начисление";
            this.barBtnAutomaticRentalRenter.Id = 108;
            this.barBtnAutomaticRentalRenter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnAutomaticRentalRenter.ImageOptions.Image")));
            this.barBtnAutomaticRentalRenter.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnAutomaticRentalRenter.ImageOptions.LargeImage")));
            this.barBtnAutomaticRentalRenter.Name = "barBtnAutomaticRentalRenter";
            this.barBtnAutomaticRentalRenter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAutomaticRental);
            // 
            // barBtnManualChargeRenter
            // 
            this.barBtnManualChargeRenter.Caption = "Начисление ручное";
            this.barBtnManualChargeRenter.Id = 44;
            this.barBtnManualChargeRenter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnManualChargeRenter.ImageOptions.Image")));
            this.barBtnManualChargeRenter.ImageOptions.ImageIndex = 14;
            this.barBtnManualChargeRenter.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnManualChargeRenter.ImageOptions.LargeImage")));
            this.barBtnManualChargeRenter.Name = "barBtnManualChargeRenter";
            this.barBtnManualChargeRenter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarBtnManualCharge);
            // 
            // barBtnPaymentRenter
            // 
            this.barBtnPaymentRenter.Caption = "Оплата";
            this.barBtnPaymentRenter.Id = 47;
            this.barBtnPaymentRenter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnPaymentRenter.ImageOptions.Image")));
            this.barBtnPaymentRenter.ImageOptions.ImageIndex = 13;
            this.barBtnPaymentRenter.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnPaymentRenter.ImageOptions.LargeImage")));
            this.barBtnPaymentRenter.Name = "barBtnPaymentRenter";
            this.barBtnPaymentRenter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarBtnPayment);
            // 
            // barBtnInterestAccrualRenter
            // 
            this.barBtnInterestAccrualRenter.Caption = "Начисление пени";
            this.barBtnInterestAccrualRenter.Id = 45;
            this.barBtnInterestAccrualRenter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnInterestAccrualRenter.ImageOptions.Image")));
            this.barBtnInterestAccrualRenter.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnInterestAccrualRenter.ImageOptions.LargeImage")));
            this.barBtnInterestAccrualRenter.Name = "barBtnInterestAccrualRenter";
            this.barBtnInterestAccrualRenter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarBtnInterestAccrual);
            // 
            // barBtnPenaltyPaymentRenter
            // 
            this.barBtnPenaltyPaymentRenter.Caption = "Оплата пени";
            this.barBtnPenaltyPaymentRenter.Id = 46;
            this.barBtnPenaltyPaymentRenter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnPenaltyPaymentRenter.ImageOptions.Image")));
            this.barBtnPenaltyPaymentRenter.ImageOptions.ImageIndex = 13;
            this.barBtnPenaltyPaymentRenter.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnPenaltyPaymentRenter.ImageOptions.LargeImage")));
            this.barBtnPenaltyPaymentRenter.Name = "barBtnPenaltyPaymentRenter";
            this.barBtnPenaltyPaymentRenter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarBtnPenaltyPayment);
            // 
            // barBtnEditContractRenter
            // 
            this.barBtnEditContractRenter.Caption = "Изменение договора";
            this.barBtnEditContractRenter.Id = 97;
            this.barBtnEditContractRenter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnEditContractRenter.ImageOptions.Image")));
            this.barBtnEditContractRenter.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnEditContractRenter.ImageOptions.LargeImage")));
            this.barBtnEditContractRenter.Name = "barBtnEditContractRenter";
            this.barBtnEditContractRenter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnViewMainGridControl);
            // 
            // barBtnTerminationOfAgreementRenter
            // 
            this.barBtnTerminationOfAgreementRenter.Caption = "Расторжение договора";
            this.barBtnTerminationOfAgreementRenter.Id = 87;
            this.barBtnTerminationOfAgreementRenter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnTerminationOfAgreementRenter.ImageOptions.Image")));
            this.barBtnTerminationOfAgreementRenter.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnTerminationOfAgreementRenter.ImageOptions.LargeImage")));
            this.barBtnTerminationOfAgreementRenter.Name = "barBtnTerminationOfAgreementRenter";
            this.barBtnTerminationOfAgreementRenter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarBtnTerminationOfAgreement);
            // 
            // barBtnEditRenter
            // 
            this.barBtnEditRenter.Caption = "Изменение арендатора";
            this.barBtnEditRenter.Id = 98;
            this.barBtnEditRenter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnEditRenter.ImageOptions.Image")));
            this.barBtnEditRenter.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnEditRenter.ImageOptions.LargeImage")));
            this.barBtnEditRenter.Name = "barBtnEditRenter";
            this.barBtnEditRenter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnViewMainGridControl);
            // 
            // barSubItemPrintReportRenter
            // 
            this.barSubItemPrintReportRenter.Caption = "Отчеты";
            this.barSubItemPrintReportRenter.CategoryGuid = new System.Guid("27d851a1-7ffe-483a-80df-deabf24826e0");
            this.barSubItemPrintReportRenter.Id = 37;
            this.barSubItemPrintReportRenter.ImageOptions.ImageIndex = 4;
            this.barSubItemPrintReportRenter.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPrintTurnoverSheetRenter),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPrintMonthlyStatementRenter),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPrintExpectedIncomeRenter),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPrintDebtRenter),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintRenterAccountStatement)});
            this.barSubItemPrintReportRenter.Name = "barSubItemPrintReportRenter";
            // 
            // barBtnPrintTurnoverSheetRenter
            // 
            this.barBtnPrintTurnoverSheetRenter.Caption = "Оборотная ведомость";
            this.barBtnPrintTurnoverSheetRenter.Id = 38;
            this.barBtnPrintTurnoverSheetRenter.ImageOptions.ImageIndex = 8;
            this.barBtnPrintTurnoverSheetRenter.Name = "barBtnPrintTurnoverSheetRenter";
            this.barBtnPrintTurnoverSheetRenter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarBtnPrintTurnoverSheet);
            // 
            // barBtnPrintMonthlyStatementRenter
            // 
            this.barBtnPrintMonthlyStatementRenter.Caption = "Месячная ведомость";
            this.barBtnPrintMonthlyStatementRenter.Id = 40;
            this.barBtnPrintMonthlyStatementRenter.ImageOptions.ImageIndex = 8;
            this.barBtnPrintMonthlyStatementRenter.Name = "barBtnPrintMonthlyStatementRenter";
            this.barBtnPrintMonthlyStatementRenter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarBtnPrintMonthlyStatemen);
            // 
            // barBtnPrintExpectedIncomeRenter
            // 
            this.barBtnPrintExpectedIncomeRenter.Caption = "Ожидаемые доходы";
            this.barBtnPrintExpectedIncomeRenter.Id = 111;
            this.barBtnPrintExpectedIncomeRenter.ImageOptions.ImageIndex = 8;
            this.barBtnPrintExpectedIncomeRenter.Name = "barBtnPrintExpectedIncomeRenter";
            this.barBtnPrintExpectedIncomeRenter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPrintExpectedIncomeRenter);
            // 
            // barBtnPrintDebtRenter
            // 
            this.barBtnPrintDebtRenter.Caption = "Долг";
            this.barBtnPrintDebtRenter.Id = 85;
            this.barBtnPrintDebtRenter.ImageOptions.ImageIndex = 8;
            this.barBtnPrintDebtRenter.Name = "barBtnPrintDebtRenter";
            this.barBtnPrintDebtRenter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarBtnPrintDebt);
            // 
            // btnPrintRenterAccountStatement
            // 
            this.btnPrintRenterAccountStatement.Caption = "Выписка по лицевому счету";
            this.btnPrintRenterAccountStatement.Id = 42;
            this.btnPrintRenterAccountStatement.ImageOptions.ImageIndex = 8;
            this.btnPrintRenterAccountStatement.Name = "btnPrintRenterAccountStatement";
            this.btnPrintRenterAccountStatement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintRenterAccountStatement_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Лицевой счет";
            this.barButtonItem2.Id = 39;
            this.barButtonItem2.ImageOptions.ImageIndex = 8;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barBtnSelectionCounterparty
            // 
            this.barBtnSelectionCounterparty.Caption = "Отбор";
            this.barBtnSelectionCounterparty.CategoryGuid = new System.Guid("a958c4a0-6cfd-4950-9520-2b3705cab5ba");
            this.barBtnSelectionCounterparty.Id = 74;
            this.barBtnSelectionCounterparty.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnSelectionCounterparty.ImageOptions.Image")));
            this.barBtnSelectionCounterparty.Name = "barBtnSelectionCounterparty";
            this.barBtnSelectionCounterparty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSelectionMainGridControl);
            // 
            // barBtnViewCouterparty
            // 
            this.barBtnViewCouterparty.Caption = "Просмотр";
            this.barBtnViewCouterparty.CategoryGuid = new System.Guid("a958c4a0-6cfd-4950-9520-2b3705cab5ba");
            this.barBtnViewCouterparty.Id = 52;
            this.barBtnViewCouterparty.ImageOptions.ImageIndex = 6;
            this.barBtnViewCouterparty.Name = "barBtnViewCouterparty";
            this.barBtnViewCouterparty.Tag = "true";
            this.barBtnViewCouterparty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnViewMainGridControl);
            // 
            // barBtnRemoveCounterparty
            // 
            this.barBtnRemoveCounterparty.Caption = "Удалить";
            this.barBtnRemoveCounterparty.CategoryGuid = new System.Guid("a958c4a0-6cfd-4950-9520-2b3705cab5ba");
            this.barBtnRemoveCounterparty.Id = 65;
            this.barBtnRemoveCounterparty.ImageOptions.ImageIndex = 5;
            this.barBtnRemoveCounterparty.Name = "barBtnRemoveCounterparty";
            this.barBtnRemoveCounterparty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRemoveMainGridControl);
            // 
            // barBtnSelectionCounterpartyContract
            // 
            this.barBtnSelectionCounterpartyContract.Caption = "Отбор";
            this.barBtnSelectionCounterpartyContract.CategoryGuid = new System.Guid("2b9220e0-5e5d-45f3-bab2-41cba6bf1f83");
            this.barBtnSelectionCounterpartyContract.Id = 75;
            this.barBtnSelectionCounterpartyContract.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnSelectionCounterpartyContract.ImageOptions.Image")));
            this.barBtnSelectionCounterpartyContract.Name = "barBtnSelectionCounterpartyContract";
            this.barBtnSelectionCounterpartyContract.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSelectionRecordGridControl);
            // 
            // barBtnChronicleCounterpartyContract
            // 
            this.barBtnChronicleCounterpartyContract.Caption = "Хроника";
            this.barBtnChronicleCounterpartyContract.CategoryGuid = new System.Guid("2b9220e0-5e5d-45f3-bab2-41cba6bf1f83");
            this.barBtnChronicleCounterpartyContract.Id = 105;
            this.barBtnChronicleCounterpartyContract.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnChronicleCounterpartyContract.ImageOptions.Image")));
            this.barBtnChronicleCounterpartyContract.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnChronicleCounterpartyContract.ImageOptions.LargeImage")));
            this.barBtnChronicleCounterpartyContract.Name = "barBtnChronicleCounterpartyContract";
            this.barBtnChronicleCounterpartyContract.Tag = "true";
            this.barBtnChronicleCounterpartyContract.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnChronicleRecordGrid);
            // 
            // barBtnViewCouterpartyContract
            // 
            this.barBtnViewCouterpartyContract.Caption = "Просмотр";
            this.barBtnViewCouterpartyContract.CategoryGuid = new System.Guid("2b9220e0-5e5d-45f3-bab2-41cba6bf1f83");
            this.barBtnViewCouterpartyContract.Id = 53;
            this.barBtnViewCouterpartyContract.ImageOptions.ImageIndex = 6;
            this.barBtnViewCouterpartyContract.Name = "barBtnViewCouterpartyContract";
            this.barBtnViewCouterpartyContract.Tag = "true";
            this.barBtnViewCouterpartyContract.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnViewRecordGridControl);
            // 
            // barBtnRemoveCounterpartyContract
            // 
            this.barBtnRemoveCounterpartyContract.Caption = "Удалить";
            this.barBtnRemoveCounterpartyContract.CategoryGuid = new System.Guid("2b9220e0-5e5d-45f3-bab2-41cba6bf1f83");
            this.barBtnRemoveCounterpartyContract.Id = 67;
            this.barBtnRemoveCounterpartyContract.ImageOptions.ImageIndex = 5;
            this.barBtnRemoveCounterpartyContract.Name = "barBtnRemoveCounterpartyContract";
            this.barBtnRemoveCounterpartyContract.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRemoveRecordGridControl);
            // 
            // barBtnUpdateRenterOperation
            // 
            this.barBtnUpdateRenterOperation.Caption = "Обновить";
            this.barBtnUpdateRenterOperation.CategoryGuid = new System.Guid("94e0e67a-e1f4-4b9e-b61d-7b9f701c53fe");
            this.barBtnUpdateRenterOperation.Id = 91;
            this.barBtnUpdateRenterOperation.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnUpdateRenterOperation.ImageOptions.Image")));
            this.barBtnUpdateRenterOperation.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnUpdateRenterOperation.ImageOptions.LargeImage")));
            this.barBtnUpdateRenterOperation.Name = "barBtnUpdateRenterOperation";
            this.barBtnUpdateRenterOperation.Tag = "true";
            this.barBtnUpdateRenterOperation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnUpdateGridControlRecord);
            // 
            // barBtnUpdateTransactionLog
            // 
            this.barBtnUpdateTransactionLog.Caption = "Обновить";
            this.barBtnUpdateTransactionLog.CategoryGuid = new System.Guid("14daf3ef-a63e-4832-9a82-4a4a4604c035");
            this.barBtnUpdateTransactionLog.Id = 92;
            this.barBtnUpdateTransactionLog.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnUpdateTransactionLog.ImageOptions.Image")));
            this.barBtnUpdateTransactionLog.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnUpdateTransactionLog.ImageOptions.LargeImage")));
            this.barBtnUpdateTransactionLog.Name = "barBtnUpdateTransactionLog";
            this.barBtnUpdateTransactionLog.Tag = "true";
            this.barBtnUpdateTransactionLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnUpdateGridControlMain);
            // 
            // barBtnUpdateTransactionLogOperation
            // 
            this.barBtnUpdateTransactionLogOperation.Caption = "Обновить";
            this.barBtnUpdateTransactionLogOperation.CategoryGuid = new System.Guid("124bf64d-5bd6-4e65-9ce2-56de164ae983");
            this.barBtnUpdateTransactionLogOperation.Id = 93;
            this.barBtnUpdateTransactionLogOperation.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnUpdateTransactionLogOperation.ImageOptions.Image")));
            this.barBtnUpdateTransactionLogOperation.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnUpdateTransactionLogOperation.ImageOptions.LargeImage")));
            this.barBtnUpdateTransactionLogOperation.Name = "barBtnUpdateTransactionLogOperation";
            this.barBtnUpdateTransactionLogOperation.Tag = "true";
            this.barBtnUpdateTransactionLogOperation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnUpdateGridControlRecord);
            // 
            // barBtnUpdateCounterparty
            // 
            this.barBtnUpdateCounterparty.Caption = "Обновить";
            this.barBtnUpdateCounterparty.CategoryGuid = new System.Guid("a958c4a0-6cfd-4950-9520-2b3705cab5ba");
            this.barBtnUpdateCounterparty.Id = 94;
            this.barBtnUpdateCounterparty.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnUpdateCounterparty.ImageOptions.Image")));
            this.barBtnUpdateCounterparty.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnUpdateCounterparty.ImageOptions.LargeImage")));
            this.barBtnUpdateCounterparty.Name = "barBtnUpdateCounterparty";
            this.barBtnUpdateCounterparty.Tag = "true";
            this.barBtnUpdateCounterparty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnUpdateGridControlMain);
            // 
            // barBtnUpdateCounterpartyContract
            // 
            this.barBtnUpdateCounterpartyContract.Caption = "Обновить";
            this.barBtnUpdateCounterpartyContract.CategoryGuid = new System.Guid("2b9220e0-5e5d-45f3-bab2-41cba6bf1f83");
            this.barBtnUpdateCounterpartyContract.Id = 95;
            this.barBtnUpdateCounterpartyContract.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnUpdateCounterpartyContract.ImageOptions.Image")));
            this.barBtnUpdateCounterpartyContract.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnUpdateCounterpartyContract.ImageOptions.LargeImage")));
            this.barBtnUpdateCounterpartyContract.Name = "barBtnUpdateCounterpartyContract";
            this.barBtnUpdateCounterpartyContract.Tag = "true";
            this.barBtnUpdateCounterpartyContract.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnUpdateGridControlRecord);
            // 
            // barSubItemPrintReportTransactionLog
            // 
            this.barSubItemPrintReportTransactionLog.Caption = "Отчеты";
            this.barSubItemPrintReportTransactionLog.CategoryGuid = new System.Guid("14daf3ef-a63e-4832-9a82-4a4a4604c035");
            this.barSubItemPrintReportTransactionLog.Id = 114;
            this.barSubItemPrintReportTransactionLog.ImageOptions.ImageIndex = 4;
            this.barSubItemPrintReportTransactionLog.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPrintOperationLog)});
            this.barSubItemPrintReportTransactionLog.Name = "barSubItemPrintReportTransactionLog";
            // 
            // barBtnPrintOperationLog
            // 
            this.barBtnPrintOperationLog.Caption = "Журнал операций";
            this.barBtnPrintOperationLog.Id = 115;
            this.barBtnPrintOperationLog.ImageOptions.ImageIndex = 8;
            this.barBtnPrintOperationLog.Name = "barBtnPrintOperationLog";
            this.barBtnPrintOperationLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrintOperationLog_ItemClick);
            // 
            // barBtnContractViewTransactionLog
            // 
            this.barBtnContractViewTransactionLog.Caption = "Договор";
            this.barBtnContractViewTransactionLog.CategoryGuid = new System.Guid("124bf64d-5bd6-4e65-9ce2-56de164ae983");
            this.barBtnContractViewTransactionLog.Id = 117;
            this.barBtnContractViewTransactionLog.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnContractViewTransactionLog.ImageOptions.Image")));
            this.barBtnContractViewTransactionLog.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnContractViewTransactionLog.ImageOptions.LargeImage")));
            this.barBtnContractViewTransactionLog.Name = "barBtnContractViewTransactionLog";
            this.barBtnContractViewTransactionLog.Tag = "true";
            this.barBtnContractViewTransactionLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnContractViewTransactionLog_ItemClick);
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // bar1
            // 
            this.bar1.BarName = "Пользовательская 2";
            this.bar1.DockCol = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Пользовательская 2";
            // 
            // form_Arenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1179, 690);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "form_Arenda";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.formMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTaskVariant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAllArendators.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboCloseDogovors.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
