using System;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace DalvoTia.Arenda.Form
{
    /// <summary>
    /// Хроника: the change history of a contract, renter or operation, read from the owner's
    /// collection of T (ChronicleContracts, ChronicleRenters, ChronicleOperations), newest first.
    /// Each row holds the values the object had before one edit.
    /// </summary>
    public partial class form_Chronicle<T> : XtraForm where T : class
    {
        public XPCollection<T> Chronicles { get; }

        public form_Chronicle(XPBaseObject owner)
        {
            InitializeComponent();
            Chronicles = (XPCollection<T>)owner.GetType().GetProperties()
                .First(f => f.PropertyType == typeof(XPCollection<T>)).GetValue(owner);
            Text = $"Хроника изменений: {owner}";
            gridControlChronicle.DataSource = Chronicles;
            gridViewChronicle.Columns["DateUpdate"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            gridViewChronicle.BestFitColumns();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
