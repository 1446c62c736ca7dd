/*
 * Edits one row of the bank directory in a modal dialog: on load it opens a session and reads the
 * row by key into five text boxes, and on save it writes them back or creates a new row, then
 * closes. Each handler opens its own session and disconnects it before the using block disposes
 * it, so no XPO object outlives the handler.
 */
namespace DalvoTia
{
    using DevExpress.Xpo;
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog for a bank of the bank directory (set_SprBank); _iId of -1 means a new record, and
    /// _FlagOK turns true only after a successful save.
    /// </summary>
    public class formEdit_Bank : formEdit_BaseSpr
    {
        private IContainer components;
        private SimpleButton btnCancel;
        private SimpleButton btnSave;
        private LabelControl labelControl1;
        /// <summary>
        /// Each text box maps to one set_SprBank property; the text is copied as typed, with no
        /// trimming or format check of BIK, account or OKPO.
        /// </summary>
        private TextEdit txtBIK;
        private LabelControl labelControl2;
        private TextEdit txtName;
        private LabelControl labelControl3;
        private TextEdit txtGorod;
        private LabelControl labelControl4;
        private TextEdit txtKSch;
        private LabelControl labelControl5;
        private TextEdit txtOKPO;

        public formEdit_Bank(int iId = -1)
        {
            this.InitializeComponent();
            this._iId = iId;
            this._FlagOK = false;
        }

        private void formEdit_Bank_Load(object sender, EventArgs e)
        {
            // StartPosition is Manual, so the Location set here is what places the dialog; the
            // point passed in is 50 pixels up and to the left of the cursor.
            this.Location = cls_App.GetStartPositionPoint(Cursor.Position.X - 50, Cursor.Position.Y - 50, this.Width, this.Height);
            try
            {
                using (Session session = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", false))
                {
                    // Both -1 and a key that finds no row leave every text box empty.
                    set_SprBank o = this._iId != -1 ? session.GetObjectByKey<set_SprBank>(this._iId) : null;
                    if (o != null)
                    {
                        this.txtBIK.Text = o.BIK;
                        this.txtName.Text = o.Name;
                        this.txtGorod.Text = o.Gorod;
                        this.txtKSch.Text = o.KSch;
                        this.txtOKPO.Text = o.OKPO;
                    }
                    session.Disconnect();
                }
            }
            catch (Exception exception)
            {
                SOLRILIAGlobal._logger.Debug($"{exception.Message}\r\n                         {exception.StackTrace}");
                XtraMessageBox.Show(exception.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only an exactly empty name is rejected, as in the other directory forms.
            if (this.txtName.Text == string.Empty)
            {
                XtraMessageBox.Show("Задайте Наименование !?!", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txtName.Focus();
                return;
            }
            try
            {
                using (Session session = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", false))
                {
                    // A new row gets a fresh Guid string in g_id before its fields are filled; an
                    // existing key that no longer finds a row gives null, so nothing is saved,
                    // FlagOK stays false and the dialog stays open without a message.
                    set_SprBank o = this._iId != -1 ? session.GetObjectByKey<set_SprBank>(this._iId)
                        : new set_SprBank(session) { g_id = Guid.NewGuid().ToString() };
                    if (o != null)
                    {
                        o.BIK = this.txtBIK.Text;
                        o.Name = this.txtName.Text;
                        o.Gorod = this.txtGorod.Text;
                        o.KSch = this.txtKSch.Text;
                        o.OKPO = this.txtOKPO.Text;
                        o.Save();
                        // Save on a plain Session writes at once, so Oid now holds the row's key,
                        // for a new row as well, and Id hands it to the caller.
                        this._iId = o.Oid;
                        this._FlagOK = true;
                    }
                    session.Disconnect();
                }
            }
            catch (Exception exception)
            {
                SOLRILIAGlobal._logger.Debug($"{exception.Message}\r\n                         {exception.StackTrace}");
                XtraMessageBox.Show(exception.Message);
            }
            // Closing a modal dialog with Close sets DialogResult to Cancel, so the caller must
            // read FlagOK rather than the dialog result; after an error the form stays open for
            // another try.
            if (this._FlagOK)
                this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnCancel = new SimpleButton();
            this.btnSave = new SimpleButton();
            this.labelControl1 = new LabelControl();
            this.txtBIK = new TextEdit();
            this.labelControl2 = new LabelControl();
            this.txtName = new TextEdit();
            this.labelControl3 = new LabelControl();
            this.txtGorod = new TextEdit();
            this.labelControl4 = new LabelControl();
            this.txtKSch = new TextEdit();
            this.labelControl5 = new LabelControl();
            this.txtOKPO = new TextEdit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "БИК:";
            // 
            // txtBIK
            // 
            this.txtBIK.Location = new Point(130, 12);
            this.txtBIK.Name = "txtBIK";
            this.txtBIK.Size = new Size(150, 22);
            this.txtBIK.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(12, 45);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Наименование:";
            // 
            // txtName
            // 
            this.txtName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtName.Location = new Point(130, 42);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(390, 22);
            this.txtName.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new Point(12, 75);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Город:";
            // 
            // txtGorod
            // 
            this.txtGorod.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtGorod.Location = new Point(130, 72);
            this.txtGorod.Name = "txtGorod";
            this.txtGorod.Size = new Size(390, 22);
            this.txtGorod.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new Point(12, 105);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Корр. счет:";
            // 
            // txtKSch
            // 
            this.txtKSch.Location = new Point(130, 102);
            this.txtKSch.Name = "txtKSch";
            this.txtKSch.Size = new Size(220, 22);
            this.txtKSch.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new Point(12, 135);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "ОКПО:";
            // 
            // txtOKPO
            // 
            this.txtOKPO.Location = new Point(130, 132);
            this.txtOKPO.Name = "txtOKPO";
            this.txtOKPO.Size = new Size(150, 22);
            this.txtOKPO.TabIndex = 4;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(312, 170);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 28);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Отмена";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.Location = new Point(420, 170);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(100, 28);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Сохранить";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // formEdit_Bank
            // 
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(532, 210);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtBIK);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtGorod);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txtKSch);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txtOKPO);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.MinimizeBox = false;
            this.Name = "formEdit_Bank";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = " Редактирование Банка";
            this.Load += new EventHandler(this.formEdit_Bank_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
