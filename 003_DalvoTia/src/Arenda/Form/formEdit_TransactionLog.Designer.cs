namespace DalvoTia.Arenda.Form
{
    partial class formEdit_TransactionLog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formEdit_TransactionLog));
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlFooter = new DevExpress.XtraEditors.PanelControl();
            this.panelControlPayment = new DevExpress.XtraEditors.PanelControl();
            this.dateOperation = new DevExpress.XtraEditors.DateEdit();
            this.gpDateOperation = new DevExpress.XtraEditors.GroupControl();
            this.gpTransactionLogOperation = new DevExpress.XtraEditors.GroupControl();
            this.cmbTransactionLogOperation = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gpYear = new DevExpress.XtraEditors.GroupControl();
            this.txtYear = new DevExpress.XtraEditors.TextEdit();
            this.gpQuarter = new DevExpress.XtraEditors.GroupControl();
            this.cmbQuarter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gpNote = new DevExpress.XtraEditors.GroupControl();
            this.memoNote = new DevExpress.XtraEditors.MemoEdit();
            this.gpContract = new DevExpress.XtraEditors.GroupControl();
            this.btnContract = new DevExpress.XtraEditors.ButtonEdit();
            this.gpSupplementaryAgreementNumber = new DevExpress.XtraEditors.GroupControl();
            this.txtSupplementaryAgreementNumber = new DevExpress.XtraEditors.TextEdit();
            this.gpSupplementaryAgreementDate = new DevExpress.XtraEditors.GroupControl();
            this.dateSupplementaryAgreementDate = new DevExpress.XtraEditors.DateEdit();
            this.gpExpiration = new DevExpress.XtraEditors.GroupControl();
            this.gpTermination = new DevExpress.XtraEditors.GroupControl();
            this.dateTermination = new DevExpress.XtraEditors.DateEdit();
            this.gpAmount = new DevExpress.XtraEditors.GroupControl();
            this.calcAmount = new DevExpress.XtraEditors.CalcEdit();
            this.gpMonth = new DevExpress.XtraEditors.GroupControl();
            this.cmbMonth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gpInterestAccrual = new DevExpress.XtraEditors.GroupControl();
            this.dateInterestAccrual = new DevExpress.XtraEditors.DateEdit();
            this.gpHalfYear = new DevExpress.XtraEditors.GroupControl();
            this.cmbHalfYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gpRenter = new DevExpress.XtraEditors.GroupControl();
            this.btnRenter = new DevExpress.XtraEditors.ButtonEdit();
            this.dateExpiration = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFooter)).BeginInit();
            this.panelControlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOperation.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOperation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpDateOperation)).BeginInit();
            this.gpDateOperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpTransactionLogOperation)).BeginInit();
            this.gpTransactionLogOperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransactionLogOperation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpYear)).BeginInit();
            this.gpYear.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpQuarter)).BeginInit();
            this.gpQuarter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQuarter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpNote)).BeginInit();
            this.gpNote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpContract)).BeginInit();
            this.gpContract.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnContract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpSupplementaryAgreementNumber)).BeginInit();
            this.gpSupplementaryAgreementNumber.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplementaryAgreementNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpSupplementaryAgreementDate)).BeginInit();
            this.gpSupplementaryAgreementDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateSupplementaryAgreementDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSupplementaryAgreementDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpExpiration)).BeginInit();
            this.gpExpiration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpTermination)).BeginInit();
            this.gpTermination.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTermination.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTermination.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpAmount)).BeginInit();
            this.gpAmount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpMonth)).BeginInit();
            this.gpMonth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpInterestAccrual)).BeginInit();
            this.gpInterestAccrual.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateInterestAccrual.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateInterestAccrual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpHalfYear)).BeginInit();
            this.gpHalfYear.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHalfYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpRenter)).BeginInit();
            this.gpRenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnRenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateExpiration.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateExpiration.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(266, 8);
            this.btn_Cancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(100, 23);
            this.btn_Cancel.TabIndex = 203;
            this.btn_Cancel.Text = "Отмена";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Save.Location = new System.Drawing.Point(372, 8);
            this.btn_Save.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(100, 23);
            this.btn_Save.TabIndex = 202;
            this.btn_Save.Text = "Сохранить";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // panelControlFooter
            // 
            this.panelControlFooter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlFooter.Controls.Add(this.btn_Cancel);
            this.panelControlFooter.Controls.Add(this.btn_Save);
            this.panelControlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlFooter.Location = new System.Drawing.Point(0, 712);
            this.panelControlFooter.Name = "panelControlFooter";
            this.panelControlFooter.Size = new System.Drawing.Size(484, 39);
            this.panelControlFooter.TabIndex = 219;
            // 
            // panelControlPayment
            // 
            this.panelControlPayment.AutoSize = true;
            this.panelControlPayment.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlPayment.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlPayment.Location = new System.Drawing.Point(0, 0);
            this.panelControlPayment.Name = "panelControlPayment";
            this.panelControlPayment.Size = new System.Drawing.Size(484, 0);
            this.panelControlPayment.TabIndex = 220;
            // 
            // dateOperation
            // 
            this.dateOperation.Dock = System.Windows.Forms.DockStyle.Top;
            this.dateOperation.EditValue = null;
            this.dateOperation.Location = new System.Drawing.Point(2, 21);
            this.dateOperation.Name = "dateOperation";
            this.dateOperation.Properties.Appearance.Options.UseFont = true;
            this.dateOperation.Properties.Appearance.Options.UseTextOptions = true;
            this.dateOperation.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateOperation.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.dateOperation.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateOperation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOperation.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateOperation.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dateOperation.Size = new System.Drawing.Size(480, 22);
            this.dateOperation.TabIndex = 221;
            // 
            // gpDateOperation
            // 
            this.gpDateOperation.AutoSize = true;
            this.gpDateOperation.Controls.Add(this.dateOperation);
            this.gpDateOperation.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpDateOperation.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gpDateOperation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gpDateOperation.Location = new System.Drawing.Point(0, 0);
            this.gpDateOperation.Name = "gpDateOperation";
            this.gpDateOperation.Size = new System.Drawing.Size(484, 45);
            this.gpDateOperation.TabIndex = 225;
            this.gpDateOperation.Text = "Дата операции";
            // 
            // gpTransactionLogOperation
            // 
            this.gpTransactionLogOperation.AutoSize = true;
            this.gpTransactionLogOperation.Controls.Add(this.cmbTransactionLogOperation);
            this.gpTransactionLogOperation.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpTransactionLogOperation.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gpTransactionLogOperation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gpTransactionLogOperation.Location = new System.Drawing.Point(0, 45);
            this.gpTransactionLogOperation.Name = "gpTransactionLogOperation";
            this.gpTransactionLogOperation.Size = new System.Drawing.Size(484, 45);
            this.gpTransactionLogOperation.TabIndex = 226;
            this.gpTransactionLogOperation.Text = "Операция";
            // 
            // cmbTransactionLogOperation
            // 
            this.cmbTransactionLogOperation.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbTransactionLogOperation.Location = new System.Drawing.Point(2, 21);
            this.cmbTransactionLogOperation.Name = "cmbTransactionLogOperation";
            this.cmbTransactionLogOperation.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTransactionLogOperation.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTransactionLogOperation.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.cmbTransactionLogOperation.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTransactionLogOperation.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.cmbTransactionLogOperation.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTransactionLogOperation.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.cmbTransactionLogOperation.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTransactionLogOperation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTransactionLogOperation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTransactionLogOperation.Size = new System.Drawing.Size(480, 22);
            this.cmbTransactionLogOperation.TabIndex = 222;
            this.cmbTransactionLogOperation.SelectedIndexChanged += new System.EventHandler(this.cmbTransactionLogOperation_SelectedIndexChanged);
            // 
            // gpYear
            // 
            this.gpYear.AutoSize = true;
            this.gpYear.Controls.Add(this.txtYear);
            this.gpYear.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpYear.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gpYear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gpYear.Location = new System.Drawing.Point(0, 315);
            this.gpYear.Name = "gpYear";
            this.gpYear.Size = new System.Drawing.Size(484, 45);
            this.gpYear.TabIndex = 227;
            this.gpYear.Text = "Год";
            this.gpYear.Visible = false;
            // 
            // txtYear
            // 
            this.txtYear.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtYear.Location = new System.Drawing.Point(2, 21);
            this.txtYear.Name = "txtYear";
            this.txtYear.Properties.Appearance.Options.UseFont = true;
            this.txtYear.Properties.Appearance.Options.UseTextOptions = true;
            this.txtYear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtYear.Properties.DisplayFormat.FormatString = "\\d\\d\\d\\d";
            this.txtYear.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtYear.Properties.EditFormat.FormatString = "\\d\\d\\d\\d";
            this.txtYear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtYear.Properties.Mask.EditMask = "\\d\\d\\d\\d";
            this.txtYear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtYear.Size = new System.Drawing.Size(480, 22);
            this.txtYear.TabIndex = 223;
            // 
            // gpQuarter
            // 
            this.gpQuarter.AutoSize = true;
            this.gpQuarter.Controls.Add(this.cmbQuarter);
            this.gpQuarter.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpQuarter.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gpQuarter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gpQuarter.Location = new System.Drawing.Point(0, 225);
            this.gpQuarter.Name = "gpQuarter";
            this.gpQuarter.Size = new System.Drawing.Size(484, 45);
            this.gpQuarter.TabIndex = 228;
            this.gpQuarter.Text = "Квартал";
            this.gpQuarter.Visible = false;
            // 
            // cmbQuarter
            // 
            this.cmbQuarter.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbQuarter.Location = new System.Drawing.Point(2, 21);
            this.cmbQuarter.Name = "cmbQuarter";
            this.cmbQuarter.Properties.Appearance.Options.UseFont = true;
            this.cmbQuarter.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbQuarter.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbQuarter.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cmbQuarter.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbQuarter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbQuarter.Properties.DisplayFormat.FormatString = "d";
            this.cmbQuarter.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cmbQuarter.Properties.EditFormat.FormatString = "d";
            this.cmbQuarter.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cmbQuarter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbQuarter.Size = new System.Drawing.Size(480, 22);
            this.cmbQuarter.TabIndex = 223;
            // 
            // gpNote
            // 
            this.gpNote.AutoSize = true;
            this.gpNote.Controls.Add(this.memoNote);
            this.gpNote.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpNote.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gpNote.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gpNote.Location = new System.Drawing.Point(0, 630);
            this.gpNote.Name = "gpNote";
            this.gpNote.Size = new System.Drawing.Size(484, 73);
            this.gpNote.TabIndex = 229;
            this.gpNote.Text = "Примечание";
            // 
            // memoNote
            // 
            this.memoNote.Dock = System.Windows.Forms.DockStyle.Top;
            this.memoNote.Location = new System.Drawing.Point(2, 21);
            this.memoNote.Name = "memoNote";
            this.memoNote.Properties.Appearance.Options.UseFont = true;
            this.memoNote.Properties.Appearance.Options.UseTextOptions = true;
            this.memoNote.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.memoNote.Properties.DisplayFormat.FormatString = "d";
            this.memoNote.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.memoNote.Properties.EditFormat.FormatString = "d";
            this.memoNote.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.memoNote.Size = new System.Drawing.Size(480, 50);
            this.memoNote.TabIndex = 223;
            // 
            // gpContract
            // 
            this.gpContract.AutoSize = true;
            this.gpContract.Controls.Add(this.btnContract);
            this.gpContract.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpContract.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gpContract.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gpContract.Location = new System.Drawing.Point(0, 90);
            this.gpContract.Name = "gpContract";
            this.gpContract.Size = new System.Drawing.Size(484, 45);
            this.gpContract.TabIndex = 230;
            this.gpContract.Text = "Договор";
            this.gpContract.Visible = false;
            // 
            // btnContract
            // 
            this.btnContract.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnContract.Location = new System.Drawing.Point(2, 21);
            this.btnContract.Name = "btnContract";
            this.btnContract.Properties.Appearance.Options.UseTextOptions = true;
            this.btnContract.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnContract.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.btnContract.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnContract.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.btnContract.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnContract.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.btnContract.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnContract.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnContract.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnContract.Size = new System.Drawing.Size(480, 22);
            this.btnContract.TabIndex = 221;
            this.btnContract.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnContract_ButtonPressed);
            // 
            // gpSupplementaryAgreementNumber
            // 
            this.gpSupplementaryAgreementNumber.AutoSize = true;
            this.gpSupplementaryAgreementNumber.Controls.Add(this.txtSupplementaryAgreementNumber);
            this.gpSupplementaryAgreementNumber.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpSupplementaryAgreementNumber.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gpSupplementaryAgreementNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gpSupplementaryAgreementNumber.Location = new System.Drawing.Point(0, 360);
            this.gpSupplementaryAgreementNumber.Name = "gpSupplementaryAgreementNumber";
            this.gpSupplementaryAgreementNumber.Size = new System.Drawing.Size(484, 45);
            this.gpSupplementaryAgreementNumber.TabIndex = 231;
            this.gpSupplementaryAgreementNumber.Text = "Номер дополнительного соглашения";
            this.gpSupplementaryAgreementNumber.Visible = false;
            // 
            // txtSupplementaryAgreementNumber
            // 
            this.txtSupplementaryAgreementNumber.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtSupplementaryAgreementNumber.Location = new System.Drawing.Point(2, 21);
            this.txtSupplementaryAgreementNumber.Name = "txtSupplementaryAgreementNumber";
            this.txtSupplementaryAgreementNumber.Properties.Appearance.Options.UseFont = true;
            this.txtSupplementaryAgreementNumber.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSupplementaryAgreementNumber.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtSupplementaryAgreementNumber.Properties.DisplayFormat.FormatString = "d";
            this.txtSupplementaryAgreementNumber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSupplementaryAgreementNumber.Properties.EditFormat.FormatString = "d";
            this.txtSupplementaryAgreementNumber.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSupplementaryAgreementNumber.Size = new System.Drawing.Size(480, 22);
            this.txtSupplementaryAgreementNumber.TabIndex = 223;
            // 
            // gpSupplementaryAgreementDate
            // 
            this.gpSupplementaryAgreementDate.AutoSize = true;
            this.gpSupplementaryAgreementDate.Controls.Add(this.dateSupplementaryAgreementDate);
            this.gpSupplementaryAgreementDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpSupplementaryAgreementDate.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gpSupplementaryAgreementDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gpSupplementaryAgreementDate.Location = new System.Drawing.Point(0, 405);
            this.gpSupplementaryAgreementDate.Name = "gpSupplementaryAgreementDate";
            this.gpSupplementaryAgreementDate.Size = new System.Drawing.Size(484, 45);
            this.gpSupplementaryAgreementDate.TabIndex = 232;
            this.gpSupplementaryAgreementDate.Text = "Дата дополнительного соглашения";
            this.gpSupplementaryAgreementDate.Visible = false;
            // 
            // dateSupplementaryAgreementDate
            // 
            this.dateSupplementaryAgreementDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.dateSupplementaryAgreementDate.EditValue = null;
            this.dateSupplementaryAgreementDate.Location = new System.Drawing.Point(2, 21);
            this.dateSupplementaryAgreementDate.Name = "dateSupplementaryAgreementDate";
            this.dateSupplementaryAgreementDate.Properties.Appearance.Options.UseFont = true;
            this.dateSupplementaryAgreementDate.Properties.Appearance.Options.UseTextOptions = true;
            this.dateSupplementaryAgreementDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateSupplementaryAgreementDate.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.dateSupplementaryAgreementDate.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateSupplementaryAgreementDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateSupplementaryAgreementDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateSupplementaryAgreementDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dateSupplementaryAgreementDate.Size = new System.Drawing.Size(480, 22);
            this.dateSupplementaryAgreementDate.TabIndex = 222;
            // 
            // gpExpiration
            // 
            this.gpExpiration.AutoSize = true;
            this.gpExpiration.Controls.Add(this.dateExpiration);
            this.gpExpiration.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpExpiration.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gpExpiration.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gpExpiration.Location = new System.Drawing.Point(0, 450);
            this.gpExpiration.Name = "gpExpiration";
            this.gpExpiration.Size = new System.Drawing.Size(484, 45);
            this.gpExpiration.TabIndex = 233;
            this.gpExpiration.Text = "Окончание срока действия договора";
            this.gpExpiration.Visible = false;
            // 
            // gpTermination
            // 
            this.gpTermination.AutoSize = true;
            this.gpTermination.Controls.Add(this.dateTermination);
            this.gpTermination.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpTermination.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gpTermination.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gpTermination.Location = new System.Drawing.Point(0, 495);
            this.gpTermination.Name = "gpTermination";
            this.gpTermination.Size = new System.Drawing.Size(484, 45);
            this.gpTermination.TabIndex = 234;
            this.gpTermination.Text = "Дата расторжения";
            this.gpTermination.Visible = false;
            // 
            // dateTermination
            // 
            this.dateTermination.Dock = System.Windows.Forms.DockStyle.Top;
            this.dateTermination.EditValue = null;
            this.dateTermination.Location = new System.Drawing.Point(2, 21);
            this.dateTermination.Name = "dateTermination";
            this.dateTermination.Properties.Appearance.Options.UseFont = true;
            this.dateTermination.Properties.Appearance.Options.UseTextOptions = true;
            this.dateTermination.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateTermination.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.dateTermination.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateTermination.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTermination.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateTermination.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dateTermination.Size = new System.Drawing.Size(480, 22);
            this.dateTermination.TabIndex = 222;
            // 
            // gpAmount
            // 
            this.gpAmount.AutoSize = true;
            this.gpAmount.Controls.Add(this.calcAmount);
            this.gpAmount.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpAmount.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gpAmount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gpAmount.Location = new System.Drawing.Point(0, 585);
            this.gpAmount.Name = "gpAmount";
            this.gpAmount.Size = new System.Drawing.Size(484, 45);
            this.gpAmount.TabIndex = 235;
            this.gpAmount.Text = "Сумма";
            this.gpAmount.Visible = false;
            // 
            // calcAmount
            // 
            this.calcAmount.Dock = System.Windows.Forms.DockStyle.Top;
            this.calcAmount.Location = new System.Drawing.Point(2, 21);
            this.calcAmount.Name = "calcAmount";
            this.calcAmount.Properties.Appearance.Options.UseFont = true;
            this.calcAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.calcAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.calcAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcAmount.Properties.DisplayFormat.FormatString = "n";
            this.calcAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcAmount.Properties.EditFormat.FormatString = "n";
            this.calcAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcAmount.Properties.Mask.EditMask = "n";
            this.calcAmount.Size = new System.Drawing.Size(480, 22);
            this.calcAmount.TabIndex = 224;
            // 
            // gpMonth
            // 
            this.gpMonth.AutoSize = true;
            this.gpMonth.Controls.Add(this.cmbMonth);
            this.gpMonth.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpMonth.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gpMonth.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gpMonth.Location = new System.Drawing.Point(0, 180);
            this.gpMonth.Name = "gpMonth";
            this.gpMonth.Size = new System.Drawing.Size(484, 45);
            this.gpMonth.TabIndex = 236;
            this.gpMonth.Text = "Месяц";
            this.gpMonth.Visible = false;
            // 
            // cmbMonth
            // 
            this.cmbMonth.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbMonth.Location = new System.Drawing.Point(2, 21);
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbMonth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbMonth.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.cmbMonth.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbMonth.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.cmbMonth.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbMonth.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.cmbMonth.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMonth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbMonth.Size = new System.Drawing.Size(480, 22);
            this.cmbMonth.TabIndex = 223;
            // 
            // gpInterestAccrual
            // 
            this.gpInterestAccrual.AutoSize = true;
            this.gpInterestAccrual.Controls.Add(this.dateInterestAccrual);
            this.gpInterestAccrual.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpInterestAccrual.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gpInterestAccrual.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gpInterestAccrual.Location = new System.Drawing.Point(0, 540);
            this.gpInterestAccrual.Name = "gpInterestAccrual";
            this.gpInterestAccrual.Size = new System.Drawing.Size(484, 45);
            this.gpInterestAccrual.TabIndex = 237;
            this.gpInterestAccrual.Text = "Дата начисления пени";
            this.gpInterestAccrual.Visible = false;
            // 
            // dateInterestAccrual
            // 
            this.dateInterestAccrual.Dock = System.Windows.Forms.DockStyle.Top;
            this.dateInterestAccrual.EditValue = null;
            this.dateInterestAccrual.Location = new System.Drawing.Point(2, 21);
            this.dateInterestAccrual.Name = "dateInterestAccrual";
            this.dateInterestAccrual.Properties.Appearance.Options.UseFont = true;
            this.dateInterestAccrual.Properties.Appearance.Options.UseTextOptions = true;
            this.dateInterestAccrual.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateInterestAccrual.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.dateInterestAccrual.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateInterestAccrual.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateInterestAccrual.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateInterestAccrual.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dateInterestAccrual.Size = new System.Drawing.Size(480, 22);
            this.dateInterestAccrual.TabIndex = 223;
            // 
            // gpHalfYear
            // 
            this.gpHalfYear.AutoSize = true;
            this.gpHalfYear.Controls.Add(this.cmbHalfYear);
            this.gpHalfYear.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpHalfYear.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gpHalfYear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gpHalfYear.Location = new System.Drawing.Point(0, 270);
            this.gpHalfYear.Name = "gpHalfYear";
            this.gpHalfYear.Size = new System.Drawing.Size(484, 45);
            this.gpHalfYear.TabIndex = 238;
            this.gpHalfYear.Text = "Полугодие";
            this.gpHalfYear.Visible = false;
            // 
            // cmbHalfYear
            // 
            this.cmbHalfYear.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbHalfYear.Location = new System.Drawing.Point(2, 21);
            this.cmbHalfYear.Name = "cmbHalfYear";
            this.cmbHalfYear.Properties.Appearance.Options.UseFont = true;
            this.cmbHalfYear.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbHalfYear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbHalfYear.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cmbHalfYear.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbHalfYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbHalfYear.Properties.DisplayFormat.FormatString = "d";
            this.cmbHalfYear.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cmbHalfYear.Properties.EditFormat.FormatString = "d";
            this.cmbHalfYear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cmbHalfYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbHalfYear.Size = new System.Drawing.Size(480, 22);
            this.cmbHalfYear.TabIndex = 223;
            // 
            // gpRenter
            // 
            this.gpRenter.AutoSize = true;
            this.gpRenter.Controls.Add(this.btnRenter);
            this.gpRenter.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpRenter.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gpRenter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gpRenter.Location = new System.Drawing.Point(0, 135);
            this.gpRenter.Name = "gpRenter";
            this.gpRenter.Size = new System.Drawing.Size(484, 45);
            this.gpRenter.TabIndex = 239;
            this.gpRenter.Text = "Арендатор";
            this.gpRenter.Visible = false;
            // 
            // btnRenter
            // 
            this.btnRenter.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnRenter.Location = new System.Drawing.Point(2, 21);
            this.btnRenter.Name = "btnRenter";
            this.btnRenter.Properties.Appearance.Options.UseTextOptions = true;
            this.btnRenter.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnRenter.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.btnRenter.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnRenter.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.btnRenter.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnRenter.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.btnRenter.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnRenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnRenter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnRenter.Size = new System.Drawing.Size(480, 22);
            this.btnRenter.TabIndex = 221;
            this.btnRenter.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnRenter_ButtonPressed);
            // 
            // dateExpiration
            // 
            this.dateExpiration.Dock = System.Windows.Forms.DockStyle.Top;
            this.dateExpiration.EditValue = null;
            this.dateExpiration.Location = new System.Drawing.Point(2, 21);
            this.dateExpiration.Name = "dateExpiration";
            this.dateExpiration.Properties.Appearance.Options.UseFont = true;
            this.dateExpiration.Properties.Appearance.Options.UseTextOptions = true;
            this.dateExpiration.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateExpiration.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.dateExpiration.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateExpiration.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateExpiration.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateExpiration.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dateExpiration.Size = new System.Drawing.Size(480, 22);
            this.dateExpiration.TabIndex = 223;
            // 
            // formEdit_TransactionLog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(484, 751);
            this.Controls.Add(this.gpNote);
            this.Controls.Add(this.gpAmount);
            this.Controls.Add(this.gpInterestAccrual);
            this.Controls.Add(this.gpTermination);
            this.Controls.Add(this.gpExpiration);
            this.Controls.Add(this.gpSupplementaryAgreementDate);
            this.Controls.Add(this.gpSupplementaryAgreementNumber);
            this.Controls.Add(this.gpYear);
            this.Controls.Add(this.gpHalfYear);
            this.Controls.Add(this.gpQuarter);
            this.Controls.Add(this.gpMonth);
            this.Controls.Add(this.gpRenter);
            this.Controls.Add(this.gpContract);
            this.Controls.Add(this.gpTransactionLogOperation);
            this.Controls.Add(this.gpDateOperation);
            this.Controls.Add(this.panelControlFooter);
            this.Controls.Add(this.panelControlPayment);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 40);
            this.Name = "formEdit_TransactionLog";
            this.Text = "Журнал операций";
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFooter)).EndInit();
            this.panelControlFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOperation.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOperation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpDateOperation)).EndInit();
            this.gpDateOperation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpTransactionLogOperation)).EndInit();
            this.gpTransactionLogOperation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransactionLogOperation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpYear)).EndInit();
            this.gpYear.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpQuarter)).EndInit();
            this.gpQuarter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbQuarter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpNote)).EndInit();
            this.gpNote.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpContract)).EndInit();
            this.gpContract.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnContract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpSupplementaryAgreementNumber)).EndInit();
            this.gpSupplementaryAgreementNumber.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplementaryAgreementNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpSupplementaryAgreementDate)).EndInit();
            this.gpSupplementaryAgreementDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateSupplementaryAgreementDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSupplementaryAgreementDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpExpiration)).EndInit();
            this.gpExpiration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpTermination)).EndInit();
            this.gpTermination.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateTermination.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTermination.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpAmount)).EndInit();
            this.gpAmount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.calcAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpMonth)).EndInit();
            this.gpMonth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpInterestAccrual)).EndInit();
            this.gpInterestAccrual.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateInterestAccrual.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateInterestAccrual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpHalfYear)).EndInit();
            this.gpHalfYear.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbHalfYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpRenter)).EndInit();
            this.gpRenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnRenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateExpiration.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateExpiration.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        private DevExpress.XtraEditors.PanelControl panelControlFooter;
        private DevExpress.XtraEditors.PanelControl panelControlPayment;
        private DevExpress.XtraEditors.DateEdit dateOperation;
        private DevExpress.XtraEditors.GroupControl gpDateOperation;
        private DevExpress.XtraEditors.GroupControl gpTransactionLogOperation;
        private DevExpress.XtraEditors.GroupControl gpYear;
        private DevExpress.XtraEditors.GroupControl gpQuarter;
        private DevExpress.XtraEditors.ComboBoxEdit cmbQuarter;
        private DevExpress.XtraEditors.GroupControl gpNote;
        private DevExpress.XtraEditors.GroupControl gpContract;
        private DevExpress.XtraEditors.GroupControl gpSupplementaryAgreementNumber;
        private DevExpress.XtraEditors.GroupControl gpSupplementaryAgreementDate;
        private DevExpress.XtraEditors.GroupControl gpExpiration;
        private DevExpress.XtraEditors.GroupControl gpTermination;
        private DevExpress.XtraEditors.GroupControl gpAmount;
        private DevExpress.XtraEditors.GroupControl gpMonth;
        private DevExpress.XtraEditors.GroupControl gpInterestAccrual;
        private DevExpress.XtraEditors.ButtonEdit btnContract;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTransactionLogOperation;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMonth;
        private DevExpress.XtraEditors.DateEdit dateSupplementaryAgreementDate;
        private DevExpress.XtraEditors.TextEdit txtSupplementaryAgreementNumber;
        private DevExpress.XtraEditors.TextEdit txtYear;
        private DevExpress.XtraEditors.DateEdit dateTermination;
        private DevExpress.XtraEditors.DateEdit dateInterestAccrual;
        private DevExpress.XtraEditors.CalcEdit calcAmount;
        private DevExpress.XtraEditors.MemoEdit memoNote;
        private DevExpress.XtraEditors.GroupControl gpHalfYear;
        private DevExpress.XtraEditors.ComboBoxEdit cmbHalfYear;
        private DevExpress.XtraEditors.GroupControl gpRenter;
        private DevExpress.XtraEditors.ButtonEdit btnRenter;
        private DevExpress.XtraEditors.DateEdit dateExpiration;
    }
}
