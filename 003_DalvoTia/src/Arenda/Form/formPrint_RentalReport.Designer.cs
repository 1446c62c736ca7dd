namespace DalvoTia.Arenda.Form
{
    partial class formPrint_RentalReport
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formPrint_RentalReport));
            this.dropDownBtnPrint = new DevExpress.XtraEditors.DropDownButton();
            this.cmbDateTo = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btn_Сalculate = new DevExpress.XtraEditors.SimpleButton();
            this.cmbDateSince = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.cmbRentalReport = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_Report = new DevExpress.XtraEditors.LabelControl();
            this.gridControl_CalculationTable = new DevExpress.XtraGrid.GridControl();
            this.gridView_CalculationTable = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barBtnPrintTrebovanie = new DevExpress.XtraBars.BarButtonItem();
            this.groupControlRenter = new DevExpress.XtraEditors.GroupControl();
            this.btnEditRenter = new DevExpress.XtraEditors.ButtonEdit();
            this.groupControlContract = new DevExpress.XtraEditors.GroupControl();
            this.btnEditContract = new DevExpress.XtraEditors.ButtonEdit();
            this.panelControlFooter = new DevExpress.XtraEditors.PanelControl();
            this.panelControlHeader = new DevExpress.XtraEditors.PanelControl();
            this.panelControlPrint = new DevExpress.XtraEditors.PanelControl();
            this.groupControlSettings = new DevExpress.XtraEditors.GroupControl();
            this.btnEditTypeCounterparty = new DevExpress.XtraEditors.ButtonEdit();
            this.checkEditTypeCounterparty = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateSince.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateSince.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRentalReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_CalculationTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_CalculationTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRenter)).BeginInit();
            this.groupControlRenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditRenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlContract)).BeginInit();
            this.groupControlContract.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditContract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFooter)).BeginInit();
            this.panelControlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlHeader)).BeginInit();
            this.panelControlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPrint)).BeginInit();
            this.panelControlPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSettings)).BeginInit();
            this.groupControlSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditTypeCounterparty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTypeCounterparty.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dropDownBtnPrint
            // 
            this.dropDownBtnPrint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.dropDownBtnPrint.ImageOptions.ImageIndex = 0;
            this.dropDownBtnPrint.Location = new System.Drawing.Point(927, 4);
            this.dropDownBtnPrint.Margin = new System.Windows.Forms.Padding(4);
            this.dropDownBtnPrint.Name = "dropDownBtnPrint";
            this.dropDownBtnPrint.Size = new System.Drawing.Size(115, 28);
            this.dropDownBtnPrint.TabIndex = 7;
            this.dropDownBtnPrint.Text = "Печать";
            this.dropDownBtnPrint.Click += new System.EventHandler(this.DropDownBtnPrint_Click);
            // 
            // cmbDateTo
            // 
            this.cmbDateTo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmbDateTo.EditValue = null;
            this.cmbDateTo.Location = new System.Drawing.Point(909, 6);
            this.cmbDateTo.Margin = new System.Windows.Forms.Padding(4);
            this.cmbDateTo.Name = "cmbDateTo";
            this.cmbDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDateTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmbDateTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.cmbDateTo.Size = new System.Drawing.Size(120, 22);
            this.cmbDateTo.TabIndex = 3;
            this.cmbDateTo.TabStop = false;
            this.cmbDateTo.EditValueChanged += new System.EventHandler(this.cmb_DateTo_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl1.Location = new System.Drawing.Point(868, 10);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(22, 16);
            this.labelControl1.TabIndex = 224;
            this.labelControl1.Text = "по:";
            // 
            // btn_Сalculate
            // 
            this.btn_Сalculate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_Сalculate.Location = new System.Drawing.Point(816, 4);
            this.btn_Сalculate.Margin = new System.Windows.Forms.Padding(4);
            this.btn_Сalculate.Name = "btn_Сalculate";
            this.btn_Сalculate.Size = new System.Drawing.Size(103, 28);
            this.btn_Сalculate.TabIndex = 6;
            this.btn_Сalculate.Text = "Рассчитать";
            this.btn_Сalculate.Click += new System.EventHandler(this.btn_Сalculate_Click);
            // 
            // cmbDateSince
            // 
            this.cmbDateSince.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmbDateSince.EditValue = null;
            this.cmbDateSince.Location = new System.Drawing.Point(727, 6);
            this.cmbDateSince.Margin = new System.Windows.Forms.Padding(4);
            this.cmbDateSince.Name = "cmbDateSince";
            this.cmbDateSince.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDateSince.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmbDateSince.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.cmbDateSince.Size = new System.Drawing.Size(120, 22);
            this.cmbDateSince.TabIndex = 2;
            this.cmbDateSince.TabStop = false;
            this.cmbDateSince.EditValueChanged += new System.EventHandler(this.cmb_DateSince_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl3.Location = new System.Drawing.Point(692, 10);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(14, 16);
            this.labelControl3.TabIndex = 219;
            this.labelControl3.Text = "с:";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(929, 10);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Закрыть";
            // 
            // cmbRentalReport
            // 
            this.cmbRentalReport.Location = new System.Drawing.Point(63, 6);
            this.cmbRentalReport.Margin = new System.Windows.Forms.Padding(4);
            this.cmbRentalReport.Name = "cmbRentalReport";
            this.cmbRentalReport.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbRentalReport.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbRentalReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRentalReport.Properties.DropDownRows = 10;
            this.cmbRentalReport.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbRentalReport.Size = new System.Drawing.Size(300, 22);
            this.cmbRentalReport.TabIndex = 1;
            this.cmbRentalReport.SelectedIndexChanged += new System.EventHandler(this.cmbRentalReport_SelectedIndexChanged);
            // 
            // lbl_Report
            // 
            this.lbl_Report.Location = new System.Drawing.Point(7, 10);
            this.lbl_Report.Margin = new System.Windows.Forms.Padding(4);
            this.lbl_Report.Name = "lbl_Report";
            this.lbl_Report.Size = new System.Drawing.Size(46, 16);
            this.lbl_Report.TabIndex = 238;
            this.lbl_Report.Text = "Отчет:";
            // 
            // gridControl_CalculationTable
            // 
            this.gridControl_CalculationTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_CalculationTable.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl_CalculationTable.Location = new System.Drawing.Point(0, 199);
            this.gridControl_CalculationTable.MainView = this.gridView_CalculationTable;
            this.gridControl_CalculationTable.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl_CalculationTable.Name = "gridControl_CalculationTable";
            this.gridControl_CalculationTable.Size = new System.Drawing.Size(1045, 447);
            this.gridControl_CalculationTable.TabIndex = 243;
            this.gridControl_CalculationTable.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_CalculationTable});
            // 
            // gridView_CalculationTable
            // 
            this.gridView_CalculationTable.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_CalculationTable.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_CalculationTable.DetailHeight = 431;
            this.gridView_CalculationTable.GridControl = this.gridControl_CalculationTable;
            this.gridView_CalculationTable.Name = "gridView_CalculationTable";
            this.gridView_CalculationTable.OptionsBehavior.Editable = false;
            this.gridView_CalculationTable.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridView_CalculationTable.OptionsView.ShowGroupPanel = false;
            // 
            // barManager
            // 
            this.barManager.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("Print", new System.Guid("3d0b9a18-1136-432c-a51e-685b7522d88d"))});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Images = this.imageCollection1;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBtnPrintTrebovanie});
            this.barManager.MaxItemId = 1;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlTop.Size = new System.Drawing.Size(1045, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 690);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlBottom.Size = new System.Drawing.Size(1045, 0);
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
            this.barDockControlRight.Location = new System.Drawing.Point(1045, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 690);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "printer.png");
            // 
            // barBtnPrintTrebovanie
            // 
            this.barBtnPrintTrebovanie.Caption = "Требование";
            this.barBtnPrintTrebovanie.CategoryGuid = new System.Guid("3d0b9a18-1136-432c-a51e-685b7522d88d");
            this.barBtnPrintTrebovanie.Id = 0;
            this.barBtnPrintTrebovanie.ImageOptions.ImageIndex = 0;
            this.barBtnPrintTrebovanie.Name = "barBtnPrintTrebovanie";
            this.barBtnPrintTrebovanie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrintTrebovanie_ItemClick);
            // 
            // groupControlRenter
            // 
            this.groupControlRenter.AutoSize = true;
            this.groupControlRenter.Controls.Add(this.btnEditRenter);
            this.groupControlRenter.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControlRenter.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControlRenter.Location = new System.Drawing.Point(0, 75);
            this.groupControlRenter.Margin = new System.Windows.Forms.Padding(4);
            this.groupControlRenter.Name = "groupControlRenter";
            this.groupControlRenter.Size = new System.Drawing.Size(1045, 43);
            this.groupControlRenter.TabIndex = 245;
            this.groupControlRenter.Text = "Арендатор";
            // 
            // btnEditRenter
            // 
            this.btnEditRenter.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnEditRenter.Location = new System.Drawing.Point(2, 21);
            this.btnEditRenter.Margin = new System.Windows.Forms.Padding(4);
            this.btnEditRenter.Name = "btnEditRenter";
            this.btnEditRenter.Properties.Appearance.Options.UseTextOptions = true;
            this.btnEditRenter.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnEditRenter.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.btnEditRenter.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnEditRenter.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.btnEditRenter.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnEditRenter.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.btnEditRenter.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnEditRenter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnEditRenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnEditRenter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEditRenter.Size = new System.Drawing.Size(1041, 20);
            this.btnEditRenter.TabIndex = 220;
            this.btnEditRenter.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditRenter_ButtonPressed);
            // 
            // groupControlContract
            // 
            this.groupControlContract.AutoSize = true;
            this.groupControlContract.Controls.Add(this.btnEditContract);
            this.groupControlContract.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControlContract.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControlContract.Location = new System.Drawing.Point(0, 32);
            this.groupControlContract.Margin = new System.Windows.Forms.Padding(4);
            this.groupControlContract.Name = "groupControlContract";
            this.groupControlContract.Size = new System.Drawing.Size(1045, 43);
            this.groupControlContract.TabIndex = 244;
            this.groupControlContract.Text = "Договор";
            // 
            // btnEditContract
            // 
            this.btnEditContract.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnEditContract.Location = new System.Drawing.Point(2, 21);
            this.btnEditContract.Margin = new System.Windows.Forms.Padding(4);
            this.btnEditContract.Name = "btnEditContract";
            this.btnEditContract.Properties.Appearance.Options.UseTextOptions = true;
            this.btnEditContract.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnEditContract.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.btnEditContract.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnEditContract.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.btnEditContract.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnEditContract.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.btnEditContract.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnEditContract.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnEditContract.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnEditContract.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEditContract.Size = new System.Drawing.Size(1041, 20);
            this.btnEditContract.TabIndex = 220;
            this.btnEditContract.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditContract_ButtonPressed);
            // 
            // panelControlFooter
            // 
            this.panelControlFooter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlFooter.Controls.Add(this.btnCancel);
            this.panelControlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlFooter.Location = new System.Drawing.Point(0, 646);
            this.panelControlFooter.Margin = new System.Windows.Forms.Padding(4);
            this.panelControlFooter.Name = "panelControlFooter";
            this.panelControlFooter.Size = new System.Drawing.Size(1045, 44);
            this.panelControlFooter.TabIndex = 256;
            // 
            // panelControlHeader
            // 
            this.panelControlHeader.AutoSize = true;
            this.panelControlHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlHeader.Controls.Add(this.lbl_Report);
            this.panelControlHeader.Controls.Add(this.cmbRentalReport);
            this.panelControlHeader.Controls.Add(this.cmbDateTo);
            this.panelControlHeader.Controls.Add(this.labelControl3);
            this.panelControlHeader.Controls.Add(this.cmbDateSince);
            this.panelControlHeader.Controls.Add(this.labelControl1);
            this.panelControlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlHeader.Location = new System.Drawing.Point(0, 0);
            this.panelControlHeader.Margin = new System.Windows.Forms.Padding(4);
            this.panelControlHeader.Name = "panelControlHeader";
            this.panelControlHeader.Size = new System.Drawing.Size(1045, 32);
            this.panelControlHeader.TabIndex = 257;
            // 
            // panelControlPrint
            // 
            this.panelControlPrint.AutoSize = true;
            this.panelControlPrint.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlPrint.Controls.Add(this.dropDownBtnPrint);
            this.panelControlPrint.Controls.Add(this.btn_Сalculate);
            this.panelControlPrint.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlPrint.Location = new System.Drawing.Point(0, 163);
            this.panelControlPrint.Margin = new System.Windows.Forms.Padding(4);
            this.panelControlPrint.Name = "panelControlPrint";
            this.panelControlPrint.Size = new System.Drawing.Size(1045, 36);
            this.panelControlPrint.TabIndex = 258;
            // 
            // groupControlSettings
            // 
            this.groupControlSettings.AutoSize = true;
            this.groupControlSettings.Controls.Add(this.btnEditTypeCounterparty);
            this.groupControlSettings.Controls.Add(this.checkEditTypeCounterparty);
            this.groupControlSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControlSettings.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControlSettings.Location = new System.Drawing.Point(0, 118);
            this.groupControlSettings.Margin = new System.Windows.Forms.Padding(4);
            this.groupControlSettings.Name = "groupControlSettings";
            this.groupControlSettings.Size = new System.Drawing.Size(1045, 45);
            this.groupControlSettings.TabIndex = 259;
            this.groupControlSettings.Text = "Дополнительные настройки";
            this.groupControlSettings.Visible = false;
            // 
            // btnEditTypeCounterparty
            // 
            this.btnEditTypeCounterparty.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnEditTypeCounterparty.Location = new System.Drawing.Point(209, 21);
            this.btnEditTypeCounterparty.Margin = new System.Windows.Forms.Padding(4);
            this.btnEditTypeCounterparty.Name = "btnEditTypeCounterparty";
            this.btnEditTypeCounterparty.Properties.Appearance.Options.UseTextOptions = true;
            this.btnEditTypeCounterparty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnEditTypeCounterparty.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.btnEditTypeCounterparty.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnEditTypeCounterparty.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.btnEditTypeCounterparty.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnEditTypeCounterparty.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.btnEditTypeCounterparty.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnEditTypeCounterparty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnEditTypeCounterparty.Properties.ReadOnly = true;
            this.btnEditTypeCounterparty.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEditTypeCounterparty.Size = new System.Drawing.Size(834, 22);
            this.btnEditTypeCounterparty.TabIndex = 255;
            this.btnEditTypeCounterparty.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditTypeCounterparty_ButtonPressed);
            // 
            // checkEditTypeCounterparty
            // 
            this.checkEditTypeCounterparty.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkEditTypeCounterparty.Location = new System.Drawing.Point(2, 21);
            this.checkEditTypeCounterparty.Margin = new System.Windows.Forms.Padding(4);
            this.checkEditTypeCounterparty.MenuManager = this.barManager;
            this.checkEditTypeCounterparty.Name = "checkEditTypeCounterparty";
            this.checkEditTypeCounterparty.Properties.Caption = "Указать тип контрагента";
            this.checkEditTypeCounterparty.Size = new System.Drawing.Size(207, 22);
            this.checkEditTypeCounterparty.TabIndex = 254;
            this.checkEditTypeCounterparty.CheckedChanged += new System.EventHandler(this.checkEditTypeCounterparty_CheckedChanged);
            // 
            // formPrint_RentalReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1045, 690);
            this.Controls.Add(this.gridControl_CalculationTable);
            this.Controls.Add(this.panelControlPrint);
            this.Controls.Add(this.groupControlSettings);
            this.Controls.Add(this.groupControlRenter);
            this.Controls.Add(this.groupControlContract);
            this.Controls.Add(this.panelControlHeader);
            this.Controls.Add(this.panelControlFooter);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "formPrint_RentalReport";
            this.Text = "Печать отчетов";
            this.Load += new System.EventHandler(this.formPrintRentalReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateSince.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateSince.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRentalReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_CalculationTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_CalculationTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRenter)).EndInit();
            this.groupControlRenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnEditRenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlContract)).EndInit();
            this.groupControlContract.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnEditContract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFooter)).EndInit();
            this.panelControlFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlHeader)).EndInit();
            this.panelControlHeader.ResumeLayout(false);
            this.panelControlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPrint)).EndInit();
            this.panelControlPrint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSettings)).EndInit();
            this.groupControlSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnEditTypeCounterparty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTypeCounterparty.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.DropDownButton dropDownBtnPrint;
        private DevExpress.XtraEditors.DateEdit cmbDateTo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_Сalculate;
        private DevExpress.XtraEditors.DateEdit cmbDateSince;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.ComboBoxEdit cmbRentalReport;
        private DevExpress.XtraEditors.LabelControl lbl_Report;
        private DevExpress.XtraGrid.GridControl gridControl_CalculationTable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_CalculationTable;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarButtonItem barBtnPrintTrebovanie;
        private DevExpress.XtraEditors.GroupControl groupControlRenter;
        private DevExpress.XtraEditors.ButtonEdit btnEditRenter;
        private DevExpress.XtraEditors.GroupControl groupControlContract;
        private DevExpress.XtraEditors.ButtonEdit btnEditContract;
        private DevExpress.XtraEditors.PanelControl panelControlPrint;
        private DevExpress.XtraEditors.GroupControl groupControlSettings;
        private DevExpress.XtraEditors.ButtonEdit btnEditTypeCounterparty;
        private DevExpress.XtraEditors.CheckEdit checkEditTypeCounterparty;
        private DevExpress.XtraEditors.PanelControl panelControlHeader;
        private DevExpress.XtraEditors.PanelControl panelControlFooter;
    }
}
