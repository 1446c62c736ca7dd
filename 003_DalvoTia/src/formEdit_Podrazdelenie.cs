namespace DalvoTia
{
    using DevExpress.Xpo;
    using DevExpress.XtraEditors;
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog for a department (place of storage) of the directory set_Podrazdelenie with its budget
    /// codes; _iId of -1 means a new record, and _FlagOK turns true only after a successful save.
    /// </summary>
    public partial class formEdit_Podrazdelenie : formEdit_BaseSpr
    {
        public formEdit_Podrazdelenie(int iId = -1)
        {
            this.InitializeComponent();
            this._iId = iId;
            this._FlagOK = false;
        }

        private void formEdit_Podrazdelenie_Load(object sender, EventArgs e)
        {
            this.Location = cls_App.GetStartPositionPoint(Cursor.Position.X - 50, Cursor.Position.Y - 50, this.Width, this.Height);
            try
            {
                using (Session session = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", false))
                {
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
