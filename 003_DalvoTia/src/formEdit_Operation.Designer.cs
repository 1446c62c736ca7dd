namespace DalvoTia
{
    partial class formEdit_Operation
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formEdit_Operation));
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.dateDateOperation = new DevExpress.XtraEditors.DateEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtSumma = new DevExpress.XtraEditors.TextEdit();
            this.memoComment = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dateDopDate = new DevExpress.XtraEditors.DateEdit();
            this.lblDopDate = new DevExpress.XtraEditors.LabelControl();
            this.lblDopNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtDopNumber = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateOperation.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateOperation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDopDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDopDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDopNumber.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(284, 226);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Отмена";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.Location = new System.Drawing.Point(365, 226);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Сохранить";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dateDateOperation
            // 
            this.dateDateOperation.EditValue = null;
            this.dateDateOperation.Location = new System.Drawing.Point(99, 58);
            this.dateDateOperation.Name = "dateDateOperation";
            this.dateDateOperation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateDateOperation.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateDateOperation.Size = new System.Drawing.Size(100, 20);
            this.dateDateOperation.TabIndex = 0;
            this.dateDateOperation.TabStop = false;
            this.dateDateOperation.EditValueChanged += new System.EventHandler(this.dateDateOperation_EditValueChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(58, 87);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(35, 13);
            this.labelControl9.TabIndex = 188;
            this.labelControl9.Text = "Сумма:";
            // 
            // txtSumma
            // 
            this.txtSumma.EditValue = "";
            this.txtSumma.Location = new System.Drawing.Point(99, 84);
            this.txtSumma.Name = "txtSumma";
            this.txtSumma.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSumma.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSumma.Properties.EditFormat.FormatString = "### ### ##0.00";
            this.txtSumma.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSumma.Properties.Mask.EditMask = "### ### ##0.00";
            this.txtSumma.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtSumma.Size = new System.Drawing.Size(100, 20);
            this.txtSumma.TabIndex = 1;
            // 
            // memoComment
            // 
            this.memoComment.Location = new System.Drawing.Point(99, 128);
            this.memoComment.Name = "memoComment";
            this.memoComment.Size = new System.Drawing.Size(326, 73);
            this.memoComment.TabIndex = 2;
            this.memoComment.TabStop = false;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(28, 131);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(65, 13);
            this.labelControl10.TabIndex = 186;
            this.labelControl10.Text = "Примечание:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(63, 61);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(30, 13);
            this.labelControl3.TabIndex = 184;
            this.labelControl3.Text = "Дата:";
            // 
            // dateDopDate
            // 
            this.dateDopDate.EditValue = null;
            this.dateDopDate.Enabled = false;
            this.dateDopDate.Location = new System.Drawing.Point(325, 7);
            this.dateDopDate.Name = "dateDopDate";
            this.dateDopDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateDopDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateDopDate.Size = new System.Drawing.Size(100, 20);
            this.dateDopDate.TabIndex = 189;
            this.dateDopDate.TabStop = false;
            // 
            // lblDopDate
            // 
            this.lblDopDate.Enabled = false;
            this.lblDopDate.Location = new System.Drawing.Point(199, 10);
            this.lblDopDate.Name = "lblDopDate";
            this.lblDopDate.Size = new System.Drawing.Size(120, 13);
            this.lblDopDate.TabIndex = 190;
            this.lblDopDate.Text = "Дата Доп. соглашения:";
            // 
            // lblDopNumber
            // 
            this.lblDopNumber.Enabled = false;
            this.lblDopNumber.Location = new System.Drawing.Point(194, 36);
            this.lblDopNumber.Name = "lblDopNumber";
            this.lblDopNumber.Size = new System.Drawing.Size(125, 13);
            this.lblDopNumber.TabIndex = 192;
            this.lblDopNumber.Text = "Номер Доп. соглашения:";
            // 
            // txtDopNumber
            // 
            this.txtDopNumber.Enabled = false;
            this.txtDopNumber.Location = new System.Drawing.Point(325, 33);
            this.txtDopNumber.Name = "txtDopNumber";
            this.txtDopNumber.Size = new System.Drawing.Size(100, 20);
            this.txtDopNumber.TabIndex = 191;
            // 
            // formEdit_Operation
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(442, 250);
            this.Controls.Add(this.lblDopNumber);
            this.Controls.Add(this.txtDopNumber);
            this.Controls.Add(this.dateDopDate);
            this.Controls.Add(this.lblDopDate);
            this.Controls.Add(this.dateDateOperation);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.txtSumma);
            this.Controls.Add(this.memoComment);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "formEdit_Operation";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = " Редактирование Операции";
            this.Load += new System.EventHandler(this.formEdit_Operation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dateDateOperation.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateOperation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDopDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDopDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDopNumber.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.DateEdit dateDateOperation;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtSumma;
        private DevExpress.XtraEditors.MemoEdit memoComment;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dateDopDate;
        private DevExpress.XtraEditors.LabelControl lblDopDate;
        private DevExpress.XtraEditors.LabelControl lblDopNumber;
        private DevExpress.XtraEditors.TextEdit txtDopNumber;
    }
}
