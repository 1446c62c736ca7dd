namespace DalvoTia.Arenda.Form
{
    partial class formEdit_Operation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formEdit_Operation));
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.cmbDateOperation = new DevExpress.XtraEditors.DateEdit();
            this.lblValue = new DevExpress.XtraEditors.LabelControl();
            this.memoComment = new DevExpress.XtraEditors.MemoEdit();
            this.lblComment = new DevExpress.XtraEditors.LabelControl();
            this.lblDataOperation = new DevExpress.XtraEditors.LabelControl();
            this.btnEditRenter = new DevExpress.XtraEditors.ButtonEdit();
            this.lblRenter = new DevExpress.XtraEditors.LabelControl();
            this.lblTypesOfPaymant = new DevExpress.XtraEditors.LabelControl();
            this.cmbTypesOfPaymant = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbOperation = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblOperation = new DevExpress.XtraEditors.LabelControl();
            this.lblBudgetClassificationCode = new DevExpress.XtraEditors.LabelControl();
            this.btnEditBudgetClassificationCode = new DevExpress.XtraEditors.ButtonEdit();
            this.panelControlFooter = new DevExpress.XtraEditors.PanelControl();
            this.btnDetailing = new DevExpress.XtraEditors.SimpleButton();
            this.txtValue = new DevExpress.XtraEditors.CalcEdit();
            this.panelControlHeader = new DevExpress.XtraEditors.PanelControl();
            this.groupControlDynamic = new DevExpress.XtraEditors.GroupControl();
            this.lblAdditionalAgreementComment = new DevExpress.XtraEditors.LabelControl();
            this.lblAdditionalAgreementDate = new DevExpress.XtraEditors.LabelControl();
            this.txtAdditionalAgreementNumber = new DevExpress.XtraEditors.TextEdit();
            this.cmbAdditionalAgreementDate = new DevExpress.XtraEditors.DateEdit();
            this.lblAdditionalAgreementNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtlblAdditionalAgreementComment = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateOperation.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateOperation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditRenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTypesOfPaymant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOperation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditBudgetClassificationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFooter)).BeginInit();
            this.panelControlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlHeader)).BeginInit();
            this.panelControlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDynamic)).BeginInit();
            this.groupControlDynamic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdditionalAgreementNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAdditionalAgreementDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAdditionalAgreementDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtlblAdditionalAgreementComment.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(416, 197);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 23);
            this.btnCancel.TabIndex = 22;
            this.btnCancel.Text = "Отмена";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSave.Location = new System.Drawing.Point(522, 197);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 23);
            this.btnSave.TabIndex = 23;
            this.btnSave.Text = "Сохранить";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cmbDateOperation
            // 
            this.cmbDateOperation.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbDateOperation.EditValue = null;
            this.cmbDateOperation.Location = new System.Drawing.Point(92, 12);
            this.cmbDateOperation.Name = "cmbDateOperation";
            this.cmbDateOperation.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbDateOperation.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbDateOperation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDateOperation.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmbDateOperation.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.cmbDateOperation.Size = new System.Drawing.Size(125, 22);
            this.cmbDateOperation.TabIndex = 3;
            this.cmbDateOperation.TabStop = false;
            this.cmbDateOperation.EditValueChanged += new System.EventHandler(this.cmbDateOperation_EditValueChanged);
            this.cmbDateOperation.Validating += new System.ComponentModel.CancelEventHandler(this.cmbDateOperation_Validating);
            // 
            // lblValue
            // 
            this.lblValue.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblValue.Location = new System.Drawing.Point(365, 93);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(49, 16);
            this.lblValue.TabIndex = 18;
            this.lblValue.Text = "Сумма:";
            // 
            // memoComment
            // 
            this.memoComment.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.memoComment.Location = new System.Drawing.Point(137, 118);
            this.memoComment.Name = "memoComment";
            this.memoComment.Size = new System.Drawing.Size(485, 73);
            this.memoComment.TabIndex = 21;
            this.memoComment.TabStop = false;
            // 
            // lblComment
            // 
            this.lblComment.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblComment.Location = new System.Drawing.Point(23, 120);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(88, 16);
            this.lblComment.TabIndex = 20;
            this.lblComment.Text = "Примечание:";
            // 
            // lblDataOperation
            // 
            this.lblDataOperation.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblDataOperation.Location = new System.Drawing.Point(23, 15);
            this.lblDataOperation.Name = "lblDataOperation";
            this.lblDataOperation.Size = new System.Drawing.Size(39, 16);
            this.lblDataOperation.TabIndex = 2;
            this.lblDataOperation.Text = "Дата:";
            // 
            // btnEditRenter
            // 
            this.btnEditRenter.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnEditRenter.Location = new System.Drawing.Point(240, 34);
            this.btnEditRenter.Name = "btnEditRenter";
            this.btnEditRenter.Properties.Appearance.Options.UseTextOptions = true;
            this.btnEditRenter.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnEditRenter.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.btnEditRenter.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnEditRenter.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.btnEditRenter.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnEditRenter.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.btnEditRenter.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnEditRenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnEditRenter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEditRenter.Size = new System.Drawing.Size(382, 22);
            this.btnEditRenter.TabIndex = 15;
            this.btnEditRenter.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditRenter_ButtonClick);
            // 
            // lblRenter
            // 
            this.lblRenter.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblRenter.Location = new System.Drawing.Point(137, 37);
            this.lblRenter.Name = "lblRenter";
            this.lblRenter.Size = new System.Drawing.Size(78, 16);
            this.lblRenter.TabIndex = 14;
            this.lblRenter.Text = "Арендатор:";
            // 
            // lblTypesOfPaymant
            // 
            this.lblTypesOfPaymant.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblTypesOfPaymant.Location = new System.Drawing.Point(23, 9);
            this.lblTypesOfPaymant.Name = "lblTypesOfPaymant";
            this.lblTypesOfPaymant.Size = new System.Drawing.Size(192, 16);
            this.lblTypesOfPaymant.TabIndex = 12;
            this.lblTypesOfPaymant.Text = "Вид платежного документа:";
            // 
            // cmbTypesOfPaymant
            // 
            this.cmbTypesOfPaymant.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbTypesOfPaymant.Location = new System.Drawing.Point(240, 6);
            this.cmbTypesOfPaymant.Name = "cmbTypesOfPaymant";
            this.cmbTypesOfPaymant.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTypesOfPaymant.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTypesOfPaymant.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.cmbTypesOfPaymant.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTypesOfPaymant.Properties.AppearanceItemDisabled.Options.UseTextOptions = true;
            this.cmbTypesOfPaymant.Properties.AppearanceItemDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTypesOfPaymant.Properties.AppearanceItemHighlight.Options.UseTextOptions = true;
            this.cmbTypesOfPaymant.Properties.AppearanceItemHighlight.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTypesOfPaymant.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.cmbTypesOfPaymant.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTypesOfPaymant.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cmbTypesOfPaymant.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTypesOfPaymant.Size = new System.Drawing.Size(382, 22);
            this.cmbTypesOfPaymant.TabIndex = 13;
            this.cmbTypesOfPaymant.TabStop = false;
            this.cmbTypesOfPaymant.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbTypesOfPaymant_ButtonPressed);
            // 
            // cmbOperation
            // 
            this.cmbOperation.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbOperation.Location = new System.Drawing.Point(431, 9);
            this.cmbOperation.Name = "cmbOperation";
            this.cmbOperation.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbOperation.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbOperation.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.cmbOperation.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbOperation.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.cmbOperation.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbOperation.Properties.AppearanceItemDisabled.Options.UseTextOptions = true;
            this.cmbOperation.Properties.AppearanceItemDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbOperation.Properties.AppearanceItemHighlight.Options.UseTextOptions = true;
            this.cmbOperation.Properties.AppearanceItemHighlight.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbOperation.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.cmbOperation.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbOperation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOperation.Properties.DropDownRows = 10;
            this.cmbOperation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbOperation.Size = new System.Drawing.Size(191, 22);
            this.cmbOperation.TabIndex = 5;
            this.cmbOperation.TabStop = false;
            this.cmbOperation.SelectedIndexChanged += new System.EventHandler(this.cmbOperation_SelectedIndexChanged);
            // 
            // lblOperation
            // 
            this.lblOperation.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblOperation.Location = new System.Drawing.Point(240, 15);
            this.lblOperation.Name = "lblOperation";
            this.lblOperation.Size = new System.Drawing.Size(174, 16);
            this.lblOperation.TabIndex = 4;
            this.lblOperation.Text = "Наименование операции:";
            // 
            // lblBudgetClassificationCode
            // 
            this.lblBudgetClassificationCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblBudgetClassificationCode.Location = new System.Drawing.Point(185, 65);
            this.lblBudgetClassificationCode.Name = "lblBudgetClassificationCode";
            this.lblBudgetClassificationCode.Size = new System.Drawing.Size(30, 16);
            this.lblBudgetClassificationCode.TabIndex = 16;
            this.lblBudgetClassificationCode.Text = "КБК:";
            // 
            // btnEditBudgetClassificationCode
            // 
            this.btnEditBudgetClassificationCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnEditBudgetClassificationCode.Location = new System.Drawing.Point(240, 62);
            this.btnEditBudgetClassificationCode.Name = "btnEditBudgetClassificationCode";
            this.btnEditBudgetClassificationCode.Properties.Appearance.Options.UseTextOptions = true;
            this.btnEditBudgetClassificationCode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnEditBudgetClassificationCode.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.btnEditBudgetClassificationCode.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnEditBudgetClassificationCode.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.btnEditBudgetClassificationCode.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnEditBudgetClassificationCode.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.btnEditBudgetClassificationCode.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnEditBudgetClassificationCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnEditBudgetClassificationCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEditBudgetClassificationCode.Size = new System.Drawing.Size(382, 22);
            this.btnEditBudgetClassificationCode.TabIndex = 17;
            this.btnEditBudgetClassificationCode.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditBudgetClassificationCode_ButtonPressed);
            // 
            // panelControlFooter
            // 
            this.panelControlFooter.AutoSize = true;
            this.panelControlFooter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelControlFooter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlFooter.Controls.Add(this.btnDetailing);
            this.panelControlFooter.Controls.Add(this.btnSave);
            this.panelControlFooter.Controls.Add(this.cmbTypesOfPaymant);
            this.panelControlFooter.Controls.Add(this.btnCancel);
            this.panelControlFooter.Controls.Add(this.lblBudgetClassificationCode);
            this.panelControlFooter.Controls.Add(this.lblComment);
            this.panelControlFooter.Controls.Add(this.btnEditBudgetClassificationCode);
            this.panelControlFooter.Controls.Add(this.memoComment);
            this.panelControlFooter.Controls.Add(this.lblTypesOfPaymant);
            this.panelControlFooter.Controls.Add(this.lblRenter);
            this.panelControlFooter.Controls.Add(this.lblValue);
            this.panelControlFooter.Controls.Add(this.btnEditRenter);
            this.panelControlFooter.Controls.Add(this.txtValue);
            this.panelControlFooter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlFooter.Location = new System.Drawing.Point(0, 154);
            this.panelControlFooter.Name = "panelControlFooter";
            this.panelControlFooter.Size = new System.Drawing.Size(634, 223);
            this.panelControlFooter.TabIndex = 11;
            // 
            // btnDetailing
            // 
            this.btnDetailing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDetailing.Location = new System.Drawing.Point(137, 197);
            this.btnDetailing.Name = "btnDetailing";
            this.btnDetailing.Size = new System.Drawing.Size(150, 23);
            this.btnDetailing.TabIndex = 24;
            this.btnDetailing.Text = "Детализация";
            this.btnDetailing.Visible = false;
            this.btnDetailing.Click += new System.EventHandler(this.btnDetailing_Click);
            // 
            // txtValue
            // 
            this.txtValue.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtValue.Location = new System.Drawing.Point(431, 90);
            this.txtValue.Name = "txtValue";
            this.txtValue.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtValue.Properties.DisplayFormat.FormatString = "0.00";
            this.txtValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtValue.Properties.EditFormat.FormatString = "0.00";
            this.txtValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtValue.Properties.Mask.EditMask = "###########0.00";
            this.txtValue.Size = new System.Drawing.Size(191, 22);
            this.txtValue.TabIndex = 19;
            // 
            // panelControlHeader
            // 
            this.panelControlHeader.AutoSize = true;
            this.panelControlHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlHeader.Controls.Add(this.cmbOperation);
            this.panelControlHeader.Controls.Add(this.lblDataOperation);
            this.panelControlHeader.Controls.Add(this.cmbDateOperation);
            this.panelControlHeader.Controls.Add(this.lblOperation);
            this.panelControlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlHeader.Location = new System.Drawing.Point(0, 117);
            this.panelControlHeader.Name = "panelControlHeader";
            this.panelControlHeader.Size = new System.Drawing.Size(634, 37);
            this.panelControlHeader.TabIndex = 1;
            // 
            // groupControlDynamic
            // 
            this.groupControlDynamic.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("groupControlDynamic.CaptionImageOptions.Image")));
            this.groupControlDynamic.Controls.Add(this.lblAdditionalAgreementComment);
            this.groupControlDynamic.Controls.Add(this.lblAdditionalAgreementDate);
            this.groupControlDynamic.Controls.Add(this.txtAdditionalAgreementNumber);
            this.groupControlDynamic.Controls.Add(this.cmbAdditionalAgreementDate);
            this.groupControlDynamic.Controls.Add(this.lblAdditionalAgreementNumber);
            this.groupControlDynamic.Controls.Add(this.txtlblAdditionalAgreementComment);
            this.groupControlDynamic.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControlDynamic.Location = new System.Drawing.Point(0, 0);
            this.groupControlDynamic.Name = "groupControlDynamic";
            this.groupControlDynamic.Size = new System.Drawing.Size(634, 117);
            this.groupControlDynamic.TabIndex = 256;
            this.groupControlDynamic.Text = "Дополнительное соглашение";
            this.groupControlDynamic.Visible = false;
            // 
            // lblAdditionalAgreementComment
            // 
            this.lblAdditionalAgreementComment.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblAdditionalAgreementComment.Location = new System.Drawing.Point(23, 70);
            this.lblAdditionalAgreementComment.Name = "lblAdditionalAgreementComment";
            this.lblAdditionalAgreementComment.Size = new System.Drawing.Size(95, 16);
            this.lblAdditionalAgreementComment.TabIndex = 12;
            this.lblAdditionalAgreementComment.Text = "Комментарий:";
            // 
            // lblAdditionalAgreementDate
            // 
            this.lblAdditionalAgreementDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblAdditionalAgreementDate.Location = new System.Drawing.Point(79, 46);
            this.lblAdditionalAgreementDate.Name = "lblAdditionalAgreementDate";
            this.lblAdditionalAgreementDate.Size = new System.Drawing.Size(39, 16);
            this.lblAdditionalAgreementDate.TabIndex = 7;
            this.lblAdditionalAgreementDate.Text = "Дата:";
            // 
            // txtAdditionalAgreementNumber
            // 
            this.txtAdditionalAgreementNumber.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtAdditionalAgreementNumber.EditValue = "";
            this.txtAdditionalAgreementNumber.Location = new System.Drawing.Point(311, 43);
            this.txtAdditionalAgreementNumber.Name = "txtAdditionalAgreementNumber";
            this.txtAdditionalAgreementNumber.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAdditionalAgreementNumber.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAdditionalAgreementNumber.Properties.Mask.EditMask = "### ### ##0.00";
            this.txtAdditionalAgreementNumber.Size = new System.Drawing.Size(120, 22);
            this.txtAdditionalAgreementNumber.TabIndex = 10;
            // 
            // cmbAdditionalAgreementDate
            // 
            this.cmbAdditionalAgreementDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbAdditionalAgreementDate.EditValue = null;
            this.cmbAdditionalAgreementDate.Location = new System.Drawing.Point(137, 43);
            this.cmbAdditionalAgreementDate.Name = "cmbAdditionalAgreementDate";
            this.cmbAdditionalAgreementDate.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbAdditionalAgreementDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbAdditionalAgreementDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAdditionalAgreementDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmbAdditionalAgreementDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.cmbAdditionalAgreementDate.Size = new System.Drawing.Size(125, 22);
            this.cmbAdditionalAgreementDate.TabIndex = 8;
            this.cmbAdditionalAgreementDate.TabStop = false;
            // 
            // lblAdditionalAgreementNumber
            // 
            this.lblAdditionalAgreementNumber.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblAdditionalAgreementNumber.Location = new System.Drawing.Point(280, 46);
            this.lblAdditionalAgreementNumber.Name = "lblAdditionalAgreementNumber";
            this.lblAdditionalAgreementNumber.Size = new System.Drawing.Size(15, 16);
            this.lblAdditionalAgreementNumber.TabIndex = 9;
            this.lblAdditionalAgreementNumber.Text = "№";
            // 
            // txtlblAdditionalAgreementComment
            // 
            this.txtlblAdditionalAgreementComment.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtlblAdditionalAgreementComment.EditValue = "";
            this.txtlblAdditionalAgreementComment.Location = new System.Drawing.Point(137, 68);
            this.txtlblAdditionalAgreementComment.Name = "txtlblAdditionalAgreementComment";
            this.txtlblAdditionalAgreementComment.Properties.Appearance.Options.UseTextOptions = true;
            this.txtlblAdditionalAgreementComment.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtlblAdditionalAgreementComment.Size = new System.Drawing.Size(485, 43);
            this.txtlblAdditionalAgreementComment.TabIndex = 11;
            // 
            // formEdit_Operation
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(634, 410);
            this.Controls.Add(this.panelControlFooter);
            this.Controls.Add(this.panelControlHeader);
            this.Controls.Add(this.groupControlDynamic);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(650, 250);
            this.Name = "formEdit_Operation";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = " Редактирование Операции";
            this.Load += new System.EventHandler(this.formEdit_Operation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateOperation.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateOperation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditRenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTypesOfPaymant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOperation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditBudgetClassificationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFooter)).EndInit();
            this.panelControlFooter.ResumeLayout(false);
            this.panelControlFooter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlHeader)).EndInit();
            this.panelControlHeader.ResumeLayout(false);
            this.panelControlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDynamic)).EndInit();
            this.groupControlDynamic.ResumeLayout(false);
            this.groupControlDynamic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdditionalAgreementNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAdditionalAgreementDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAdditionalAgreementDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtlblAdditionalAgreementComment.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.DateEdit cmbDateOperation;
        private DevExpress.XtraEditors.LabelControl lblValue;
        private DevExpress.XtraEditors.MemoEdit memoComment;
        private DevExpress.XtraEditors.LabelControl lblComment;
        private DevExpress.XtraEditors.LabelControl lblDataOperation;
        private DevExpress.XtraEditors.ButtonEdit btnEditRenter;
        private DevExpress.XtraEditors.LabelControl lblRenter;
        private DevExpress.XtraEditors.LabelControl lblTypesOfPaymant;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTypesOfPaymant;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOperation;
        private DevExpress.XtraEditors.LabelControl lblOperation;
        private DevExpress.XtraEditors.LabelControl lblBudgetClassificationCode;
        private DevExpress.XtraEditors.ButtonEdit btnEditBudgetClassificationCode;
        private DevExpress.XtraEditors.PanelControl panelControlFooter;
        private DevExpress.XtraEditors.PanelControl panelControlHeader;
        private DevExpress.XtraEditors.CalcEdit txtValue;
        private DevExpress.XtraEditors.GroupControl groupControlDynamic;
        private DevExpress.XtraEditors.LabelControl lblAdditionalAgreementComment;
        private DevExpress.XtraEditors.LabelControl lblAdditionalAgreementDate;
        private DevExpress.XtraEditors.TextEdit txtAdditionalAgreementNumber;
        private DevExpress.XtraEditors.DateEdit cmbAdditionalAgreementDate;
        private DevExpress.XtraEditors.LabelControl lblAdditionalAgreementNumber;
        private DevExpress.XtraEditors.MemoEdit txtlblAdditionalAgreementComment;
        private DevExpress.XtraEditors.SimpleButton btnDetailing;
    }
}
