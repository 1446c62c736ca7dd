namespace DalvoTia
{
    using DevExpress.Xpo;
    using DevExpress.XtraEditors;
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog for a materially responsible person of the directory set_MOL; _iId of -1 means a new
    /// record, and _FlagOK turns true only after a successful save.
    /// </summary>
    public partial class formEdit_MOL : formEdit_BaseSpr
    {
        public formEdit_MOL(int iId = -1)
        {
            this.InitializeComponent();
            this._iId = iId;
            this._FlagOK = false;
        }

        private void formEdit_MOL_Load(object sender, EventArgs e)
        {
            this.Location = cls_App.GetStartPositionPoint(Cursor.Position.X - 50, Cursor.Position.Y - 50, this.Width, this.Height);
            try
            {
                using (Session session = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", false))
                {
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
            if (this._FlagOK)
                this.Close();
        }
    }
}
