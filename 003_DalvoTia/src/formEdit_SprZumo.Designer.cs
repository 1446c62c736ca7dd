namespace DalvoTia
{
    partial class formEdit_SprZumo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formEdit_SprZumo));
            this.textName = new DevExpress.XtraEditors.TextEdit();
            this.textInfo = new DevExpress.XtraEditors.TextEdit();
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            this.labelInfo = new DevExpress.XtraEditors.LabelControl();
            this.textKod = new DevExpress.XtraEditors.TextEdit();
            this.labelKod = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textKod.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(132, 35);
            this.textName.Name = "textName";
            this.textName.Size = new System.Drawing.Size(229, 20);
            this.textName.TabIndex = 0;
            // 
            // textInfo
            // 
            this.textInfo.Location = new System.Drawing.Point(132, 62);
            this.textInfo.Name = "textInfo";
            this.textInfo.Size = new System.Drawing.Size(229, 20);
            this.textInfo.TabIndex = 1;
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(8, 38);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(73, 13);
            this.labelName.TabIndex = 2;
            this.labelName.Text = "Наименование";
            // 
            // labelInfo
            // 
            this.labelInfo.Location = new System.Drawing.Point(8, 65);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(118, 13);
            this.labelInfo.TabIndex = 3;
            this.labelInfo.Text = "Краткое наименование";
            // 
            // textKod
            // 
            this.textKod.Location = new System.Drawing.Point(132, 9);
            this.textKod.Name = "textKod";
            this.textKod.Size = new System.Drawing.Size(229, 20);
            this.textKod.TabIndex = 4;
            // 
            // labelKod
            // 
            this.labelKod.Location = new System.Drawing.Point(8, 12);
            this.labelKod.Name = "labelKod";
            this.labelKod.Size = new System.Drawing.Size(20, 13);
            this.labelKod.TabIndex = 5;
            this.labelKod.Text = "Код";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(284, 89);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Сохранить";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(210, 89);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Отмена";
            // 
            // formEdit_SprZumo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(371, 116);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.labelKod);
            this.Controls.Add(this.textKod);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textInfo);
            this.Controls.Add(this.textName);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "formEdit_SprZumo";
            this.Text = "Редактирование справочника";
            this.Load += new System.EventHandler(this.formEdit_SprZumo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textKod.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.TextEdit textName;
        private DevExpress.XtraEditors.TextEdit textInfo;
        private DevExpress.XtraEditors.LabelControl labelName;
        private DevExpress.XtraEditors.LabelControl labelInfo;
        private DevExpress.XtraEditors.TextEdit textKod;
        private DevExpress.XtraEditors.LabelControl labelKod;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
