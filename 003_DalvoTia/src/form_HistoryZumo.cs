/*
 * Loads the saved versions of one parcel into a read-only grid when the form opens, and captions
 * its columns. The constructor only stores the two ids. The Load handler opens a session, reads
 * the parcel by its Oid and filters set_UchZumoHistory rows by that parcel's guid. It then sorts
 * them by date, newest first, binds them to the grid as a table and focuses the requested version.
 */
using System;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace DalvoTia
{
    /// <summary>
    /// The history of a land parcel: its saved versions (set_UchZumoHistory, matched by the
    /// parcel's guid), newest first, with the user who saved each and its holders.
    /// </summary>
    public partial class form_HistoryZumo : XtraForm
    {
        private int _iUch;
        private int _iAction;

        /// <summary>
        /// iUch is the parcel's Oid; with no such parcel (0) the versions of every parcel are
        /// shown. iAction is the Oid of the version to focus; -1 focuses the newest.
        /// </summary>
        public form_HistoryZumo(int iUch, int iAction)
        {
            InitializeComponent();
            _iUch = iUch;
            _iAction = iAction;
        }

        private void form_HistoryZumo_Load(object sender, EventArgs e)
        {
            try
            {
                using (Session sess = BVVGlobal.oXpo.GetSessionThreadSafeDataLayer("", true))
                {
                    // GetObjectByKey gives null when no parcel has this Oid. The title then keeps
                    // its designer text, and the view gets null criteria.
                    set_UchZumo oUch = sess.GetObjectByKey<set_UchZumo>(_iUch);
                    if (oUch != null)
                    {
                        this.Text = "История изменений участка " + oUch.kadnum;
                    }
                    // A history row belongs to the parcel when its guid equals the parcel's guid.
                    // Each dotted path, such as user.Name, reads a property of a referenced
                    // object, and the captions below look the columns up by these same paths.
                    XPView xpv = new XPView(sess, typeof(set_UchZumoHistory),
                        "Oid;date;user.Name;kadnum;adres.name;katzem.name;zempl;zemedizm.info;kadstoim;vlad",
                        oUch == null ? null : new BinaryOperator("guid", oUch.guid));
                    // Sorting is added before Count is first read, so the loaded rows come newest
                    // first and row 0 is the latest version.
                    xpv.Sorting.Add(new SortProperty("date", DevExpress.Xpo.DB.SortingDirection.Descending));
                    // With no versions nothing is bound, and the caption block is skipped, because
                    // it needs the bound columns to exist.
                    if (xpv.Count > 0)
                    {
                        gridControlHistory.DataSource = BVVGlobal.oXpo.XPViewToDataTable(xpv);
                        // Oid stays in the table, hidden, because the focus step below finds the
                        // row by it.
                        gridViewHistory.Columns["Oid"].Visible = false;
                        gridViewHistory.Columns["date"].Caption = "Дата изменения";
                        gridViewHistory.Columns["user.Name"].Caption = "Пользователь";
                        gridViewHistory.Columns["kadnum"].Caption = "Кадастровый номер";
                        gridViewHistory.Columns["adres.name"].Caption = "Адрес";
                        gridViewHistory.Columns["katzem.name"].Caption = "Категория земли";
                        gridViewHistory.Columns["zempl"].Caption = "Площадь";
                        gridViewHistory.Columns["zemedizm.info"].Caption = " ";
                        gridViewHistory.Columns["kadstoim"].Caption = "Кадастровая стоимость";
                        gridViewHistory.Columns["vlad"].Caption = "Правообладатели";
                        // Best fit runs after the captions are set, so the widths also account for
                        // the new header texts.
                        gridViewHistory.BestFitColumns();
                        if (_iAction > -1)
                        {
                            // LocateByValue searches the hidden Oid column and returns that row's
                            // handle. For example, iAction 57 focuses the row whose Oid is 57.
                            gridViewHistory.FocusedRowHandle = gridViewHistory.LocateByValue("Oid", _iAction);
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                // A failure at any step of the load is logged with its stack trace and shown to
                // the user, and the form stays open.
                BVVGlobal._logger.Debug(string.Format(@"{0}
                         {1}", Ex.Message, Ex.StackTrace));
                XtraMessageBox.Show(Ex.Message);
            }
        }
    }
}
