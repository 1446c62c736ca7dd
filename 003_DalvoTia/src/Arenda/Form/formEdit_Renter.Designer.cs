namespace DalvoTia.Arenda.Form
{
    partial class formEdit_Renter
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
            this.lblCounterParty = new DevExpress.XtraEditors.LabelControl();
            this.btnCounterParty = new DevExpress.XtraEditors.ButtonEdit();
            this.lblShare = new DevExpress.XtraEditors.LabelControl();
            this.calcShare = new DevExpress.XtraEditors.CalcEdit();
            this.lblFrequencyOfCharges = new DevExpress.XtraEditors.LabelControl();
            this.btnFrequencyOfCharges = new DevExpress.XtraEditors.ButtonEdit();
            this.lblAccrualsSince = new DevExpress.XtraEditors.LabelControl();
            this.dateAccrualsSince = new DevExpress.XtraEditors.DateEdit();
            this.lblAccrualsTo = new DevExpress.XtraEditors.LabelControl();
            this.dateAccrualsTo = new DevExpress.XtraEditors.DateEdit();
            this.checkIsUseAnnualFee = new DevExpress.XtraEditors.CheckEdit();
            this.btnAnnualFee = new DevExpress.XtraEditors.ButtonEdit();
            this.lblPeriodFee = new DevExpress.XtraEditors.LabelControl();
            this.calcPeriodFee = new DevExpress.XtraEditors.CalcEdit();
            this.lblPenaltyRate = new DevExpress.XtraEditors.LabelControl();
            this.calcPenaltyRate = new DevExpress.XtraEditors.CalcEdit();
            this.lblDeferralPaymentDays = new DevExpress.XtraEditors.LabelControl();
            this.spinDeferralPaymentDays = new DevExpress.XtraEditors.SpinEdit();
            this.lblGracePeriods = new DevExpress.XtraEditors.LabelControl();
            this.gridControlGracePeriods = new DevExpress.XtraGrid.GridControl();
            this.btnGracePeriodAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnGracePeriodEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnGracePeriodDel = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdditionalAgreement = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.gridViewGracePeriods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            // 
            // lblCounterParty
            // 
            this.lblCounterParty.Location = new System.Drawing.Point(12, 15);
            this.lblCounterParty.Name = "lblCounterParty";
            this.lblCounterParty.Text = "Арендатор:";
            // 
            // btnCounterParty
            // 
            this.btnCounterParty.Location = new System.Drawing.Point(160, 12);
            this.btnCounterParty.Name = "btnCounterParty";
            this.btnCounterParty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnCounterParty.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnCounterParty.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnCounterParty_ButtonPressed);
            this.btnCounterParty.Size = new System.Drawing.Size(420, 20);
            this.btnCounterParty.TabIndex = 0;
            // 
            // lblShare
            // 
            this.lblShare.Location = new System.Drawing.Point(12, 41);
            this.lblShare.Name = "lblShare";
            this.lblShare.Text = "Доля:";
            // 
            // calcShare
            // 
            this.calcShare.Location = new System.Drawing.Point(160, 38);
            this.calcShare.Name = "calcShare";
            this.calcShare.Size = new System.Drawing.Size(100, 20);
            this.calcShare.TabIndex = 1;
            // 
            // lblFrequencyOfCharges
            // 
            this.lblFrequencyOfCharges.Location = new System.Drawing.Point(280, 41);
            this.lblFrequencyOfCharges.Name = "lblFrequencyOfCharges";
            this.lblFrequencyOfCharges.Text = "Периодичность:";
            // 
            // btnFrequencyOfCharges
            // 
            this.btnFrequencyOfCharges.Location = new System.Drawing.Point(380, 38);
            this.btnFrequencyOfCharges.Name = "btnFrequencyOfCharges";
            this.btnFrequencyOfCharges.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnFrequencyOfCharges.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnFrequencyOfCharges.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnFrequencyOfCharges_ButtonPressed);
            this.btnFrequencyOfCharges.Size = new System.Drawing.Size(200, 20);
            this.btnFrequencyOfCharges.TabIndex = 2;
            // 
            // lblAccrualsSince
            // 
            this.lblAccrualsSince.Location = new System.Drawing.Point(12, 67);
            this.lblAccrualsSince.Name = "lblAccrualsSince";
            this.lblAccrualsSince.Text = "Начало расчета:";
            // 
            // dateAccrualsSince
            // 
            this.dateAccrualsSince.Location = new System.Drawing.Point(160, 64);
            this.dateAccrualsSince.Name = "dateAccrualsSince";
            this.dateAccrualsSince.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateAccrualsSince.Size = new System.Drawing.Size(100, 20);
            this.dateAccrualsSince.TabIndex = 3;
            // 
            // lblAccrualsTo
            // 
            this.lblAccrualsTo.Location = new System.Drawing.Point(280, 67);
            this.lblAccrualsTo.Name = "lblAccrualsTo";
            this.lblAccrualsTo.Text = "Окончание расчета:";
            // 
            // dateAccrualsTo
            // 
            this.dateAccrualsTo.Location = new System.Drawing.Point(420, 64);
            this.dateAccrualsTo.Name = "dateAccrualsTo";
            this.dateAccrualsTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateAccrualsTo.Size = new System.Drawing.Size(160, 20);
            this.dateAccrualsTo.TabIndex = 4;
            // 
            // checkIsUseAnnualFee
            // 
            this.checkIsUseAnnualFee.Location = new System.Drawing.Point(12, 90);
            this.checkIsUseAnnualFee.Name = "checkIsUseAnnualFee";
            this.checkIsUseAnnualFee.Properties.Caption = "Годовая плата:";
            this.checkIsUseAnnualFee.Size = new System.Drawing.Size(140, 20);
            this.checkIsUseAnnualFee.TabIndex = 5;
            // 
            // btnAnnualFee
            // 
            this.btnAnnualFee.Location = new System.Drawing.Point(160, 90);
            this.btnAnnualFee.Name = "btnAnnualFee";
            this.btnAnnualFee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnAnnualFee.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnAnnualFee.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnAnnualFee_ButtonPressed);
            this.btnAnnualFee.Size = new System.Drawing.Size(420, 20);
            this.btnAnnualFee.TabIndex = 6;
            // 
            // lblPeriodFee
            // 
            this.lblPeriodFee.Location = new System.Drawing.Point(12, 119);
            this.lblPeriodFee.Name = "lblPeriodFee";
            this.lblPeriodFee.Text = "Плата за период:";
            // 
            // calcPeriodFee
            // 
            this.calcPeriodFee.Location = new System.Drawing.Point(160, 116);
            this.calcPeriodFee.Name = "calcPeriodFee";
            this.calcPeriodFee.Size = new System.Drawing.Size(100, 20);
            this.calcPeriodFee.TabIndex = 7;
            // 
            // lblPenaltyRate
            // 
            this.lblPenaltyRate.Location = new System.Drawing.Point(12, 145);
            this.lblPenaltyRate.Name = "lblPenaltyRate";
            this.lblPenaltyRate.Text = "Ставка пени, % в день:";
            // 
            // calcPenaltyRate
            // 
            this.calcPenaltyRate.Location = new System.Drawing.Point(160, 142);
            this.calcPenaltyRate.Name = "calcPenaltyRate";
            this.calcPenaltyRate.Size = new System.Drawing.Size(100, 20);
            this.calcPenaltyRate.TabIndex = 8;
            // 
            // lblDeferralPaymentDays
            // 
            this.lblDeferralPaymentDays.Location = new System.Drawing.Point(280, 145);
            this.lblDeferralPaymentDays.Name = "lblDeferralPaymentDays";
            this.lblDeferralPaymentDays.Text = "Отсрочка оплаты, дней:";
            // 
            // spinDeferralPaymentDays
            // 
            this.spinDeferralPaymentDays.Location = new System.Drawing.Point(420, 142);
            this.spinDeferralPaymentDays.Name = "spinDeferralPaymentDays";
            this.spinDeferralPaymentDays.Size = new System.Drawing.Size(80, 20);
            this.spinDeferralPaymentDays.TabIndex = 9;
            // 
            // lblGracePeriods
            // 
            this.lblGracePeriods.Location = new System.Drawing.Point(12, 171);
            this.lblGracePeriods.Name = "lblGracePeriods";
            this.lblGracePeriods.Text = "Периоды отсрочки:";
            // 
            // gridControlGracePeriods
            // 
            this.gridControlGracePeriods.Location = new System.Drawing.Point(12, 190);
            this.gridControlGracePeriods.Name = "gridControlGracePeriods";
            this.gridControlGracePeriods.MainView = this.gridViewGracePeriods;
            this.gridControlGracePeriods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGracePeriods});
            this.gridControlGracePeriods.Size = new System.Drawing.Size(456, 110);
            this.gridControlGracePeriods.TabIndex = 10;
            // 
            // btnGracePeriodAdd
            // 
            this.btnGracePeriodAdd.Location = new System.Drawing.Point(480, 190);
            this.btnGracePeriodAdd.Name = "btnGracePeriodAdd";
            this.btnGracePeriodAdd.Text = "Добавить";
            this.btnGracePeriodAdd.Click += new System.EventHandler(this.btnGracePeriodAdd_Click);
            this.btnGracePeriodAdd.Size = new System.Drawing.Size(100, 23);
            this.btnGracePeriodAdd.TabIndex = 11;
            // 
            // btnGracePeriodEdit
            // 
            this.btnGracePeriodEdit.Location = new System.Drawing.Point(480, 219);
            this.btnGracePeriodEdit.Name = "btnGracePeriodEdit";
            this.btnGracePeriodEdit.Text = "Изменить";
            this.btnGracePeriodEdit.Click += new System.EventHandler(this.btnGracePeriodEdit_Click);
            this.btnGracePeriodEdit.Size = new System.Drawing.Size(100, 23);
            this.btnGracePeriodEdit.TabIndex = 12;
            // 
            // btnGracePeriodDel
            // 
            this.btnGracePeriodDel.Location = new System.Drawing.Point(480, 248);
            this.btnGracePeriodDel.Name = "btnGracePeriodDel";
            this.btnGracePeriodDel.Text = "Удалить";
            this.btnGracePeriodDel.Click += new System.EventHandler(this.btnGracePeriodDel_Click);
            this.btnGracePeriodDel.Size = new System.Drawing.Size(100, 23);
            this.btnGracePeriodDel.TabIndex = 13;
            // 
            // btnAdditionalAgreement
            // 
            this.btnAdditionalAgreement.Location = new System.Drawing.Point(12, 312);
            this.btnAdditionalAgreement.Name = "btnAdditionalAgreement";
            this.btnAdditionalAgreement.Text = "Доп. соглашение";
            this.btnAdditionalAgreement.Click += new System.EventHandler(this.btnAdditionalAgreement_Click);
            this.btnAdditionalAgreement.Size = new System.Drawing.Size(150, 23);
            this.btnAdditionalAgreement.TabIndex = 14;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(374, 312);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Сохранить";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Size = new System.Drawing.Size(100, 23);
            this.btnSave.TabIndex = 15;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(480, 312);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Отмена";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Size = new System.Drawing.Size(100, 23);
            this.btnCancel.TabIndex = 16;
            // 
            // gridViewGracePeriods
            // 
            this.gridViewGracePeriods.GridControl = this.gridControlGracePeriods;
            this.gridViewGracePeriods.Name = "gridViewGracePeriods";
            this.gridViewGracePeriods.OptionsBehavior.Editable = false;
            // 
            // formEdit_Renter
            // 
            this.ClientSize = new System.Drawing.Size(594, 347);
            this.Controls.Add(this.lblCounterParty);
            this.Controls.Add(this.btnCounterParty);
            this.Controls.Add(this.lblShare);
            this.Controls.Add(this.calcShare);
            this.Controls.Add(this.lblFrequencyOfCharges);
            this.Controls.Add(this.btnFrequencyOfCharges);
            this.Controls.Add(this.lblAccrualsSince);
            this.Controls.Add(this.dateAccrualsSince);
            this.Controls.Add(this.lblAccrualsTo);
            this.Controls.Add(this.dateAccrualsTo);
            this.Controls.Add(this.checkIsUseAnnualFee);
            this.Controls.Add(this.btnAnnualFee);
            this.Controls.Add(this.lblPeriodFee);
            this.Controls.Add(this.calcPeriodFee);
            this.Controls.Add(this.lblPenaltyRate);
            this.Controls.Add(this.calcPenaltyRate);
            this.Controls.Add(this.lblDeferralPaymentDays);
            this.Controls.Add(this.spinDeferralPaymentDays);
            this.Controls.Add(this.lblGracePeriods);
            this.Controls.Add(this.gridControlGracePeriods);
            this.Controls.Add(this.btnGracePeriodAdd);
            this.Controls.Add(this.btnGracePeriodEdit);
            this.Controls.Add(this.btnGracePeriodDel);
            this.Controls.Add(this.btnAdditionalAgreement);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "formEdit_Renter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Арендатор";
            this.Load += new System.EventHandler(this.formEdit_Renter_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private DevExpress.XtraEditors.LabelControl lblCounterParty;
        private DevExpress.XtraEditors.ButtonEdit btnCounterParty;
        private DevExpress.XtraEditors.LabelControl lblShare;
        private DevExpress.XtraEditors.CalcEdit calcShare;
        private DevExpress.XtraEditors.LabelControl lblFrequencyOfCharges;
        private DevExpress.XtraEditors.ButtonEdit btnFrequencyOfCharges;
        private DevExpress.XtraEditors.LabelControl lblAccrualsSince;
        private DevExpress.XtraEditors.DateEdit dateAccrualsSince;
        private DevExpress.XtraEditors.LabelControl lblAccrualsTo;
        private DevExpress.XtraEditors.DateEdit dateAccrualsTo;
        private DevExpress.XtraEditors.CheckEdit checkIsUseAnnualFee;
        private DevExpress.XtraEditors.ButtonEdit btnAnnualFee;
        private DevExpress.XtraEditors.LabelControl lblPeriodFee;
        private DevExpress.XtraEditors.CalcEdit calcPeriodFee;
        private DevExpress.XtraEditors.LabelControl lblPenaltyRate;
        private DevExpress.XtraEditors.CalcEdit calcPenaltyRate;
        private DevExpress.XtraEditors.LabelControl lblDeferralPaymentDays;
        private DevExpress.XtraEditors.SpinEdit spinDeferralPaymentDays;
        private DevExpress.XtraEditors.LabelControl lblGracePeriods;
        private DevExpress.XtraGrid.GridControl gridControlGracePeriods;
        private DevExpress.XtraEditors.SimpleButton btnGracePeriodAdd;
        private DevExpress.XtraEditors.SimpleButton btnGracePeriodEdit;
        private DevExpress.XtraEditors.SimpleButton btnGracePeriodDel;
        private DevExpress.XtraEditors.SimpleButton btnAdditionalAgreement;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGracePeriods;
    }
}
