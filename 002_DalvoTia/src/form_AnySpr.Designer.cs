namespace DalvoTia
{
    partial class form_AnySpr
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
            this.listSpr = new System.Windows.Forms.ListBox();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // listSpr
            // 
            this.listSpr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listSpr.FormattingEnabled = true;
            this.listSpr.Location = new System.Drawing.Point(0, 0);
            this.listSpr.Name = "listSpr";
            this.listSpr.Size = new System.Drawing.Size(392, 427);
            this.listSpr.TabIndex = 0;
            this.listSpr.DoubleClick += new System.EventHandler(this.listSpr_DoubleClick);
            // 
            // btnOK
            // 
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnOK.Location = new System.Drawing.Point(0, 427);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(392, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "Выбрать";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnCancel.Location = new System.Drawing.Point(0, 450);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(392, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Отмена";
            // 
            // form_AnySpr
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(392, 473);
            this.Controls.Add(this.listSpr);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "form_AnySpr";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " Справочник";
            this.Load += new System.EventHandler(this.form_AnySpr_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListBox listSpr;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
