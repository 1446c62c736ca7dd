namespace DalvoTia
{
    partial class formEdit_Podrazdelenie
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
            this.txtKod = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtFKR = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtKCSR = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtKVR = new DevExpress.XtraEditors.TextEdit();
            this.chkDef = new DevExpress.XtraEditors.CheckEdit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Код:";
            // 
            // txtKod
            // 
            this.txtKod.Location = new System.Drawing.Point(130, 12);
            this.txtKod.Name = "txtKod";
            this.txtKod.Size = new System.Drawing.Size(150, 22);
            this.txtKod.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 45);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Наименование:";
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.Location = new System.Drawing.Point(130, 42);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(390, 22);
            this.txtName.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 75);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "ФКР:";
            // 
            // txtFKR
            // 
            this.txtFKR.Location = new System.Drawing.Point(130, 72);
            this.txtFKR.Name = "txtFKR";
            this.txtFKR.Size = new System.Drawing.Size(150, 22);
            this.txtFKR.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 105);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "КЦСР:";
            // 
            // txtKCSR
            // 
            this.txtKCSR.Location = new System.Drawing.Point(130, 102);
            this.txtKCSR.Name = "txtKCSR";
            this.txtKCSR.Size = new System.Drawing.Size(150, 22);
            this.txtKCSR.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 135);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "КВР:";
            // 
            // txtKVR
            // 
            this.txtKVR.Location = new System.Drawing.Point(130, 132);
            this.txtKVR.Name = "txtKVR";
            this.txtKVR.Size = new System.Drawing.Size(150, 22);
            this.txtKVR.TabIndex = 4;
            // 
            // chkDef
            // 
            this.chkDef.Location = new System.Drawing.Point(130, 162);
            this.chkDef.Name = "chkDef";
            this.chkDef.Properties.Caption = "По умолчанию";
            this.chkDef.Size = new System.Drawing.Size(200, 22);
            this.chkDef.TabIndex = 5;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(312, 200);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Отмена";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(420, 200);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Сохранить";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // formEdit_Podrazdelenie
            // 
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(532, 240);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtKod);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtFKR);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txtKCSR);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txtKVR);
            this.Controls.Add(this.chkDef);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.MinimizeBox = false;
            this.Name = "formEdit_Podrazdelenie";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = " Редактирование Подразделения";
            this.Load += new System.EventHandler(this.formEdit_Podrazdelenie_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtKod;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtFKR;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtKCSR;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtKVR;
        private DevExpress.XtraEditors.CheckEdit chkDef;
    }
}
