namespace DalvoTia
{
    partial class formEdit_TagList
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
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtTagName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbTableName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtTableFieldName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.memoComment = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cmbFieldType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Тэг:";
            // 
            // txtTagName
            // 
            this.txtTagName.Location = new System.Drawing.Point(130, 12);
            this.txtTagName.Name = "txtTagName";
            this.txtTagName.Size = new System.Drawing.Size(220, 22);
            this.txtTagName.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 45);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Таблица:";
            // 
            // cmbTableName
            // 
            this.cmbTableName.Location = new System.Drawing.Point(130, 42);
            this.cmbTableName.Name = "cmbTableName";
            this.cmbTableName.Properties.Items.AddRange(new object[] { "Org", "Imu", "ImuNeDvij", "ImuDvij", "ImuOrg", "Balansoderjatel" });
            this.cmbTableName.Size = new System.Drawing.Size(220, 22);
            this.cmbTableName.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 75);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Поле в таблице:";
            // 
            // txtTableFieldName
            // 
            this.txtTableFieldName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTableFieldName.Location = new System.Drawing.Point(130, 72);
            this.txtTableFieldName.Name = "txtTableFieldName";
            this.txtTableFieldName.Size = new System.Drawing.Size(390, 22);
            this.txtTableFieldName.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 105);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Описание:";
            // 
            // memoComment
            // 
            this.memoComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoComment.Location = new System.Drawing.Point(130, 102);
            this.memoComment.Name = "memoComment";
            this.memoComment.Size = new System.Drawing.Size(390, 60);
            this.memoComment.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 173);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "Тип поля:";
            // 
            // cmbFieldType
            // 
            this.cmbFieldType.Location = new System.Drawing.Point(130, 170);
            this.cmbFieldType.Name = "cmbFieldType";
            this.cmbFieldType.Properties.Items.AddRange(new object[] { "", "String", "Int32", "Decimal", "Double", "DateTime", "Boolean" });
            this.cmbFieldType.Size = new System.Drawing.Size(220, 22);
            this.cmbFieldType.TabIndex = 4;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(312, 208);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Отмена";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(420, 208);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Сохранить";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // formEdit_TagList
            // 
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(532, 248);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtTagName);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.cmbTableName);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtTableFieldName);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.memoComment);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.cmbFieldType);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.MinimizeBox = false;
            this.Name = "formEdit_TagList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = " Редактирование Тэга для печати";
            this.Load += new System.EventHandler(this.formEdit_TagList_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtTagName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTableName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtTableFieldName;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.MemoEdit memoComment;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFieldType;
    }
}
