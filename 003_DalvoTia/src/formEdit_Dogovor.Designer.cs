namespace DalvoTia
{
    partial class formEdit_Dogovor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formEdit_Dogovor));
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.groupOperationChange = new DevExpress.XtraEditors.GroupControl();
            this.lblOperationDate = new DevExpress.XtraEditors.LabelControl();
            this.dateOperationDate = new DevExpress.XtraEditors.DateEdit();
            this.lblOperationComment = new DevExpress.XtraEditors.LabelControl();
            this.memoOperationComment = new DevExpress.XtraEditors.MemoEdit();
            this.lblOperationDopDate = new DevExpress.XtraEditors.LabelControl();
            this.lblOperationDopNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtOperationDopNumber = new DevExpress.XtraEditors.TextEdit();
            this.dateOperationDopDate = new DevExpress.XtraEditors.DateEdit();
            this.lblOperationDopSogl = new DevExpress.XtraEditors.LabelControl();
            this.groupDogovor = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.cmbPenyaSrok = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.cmbNachislPeriod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtPenya = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtMonthPlate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.dateDateDeistviaEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.dateDateDeistviaBegin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.dateDateNachislEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dateDateNachislBegin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.btnEditArendator = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.dateDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtNumber = new DevExpress.XtraEditors.TextEdit();
            this.cmbTypeDogovor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.imgComboCategoryDogovor = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageComment = new DevExpress.XtraTab.XtraTabPage();
            this.memoComment = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPageYearPlata = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlYearPlata = new DevExpress.XtraGrid.GridControl();
            this.gridViewYearPlata = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnYearPlataDelete = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btnYearPlataEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnYearPlataAdd = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupOperationChange)).BeginInit();
            this.groupOperationChange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateOperationDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOperationDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoOperationComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperationDopNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOperationDopDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOperationDopDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDogovor)).BeginInit();
            this.groupDogovor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPenyaSrok.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNachislPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPenya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonthPlate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateDeistviaEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateDeistviaEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateDeistviaBegin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateDeistviaBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateNachislEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateNachislEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateNachislBegin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateNachislBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditArendator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTypeDogovor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgComboCategoryDogovor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageComment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).BeginInit();
            this.xtraTabPageYearPlata.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYearPlata)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYearPlata)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(518, 435);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Отмена";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(599, 435);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Сохранить";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupOperationChange
            // 
            this.groupOperationChange.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupOperationChange.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupOperationChange.AppearanceCaption.Options.UseFont = true;
            this.groupOperationChange.Controls.Add(this.lblOperationDate);
            this.groupOperationChange.Controls.Add(this.dateOperationDate);
            this.groupOperationChange.Controls.Add(this.lblOperationComment);
            this.groupOperationChange.Controls.Add(this.memoOperationComment);
            this.groupOperationChange.Controls.Add(this.lblOperationDopDate);
            this.groupOperationChange.Controls.Add(this.lblOperationDopNumber);
            this.groupOperationChange.Controls.Add(this.txtOperationDopNumber);
            this.groupOperationChange.Controls.Add(this.dateOperationDopDate);
            this.groupOperationChange.Controls.Add(this.lblOperationDopSogl);
            this.groupOperationChange.Location = new System.Drawing.Point(2, 2);
            this.groupOperationChange.Name = "groupOperationChange";
            this.groupOperationChange.Size = new System.Drawing.Size(672, 92);
            this.groupOperationChange.TabIndex = 198;
            this.groupOperationChange.Text = "Операция:  Изменение реквизитов Договора";
            // 
            // lblOperationDate
            // 
            this.lblOperationDate.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblOperationDate.Location = new System.Drawing.Point(6, 27);
            this.lblOperationDate.Name = "lblOperationDate";
            this.lblOperationDate.Size = new System.Drawing.Size(81, 13);
            this.lblOperationDate.TabIndex = 206;
            this.lblOperationDate.Text = "Дата операции:";
            // 
            // dateOperationDate
            // 
            this.dateOperationDate.EditValue = null;
            this.dateOperationDate.Location = new System.Drawing.Point(93, 24);
            this.dateOperationDate.Name = "dateOperationDate";
            this.dateOperationDate.Properties.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.dateOperationDate.Properties.Appearance.Options.UseForeColor = true;
            this.dateOperationDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dateOperationDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateOperationDate.Size = new System.Drawing.Size(100, 20);
            this.dateOperationDate.TabIndex = 0;
            this.dateOperationDate.TabStop = false;
            // 
            // lblOperationComment
            // 
            this.lblOperationComment.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblOperationComment.Location = new System.Drawing.Point(16, 53);
            this.lblOperationComment.Name = "lblOperationComment";
            this.lblOperationComment.Size = new System.Drawing.Size(71, 13);
            this.lblOperationComment.TabIndex = 204;
            this.lblOperationComment.Text = "Комментарий:";
            // 
            // memoOperationComment
            // 
            this.memoOperationComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoOperationComment.Location = new System.Drawing.Point(93, 50);
            this.memoOperationComment.Name = "memoOperationComment";
            this.memoOperationComment.Properties.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.memoOperationComment.Properties.Appearance.Options.UseForeColor = true;
            this.memoOperationComment.Size = new System.Drawing.Size(574, 37);
            this.memoOperationComment.TabIndex = 3;
            this.memoOperationComment.TabStop = false;
            // 
            // lblOperationDopDate
            // 
            this.lblOperationDopDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOperationDopDate.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblOperationDopDate.Location = new System.Drawing.Point(410, 27);
            this.lblOperationDopDate.Name = "lblOperationDopDate";
            this.lblOperationDopDate.Size = new System.Drawing.Size(26, 13);
            this.lblOperationDopDate.TabIndex = 202;
            this.lblOperationDopDate.Text = "Дата";
            // 
            // lblOperationDopNumber
            // 
            this.lblOperationDopNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOperationDopNumber.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblOperationDopNumber.Location = new System.Drawing.Point(548, 27);
            this.lblOperationDopNumber.Name = "lblOperationDopNumber";
            this.lblOperationDopNumber.Size = new System.Drawing.Size(13, 13);
            this.lblOperationDopNumber.TabIndex = 201;
            this.lblOperationDopNumber.Text = "№";
            // 
            // txtOperationDopNumber
            // 
            this.txtOperationDopNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOperationDopNumber.Location = new System.Drawing.Point(567, 24);
            this.txtOperationDopNumber.Name = "txtOperationDopNumber";
            this.txtOperationDopNumber.Properties.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.txtOperationDopNumber.Properties.Appearance.Options.UseForeColor = true;
            this.txtOperationDopNumber.Size = new System.Drawing.Size(100, 20);
            this.txtOperationDopNumber.TabIndex = 2;
            // 
            // dateOperationDopDate
            // 
            this.dateOperationDopDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateOperationDopDate.EditValue = null;
            this.dateOperationDopDate.Location = new System.Drawing.Point(442, 24);
            this.dateOperationDopDate.Name = "dateOperationDopDate";
            this.dateOperationDopDate.Properties.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.dateOperationDopDate.Properties.Appearance.Options.UseForeColor = true;
            this.dateOperationDopDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dateOperationDopDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateOperationDopDate.Size = new System.Drawing.Size(100, 20);
            this.dateOperationDopDate.TabIndex = 1;
            this.dateOperationDopDate.TabStop = false;
            // 
            // lblOperationDopSogl
            // 
            this.lblOperationDopSogl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOperationDopSogl.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblOperationDopSogl.Location = new System.Drawing.Point(341, 27);
            this.lblOperationDopSogl.Name = "lblOperationDopSogl";
            this.lblOperationDopSogl.Size = new System.Drawing.Size(63, 13);
            this.lblOperationDopSogl.TabIndex = 199;
            this.lblOperationDopSogl.Text = "Доп. согл-е:";
            // 
            // groupDogovor
            // 
            this.groupDogovor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupDogovor.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupDogovor.AppearanceCaption.Options.UseFont = true;
            this.groupDogovor.Controls.Add(this.labelControl1);
            this.groupDogovor.Controls.Add(this.txtName);
            this.groupDogovor.Controls.Add(this.cmbPenyaSrok);
            this.groupDogovor.Controls.Add(this.labelControl29);
            this.groupDogovor.Controls.Add(this.cmbNachislPeriod);
            this.groupDogovor.Controls.Add(this.labelControl5);
            this.groupDogovor.Controls.Add(this.txtPenya);
            this.groupDogovor.Controls.Add(this.labelControl15);
            this.groupDogovor.Controls.Add(this.labelControl13);
            this.groupDogovor.Controls.Add(this.txtMonthPlate);
            this.groupDogovor.Controls.Add(this.labelControl8);
            this.groupDogovor.Controls.Add(this.dateDateDeistviaEnd);
            this.groupDogovor.Controls.Add(this.labelControl12);
            this.groupDogovor.Controls.Add(this.dateDateDeistviaBegin);
            this.groupDogovor.Controls.Add(this.labelControl6);
            this.groupDogovor.Controls.Add(this.dateDateNachislEnd);
            this.groupDogovor.Controls.Add(this.labelControl3);
            this.groupDogovor.Controls.Add(this.dateDateNachislBegin);
            this.groupDogovor.Controls.Add(this.labelControl14);
            this.groupDogovor.Controls.Add(this.btnEditArendator);
            this.groupDogovor.Controls.Add(this.labelControl11);
            this.groupDogovor.Controls.Add(this.dateDate);
            this.groupDogovor.Controls.Add(this.labelControl2);
            this.groupDogovor.Controls.Add(this.txtNumber);
            this.groupDogovor.Location = new System.Drawing.Point(2, 125);
            this.groupDogovor.Name = "groupDogovor";
            this.groupDogovor.ShowCaption = false;
            this.groupDogovor.Size = new System.Drawing.Size(672, 165);
            this.groupDogovor.TabIndex = 207;
            this.groupDogovor.Text = "Договор";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(335, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(68, 13);
            this.labelControl1.TabIndex = 184;
            this.labelControl1.Text = "Содержание:";
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.Location = new System.Drawing.Point(409, 8);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(258, 20);
            this.txtName.TabIndex = 183;
            // 
            // cmbPenyaSrok
            // 
            this.cmbPenyaSrok.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPenyaSrok.Location = new System.Drawing.Point(409, 138);
            this.cmbPenyaSrok.Name = "cmbPenyaSrok";
            this.cmbPenyaSrok.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmbPenyaSrok.Properties.DropDownRows = 15;
            this.cmbPenyaSrok.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPenyaSrok.Size = new System.Drawing.Size(258, 20);
            this.cmbPenyaSrok.TabIndex = 169;
            this.cmbPenyaSrok.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbPenyaSrok_ButtonClick);
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(258, 115);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(145, 13);
            this.labelControl29.TabIndex = 182;
            this.labelControl29.Text = "Периодичность начислений:";
            // 
            // cmbNachislPeriod
            // 
            this.cmbNachislPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbNachislPeriod.Location = new System.Drawing.Point(409, 112);
            this.cmbNachislPeriod.Name = "cmbNachislPeriod";
            this.cmbNachislPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmbNachislPeriod.Properties.DropDownRows = 15;
            this.cmbNachislPeriod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbNachislPeriod.Size = new System.Drawing.Size(258, 20);
            this.cmbNachislPeriod.TabIndex = 168;
            this.cmbNachislPeriod.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbNachislPeriod_ButtonClick);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(64, 141);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(66, 13);
            this.labelControl5.TabIndex = 181;
            this.labelControl5.Text = "Размер пени:";
            // 
            // txtPenya
            // 
            this.txtPenya.Location = new System.Drawing.Point(136, 138);
            this.txtPenya.Name = "txtPenya";
            this.txtPenya.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPenya.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPenya.Properties.EditFormat.FormatString = "##0.00";
            this.txtPenya.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPenya.Properties.Mask.EditMask = "##0.00";
            this.txtPenya.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPenya.Size = new System.Drawing.Size(47, 20);
            this.txtPenya.TabIndex = 170;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(285, 141);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(118, 13);
            this.labelControl15.TabIndex = 180;
            this.labelControl15.Text = "Срок начисления пени:";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(11, 115);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(119, 13);
            this.labelControl13.TabIndex = 179;
            this.labelControl13.Text = "Сумма ар.платы в мес.:";
            // 
            // txtMonthPlate
            // 
            this.txtMonthPlate.Location = new System.Drawing.Point(136, 112);
            this.txtMonthPlate.Name = "txtMonthPlate";
            this.txtMonthPlate.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMonthPlate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMonthPlate.Properties.EditFormat.FormatString = "### ### ##0.00";
            this.txtMonthPlate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonthPlate.Properties.Mask.EditMask = "### ### ##0.00";
            this.txtMonthPlate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonthPlate.Size = new System.Drawing.Size(100, 20);
            this.txtMonthPlate.TabIndex = 167;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(292, 89);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(111, 13);
            this.labelControl8.TabIndex = 178;
            this.labelControl8.Text = "Окончание действия:";
            // 
            // dateDateDeistviaEnd
            // 
            this.dateDateDeistviaEnd.EditValue = null;
            this.dateDateDeistviaEnd.Location = new System.Drawing.Point(409, 86);
            this.dateDateDeistviaEnd.Name = "dateDateDeistviaEnd";
            this.dateDateDeistviaEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dateDateDeistviaEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateDateDeistviaEnd.Size = new System.Drawing.Size(100, 20);
            this.dateDateDeistviaEnd.TabIndex = 166;
            this.dateDateDeistviaEnd.TabStop = false;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(38, 89);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(92, 13);
            this.labelControl12.TabIndex = 177;
            this.labelControl12.Text = "Начало действия:";
            // 
            // dateDateDeistviaBegin
            // 
            this.dateDateDeistviaBegin.EditValue = null;
            this.dateDateDeistviaBegin.Location = new System.Drawing.Point(136, 86);
            this.dateDateDeistviaBegin.Name = "dateDateDeistviaBegin";
            this.dateDateDeistviaBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dateDateDeistviaBegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateDateDeistviaBegin.Size = new System.Drawing.Size(100, 20);
            this.dateDateDeistviaBegin.TabIndex = 165;
            this.dateDateDeistviaBegin.TabStop = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(303, 63);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(100, 13);
            this.labelControl6.TabIndex = 176;
            this.labelControl6.Text = "Дата расторжения:";
            // 
            // dateDateNachislEnd
            // 
            this.dateDateNachislEnd.EditValue = null;
            this.dateDateNachislEnd.Location = new System.Drawing.Point(409, 60);
            this.dateDateNachislEnd.Name = "dateDateNachislEnd";
            this.dateDateNachislEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dateDateNachislEnd.Properties.ReadOnly = true;
            this.dateDateNachislEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateDateNachislEnd.Size = new System.Drawing.Size(100, 20);
            this.dateDateNachislEnd.TabIndex = 164;
            this.dateDateNachislEnd.TabStop = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(27, 63);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(103, 13);
            this.labelControl3.TabIndex = 175;
            this.labelControl3.Text = "Начало начислений:";
            // 
            // dateDateNachislBegin
            // 
            this.dateDateNachislBegin.EditValue = null;
            this.dateDateNachislBegin.Location = new System.Drawing.Point(136, 60);
            this.dateDateNachislBegin.Name = "dateDateNachislBegin";
            this.dateDateNachislBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dateDateNachislBegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateDateNachislBegin.Size = new System.Drawing.Size(100, 20);
            this.dateDateNachislBegin.TabIndex = 163;
            this.dateDateNachislBegin.TabStop = false;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(27, 37);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(60, 13);
            this.labelControl14.TabIndex = 174;
            this.labelControl14.Text = "Арендатор:";
            // 
            // btnEditArendator
            // 
            this.btnEditArendator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditArendator.Location = new System.Drawing.Point(93, 34);
            this.btnEditArendator.Name = "btnEditArendator";
            this.btnEditArendator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEditArendator.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEditArendator.Size = new System.Drawing.Size(574, 20);
            this.btnEditArendator.TabIndex = 161;
            this.btnEditArendator.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditArendator_ButtonClick);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(199, 11);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(16, 13);
            this.labelControl11.TabIndex = 173;
            this.labelControl11.Text = "от:";
            // 
            // dateDate
            // 
            this.dateDate.EditValue = null;
            this.dateDate.Location = new System.Drawing.Point(221, 8);
            this.dateDate.Name = "dateDate";
            this.dateDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dateDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateDate.Size = new System.Drawing.Size(100, 20);
            this.dateDate.TabIndex = 160;
            this.dateDate.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(70, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(17, 13);
            this.labelControl2.TabIndex = 171;
            this.labelControl2.Text = "№:";
            // 
            // txtNumber
            // 
            this.txtNumber.Location = new System.Drawing.Point(93, 8);
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(100, 20);
            this.txtNumber.TabIndex = 159;
            // 
            // cmbTypeDogovor
            // 
            this.cmbTypeDogovor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbTypeDogovor.Location = new System.Drawing.Point(8, 100);
            this.cmbTypeDogovor.Name = "cmbTypeDogovor";
            this.cmbTypeDogovor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmbTypeDogovor.Properties.DropDownRows = 15;
            this.cmbTypeDogovor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTypeDogovor.Size = new System.Drawing.Size(187, 20);
            this.cmbTypeDogovor.TabIndex = 183;
            this.cmbTypeDogovor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbTypeDogovor_ButtonClick);
            // 
            // imgComboCategoryDogovor
            // 
            this.imgComboCategoryDogovor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.imgComboCategoryDogovor.Location = new System.Drawing.Point(518, 100);
            this.imgComboCategoryDogovor.Name = "imgComboCategoryDogovor";
            this.imgComboCategoryDogovor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.imgComboCategoryDogovor.Size = new System.Drawing.Size(151, 20);
            this.imgComboCategoryDogovor.TabIndex = 208;
            this.imgComboCategoryDogovor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.imgComboCategoryDogovor_ButtonClick);
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl4.Location = new System.Drawing.Point(454, 103);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(58, 13);
            this.labelControl4.TabIndex = 209;
            this.labelControl4.Text = "Категория:";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 296);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageComment;
            this.xtraTabControl1.Size = new System.Drawing.Size(676, 138);
            this.xtraTabControl1.TabIndex = 211;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageComment,
            this.xtraTabPageYearPlata});
            // 
            // xtraTabPageComment
            // 
            this.xtraTabPageComment.Controls.Add(this.memoComment);
            this.xtraTabPageComment.Name = "xtraTabPageComment";
            this.xtraTabPageComment.Size = new System.Drawing.Size(670, 110);
            this.xtraTabPageComment.Text = "Комментарий";
            // 
            // memoComment
            // 
            this.memoComment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoComment.Location = new System.Drawing.Point(0, 0);
            this.memoComment.Name = "memoComment";
            this.memoComment.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoComment.Size = new System.Drawing.Size(670, 110);
            this.memoComment.TabIndex = 13;
            this.memoComment.TabStop = false;
            // 
            // xtraTabPageYearPlata
            // 
            this.xtraTabPageYearPlata.Controls.Add(this.gridControlYearPlata);
            this.xtraTabPageYearPlata.Controls.Add(this.panelControl1);
            this.xtraTabPageYearPlata.Name = "xtraTabPageYearPlata";
            this.xtraTabPageYearPlata.Size = new System.Drawing.Size(670, 110);
            this.xtraTabPageYearPlata.Text = "Годовые платы";
            // 
            // gridControlYearPlata
            // 
            this.gridControlYearPlata.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlYearPlata.Location = new System.Drawing.Point(0, 0);
            this.gridControlYearPlata.MainView = this.gridViewYearPlata;
            this.gridControlYearPlata.Name = "gridControlYearPlata";
            this.gridControlYearPlata.Size = new System.Drawing.Size(642, 110);
            this.gridControlYearPlata.TabIndex = 212;
            this.gridControlYearPlata.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewYearPlata});
            // 
            // gridViewYearPlata
            // 
            this.gridViewYearPlata.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewYearPlata.GridControl = this.gridControlYearPlata;
            this.gridViewYearPlata.Name = "gridViewYearPlata";
            this.gridViewYearPlata.OptionsBehavior.Editable = false;
            this.gridViewYearPlata.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnYearPlataDelete);
            this.panelControl1.Controls.Add(this.btnYearPlataEdit);
            this.panelControl1.Controls.Add(this.btnYearPlataAdd);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl1.Location = new System.Drawing.Point(642, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(28, 110);
            this.panelControl1.TabIndex = 213;
            // 
            // btnYearPlataDelete
            // 
            this.btnYearPlataDelete.ImageIndex = 3;
            this.btnYearPlataDelete.ImageList = this.imageCollection1;
            this.btnYearPlataDelete.Location = new System.Drawing.Point(2, 44);
            this.btnYearPlataDelete.Name = "btnYearPlataDelete";
            this.btnYearPlataDelete.Size = new System.Drawing.Size(24, 20);
            this.btnYearPlataDelete.TabIndex = 4;
            this.btnYearPlataDelete.ToolTip = "Добавление Балансодержателя";
            this.btnYearPlataDelete.Click += new System.EventHandler(this.btnYearPlataDelete_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "printer.png");
            this.imageCollection1.Images.SetKeyName(1, "document--plus.png");
            this.imageCollection1.Images.SetKeyName(2, "documentpencil.png");
            this.imageCollection1.Images.SetKeyName(3, "document--minus.png");
            // 
            // btnYearPlataEdit
            // 
            this.btnYearPlataEdit.ImageIndex = 2;
            this.btnYearPlataEdit.ImageList = this.imageCollection1;
            this.btnYearPlataEdit.Location = new System.Drawing.Point(2, 23);
            this.btnYearPlataEdit.Name = "btnYearPlataEdit";
            this.btnYearPlataEdit.Size = new System.Drawing.Size(24, 20);
            this.btnYearPlataEdit.TabIndex = 3;
            this.btnYearPlataEdit.ToolTip = "Добавление Балансодержателя";
            this.btnYearPlataEdit.Click += new System.EventHandler(this.btnYearPlataEdit_Click);
            // 
            // btnYearPlataAdd
            // 
            this.btnYearPlataAdd.ImageIndex = 1;
            this.btnYearPlataAdd.ImageList = this.imageCollection1;
            this.btnYearPlataAdd.Location = new System.Drawing.Point(2, 2);
            this.btnYearPlataAdd.Name = "btnYearPlataAdd";
            this.btnYearPlataAdd.Size = new System.Drawing.Size(24, 20);
            this.btnYearPlataAdd.TabIndex = 2;
            this.btnYearPlataAdd.ToolTip = "Добавление Балансодержателя";
            this.btnYearPlataAdd.Click += new System.EventHandler(this.btnYearPlataAdd_Click);
            // 
            // formEdit_Dogovor
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(676, 459);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.cmbTypeDogovor);
            this.Controls.Add(this.imgComboCategoryDogovor);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.groupDogovor);
            this.Controls.Add(this.groupOperationChange);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "formEdit_Dogovor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = " Редактирование Договора";
            this.Load += new System.EventHandler(this.formEdit_Dogovor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupOperationChange)).EndInit();
            this.groupOperationChange.ResumeLayout(false);
            this.groupOperationChange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateOperationDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOperationDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoOperationComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperationDopNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOperationDopDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOperationDopDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDogovor)).EndInit();
            this.groupDogovor.ResumeLayout(false);
            this.groupDogovor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPenyaSrok.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNachislPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPenya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonthPlate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateDeistviaEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateDeistviaEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateDeistviaBegin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateDeistviaBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateNachislEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateNachislEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateNachislBegin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateNachislBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditArendator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTypeDogovor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgComboCategoryDogovor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageComment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).EndInit();
            this.xtraTabPageYearPlata.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYearPlata)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYearPlata)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.GroupControl groupOperationChange;
        private DevExpress.XtraEditors.LabelControl lblOperationComment;
        private DevExpress.XtraEditors.MemoEdit memoOperationComment;
        private DevExpress.XtraEditors.LabelControl lblOperationDopDate;
        private DevExpress.XtraEditors.LabelControl lblOperationDopNumber;
        private DevExpress.XtraEditors.TextEdit txtOperationDopNumber;
        private DevExpress.XtraEditors.DateEdit dateOperationDopDate;
        private DevExpress.XtraEditors.LabelControl lblOperationDopSogl;
        private DevExpress.XtraEditors.LabelControl lblOperationDate;
        private DevExpress.XtraEditors.DateEdit dateOperationDate;
        private DevExpress.XtraEditors.GroupControl groupDogovor;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPenyaSrok;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTypeDogovor;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.ComboBoxEdit cmbNachislPeriod;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtPenya;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtMonthPlate;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit dateDateDeistviaEnd;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.DateEdit dateDateDeistviaBegin;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit dateDateNachislEnd;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dateDateNachislBegin;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.ButtonEdit btnEditArendator;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.DateEdit dateDate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtNumber;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgComboCategoryDogovor;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageComment;
        private DevExpress.XtraEditors.MemoEdit memoComment;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageYearPlata;
        private DevExpress.XtraGrid.GridControl gridControlYearPlata;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewYearPlata;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.SimpleButton btnYearPlataDelete;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.SimpleButton btnYearPlataEdit;
        private DevExpress.XtraEditors.SimpleButton btnYearPlataAdd;
    }
}
