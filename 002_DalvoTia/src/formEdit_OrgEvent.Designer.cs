namespace DalvoTia
{
    partial class formEdit_OrgEvent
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblOrg = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbCategoryOrgEvent = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.dateDateEvent = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.dateDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.dateDateTo = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.memoComment = new DevExpress.XtraEditors.MemoEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategoryOrgEvent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateEvent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(68, 13);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "Организация";
            // 
            // lblOrg
            // 
            this.lblOrg.Location = new System.Drawing.Point(110, 12);
            this.lblOrg.Name = "lblOrg";
            this.lblOrg.Size = new System.Drawing.Size(298, 20);
            this.lblOrg.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(53, 13);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "Категория";
            // 
            // cmbCategoryOrgEvent
            // 
            this.cmbCategoryOrgEvent.Location = new System.Drawing.Point(110, 40);
            this.cmbCategoryOrgEvent.Name = "cmbCategoryOrgEvent";
            this.cmbCategoryOrgEvent.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCategoryOrgEvent.Size = new System.Drawing.Size(298, 20);
            this.cmbCategoryOrgEvent.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 71);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(73, 13);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "Наименование";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(110, 68);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(298, 20);
            this.txtName.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 99);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(70, 13);
            this.labelControl4.TabIndex = 12;
            this.labelControl4.Text = "Дата события";
            // 
            // dateDateEvent
            // 
            this.dateDateEvent.Location = new System.Drawing.Point(110, 96);
            this.dateDateEvent.Name = "dateDateEvent";
            this.dateDateEvent.Size = new System.Drawing.Size(298, 20);
            this.dateDateEvent.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 127);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(7, 13);
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Text = "С";
            // 
            // dateDateFrom
            // 
            this.dateDateFrom.Location = new System.Drawing.Point(110, 124);
            this.dateDateFrom.Name = "dateDateFrom";
            this.dateDateFrom.Size = new System.Drawing.Size(298, 20);
            this.dateDateFrom.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 155);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(13, 13);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Text = "По";
            // 
            // dateDateTo
            // 
            this.dateDateTo.Location = new System.Drawing.Point(110, 152);
            this.dateDateTo.Name = "dateDateTo";
            this.dateDateTo.Size = new System.Drawing.Size(298, 20);
            this.dateDateTo.TabIndex = 5;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 183);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(67, 13);
            this.labelControl7.TabIndex = 15;
            this.labelControl7.Text = "Комментарий";
            // 
            // memoComment
            // 
            this.memoComment.Location = new System.Drawing.Point(110, 180);
            this.memoComment.Name = "memoComment";
            this.memoComment.Size = new System.Drawing.Size(298, 90);
            this.memoComment.TabIndex = 6;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(222, 278);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 24);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Сохранить";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(318, 278);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 24);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Отмена";
            // 
            // formEdit_OrgEvent
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(420, 330);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblOrg);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.cmbCategoryOrgEvent);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.dateDateEvent);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.dateDateFrom);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.dateDateTo);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.memoComment);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "formEdit_OrgEvent";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " событие Организации";
            this.Load += new System.EventHandler(this.formEdit_OrgEvent_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategoryOrgEvent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateEvent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblOrg;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCategoryOrgEvent;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit dateDateEvent;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit dateDateFrom;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit dateDateTo;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.MemoEdit memoComment;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
