namespace DalvoTia
{
    partial class formEdit_YearPlata
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formEdit_YearPlata));
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollectionUsers = new DevExpress.Utils.ImageCollection(this.components);
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtSumma = new DevExpress.XtraEditors.TextEdit();
            this.groupOperationChange = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dateDateTo = new DevExpress.XtraEditors.DateEdit();
            this.lblOperationDate = new DevExpress.XtraEditors.LabelControl();
            this.dateDateFrom = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOperationChange)).BeginInit();
            this.groupOperationChange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateFrom.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(111, 105);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Отмена";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(192, 105);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Сохранить";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // imageCollectionUsers
            // 
            this.imageCollectionUsers.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionUsers.ImageStream")));
            this.imageCollectionUsers.Images.SetKeyName(0, "user-silhouette-question.png");
            this.imageCollectionUsers.Images.SetKeyName(1, "user-detective.png");
            this.imageCollectionUsers.Images.SetKeyName(2, "user-worker-boss.png");
            this.imageCollectionUsers.Images.SetKeyName(3, "user.png");
            this.imageCollectionUsers.Images.SetKeyName(4, "user-business.png");
            this.imageCollectionUsers.Images.SetKeyName(5, "user-business-gray.png");
            this.imageCollectionUsers.Images.SetKeyName(6, "user-gray.png");
            this.imageCollectionUsers.Images.SetKeyName(7, "user-green.png");
            this.imageCollectionUsers.Images.SetKeyName(8, "user-medical.png");
            this.imageCollectionUsers.Images.SetKeyName(9, "user-red.png");
            this.imageCollectionUsers.Images.SetKeyName(10, "user-black-female.png");
            this.imageCollectionUsers.Images.SetKeyName(11, "user-female.png");
            this.imageCollectionUsers.Images.SetKeyName(12, "user-gray-female.png");
            this.imageCollectionUsers.Images.SetKeyName(13, "user-green-female.png");
            this.imageCollectionUsers.Images.SetKeyName(14, "user-medical-female.png");
            this.imageCollectionUsers.Images.SetKeyName(15, "user-red-female.png");
            this.imageCollectionUsers.Images.SetKeyName(16, "user-yellow-female.png");
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "document--plus.png");
            this.imageCollection1.Images.SetKeyName(1, "documentpencil.png");
            this.imageCollection1.Images.SetKeyName(2, "document--minus.png");
            this.imageCollection1.Images.SetKeyName(3, "user--plus.png");
            this.imageCollection1.Images.SetKeyName(4, "user--pencil.png");
            this.imageCollection1.Images.SetKeyName(5, "user--minus.png");
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(34, 69);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(115, 13);
            this.labelControl13.TabIndex = 185;
            this.labelControl13.Text = "Сумма годовой платы:";
            // 
            // txtSumma
            // 
            this.txtSumma.Location = new System.Drawing.Point(155, 66);
            this.txtSumma.Name = "txtSumma";
            this.txtSumma.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSumma.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSumma.Properties.EditFormat.FormatString = "### ### ##0.00";
            this.txtSumma.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSumma.Properties.Mask.EditMask = "### ### ##0.00";
            this.txtSumma.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtSumma.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSumma.Size = new System.Drawing.Size(100, 20);
            this.txtSumma.TabIndex = 0;
            // 
            // groupOperationChange
            // 
            this.groupOperationChange.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupOperationChange.AppearanceCaption.Options.UseFont = true;
            this.groupOperationChange.Controls.Add(this.labelControl1);
            this.groupOperationChange.Controls.Add(this.dateDateTo);
            this.groupOperationChange.Controls.Add(this.lblOperationDate);
            this.groupOperationChange.Controls.Add(this.dateDateFrom);
            this.groupOperationChange.Location = new System.Drawing.Point(4, 3);
            this.groupOperationChange.Name = "groupOperationChange";
            this.groupOperationChange.Size = new System.Drawing.Size(262, 55);
            this.groupOperationChange.TabIndex = 199;
            this.groupOperationChange.Text = "Период действия:";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelControl1.Location = new System.Drawing.Point(130, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(16, 13);
            this.labelControl1.TabIndex = 208;
            this.labelControl1.Text = "по:";
            // 
            // dateDateTo
            // 
            this.dateDateTo.EditValue = null;
            this.dateDateTo.Location = new System.Drawing.Point(152, 27);
            this.dateDateTo.Name = "dateDateTo";
            this.dateDateTo.Properties.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.dateDateTo.Properties.Appearance.Options.UseForeColor = true;
            this.dateDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateDateTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateDateTo.Size = new System.Drawing.Size(100, 20);
            this.dateDateTo.TabIndex = 1;
            this.dateDateTo.TabStop = false;
            // 
            // lblOperationDate
            // 
            this.lblOperationDate.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblOperationDate.Location = new System.Drawing.Point(9, 30);
            this.lblOperationDate.Name = "lblOperationDate";
            this.lblOperationDate.Size = new System.Drawing.Size(9, 13);
            this.lblOperationDate.TabIndex = 206;
            this.lblOperationDate.Text = "с:";
            // 
            // dateDateFrom
            // 
            this.dateDateFrom.EditValue = null;
            this.dateDateFrom.Location = new System.Drawing.Point(24, 27);
            this.dateDateFrom.Name = "dateDateFrom";
            this.dateDateFrom.Properties.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.dateDateFrom.Properties.Appearance.Options.UseForeColor = true;
            this.dateDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateDateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateDateFrom.Size = new System.Drawing.Size(100, 20);
            this.dateDateFrom.TabIndex = 0;
            this.dateDateFrom.TabStop = false;
            // 
            // formEdit_YearPlata
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(269, 129);
            this.Controls.Add(this.groupOperationChange);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.txtSumma);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "formEdit_YearPlata";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = " редактирование Годовой платы";
            this.Load += new System.EventHandler(this.formEdit_YearPlata_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOperationChange)).EndInit();
            this.groupOperationChange.ResumeLayout(false);
            this.groupOperationChange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateFrom.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.Utils.ImageCollection imageCollectionUsers;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtSumma;
        private DevExpress.XtraEditors.GroupControl groupOperationChange;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dateDateTo;
        private DevExpress.XtraEditors.LabelControl lblOperationDate;
        private DevExpress.XtraEditors.DateEdit dateDateFrom;
    }
}
