namespace DalvoTia
{
    partial class formEdit_BaseSprEnumeration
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
            this.labelKod = new DevExpress.XtraEditors.LabelControl();
            this.txtKod = new DevExpress.XtraEditors.TextEdit();
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.labelSoder = new DevExpress.XtraEditors.LabelControl();
            this.memoSoder = new DevExpress.XtraEditors.MemoEdit();
            this.chkDef = new DevExpress.XtraEditors.CheckEdit();
            this.labelImage = new DevExpress.XtraEditors.LabelControl();
            this.imgComboImage = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoSoder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgComboImage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelKod
            // 
            this.labelKod.Location = new System.Drawing.Point(12, 15);
            this.labelKod.Name = "labelKod";
            this.labelKod.Size = new System.Drawing.Size(20, 13);
            this.labelKod.TabIndex = 7;
            this.labelKod.Text = "Код";
            this.labelKod.Visible = false;
            // 
            // txtKod
            // 
            this.txtKod.Location = new System.Drawing.Point(136, 12);
            this.txtKod.Name = "txtKod";
            this.txtKod.Size = new System.Drawing.Size(300, 20);
            this.txtKod.TabIndex = 0;
            this.txtKod.Visible = false;
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(12, 43);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(73, 13);
            this.labelName.TabIndex = 8;
            this.labelName.Text = "Наименование";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(136, 40);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(300, 20);
            this.txtName.TabIndex = 1;
            // 
            // labelSoder
            // 
            this.labelSoder.Location = new System.Drawing.Point(12, 71);
            this.labelSoder.Name = "labelSoder";
            this.labelSoder.Size = new System.Drawing.Size(62, 13);
            this.labelSoder.TabIndex = 9;
            this.labelSoder.Text = "Содержание";
            // 
            // memoSoder
            // 
            this.memoSoder.Location = new System.Drawing.Point(136, 68);
            this.memoSoder.Name = "memoSoder";
            this.memoSoder.Size = new System.Drawing.Size(300, 60);
            this.memoSoder.TabIndex = 2;
            // 
            // chkDef
            // 
            this.chkDef.Location = new System.Drawing.Point(136, 136);
            this.chkDef.Name = "chkDef";
            this.chkDef.Properties.Caption = "По умолчанию";
            this.chkDef.Size = new System.Drawing.Size(300, 19);
            this.chkDef.TabIndex = 3;
            this.chkDef.Visible = false;
            // 
            // labelImage
            // 
            this.labelImage.Location = new System.Drawing.Point(12, 166);
            this.labelImage.Name = "labelImage";
            this.labelImage.Size = new System.Drawing.Size(45, 13);
            this.labelImage.TabIndex = 10;
            this.labelImage.Text = "Картинка";
            this.labelImage.Visible = false;
            // 
            // imgComboImage
            // 
            this.imgComboImage.Location = new System.Drawing.Point(136, 163);
            this.imgComboImage.Name = "imgComboImage";
            this.imgComboImage.Size = new System.Drawing.Size(300, 20);
            this.imgComboImage.TabIndex = 4;
            this.imgComboImage.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(250, 197);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 26);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Сохранить";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(346, 197);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // formEdit_BaseSprEnumeration
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(450, 235);
            this.Controls.Add(this.labelKod);
            this.Controls.Add(this.txtKod);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.labelSoder);
            this.Controls.Add(this.memoSoder);
            this.Controls.Add(this.chkDef);
            this.Controls.Add(this.labelImage);
            this.Controls.Add(this.imgComboImage);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "formEdit_BaseSprEnumeration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.formEdit_BaseSprEnumeration_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoSoder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgComboImage.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelKod;
        private DevExpress.XtraEditors.TextEdit txtKod;
        private DevExpress.XtraEditors.LabelControl labelName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelSoder;
        private DevExpress.XtraEditors.MemoEdit memoSoder;
        private DevExpress.XtraEditors.CheckEdit chkDef;
        private DevExpress.XtraEditors.LabelControl labelImage;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgComboImage;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
