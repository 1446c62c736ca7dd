namespace DalvoTia.Arenda.Form
{
  partial class formEdit_AdditionalAgreement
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formEdit_AdditionalAgreement));
      this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.btnRenter = new DevExpress.XtraEditors.ButtonEdit();
      this.layoutControlItemRenter = new DevExpress.XtraLayout.LayoutControlItem();
      this.dateAdditionalAgreementDate = new DevExpress.XtraEditors.DateEdit();
      this.layoutControlItemAdditionalAgreementDate = new DevExpress.XtraLayout.LayoutControlItem();
      this.txtAdditionalAgreementNumber = new DevExpress.XtraEditors.TextEdit();
      this.layoutControlItemAdditionalAgreementNumber = new DevExpress.XtraLayout.LayoutControlItem();
      this.memoAdditionalAgreementComment = new DevExpress.XtraEditors.MemoEdit();
      this.layoutControlItemAdditionalAgreementComment = new DevExpress.XtraLayout.LayoutControlItem();
      this.btnAnnualFee = new DevExpress.XtraEditors.ButtonEdit();
      this.layoutControlItemAnnualFee = new DevExpress.XtraLayout.LayoutControlItem();
      this.btnSave = new DevExpress.XtraEditors.SimpleButton();
      this.layoutControlItemSave = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
      this.layoutControlItemCancel = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
      this.layoutControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.btnRenter.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRenter)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateAdditionalAgreementDate.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateAdditionalAgreementDate.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdditionalAgreementDate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtAdditionalAgreementNumber.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdditionalAgreementNumber)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.memoAdditionalAgreementComment.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdditionalAgreementComment)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.btnAnnualFee.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnnualFee)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSave)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
      this.SuspendLayout();
      // 
      // layoutControl1
      // 
      this.layoutControl1.Controls.Add(this.btnRenter);
      this.layoutControl1.Controls.Add(this.dateAdditionalAgreementDate);
      this.layoutControl1.Controls.Add(this.txtAdditionalAgreementNumber);
      this.layoutControl1.Controls.Add(this.memoAdditionalAgreementComment);
      this.layoutControl1.Controls.Add(this.btnAnnualFee);
      this.layoutControl1.Controls.Add(this.btnSave);
      this.layoutControl1.Controls.Add(this.btnCancel);
      this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl1.Location = new System.Drawing.Point(0, 0);
      this.layoutControl1.Name = "layoutControl1";
      this.layoutControl1.Root = this.Root;
      this.layoutControl1.Size = new System.Drawing.Size(584, 264);
      this.layoutControl1.TabIndex = 0;
      this.layoutControl1.Text = "layoutControl1";
      // 
      // Root
      // 
      this.Root.AppearanceItemCaption.Options.UseTextOptions = true;
      this.Root.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemRenter,
            this.layoutControlItemAdditionalAgreementNumber,
            this.layoutControlItemAdditionalAgreementComment,
            this.emptySpaceItem1,
            this.layoutControlItemSave,
            this.layoutControlItemCancel,
            this.layoutControlItemAdditionalAgreementDate,
            this.layoutControlItemAnnualFee});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(584, 264);
      this.Root.TextVisible = false;
      // 
      // btnRenter
      // 
      this.btnRenter.Location = new System.Drawing.Point(121, 12);
      this.btnRenter.Name = "btnRenter";
      this.btnRenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.btnRenter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.btnRenter.Size = new System.Drawing.Size(451, 22);
      this.btnRenter.StyleController = this.layoutControl1;
      this.btnRenter.TabIndex = 4;
      this.btnRenter.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnRenter_ButtonPressed);
      // 
      // layoutControlItemRenter
      // 
      this.layoutControlItemRenter.Control = this.btnRenter;
      this.layoutControlItemRenter.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemRenter.Name = "layoutControlItemRenter";
      this.layoutControlItemRenter.Size = new System.Drawing.Size(564, 26);
      this.layoutControlItemRenter.Text = "Арендатор:";
      this.layoutControlItemRenter.TextSize = new System.Drawing.Size(105, 16);
      // 
      // dateAdditionalAgreementDate
      // 
      this.dateAdditionalAgreementDate.EditValue = null;
      this.dateAdditionalAgreementDate.Location = new System.Drawing.Point(403, 38);
      this.dateAdditionalAgreementDate.Name = "dateAdditionalAgreementDate";
      this.dateAdditionalAgreementDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dateAdditionalAgreementDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dateAdditionalAgreementDate.Size = new System.Drawing.Size(169, 22);
      this.dateAdditionalAgreementDate.StyleController = this.layoutControl1;
      this.dateAdditionalAgreementDate.TabIndex = 5;
      // 
      // layoutControlItemAdditionalAgreementDate
      // 
      this.layoutControlItemAdditionalAgreementDate.Control = this.dateAdditionalAgreementDate;
      this.layoutControlItemAdditionalAgreementDate.Location = new System.Drawing.Point(282, 26);
      this.layoutControlItemAdditionalAgreementDate.Name = "layoutControlItemAdditionalAgreementDate";
      this.layoutControlItemAdditionalAgreementDate.Size = new System.Drawing.Size(282, 26);
      this.layoutControlItemAdditionalAgreementDate.Text = "Дата:";
      this.layoutControlItemAdditionalAgreementDate.TextSize = new System.Drawing.Size(105, 16);
      // 
      // txtAdditionalAgreementNumber
      // 
      this.txtAdditionalAgreementNumber.Location = new System.Drawing.Point(121, 38);
      this.txtAdditionalAgreementNumber.Name = "txtAdditionalAgreementNumber";
      this.txtAdditionalAgreementNumber.Size = new System.Drawing.Size(169, 22);
      this.txtAdditionalAgreementNumber.StyleController = this.layoutControl1;
      this.txtAdditionalAgreementNumber.TabIndex = 6;
      // 
      // layoutControlItemAdditionalAgreementNumber
      // 
      this.layoutControlItemAdditionalAgreementNumber.Control = this.txtAdditionalAgreementNumber;
      this.layoutControlItemAdditionalAgreementNumber.Location = new System.Drawing.Point(0, 26);
      this.layoutControlItemAdditionalAgreementNumber.Name = "layoutControlItemAdditionalAgreementNumber";
      this.layoutControlItemAdditionalAgreementNumber.Size = new System.Drawing.Size(282, 26);
      this.layoutControlItemAdditionalAgreementNumber.Text = "Номер:";
      this.layoutControlItemAdditionalAgreementNumber.TextSize = new System.Drawing.Size(105, 16);
      // 
      // memoAdditionalAgreementComment
      // 
      this.memoAdditionalAgreementComment.Location = new System.Drawing.Point(121, 64);
      this.memoAdditionalAgreementComment.Name = "memoAdditionalAgreementComment";
      this.memoAdditionalAgreementComment.Size = new System.Drawing.Size(451, 136);
      this.memoAdditionalAgreementComment.StyleController = this.layoutControl1;
      this.memoAdditionalAgreementComment.TabIndex = 7;
      // 
      // layoutControlItemAdditionalAgreementComment
      // 
      this.layoutControlItemAdditionalAgreementComment.Control = this.memoAdditionalAgreementComment;
      this.layoutControlItemAdditionalAgreementComment.Location = new System.Drawing.Point(0, 52);
      this.layoutControlItemAdditionalAgreementComment.Name = "layoutControlItemAdditionalAgreementComment";
      this.layoutControlItemAdditionalAgreementComment.Size = new System.Drawing.Size(564, 140);
      this.layoutControlItemAdditionalAgreementComment.Text = "Комментарий:";
      this.layoutControlItemAdditionalAgreementComment.TextSize = new System.Drawing.Size(105, 16);
      // 
      // btnAnnualFee
      // 
      this.btnAnnualFee.Location = new System.Drawing.Point(121, 204);
      this.btnAnnualFee.Name = "btnAnnualFee";
      this.btnAnnualFee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.btnAnnualFee.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.btnAnnualFee.Size = new System.Drawing.Size(451, 22);
      this.btnAnnualFee.StyleController = this.layoutControl1;
      this.btnAnnualFee.TabIndex = 8;
      this.btnAnnualFee.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnAnnualFee_ButtonPressed);
      // 
      // layoutControlItemAnnualFee
      // 
      this.layoutControlItemAnnualFee.Control = this.btnAnnualFee;
      this.layoutControlItemAnnualFee.Location = new System.Drawing.Point(0, 192);
      this.layoutControlItemAnnualFee.Name = "layoutControlItemAnnualFee";
      this.layoutControlItemAnnualFee.Size = new System.Drawing.Size(564, 26);
      this.layoutControlItemAnnualFee.Text = "Годовая плата:";
      this.layoutControlItemAnnualFee.TextSize = new System.Drawing.Size(105, 16);
      // 
      // btnSave
      // 
      this.btnSave.Location = new System.Drawing.Point(261, 230);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(153, 22);
      this.btnSave.StyleController = this.layoutControl1;
      this.btnSave.TabIndex = 9;
      this.btnSave.Text = "Сохранить";
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // layoutControlItemSave
      // 
      this.layoutControlItemSave.Control = this.btnSave;
      this.layoutControlItemSave.Location = new System.Drawing.Point(249, 218);
      this.layoutControlItemSave.MaxSize = new System.Drawing.Size(157, 26);
      this.layoutControlItemSave.MinSize = new System.Drawing.Size(157, 26);
      this.layoutControlItemSave.Name = "layoutControlItemSave";
      this.layoutControlItemSave.Size = new System.Drawing.Size(157, 26);
      this.layoutControlItemSave.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItemSave.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemSave.TextVisible = false;
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.AllowHotTrack = false;
      this.emptySpaceItem1.Location = new System.Drawing.Point(0, 218);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(249, 26);
      this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
      // 
      // btnCancel
      // 
      this.btnCancel.Location = new System.Drawing.Point(418, 230);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(154, 22);
      this.btnCancel.StyleController = this.layoutControl1;
      this.btnCancel.TabIndex = 10;
      this.btnCancel.Text = "Отмена";
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // layoutControlItemCancel
      // 
      this.layoutControlItemCancel.Control = this.btnCancel;
      this.layoutControlItemCancel.Location = new System.Drawing.Point(406, 218);
      this.layoutControlItemCancel.MaxSize = new System.Drawing.Size(158, 26);
      this.layoutControlItemCancel.MinSize = new System.Drawing.Size(158, 26);
      this.layoutControlItemCancel.Name = "layoutControlItemCancel";
      this.layoutControlItemCancel.Size = new System.Drawing.Size(158, 26);
      this.layoutControlItemCancel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItemCancel.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemCancel.TextVisible = false;
      // 
      // formEdit_AdditionalAgreement
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(584, 264);
      this.Controls.Add(this.layoutControl1);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "formEdit_AdditionalAgreement";
      this.Text = "Дополнительное соглашение";
      this.Load += new System.EventHandler(this.formEdit_AdditionalAgreement_Load);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
      this.layoutControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.btnRenter.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRenter)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateAdditionalAgreementDate.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateAdditionalAgreementDate.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdditionalAgreementDate)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtAdditionalAgreementNumber.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdditionalAgreementNumber)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.memoAdditionalAgreementComment.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdditionalAgreementComment)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.btnAnnualFee.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnnualFee)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSave)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion

    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraEditors.ButtonEdit btnRenter;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRenter;
    private DevExpress.XtraEditors.DateEdit dateAdditionalAgreementDate;
    private DevExpress.XtraEditors.TextEdit txtAdditionalAgreementNumber;
    private DevExpress.XtraEditors.MemoEdit memoAdditionalAgreementComment;
    private DevExpress.XtraEditors.ButtonEdit btnAnnualFee;
    private DevExpress.XtraEditors.SimpleButton btnSave;
    private DevExpress.XtraEditors.SimpleButton btnCancel;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAdditionalAgreementNumber;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAdditionalAgreementComment;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSave;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCancel;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAdditionalAgreementDate;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAnnualFee;
  }
}
