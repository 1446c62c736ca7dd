namespace DalvoTia
{
    using DevExpress.Xpo;
    using DevExpress.XtraEditors;
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog for a bank of the bank directory (set_SprBank); _iId of -1 means a new record, and
    /// _FlagOK turns true only after a successful save.
    /// </summary>
    public partial class formEdit_Bank : formEdit_BaseSpr
    {
        public formEdit_Bank(int iId = -1)
        {
            this.InitializeComponent();
            this._iId = iId;
            this._FlagOK = false;
        }

        private void formEdit_Bank_Load(object sender, EventArgs e)
        {
            this.Location = cls_App.GetStartPositionPoint(Cursor.Position.X - 50, Cursor.Position.Y - 50, this.Width, this.Height);
            try
            {
                using (Session session = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", false))
                {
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
