namespace DalvoTia.Arenda.Form
{
    partial class formEdit_Contract
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formEdit_Contract));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btn_Dogovor_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Dogovor_Save = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.lbl_Dogovor_Comment = new DevExpress.XtraEditors.LabelControl();
            this.txt_Dogovor_Comment = new DevExpress.XtraEditors.TextEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.cmbRentalOption = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.lbl_Dogovor_DateTermination = new DevExpress.XtraEditors.LabelControl();
            this.cmbContractDateTermination = new DevExpress.XtraEditors.DateEdit();
            this.lbl_Dogovor_Type = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Dogovor_Category = new DevExpress.XtraEditors.LabelControl();
            this.cmbDogovorDateCreate = new DevExpress.XtraEditors.DateEdit();
            this.cmbContractType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_Dogovor_DateCreate = new DevExpress.XtraEditors.LabelControl();
            this.cmbContractCategory = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.groupControlContractEdit = new DevExpress.XtraEditors.GroupControl();
            this.xTcDogovor = new DevExpress.XtraTab.XtraTabControl();
            this.xTbDogovorInfo = new DevExpress.XtraTab.XtraTabPage();
            this.lblRegistrationNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtRegistrationNumber = new DevExpress.XtraEditors.ButtonEdit();
            this.lbl_BalanceHolder_Type = new DevExpress.XtraEditors.LabelControl();
            this.lbl_BalanceHolder_Status = new DevExpress.XtraEditors.LabelControl();
            this.lbl_BalanceHolder_KPP = new DevExpress.XtraEditors.LabelControl();
            this.lbl_BalanceHolder_INN = new DevExpress.XtraEditors.LabelControl();
            this.lbl_BalanceHolder = new DevExpress.XtraEditors.LabelControl();
            this.cmbContractDateTo = new DevExpress.XtraEditors.DateEdit();
            this.lbl_Dogovor_DateSince = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Dogovor_Name = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Dogovor_DateTo = new DevExpress.XtraEditors.LabelControl();
            this.cmbContractDateSince = new DevExpress.XtraEditors.DateEdit();
            this.lbl_Dogovor_Number = new DevExpress.XtraEditors.LabelControl();
            this.btnBalanceHolder = new DevExpress.XtraEditors.ButtonEdit();
            this.txt_BalanceHolder_Type = new DevExpress.XtraEditors.ButtonEdit();
            this.txt_BalanceHolder_Status = new DevExpress.XtraEditors.ButtonEdit();
            this.txt_BalanceHolder_INN = new DevExpress.XtraEditors.ButtonEdit();
            this.txt_BalanceHolder_KPP = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDogovorName = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDogovorNumber = new DevExpress.XtraEditors.ButtonEdit();
            this.xTbRentalObjects = new DevExpress.XtraTab.XtraTabPage();
            this.panelControlTypeOfUCalculation = new DevExpress.XtraEditors.PanelControl();
            this.cmbRentalObjectTypeOfCalculation = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_RentalObject_TypeOfCalculation = new DevExpress.XtraEditors.LabelControl();
            this.btnRentalObjectTypeOfUse = new DevExpress.XtraEditors.ButtonEdit();
            this.lbl_RentalObject_Coefficient = new DevExpress.XtraEditors.LabelControl();
            this.btnRentalObjectCoefficient = new DevExpress.XtraEditors.ButtonEdit();
            this.lbl_RentalObject_TypeOfUse = new DevExpress.XtraEditors.LabelControl();
            this.lbl_RentalObject_InterestRate = new DevExpress.XtraEditors.LabelControl();
            this.btnRentalObjectEstimatedArea = new DevExpress.XtraEditors.ButtonEdit();
            this.btnRentalObjectInterestRate = new DevExpress.XtraEditors.ButtonEdit();
            this.lbl_RentalObject_EstimatedArea = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlRentalObjects = new DevExpress.XtraGrid.GridControl();
            this.gridViewRentalObjects = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.btnRentalObjectsEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnRentalObjectsAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnRentalObjectsRemove = new DevExpress.XtraEditors.SimpleButton();
            this.xTbRenter = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlRenter = new DevExpress.XtraGrid.GridControl();
            this.gridViewRenter = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnRenterEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnRenterAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnRenterDel = new DevExpress.XtraEditors.SimpleButton();
            this.xTbAdditionalAgreement = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlAdditionalAgreement = new DevExpress.XtraGrid.GridControl();
            this.gridViewAdditionalAgreement = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.popupMenuAdditionalAgreement = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnAddAdditionalAgreement = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditAdditionalAgreement = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelAdditionalAgreement = new DevExpress.XtraBars.BarButtonItem();
            this.barManagerAdditionalAgreement = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Dogovor_Comment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRentalOption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbContractDateTermination.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbContractDateTermination.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDogovorDateCreate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDogovorDateCreate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbContractType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbContractCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlContractEdit)).BeginInit();
            this.groupControlContractEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xTcDogovor)).BeginInit();
            this.xTcDogovor.SuspendLayout();
            this.xTbDogovorInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegistrationNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbContractDateTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbContractDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbContractDateSince.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbContractDateSince.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBalanceHolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BalanceHolder_Type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BalanceHolder_Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BalanceHolder_INN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BalanceHolder_KPP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDogovorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDogovorNumber.Properties)).BeginInit();
            this.xTbRentalObjects.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTypeOfUCalculation)).BeginInit();
            this.panelControlTypeOfUCalculation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRentalObjectTypeOfCalculation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRentalObjectTypeOfUse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRentalObjectCoefficient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRentalObjectEstimatedArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRentalObjectInterestRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRentalObjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRentalObjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            this.xTbRenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.xTbAdditionalAgreement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAdditionalAgreement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAdditionalAgreement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuAdditionalAgreement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerAdditionalAgreement)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Dogovor_Cancel
            // 
            this.btn_Dogovor_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Dogovor_Cancel.Appearance.Options.UseFont = true;
            this.btn_Dogovor_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Dogovor_Cancel.Location = new System.Drawing.Point(672, 43);
            this.btn_Dogovor_Cancel.Name = "btn_Dogovor_Cancel";
            this.btn_Dogovor_Cancel.Size = new System.Drawing.Size(100, 23);
            this.btn_Dogovor_Cancel.TabIndex = 13;
            this.btn_Dogovor_Cancel.Text = "Отмена";
            this.btn_Dogovor_Cancel.Click += new System.EventHandler(this.btn_Dogovor_Cancel_Click);
            // 
            // btn_Dogovor_Save
            // 
            this.btn_Dogovor_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Dogovor_Save.Appearance.Options.UseFont = true;
            this.btn_Dogovor_Save.Location = new System.Drawing.Point(566, 43);
            this.btn_Dogovor_Save.Name = "btn_Dogovor_Save";
            this.btn_Dogovor_Save.Size = new System.Drawing.Size(100, 23);
            this.btn_Dogovor_Save.TabIndex = 12;
            this.btn_Dogovor_Save.Text = "Сохранить";
            this.btn_Dogovor_Save.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            this.imageCollection.Images.SetKeyName(0, "document--plus.png");
            this.imageCollection.Images.SetKeyName(1, "documentpencil.png");
            this.imageCollection.Images.SetKeyName(2, "document--minus.png");
            // 
            // lbl_Dogovor_Comment
            // 
            this.lbl_Dogovor_Comment.Appearance.Options.UseFont = true;
            this.lbl_Dogovor_Comment.Location = new System.Drawing.Point(52, 18);
            this.lbl_Dogovor_Comment.Name = "lbl_Dogovor_Comment";
            this.lbl_Dogovor_Comment.Size = new System.Drawing.Size(95, 16);
            this.lbl_Dogovor_Comment.TabIndex = 203;
            this.lbl_Dogovor_Comment.Text = "Комментарий:";
            // 
            // txt_Dogovor_Comment
            // 
            this.txt_Dogovor_Comment.EditValue = "";
            this.txt_Dogovor_Comment.Location = new System.Drawing.Point(165, 15);
            this.txt_Dogovor_Comment.Name = "txt_Dogovor_Comment";
            this.txt_Dogovor_Comment.Properties.Appearance.Options.UseFont = true;
            this.txt_Dogovor_Comment.Properties.MaxLength = 90;
            this.txt_Dogovor_Comment.Size = new System.Drawing.Size(607, 22);
            this.txt_Dogovor_Comment.TabIndex = 204;
            // 
            // panelControl3
            // 
            this.panelControl3.AutoSize = true;
            this.panelControl3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.cmbRentalOption);
            this.panelControl3.Controls.Add(this.labelControl1);
            this.panelControl3.Controls.Add(this.txt_Dogovor_Comment);
            this.panelControl3.Controls.Add(this.btn_Dogovor_Save);
            this.panelControl3.Controls.Add(this.lbl_Dogovor_Comment);
            this.panelControl3.Controls.Add(this.btn_Dogovor_Cancel);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 516);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(784, 73);
            this.panelControl3.TabIndex = 267;
            // 
            // cmbRentalOption
            // 
            this.cmbRentalOption.EditValue = "";
            this.cmbRentalOption.Location = new System.Drawing.Point(165, 44);
            this.cmbRentalOption.Name = "cmbRentalOption";
            this.cmbRentalOption.Properties.Appearance.Options.UseFont = true;
            this.cmbRentalOption.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRentalOption.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbRentalOption.Size = new System.Drawing.Size(309, 22);
            this.cmbRentalOption.TabIndex = 284;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(32, 47);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(115, 16);
            this.labelControl1.TabIndex = 285;
            this.labelControl1.Text = "Вариант аренды:";
            // 
            // panelControl4
            // 
            this.panelControl4.AutoSize = true;
            this.panelControl4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 103);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(784, 0);
            this.panelControl4.TabIndex = 268;
            // 
            // groupControl
            // 
            this.groupControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupControl.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("groupControl.CaptionImageOptions.Image")));
            this.groupControl.Controls.Add(this.lbl_Dogovor_DateTermination);
            this.groupControl.Controls.Add(this.cmbContractDateTermination);
            this.groupControl.Controls.Add(this.lbl_Dogovor_Type);
            this.groupControl.Controls.Add(this.lbl_Dogovor_Category);
            this.groupControl.Controls.Add(this.cmbDogovorDateCreate);
            this.groupControl.Controls.Add(this.cmbContractType);
            this.groupControl.Controls.Add(this.lbl_Dogovor_DateCreate);
            this.groupControl.Controls.Add(this.cmbContractCategory);
            this.groupControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl.Location = new System.Drawing.Point(0, 0);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new System.Drawing.Size(784, 103);
            this.groupControl.TabIndex = 270;
            // 
            // lbl_Dogovor_DateTermination
            // 
            this.lbl_Dogovor_DateTermination.Appearance.Options.UseFont = true;
            this.lbl_Dogovor_DateTermination.Location = new System.Drawing.Point(13, 67);
            this.lbl_Dogovor_DateTermination.Name = "lbl_Dogovor_DateTermination";
            this.lbl_Dogovor_DateTermination.Size = new System.Drawing.Size(134, 16);
            this.lbl_Dogovor_DateTermination.TabIndex = 283;
            this.lbl_Dogovor_DateTermination.Text = "Дата расторжения:";
            // 
            // cmbContractDateTermination
            // 
            this.cmbContractDateTermination.EditValue = null;
            this.cmbContractDateTermination.Location = new System.Drawing.Point(165, 64);
            this.cmbContractDateTermination.Name = "cmbContractDateTermination";
            this.cmbContractDateTermination.Properties.Appearance.Options.UseFont = true;
            this.cmbContractDateTermination.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbContractDateTermination.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbContractDateTermination.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cmbContractDateTermination.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbContractDateTermination.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbContractDateTermination.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmbContractDateTermination.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.cmbContractDateTermination.Properties.ReadOnly = true;
            this.cmbContractDateTermination.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbContractDateTermination.Size = new System.Drawing.Size(125, 22);
            this.cmbContractDateTermination.TabIndex = 282;
            this.cmbContractDateTermination.TabStop = false;
            // 
            // lbl_Dogovor_Type
            // 
            this.lbl_Dogovor_Type.Appearance.Options.UseFont = true;
            this.lbl_Dogovor_Type.Location = new System.Drawing.Point(398, 39);
            this.lbl_Dogovor_Type.Name = "lbl_Dogovor_Type";
            this.lbl_Dogovor_Type.Size = new System.Drawing.Size(98, 16);
            this.lbl_Dogovor_Type.TabIndex = 279;
            this.lbl_Dogovor_Type.Text = "Тип договора:";
            // 
            // lbl_Dogovor_Category
            // 
            this.lbl_Dogovor_Category.Appearance.Options.UseFont = true;
            this.lbl_Dogovor_Category.Location = new System.Drawing.Point(354, 67);
            this.lbl_Dogovor_Category.Name = "lbl_Dogovor_Category";
            this.lbl_Dogovor_Category.Size = new System.Drawing.Size(142, 16);
            this.lbl_Dogovor_Category.TabIndex = 281;
            this.lbl_Dogovor_Category.Text = "Категория договора:";
            // 
            // cmbDogovorDateCreate
            // 
            this.cmbDogovorDateCreate.EditValue = null;
            this.cmbDogovorDateCreate.Location = new System.Drawing.Point(165, 36);
            this.cmbDogovorDateCreate.Name = "cmbDogovorDateCreate";
            this.cmbDogovorDateCreate.Properties.Appearance.Options.UseFont = true;
            this.cmbDogovorDateCreate.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbDogovorDateCreate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbDogovorDateCreate.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cmbDogovorDateCreate.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbDogovorDateCreate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDogovorDateCreate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmbDogovorDateCreate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.cmbDogovorDateCreate.Properties.ReadOnly = true;
            this.cmbDogovorDateCreate.Size = new System.Drawing.Size(125, 22);
            this.cmbDogovorDateCreate.TabIndex = 277;
            this.cmbDogovorDateCreate.EditValueChanged += new System.EventHandler(this.txtDogovorNumber_EditValueChanged);
            // 
            // cmbContractType
            // 
            this.cmbContractType.Location = new System.Drawing.Point(522, 36);
            this.cmbContractType.Name = "cmbContractType";
            this.cmbContractType.Properties.Appearance.Options.UseFont = true;
            this.cmbContractType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmbContractType.Properties.DropDownRows = 15;
            this.cmbContractType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbContractType.Size = new System.Drawing.Size(250, 22);
            this.cmbContractType.TabIndex = 276;
            this.cmbContractType.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbTypeDogovor_ButtonClick);
            // 
            // lbl_Dogovor_DateCreate
            // 
            this.lbl_Dogovor_DateCreate.Appearance.Options.UseFont = true;
            this.lbl_Dogovor_DateCreate.Location = new System.Drawing.Point(21, 39);
            this.lbl_Dogovor_DateCreate.Name = "lbl_Dogovor_DateCreate";
            this.lbl_Dogovor_DateCreate.Size = new System.Drawing.Size(126, 16);
            this.lbl_Dogovor_DateCreate.TabIndex = 280;
            this.lbl_Dogovor_DateCreate.Text = "Дата заключения:";
            // 
            // cmbContractCategory
            // 
            this.cmbContractCategory.Location = new System.Drawing.Point(522, 64);
            this.cmbContractCategory.Name = "cmbContractCategory";
            this.cmbContractCategory.Properties.Appearance.Options.UseFont = true;
            this.cmbContractCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmbContractCategory.Size = new System.Drawing.Size(250, 22);
            this.cmbContractCategory.TabIndex = 278;
            this.cmbContractCategory.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.imgComboCategoryDogovor_ButtonClick);
            // 
            // groupControlContractEdit
            // 
            this.groupControlContractEdit.AutoSize = true;
            this.groupControlContractEdit.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("groupControlContractEdit.CaptionImageOptions.Image")));
            this.groupControlContractEdit.Controls.Add(this.xTcDogovor);
            this.groupControlContractEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControlContractEdit.Location = new System.Drawing.Point(0, 103);
            this.groupControlContractEdit.Name = "groupControlContractEdit";
            this.groupControlContractEdit.Size = new System.Drawing.Size(784, 413);
            this.groupControlContractEdit.TabIndex = 271;
            // 
            // xTcDogovor
            // 
            this.xTcDogovor.Appearance.Options.UseFont = true;
            this.xTcDogovor.AppearancePage.Header.Options.UseFont = true;
            this.xTcDogovor.AppearancePage.HeaderActive.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.xTcDogovor.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xTcDogovor.Dock = System.Windows.Forms.DockStyle.Top;
            this.xTcDogovor.Location = new System.Drawing.Point(2, 33);
            this.xTcDogovor.Name = "xTcDogovor";
            this.xTcDogovor.SelectedTabPage = this.xTbDogovorInfo;
            this.xTcDogovor.Size = new System.Drawing.Size(780, 378);
            this.xTcDogovor.TabIndex = 151;
            this.xTcDogovor.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xTbDogovorInfo,
            this.xTbRentalObjects,
            this.xTbRenter,
            this.xTbAdditionalAgreement});
            // 
            // xTbDogovorInfo
            // 
            this.xTbDogovorInfo.Controls.Add(this.lblRegistrationNumber);
            this.xTbDogovorInfo.Controls.Add(this.txtRegistrationNumber);
            this.xTbDogovorInfo.Controls.Add(this.lbl_BalanceHolder_Type);
            this.xTbDogovorInfo.Controls.Add(this.lbl_BalanceHolder_Status);
            this.xTbDogovorInfo.Controls.Add(this.lbl_BalanceHolder_KPP);
            this.xTbDogovorInfo.Controls.Add(this.lbl_BalanceHolder_INN);
            this.xTbDogovorInfo.Controls.Add(this.lbl_BalanceHolder);
            this.xTbDogovorInfo.Controls.Add(this.cmbContractDateTo);
            this.xTbDogovorInfo.Controls.Add(this.lbl_Dogovor_DateSince);
            this.xTbDogovorInfo.Controls.Add(this.lbl_Dogovor_Name);
            this.xTbDogovorInfo.Controls.Add(this.lbl_Dogovor_DateTo);
            this.xTbDogovorInfo.Controls.Add(this.cmbContractDateSince);
            this.xTbDogovorInfo.Controls.Add(this.lbl_Dogovor_Number);
            this.xTbDogovorInfo.Controls.Add(this.btnBalanceHolder);
            this.xTbDogovorInfo.Controls.Add(this.txt_BalanceHolder_Type);
            this.xTbDogovorInfo.Controls.Add(this.txt_BalanceHolder_Status);
            this.xTbDogovorInfo.Controls.Add(this.txt_BalanceHolder_INN);
            this.xTbDogovorInfo.Controls.Add(this.txt_BalanceHolder_KPP);
            this.xTbDogovorInfo.Controls.Add(this.txtDogovorName);
            this.xTbDogovorInfo.Controls.Add(this.txtDogovorNumber);
            this.xTbDogovorInfo.Name = "xTbDogovorInfo";
            this.xTbDogovorInfo.Size = new System.Drawing.Size(778, 350);
            this.xTbDogovorInfo.Text = "Информация по договору";
            // 
            // lblRegistrationNumber
            // 
            this.lblRegistrationNumber.Appearance.Options.UseFont = true;
            this.lblRegistrationNumber.Location = new System.Drawing.Point(348, 120);
            this.lblRegistrationNumber.Name = "lblRegistrationNumber";
            this.lblRegistrationNumber.Size = new System.Drawing.Size(145, 16);
            this.lblRegistrationNumber.TabIndex = 275;
            this.lblRegistrationNumber.Text = "Регистрационный №:";
            // 
            // txtRegistrationNumber
            // 
            this.txtRegistrationNumber.Location = new System.Drawing.Point(519, 117);
            this.txtRegistrationNumber.Name = "txtRegistrationNumber";
            this.txtRegistrationNumber.Properties.Appearance.Options.UseFont = true;
            this.txtRegistrationNumber.Properties.ReadOnly = true;
            this.txtRegistrationNumber.Size = new System.Drawing.Size(250, 22);
            this.txtRegistrationNumber.TabIndex = 274;
            // 
            // lbl_BalanceHolder_Type
            // 
            this.lbl_BalanceHolder_Type.Appearance.Options.UseFont = true;
            this.lbl_BalanceHolder_Type.Location = new System.Drawing.Point(24, 45);
            this.lbl_BalanceHolder_Type.Name = "lbl_BalanceHolder_Type";
            this.lbl_BalanceHolder_Type.Size = new System.Drawing.Size(120, 16);
            this.lbl_BalanceHolder_Type.TabIndex = 273;
            this.lbl_BalanceHolder_Type.Text = "Тип Учреждения:";
            // 
            // lbl_BalanceHolder_Status
            // 
            this.lbl_BalanceHolder_Status.Appearance.Options.UseFont = true;
            this.lbl_BalanceHolder_Status.Location = new System.Drawing.Point(440, 45);
            this.lbl_BalanceHolder_Status.Name = "lbl_BalanceHolder_Status";
            this.lbl_BalanceHolder_Status.Size = new System.Drawing.Size(53, 16);
            this.lbl_BalanceHolder_Status.TabIndex = 271;
            this.lbl_BalanceHolder_Status.Text = "Статус:";
            // 
            // lbl_BalanceHolder_KPP
            // 
            this.lbl_BalanceHolder_KPP.Appearance.Options.UseFont = true;
            this.lbl_BalanceHolder_KPP.Location = new System.Drawing.Point(461, 73);
            this.lbl_BalanceHolder_KPP.Name = "lbl_BalanceHolder_KPP";
            this.lbl_BalanceHolder_KPP.Size = new System.Drawing.Size(32, 16);
            this.lbl_BalanceHolder_KPP.TabIndex = 269;
            this.lbl_BalanceHolder_KPP.Text = "КПП:";
            // 
            // lbl_BalanceHolder_INN
            // 
            this.lbl_BalanceHolder_INN.Appearance.Options.UseFont = true;
            this.lbl_BalanceHolder_INN.Location = new System.Drawing.Point(111, 73);
            this.lbl_BalanceHolder_INN.Name = "lbl_BalanceHolder_INN";
            this.lbl_BalanceHolder_INN.Size = new System.Drawing.Size(33, 16);
            this.lbl_BalanceHolder_INN.TabIndex = 267;
            this.lbl_BalanceHolder_INN.Text = "ИНН:";
            // 
            // lbl_BalanceHolder
            // 
            this.lbl_BalanceHolder.Appearance.Options.UseFont = true;
            this.lbl_BalanceHolder.Location = new System.Drawing.Point(9, 17);
            this.lbl_BalanceHolder.Name = "lbl_BalanceHolder";
            this.lbl_BalanceHolder.Size = new System.Drawing.Size(135, 16);
            this.lbl_BalanceHolder.TabIndex = 201;
            this.lbl_BalanceHolder.Text = "Балансодержатель:";
            // 
            // cmbContractDateTo
            // 
            this.cmbContractDateTo.EditValue = null;
            this.cmbContractDateTo.Location = new System.Drawing.Point(346, 173);
            this.cmbContractDateTo.Name = "cmbContractDateTo";
            this.cmbContractDateTo.Properties.Appearance.Options.UseFont = true;
            this.cmbContractDateTo.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbContractDateTo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbContractDateTo.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cmbContractDateTo.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbContractDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbContractDateTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmbContractDateTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.cmbContractDateTo.Properties.ReadOnly = true;
            this.cmbContractDateTo.Size = new System.Drawing.Size(125, 22);
            this.cmbContractDateTo.TabIndex = 7;
            // 
            // lbl_Dogovor_DateSince
            // 
            this.lbl_Dogovor_DateSince.Appearance.Options.UseFont = true;
            this.lbl_Dogovor_DateSince.Location = new System.Drawing.Point(24, 176);
            this.lbl_Dogovor_DateSince.Name = "lbl_Dogovor_DateSince";
            this.lbl_Dogovor_DateSince.Size = new System.Drawing.Size(120, 16);
            this.lbl_Dogovor_DateSince.TabIndex = 198;
            this.lbl_Dogovor_DateSince.Text = "Срок действия с:";
            // 
            // lbl_Dogovor_Name
            // 
            this.lbl_Dogovor_Name.Appearance.Options.UseFont = true;
            this.lbl_Dogovor_Name.Location = new System.Drawing.Point(54, 148);
            this.lbl_Dogovor_Name.Name = "lbl_Dogovor_Name";
            this.lbl_Dogovor_Name.Size = new System.Drawing.Size(90, 16);
            this.lbl_Dogovor_Name.TabIndex = 184;
            this.lbl_Dogovor_Name.Text = "Содержание:";
            // 
            // lbl_Dogovor_DateTo
            // 
            this.lbl_Dogovor_DateTo.Appearance.Options.UseFont = true;
            this.lbl_Dogovor_DateTo.Location = new System.Drawing.Point(307, 176);
            this.lbl_Dogovor_DateTo.Name = "lbl_Dogovor_DateTo";
            this.lbl_Dogovor_DateTo.Size = new System.Drawing.Size(22, 16);
            this.lbl_Dogovor_DateTo.TabIndex = 173;
            this.lbl_Dogovor_DateTo.Text = "по:";
            // 
            // cmbContractDateSince
            // 
            this.cmbContractDateSince.EditValue = null;
            this.cmbContractDateSince.Location = new System.Drawing.Point(162, 173);
            this.cmbContractDateSince.Name = "cmbContractDateSince";
            this.cmbContractDateSince.Properties.Appearance.Options.UseFont = true;
            this.cmbContractDateSince.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbContractDateSince.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbContractDateSince.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cmbContractDateSince.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbContractDateSince.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbContractDateSince.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmbContractDateSince.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.cmbContractDateSince.Properties.ReadOnly = true;
            this.cmbContractDateSince.Size = new System.Drawing.Size(125, 22);
            this.cmbContractDateSince.TabIndex = 6;
            // 
            // lbl_Dogovor_Number
            // 
            this.lbl_Dogovor_Number.Appearance.Options.UseFont = true;
            this.lbl_Dogovor_Number.Location = new System.Drawing.Point(62, 120);
            this.lbl_Dogovor_Number.Name = "lbl_Dogovor_Number";
            this.lbl_Dogovor_Number.Size = new System.Drawing.Size(82, 16);
            this.lbl_Dogovor_Number.TabIndex = 171;
            this.lbl_Dogovor_Number.Text = "Договор №:";
            // 
            // btnBalanceHolder
            // 
            this.btnBalanceHolder.Location = new System.Drawing.Point(162, 14);
            this.btnBalanceHolder.Name = "btnBalanceHolder";
            this.btnBalanceHolder.Properties.Appearance.Options.UseFont = true;
            this.btnBalanceHolder.Properties.Appearance.Options.UseTextOptions = true;
            this.btnBalanceHolder.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnBalanceHolder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, false, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, false, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnBalanceHolder.Properties.ReadOnly = true;
            this.btnBalanceHolder.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnBalanceHolder.Size = new System.Drawing.Size(607, 22);
            this.btnBalanceHolder.TabIndex = 3;
            this.btnBalanceHolder.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btn_BalanceHolder_ButtonPressed);
            this.btnBalanceHolder.EditValueChanged += new System.EventHandler(this.btn_BalanceHolder_EditValueChanged);
            // 
            // txt_BalanceHolder_Type
            // 
            this.txt_BalanceHolder_Type.EditValue = "";
            this.txt_BalanceHolder_Type.Location = new System.Drawing.Point(162, 42);
            this.txt_BalanceHolder_Type.Name = "txt_BalanceHolder_Type";
            this.txt_BalanceHolder_Type.Properties.Appearance.Options.UseFont = true;
            this.txt_BalanceHolder_Type.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_BalanceHolder_Type.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_BalanceHolder_Type.Properties.Mask.EditMask = "d";
            this.txt_BalanceHolder_Type.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_BalanceHolder_Type.Properties.MaxLength = 10;
            this.txt_BalanceHolder_Type.Properties.ReadOnly = true;
            this.txt_BalanceHolder_Type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txt_BalanceHolder_Type.Size = new System.Drawing.Size(250, 22);
            this.txt_BalanceHolder_Type.TabIndex = 3;
            this.txt_BalanceHolder_Type.TabStop = false;
            // 
            // txt_BalanceHolder_Status
            // 
            this.txt_BalanceHolder_Status.EditValue = "";
            this.txt_BalanceHolder_Status.Location = new System.Drawing.Point(519, 42);
            this.txt_BalanceHolder_Status.Name = "txt_BalanceHolder_Status";
            this.txt_BalanceHolder_Status.Properties.Appearance.Options.UseFont = true;
            this.txt_BalanceHolder_Status.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_BalanceHolder_Status.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_BalanceHolder_Status.Properties.MaxLength = 10;
            this.txt_BalanceHolder_Status.Properties.ReadOnly = true;
            this.txt_BalanceHolder_Status.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txt_BalanceHolder_Status.Size = new System.Drawing.Size(250, 22);
            this.txt_BalanceHolder_Status.TabIndex = 3;
            this.txt_BalanceHolder_Status.TabStop = false;
            // 
            // txt_BalanceHolder_INN
            // 
            this.txt_BalanceHolder_INN.EditValue = "";
            this.txt_BalanceHolder_INN.Location = new System.Drawing.Point(162, 70);
            this.txt_BalanceHolder_INN.Name = "txt_BalanceHolder_INN";
            this.txt_BalanceHolder_INN.Properties.Appearance.Options.UseFont = true;
            this.txt_BalanceHolder_INN.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_BalanceHolder_INN.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_BalanceHolder_INN.Properties.Mask.EditMask = "d";
            this.txt_BalanceHolder_INN.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_BalanceHolder_INN.Properties.MaxLength = 10;
            this.txt_BalanceHolder_INN.Properties.ReadOnly = true;
            this.txt_BalanceHolder_INN.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txt_BalanceHolder_INN.Size = new System.Drawing.Size(250, 22);
            this.txt_BalanceHolder_INN.TabIndex = 3;
            this.txt_BalanceHolder_INN.TabStop = false;
            // 
            // txt_BalanceHolder_KPP
            // 
            this.txt_BalanceHolder_KPP.EditValue = "";
            this.txt_BalanceHolder_KPP.Location = new System.Drawing.Point(519, 70);
            this.txt_BalanceHolder_KPP.Name = "txt_BalanceHolder_KPP";
            this.txt_BalanceHolder_KPP.Properties.Appearance.Options.UseFont = true;
            this.txt_BalanceHolder_KPP.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_BalanceHolder_KPP.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_BalanceHolder_KPP.Properties.Mask.EditMask = "d";
            this.txt_BalanceHolder_KPP.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_BalanceHolder_KPP.Properties.MaxLength = 10;
            this.txt_BalanceHolder_KPP.Properties.ReadOnly = true;
            this.txt_BalanceHolder_KPP.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txt_BalanceHolder_KPP.Size = new System.Drawing.Size(250, 22);
            this.txt_BalanceHolder_KPP.TabIndex = 3;
            this.txt_BalanceHolder_KPP.TabStop = false;
            // 
            // txtDogovorName
            // 
            this.txtDogovorName.Location = new System.Drawing.Point(162, 145);
            this.txtDogovorName.Name = "txtDogovorName";
            this.txtDogovorName.Properties.Appearance.Options.UseFont = true;
            this.txtDogovorName.Properties.ReadOnly = true;
            this.txtDogovorName.Size = new System.Drawing.Size(607, 22);
            this.txtDogovorName.TabIndex = 5;
            this.txtDogovorName.ToolTip = "Формируется автоматически на основании даты создания и номера договора.";
            // 
            // txtDogovorNumber
            // 
            this.txtDogovorNumber.Location = new System.Drawing.Point(162, 117);
            this.txtDogovorNumber.Name = "txtDogovorNumber";
            this.txtDogovorNumber.Properties.Appearance.Options.UseFont = true;
            this.txtDogovorNumber.Properties.ReadOnly = true;
            this.txtDogovorNumber.Size = new System.Drawing.Size(125, 22);
            this.txtDogovorNumber.TabIndex = 4;
            this.txtDogovorNumber.EditValueChanged += new System.EventHandler(this.txtDogovorNumber_EditValueChanged);
            // 
            // xTbRentalObjects
            // 
            this.xTbRentalObjects.Controls.Add(this.panelControlTypeOfUCalculation);
            this.xTbRentalObjects.Controls.Add(this.groupControl1);
            this.xTbRentalObjects.Name = "xTbRentalObjects";
            this.xTbRentalObjects.Size = new System.Drawing.Size(778, 350);
            this.xTbRentalObjects.Text = "Арендуемые объекты";
            // 
            // panelControlTypeOfUCalculation
            // 
            this.panelControlTypeOfUCalculation.AutoSize = true;
            this.panelControlTypeOfUCalculation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelControlTypeOfUCalculation.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlTypeOfUCalculation.Controls.Add(this.cmbRentalObjectTypeOfCalculation);
            this.panelControlTypeOfUCalculation.Controls.Add(this.lbl_RentalObject_TypeOfCalculation);
            this.panelControlTypeOfUCalculation.Controls.Add(this.btnRentalObjectTypeOfUse);
            this.panelControlTypeOfUCalculation.Controls.Add(this.lbl_RentalObject_Coefficient);
            this.panelControlTypeOfUCalculation.Controls.Add(this.btnRentalObjectCoefficient);
            this.panelControlTypeOfUCalculation.Controls.Add(this.lbl_RentalObject_TypeOfUse);
            this.panelControlTypeOfUCalculation.Controls.Add(this.lbl_RentalObject_InterestRate);
            this.panelControlTypeOfUCalculation.Controls.Add(this.btnRentalObjectEstimatedArea);
            this.panelControlTypeOfUCalculation.Controls.Add(this.btnRentalObjectInterestRate);
            this.panelControlTypeOfUCalculation.Controls.Add(this.lbl_RentalObject_EstimatedArea);
            this.panelControlTypeOfUCalculation.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlTypeOfUCalculation.Location = new System.Drawing.Point(0, 236);
            this.panelControlTypeOfUCalculation.Name = "panelControlTypeOfUCalculation";
            this.panelControlTypeOfUCalculation.Size = new System.Drawing.Size(778, 93);
            this.panelControlTypeOfUCalculation.TabIndex = 287;
            // 
            // cmbRentalObjectTypeOfCalculation
            // 
            this.cmbRentalObjectTypeOfCalculation.Location = new System.Drawing.Point(162, 12);
            this.cmbRentalObjectTypeOfCalculation.Name = "cmbRentalObjectTypeOfCalculation";
            this.cmbRentalObjectTypeOfCalculation.Properties.Appearance.Options.UseFont = true;
            this.cmbRentalObjectTypeOfCalculation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRentalObjectTypeOfCalculation.Properties.ReadOnly = true;
            this.cmbRentalObjectTypeOfCalculation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbRentalObjectTypeOfCalculation.Size = new System.Drawing.Size(607, 22);
            this.cmbRentalObjectTypeOfCalculation.TabIndex = 276;
            this.cmbRentalObjectTypeOfCalculation.SelectedIndexChanged += new System.EventHandler(this.cmb_RentalObject_TypeOfCalculation_SelectedIndexChanged);
            // 
            // lbl_RentalObject_TypeOfCalculation
            // 
            this.lbl_RentalObject_TypeOfCalculation.Appearance.Options.UseFont = true;
            this.lbl_RentalObject_TypeOfCalculation.Location = new System.Drawing.Point(53, 15);
            this.lbl_RentalObject_TypeOfCalculation.Name = "lbl_RentalObject_TypeOfCalculation";
            this.lbl_RentalObject_TypeOfCalculation.Size = new System.Drawing.Size(91, 16);
            this.lbl_RentalObject_TypeOfCalculation.TabIndex = 277;
            this.lbl_RentalObject_TypeOfCalculation.Text = "Тип расчета:";
            // 
            // btnRentalObjectTypeOfUse
            // 
            this.btnRentalObjectTypeOfUse.Location = new System.Drawing.Point(162, 68);
            this.btnRentalObjectTypeOfUse.Name = "btnRentalObjectTypeOfUse";
            this.btnRentalObjectTypeOfUse.Properties.Appearance.Options.UseFont = true;
            this.btnRentalObjectTypeOfUse.Properties.Appearance.Options.UseTextOptions = true;
            this.btnRentalObjectTypeOfUse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnRentalObjectTypeOfUse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, false, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, false, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnRentalObjectTypeOfUse.Properties.DisplayFormat.FormatString = "0.00";
            this.btnRentalObjectTypeOfUse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.btnRentalObjectTypeOfUse.Properties.EditFormat.FormatString = "###########0.00";
            this.btnRentalObjectTypeOfUse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.btnRentalObjectTypeOfUse.Properties.ReadOnly = true;
            this.btnRentalObjectTypeOfUse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnRentalObjectTypeOfUse.Size = new System.Drawing.Size(200, 22);
            this.btnRentalObjectTypeOfUse.TabIndex = 284;
            this.btnRentalObjectTypeOfUse.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnRentalObjectTypeOfUse.Visible = false;
            this.btnRentalObjectTypeOfUse.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btn_RentalObject_TypeOfUse_ButtonPressed);
            // 
            // lbl_RentalObject_Coefficient
            // 
            this.lbl_RentalObject_Coefficient.Appearance.Options.UseFont = true;
            this.lbl_RentalObject_Coefficient.Location = new System.Drawing.Point(393, 44);
            this.lbl_RentalObject_Coefficient.Name = "lbl_RentalObject_Coefficient";
            this.lbl_RentalObject_Coefficient.Size = new System.Drawing.Size(100, 16);
            this.lbl_RentalObject_Coefficient.TabIndex = 278;
            this.lbl_RentalObject_Coefficient.Text = "Коэффициент:";
            // 
            // btnRentalObjectCoefficient
            // 
            this.btnRentalObjectCoefficient.Location = new System.Drawing.Point(519, 40);
            this.btnRentalObjectCoefficient.Name = "btnRentalObjectCoefficient";
            this.btnRentalObjectCoefficient.Properties.Appearance.Options.UseFont = true;
            this.btnRentalObjectCoefficient.Properties.Appearance.Options.UseTextOptions = true;
            this.btnRentalObjectCoefficient.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnRentalObjectCoefficient.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, false, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, false, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnRentalObjectCoefficient.Properties.DisplayFormat.FormatString = "0.00";
            this.btnRentalObjectCoefficient.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.btnRentalObjectCoefficient.Properties.EditFormat.FormatString = "###########0.00";
            this.btnRentalObjectCoefficient.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.btnRentalObjectCoefficient.Properties.ReadOnly = true;
            this.btnRentalObjectCoefficient.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnRentalObjectCoefficient.Size = new System.Drawing.Size(250, 22);
            this.btnRentalObjectCoefficient.TabIndex = 278;
            this.btnRentalObjectCoefficient.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnRentalObjectCoefficient.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btn_RentalObject_Coefficient_ButtonPressed);
            // 
            // lbl_RentalObject_TypeOfUse
            // 
            this.lbl_RentalObject_TypeOfUse.Appearance.Options.UseFont = true;
            this.lbl_RentalObject_TypeOfUse.Location = new System.Drawing.Point(7, 72);
            this.lbl_RentalObject_TypeOfUse.Name = "lbl_RentalObject_TypeOfUse";
            this.lbl_RentalObject_TypeOfUse.Size = new System.Drawing.Size(137, 16);
            this.lbl_RentalObject_TypeOfUse.TabIndex = 283;
            this.lbl_RentalObject_TypeOfUse.Text = "Вид использования:";
            this.lbl_RentalObject_TypeOfUse.Visible = false;
            // 
            // lbl_RentalObject_InterestRate
            // 
            this.lbl_RentalObject_InterestRate.Appearance.Options.UseFont = true;
            this.lbl_RentalObject_InterestRate.Location = new System.Drawing.Point(5, 44);
            this.lbl_RentalObject_InterestRate.Name = "lbl_RentalObject_InterestRate";
            this.lbl_RentalObject_InterestRate.Size = new System.Drawing.Size(139, 16);
            this.lbl_RentalObject_InterestRate.TabIndex = 279;
            this.lbl_RentalObject_InterestRate.Text = "Процентная ставка:";
            // 
            // btnRentalObjectEstimatedArea
            // 
            this.btnRentalObjectEstimatedArea.Location = new System.Drawing.Point(519, 68);
            this.btnRentalObjectEstimatedArea.Name = "btnRentalObjectEstimatedArea";
            this.btnRentalObjectEstimatedArea.Properties.Appearance.Options.UseFont = true;
            this.btnRentalObjectEstimatedArea.Properties.Appearance.Options.UseTextOptions = true;
            this.btnRentalObjectEstimatedArea.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnRentalObjectEstimatedArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, false, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, false, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnRentalObjectEstimatedArea.Properties.DisplayFormat.FormatString = "0.00";
            this.btnRentalObjectEstimatedArea.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.btnRentalObjectEstimatedArea.Properties.EditFormat.FormatString = "###########0.00";
            this.btnRentalObjectEstimatedArea.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.btnRentalObjectEstimatedArea.Properties.ReadOnly = true;
            this.btnRentalObjectEstimatedArea.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnRentalObjectEstimatedArea.Size = new System.Drawing.Size(250, 22);
            this.btnRentalObjectEstimatedArea.TabIndex = 282;
            this.btnRentalObjectEstimatedArea.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnRentalObjectEstimatedArea.Visible = false;
            this.btnRentalObjectEstimatedArea.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btn_RentalObject_EstimatedArea_ButtonPressed);
            // 
            // btnRentalObjectInterestRate
            // 
            this.btnRentalObjectInterestRate.Location = new System.Drawing.Point(162, 40);
            this.btnRentalObjectInterestRate.Name = "btnRentalObjectInterestRate";
            this.btnRentalObjectInterestRate.Properties.Appearance.Options.UseFont = true;
            this.btnRentalObjectInterestRate.Properties.Appearance.Options.UseTextOptions = true;
            this.btnRentalObjectInterestRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnRentalObjectInterestRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, false, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, false, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnRentalObjectInterestRate.Properties.DisplayFormat.FormatString = "0.00";
            this.btnRentalObjectInterestRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.btnRentalObjectInterestRate.Properties.EditFormat.FormatString = "###########0.00";
            this.btnRentalObjectInterestRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.btnRentalObjectInterestRate.Properties.ReadOnly = true;
            this.btnRentalObjectInterestRate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnRentalObjectInterestRate.Size = new System.Drawing.Size(200, 22);
            this.btnRentalObjectInterestRate.TabIndex = 280;
            this.btnRentalObjectInterestRate.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnRentalObjectInterestRate.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btn_RentalObject_InterestRate_ButtonPressed);
            // 
            // lbl_RentalObject_EstimatedArea
            // 
            this.lbl_RentalObject_EstimatedArea.Appearance.Options.UseFont = true;
            this.lbl_RentalObject_EstimatedArea.Location = new System.Drawing.Point(380, 71);
            this.lbl_RentalObject_EstimatedArea.Name = "lbl_RentalObject_EstimatedArea";
            this.lbl_RentalObject_EstimatedArea.Size = new System.Drawing.Size(113, 16);
            this.lbl_RentalObject_EstimatedArea.TabIndex = 281;
            this.lbl_RentalObject_EstimatedArea.Text = "Расчетная зона:";
            this.lbl_RentalObject_EstimatedArea.Visible = false;
            // 
            // groupControl1
            // 
            this.groupControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl1.Controls.Add(this.gridControlRentalObjects);
            this.groupControl1.Controls.Add(this.panelControl5);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(778, 236);
            this.groupControl1.TabIndex = 286;
            this.groupControl1.Text = "Информация об объекте аренды";
            // 
            // gridControlRentalObjects
            // 
            this.gridControlRentalObjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlRentalObjects.EmbeddedNavigator.Appearance.BorderColor = System.Drawing.Color.White;
            this.gridControlRentalObjects.EmbeddedNavigator.Appearance.Options.UseBorderColor = true;
            this.gridControlRentalObjects.Location = new System.Drawing.Point(0, 42);
            this.gridControlRentalObjects.MainView = this.gridViewRentalObjects;
            this.gridControlRentalObjects.Name = "gridControlRentalObjects";
            this.gridControlRentalObjects.Size = new System.Drawing.Size(778, 194);
            this.gridControlRentalObjects.TabIndex = 257;
            this.gridControlRentalObjects.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRentalObjects});
            // 
            // gridViewRentalObjects
            // 
            this.gridViewRentalObjects.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewRentalObjects.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewRentalObjects.AppearancePrint.OddRow.BorderColor = System.Drawing.Color.White;
            this.gridViewRentalObjects.AppearancePrint.OddRow.Options.UseBorderColor = true;
            this.gridViewRentalObjects.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewRentalObjects.GridControl = this.gridControlRentalObjects;
            this.gridViewRentalObjects.Name = "gridViewRentalObjects";
            this.gridViewRentalObjects.OptionsBehavior.Editable = false;
            this.gridViewRentalObjects.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewRentalObjects.OptionsView.ShowGroupedColumns = true;
            this.gridViewRentalObjects.OptionsView.ShowGroupPanel = false;
            this.gridViewRentalObjects.DoubleClick += new System.EventHandler(this.EditGridViewRentalObjects);
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.btnRentalObjectsEdit);
            this.panelControl5.Controls.Add(this.btnRentalObjectsAdd);
            this.panelControl5.Controls.Add(this.btnRentalObjectsRemove);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(0, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(778, 42);
            this.panelControl5.TabIndex = 258;
            // 
            // btnRentalObjectsEdit
            // 
            this.btnRentalObjectsEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRentalObjectsEdit.ImageOptions.Image")));
            this.btnRentalObjectsEdit.ImageOptions.ImageIndex = 1;
            this.btnRentalObjectsEdit.ImageOptions.ImageList = this.imageCollection;
            this.btnRentalObjectsEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRentalObjectsEdit.Location = new System.Drawing.Point(41, 5);
            this.btnRentalObjectsEdit.Name = "btnRentalObjectsEdit";
            this.btnRentalObjectsEdit.Size = new System.Drawing.Size(30, 30);
            this.btnRentalObjectsEdit.TabIndex = 256;
            this.btnRentalObjectsEdit.Text = "-";
            this.btnRentalObjectsEdit.ToolTip = "Изменение арендатора";
            this.btnRentalObjectsEdit.Click += new System.EventHandler(this.EditGridViewRentalObjects);
            // 
            // btnRentalObjectsAdd
            // 
            this.btnRentalObjectsAdd.Enabled = false;
            this.btnRentalObjectsAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRentalObjectsAdd.ImageOptions.Image")));
            this.btnRentalObjectsAdd.ImageOptions.ImageIndex = 0;
            this.btnRentalObjectsAdd.ImageOptions.ImageList = this.imageCollection;
            this.btnRentalObjectsAdd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRentalObjectsAdd.Location = new System.Drawing.Point(5, 5);
            this.btnRentalObjectsAdd.Name = "btnRentalObjectsAdd";
            this.btnRentalObjectsAdd.Size = new System.Drawing.Size(30, 30);
            this.btnRentalObjectsAdd.TabIndex = 254;
            this.btnRentalObjectsAdd.Text = "+";
            this.btnRentalObjectsAdd.ToolTip = "Добавление арендатора";
            this.btnRentalObjectsAdd.Click += new System.EventHandler(this.btnRentalObjectsAdd_Click);
            // 
            // btnRentalObjectsRemove
            // 
            this.btnRentalObjectsRemove.Enabled = false;
            this.btnRentalObjectsRemove.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRentalObjectsRemove.ImageOptions.Image")));
            this.btnRentalObjectsRemove.ImageOptions.ImageIndex = 2;
            this.btnRentalObjectsRemove.ImageOptions.ImageList = this.imageCollection;
            this.btnRentalObjectsRemove.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRentalObjectsRemove.Location = new System.Drawing.Point(77, 5);
            this.btnRentalObjectsRemove.Name = "btnRentalObjectsRemove";
            this.btnRentalObjectsRemove.Size = new System.Drawing.Size(30, 30);
            this.btnRentalObjectsRemove.TabIndex = 255;
            this.btnRentalObjectsRemove.Text = "-";
            this.btnRentalObjectsRemove.ToolTip = "Удаление арендатора";
            this.btnRentalObjectsRemove.Click += new System.EventHandler(this.btnRentalObjectsRemove_Click);
            // 
            // xTbRenter
            // 
            this.xTbRenter.Controls.Add(this.gridControlRenter);
            this.xTbRenter.Controls.Add(this.panelControl2);
            this.xTbRenter.Name = "xTbRenter";
            this.xTbRenter.Size = new System.Drawing.Size(778, 350);
            this.xTbRenter.Text = "Арендаторы";
            // 
            // gridControlRenter
            // 
            this.gridControlRenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlRenter.EmbeddedNavigator.Appearance.BorderColor = System.Drawing.Color.White;
            this.gridControlRenter.EmbeddedNavigator.Appearance.Options.UseBorderColor = true;
            this.gridControlRenter.Location = new System.Drawing.Point(0, 42);
            this.gridControlRenter.MainView = this.gridViewRenter;
            this.gridControlRenter.Name = "gridControlRenter";
            this.gridControlRenter.Size = new System.Drawing.Size(778, 308);
            this.gridControlRenter.TabIndex = 253;
            this.gridControlRenter.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRenter});
            // 
            // gridViewRenter
            // 
            this.gridViewRenter.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewRenter.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewRenter.AppearancePrint.OddRow.BorderColor = System.Drawing.Color.White;
            this.gridViewRenter.AppearancePrint.OddRow.Options.UseBorderColor = true;
            this.gridViewRenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewRenter.GridControl = this.gridControlRenter;
            this.gridViewRenter.Name = "gridViewRenter";
            this.gridViewRenter.OptionsBehavior.Editable = false;
            this.gridViewRenter.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewRenter.OptionsView.ShowGroupedColumns = true;
            this.gridViewRenter.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnRenterEdit);
            this.panelControl2.Controls.Add(this.btnRenterAdd);
            this.panelControl2.Controls.Add(this.btnRenterDel);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(778, 42);
            this.panelControl2.TabIndex = 256;
            // 
            // btnRenterEdit
            // 
            this.btnRenterEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRenterEdit.ImageOptions.Image")));
            this.btnRenterEdit.ImageOptions.ImageIndex = 1;
            this.btnRenterEdit.ImageOptions.ImageList = this.imageCollection;
            this.btnRenterEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRenterEdit.Location = new System.Drawing.Point(41, 5);
            this.btnRenterEdit.Name = "btnRenterEdit";
            this.btnRenterEdit.Size = new System.Drawing.Size(30, 30);
            this.btnRenterEdit.TabIndex = 256;
            this.btnRenterEdit.Text = "-";
            this.btnRenterEdit.ToolTip = "Изменение арендатора";
            this.btnRenterEdit.Click += new System.EventHandler(this.BtnRenterEdit);
            // 
            // btnRenterAdd
            // 
            this.btnRenterAdd.Enabled = false;
            this.btnRenterAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRenterAdd.ImageOptions.Image")));
            this.btnRenterAdd.ImageOptions.ImageIndex = 0;
            this.btnRenterAdd.ImageOptions.ImageList = this.imageCollection;
            this.btnRenterAdd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRenterAdd.Location = new System.Drawing.Point(5, 5);
            this.btnRenterAdd.Name = "btnRenterAdd";
            this.btnRenterAdd.Size = new System.Drawing.Size(30, 30);
            this.btnRenterAdd.TabIndex = 254;
            this.btnRenterAdd.Text = "+";
            this.btnRenterAdd.ToolTip = "Добавление арендатора";
            this.btnRenterAdd.Click += new System.EventHandler(this.btn_Add_Renter_Click);
            // 
            // btnRenterDel
            // 
            this.btnRenterDel.Enabled = false;
            this.btnRenterDel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRenterDel.ImageOptions.Image")));
            this.btnRenterDel.ImageOptions.ImageIndex = 2;
            this.btnRenterDel.ImageOptions.ImageList = this.imageCollection;
            this.btnRenterDel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRenterDel.Location = new System.Drawing.Point(77, 5);
            this.btnRenterDel.Name = "btnRenterDel";
            this.btnRenterDel.Size = new System.Drawing.Size(30, 30);
            this.btnRenterDel.TabIndex = 255;
            this.btnRenterDel.Text = "-";
            this.btnRenterDel.ToolTip = "Удаление арендатора";
            this.btnRenterDel.Click += new System.EventHandler(this.btn_Renter_Del_Click);
            // 
            // xTbAdditionalAgreement
            // 
            this.xTbAdditionalAgreement.Controls.Add(this.gridControlAdditionalAgreement);
            this.xTbAdditionalAgreement.Name = "xTbAdditionalAgreement";
            this.xTbAdditionalAgreement.Size = new System.Drawing.Size(778, 350);
            this.xTbAdditionalAgreement.Text = "Дополнительные соглашения";
            // 
            // gridControlAdditionalAgreement
            // 
            this.gridControlAdditionalAgreement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlAdditionalAgreement.EmbeddedNavigator.Appearance.BorderColor = System.Drawing.Color.White;
            this.gridControlAdditionalAgreement.EmbeddedNavigator.Appearance.Options.UseBorderColor = true;
            this.gridControlAdditionalAgreement.Location = new System.Drawing.Point(0, 0);
            this.gridControlAdditionalAgreement.MainView = this.gridViewAdditionalAgreement;
            this.gridControlAdditionalAgreement.Name = "gridControlAdditionalAgreement";
            this.gridControlAdditionalAgreement.Size = new System.Drawing.Size(778, 350);
            this.gridControlAdditionalAgreement.TabIndex = 254;
            this.gridControlAdditionalAgreement.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAdditionalAgreement});
            // 
            // gridViewAdditionalAgreement
            // 
            this.gridViewAdditionalAgreement.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewAdditionalAgreement.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewAdditionalAgreement.AppearancePrint.OddRow.BorderColor = System.Drawing.Color.White;
            this.gridViewAdditionalAgreement.AppearancePrint.OddRow.Options.UseBorderColor = true;
            this.gridViewAdditionalAgreement.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewAdditionalAgreement.GridControl = this.gridControlAdditionalAgreement;
            this.gridViewAdditionalAgreement.Name = "gridViewAdditionalAgreement";
            this.gridViewAdditionalAgreement.OptionsBehavior.Editable = false;
            this.gridViewAdditionalAgreement.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewAdditionalAgreement.OptionsView.ShowGroupedColumns = true;
            this.gridViewAdditionalAgreement.OptionsView.ShowGroupPanel = false;
            this.gridViewAdditionalAgreement.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridViewAdditionalAgreement_MouseDown);
            // 
            // popupMenuAdditionalAgreement
            // 
            this.popupMenuAdditionalAgreement.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAddAdditionalAgreement),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditAdditionalAgreement),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelAdditionalAgreement)});
            this.popupMenuAdditionalAgreement.Manager = this.barManagerAdditionalAgreement;
            this.popupMenuAdditionalAgreement.Name = "popupMenuAdditionalAgreement";
            // 
            // btnAddAdditionalAgreement
            // 
            this.btnAddAdditionalAgreement.Caption = "Добавить";
            this.btnAddAdditionalAgreement.Enabled = false;
            this.btnAddAdditionalAgreement.Id = 0;
            this.btnAddAdditionalAgreement.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddAdditionalAgreement.ImageOptions.Image")));
            this.btnAddAdditionalAgreement.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAddAdditionalAgreement.ImageOptions.LargeImage")));
            this.btnAddAdditionalAgreement.Name = "btnAddAdditionalAgreement";
            this.btnAddAdditionalAgreement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddAdditionalAgreement_ItemClick);
            // 
            // btnEditAdditionalAgreement
            // 
            this.btnEditAdditionalAgreement.Caption = "Изменить";
            this.btnEditAdditionalAgreement.Id = 1;
            this.btnEditAdditionalAgreement.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEditAdditionalAgreement.ImageOptions.Image")));
            this.btnEditAdditionalAgreement.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnEditAdditionalAgreement.ImageOptions.LargeImage")));
            this.btnEditAdditionalAgreement.Name = "btnEditAdditionalAgreement";
            this.btnEditAdditionalAgreement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditAdditionalAgreement_ItemClick);
            // 
            // btnDelAdditionalAgreement
            // 
            this.btnDelAdditionalAgreement.Caption = "Удалить";
            this.btnDelAdditionalAgreement.Enabled = false;
            this.btnDelAdditionalAgreement.Id = 2;
            this.btnDelAdditionalAgreement.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelAdditionalAgreement.ImageOptions.Image")));
            this.btnDelAdditionalAgreement.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnDelAdditionalAgreement.ImageOptions.LargeImage")));
            this.btnDelAdditionalAgreement.Name = "btnDelAdditionalAgreement";
            this.btnDelAdditionalAgreement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelAdditionalAgreement_ItemClick);
            // 
            // barManagerAdditionalAgreement
            // 
            this.barManagerAdditionalAgreement.DockControls.Add(this.barDockControlTop);
            this.barManagerAdditionalAgreement.DockControls.Add(this.barDockControlBottom);
            this.barManagerAdditionalAgreement.DockControls.Add(this.barDockControlLeft);
            this.barManagerAdditionalAgreement.DockControls.Add(this.barDockControlRight);
            this.barManagerAdditionalAgreement.Form = this;
            this.barManagerAdditionalAgreement.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnAddAdditionalAgreement,
            this.btnEditAdditionalAgreement,
            this.btnDelAdditionalAgreement});
            this.barManagerAdditionalAgreement.MaxItemId = 3;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManagerAdditionalAgreement;
            this.barDockControlTop.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 600);
            this.barDockControlBottom.Manager = this.barManagerAdditionalAgreement;
            this.barDockControlBottom.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManagerAdditionalAgreement;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 600);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(784, 0);
            this.barDockControlRight.Manager = this.barManagerAdditionalAgreement;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 600);
            // 
            // formEdit_Contract
            // 
            this.AcceptButton = this.btn_Dogovor_Save;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btn_Dogovor_Cancel;
            this.ClientSize = new System.Drawing.Size(784, 600);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.groupControlContractEdit);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.groupControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "formEdit_Contract";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = " Редактирование Договора";
            this.Load += new System.EventHandler(this.FormEdit_Dogovor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Dogovor_Comment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRentalOption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            this.groupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbContractDateTermination.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbContractDateTermination.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDogovorDateCreate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDogovorDateCreate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbContractType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbContractCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlContractEdit)).EndInit();
            this.groupControlContractEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xTcDogovor)).EndInit();
            this.xTcDogovor.ResumeLayout(false);
            this.xTbDogovorInfo.ResumeLayout(false);
            this.xTbDogovorInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegistrationNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbContractDateTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbContractDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbContractDateSince.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbContractDateSince.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBalanceHolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BalanceHolder_Type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BalanceHolder_Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BalanceHolder_INN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BalanceHolder_KPP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDogovorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDogovorNumber.Properties)).EndInit();
            this.xTbRentalObjects.ResumeLayout(false);
            this.xTbRentalObjects.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTypeOfUCalculation)).EndInit();
            this.panelControlTypeOfUCalculation.ResumeLayout(false);
            this.panelControlTypeOfUCalculation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRentalObjectTypeOfCalculation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRentalObjectTypeOfUse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRentalObjectCoefficient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRentalObjectEstimatedArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRentalObjectInterestRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRentalObjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRentalObjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.xTbRenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.xTbAdditionalAgreement.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAdditionalAgreement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAdditionalAgreement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuAdditionalAgreement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerAdditionalAgreement)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btn_Dogovor_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_Dogovor_Save;
        private DevExpress.Utils.ImageCollection imageCollection;
        private DevExpress.XtraEditors.LabelControl lbl_Dogovor_Comment;
        private DevExpress.XtraEditors.TextEdit txt_Dogovor_Comment;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraEditors.LabelControl lbl_Dogovor_DateTermination;
        private DevExpress.XtraEditors.DateEdit cmbContractDateTermination;
        private DevExpress.XtraEditors.LabelControl lbl_Dogovor_Type;
        private DevExpress.XtraEditors.LabelControl lbl_Dogovor_Category;
        private DevExpress.XtraEditors.DateEdit cmbDogovorDateCreate;
        private DevExpress.XtraEditors.ComboBoxEdit cmbContractType;
        private DevExpress.XtraEditors.LabelControl lbl_Dogovor_DateCreate;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbContractCategory;
        private DevExpress.XtraEditors.GroupControl groupControlContractEdit;
        private DevExpress.XtraTab.XtraTabControl xTcDogovor;
        private DevExpress.XtraTab.XtraTabPage xTbDogovorInfo;
        private DevExpress.XtraEditors.LabelControl lbl_BalanceHolder_Type;
        private DevExpress.XtraEditors.LabelControl lbl_BalanceHolder_Status;
        private DevExpress.XtraEditors.LabelControl lbl_BalanceHolder_KPP;
        private DevExpress.XtraEditors.LabelControl lbl_BalanceHolder_INN;
        private DevExpress.XtraEditors.LabelControl lbl_BalanceHolder;
        private DevExpress.XtraEditors.DateEdit cmbContractDateTo;
        private DevExpress.XtraEditors.LabelControl lbl_Dogovor_DateSince;
        private DevExpress.XtraEditors.LabelControl lbl_Dogovor_Name;
        private DevExpress.XtraEditors.LabelControl lbl_Dogovor_DateTo;
        private DevExpress.XtraEditors.DateEdit cmbContractDateSince;
        private DevExpress.XtraEditors.LabelControl lbl_Dogovor_Number;
        private DevExpress.XtraEditors.ButtonEdit btnBalanceHolder;
        private DevExpress.XtraEditors.ButtonEdit txt_BalanceHolder_Type;
        private DevExpress.XtraEditors.ButtonEdit txt_BalanceHolder_Status;
        private DevExpress.XtraEditors.ButtonEdit txt_BalanceHolder_INN;
        private DevExpress.XtraEditors.ButtonEdit txt_BalanceHolder_KPP;
        private DevExpress.XtraEditors.ButtonEdit txtDogovorName;
        private DevExpress.XtraEditors.ButtonEdit txtDogovorNumber;
        private DevExpress.XtraTab.XtraTabPage xTbRenter;
        private DevExpress.XtraGrid.GridControl gridControlRenter;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRenter;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnRenterEdit;
        private DevExpress.XtraEditors.SimpleButton btnRenterAdd;
        private DevExpress.XtraEditors.SimpleButton btnRenterDel;
        private DevExpress.XtraTab.XtraTabPage xTbRentalObjects;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControlRentalObjects;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRentalObjects;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.SimpleButton btnRentalObjectsEdit;
        private DevExpress.XtraEditors.SimpleButton btnRentalObjectsAdd;
        private DevExpress.XtraEditors.SimpleButton btnRentalObjectsRemove;
        private DevExpress.XtraEditors.PanelControl panelControlTypeOfUCalculation;
        private DevExpress.XtraEditors.ComboBoxEdit cmbRentalObjectTypeOfCalculation;
        private DevExpress.XtraEditors.LabelControl lbl_RentalObject_TypeOfCalculation;
        private DevExpress.XtraEditors.LabelControl lbl_RentalObject_Coefficient;
        private DevExpress.XtraEditors.ButtonEdit btnRentalObjectTypeOfUse;
        private DevExpress.XtraEditors.ButtonEdit btnRentalObjectCoefficient;
        private DevExpress.XtraEditors.LabelControl lbl_RentalObject_TypeOfUse;
        private DevExpress.XtraEditors.LabelControl lbl_RentalObject_InterestRate;
        private DevExpress.XtraEditors.ButtonEdit btnRentalObjectEstimatedArea;
        private DevExpress.XtraEditors.ButtonEdit btnRentalObjectInterestRate;
        private DevExpress.XtraEditors.LabelControl lbl_RentalObject_EstimatedArea;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbRentalOption;
        private DevExpress.XtraEditors.LabelControl lblRegistrationNumber;
        private DevExpress.XtraEditors.ButtonEdit txtRegistrationNumber;
        private DevExpress.XtraTab.XtraTabPage xTbAdditionalAgreement;
        private DevExpress.XtraGrid.GridControl gridControlAdditionalAgreement;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAdditionalAgreement;
        private DevExpress.XtraBars.PopupMenu popupMenuAdditionalAgreement;
        private DevExpress.XtraBars.BarButtonItem btnAddAdditionalAgreement;
        private DevExpress.XtraBars.BarButtonItem btnEditAdditionalAgreement;
        private DevExpress.XtraBars.BarButtonItem btnDelAdditionalAgreement;
        private DevExpress.XtraBars.BarManager barManagerAdditionalAgreement;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
