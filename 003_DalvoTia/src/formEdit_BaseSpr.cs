using DevExpress.XtraEditors;

namespace DalvoTia
{
    /// <summary>
    /// Base of the directory edit forms: _iId is the key of the edited row (-1 for a new one) and
    /// _FlagOK turns true once the row is saved; the caller reads Id and FlagOK after ShowDialog.
    /// </summary>
    public class formEdit_BaseSpr : XtraForm
    {
        protected int _iId = -1;
        protected bool _FlagOK;

        public int Id
        {
            get { return _iId; }
        }

        public bool FlagOK
        {
            get { return _FlagOK; }
        }
    }
}
