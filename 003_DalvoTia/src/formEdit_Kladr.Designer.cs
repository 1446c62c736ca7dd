namespace DalvoTia
{
    partial class formEdit_Kladr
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbRegion = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtFind = new DevExpress.XtraEditors.TextEdit();
            this.btnUp = new DevExpress.XtraEditors.SimpleButton();
            this.listBoxKladr = new DevExpress.XtraEditors.ListBoxControl();
            this.txtHouse = new DevExpress.XtraEditors.TextEdit();
            this.memoAdres = new DevExpress.XtraEditors.MemoEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxKladr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoAdres.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Регион:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Поиск:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 311);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Дом:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 337);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Адрес:";
            // 
            // cmbRegion
            // 
            this.cmbRegion.Location = new System.Drawing.Point(80, 12);
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRegion.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbRegion.Size = new System.Drawing.Size(400, 20);
            this.cmbRegion.TabIndex = 0;
            this.cmbRegion.SelectedIndexChanged += new System.EventHandler(this.cmbRegion_SelectedIndexChanged);
            // 
            // txtFind
            // 
            this.txtFind.Location = new System.Drawing.Point(80, 38);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(310, 20);
            this.txtFind.TabIndex = 1;
            this.txtFind.EditValueChanged += new System.EventHandler(this.txtFind_EditValueChanged);
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(396, 36);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(84, 24);
            this.btnUp.TabIndex = 2;
            this.btnUp.Text = "Вверх";
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // listBoxKladr
            // 
            this.listBoxKladr.Location = new System.Drawing.Point(12, 66);
            this.listBoxKladr.Name = "listBoxKladr";
            this.listBoxKladr.Size = new System.Drawing.Size(468, 234);
            this.listBoxKladr.TabIndex = 3;
            this.listBoxKladr.SelectedIndexChanged += new System.EventHandler(this.listBoxKladr_SelectedIndexChanged);
            this.listBoxKladr.DoubleClick += new System.EventHandler(this.listBoxKladr_DoubleClick);
            // 
            // txtHouse
            // 
            this.txtHouse.Location = new System.Drawing.Point(80, 308);
            this.txtHouse.Name = "txtHouse";
            this.txtHouse.Size = new System.Drawing.Size(120, 20);
            this.txtHouse.TabIndex = 4;
            this.txtHouse.EditValueChanged += new System.EventHandler(this.txtHouse_EditValueChanged);
            // 
            // memoAdres
            // 
            this.memoAdres.Location = new System.Drawing.Point(80, 334);
            this.memoAdres.Name = "memoAdres";
            this.memoAdres.Properties.ReadOnly = true;
            this.memoAdres.Size = new System.Drawing.Size(400, 44);
            this.memoAdres.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(294, 390);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 24);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(390, 390);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 24);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Отмена";
            // 
            // formEdit_Kladr
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(494, 426);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.cmbRegion);
            this.Controls.Add(this.txtFind);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.listBoxKladr);
            this.Controls.Add(this.txtHouse);
            this.Controls.Add(this.memoAdres);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formEdit_Kladr";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " Адрес по КЛАДР";
            this.Load += new System.EventHandler(this.formEdit_Kladr_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxKladr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoAdres.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cmbRegion;
        private DevExpress.XtraEditors.TextEdit txtFind;
        private DevExpress.XtraEditors.SimpleButton btnUp;
        private DevExpress.XtraEditors.ListBoxControl listBoxKladr;
        private DevExpress.XtraEditors.TextEdit txtHouse;
        private DevExpress.XtraEditors.MemoEdit memoAdres;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
