namespace DalvoTia.Arenda.Form
{
    partial class formEdit_OperationAccrualRent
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
            this.panelControlSettings = new DevExpress.XtraEditors.PanelControl();
            this.lblMonth = new DevExpress.XtraEditors.LabelControl();
            this.cmbMonth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblYear = new DevExpress.XtraEditors.LabelControl();
            this.txtYear = new DevExpress.XtraEditors.TextEdit();
            this.lblFrequencyOfCharges = new DevExpress.XtraEditors.LabelControl();
            this.btnFrequencyOfCharges = new DevExpress.XtraEditors.ButtonEdit();
            this.lblBudgetClassificationCode = new DevExpress.XtraEditors.LabelControl();
            this.btnBudgetClassificationCode = new DevExpress.XtraEditors.ButtonEdit();
            this.btnCalculate = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlOperations = new DevExpress.XtraGrid.GridControl();
            this.gridViewOperations = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControlFooter = new DevExpress.XtraEditors.PanelControl();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlSettings.SuspendLayout();
            this.panelControlFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlSettings
            // 
            this.panelControlSettings.Controls.Add(this.lblMonth);
            this.panelControlSettings.Controls.Add(this.cmbMonth);
            this.panelControlSettings.Controls.Add(this.lblYear);
            this.panelControlSettings.Controls.Add(this.txtYear);
            this.panelControlSettings.Controls.Add(this.lblFrequencyOfCharges);
            this.panelControlSettings.Controls.Add(this.btnFrequencyOfCharges);
            this.panelControlSettings.Controls.Add(this.lblBudgetClassificationCode);
            this.panelControlSettings.Controls.Add(this.btnBudgetClassificationCode);
            this.panelControlSettings.Controls.Add(this.btnCalculate);
            this.panelControlSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlSettings.Name = "panelControlSettings";
            this.panelControlSettings.Size = new System.Drawing.Size(784, 100);
            // 
            // lblMonth
            // 
            this.lblMonth.Location = new System.Drawing.Point(12, 15);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Text = "Месяц:";
            // 
            // cmbMonth
            // 
            this.cmbMonth.Location = new System.Drawing.Point(170, 12);
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbMonth.Size = new System.Drawing.Size(150, 20);
            this.cmbMonth.TabIndex = 0;
            // 
            // lblYear
            // 
            this.lblYear.Location = new System.Drawing.Point(340, 15);
            this.lblYear.Name = "lblYear";
            this.lblYear.Text = "Год:";
            // 
            // txtYear
            // 
            this.txtYear.Location = new System.Drawing.Point(380, 12);
            this.txtYear.Name = "txtYear";
            this.txtYear.Size = new System.Drawing.Size(90, 20);
            this.txtYear.TabIndex = 1;
            // 
            // lblFrequencyOfCharges
            // 
            this.lblFrequencyOfCharges.Location = new System.Drawing.Point(12, 41);
            this.lblFrequencyOfCharges.Name = "lblFrequencyOfCharges";
            this.lblFrequencyOfCharges.Text = "Период начислений:";
            // 
            // btnFrequencyOfCharges
            // 
            this.btnFrequencyOfCharges.Location = new System.Drawing.Point(170, 38);
            this.btnFrequencyOfCharges.Name = "btnFrequencyOfCharges";
            this.btnFrequencyOfCharges.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnFrequencyOfCharges.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnFrequencyOfCharges.Size = new System.Drawing.Size(450, 20);
            this.btnFrequencyOfCharges.TabIndex = 2;
            this.btnFrequencyOfCharges.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnFrequencyOfCharges_ButtonPressed);
            // 
            // lblBudgetClassificationCode
            // 
            this.lblBudgetClassificationCode.Location = new System.Drawing.Point(12, 67);
            this.lblBudgetClassificationCode.Name = "lblBudgetClassificationCode";
            this.lblBudgetClassificationCode.Text = "КБК:";
            // 
            // btnBudgetClassificationCode
            // 
            this.btnBudgetClassificationCode.Location = new System.Drawing.Point(170, 64);
            this.btnBudgetClassificationCode.Name = "btnBudgetClassificationCode";
            this.btnBudgetClassificationCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnBudgetClassificationCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnBudgetClassificationCode.Size = new System.Drawing.Size(450, 20);
            this.btnBudgetClassificationCode.TabIndex = 3;
            this.btnBudgetClassificationCode.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnBudgetClassificationCode_ButtonPressed);
            // 
            // btnCalculate
            // 
            this.btnCalculate.Location = new System.Drawing.Point(640, 62);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(130, 23);
            this.btnCalculate.TabIndex = 4;
            this.btnCalculate.Text = "Рассчитать";
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // gridControlOperations
            // 
            this.gridControlOperations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlOperations.MainView = this.gridViewOperations;
            this.gridControlOperations.Name = "gridControlOperations";
            this.gridControlOperations.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOperations});
            // 
            // gridViewOperations
            // 
            this.gridViewOperations.GridControl = this.gridControlOperations;
            this.gridViewOperations.Name = "gridViewOperations";
            this.gridViewOperations.OptionsBehavior.Editable = false;
            // 
            // panelControlFooter
            // 
            this.panelControlFooter.Controls.Add(this.lblTotal);
            this.panelControlFooter.Controls.Add(this.btnSave);
            this.panelControlFooter.Controls.Add(this.btnCancel);
            this.panelControlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlFooter.Name = "panelControlFooter";
            this.panelControlFooter.Size = new System.Drawing.Size(784, 40);
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(12, 13);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Text = "Начислений: 0";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(560, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Провести";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(672, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // formEdit_OperationAccrualRent
            // 
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.gridControlOperations);
            this.Controls.Add(this.panelControlSettings);
            this.Controls.Add(this.panelControlFooter);
            this.Name = "formEdit_OperationAccrualRent";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Автоматическое начисление арендной платы";
            this.panelControlSettings.ResumeLayout(false);
            this.panelControlFooter.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlSettings;
        private DevExpress.XtraEditors.LabelControl lblMonth;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMonth;
        private DevExpress.XtraEditors.LabelControl lblYear;
        private DevExpress.XtraEditors.TextEdit txtYear;
        private DevExpress.XtraEditors.LabelControl lblFrequencyOfCharges;
        private DevExpress.XtraEditors.ButtonEdit btnFrequencyOfCharges;
        private DevExpress.XtraEditors.LabelControl lblBudgetClassificationCode;
        private DevExpress.XtraEditors.ButtonEdit btnBudgetClassificationCode;
        private DevExpress.XtraEditors.SimpleButton btnCalculate;
        private DevExpress.XtraGrid.GridControl gridControlOperations;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOperations;
        private DevExpress.XtraEditors.PanelControl panelControlFooter;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
