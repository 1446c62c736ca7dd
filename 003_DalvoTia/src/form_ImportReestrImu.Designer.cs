namespace DalvoTia
{
    partial class form_ImportReestrImu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(form_ImportReestrImu));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelExcelProperties = new DevExpress.XtraEditors.PanelControl();
            this.radioType = new DevExpress.XtraEditors.RadioGroup();
            this.memoPropertyList = new DevExpress.XtraEditors.MemoEdit();
            this.cmbPropertyList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnExcelSettings = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.chkAddNewObject = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupUpdateFields = new DevExpress.XtraEditors.RadioGroup();
            this.cmbSource = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbBalansoderjatel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnLoad = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbTypeReestr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSaveView = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.advBandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelExcelProperties)).BeginInit();
            this.panelExcelProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoPropertyList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPropertyList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddNewObject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupUpdateFields.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBalansoderjatel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTypeReestr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1207, 638);
            this.splitContainerControl1.SplitterPosition = 135;
            this.splitContainerControl1.TabIndex = 2;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelExcelProperties);
            this.panelControl1.Controls.Add(this.btnExcelSettings);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.chkAddNewObject);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.radioGroupUpdateFields);
            this.panelControl1.Controls.Add(this.cmbSource);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.cmbBalansoderjatel);
            this.panelControl1.Controls.Add(this.btnLoad);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.cmbTypeReestr);
            this.panelControl1.Controls.Add(this.btnSaveView);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1207, 135);
            this.panelControl1.TabIndex = 0;
            // 
            // panelExcelProperties
            // 
            this.panelExcelProperties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelExcelProperties.Controls.Add(this.radioType);
            this.panelExcelProperties.Controls.Add(this.memoPropertyList);
            this.panelExcelProperties.Controls.Add(this.cmbPropertyList);
            this.panelExcelProperties.Location = new System.Drawing.Point(472, 6);
            this.panelExcelProperties.Name = "panelExcelProperties";
            this.panelExcelProperties.Size = new System.Drawing.Size(230, 307);
            this.panelExcelProperties.TabIndex = 5;
            this.panelExcelProperties.Visible = false;
            // 
            // radioType
            // 
            this.radioType.Location = new System.Drawing.Point(3, 2);
            this.radioType.Name = "radioType";
            this.radioType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Недвижимое"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Движимое")});
            this.radioType.Size = new System.Drawing.Size(224, 30);
            this.radioType.TabIndex = 139;
            // 
            // memoPropertyList
            // 
            this.memoPropertyList.Location = new System.Drawing.Point(1, 66);
            this.memoPropertyList.Name = "memoPropertyList";
            this.memoPropertyList.Size = new System.Drawing.Size(228, 239);
            this.memoPropertyList.TabIndex = 138;
            this.memoPropertyList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.memoPropertyList_KeyDown);
            this.memoPropertyList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.memoPropertyList_MouseDown);
            // 
            // cmbPropertyList
            // 
            this.cmbPropertyList.Location = new System.Drawing.Point(1, 38);
            this.cmbPropertyList.Name = "cmbPropertyList";
            this.cmbPropertyList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPropertyList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPropertyList.Size = new System.Drawing.Size(229, 22);
            this.cmbPropertyList.TabIndex = 0;
            this.cmbPropertyList.SelectedIndexChanged += new System.EventHandler(this.cmbPropertyList_SelectedIndexChanged);
            // 
            // btnExcelSettings
            // 
            this.btnExcelSettings.ImageOptions.ImageIndex = 4;
            this.btnExcelSettings.ImageOptions.ImageList = this.imageCollection1;
            this.btnExcelSettings.Location = new System.Drawing.Point(444, 7);
            this.btnExcelSettings.Name = "btnExcelSettings";
            this.btnExcelSettings.Size = new System.Drawing.Size(22, 22);
            this.btnExcelSettings.TabIndex = 135;
            this.btnExcelSettings.VisibleChanged += new System.EventHandler(this.btnExcelSettings_VisibleChanged);
            this.btnExcelSettings.Click += new System.EventHandler(this.btnExcelSettings_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "report--plus.png");
            this.imageCollection1.Images.SetKeyName(1, "cross-script.png");
            this.imageCollection1.Images.SetKeyName(2, "printer.png");
            this.imageCollection1.Images.SetKeyName(3, "Ribbon_Save_16x16.png");
            this.imageCollection1.Images.SetKeyName(4, "iconfinder_041_14065.png");
            this.imageCollection1.Images.SetKeyName(5, "add.png");
            this.imageCollection1.Images.SetKeyName(6, "remove.png");
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(1073, 96);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(129, 28);
            this.btnSave.TabIndex = 134;
            this.btnSave.Text = "Сохранить";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(868, 76);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(261, 16);
            this.labelControl8.TabIndex = 133;
            this.labelControl8.Text = "Добавлять Новые объекты имущества";
            // 
            // chkAddNewObject
            // 
            this.chkAddNewObject.Location = new System.Drawing.Point(832, 74);
            this.chkAddNewObject.Margin = new System.Windows.Forms.Padding(4);
            this.chkAddNewObject.Name = "chkAddNewObject";
            this.chkAddNewObject.Properties.Caption = "";
            this.chkAddNewObject.Size = new System.Drawing.Size(27, 19);
            this.chkAddNewObject.TabIndex = 132;
            this.chkAddNewObject.CheckedChanged += new System.EventHandler(this.chkAddNewObject_CheckedChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl6.Appearance.Options.UseBackColor = true;
            this.labelControl6.Location = new System.Drawing.Point(868, 41);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(229, 16);
            this.labelControl6.TabIndex = 130;
            this.labelControl6.Text = "Обновить существующие данные";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl7.Appearance.Options.UseBackColor = true;
            this.labelControl7.Location = new System.Drawing.Point(868, 54);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(263, 16);
            this.labelControl7.TabIndex = 131;
            this.labelControl7.Text = "(по списку обновлений в Настройках)";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(828, 2);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(206, 13);
            this.labelControl5.TabIndex = 129;
            this.labelControl5.Text = "На синхронизированных объектах:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(868, 22);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(228, 16);
            this.labelControl4.TabIndex = 128;
            this.labelControl4.Text = "Оставить существующие данные";
            // 
            // radioGroupUpdateFields
            // 
            this.radioGroupUpdateFields.Location = new System.Drawing.Point(829, 16);
            this.radioGroupUpdateFields.Margin = new System.Windows.Forms.Padding(4);
            this.radioGroupUpdateFields.Name = "radioGroupUpdateFields";
            this.radioGroupUpdateFields.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupUpdateFields.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupUpdateFields.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupUpdateFields.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(),
            new DevExpress.XtraEditors.Controls.RadioGroupItem()});
            this.radioGroupUpdateFields.Size = new System.Drawing.Size(31, 52);
            this.radioGroupUpdateFields.TabIndex = 127;
            this.radioGroupUpdateFields.SelectedIndexChanged += new System.EventHandler(this.radioGroupUpdateFields_SelectedIndexChanged);
            // 
            // cmbSource
            // 
            this.cmbSource.Location = new System.Drawing.Point(152, 7);
            this.cmbSource.Margin = new System.Windows.Forms.Padding(4);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSource.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSource.Size = new System.Drawing.Size(285, 22);
            this.cmbSource.TabIndex = 126;
            this.cmbSource.SelectedIndexChanged += new System.EventHandler(this.cmbSource_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 11);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(64, 16);
            this.labelControl2.TabIndex = 125;
            this.labelControl2.Text = "Источник";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 39);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(129, 16);
            this.labelControl1.TabIndex = 123;
            this.labelControl1.Text = "Балансодержатель";
            // 
            // cmbBalansoderjatel
            // 
            this.cmbBalansoderjatel.Location = new System.Drawing.Point(152, 36);
            this.cmbBalansoderjatel.Margin = new System.Windows.Forms.Padding(4);
            this.cmbBalansoderjatel.Name = "cmbBalansoderjatel";
            this.cmbBalansoderjatel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBalansoderjatel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbBalansoderjatel.Size = new System.Drawing.Size(285, 22);
            this.cmbBalansoderjatel.TabIndex = 122;
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(308, 96);
            this.btnLoad.Margin = new System.Windows.Forms.Padding(4);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(129, 28);
            this.btnLoad.TabIndex = 119;
            this.btnLoad.Text = "Загрузить";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(13, 68);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(85, 16);
            this.labelControl3.TabIndex = 118;
            this.labelControl3.Text = "Тип реестра";
            // 
            // cmbTypeReestr
            // 
            this.cmbTypeReestr.Location = new System.Drawing.Point(152, 64);
            this.cmbTypeReestr.Margin = new System.Windows.Forms.Padding(4);
            this.cmbTypeReestr.Name = "cmbTypeReestr";
            this.cmbTypeReestr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTypeReestr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTypeReestr.Size = new System.Drawing.Size(285, 22);
            this.cmbTypeReestr.TabIndex = 117;
            // 
            // btnSaveView
            // 
            this.btnSaveView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveView.ImageOptions.ImageIndex = 3;
            this.btnSaveView.ImageOptions.ImageList = this.imageCollection1;
            this.btnSaveView.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSaveView.Location = new System.Drawing.Point(1171, 2);
            this.btnSaveView.Margin = new System.Windows.Forms.Padding(4);
            this.btnSaveView.Name = "btnSaveView";
            this.btnSaveView.Size = new System.Drawing.Size(32, 25);
            this.btnSaveView.TabIndex = 116;
            this.btnSaveView.ToolTip = "Сохранить представление таблицы";
            this.btnSaveView.Click += new System.EventHandler(this.btnSaveView_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.advBandedGridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1207, 491);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBandedGridView1});
            // 
            // advBandedGridView1
            // 
            this.advBandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand6,
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand5});
            this.advBandedGridView1.DetailHeight = 431;
            this.advBandedGridView1.GridControl = this.gridControl1;
            this.advBandedGridView1.Name = "advBandedGridView1";
            this.advBandedGridView1.OptionsBehavior.Editable = false;
            this.advBandedGridView1.OptionsView.ShowFooter = true;
            // 
            // gridBand6
            // 
            this.gridBand6.Caption = "gridBand6";
            this.gridBand6.MinWidth = 13;
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 0;
            this.gridBand6.Width = 93;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.MinWidth = 13;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Visible = false;
            this.gridBand1.VisibleIndex = -1;
            this.gridBand1.Width = 100;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "gridBand2";
            this.gridBand2.MinWidth = 13;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Visible = false;
            this.gridBand2.VisibleIndex = -1;
            this.gridBand2.Width = 100;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "gridBand3";
            this.gridBand3.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand4});
            this.gridBand3.MinWidth = 13;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Visible = false;
            this.gridBand3.VisibleIndex = -1;
            this.gridBand3.Width = 100;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "gridBand4";
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Visible = false;
            this.gridBand4.VisibleIndex = -1;
            this.gridBand4.Width = 75;
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "gridBand5";
            this.gridBand5.MinWidth = 13;
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.Visible = false;
            this.gridBand5.VisibleIndex = -1;
            this.gridBand5.Width = 100;
            // 
            // form_ImportReestrImu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1207, 638);
            this.Controls.Add(this.splitContainerControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "form_ImportReestrImu";
            this.Text = " Импорт Данных";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.form_ImportReestrImu_FormClosing);
            this.Load += new System.EventHandler(this.form_ImportReestrImu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelExcelProperties)).EndInit();
            this.panelExcelProperties.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoPropertyList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPropertyList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddNewObject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupUpdateFields.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBalansoderjatel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTypeReestr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.SimpleButton btnSaveView;
        private DevExpress.XtraEditors.SimpleButton btnLoad;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTypeReestr;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBalansoderjatel;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSource;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CheckEdit chkAddNewObject;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.RadioGroup radioGroupUpdateFields;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraEditors.SimpleButton btnExcelSettings;
        private DevExpress.XtraEditors.PanelControl panelExcelProperties;
        private DevExpress.XtraEditors.MemoEdit memoPropertyList;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPropertyList;
        private DevExpress.XtraEditors.RadioGroup radioType;
    }
}
