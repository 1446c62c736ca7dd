namespace DalvoTia
{
    partial class formOtchet
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOtchet));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeListBalansoderjatel = new DevExpress.XtraTreeList.TreeList();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.treeListTypeReports = new DevExpress.XtraTreeList.TreeList();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlReport = new DevExpress.XtraGrid.GridControl();
            this.gridViewReport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnReportGenerateFromData = new DevExpress.XtraEditors.SimpleButton();
            this.btnReportImportXLS = new DevExpress.XtraEditors.SimpleButton();
            this.btnReportExportXLS = new DevExpress.XtraEditors.SimpleButton();
            this.lblReports = new DevExpress.XtraEditors.LabelControl();
            this.btnReportDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnReportEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnReportNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnReportSync = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlReportDetails = new DevExpress.XtraGrid.GridControl();
            this.gridViewReportDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.lblReportDetails = new DevExpress.XtraEditors.LabelControl();
            this.chkbtnReportDetailFind = new DevExpress.XtraEditors.CheckButton();
            this.imageCollectionB = new DevExpress.Utils.ImageCollection(this.components);
            this.btnControlReportDetailDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnControlReportDetailEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnControlReportDetailNew = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnShablonSave = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbMonth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbYear = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            this.splitContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListBalansoderjatel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListTypeReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReportDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReportDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYear.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl3);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1108, 604);
            this.splitContainerControl1.SplitterPosition = 265;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.Horizontal = false;
            this.splitContainerControl3.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl3.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Panel1.Controls.Add(this.treeListBalansoderjatel);
            this.splitContainerControl3.Panel1.Controls.Add(this.panelControl5);
            this.splitContainerControl3.Panel1.Text = "Panel1";
            this.splitContainerControl3.Panel2.Controls.Add(this.treeListTypeReports);
            this.splitContainerControl3.Panel2.Controls.Add(this.panelControl4);
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(265, 604);
            this.splitContainerControl3.SplitterPosition = 172;
            this.splitContainerControl3.TabIndex = 0;
            this.splitContainerControl3.Text = "splitContainerControl3";
            this.splitContainerControl3.SplitterPositionChanged += new System.EventHandler(this.splitContainerControl3_SplitterPositionChanged);
            this.splitContainerControl3.SizeChanged += new System.EventHandler(this.splitContainerControl3_SizeChanged);
            // 
            // treeListBalansoderjatel
            // 
            this.treeListBalansoderjatel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListBalansoderjatel.FixedLineWidth = 3;
            this.treeListBalansoderjatel.Location = new System.Drawing.Point(0, 30);
            this.treeListBalansoderjatel.Margin = new System.Windows.Forms.Padding(4);
            this.treeListBalansoderjatel.MinWidth = 27;
            this.treeListBalansoderjatel.Name = "treeListBalansoderjatel";
            this.treeListBalansoderjatel.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeListBalansoderjatel.OptionsBehavior.AllowIndeterminateCheckState = true;
            this.treeListBalansoderjatel.OptionsBehavior.Editable = false;
            this.treeListBalansoderjatel.OptionsDragAndDrop.DropNodesMode = DevExpress.XtraTreeList.DropNodesMode.Advanced;
            this.treeListBalansoderjatel.OptionsNavigation.AutoFocusNewNode = true;
            this.treeListBalansoderjatel.OptionsSelection.InvertSelection = true;
            this.treeListBalansoderjatel.OptionsView.ShowColumns = false;
            this.treeListBalansoderjatel.OptionsView.ShowIndicator = false;
            this.treeListBalansoderjatel.OptionsView.ShowRoot = false;
            this.treeListBalansoderjatel.SelectImageList = this.imageCollection1;
            this.treeListBalansoderjatel.Size = new System.Drawing.Size(265, 142);
            this.treeListBalansoderjatel.TabIndex = 8;
            this.treeListBalansoderjatel.TreeLevelWidth = 24;
            this.treeListBalansoderjatel.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeListBalansoderjatel_NodeCellStyle);
            this.treeListBalansoderjatel.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListBalansoderjatel_FocusedNodeChanged);
            this.treeListBalansoderjatel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeListBalansoderjatel_MouseUp);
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
            this.imageCollection1.Images.SetKeyName(20, "printer.png");
            this.imageCollection1.Images.SetKeyName(21, "printer_add.png");
            this.imageCollection1.Images.SetKeyName(22, "arrow-curve.png");
            this.imageCollection1.Images.SetKeyName(23, "arrow-curve-180-left.png");
            this.imageCollection1.Images.SetKeyName(24, "application-list.png");
            this.imageCollection1.Images.SetKeyName(25, "synchronize_ftp_password.png");
            this.imageCollection1.Images.SetKeyName(26, "server_go.png");
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.labelControl1);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(0, 0);
            this.panelControl5.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(265, 30);
            this.panelControl5.TabIndex = 9;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(16, 6);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(109, 14);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Балансодержатели";
            // 
            // treeListTypeReports
            // 
            this.treeListTypeReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListTypeReports.FixedLineWidth = 3;
            this.treeListTypeReports.Location = new System.Drawing.Point(0, 30);
            this.treeListTypeReports.Margin = new System.Windows.Forms.Padding(4);
            this.treeListTypeReports.MinWidth = 27;
            this.treeListTypeReports.Name = "treeListTypeReports";
            this.treeListTypeReports.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeListTypeReports.OptionsBehavior.AllowIndeterminateCheckState = true;
            this.treeListTypeReports.OptionsBehavior.Editable = false;
            this.treeListTypeReports.OptionsDragAndDrop.DropNodesMode = DevExpress.XtraTreeList.DropNodesMode.Advanced;
            this.treeListTypeReports.OptionsNavigation.AutoFocusNewNode = true;
            this.treeListTypeReports.OptionsSelection.InvertSelection = true;
            this.treeListTypeReports.OptionsView.ShowColumns = false;
            this.treeListTypeReports.OptionsView.ShowIndicator = false;
            this.treeListTypeReports.OptionsView.ShowRoot = false;
            this.treeListTypeReports.SelectImageList = this.imageCollection1;
            this.treeListTypeReports.Size = new System.Drawing.Size(265, 390);
            this.treeListTypeReports.TabIndex = 8;
            this.treeListTypeReports.TreeLevelWidth = 24;
            this.treeListTypeReports.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeListTypeReports_NodeCellStyle);
            this.treeListTypeReports.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListTypeReports_FocusedNodeChanged);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.labelControl2);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(265, 30);
            this.panelControl4.TabIndex = 9;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(16, 6);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(96, 14);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "Виды Отчетности";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.gridControlReport);
            this.splitContainerControl2.Panel1.Controls.Add(this.panelControl2);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.gridControlReportDetails);
            this.splitContainerControl2.Panel2.Controls.Add(this.panelControl3);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(831, 604);
            this.splitContainerControl2.SplitterPosition = 251;
            this.splitContainerControl2.TabIndex = 1;
            this.splitContainerControl2.Text = "splitContainerControl2";
            this.splitContainerControl2.SplitterPositionChanged += new System.EventHandler(this.splitContainerControl2_SplitterPositionChanged);
            this.splitContainerControl2.SizeChanged += new System.EventHandler(this.splitContainerControl2_SizeChanged);
            // 
            // gridControlReport
            // 
            this.gridControlReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlReport.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlReport.Location = new System.Drawing.Point(0, 30);
            this.gridControlReport.MainView = this.gridViewReport;
            this.gridControlReport.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlReport.Name = "gridControlReport";
            this.gridControlReport.Size = new System.Drawing.Size(831, 221);
            this.gridControlReport.TabIndex = 1;
            this.gridControlReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewReport});
            // 
            // gridViewReport
            // 
            this.gridViewReport.DetailHeight = 431;
            this.gridViewReport.GridControl = this.gridControlReport;
            this.gridViewReport.Name = "gridViewReport";
            this.gridViewReport.OptionsBehavior.Editable = false;
            this.gridViewReport.OptionsFind.AllowFindPanel = false;
            this.gridViewReport.OptionsView.ShowGroupPanel = false;
            this.gridViewReport.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewReport_FocusedRowChanged);
            this.gridViewReport.DoubleClick += new System.EventHandler(this.gridViewReport_DoubleClick);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnReportGenerateFromData);
            this.panelControl2.Controls.Add(this.btnReportImportXLS);
            this.panelControl2.Controls.Add(this.btnReportExportXLS);
            this.panelControl2.Controls.Add(this.lblReports);
            this.panelControl2.Controls.Add(this.btnReportDelete);
            this.panelControl2.Controls.Add(this.btnReportEdit);
            this.panelControl2.Controls.Add(this.btnReportNew);
            this.panelControl2.Controls.Add(this.btnReportSync);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(831, 30);
            this.panelControl2.TabIndex = 2;
            // 
            // btnReportGenerateFromData
            // 
            this.btnReportGenerateFromData.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnReportGenerateFromData.ImageOptions.ImageIndex = 24;
            this.btnReportGenerateFromData.ImageOptions.ImageList = this.imageCollection1;
            this.btnReportGenerateFromData.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnReportGenerateFromData.Location = new System.Drawing.Point(701, 2);
            this.btnReportGenerateFromData.Margin = new System.Windows.Forms.Padding(4);
            this.btnReportGenerateFromData.Name = "btnReportGenerateFromData";
            this.btnReportGenerateFromData.Size = new System.Drawing.Size(32, 26);
            this.btnReportGenerateFromData.TabIndex = 10;
            this.btnReportGenerateFromData.ToolTip = " Сформировать Отчет по данным учета ";
            this.btnReportGenerateFromData.Click += new System.EventHandler(this.btnReportGenerateFromData_Click);
            // 
            // btnReportImportXLS
            // 
            this.btnReportImportXLS.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnReportImportXLS.ImageOptions.ImageIndex = 23;
            this.btnReportImportXLS.ImageOptions.ImageList = this.imageCollection1;
            this.btnReportImportXLS.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnReportImportXLS.Location = new System.Drawing.Point(733, 2);
            this.btnReportImportXLS.Margin = new System.Windows.Forms.Padding(4);
            this.btnReportImportXLS.Name = "btnReportImportXLS";
            this.btnReportImportXLS.Size = new System.Drawing.Size(32, 26);
            this.btnReportImportXLS.TabIndex = 9;
            this.btnReportImportXLS.ToolTip = " Загрузить Отчет из XLS-файла ";
            this.btnReportImportXLS.Click += new System.EventHandler(this.btnReportImportXLS_Click);
            // 
            // btnReportExportXLS
            // 
            this.btnReportExportXLS.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnReportExportXLS.ImageOptions.ImageIndex = 22;
            this.btnReportExportXLS.ImageOptions.ImageList = this.imageCollection1;
            this.btnReportExportXLS.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnReportExportXLS.Location = new System.Drawing.Point(765, 2);
            this.btnReportExportXLS.Margin = new System.Windows.Forms.Padding(4);
            this.btnReportExportXLS.Name = "btnReportExportXLS";
            this.btnReportExportXLS.Size = new System.Drawing.Size(32, 26);
            this.btnReportExportXLS.TabIndex = 8;
            this.btnReportExportXLS.ToolTip = " Выгрузить Отчет в XLS-файл ";
            this.btnReportExportXLS.Click += new System.EventHandler(this.btnReportExportXLS_Click);
            // 
            // lblReports
            // 
            this.lblReports.Appearance.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.lblReports.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblReports.Appearance.Options.UseFont = true;
            this.lblReports.Appearance.Options.UseForeColor = true;
            this.lblReports.Location = new System.Drawing.Point(107, 6);
            this.lblReports.Margin = new System.Windows.Forms.Padding(4);
            this.lblReports.Name = "lblReports";
            this.lblReports.Size = new System.Drawing.Size(40, 14);
            this.lblReports.TabIndex = 6;
            this.lblReports.Text = "Отчеты";
            // 
            // btnReportDelete
            // 
            this.btnReportDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnReportDelete.ImageOptions.ImageIndex = 3;
            this.btnReportDelete.ImageOptions.ImageList = this.imageCollection1;
            this.btnReportDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnReportDelete.Location = new System.Drawing.Point(66, 2);
            this.btnReportDelete.Margin = new System.Windows.Forms.Padding(4);
            this.btnReportDelete.Name = "btnReportDelete";
            this.btnReportDelete.Size = new System.Drawing.Size(32, 26);
            this.btnReportDelete.TabIndex = 3;
            this.btnReportDelete.ToolTip = "Удаление Отчета";
            this.btnReportDelete.Click += new System.EventHandler(this.btnReportDelete_Click);
            // 
            // btnReportEdit
            // 
            this.btnReportEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnReportEdit.ImageOptions.ImageIndex = 2;
            this.btnReportEdit.ImageOptions.ImageList = this.imageCollection1;
            this.btnReportEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnReportEdit.Location = new System.Drawing.Point(34, 2);
            this.btnReportEdit.Margin = new System.Windows.Forms.Padding(4);
            this.btnReportEdit.Name = "btnReportEdit";
            this.btnReportEdit.Size = new System.Drawing.Size(32, 26);
            this.btnReportEdit.TabIndex = 2;
            this.btnReportEdit.ToolTip = "Редактирование Заголовка отчета";
            this.btnReportEdit.Click += new System.EventHandler(this.btnReportEdit_Click);
            // 
            // btnReportNew
            // 
            this.btnReportNew.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnReportNew.ImageOptions.ImageIndex = 1;
            this.btnReportNew.ImageOptions.ImageList = this.imageCollection1;
            this.btnReportNew.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnReportNew.Location = new System.Drawing.Point(2, 2);
            this.btnReportNew.Margin = new System.Windows.Forms.Padding(4);
            this.btnReportNew.Name = "btnReportNew";
            this.btnReportNew.Size = new System.Drawing.Size(32, 26);
            this.btnReportNew.TabIndex = 1;
            this.btnReportNew.ToolTip = "Добавление Заголовка отчета";
            this.btnReportNew.Click += new System.EventHandler(this.btnReportNew_Click);
            // 
            // btnReportSync
            // 
            this.btnReportSync.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnReportSync.ImageOptions.ImageIndex = 26;
            this.btnReportSync.ImageOptions.ImageList = this.imageCollection1;
            this.btnReportSync.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnReportSync.Location = new System.Drawing.Point(797, 2);
            this.btnReportSync.Margin = new System.Windows.Forms.Padding(4);
            this.btnReportSync.Name = "btnReportSync";
            this.btnReportSync.Size = new System.Drawing.Size(32, 26);
            this.btnReportSync.TabIndex = 11;
            this.btnReportSync.ToolTip = "Синхронизация данных";
            this.btnReportSync.Click += new System.EventHandler(this.btnReportSync_Click);
            // 
            // gridControlReportDetails
            // 
            this.gridControlReportDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlReportDetails.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlReportDetails.Location = new System.Drawing.Point(0, 30);
            this.gridControlReportDetails.MainView = this.gridViewReportDetails;
            this.gridControlReportDetails.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlReportDetails.Name = "gridControlReportDetails";
            this.gridControlReportDetails.Size = new System.Drawing.Size(831, 311);
            this.gridControlReportDetails.TabIndex = 6;
            this.gridControlReportDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewReportDetails});
            // 
            // gridViewReportDetails
            // 
            this.gridViewReportDetails.DetailHeight = 431;
            this.gridViewReportDetails.GridControl = this.gridControlReportDetails;
            this.gridViewReportDetails.Name = "gridViewReportDetails";
            this.gridViewReportDetails.OptionsBehavior.Editable = false;
            this.gridViewReportDetails.OptionsView.ShowGroupPanel = false;
            this.gridViewReportDetails.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewReportDetails_CustomDrawCell);
            this.gridViewReportDetails.DoubleClick += new System.EventHandler(this.gridViewReportDetails_DoubleClick);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.lblReportDetails);
            this.panelControl3.Controls.Add(this.chkbtnReportDetailFind);
            this.panelControl3.Controls.Add(this.btnControlReportDetailDelete);
            this.panelControl3.Controls.Add(this.btnControlReportDetailEdit);
            this.panelControl3.Controls.Add(this.btnControlReportDetailNew);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(831, 30);
            this.panelControl3.TabIndex = 7;
            // 
            // lblReportDetails
            // 
            this.lblReportDetails.Appearance.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.lblReportDetails.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblReportDetails.Appearance.Options.UseFont = true;
            this.lblReportDetails.Appearance.Options.UseForeColor = true;
            this.lblReportDetails.Location = new System.Drawing.Point(107, 6);
            this.lblReportDetails.Margin = new System.Windows.Forms.Padding(4);
            this.lblReportDetails.Name = "lblReportDetails";
            this.lblReportDetails.Size = new System.Drawing.Size(44, 14);
            this.lblReportDetails.TabIndex = 12;
            this.lblReportDetails.Text = "Данные";
            // 
            // chkbtnReportDetailFind
            // 
            this.chkbtnReportDetailFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkbtnReportDetailFind.ImageOptions.ImageIndex = 4;
            this.chkbtnReportDetailFind.ImageOptions.ImageList = this.imageCollectionB;
            this.chkbtnReportDetailFind.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.chkbtnReportDetailFind.Location = new System.Drawing.Point(797, 2);
            this.chkbtnReportDetailFind.Margin = new System.Windows.Forms.Padding(4);
            this.chkbtnReportDetailFind.Name = "chkbtnReportDetailFind";
            this.chkbtnReportDetailFind.Size = new System.Drawing.Size(32, 26);
            this.chkbtnReportDetailFind.TabIndex = 11;
            this.chkbtnReportDetailFind.ToolTip = " Поиск по таблице ";
            this.chkbtnReportDetailFind.CheckedChanged += new System.EventHandler(this.chkbtnReportDetailFind_CheckedChanged);
            // 
            // imageCollectionB
            // 
            this.imageCollectionB.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionB.ImageStream")));
            this.imageCollectionB.Images.SetKeyName(0, "document--plus.png");
            this.imageCollectionB.Images.SetKeyName(1, "document--pencil.png");
            this.imageCollectionB.Images.SetKeyName(2, "document-copy.png");
            this.imageCollectionB.Images.SetKeyName(3, "document--minus.png");
            this.imageCollectionB.Images.SetKeyName(4, "binocular.png");
            this.imageCollectionB.Images.SetKeyName(5, "funnel.png");
            this.imageCollectionB.Images.SetKeyName(6, "application-list.png");
            this.imageCollectionB.Images.SetKeyName(7, "printer.png");
            this.imageCollectionB.Images.SetKeyName(8, "tick.png");
            // 
            // btnControlReportDetailDelete
            // 
            this.btnControlReportDetailDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnControlReportDetailDelete.ImageOptions.ImageIndex = 16;
            this.btnControlReportDetailDelete.ImageOptions.ImageList = this.imageCollection1;
            this.btnControlReportDetailDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnControlReportDetailDelete.Location = new System.Drawing.Point(66, 2);
            this.btnControlReportDetailDelete.Margin = new System.Windows.Forms.Padding(4);
            this.btnControlReportDetailDelete.Name = "btnControlReportDetailDelete";
            this.btnControlReportDetailDelete.Size = new System.Drawing.Size(32, 26);
            this.btnControlReportDetailDelete.TabIndex = 7;
            this.btnControlReportDetailDelete.ToolTip = "Удалить позицию";
            this.btnControlReportDetailDelete.Click += new System.EventHandler(this.btnControlReportDetailDelete_Click);
            // 
            // btnControlReportDetailEdit
            // 
            this.btnControlReportDetailEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnControlReportDetailEdit.ImageOptions.ImageIndex = 15;
            this.btnControlReportDetailEdit.ImageOptions.ImageList = this.imageCollection1;
            this.btnControlReportDetailEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnControlReportDetailEdit.Location = new System.Drawing.Point(34, 2);
            this.btnControlReportDetailEdit.Margin = new System.Windows.Forms.Padding(4);
            this.btnControlReportDetailEdit.Name = "btnControlReportDetailEdit";
            this.btnControlReportDetailEdit.Size = new System.Drawing.Size(32, 26);
            this.btnControlReportDetailEdit.TabIndex = 6;
            this.btnControlReportDetailEdit.ToolTip = "Редактировать позицию";
            this.btnControlReportDetailEdit.Click += new System.EventHandler(this.btnControlReportDetailEdit_Click);
            // 
            // btnControlReportDetailNew
            // 
            this.btnControlReportDetailNew.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnControlReportDetailNew.ImageOptions.ImageIndex = 14;
            this.btnControlReportDetailNew.ImageOptions.ImageList = this.imageCollection1;
            this.btnControlReportDetailNew.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnControlReportDetailNew.Location = new System.Drawing.Point(2, 2);
            this.btnControlReportDetailNew.Margin = new System.Windows.Forms.Padding(4);
            this.btnControlReportDetailNew.Name = "btnControlReportDetailNew";
            this.btnControlReportDetailNew.Size = new System.Drawing.Size(32, 26);
            this.btnControlReportDetailNew.TabIndex = 5;
            this.btnControlReportDetailNew.ToolTip = "Добавить позицию";
            this.btnControlReportDetailNew.Click += new System.EventHandler(this.btnControlReportDetailNew_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnShablonSave);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.cmbMonth);
            this.panelControl1.Controls.Add(this.cmbYear);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1108, 31);
            this.panelControl1.TabIndex = 1;
            // 
            // btnShablonSave
            // 
            this.btnShablonSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnShablonSave.ImageOptions.ImageIndex = 4;
            this.btnShablonSave.ImageOptions.ImageList = this.imageCollection1;
            this.btnShablonSave.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnShablonSave.Location = new System.Drawing.Point(1074, 2);
            this.btnShablonSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnShablonSave.Name = "btnShablonSave";
            this.btnShablonSave.Size = new System.Drawing.Size(32, 27);
            this.btnShablonSave.TabIndex = 14;
            this.btnShablonSave.ToolTip = " Сохранить текущий вариант Отображения в Шаблон ";
            this.btnShablonSave.Click += new System.EventHandler(this.btnShablonSave_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(112, 6);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(50, 16);
            this.labelControl4.TabIndex = 13;
            this.labelControl4.Text = "Месяц:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(5, 6);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(29, 16);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "Год:";
            // 
            // cmbMonth
            // 
            this.cmbMonth.Location = new System.Drawing.Point(163, 2);
            this.cmbMonth.Margin = new System.Windows.Forms.Padding(4);
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMonth.Properties.DropDownRows = 15;
            this.cmbMonth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbMonth.Size = new System.Drawing.Size(107, 22);
            this.cmbMonth.TabIndex = 11;
            this.cmbMonth.SelectedIndexChanged += new System.EventHandler(this.cmbMonth_SelectedIndexChanged);
            // 
            // cmbYear
            // 
            this.cmbYear.Location = new System.Drawing.Point(39, 2);
            this.cmbYear.Margin = new System.Windows.Forms.Padding(4);
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbYear.Properties.DropDownRows = 15;
            this.cmbYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbYear.Size = new System.Drawing.Size(67, 22);
            this.cmbYear.TabIndex = 10;
            this.cmbYear.SelectedIndexChanged += new System.EventHandler(this.cmbYear_SelectedIndexChanged);
            // 
            // formOtchet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1108, 635);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formOtchet";
            this.Text = " Формирование Отчетности";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.formOtchet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListBalansoderjatel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListTypeReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReportDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReportDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYear.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridControl gridControlReport;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewReport;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.SimpleButton btnReportDelete;
        private DevExpress.XtraEditors.SimpleButton btnReportEdit;
        private DevExpress.XtraEditors.SimpleButton btnReportNew;
        private DevExpress.XtraEditors.LabelControl lblReports;
        private DevExpress.Utils.ImageCollection imageCollectionB;
        private DevExpress.XtraGrid.GridControl gridControlReportDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewReportDetails;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.CheckButton chkbtnReportDetailFind;
        private DevExpress.XtraEditors.SimpleButton btnControlReportDetailDelete;
        private DevExpress.XtraEditors.SimpleButton btnControlReportDetailEdit;
        private DevExpress.XtraEditors.SimpleButton btnControlReportDetailNew;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraTreeList.TreeList treeListBalansoderjatel;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTreeList.TreeList treeListTypeReports;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnReportImportXLS;
        private DevExpress.XtraEditors.SimpleButton btnReportExportXLS;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMonth;
        private DevExpress.XtraEditors.ComboBoxEdit cmbYear;
        private DevExpress.XtraEditors.LabelControl lblReportDetails;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnShablonSave;
        private DevExpress.XtraEditors.SimpleButton btnReportGenerateFromData;
        private DevExpress.XtraEditors.SimpleButton btnReportSync;
    }
}
