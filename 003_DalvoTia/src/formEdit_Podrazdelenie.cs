/*
 * Edits one department of set_Podrazdelenie: its code, name, the budget codes ФКР, КЦСР and КВР,
 * and the default flag. Load reads the record by key into the fields; Save writes them back,
 * creating a record with a fresh g_id when the inherited _iId is -1. Each handler opens its own
 * session from SOLRILIAGlobal.oXpo and disposes it at the end. A successful save stores the
 * record's key in _iId, sets _FlagOK and closes the form; a failure shows the message and leaves
 * the form open.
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
    /// Dialog for a department (place of storage) of the directory set_Podrazdelenie with its budget
    /// codes; _iId of -1 means a new record, and _FlagOK turns true only after a successful save.
    /// </summary>
    public class formEdit_Podrazdelenie : formEdit_BaseSpr
    {
        private IContainer components;
        private SimpleButton btnCancel;
        private SimpleButton btnSave;
        private LabelControl labelControl1;
        private TextEdit txtKod;
        private LabelControl labelControl2;
        private TextEdit txtName;
        private LabelControl labelControl3;
        private TextEdit txtFKR;
        private LabelControl labelControl4;
        private TextEdit txtKCSR;
        private LabelControl labelControl5;
        private TextEdit txtKVR;
        private CheckEdit chkDef;

        /// <summary>
        /// The default -1 opens an empty form for a new department.
        /// </summary>
        public formEdit_Podrazdelenie(int iId = -1)
        {
            this.InitializeComponent();
            this._iId = iId;
            this._FlagOK = false;
        }

        private void formEdit_Podrazdelenie_Load(object sender, EventArgs e)
        {
            // Placed through cls_App.GetStartPositionPoint from a point 50 pixels up and left of
            // the cursor, which is why StartPosition is Manual.
            this.Location = cls_App.GetStartPositionPoint(Cursor.Position.X - 50, Cursor.Position.Y - 50, this.Width, this.Height);
            try
            {
                using (Session session = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", false))
                {
                    // A key of -1, or one that is not found, leaves every field empty.
                    set_Podrazdelenie o = this._iId != -1 ? session.GetObjectByKey<set_Podrazdelenie>(this._iId) : null;
                    if (o != null)
                    {
                        this.txtKod.Text = o.Kod;
                        this.txtName.Text = o.Name;
                        this.txtFKR.Text = o.FKR;
                        this.txtKCSR.Text = o.KCSR;
                        this.txtKVR.Text = o.KVR;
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
            // Only the name is required, and only an exactly empty one is refused; the code and
            // the three budget codes may stay blank and are stored as typed, with no format check.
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
                    // A new department gets a new guid string as g_id; for an existing key that is
                    // no longer found, o is null, nothing is saved and the form stays open.
                    set_Podrazdelenie o = this._iId != -1 ? session.GetObjectByKey<set_Podrazdelenie>(this._iId)
                        : new set_Podrazdelenie(session) { g_id = Guid.NewGuid().ToString() };
                    if (o != null)
                    {
                        o.Kod = this.txtKod.Text;
                        o.Name = this.txtName.Text;
                        o.FKR = this.txtFKR.Text;
                        o.KCSR = this.txtKCSR.Text;
                        o.KVR = this.txtKVR.Text;
                        o.fl_def = this.chkDef.Checked;
                        o.Save();
                        // For a new department Oid is read after Save, so _iId then holds the key
                        // the database assigned.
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
            this.txtKod = new TextEdit();
            this.labelControl2 = new LabelControl();
            this.txtName = new TextEdit();
            this.labelControl3 = new LabelControl();
            this.txtFKR = new TextEdit();
            this.labelControl4 = new LabelControl();
            this.txtKCSR = new TextEdit();
            this.labelControl5 = new LabelControl();
            this.txtKVR = new TextEdit();
            this.chkDef = new CheckEdit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Код:";
            // 
            // txtKod
            // 
            this.txtKod.Location = new Point(130, 12);
            this.txtKod.Name = "txtKod";
            this.txtKod.Size = new Size(150, 22);
            this.txtKod.TabIndex = 0;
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
            this.labelControl3.Text = "ФКР:";
            // 
            // txtFKR
            // 
            this.txtFKR.Location = new Point(130, 72);
            this.txtFKR.Name = "txtFKR";
            this.txtFKR.Size = new Size(150, 22);
            this.txtFKR.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new Point(12, 105);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "КЦСР:";
            // 
            // txtKCSR
            // 
            this.txtKCSR.Location = new Point(130, 102);
            this.txtKCSR.Name = "txtKCSR";
            this.txtKCSR.Size = new Size(150, 22);
            this.txtKCSR.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new Point(12, 135);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "КВР:";
            // 
            // txtKVR
            // 
            this.txtKVR.Location = new Point(130, 132);
            this.txtKVR.Name = "txtKVR";
            this.txtKVR.Size = new Size(150, 22);
            this.txtKVR.TabIndex = 4;
            // 
            // chkDef
            // 
            this.chkDef.Location = new Point(130, 162);
            this.chkDef.Name = "chkDef";
            this.chkDef.Properties.Caption = "По умолчанию";
            this.chkDef.Size = new Size(200, 22);
            this.chkDef.TabIndex = 5;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(312, 200);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 28);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Отмена";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.Location = new Point(420, 200);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(100, 28);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Сохранить";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // formEdit_Podrazdelenie
            // 
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(532, 240);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtKod);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtFKR);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txtKCSR);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txtKVR);
            this.Controls.Add(this.chkDef);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.MinimizeBox = false;
            this.Name = "formEdit_Podrazdelenie";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = " Редактирование Подразделения";
            this.Load += new EventHandler(this.formEdit_Podrazdelenie_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
