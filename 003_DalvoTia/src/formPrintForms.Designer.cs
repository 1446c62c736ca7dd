namespace DalvoTia
{
    partial class formPrintForms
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formPrintForms));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbRazdelImu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.cmbBalansoderjatel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbPodRazdelImu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.dropDownBtnPrint = new DevExpress.XtraEditors.DropDownButton();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barBtnPrintReestr424 = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnPrintReestr_v2 = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnPrintReestrMove = new DevExpress.XtraBars.BarButtonItem();
            this.dateDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.dateDateTo = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbTypeReestr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.checkDateCriteria = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRazdelImu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBalansoderjatel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPodRazdelImu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTypeReestr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDateCriteria.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 101);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(134, 16);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Раздел имущества:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 133);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(159, 16);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Подраздел имущества:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(13, 69);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(135, 16);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Балансодержатель:";
            // 
            // cmbRazdelImu
            // 
            this.cmbRazdelImu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbRazdelImu.Location = new System.Drawing.Point(180, 97);
            this.cmbRazdelImu.Margin = new System.Windows.Forms.Padding(4);
            this.cmbRazdelImu.Name = "cmbRazdelImu";
            this.cmbRazdelImu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRazdelImu.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbRazdelImu.Size = new System.Drawing.Size(349, 22);
            this.cmbRazdelImu.TabIndex = 3;
            this.cmbRazdelImu.SelectedIndexChanged += new System.EventHandler(this.cmbRazdelImu_SelectedIndexChanged);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(4, 244);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "Закрыть";
            // 
            // cmbBalansoderjatel
            // 
            this.cmbBalansoderjatel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbBalansoderjatel.Location = new System.Drawing.Point(180, 65);
            this.cmbBalansoderjatel.Margin = new System.Windows.Forms.Padding(4);
            this.cmbBalansoderjatel.Name = "cmbBalansoderjatel";
            this.cmbBalansoderjatel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmbBalansoderjatel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbBalansoderjatel.Size = new System.Drawing.Size(349, 22);
            this.cmbBalansoderjatel.TabIndex = 22;
            this.cmbBalansoderjatel.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbBalansoderjatel_ButtonClick);
            // 
            // cmbPodRazdelImu
            // 
            this.cmbPodRazdelImu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPodRazdelImu.Location = new System.Drawing.Point(180, 129);
            this.cmbPodRazdelImu.Margin = new System.Windows.Forms.Padding(4);
            this.cmbPodRazdelImu.Name = "cmbPodRazdelImu";
            this.cmbPodRazdelImu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPodRazdelImu.Properties.DropDownRows = 20;
            this.cmbPodRazdelImu.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPodRazdelImu.Size = new System.Drawing.Size(349, 22);
            this.cmbPodRazdelImu.TabIndex = 23;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "printer.png");
            // 
            // dropDownBtnPrint
            // 
            this.dropDownBtnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dropDownBtnPrint.ImageOptions.ImageIndex = 0;
            this.dropDownBtnPrint.ImageOptions.ImageList = this.imageCollection1;
            this.dropDownBtnPrint.Location = new System.Drawing.Point(112, 244);
            this.dropDownBtnPrint.Margin = new System.Windows.Forms.Padding(4);
            this.dropDownBtnPrint.Name = "dropDownBtnPrint";
            this.dropDownBtnPrint.Size = new System.Drawing.Size(417, 28);
            this.dropDownBtnPrint.TabIndex = 202;
            this.dropDownBtnPrint.Text = "Печать";
            this.dropDownBtnPrint.Click += new System.EventHandler(this.dropDownBtnPrint_Click);
            // 
            // barManager1
            // 
            this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("PrintForms", new System.Guid("3d0b9a18-1136-432c-a51e-685b7522d88d"))});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBtnPrintReestr424,
            this.barBtnPrintReestr_v2,
            this.barBtnPrintReestrMove});
            this.barManager1.MaxItemId = 3;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlTop.Size = new System.Drawing.Size(533, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 273);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlBottom.Size = new System.Drawing.Size(533, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 273);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(533, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 273);
            // 
            // barBtnPrintReestr424
            // 
            this.barBtnPrintReestr424.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.barBtnPrintReestr424.Caption = "Реестр по Приказу Минэкономразвития №424";
            this.barBtnPrintReestr424.CategoryGuid = new System.Guid("3d0b9a18-1136-432c-a51e-685b7522d88d");
            this.barBtnPrintReestr424.Id = 0;
            this.barBtnPrintReestr424.ImageOptions.ImageIndex = 0;
            this.barBtnPrintReestr424.Name = "barBtnPrintReestr424";
            this.barBtnPrintReestr424.Tag = "0";
            this.barBtnPrintReestr424.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrintReestr424_ItemClick);
            // 
            // barBtnPrintReestr_v2
            // 
            this.barBtnPrintReestr_v2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.barBtnPrintReestr_v2.Caption = "Реестр Муниципального Имущества ( версия 2 )";
            this.barBtnPrintReestr_v2.CategoryGuid = new System.Guid("3d0b9a18-1136-432c-a51e-685b7522d88d");
            this.barBtnPrintReestr_v2.Id = 1;
            this.barBtnPrintReestr_v2.ImageOptions.ImageIndex = 0;
            this.barBtnPrintReestr_v2.Name = "barBtnPrintReestr_v2";
            this.barBtnPrintReestr_v2.Tag = "1";
            this.barBtnPrintReestr_v2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrintReestr_v2_ItemClick);
            // 
            // barBtnPrintReestrMove
            // 
            this.barBtnPrintReestrMove.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.barBtnPrintReestrMove.Caption = "Движение Муниципального Имущества";
            this.barBtnPrintReestrMove.CategoryGuid = new System.Guid("3d0b9a18-1136-432c-a51e-685b7522d88d");
            this.barBtnPrintReestrMove.Id = 2;
            this.barBtnPrintReestrMove.ImageOptions.ImageIndex = 0;
            this.barBtnPrintReestrMove.Name = "barBtnPrintReestrMove";
            this.barBtnPrintReestrMove.Tag = "2";
            this.barBtnPrintReestrMove.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrintReestrMove_ItemClick);
            // 
            // dateDateFrom
            // 
            this.dateDateFrom.EditValue = null;
            this.dateDateFrom.Location = new System.Drawing.Point(180, 178);
            this.dateDateFrom.Margin = new System.Windows.Forms.Padding(4);
            this.dateDateFrom.Name = "dateDateFrom";
            this.dateDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateDateFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateDateFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dateDateFrom.Size = new System.Drawing.Size(109, 22);
            this.dateDateFrom.TabIndex = 208;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(105, 182);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(68, 16);
            this.labelControl15.TabIndex = 207;
            this.labelControl15.Text = "Период с:";
            // 
            // dateDateTo
            // 
            this.dateDateTo.EditValue = null;
            this.dateDateTo.Location = new System.Drawing.Point(327, 178);
            this.dateDateTo.Margin = new System.Windows.Forms.Padding(4);
            this.dateDateTo.Name = "dateDateTo";
            this.dateDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateDateTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateDateTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dateDateTo.Size = new System.Drawing.Size(109, 22);
            this.dateDateTo.TabIndex = 210;
            this.dateDateTo.Visible = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(297, 182);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(22, 16);
            this.labelControl4.TabIndex = 209;
            this.labelControl4.Text = "по:";
            this.labelControl4.Visible = false;
            // 
            // cmbTypeReestr
            // 
            this.cmbTypeReestr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTypeReestr.Location = new System.Drawing.Point(180, 17);
            this.cmbTypeReestr.Margin = new System.Windows.Forms.Padding(4);
            this.cmbTypeReestr.Name = "cmbTypeReestr";
            this.cmbTypeReestr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTypeReestr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTypeReestr.Size = new System.Drawing.Size(349, 22);
            this.cmbTypeReestr.TabIndex = 216;
            // 
            // labelControl20
            // 
            this.labelControl20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl20.Location = new System.Drawing.Point(13, 21);
            this.labelControl20.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(91, 16);
            this.labelControl20.TabIndex = 215;
            this.labelControl20.Text = "Тип реестра:";
            // 
            // checkDateCriteria
            // 
            this.checkDateCriteria.Location = new System.Drawing.Point(105, 207);
            this.checkDateCriteria.MenuManager = this.barManager1;
            this.checkDateCriteria.Name = "checkDateCriteria";
            this.checkDateCriteria.Properties.Caption = "Отображать оборот";
            this.checkDateCriteria.Size = new System.Drawing.Size(229, 20);
            this.checkDateCriteria.TabIndex = 221;
            this.checkDateCriteria.CheckedChanged += new System.EventHandler(this.checkDateCriteria_CheckedChanged);
            // 
            // formPrintForms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(533, 273);
            this.Controls.Add(this.checkDateCriteria);
            this.Controls.Add(this.cmbTypeReestr);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.dateDateTo);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.dateDateFrom);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.dropDownBtnPrint);
            this.Controls.Add(this.cmbPodRazdelImu);
            this.Controls.Add(this.cmbBalansoderjatel);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.cmbRazdelImu);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimizeBox = false;
            this.Name = "formPrintForms";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = " Печать Отчетов";
            this.Load += new System.EventHandler(this.formPrintForms_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbRazdelImu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBalansoderjatel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPodRazdelImu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTypeReestr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDateCriteria.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbRazdelImu;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBalansoderjatel;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPodRazdelImu;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.DropDownButton dropDownBtnPrint;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barBtnPrintReestr424;
        private DevExpress.XtraEditors.DateEdit dateDateTo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit dateDateFrom;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraBars.BarButtonItem barBtnPrintReestr_v2;
        private DevExpress.XtraBars.BarButtonItem barBtnPrintReestrMove;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTypeReestr;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.CheckEdit checkDateCriteria;
    }
}
