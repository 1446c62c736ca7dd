namespace DalvoTia.Arenda.Form
{
    partial class formEdit_AnnualFee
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
            this.lblRenter = new DevExpress.XtraEditors.LabelControl();
            this.txtRenter = new DevExpress.XtraEditors.TextEdit();
            this.lblValue = new DevExpress.XtraEditors.LabelControl();
            this.calcValue = new DevExpress.XtraEditors.CalcEdit();
            this.lblDateSince = new DevExpress.XtraEditors.LabelControl();
            this.dateSince = new DevExpress.XtraEditors.DateEdit();
            this.lblDateTo = new DevExpress.XtraEditors.LabelControl();
            this.dateTo = new DevExpress.XtraEditors.DateEdit();
            this.lblComment = new DevExpress.XtraEditors.LabelControl();
            this.memoComment = new DevExpress.XtraEditors.MemoEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblRenter
            // 
            this.lblRenter.Location = new System.Drawing.Point(12, 15);
            this.lblRenter.Name = "lblRenter";
            this.lblRenter.Text = "Арендатор:";
            // 
            // txtRenter
            // 
            this.txtRenter.Location = new System.Drawing.Point(130, 12);
            this.txtRenter.Name = "txtRenter";
            this.txtRenter.Properties.ReadOnly = true;
            this.txtRenter.Size = new System.Drawing.Size(342, 20);
            this.txtRenter.TabIndex = 0;
            // 
            // lblValue
            // 
            this.lblValue.Location = new System.Drawing.Point(12, 41);
            this.lblValue.Name = "lblValue";
            this.lblValue.Text = "Годовая плата:";
            // 
            // calcValue
            // 
            this.calcValue.Location = new System.Drawing.Point(130, 38);
            this.calcValue.Name = "calcValue";
            this.calcValue.Size = new System.Drawing.Size(140, 20);
            this.calcValue.TabIndex = 1;
            // 
            // lblDateSince
            // 
            this.lblDateSince.Location = new System.Drawing.Point(12, 67);
            this.lblDateSince.Name = "lblDateSince";
            this.lblDateSince.Text = "Действует с:";
            // 
            // dateSince
            // 
            this.dateSince.Location = new System.Drawing.Point(130, 64);
            this.dateSince.Name = "dateSince";
            this.dateSince.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateSince.Size = new System.Drawing.Size(140, 20);
            this.dateSince.TabIndex = 2;
            // 
            // lblDateTo
            // 
            this.lblDateTo.Location = new System.Drawing.Point(290, 67);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Text = "по:";
            // 
            // dateTo
            // 
            this.dateTo.Location = new System.Drawing.Point(332, 64);
            this.dateTo.Name = "dateTo";
            this.dateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTo.Size = new System.Drawing.Size(140, 20);
            this.dateTo.TabIndex = 3;
            // 
            // lblComment
            // 
            this.lblComment.Location = new System.Drawing.Point(12, 93);
            this.lblComment.Name = "lblComment";
            this.lblComment.Text = "Комментарий:";
            // 
            // memoComment
            // 
            this.memoComment.Location = new System.Drawing.Point(130, 90);
            this.memoComment.Name = "memoComment";
            this.memoComment.Size = new System.Drawing.Size(342, 60);
            this.memoComment.TabIndex = 4;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(266, 160);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Сохранить";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(372, 160);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // formEdit_AnnualFee
            // 
            this.ClientSize = new System.Drawing.Size(484, 195);
            this.Controls.Add(this.lblRenter);
            this.Controls.Add(this.txtRenter);
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.calcValue);
            this.Controls.Add(this.lblDateSince);
            this.Controls.Add(this.dateSince);
            this.Controls.Add(this.lblDateTo);
            this.Controls.Add(this.dateTo);
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.memoComment);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "formEdit_AnnualFee";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Годовая плата";
            this.Load += new System.EventHandler(this.formEdit_AnnualFee_Load);
            this.ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraEditors.LabelControl lblRenter;
        private DevExpress.XtraEditors.TextEdit txtRenter;
        private DevExpress.XtraEditors.LabelControl lblValue;
        private DevExpress.XtraEditors.CalcEdit calcValue;
        private DevExpress.XtraEditors.LabelControl lblDateSince;
        private DevExpress.XtraEditors.DateEdit dateSince;
        private DevExpress.XtraEditors.LabelControl lblDateTo;
        private DevExpress.XtraEditors.DateEdit dateTo;
        private DevExpress.XtraEditors.LabelControl lblComment;
        private DevExpress.XtraEditors.MemoEdit memoComment;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
