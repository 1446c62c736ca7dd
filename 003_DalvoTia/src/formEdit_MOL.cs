/*
 * Edits one record of set_MOL. Load reads it by key into the fields, and Save writes the fields
 * back, creating a record with a fresh g_id when the inherited _iId is -1. Each handler opens its
 * own session from SOLRILIAGlobal.oXpo and disposes it at the end, so no XPO object outlives the
 * call. A successful save stores the record's key in _iId, sets _FlagOK and closes the form; a
 * failure shows the message and leaves the form open.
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
    /// Dialog for a materially responsible person of the directory set_MOL; _iId of -1 means a new
    /// record, and _FlagOK turns true only after a successful save.
    /// </summary>
    public class formEdit_MOL : formEdit_BaseSpr
    {
        private IContainer components;
        private SimpleButton btnCancel;
        private SimpleButton btnSave;
        private LabelControl labelControl1;
        private TextEdit txtFIO;
        private LabelControl labelControl2;
        private TextEdit txtPhone;
        private LabelControl labelControl3;
        private TextEdit txtEmail;
        private LabelControl labelControl4;
        private MemoEdit memoComment;
        private CheckEdit chkDef;

        /// <summary>
        /// The default -1 opens an empty form for a new record.
        /// </summary>
        public formEdit_MOL(int iId = -1)
        {
            this.InitializeComponent();
            this._iId = iId;
            this._FlagOK = false;
        }

        private void formEdit_MOL_Load(object sender, EventArgs e)
        {
            // Placed through cls_App.GetStartPositionPoint from a point 50 pixels up and left of
            // the cursor, which is why StartPosition is Manual.
            this.Location = cls_App.GetStartPositionPoint(Cursor.Position.X - 50, Cursor.Position.Y - 50, this.Width, this.Height);
            try
            {
                using (Session session = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", false))
                {
                    // A key of -1, or one that is not found, leaves every field empty.
                    set_MOL o = this._iId != -1 ? session.GetObjectByKey<set_MOL>(this._iId) : null;
                    if (o != null)
                    {
                        this.txtFIO.Text = o.FIO;
                        this.txtPhone.Text = o.Phone;
                        this.txtEmail.Text = o.Email;
                        this.memoComment.Text = o.Comment;
                        this.chkDef.Checked = o.fl_def;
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
            // Only an exactly empty ФИО is refused, and the check runs before any session is
            // opened.
            if (this.txtFIO.Text == string.Empty)
            {
                XtraMessageBox.Show("Задайте ФИО !?!", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txtFIO.Focus();
                return;
            }
            try
            {
                using (Session session = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", false))
                {
                    // A new record gets a new guid string as g_id; for an existing key that is no
                    // longer found, o is null, nothing is saved and the form stays open.
                    set_MOL o = this._iId != -1 ? session.GetObjectByKey<set_MOL>(this._iId)
                        : new set_MOL(session) { g_id = Guid.NewGuid().ToString() };
                    if (o != null)
                    {
                        o.FIO = this.txtFIO.Text;
                        o.Phone = this.txtPhone.Text;
                        o.Email = this.txtEmail.Text;
                        o.Comment = this.memoComment.Text;
                        o.fl_def = this.chkDef.Checked;
                        o.Save();
                        // For a new record Oid is read after Save, so _iId then holds the key the
                        // database assigned.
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
            // Closes only after a save went through; an exception leaves _FlagOK false and the
            // form open for another try.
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

        /// <summary>
        /// Enter triggers btnSave as AcceptButton and Esc triggers btnCancel, whose DialogResult
        /// Cancel closes the form; btnSave sets no DialogResult, so success is signalled through
        /// _FlagOK and _iId.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new SimpleButton();
            this.btnSave = new SimpleButton();
            this.labelControl1 = new LabelControl();
            this.txtFIO = new TextEdit();
            this.labelControl2 = new LabelControl();
            this.txtPhone = new TextEdit();
            this.labelControl3 = new LabelControl();
            this.txtEmail = new TextEdit();
            this.labelControl4 = new LabelControl();
            this.memoComment = new MemoEdit();
            this.chkDef = new CheckEdit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "ФИО:";
            // 
            // txtFIO
            // 
            this.txtFIO.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtFIO.Location = new Point(130, 12);
            this.txtFIO.Name = "txtFIO";
            this.txtFIO.Size = new Size(390, 22);
            this.txtFIO.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(12, 45);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Телефон:";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new Point(130, 42);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new Size(220, 22);
            this.txtPhone.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new Point(12, 75);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "E-mail:";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new Point(130, 72);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new Size(220, 22);
            this.txtEmail.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new Point(12, 105);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Примечание:";
            // 
            // memoComment
            // 
            this.memoComment.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.memoComment.Location = new Point(130, 102);
            this.memoComment.Name = "memoComment";
            this.memoComment.Size = new Size(390, 60);
            this.memoComment.TabIndex = 3;
            // 
            // chkDef
            // 
            this.chkDef.Location = new Point(130, 170);
            this.chkDef.Name = "chkDef";
            this.chkDef.Properties.Caption = "По умолчанию";
            this.chkDef.Size = new Size(200, 22);
            this.chkDef.TabIndex = 4;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(312, 208);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 28);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Отмена";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.Location = new Point(420, 208);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(100, 28);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Сохранить";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // formEdit_MOL
            // 
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(532, 248);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtFIO);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.memoComment);
            this.Controls.Add(this.chkDef);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.MinimizeBox = false;
            this.Name = "formEdit_MOL";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = " Редактирование МОЛ";
            this.Load += new EventHandler(this.formEdit_MOL_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
