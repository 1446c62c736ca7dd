/*
 * A dialog for creating or editing a grace period that belongs to an accrual of interest, saved
 * through that accrual's XPO session. One constructor starts a new GracePeriod in the accrual's
 * session. The other edits an existing period and takes the accrual from it. On load the editors
 * are filled from the period. On save the dates are checked, the period is added to the accrual's
 * collection, the accrual is saved, and the result is passed back through base-class fields.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DalvoTia.Arenda.Model;

namespace DalvoTia.Arenda.Form
{
    public class formEdit_GracePeriod : formEdit_BaseSpr
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.DateEdit dateTo;
        private DevExpress.XtraEditors.LabelControl lblDateSince;
        private DevExpress.XtraEditors.LabelControl lblDateTo;
        private DevExpress.XtraEditors.DateEdit dateSince;
        private System.Windows.Forms.Label lblDescription;
        private DevExpress.XtraEditors.MemoEdit memoDescription;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        private Session Session { get; }
        private AccrualOfInterest AccrualOfInterest { get; }
        private GracePeriod GracePeriod { get; }
        /// <summary>
        /// Only builds the controls and leaves Session, AccrualOfInterest and GracePeriod null, so
        /// Load and Save need one of the other constructors.
        /// </summary>
        public formEdit_GracePeriod()
        {
            InitializeComponent();
        }

        public formEdit_GracePeriod(AccrualOfInterest accrualOfInterest) : this()
        {
            Session = accrualOfInterest.Session;
            AccrualOfInterest = accrualOfInterest;
            GracePeriod = new GracePeriod(Session);
        }

        public formEdit_GracePeriod(GracePeriod gracePeriod) : this()
        {
            Session = gracePeriod.Session;
            GracePeriod = gracePeriod;
            AccrualOfInterest = GracePeriod.AccrualOfInterest;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (dateSince.EditValue == null)
            {
                dateSince.Focus();
                XtraMessageBox.Show("Дата С не может содержать пустое значение", "Ошибка дат", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (dateTo.EditValue == null)
            {
                dateTo.Focus();
                XtraMessageBox.Show("Дата ПО не может содержать пустое значение", "Ошибка дат", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Equal dates pass, so a period may start and end on the same day; only an end before
            // the start is rejected.
            if (dateTo.DateTime < dateSince.DateTime)
            {
                XtraMessageBox.Show("Дата ПО не может быть меньше Даты С", "Ошибка дат", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            GracePeriod.Description = memoDescription.Text;
            GracePeriod.DateTo = dateTo.DateTime;
            GracePeriod.DateSince = dateSince.DateTime;
            AccrualOfInterest.GracePeriods.Add(GracePeriod);
            Session.Save(AccrualOfInterest);
            // These inherited fields tell the caller which period was saved and that the dialog
            // ended with a save rather than a cancel.
            _iId = GracePeriod.Oid;
            _FlagOK = true;
            Close();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void formEdit_GracePeriod_Load(object sender, EventArgs e)
        {
            memoDescription.Text = GracePeriod.Description;
            // DateTime.MinValue counts as unset, so a new period opens with empty editors; the
            // object cast lets the conditional return either null or a date.
            dateSince.EditValue = GracePeriod.DateSince == DateTime.MinValue ? null : (object)GracePeriod.DateSince;
            dateTo.EditValue = GracePeriod.DateTo == DateTime.MinValue ? null : (object)GracePeriod.DateTo;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formEdit_GracePeriod));
            dateTo = new DevExpress.XtraEditors.DateEdit();
            lblDateSince = new DevExpress.XtraEditors.LabelControl();
            lblDateTo = new DevExpress.XtraEditors.LabelControl();
            dateSince = new DevExpress.XtraEditors.DateEdit();
            lblDescription = new System.Windows.Forms.Label();
            memoDescription = new DevExpress.XtraEditors.MemoEdit();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)dateTo.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateTo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateSince.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateSince.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)memoDescription.Properties).BeginInit();
            SuspendLayout();
            // 
            // dateTo
            // 
            dateTo.EditValue = null;
            dateTo.Location = new System.Drawing.Point(347, 12);
            dateTo.Name = "dateTo";
            dateTo.Properties.Appearance.Options.UseFont = true;
            dateTo.Properties.Appearance.Options.UseTextOptions = true;
            dateTo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dateTo.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            dateTo.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dateTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            dateTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            dateTo.Size = new System.Drawing.Size(125, 22);
            dateTo.TabIndex = 200;
            // 
            // lblDateSince
            // 
            lblDateSince.Appearance.Options.UseFont = true;
            lblDateSince.Location = new System.Drawing.Point(12, 15);
            lblDateSince.Name = "lblDateSince";
            lblDateSince.Size = new System.Drawing.Size(120, 16);
            lblDateSince.TabIndex = 202;
            lblDateSince.Text = "Срок действия с:";
            // 
            // lblDateTo
            // 
            lblDateTo.Appearance.Options.UseFont = true;
            lblDateTo.Location = new System.Drawing.Point(300, 15);
            lblDateTo.Name = "lblDateTo";
            lblDateTo.Size = new System.Drawing.Size(22, 16);
            lblDateTo.TabIndex = 201;
            lblDateTo.Text = "по:";
            // 
            // dateSince
            // 
            dateSince.EditValue = null;
            dateSince.Location = new System.Drawing.Point(149, 12);
            dateSince.Name = "dateSince";
            dateSince.Properties.Appearance.Options.UseFont = true;
            dateSince.Properties.Appearance.Options.UseTextOptions = true;
            dateSince.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dateSince.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            dateSince.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dateSince.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dateSince.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            dateSince.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            dateSince.Size = new System.Drawing.Size(125, 22);
            dateSince.TabIndex = 199;
            // 
            // lblDescription
            // 
            lblDescription.AutoSize = true;
            lblDescription.Location = new System.Drawing.Point(52, 42);
            lblDescription.Name = "lblDescription";
            lblDescription.Size = new System.Drawing.Size(80, 16);
            lblDescription.TabIndex = 203;
            lblDescription.Text = "Описание:";
            // 
            // memoDescription
            // 
            memoDescription.Location = new System.Drawing.Point(147, 40);
            memoDescription.Name = "memoDescription";
            memoDescription.Size = new System.Drawing.Size(325, 85);
            memoDescription.TabIndex = 204;
            // 
            // btnSave
            // 
            btnSave.Location = new System.Drawing.Point(266, 131);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(100, 23);
            btnSave.TabIndex = 205;
            btnSave.Text = "Сохранить";
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(372, 131);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(100, 23);
            btnCancel.TabIndex = 206;
            btnCancel.Text = "Отмена";
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            // 
            // formEdit_GracePeriod
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(484, 160);
            Controls.Add(btnSave);
            Controls.Add(btnCancel);
            Controls.Add(lblDescription);
            Controls.Add(memoDescription);
            Controls.Add(dateTo);
            Controls.Add(lblDateSince);
            Controls.Add(lblDateTo);
            Controls.Add(dateSince);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MinimumSize = new System.Drawing.Size(500, 200);
            Name = "formEdit_GracePeriod";
            Text = "Период отсрочки";
            Load += new System.EventHandler(formEdit_GracePeriod_Load);
            ((System.ComponentModel.ISupportInitialize)dateTo.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateTo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateSince.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateSince.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)memoDescription.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
