/*
 * Builds a four-column table of one property object's recorded changes and shows it in a read-only
 * grid when the form opens. The Load handler reads the set_ImuHistory rows whose imu reference has
 * the given Oid, oldest first. It turns each one into a date, user, field name and value row. The
 * grid's columns come from this table, so captions are set only after binding.
 */
using System;
using System.Data;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace DalvoTia
{
    /// <summary>
    /// История объекта: the recorded changes (set_ImuHistory) of one property object, oldest first.
    /// </summary>
    public partial class form_ImuHistory : XtraForm
    {
        private readonly int _iImu;

        public form_ImuHistory(int iImu)
        {
            InitializeComponent();
            _iImu = iImu;
        }

        private void form_ImuHistory_Load(object sender, EventArgs e)
        {
            try
            {
                // The table holds the values read inside the session and is bound after the
                // session is disposed.
                DataTable table = new DataTable();
                table.Columns.Add("date", typeof(DateTime));
                table.Columns.Add("user", typeof(string));
                table.Columns.Add("field", typeof(string));
                table.Columns.Add("value", typeof(string));
                using (Session sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer(""))
                {
                    foreach (set_ImuHistory h in new XPCollection<set_ImuHistory>(sess, new BinaryOperator("imu.Oid", _iImu),
                        new SortProperty("date", DevExpress.Xpo.DB.SortingDirection.Ascending)))
                    {
                        // A null caption becomes an empty string. Otherwise its ToString text is
                        // shown, so a value of any type can appear here.
                        table.Rows.Add(h.date, h.user, h.GetFieldName(), h.caption == null ? string.Empty : h.caption.ToString());
                    }
                }
                // Binding creates the grid columns from the table's four columns, so the captions
                // below must follow it.
                gridControlHistory.DataSource = table;
                gridViewHistory.Columns["date"].Caption = "Дата";
                gridViewHistory.Columns["date"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                // Only day, month and year are shown. A time part stays in the data but is not
                // displayed.
                gridViewHistory.Columns["date"].DisplayFormat.FormatString = "dd.MM.yyyy";
                gridViewHistory.Columns["user"].Caption = "Пользователь";
                gridViewHistory.Columns["field"].Caption = "Реквизит";
                gridViewHistory.Columns["value"].Caption = "Значение";
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
