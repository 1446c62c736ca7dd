namespace DalvoTia
{
    public partial class formEdit_UserEvent : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formEdit_UserEvent));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.memoFullName = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.memoComment = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cmbCategoryUserEvent = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControlResult = new DevExpress.XtraEditors.GroupControl();
            this.btnEditPathToFile = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEditPicture = new DevExpress.XtraEditors.PictureEdit();
            this.xtraTabControlUserEventInfo = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.dateDateTo = new DevExpress.XtraEditors.DateEdit();
            this.lblDateTo = new DevExpress.XtraEditors.LabelControl();
            this.dateDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblDateFrom = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.btnCurrentTimeFrom = new DevExpress.XtraEditors.SimpleButton();
            this.btnCurrentTimeTo = new DevExpress.XtraEditors.SimpleButton();
            this.lblTimeTo = new DevExpress.XtraEditors.LabelControl();
            this.lblTimeFrom = new DevExpress.XtraEditors.LabelControl();
            this.timeTimeTo = new DevExpress.XtraEditors.TimeEdit();
            this.timeTimeFrom = new DevExpress.XtraEditors.TimeEdit();
            this.dateDateEvent = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoFullName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategoryUserEvent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlResult)).BeginInit();
            this.groupControlResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditPathToFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditPicture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlUserEventInfo)).BeginInit();
            this.xtraTabControlUserEventInfo.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateFrom.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeTimeTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTimeFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateEvent.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateEvent.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(479, 400);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Отмена";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(560, 400);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Сохранить";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(18, 66);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(116, 13);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "Полное наименование:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(57, 40);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(77, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Наименование:";
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.Location = new System.Drawing.Point(140, 37);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(494, 20);
            this.txtName.TabIndex = 2;
            // 
            // memoFullName
            // 
            this.memoFullName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoFullName.Location = new System.Drawing.Point(140, 63);
            this.memoFullName.Name = "memoFullName";
            this.memoFullName.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoFullName.Size = new System.Drawing.Size(494, 33);
            this.memoFullName.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Location = new System.Drawing.Point(498, 14);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(30, 13);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "Дата:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(76, 14);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(58, 13);
            this.labelControl5.TabIndex = 16;
            this.labelControl5.Text = "Категория:";
            // 
            // memoComment
            // 
            this.memoComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoComment.Location = new System.Drawing.Point(140, 102);
            this.memoComment.Name = "memoComment";
            this.memoComment.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoComment.Size = new System.Drawing.Size(494, 53);
            this.memoComment.TabIndex = 4;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(69, 105);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(65, 13);
            this.labelControl8.TabIndex = 21;
            this.labelControl8.Text = "Примечание:";
            // 
            // cmbCategoryUserEvent
            // 
            this.cmbCategoryUserEvent.Location = new System.Drawing.Point(140, 11);
            this.cmbCategoryUserEvent.Name = "cmbCategoryUserEvent";
            this.cmbCategoryUserEvent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCategoryUserEvent.Properties.DropDownRows = 15;
            this.cmbCategoryUserEvent.Properties.ReadOnly = true;
            this.cmbCategoryUserEvent.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCategoryUserEvent.Size = new System.Drawing.Size(158, 20);
            this.cmbCategoryUserEvent.TabIndex = 0;
            this.cmbCategoryUserEvent.SelectedIndexChanged += new System.EventHandler(this.cmbCategoryUserEvent_SelectedIndexChanged);
            // 
            // groupControlResult
            // 
            this.groupControlResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControlResult.Controls.Add(this.btnEditPathToFile);
            this.groupControlResult.Controls.Add(this.labelControl14);
            this.groupControlResult.Controls.Add(this.pictureEditPicture);
            this.groupControlResult.Controls.Add(this.xtraTabControlUserEventInfo);
            this.groupControlResult.Location = new System.Drawing.Point(4, 161);
            this.groupControlResult.Name = "groupControlResult";
            this.groupControlResult.Size = new System.Drawing.Size(630, 232);
            this.groupControlResult.TabIndex = 42;
            this.groupControlResult.Text = "Параметры события";
            // 
            // btnEditPathToFile
            // 
            this.btnEditPathToFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditPathToFile.Location = new System.Drawing.Point(316, 132);
            this.btnEditPathToFile.Name = "btnEditPathToFile";
            this.btnEditPathToFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, " Удалить ", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, " Просмотр ", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OpenFile, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, " Открыть ", null, null, true)});
            this.btnEditPathToFile.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEditPathToFile.Size = new System.Drawing.Size(307, 20);
            this.btnEditPathToFile.TabIndex = 113;
            this.btnEditPathToFile.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditPathToFile_ButtonClick);
            // 
            // labelControl14
            // 
            this.labelControl14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl14.Location = new System.Drawing.Point(316, 113);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(30, 13);
            this.labelControl14.TabIndex = 112;
            this.labelControl14.Text = "Файл:";
            // 
            // pictureEditPicture
            // 
            this.pictureEditPicture.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureEditPicture.Location = new System.Drawing.Point(2, 22);
            this.pictureEditPicture.Name = "pictureEditPicture";
            this.pictureEditPicture.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.pictureEditPicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEditPicture.Size = new System.Drawing.Size(308, 208);
            this.pictureEditPicture.TabIndex = 110;
            // 
            // xtraTabControlUserEventInfo
            // 
            this.xtraTabControlUserEventInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControlUserEventInfo.Location = new System.Drawing.Point(316, 22);
            this.xtraTabControlUserEventInfo.Name = "xtraTabControlUserEventInfo";
            this.xtraTabControlUserEventInfo.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControlUserEventInfo.Size = new System.Drawing.Size(312, 74);
            this.xtraTabControlUserEventInfo.TabIndex = 0;
            this.xtraTabControlUserEventInfo.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.dateDateTo);
            this.xtraTabPage1.Controls.Add(this.lblDateTo);
            this.xtraTabPage1.Controls.Add(this.dateDateFrom);
            this.xtraTabPage1.Controls.Add(this.lblDateFrom);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(306, 46);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // dateDateTo
            // 
            this.dateDateTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateDateTo.EditValue = null;
            this.dateDateTo.Location = new System.Drawing.Point(203, 23);
            this.dateDateTo.Name = "dateDateTo";
            this.dateDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateDateTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateDateTo.Size = new System.Drawing.Size(100, 20);
            this.dateDateTo.TabIndex = 1;
            // 
            // lblDateTo
            // 
            this.lblDateTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDateTo.Location = new System.Drawing.Point(181, 26);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(16, 13);
            this.lblDateTo.TabIndex = 58;
            this.lblDateTo.Text = "по:";
            // 
            // dateDateFrom
            // 
            this.dateDateFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateDateFrom.EditValue = null;
            this.dateDateFrom.Location = new System.Drawing.Point(75, 23);
            this.dateDateFrom.Name = "dateDateFrom";
            this.dateDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateDateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateDateFrom.Size = new System.Drawing.Size(100, 20);
            this.dateDateFrom.TabIndex = 0;
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDateFrom.Location = new System.Drawing.Point(60, 26);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(9, 13);
            this.lblDateFrom.TabIndex = 56;
            this.lblDateFrom.Text = "с:";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.btnCurrentTimeFrom);
            this.xtraTabPage2.Controls.Add(this.btnCurrentTimeTo);
            this.xtraTabPage2.Controls.Add(this.lblTimeTo);
            this.xtraTabPage2.Controls.Add(this.lblTimeFrom);
            this.xtraTabPage2.Controls.Add(this.timeTimeTo);
            this.xtraTabPage2.Controls.Add(this.timeTimeFrom);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(306, 46);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // btnCurrentTimeFrom
            // 
            this.btnCurrentTimeFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCurrentTimeFrom.Image = global::DalvoTia.Properties.Resources.clock_history;
            this.btnCurrentTimeFrom.Location = new System.Drawing.Point(136, 23);
            this.btnCurrentTimeFrom.Name = "btnCurrentTimeFrom";
            this.btnCurrentTimeFrom.Size = new System.Drawing.Size(24, 20);
            this.btnCurrentTimeFrom.TabIndex = 85;
            this.btnCurrentTimeFrom.TabStop = false;
            this.btnCurrentTimeFrom.ToolTip = " Текущее время ";
            this.btnCurrentTimeFrom.Click += new System.EventHandler(this.btnCurrentTimeFrom_Click);
            // 
            // btnCurrentTimeTo
            // 
            this.btnCurrentTimeTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCurrentTimeTo.Image = global::DalvoTia.Properties.Resources.clock_history;
            this.btnCurrentTimeTo.Location = new System.Drawing.Point(279, 23);
            this.btnCurrentTimeTo.Name = "btnCurrentTimeTo";
            this.btnCurrentTimeTo.Size = new System.Drawing.Size(24, 20);
            this.btnCurrentTimeTo.TabIndex = 84;
            this.btnCurrentTimeTo.TabStop = false;
            this.btnCurrentTimeTo.ToolTip = " Текущее время ";
            this.btnCurrentTimeTo.Click += new System.EventHandler(this.btnCurrentTimeTo_Click);
            // 
            // lblTimeTo
            // 
            this.lblTimeTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTimeTo.Location = new System.Drawing.Point(170, 26);
            this.lblTimeTo.Name = "lblTimeTo";
            this.lblTimeTo.Size = new System.Drawing.Size(16, 13);
            this.lblTimeTo.TabIndex = 68;
            this.lblTimeTo.Text = "по:";
            // 
            // lblTimeFrom
            // 
            this.lblTimeFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTimeFrom.Location = new System.Drawing.Point(34, 26);
            this.lblTimeFrom.Name = "lblTimeFrom";
            this.lblTimeFrom.Size = new System.Drawing.Size(9, 13);
            this.lblTimeFrom.TabIndex = 67;
            this.lblTimeFrom.Text = "с:";
            // 
            // timeTimeTo
            // 
            this.timeTimeTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.timeTimeTo.EditValue = new System.DateTime(2012, 4, 2, 0, 0, 0, 0);
            this.timeTimeTo.Location = new System.Drawing.Point(192, 23);
            this.timeTimeTo.Name = "timeTimeTo";
            this.timeTimeTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeTimeTo.Properties.Mask.EditMask = "t";
            this.timeTimeTo.Size = new System.Drawing.Size(85, 20);
            this.timeTimeTo.TabIndex = 66;
            // 
            // timeTimeFrom
            // 
            this.timeTimeFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.timeTimeFrom.EditValue = new System.DateTime(2012, 4, 2, 0, 0, 0, 0);
            this.timeTimeFrom.Location = new System.Drawing.Point(49, 23);
            this.timeTimeFrom.Name = "timeTimeFrom";
            this.timeTimeFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeTimeFrom.Properties.Mask.EditMask = "t";
            this.timeTimeFrom.Size = new System.Drawing.Size(85, 20);
            this.timeTimeFrom.TabIndex = 65;
            // 
            // dateDateEvent
            // 
            this.dateDateEvent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateDateEvent.EditValue = null;
            this.dateDateEvent.Location = new System.Drawing.Point(534, 11);
            this.dateDateEvent.Name = "dateDateEvent";
            this.dateDateEvent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateDateEvent.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateDateEvent.Size = new System.Drawing.Size(100, 20);
            this.dateDateEvent.TabIndex = 1;
            // 
            // formEdit_UserEvent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(637, 424);
            this.Controls.Add(this.dateDateEvent);
            this.Controls.Add(this.cmbCategoryUserEvent);
            this.Controls.Add(this.memoComment);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.memoFullName);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupControlResult);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "formEdit_UserEvent";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " событие Сотрудника";
            this.Load += new System.EventHandler(this.formEdit_UserEvent_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoFullName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategoryUserEvent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlResult)).EndInit();
            this.groupControlResult.ResumeLayout(false);
            this.groupControlResult.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditPathToFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditPicture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlUserEventInfo)).EndInit();
            this.xtraTabControlUserEventInfo.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateFrom.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeTimeTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTimeFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateEvent.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateEvent.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.MemoEdit memoFullName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.MemoEdit memoComment;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCategoryUserEvent;
        private DevExpress.XtraEditors.GroupControl groupControlResult;
        private DevExpress.XtraEditors.DateEdit dateDateEvent;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlUserEventInfo;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.DateEdit dateDateTo;
        private DevExpress.XtraEditors.LabelControl lblDateTo;
        private DevExpress.XtraEditors.DateEdit dateDateFrom;
        private DevExpress.XtraEditors.LabelControl lblDateFrom;
        private DevExpress.XtraEditors.LabelControl lblTimeTo;
        private DevExpress.XtraEditors.LabelControl lblTimeFrom;
        private DevExpress.XtraEditors.TimeEdit timeTimeTo;
        private DevExpress.XtraEditors.TimeEdit timeTimeFrom;
        private DevExpress.XtraEditors.SimpleButton btnCurrentTimeTo;
        private DevExpress.XtraEditors.SimpleButton btnCurrentTimeFrom;
        private DevExpress.XtraEditors.PictureEdit pictureEditPicture;
        private DevExpress.XtraEditors.ButtonEdit btnEditPathToFile;
        private DevExpress.XtraEditors.LabelControl labelControl14;
    }
}
