namespace DalvoTia.Arenda.Form
{
    partial class form_Selection<T>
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
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlContract = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControlSelection = new DevExpress.XtraTab.XtraTabControl();
            this.xtraPageContract = new DevExpress.XtraTab.XtraTabPage();
            this.lblCounterPartyContract = new DevExpress.XtraEditors.LabelControl();
            this.btnCounterPartyContract = new DevExpress.XtraEditors.ButtonEdit();
            this.lblCoefficientContract = new DevExpress.XtraEditors.LabelControl();
            this.btnCoefficientContract = new DevExpress.XtraEditors.ButtonEdit();
            this.btnEstimatedAreaContract = new DevExpress.XtraEditors.ButtonEdit();
            this.lblEstimatedAreaContract = new DevExpress.XtraEditors.LabelControl();
            this.btnTypeOfUseContract = new DevExpress.XtraEditors.ButtonEdit();
            this.lblTypeOfUseContract = new DevExpress.XtraEditors.LabelControl();
            this.lblInterestRateContract = new DevExpress.XtraEditors.LabelControl();
            this.btnInterestRateContract = new DevExpress.XtraEditors.ButtonEdit();
            this.cmbTypeOfCalculationContract = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTypeOfCalculationContract = new DevExpress.XtraEditors.LabelControl();
            this.lblBalanceHolderContract = new DevExpress.XtraEditors.LabelControl();
            this.btnBalanceHolderContract = new DevExpress.XtraEditors.ButtonEdit();
            this.cmbDateIntervalEndContract = new DevExpress.XtraEditors.DateEdit();
            this.cmbDateToEndContract = new DevExpress.XtraEditors.DateEdit();
            this.cmbDateSinceEndContract = new DevExpress.XtraEditors.DateEdit();
            this.cmbDateIntervalStartContract = new DevExpress.XtraEditors.DateEdit();
            this.cmbDateToStartContract = new DevExpress.XtraEditors.DateEdit();
            this.lblDateIntervalEndContract = new DevExpress.XtraEditors.LabelControl();
            this.lblDateIntervalStartContract = new DevExpress.XtraEditors.LabelControl();
            this.lblDateToEndContract = new DevExpress.XtraEditors.LabelControl();
            this.lblDateToStartContract = new DevExpress.XtraEditors.LabelControl();
            this.lblDateSinceEndContract = new DevExpress.XtraEditors.LabelControl();
            this.cmbDateSinceStartContract = new DevExpress.XtraEditors.DateEdit();
            this.lblDateSinceStartContract = new DevExpress.XtraEditors.LabelControl();
            this.xtraPageCounterparty = new DevExpress.XtraTab.XtraTabPage();
            this.btnCategoryCounterparty = new DevExpress.XtraEditors.ButtonEdit();
            this.btnGroupCounterparty = new DevExpress.XtraEditors.ButtonEdit();
            this.btnStatusCounterparty = new DevExpress.XtraEditors.ButtonEdit();
            this.btnViewCounterparty = new DevExpress.XtraEditors.ButtonEdit();
            this.btnTypeInstitution = new DevExpress.XtraEditors.ButtonEdit();
            this.lblStatusCounterparty = new DevExpress.XtraEditors.LabelControl();
            this.lblViewCounterparty = new DevExpress.XtraEditors.LabelControl();
            this.lblTypeInstitution = new DevExpress.XtraEditors.LabelControl();
            this.lblGroupCounterparty = new DevExpress.XtraEditors.LabelControl();
            this.lblCategoryCounterparty = new DevExpress.XtraEditors.LabelControl();
            this.xtraPageOperation = new DevExpress.XtraTab.XtraTabPage();
            this.cmbTypesOfPaymentOperation = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblOperation = new DevExpress.XtraEditors.LabelControl();
            this.lblBudgetClassificationCodeOperation = new DevExpress.XtraEditors.LabelControl();
            this.btnEditBudgetClassificationCodeOperation = new DevExpress.XtraEditors.ButtonEdit();
            this.lblTypesOfPaymantOperation = new DevExpress.XtraEditors.LabelControl();
            this.lblRenterOperation = new DevExpress.XtraEditors.LabelControl();
            this.btnRenterOperation = new DevExpress.XtraEditors.ButtonEdit();
            this.cmbDateEndOperation = new DevExpress.XtraEditors.DateEdit();
            this.lblDateEndOperation = new DevExpress.XtraEditors.LabelControl();
            this.cmbDateStartOperation = new DevExpress.XtraEditors.DateEdit();
            this.lblDateStartOperation = new DevExpress.XtraEditors.LabelControl();
            this.cmbOperation = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControlRenter = new DevExpress.XtraEditors.PanelControl();
            this.lblFrequencyOfCharges = new DevExpress.XtraEditors.LabelControl();
            this.btnFrequencyOfChargesRenter = new DevExpress.XtraEditors.ButtonEdit();
            this.cmbAccrualsDateToEndRenter = new DevExpress.XtraEditors.DateEdit();
            this.cmbAccrualsDateSinceEndRenter = new DevExpress.XtraEditors.DateEdit();
            this.cmbAccrualsDateToStartRenter = new DevExpress.XtraEditors.DateEdit();
            this.lblAccrualsDateToEndRenter = new DevExpress.XtraEditors.LabelControl();
            this.lblAccrualsDateToStartRenter = new DevExpress.XtraEditors.LabelControl();
            this.lblAccrualsDateSinceEndRenter = new DevExpress.XtraEditors.LabelControl();
            this.cmbAccrualsDateSinceStartRenter = new DevExpress.XtraEditors.DateEdit();
            this.lblAccrualsDateSinceStartRenter = new DevExpress.XtraEditors.LabelControl();
            this.panelControlFooter = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContract)).BeginInit();
            this.panelControlContract.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlSelection)).BeginInit();
            this.xtraTabControlSelection.SuspendLayout();
            this.xtraPageContract.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCounterPartyContract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCoefficientContract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEstimatedAreaContract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTypeOfUseContract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInterestRateContract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTypeOfCalculationContract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBalanceHolderContract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateIntervalEndContract.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateIntervalEndContract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateToEndContract.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateToEndContract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateSinceEndContract.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateSinceEndContract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateIntervalStartContract.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateIntervalStartContract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateToStartContract.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateToStartContract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateSinceStartContract.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateSinceStartContract.Properties)).BeginInit();
            this.xtraPageCounterparty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCategoryCounterparty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGroupCounterparty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStatusCounterparty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnViewCounterparty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTypeInstitution.Properties)).BeginInit();
            this.xtraPageOperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTypesOfPaymentOperation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditBudgetClassificationCodeOperation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRenterOperation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateEndOperation.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateEndOperation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateStartOperation.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateStartOperation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOperation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlRenter)).BeginInit();
            this.panelControlRenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFrequencyOfChargesRenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccrualsDateToEndRenter.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccrualsDateToEndRenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccrualsDateSinceEndRenter.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccrualsDateSinceEndRenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccrualsDateToStartRenter.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccrualsDateToStartRenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccrualsDateSinceStartRenter.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccrualsDateSinceStartRenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFooter)).BeginInit();
            this.panelControlFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(411, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(305, 6);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "ОК";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // panelControlContract
            // 
            this.panelControlContract.AutoSize = true;
            this.panelControlContract.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelControlContract.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlContract.Controls.Add(this.xtraTabControlSelection);
            this.panelControlContract.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlContract.Location = new System.Drawing.Point(0, 0);
            this.panelControlContract.Name = "panelControlContract";
            this.panelControlContract.Size = new System.Drawing.Size(534, 305);
            this.panelControlContract.TabIndex = 4;
            // 
            // xtraTabControlSelection
            // 
            this.xtraTabControlSelection.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControlSelection.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControlSelection.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtraTabControlSelection.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlSelection.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControlSelection.Name = "xtraTabControlSelection";
            this.xtraTabControlSelection.SelectedTabPage = this.xtraPageContract;
            this.xtraTabControlSelection.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControlSelection.Size = new System.Drawing.Size(534, 305);
            this.xtraTabControlSelection.TabIndex = 4;
            this.xtraTabControlSelection.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraPageContract,
            this.xtraPageCounterparty,
            this.xtraPageOperation});
            // 
            // xtraPageContract
            // 
            this.xtraPageContract.Controls.Add(this.lblCounterPartyContract);
            this.xtraPageContract.Controls.Add(this.btnCounterPartyContract);
            this.xtraPageContract.Controls.Add(this.lblCoefficientContract);
            this.xtraPageContract.Controls.Add(this.btnCoefficientContract);
            this.xtraPageContract.Controls.Add(this.btnEstimatedAreaContract);
            this.xtraPageContract.Controls.Add(this.lblEstimatedAreaContract);
            this.xtraPageContract.Controls.Add(this.btnTypeOfUseContract);
            this.xtraPageContract.Controls.Add(this.lblTypeOfUseContract);
            this.xtraPageContract.Controls.Add(this.lblInterestRateContract);
            this.xtraPageContract.Controls.Add(this.btnInterestRateContract);
            this.xtraPageContract.Controls.Add(this.cmbTypeOfCalculationContract);
            this.xtraPageContract.Controls.Add(this.lblTypeOfCalculationContract);
            this.xtraPageContract.Controls.Add(this.lblBalanceHolderContract);
            this.xtraPageContract.Controls.Add(this.btnBalanceHolderContract);
            this.xtraPageContract.Controls.Add(this.cmbDateIntervalEndContract);
            this.xtraPageContract.Controls.Add(this.cmbDateToEndContract);
            this.xtraPageContract.Controls.Add(this.cmbDateSinceEndContract);
            this.xtraPageContract.Controls.Add(this.cmbDateIntervalStartContract);
            this.xtraPageContract.Controls.Add(this.cmbDateToStartContract);
            this.xtraPageContract.Controls.Add(this.lblDateIntervalEndContract);
            this.xtraPageContract.Controls.Add(this.lblDateIntervalStartContract);
            this.xtraPageContract.Controls.Add(this.lblDateToEndContract);
            this.xtraPageContract.Controls.Add(this.lblDateToStartContract);
            this.xtraPageContract.Controls.Add(this.lblDateSinceEndContract);
            this.xtraPageContract.Controls.Add(this.cmbDateSinceStartContract);
            this.xtraPageContract.Controls.Add(this.lblDateSinceStartContract);
            this.xtraPageContract.Name = "xtraPageContract";
            this.xtraPageContract.PageVisible = false;
            this.xtraPageContract.Size = new System.Drawing.Size(532, 303);
            this.xtraPageContract.Text = "Отбор по договорам";
            // 
            // lblCounterPartyContract
            // 
            this.lblCounterPartyContract.Location = new System.Drawing.Point(124, 98);
            this.lblCounterPartyContract.Name = "lblCounterPartyContract";
            this.lblCounterPartyContract.Size = new System.Drawing.Size(78, 16);
            this.lblCounterPartyContract.TabIndex = 319;
            this.lblCounterPartyContract.Text = "Аренадтор:";
            // 
            // btnCounterPartyContract
            // 
            this.btnCounterPartyContract.Location = new System.Drawing.Point(215, 95);
            this.btnCounterPartyContract.Name = "btnCounterPartyContract";
            this.btnCounterPartyContract.Properties.Appearance.Options.UseTextOptions = true;
            this.btnCounterPartyContract.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnCounterPartyContract.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnCounterPartyContract.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnCounterPartyContract.Size = new System.Drawing.Size(295, 22);
            this.btnCounterPartyContract.TabIndex = 320;
            this.btnCounterPartyContract.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCounterPartyContract.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnCounterParty_ButtonPressed);
            // 
            // lblCoefficientContract
            // 
            this.lblCoefficientContract.Location = new System.Drawing.Point(102, 238);
            this.lblCoefficientContract.Name = "lblCoefficientContract";
            this.lblCoefficientContract.Size = new System.Drawing.Size(100, 16);
            this.lblCoefficientContract.TabIndex = 315;
            this.lblCoefficientContract.Text = "Коэффициент:";
            // 
            // btnCoefficientContract
            // 
            this.btnCoefficientContract.Location = new System.Drawing.Point(215, 235);
            this.btnCoefficientContract.Name = "btnCoefficientContract";
            this.btnCoefficientContract.Properties.Appearance.Options.UseTextOptions = true;
            this.btnCoefficientContract.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnCoefficientContract.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnCoefficientContract.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnCoefficientContract.Size = new System.Drawing.Size(295, 22);
            this.btnCoefficientContract.TabIndex = 316;
            this.btnCoefficientContract.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCoefficientContract.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnCoefficient_ButtonPressed);
            // 
            // btnEstimatedAreaContract
            // 
            this.btnEstimatedAreaContract.Location = new System.Drawing.Point(215, 263);
            this.btnEstimatedAreaContract.Name = "btnEstimatedAreaContract";
            this.btnEstimatedAreaContract.Properties.Appearance.Options.UseTextOptions = true;
            this.btnEstimatedAreaContract.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnEstimatedAreaContract.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnEstimatedAreaContract.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEstimatedAreaContract.Size = new System.Drawing.Size(295, 22);
            this.btnEstimatedAreaContract.TabIndex = 318;
            this.btnEstimatedAreaContract.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnEstimatedAreaContract.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEstimatedArea_ButtonPressed);
            // 
            // lblEstimatedAreaContract
            // 
            this.lblEstimatedAreaContract.Location = new System.Drawing.Point(89, 266);
            this.lblEstimatedAreaContract.Name = "lblEstimatedAreaContract";
            this.lblEstimatedAreaContract.Size = new System.Drawing.Size(113, 16);
            this.lblEstimatedAreaContract.TabIndex = 317;
            this.lblEstimatedAreaContract.Text = "Расчетная зона:";
            // 
            // btnTypeOfUseContract
            // 
            this.btnTypeOfUseContract.Location = new System.Drawing.Point(215, 207);
            this.btnTypeOfUseContract.Name = "btnTypeOfUseContract";
            this.btnTypeOfUseContract.Properties.Appearance.Options.UseTextOptions = true;
            this.btnTypeOfUseContract.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnTypeOfUseContract.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnTypeOfUseContract.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnTypeOfUseContract.Size = new System.Drawing.Size(295, 22);
            this.btnTypeOfUseContract.TabIndex = 314;
            this.btnTypeOfUseContract.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnTypeOfUseContract.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnTypeOfUse_ButtonPressed);
            // 
            // lblTypeOfUseContract
            // 
            this.lblTypeOfUseContract.Location = new System.Drawing.Point(65, 210);
            this.lblTypeOfUseContract.Name = "lblTypeOfUseContract";
            this.lblTypeOfUseContract.Size = new System.Drawing.Size(137, 16);
            this.lblTypeOfUseContract.TabIndex = 313;
            this.lblTypeOfUseContract.Text = "Вид использования:";
            // 
            // lblInterestRateContract
            // 
            this.lblInterestRateContract.Location = new System.Drawing.Point(63, 182);
            this.lblInterestRateContract.Name = "lblInterestRateContract";
            this.lblInterestRateContract.Size = new System.Drawing.Size(139, 16);
            this.lblInterestRateContract.TabIndex = 311;
            this.lblInterestRateContract.Text = "Процентная ставка:";
            // 
            // btnInterestRateContract
            // 
            this.btnInterestRateContract.Location = new System.Drawing.Point(215, 179);
            this.btnInterestRateContract.Name = "btnInterestRateContract";
            this.btnInterestRateContract.Properties.Appearance.Options.UseTextOptions = true;
            this.btnInterestRateContract.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnInterestRateContract.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnInterestRateContract.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnInterestRateContract.Size = new System.Drawing.Size(295, 22);
            this.btnInterestRateContract.TabIndex = 312;
            this.btnInterestRateContract.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnInterestRateContract.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnInterestRate_ButtonPressed);
            // 
            // cmbTypeOfCalculationContract
            // 
            this.cmbTypeOfCalculationContract.Location = new System.Drawing.Point(215, 151);
            this.cmbTypeOfCalculationContract.Name = "cmbTypeOfCalculationContract";
            this.cmbTypeOfCalculationContract.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTypeOfCalculationContract.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTypeOfCalculationContract.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cmbTypeOfCalculationContract.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbTypeOfCalculationContract.Size = new System.Drawing.Size(295, 22);
            this.cmbTypeOfCalculationContract.TabIndex = 309;
            this.cmbTypeOfCalculationContract.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.EditValueNull_ButtonPressed);
            // 
            // lblTypeOfCalculationContract
            // 
            this.lblTypeOfCalculationContract.Location = new System.Drawing.Point(111, 154);
            this.lblTypeOfCalculationContract.Name = "lblTypeOfCalculationContract";
            this.lblTypeOfCalculationContract.Size = new System.Drawing.Size(91, 16);
            this.lblTypeOfCalculationContract.TabIndex = 310;
            this.lblTypeOfCalculationContract.Text = "Тип расчета:";
            // 
            // lblBalanceHolderContract
            // 
            this.lblBalanceHolderContract.Location = new System.Drawing.Point(67, 126);
            this.lblBalanceHolderContract.Name = "lblBalanceHolderContract";
            this.lblBalanceHolderContract.Size = new System.Drawing.Size(135, 16);
            this.lblBalanceHolderContract.TabIndex = 308;
            this.lblBalanceHolderContract.Text = "Балансодержатель:";
            // 
            // btnBalanceHolderContract
            // 
            this.btnBalanceHolderContract.Location = new System.Drawing.Point(215, 123);
            this.btnBalanceHolderContract.Name = "btnBalanceHolderContract";
            this.btnBalanceHolderContract.Properties.Appearance.Options.UseTextOptions = true;
            this.btnBalanceHolderContract.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnBalanceHolderContract.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnBalanceHolderContract.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnBalanceHolderContract.Size = new System.Drawing.Size(295, 22);
            this.btnBalanceHolderContract.TabIndex = 307;
            this.btnBalanceHolderContract.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnBalanceHolder_ButtonPressed);
            // 
            // cmbDateIntervalEndContract
            // 
            this.cmbDateIntervalEndContract.EditValue = null;
            this.cmbDateIntervalEndContract.Location = new System.Drawing.Point(390, 67);
            this.cmbDateIntervalEndContract.Name = "cmbDateIntervalEndContract";
            this.cmbDateIntervalEndContract.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbDateIntervalEndContract.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbDateIntervalEndContract.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cmbDateIntervalEndContract.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmbDateIntervalEndContract.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.cmbDateIntervalEndContract.Size = new System.Drawing.Size(120, 22);
            this.cmbDateIntervalEndContract.TabIndex = 306;
            this.cmbDateIntervalEndContract.TabStop = false;
            this.cmbDateIntervalEndContract.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.EditValueNull_ButtonPressed);
            // 
            // cmbDateToEndContract
            // 
            this.cmbDateToEndContract.EditValue = null;
            this.cmbDateToEndContract.Location = new System.Drawing.Point(390, 39);
            this.cmbDateToEndContract.Name = "cmbDateToEndContract";
            this.cmbDateToEndContract.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbDateToEndContract.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbDateToEndContract.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cmbDateToEndContract.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmbDateToEndContract.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.cmbDateToEndContract.Size = new System.Drawing.Size(120, 22);
            this.cmbDateToEndContract.TabIndex = 305;
            this.cmbDateToEndContract.TabStop = false;
            this.cmbDateToEndContract.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.EditValueNull_ButtonPressed);
            // 
            // cmbDateSinceEndContract
            // 
            this.cmbDateSinceEndContract.EditValue = null;
            this.cmbDateSinceEndContract.Location = new System.Drawing.Point(390, 8);
            this.cmbDateSinceEndContract.Name = "cmbDateSinceEndContract";
            this.cmbDateSinceEndContract.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbDateSinceEndContract.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbDateSinceEndContract.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cmbDateSinceEndContract.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmbDateSinceEndContract.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.cmbDateSinceEndContract.Size = new System.Drawing.Size(120, 22);
            this.cmbDateSinceEndContract.TabIndex = 304;
            this.cmbDateSinceEndContract.TabStop = false;
            this.cmbDateSinceEndContract.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.EditValueNull_ButtonPressed);
            // 
            // cmbDateIntervalStartContract
            // 
            this.cmbDateIntervalStartContract.EditValue = null;
            this.cmbDateIntervalStartContract.Location = new System.Drawing.Point(215, 67);
            this.cmbDateIntervalStartContract.Name = "cmbDateIntervalStartContract";
            this.cmbDateIntervalStartContract.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbDateIntervalStartContract.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbDateIntervalStartContract.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cmbDateIntervalStartContract.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmbDateIntervalStartContract.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.cmbDateIntervalStartContract.Size = new System.Drawing.Size(120, 22);
            this.cmbDateIntervalStartContract.TabIndex = 303;
            this.cmbDateIntervalStartContract.TabStop = false;
            this.cmbDateIntervalStartContract.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.EditValueNull_ButtonPressed);
            // 
            // cmbDateToStartContract
            // 
            this.cmbDateToStartContract.EditValue = null;
            this.cmbDateToStartContract.Location = new System.Drawing.Point(215, 39);
            this.cmbDateToStartContract.Name = "cmbDateToStartContract";
            this.cmbDateToStartContract.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbDateToStartContract.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbDateToStartContract.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cmbDateToStartContract.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmbDateToStartContract.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.cmbDateToStartContract.Size = new System.Drawing.Size(120, 22);
            this.cmbDateToStartContract.TabIndex = 302;
            this.cmbDateToStartContract.TabStop = false;
            this.cmbDateToStartContract.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.EditValueNull_ButtonPressed);
            // 
            // lblDateIntervalEndContract
            // 
            this.lblDateIntervalEndContract.Location = new System.Drawing.Point(352, 70);
            this.lblDateIntervalEndContract.Name = "lblDateIntervalEndContract";
            this.lblDateIntervalEndContract.Size = new System.Drawing.Size(22, 16);
            this.lblDateIntervalEndContract.TabIndex = 301;
            this.lblDateIntervalEndContract.Text = "по:";
            // 
            // lblDateIntervalStartContract
            // 
            this.lblDateIntervalStartContract.Location = new System.Drawing.Point(11, 70);
            this.lblDateIntervalStartContract.Name = "lblDateIntervalStartContract";
            this.lblDateIntervalStartContract.Size = new System.Drawing.Size(191, 16);
            this.lblDateIntervalStartContract.TabIndex = 300;
            this.lblDateIntervalStartContract.Text = "Действуют на интервале с:";
            // 
            // lblDateToEndContract
            // 
            this.lblDateToEndContract.Location = new System.Drawing.Point(352, 40);
            this.lblDateToEndContract.Name = "lblDateToEndContract";
            this.lblDateToEndContract.Size = new System.Drawing.Size(22, 16);
            this.lblDateToEndContract.TabIndex = 299;
            this.lblDateToEndContract.Text = "по:";
            // 
            // lblDateToStartContract
            // 
            this.lblDateToStartContract.Location = new System.Drawing.Point(41, 42);
            this.lblDateToStartContract.Name = "lblDateToStartContract";
            this.lblDateToStartContract.Size = new System.Drawing.Size(161, 16);
            this.lblDateToStartContract.TabIndex = 298;
            this.lblDateToStartContract.Text = "Окончание действия с:";
            // 
            // lblDateSinceEndContract
            // 
            this.lblDateSinceEndContract.Location = new System.Drawing.Point(352, 11);
            this.lblDateSinceEndContract.Name = "lblDateSinceEndContract";
            this.lblDateSinceEndContract.Size = new System.Drawing.Size(22, 16);
            this.lblDateSinceEndContract.TabIndex = 296;
            this.lblDateSinceEndContract.Text = "по:";
            // 
            // cmbDateSinceStartContract
            // 
            this.cmbDateSinceStartContract.EditValue = null;
            this.cmbDateSinceStartContract.Location = new System.Drawing.Point(215, 8);
            this.cmbDateSinceStartContract.Name = "cmbDateSinceStartContract";
            this.cmbDateSinceStartContract.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbDateSinceStartContract.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbDateSinceStartContract.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cmbDateSinceStartContract.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmbDateSinceStartContract.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.cmbDateSinceStartContract.Size = new System.Drawing.Size(120, 22);
            this.cmbDateSinceStartContract.TabIndex = 297;
            this.cmbDateSinceStartContract.TabStop = false;
            this.cmbDateSinceStartContract.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.EditValueNull_ButtonPressed);
            // 
            // lblDateSinceStartContract
            // 
            this.lblDateSinceStartContract.Location = new System.Drawing.Point(66, 11);
            this.lblDateSinceStartContract.Name = "lblDateSinceStartContract";
            this.lblDateSinceStartContract.Size = new System.Drawing.Size(136, 16);
            this.lblDateSinceStartContract.TabIndex = 295;
            this.lblDateSinceStartContract.Text = "Начало действия с:";
            // 
            // xtraPageCounterparty
            // 
            this.xtraPageCounterparty.Controls.Add(this.btnCategoryCounterparty);
            this.xtraPageCounterparty.Controls.Add(this.btnGroupCounterparty);
            this.xtraPageCounterparty.Controls.Add(this.btnStatusCounterparty);
            this.xtraPageCounterparty.Controls.Add(this.btnViewCounterparty);
            this.xtraPageCounterparty.Controls.Add(this.btnTypeInstitution);
            this.xtraPageCounterparty.Controls.Add(this.lblStatusCounterparty);
            this.xtraPageCounterparty.Controls.Add(this.lblViewCounterparty);
            this.xtraPageCounterparty.Controls.Add(this.lblTypeInstitution);
            this.xtraPageCounterparty.Controls.Add(this.lblGroupCounterparty);
            this.xtraPageCounterparty.Controls.Add(this.lblCategoryCounterparty);
            this.xtraPageCounterparty.Name = "xtraPageCounterparty";
            this.xtraPageCounterparty.PageVisible = false;
            this.xtraPageCounterparty.Size = new System.Drawing.Size(532, 303);
            this.xtraPageCounterparty.Text = "Отбор по контрагентам";
            // 
            // btnCategoryCounterparty
            // 
            this.btnCategoryCounterparty.Location = new System.Drawing.Point(215, 123);
            this.btnCategoryCounterparty.Name = "btnCategoryCounterparty";
            this.btnCategoryCounterparty.Properties.Appearance.Options.UseTextOptions = true;
            this.btnCategoryCounterparty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnCategoryCounterparty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnCategoryCounterparty.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnCategoryCounterparty.Size = new System.Drawing.Size(295, 22);
            this.btnCategoryCounterparty.TabIndex = 317;
            this.btnCategoryCounterparty.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCategoryCounterparty.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnCategoryCounterparty_ButtonPressed);
            // 
            // btnGroupCounterparty
            // 
            this.btnGroupCounterparty.Location = new System.Drawing.Point(215, 95);
            this.btnGroupCounterparty.Name = "btnGroupCounterparty";
            this.btnGroupCounterparty.Properties.Appearance.Options.UseTextOptions = true;
            this.btnGroupCounterparty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnGroupCounterparty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnGroupCounterparty.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnGroupCounterparty.Size = new System.Drawing.Size(295, 22);
            this.btnGroupCounterparty.TabIndex = 316;
            this.btnGroupCounterparty.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnGroupCounterparty.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnGroupCounterparty_ButtonPressed);
            // 
            // btnStatusCounterparty
            // 
            this.btnStatusCounterparty.Location = new System.Drawing.Point(215, 67);
            this.btnStatusCounterparty.Name = "btnStatusCounterparty";
            this.btnStatusCounterparty.Properties.Appearance.Options.UseTextOptions = true;
            this.btnStatusCounterparty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnStatusCounterparty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnStatusCounterparty.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnStatusCounterparty.Size = new System.Drawing.Size(295, 22);
            this.btnStatusCounterparty.TabIndex = 315;
            this.btnStatusCounterparty.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnStatusCounterparty.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnStatusCounterparty_ButtonPressed);
            // 
            // btnViewCounterparty
            // 
            this.btnViewCounterparty.Location = new System.Drawing.Point(215, 39);
            this.btnViewCounterparty.Name = "btnViewCounterparty";
            this.btnViewCounterparty.Properties.Appearance.Options.UseTextOptions = true;
            this.btnViewCounterparty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnViewCounterparty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnViewCounterparty.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnViewCounterparty.Size = new System.Drawing.Size(295, 22);
            this.btnViewCounterparty.TabIndex = 314;
            this.btnViewCounterparty.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnViewCounterparty.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnViewCounterparty_ButtonPressed);
            // 
            // btnTypeInstitution
            // 
            this.btnTypeInstitution.Location = new System.Drawing.Point(215, 11);
            this.btnTypeInstitution.Name = "btnTypeInstitution";
            this.btnTypeInstitution.Properties.Appearance.Options.UseTextOptions = true;
            this.btnTypeInstitution.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnTypeInstitution.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnTypeInstitution.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnTypeInstitution.Size = new System.Drawing.Size(295, 22);
            this.btnTypeInstitution.TabIndex = 313;
            this.btnTypeInstitution.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnTypeInstitution.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnTypeInstitution_ButtonPressed);
            // 
            // lblStatusCounterparty
            // 
            this.lblStatusCounterparty.Location = new System.Drawing.Point(60, 70);
            this.lblStatusCounterparty.Name = "lblStatusCounterparty";
            this.lblStatusCounterparty.Size = new System.Drawing.Size(142, 16);
            this.lblStatusCounterparty.TabIndex = 233;
            this.lblStatusCounterparty.Text = "Статус контрагента:";
            // 
            // lblViewCounterparty
            // 
            this.lblViewCounterparty.Location = new System.Drawing.Point(83, 42);
            this.lblViewCounterparty.Name = "lblViewCounterparty";
            this.lblViewCounterparty.Size = new System.Drawing.Size(119, 16);
            this.lblViewCounterparty.TabIndex = 231;
            this.lblViewCounterparty.Text = "Вид контрагента:";
            // 
            // lblTypeInstitution
            // 
            this.lblTypeInstitution.Location = new System.Drawing.Point(82, 14);
            this.lblTypeInstitution.Name = "lblTypeInstitution";
            this.lblTypeInstitution.Size = new System.Drawing.Size(120, 16);
            this.lblTypeInstitution.TabIndex = 230;
            this.lblTypeInstitution.Text = "Тип контрагента:";
            // 
            // lblGroupCounterparty
            // 
            this.lblGroupCounterparty.Location = new System.Drawing.Point(60, 98);
            this.lblGroupCounterparty.Name = "lblGroupCounterparty";
            this.lblGroupCounterparty.Size = new System.Drawing.Size(142, 16);
            this.lblGroupCounterparty.TabIndex = 228;
            this.lblGroupCounterparty.Text = "Группа контрагента:";
            // 
            // lblCategoryCounterparty
            // 
            this.lblCategoryCounterparty.Location = new System.Drawing.Point(38, 126);
            this.lblCategoryCounterparty.Name = "lblCategoryCounterparty";
            this.lblCategoryCounterparty.Size = new System.Drawing.Size(164, 16);
            this.lblCategoryCounterparty.TabIndex = 226;
            this.lblCategoryCounterparty.Text = "Категория контрагента:";
            // 
            // xtraPageOperation
            // 
            this.xtraPageOperation.Controls.Add(this.cmbTypesOfPaymentOperation);
            this.xtraPageOperation.Controls.Add(this.lblOperation);
            this.xtraPageOperation.Controls.Add(this.lblBudgetClassificationCodeOperation);
            this.xtraPageOperation.Controls.Add(this.btnEditBudgetClassificationCodeOperation);
            this.xtraPageOperation.Controls.Add(this.lblTypesOfPaymantOperation);
            this.xtraPageOperation.Controls.Add(this.lblRenterOperation);
            this.xtraPageOperation.Controls.Add(this.btnRenterOperation);
            this.xtraPageOperation.Controls.Add(this.cmbDateEndOperation);
            this.xtraPageOperation.Controls.Add(this.lblDateEndOperation);
            this.xtraPageOperation.Controls.Add(this.cmbDateStartOperation);
            this.xtraPageOperation.Controls.Add(this.lblDateStartOperation);
            this.xtraPageOperation.Controls.Add(this.cmbOperation);
            this.xtraPageOperation.Name = "xtraPageOperation";
            this.xtraPageOperation.PageVisible = false;
            this.xtraPageOperation.Size = new System.Drawing.Size(532, 303);
            this.xtraPageOperation.Text = "xtraTabPage1";
            // 
            // cmbTypesOfPaymentOperation
            // 
            this.cmbTypesOfPaymentOperation.Location = new System.Drawing.Point(215, 67);
            this.cmbTypesOfPaymentOperation.Name = "cmbTypesOfPaymentOperation";
            this.cmbTypesOfPaymentOperation.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTypesOfPaymentOperation.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTypesOfPaymentOperation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cmbTypesOfPaymentOperation.Properties.DisplayFormat.FormatString = "d";
            this.cmbTypesOfPaymentOperation.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cmbTypesOfPaymentOperation.Properties.EditFormat.FormatString = "d";
            this.cmbTypesOfPaymentOperation.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cmbTypesOfPaymentOperation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbTypesOfPaymentOperation.Size = new System.Drawing.Size(295, 22);
            this.cmbTypesOfPaymentOperation.TabIndex = 332;
            this.cmbTypesOfPaymentOperation.TabStop = false;
            this.cmbTypesOfPaymentOperation.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.EditValueNull_ButtonPressed);
            // 
            // lblOperation
            // 
            this.lblOperation.Location = new System.Drawing.Point(28, 42);
            this.lblOperation.Name = "lblOperation";
            this.lblOperation.Size = new System.Drawing.Size(174, 16);
            this.lblOperation.TabIndex = 321;
            this.lblOperation.Text = "Наименование операции:";
            // 
            // lblBudgetClassificationCodeOperation
            // 
            this.lblBudgetClassificationCodeOperation.Location = new System.Drawing.Point(172, 126);
            this.lblBudgetClassificationCodeOperation.Name = "lblBudgetClassificationCodeOperation";
            this.lblBudgetClassificationCodeOperation.Size = new System.Drawing.Size(30, 16);
            this.lblBudgetClassificationCodeOperation.TabIndex = 327;
            this.lblBudgetClassificationCodeOperation.Text = "КБК:";
            // 
            // btnEditBudgetClassificationCodeOperation
            // 
            this.btnEditBudgetClassificationCodeOperation.Location = new System.Drawing.Point(215, 123);
            this.btnEditBudgetClassificationCodeOperation.Name = "btnEditBudgetClassificationCodeOperation";
            this.btnEditBudgetClassificationCodeOperation.Properties.Appearance.Options.UseTextOptions = true;
            this.btnEditBudgetClassificationCodeOperation.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnEditBudgetClassificationCodeOperation.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.btnEditBudgetClassificationCodeOperation.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnEditBudgetClassificationCodeOperation.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.btnEditBudgetClassificationCodeOperation.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnEditBudgetClassificationCodeOperation.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.btnEditBudgetClassificationCodeOperation.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnEditBudgetClassificationCodeOperation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnEditBudgetClassificationCodeOperation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEditBudgetClassificationCodeOperation.Size = new System.Drawing.Size(295, 22);
            this.btnEditBudgetClassificationCodeOperation.TabIndex = 328;
            this.btnEditBudgetClassificationCodeOperation.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditBudgetClassificationCodeOperation_ButtonPressed);
            // 
            // lblTypesOfPaymantOperation
            // 
            this.lblTypesOfPaymantOperation.Location = new System.Drawing.Point(10, 70);
            this.lblTypesOfPaymantOperation.Name = "lblTypesOfPaymantOperation";
            this.lblTypesOfPaymantOperation.Size = new System.Drawing.Size(192, 16);
            this.lblTypesOfPaymantOperation.TabIndex = 323;
            this.lblTypesOfPaymantOperation.Text = "Вид платежного документа:";
            // 
            // lblRenterOperation
            // 
            this.lblRenterOperation.Location = new System.Drawing.Point(124, 98);
            this.lblRenterOperation.Name = "lblRenterOperation";
            this.lblRenterOperation.Size = new System.Drawing.Size(78, 16);
            this.lblRenterOperation.TabIndex = 325;
            this.lblRenterOperation.Text = "Арендатор:";
            // 
            // btnRenterOperation
            // 
            this.btnRenterOperation.Location = new System.Drawing.Point(215, 95);
            this.btnRenterOperation.Name = "btnRenterOperation";
            this.btnRenterOperation.Properties.Appearance.Options.UseTextOptions = true;
            this.btnRenterOperation.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnRenterOperation.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.btnRenterOperation.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnRenterOperation.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.btnRenterOperation.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnRenterOperation.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.btnRenterOperation.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnRenterOperation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnRenterOperation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnRenterOperation.Size = new System.Drawing.Size(295, 22);
            this.btnRenterOperation.TabIndex = 326;
            this.btnRenterOperation.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnCounterParty_ButtonPressed);
            // 
            // cmbDateEndOperation
            // 
            this.cmbDateEndOperation.EditValue = null;
            this.cmbDateEndOperation.Location = new System.Drawing.Point(390, 11);
            this.cmbDateEndOperation.Name = "cmbDateEndOperation";
            this.cmbDateEndOperation.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbDateEndOperation.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbDateEndOperation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cmbDateEndOperation.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmbDateEndOperation.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.cmbDateEndOperation.Size = new System.Drawing.Size(120, 22);
            this.cmbDateEndOperation.TabIndex = 316;
            this.cmbDateEndOperation.TabStop = false;
            this.cmbDateEndOperation.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.EditValueNull_ButtonPressed);
            // 
            // lblDateEndOperation
            // 
            this.lblDateEndOperation.Location = new System.Drawing.Point(352, 14);
            this.lblDateEndOperation.Name = "lblDateEndOperation";
            this.lblDateEndOperation.Size = new System.Drawing.Size(22, 16);
            this.lblDateEndOperation.TabIndex = 314;
            this.lblDateEndOperation.Text = "по:";
            // 
            // cmbDateStartOperation
            // 
            this.cmbDateStartOperation.EditValue = null;
            this.cmbDateStartOperation.Location = new System.Drawing.Point(215, 11);
            this.cmbDateStartOperation.Name = "cmbDateStartOperation";
            this.cmbDateStartOperation.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbDateStartOperation.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbDateStartOperation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cmbDateStartOperation.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmbDateStartOperation.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.cmbDateStartOperation.Size = new System.Drawing.Size(120, 22);
            this.cmbDateStartOperation.TabIndex = 315;
            this.cmbDateStartOperation.TabStop = false;
            this.cmbDateStartOperation.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.EditValueNull_ButtonPressed);
            // 
            // lblDateStartOperation
            // 
            this.lblDateStartOperation.Location = new System.Drawing.Point(150, 14);
            this.lblDateStartOperation.Name = "lblDateStartOperation";
            this.lblDateStartOperation.Size = new System.Drawing.Size(52, 16);
            this.lblDateStartOperation.TabIndex = 313;
            this.lblDateStartOperation.Text = "Дата с:";
            // 
            // cmbOperation
            // 
            this.cmbOperation.Location = new System.Drawing.Point(215, 39);
            this.cmbOperation.Name = "cmbOperation";
            this.cmbOperation.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbOperation.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbOperation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cmbOperation.Properties.DisplayFormat.FormatString = "d";
            this.cmbOperation.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cmbOperation.Properties.EditFormat.FormatString = "d";
            this.cmbOperation.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cmbOperation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbOperation.Size = new System.Drawing.Size(295, 22);
            this.cmbOperation.TabIndex = 331;
            this.cmbOperation.TabStop = false;
            this.cmbOperation.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.EditValueNull_ButtonPressed);
            // 
            // panelControlRenter
            // 
            this.panelControlRenter.AutoSize = true;
            this.panelControlRenter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelControlRenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlRenter.Controls.Add(this.lblFrequencyOfCharges);
            this.panelControlRenter.Controls.Add(this.btnFrequencyOfChargesRenter);
            this.panelControlRenter.Controls.Add(this.cmbAccrualsDateToEndRenter);
            this.panelControlRenter.Controls.Add(this.cmbAccrualsDateSinceEndRenter);
            this.panelControlRenter.Controls.Add(this.cmbAccrualsDateToStartRenter);
            this.panelControlRenter.Controls.Add(this.lblAccrualsDateToEndRenter);
            this.panelControlRenter.Controls.Add(this.lblAccrualsDateToStartRenter);
            this.panelControlRenter.Controls.Add(this.lblAccrualsDateSinceEndRenter);
            this.panelControlRenter.Controls.Add(this.cmbAccrualsDateSinceStartRenter);
            this.panelControlRenter.Controls.Add(this.lblAccrualsDateSinceStartRenter);
            this.panelControlRenter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlRenter.Location = new System.Drawing.Point(0, 305);
            this.panelControlRenter.Name = "panelControlRenter";
            this.panelControlRenter.Size = new System.Drawing.Size(534, 87);
            this.panelControlRenter.TabIndex = 5;
            this.panelControlRenter.Visible = false;
            // 
            // lblFrequencyOfCharges
            // 
            this.lblFrequencyOfCharges.Location = new System.Drawing.Point(63, 65);
            this.lblFrequencyOfCharges.Name = "lblFrequencyOfCharges";
            this.lblFrequencyOfCharges.Size = new System.Drawing.Size(140, 16);
            this.lblFrequencyOfCharges.TabIndex = 315;
            this.lblFrequencyOfCharges.Text = "Период начисления:";
            // 
            // btnFrequencyOfChargesRenter
            // 
            this.btnFrequencyOfChargesRenter.Location = new System.Drawing.Point(216, 62);
            this.btnFrequencyOfChargesRenter.Name = "btnFrequencyOfChargesRenter";
            this.btnFrequencyOfChargesRenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnFrequencyOfChargesRenter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnFrequencyOfChargesRenter.Size = new System.Drawing.Size(295, 22);
            this.btnFrequencyOfChargesRenter.TabIndex = 314;
            this.btnFrequencyOfChargesRenter.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnFrequencyOfCharges_ButtonPressed);
            // 
            // cmbAccrualsDateToEndRenter
            // 
            this.cmbAccrualsDateToEndRenter.EditValue = null;
            this.cmbAccrualsDateToEndRenter.Location = new System.Drawing.Point(391, 34);
            this.cmbAccrualsDateToEndRenter.Name = "cmbAccrualsDateToEndRenter";
            this.cmbAccrualsDateToEndRenter.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbAccrualsDateToEndRenter.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbAccrualsDateToEndRenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cmbAccrualsDateToEndRenter.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmbAccrualsDateToEndRenter.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.cmbAccrualsDateToEndRenter.Size = new System.Drawing.Size(120, 22);
            this.cmbAccrualsDateToEndRenter.TabIndex = 313;
            this.cmbAccrualsDateToEndRenter.TabStop = false;
            this.cmbAccrualsDateToEndRenter.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.EditValueNull_ButtonPressed);
            // 
            // cmbAccrualsDateSinceEndRenter
            // 
            this.cmbAccrualsDateSinceEndRenter.EditValue = null;
            this.cmbAccrualsDateSinceEndRenter.Location = new System.Drawing.Point(391, 6);
            this.cmbAccrualsDateSinceEndRenter.Name = "cmbAccrualsDateSinceEndRenter";
            this.cmbAccrualsDateSinceEndRenter.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbAccrualsDateSinceEndRenter.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbAccrualsDateSinceEndRenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cmbAccrualsDateSinceEndRenter.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmbAccrualsDateSinceEndRenter.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.cmbAccrualsDateSinceEndRenter.Size = new System.Drawing.Size(120, 22);
            this.cmbAccrualsDateSinceEndRenter.TabIndex = 312;
            this.cmbAccrualsDateSinceEndRenter.TabStop = false;
            this.cmbAccrualsDateSinceEndRenter.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.EditValueNull_ButtonPressed);
            // 
            // cmbAccrualsDateToStartRenter
            // 
            this.cmbAccrualsDateToStartRenter.EditValue = null;
            this.cmbAccrualsDateToStartRenter.Location = new System.Drawing.Point(216, 34);
            this.cmbAccrualsDateToStartRenter.Name = "cmbAccrualsDateToStartRenter";
            this.cmbAccrualsDateToStartRenter.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbAccrualsDateToStartRenter.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbAccrualsDateToStartRenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cmbAccrualsDateToStartRenter.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmbAccrualsDateToStartRenter.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.cmbAccrualsDateToStartRenter.Size = new System.Drawing.Size(120, 22);
            this.cmbAccrualsDateToStartRenter.TabIndex = 311;
            this.cmbAccrualsDateToStartRenter.TabStop = false;
            this.cmbAccrualsDateToStartRenter.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.EditValueNull_ButtonPressed);
            // 
            // lblAccrualsDateToEndRenter
            // 
            this.lblAccrualsDateToEndRenter.Location = new System.Drawing.Point(353, 37);
            this.lblAccrualsDateToEndRenter.Name = "lblAccrualsDateToEndRenter";
            this.lblAccrualsDateToEndRenter.Size = new System.Drawing.Size(22, 16);
            this.lblAccrualsDateToEndRenter.TabIndex = 310;
            this.lblAccrualsDateToEndRenter.Text = "по:";
            // 
            // lblAccrualsDateToStartRenter
            // 
            this.lblAccrualsDateToStartRenter.Location = new System.Drawing.Point(38, 37);
            this.lblAccrualsDateToStartRenter.Name = "lblAccrualsDateToStartRenter";
            this.lblAccrualsDateToStartRenter.Size = new System.Drawing.Size(165, 16);
            this.lblAccrualsDateToStartRenter.TabIndex = 309;
            this.lblAccrualsDateToStartRenter.Text = "Окончание начислений:";
            // 
            // lblAccrualsDateSinceEndRenter
            // 
            this.lblAccrualsDateSinceEndRenter.Location = new System.Drawing.Point(353, 9);
            this.lblAccrualsDateSinceEndRenter.Name = "lblAccrualsDateSinceEndRenter";
            this.lblAccrualsDateSinceEndRenter.Size = new System.Drawing.Size(22, 16);
            this.lblAccrualsDateSinceEndRenter.TabIndex = 307;
            this.lblAccrualsDateSinceEndRenter.Text = "по:";
            // 
            // cmbAccrualsDateSinceStartRenter
            // 
            this.cmbAccrualsDateSinceStartRenter.EditValue = null;
            this.cmbAccrualsDateSinceStartRenter.Location = new System.Drawing.Point(216, 6);
            this.cmbAccrualsDateSinceStartRenter.Name = "cmbAccrualsDateSinceStartRenter";
            this.cmbAccrualsDateSinceStartRenter.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbAccrualsDateSinceStartRenter.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbAccrualsDateSinceStartRenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cmbAccrualsDateSinceStartRenter.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmbAccrualsDateSinceStartRenter.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.cmbAccrualsDateSinceStartRenter.Size = new System.Drawing.Size(120, 22);
            this.cmbAccrualsDateSinceStartRenter.TabIndex = 308;
            this.cmbAccrualsDateSinceStartRenter.TabStop = false;
            this.cmbAccrualsDateSinceStartRenter.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.EditValueNull_ButtonPressed);
            // 
            // lblAccrualsDateSinceStartRenter
            // 
            this.lblAccrualsDateSinceStartRenter.Location = new System.Drawing.Point(63, 9);
            this.lblAccrualsDateSinceStartRenter.Name = "lblAccrualsDateSinceStartRenter";
            this.lblAccrualsDateSinceStartRenter.Size = new System.Drawing.Size(140, 16);
            this.lblAccrualsDateSinceStartRenter.TabIndex = 306;
            this.lblAccrualsDateSinceStartRenter.Text = "Начало начислений:";
            // 
            // panelControlFooter
            // 
            this.panelControlFooter.AutoSize = true;
            this.panelControlFooter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelControlFooter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlFooter.Controls.Add(this.btnCancel);
            this.panelControlFooter.Controls.Add(this.btnOk);
            this.panelControlFooter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlFooter.Location = new System.Drawing.Point(0, 392);
            this.panelControlFooter.Name = "panelControlFooter";
            this.panelControlFooter.Size = new System.Drawing.Size(534, 32);
            this.panelControlFooter.TabIndex = 6;
            // 
            // form_Selection
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(534, 460);
            this.Controls.Add(this.panelControlFooter);
            this.Controls.Add(this.panelControlRenter);
            this.Controls.Add(this.panelControlContract);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(550, 200);
            this.Name = "form_Selection";
            this.Text = "Отбор";
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContract)).EndInit();
            this.panelControlContract.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlSelection)).EndInit();
            this.xtraTabControlSelection.ResumeLayout(false);
            this.xtraPageContract.ResumeLayout(false);
            this.xtraPageContract.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCounterPartyContract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCoefficientContract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEstimatedAreaContract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTypeOfUseContract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInterestRateContract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTypeOfCalculationContract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBalanceHolderContract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateIntervalEndContract.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateIntervalEndContract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateToEndContract.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateToEndContract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateSinceEndContract.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateSinceEndContract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateIntervalStartContract.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateIntervalStartContract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateToStartContract.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateToStartContract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateSinceStartContract.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateSinceStartContract.Properties)).EndInit();
            this.xtraPageCounterparty.ResumeLayout(false);
            this.xtraPageCounterparty.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCategoryCounterparty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGroupCounterparty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStatusCounterparty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnViewCounterparty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTypeInstitution.Properties)).EndInit();
            this.xtraPageOperation.ResumeLayout(false);
            this.xtraPageOperation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTypesOfPaymentOperation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditBudgetClassificationCodeOperation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRenterOperation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateEndOperation.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateEndOperation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateStartOperation.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateStartOperation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOperation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlRenter)).EndInit();
            this.panelControlRenter.ResumeLayout(false);
            this.panelControlRenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFrequencyOfChargesRenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccrualsDateToEndRenter.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccrualsDateToEndRenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccrualsDateSinceEndRenter.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccrualsDateSinceEndRenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccrualsDateToStartRenter.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccrualsDateToStartRenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccrualsDateSinceStartRenter.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccrualsDateSinceStartRenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFooter)).EndInit();
            this.panelControlFooter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.PanelControl panelControlContract;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlSelection;
        private DevExpress.XtraTab.XtraTabPage xtraPageContract;
        private DevExpress.XtraEditors.LabelControl lblCounterPartyContract;
        private DevExpress.XtraEditors.ButtonEdit btnCounterPartyContract;
        private DevExpress.XtraEditors.LabelControl lblCoefficientContract;
        private DevExpress.XtraEditors.ButtonEdit btnCoefficientContract;
        private DevExpress.XtraEditors.ButtonEdit btnEstimatedAreaContract;
        private DevExpress.XtraEditors.LabelControl lblEstimatedAreaContract;
        private DevExpress.XtraEditors.ButtonEdit btnTypeOfUseContract;
        private DevExpress.XtraEditors.LabelControl lblTypeOfUseContract;
        private DevExpress.XtraEditors.LabelControl lblInterestRateContract;
        private DevExpress.XtraEditors.ButtonEdit btnInterestRateContract;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTypeOfCalculationContract;
        private DevExpress.XtraEditors.LabelControl lblTypeOfCalculationContract;
        private DevExpress.XtraEditors.LabelControl lblBalanceHolderContract;
        private DevExpress.XtraEditors.ButtonEdit btnBalanceHolderContract;
        private DevExpress.XtraEditors.DateEdit cmbDateIntervalEndContract;
        private DevExpress.XtraEditors.DateEdit cmbDateToEndContract;
        private DevExpress.XtraEditors.DateEdit cmbDateSinceEndContract;
        private DevExpress.XtraEditors.DateEdit cmbDateIntervalStartContract;
        private DevExpress.XtraEditors.DateEdit cmbDateToStartContract;
        private DevExpress.XtraEditors.LabelControl lblDateIntervalEndContract;
        private DevExpress.XtraEditors.LabelControl lblDateIntervalStartContract;
        private DevExpress.XtraEditors.LabelControl lblDateToEndContract;
        private DevExpress.XtraEditors.LabelControl lblDateToStartContract;
        private DevExpress.XtraEditors.LabelControl lblDateSinceEndContract;
        private DevExpress.XtraEditors.DateEdit cmbDateSinceStartContract;
        private DevExpress.XtraEditors.LabelControl lblDateSinceStartContract;
        private DevExpress.XtraTab.XtraTabPage xtraPageCounterparty;
        private DevExpress.XtraEditors.PanelControl panelControlRenter;
        private DevExpress.XtraEditors.DateEdit cmbAccrualsDateToEndRenter;
        private DevExpress.XtraEditors.DateEdit cmbAccrualsDateSinceEndRenter;
        private DevExpress.XtraEditors.DateEdit cmbAccrualsDateToStartRenter;
        private DevExpress.XtraEditors.LabelControl lblAccrualsDateToEndRenter;
        private DevExpress.XtraEditors.LabelControl lblAccrualsDateToStartRenter;
        private DevExpress.XtraEditors.LabelControl lblAccrualsDateSinceEndRenter;
        private DevExpress.XtraEditors.DateEdit cmbAccrualsDateSinceStartRenter;
        private DevExpress.XtraEditors.LabelControl lblAccrualsDateSinceStartRenter;
        private DevExpress.XtraEditors.LabelControl lblFrequencyOfCharges;
        private DevExpress.XtraEditors.ButtonEdit btnFrequencyOfChargesRenter;
        private DevExpress.XtraEditors.PanelControl panelControlFooter;
        private DevExpress.XtraEditors.LabelControl lblGroupCounterparty;
        private DevExpress.XtraEditors.LabelControl lblCategoryCounterparty;
        private DevExpress.XtraEditors.LabelControl lblViewCounterparty;
        private DevExpress.XtraEditors.LabelControl lblTypeInstitution;
        private DevExpress.XtraEditors.LabelControl lblStatusCounterparty;
        private DevExpress.XtraEditors.ButtonEdit btnGroupCounterparty;
        private DevExpress.XtraEditors.ButtonEdit btnStatusCounterparty;
        private DevExpress.XtraEditors.ButtonEdit btnViewCounterparty;
        private DevExpress.XtraEditors.ButtonEdit btnTypeInstitution;
        private DevExpress.XtraEditors.ButtonEdit btnCategoryCounterparty;
        private DevExpress.XtraTab.XtraTabPage xtraPageOperation;
        private DevExpress.XtraEditors.DateEdit cmbDateEndOperation;
        private DevExpress.XtraEditors.LabelControl lblDateEndOperation;
        private DevExpress.XtraEditors.DateEdit cmbDateStartOperation;
        private DevExpress.XtraEditors.LabelControl lblDateStartOperation;
        private DevExpress.XtraEditors.LabelControl lblOperation;
        private DevExpress.XtraEditors.LabelControl lblBudgetClassificationCodeOperation;
        private DevExpress.XtraEditors.ButtonEdit btnEditBudgetClassificationCodeOperation;
        private DevExpress.XtraEditors.LabelControl lblTypesOfPaymantOperation;
        private DevExpress.XtraEditors.LabelControl lblRenterOperation;
        private DevExpress.XtraEditors.ButtonEdit btnRenterOperation;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTypesOfPaymentOperation;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOperation;
    }
}
