using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

namespace DalvoTia
{
    /// <summary>
    /// Выбор записи: lists the objects of a persistent class that match a filter, with the fields
    /// asked for (the first is Oid), shows the comment field of the focused row below the list,
    /// and gives the Oid of the row chosen (FlagOK).
    /// </summary>
    public partial class form_AnySelect : XtraForm
    {
        private int _iId;
        private Type _type;
        private string _fields = "Oid";
        private string _fieldComment;
        private CriteriaOperator _criteria;

        public int Id { get { return _iId; } }
        public bool FlagOK { get; private set; }

        public form_AnySelect(int id = -1)
        {
            InitializeComponent();
            _iId = id;
        }

        public void Set_Type(Type type)
        {
            _type = type;
        }

        /// <summary>
        /// The fields to list, separated by ";".
        /// </summary>
        public void Set_SelectFields(string fields)
        {
            _fields = fields;
        }

        public void Set_FieldComment(string field)
        {
            _fieldComment = field;
        }

        public void Set_Criteria(CriteriaOperator criteria)
        {
            _criteria = criteria;
        }

        private void form_AnySelect_Load(object sender, EventArgs e)
        {
            gridControl1.DataSource = new XPView(SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer(), _type, _fields, _criteria);
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                if (Equals(gridView1.GetRowCellValue(i, "Oid"), _iId))
                    gridView1.FocusedRowHandle = i;
            }
            ShowComment();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Choose();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            Choose();
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            ShowComment();
        }

        private void ShowComment()
        {
            if (_fieldComment != null)
                memoComment.Text = Convert.ToString(gridView1.GetFocusedRowCellValue(_fieldComment));
        }

        private void Choose()
        {
            if (gridView1.FocusedRowHandle < 0)
                return;
            _iId = (int)gridView1.GetFocusedRowCellValue("Oid");
            FlagOK = true;
            Close();
        }
    }
}
