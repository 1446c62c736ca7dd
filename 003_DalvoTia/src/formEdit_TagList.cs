namespace DalvoTia
{
    using DevExpress.Xpo;
    using DevExpress.XtraEditors;
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog for a tag of the print tags directory (set_TagList): the tag a template holds, the
    /// table and field whose value cls_PrintSettings puts in its place, and the value's type;
    /// _iId of -1 means a new record, and _FlagOK turns true only after a successful save.
    /// </summary>
    public partial class formEdit_TagList : formEdit_BaseSpr
    {
        public formEdit_TagList(int iId = -1)
        {
            this.InitializeComponent();
            this._iId = iId;
            this._FlagOK = false;
        }

        private void formEdit_TagList_Load(object sender, EventArgs e)
        {
            this.Location = cls_App.GetStartPositionPoint(Cursor.Position.X - 50, Cursor.Position.Y - 50, this.Width, this.Height);
            try
            {
                using (Session session = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", false))
                {
                    set_TagList o = this._iId != -1 ? session.GetObjectByKey<set_TagList>(this._iId) : null;
                    if (o != null)
                    {
                        this.txtTagName.Text = o.TagName;
                        this.cmbTableName.Text = o.TableName;
                        this.txtTableFieldName.Text = o.TableFieldName;
                        this.memoComment.Text = o.Comment;
                        this.cmbFieldType.Text = o.FieldType;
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
            if (this.txtTagName.Text == string.Empty)
            {
                XtraMessageBox.Show("Задайте Тэг !?!", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txtTagName.Focus();
                return;
            }
            try
            {
                using (Session session = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", false))
                {
                    set_TagList o = this._iId != -1 ? session.GetObjectByKey<set_TagList>(this._iId)
                        : new set_TagList(session);
                    if (o != null)
                    {
                        o.TagName = this.txtTagName.Text;
                        o.TableName = this.cmbTableName.Text;
                        o.TableFieldName = this.txtTableFieldName.Text;
                        o.Comment = this.memoComment.Text;
                        o.FieldType = this.cmbFieldType.Text;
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
