using System;
using System.Data;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace DalvoTia
{
    /// <summary>
    /// CharpShell: runs a query typed by the user against the program's database and shows the
    /// rows it gives.
    /// </summary>
    public partial class form_RunQuery : DevExpress.XtraEditors.XtraForm
    {
        private int _iId;

        public form_RunQuery(int iId = -1)
        {
            InitializeComponent();
            this._iId = iId;
        }

        /// <summary>
        /// Runs the query through a session of the database and shows its rows in the grid, the
        /// columns numbered in the query's order. A query the database refuses leaves the grid empty
        /// and its message is shown under the query.
        /// </summary>
        private void btnRun_Click(object sender, EventArgs e)
        {
            DataTable table = new DataTable();
            try
            {
                using (Session session = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", true))
                {
                    SelectedData data = session.ExecuteQuery(memoQuery.Text);
                    foreach (SelectStatementResultRow row in data.ResultSet[0].Rows)
                    {
                        while (table.Columns.Count < row.Values.Length)
                            table.Columns.Add((table.Columns.Count + 1).ToString(), typeof(object));
                        table.Rows.Add(row.Values);
                    }
                }
                lblStatus.Text = "Строк: " + table.Rows.Count;
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(String.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                lblStatus.Text = ex.Message;
            }
            gridViewResult.Columns.Clear();
            gridControlResult.DataSource = table;
        }
    }
}
