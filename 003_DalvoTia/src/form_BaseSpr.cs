/*
 * Wraps a cls_BaseSpr that turns a directory variant number into its class, template, filter,
 * sorting and edit form, and uses it to fill and refresh a grid. The constructor initialises the
 * helper before InitializeComponent, then takes title, button visibility and size from it. Load
 * and every successful edit or delete call LoadSpr, which builds a new XPCollection and focuses a
 * row by key; the column layout is applied on the first load only, and later loads only swap the
 * data source. The caller reads Id and FlagOK after the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.XtraEditors;

namespace DalvoTia
{
    /// <summary>
    /// Справочник: the rows of one directory variant in a grid laid out by its template
    /// (cls_BaseSpr). Добавить and Изменить open the variant's edit form (GetFormEdit), Удалить
    /// deletes a row that CheckForDelete finds unused, and Выбрать or a double click gives the
    /// focused row's Id with FlagOK. iVerSpr is the template's NumVar.
    /// </summary>
    public partial class form_BaseSpr : XtraForm
    {
        private readonly cls_BaseSpr _BaseSpr = new cls_BaseSpr();
        private readonly CriteriaOperator _criteria;
        private readonly SortingCollection _sort;
        /// <summary>
        /// Passed unchanged to GetFormEdit for every add or edit; this form never reads them.
        /// </summary>
        private readonly object _oPar1, _oPar2, _oPar3;
        /// <summary>
        /// Starting key to focus on load, then the key chosen by SelectRow.
        /// </summary>
        private int _iId;
        private bool _FlagOK;

        public int Id { get { return _iId; } }
        public bool FlagOK { get { return _FlagOK; } }

        public form_BaseSpr(int iSprVariant, int id = -1, int iVerSpr = 1, CriteriaOperator criteria = null, SortingCollection sort = null,
            ImageCollection image_collection = null, string image_field = "",
            object oPar1 = null, object oPar2 = null, object oPar3 = null)
        {
            _iId = id;
            _criteria = criteria;
            _sort = sort;
            _oPar1 = oPar1;
            _oPar2 = oPar2;
            _oPar3 = oPar3;
            _BaseSpr.ImageCollection = image_collection;
            _BaseSpr.Init(null, iSprVariant, iVerSpr);
            // An image field is set only when a collection came with it.
            if (image_collection != null && !string.IsNullOrEmpty(image_field))
            {
                _BaseSpr.FieldImageIndex = image_field;
            }
            InitializeComponent();
            bool flEdit = true;
            // Without a template the title stays " Справочник" and all three edit buttons stay
            // visible.
            if (_BaseSpr.SprShablonView != null)
            {
                Text = _BaseSpr.SprShablonView.SprText;
                flEdit = _BaseSpr.SprShablonView.EditButtons;
            }
            btnAdd.Visible = btnEdit.Visible = btnDelete.Visible = flEdit;
            Size = new Size(_BaseSpr.GetSizeW(), _BaseSpr.GetSizeH());
        }

        private void form_BaseSpr_Load(object sender, EventArgs e)
        {
            LoadSpr(_iId);
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            SelectRow();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            EditRow(-1);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (FocusedId() != -1)
            {
                EditRow(FocusedId());
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            SelectRow();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reads the directory again in a new session and focuses the row whose key is id.
        /// </summary>
        private void LoadSpr(int id)
        {
            Session sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer();
            CriteriaOperator criteria = _criteria;
            if (_BaseSpr.SprShablonView != null)
            {
                // CriteriaOperator.And drops a null operand, so with no caller filter only the
                // template's criteria apply.
                criteria = CriteriaOperator.And(_BaseSpr.GetCriteria(), _criteria);
            }
            // The grid sorts only by the template's fields that the class holds.
            XPClassInfo ci = sess.GetClassInfo(_BaseSpr.GetTypeSpr());
            SortingCollection sort = new SortingCollection();
            // A caller's sort replaces the template's; each entry is kept only when its first path
            // segment is a member of the class, so "Owner.Name" needs a member Owner.
            foreach (SortProperty sp in _sort ?? _BaseSpr.GetSorting() ?? new SortingCollection())
            {
                if (ci.FindMember(sp.PropertyName.Split('.')[0]) != null)
                {
                    sort.Add(sp);
                }
            }
            XPCollection coll = new XPCollection(sess, _BaseSpr.GetTypeSpr(), criteria,
                cls_BaseSpr.ConvertSortingCollectionToSortPropertyArray(sort));
            if (_BaseSpr.SprShablonView != null)
            {
                // Only the template's fields become columns.
                coll.DisplayableProperties = _BaseSpr.GetFieldsString();
            }
            // Read before the assignment, since the data source is no longer null afterwards.
            bool flFirst = gridControl.DataSource == null;
            gridControl.DataSource = coll;
            if (flFirst)
            {
                if (_BaseSpr.SprShablonView != null)
                {
                    _BaseSpr.FillGridView(gridView);
                }
                else if (gridView.Columns[_BaseSpr.FieldId] != null)
                {
                    gridView.Columns[_BaseSpr.FieldId].Visible = false;
                }
            }
            // After a delete the id is -1, which matches no row, so the grid's own focus is kept.
            int row = gridView.LocateByValue(_BaseSpr.FieldId, id);
            if (row >= 0)
            {
                gridView.FocusedRowHandle = row;
            }
        }

        private int FocusedId()
        {
            XPBaseObject obj = gridView.GetRow(gridView.FocusedRowHandle) as XPBaseObject;
            // No row or a group row gives -1; the key member is cast to int, so the directory's
            // key must be an int.
            return obj == null ? -1 : (int)obj.GetMemberValue(_BaseSpr.FieldId);
        }

        private void EditRow(int id)
        {
            try
            {
                // A variant without an edit form gives null, and the button then does nothing.
                formEdit_BaseSpr form_edit = _BaseSpr.GetFormEdit(id, _oPar1, _oPar2, _oPar3);
                if (form_edit == null)
                {
                    return;
                }
                // The dialog is disposed after use, and the grid is reloaded with its saved key
                // focused only on FlagOK.
                using (form_edit)
                {
                    form_edit.ShowDialog(this);
                    if (form_edit.FlagOK)
                    {
                        LoadSpr(form_edit.Id);
                    }
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            XPBaseObject obj = gridView.GetRow(gridView.FocusedRowHandle) as XPBaseObject;
            // A row that CheckForDelete refuses is left in place and no question is asked.
            if (obj == null || !_BaseSpr.CheckForDelete(null, FocusedId()))
            {
                return;
            }
            if (XtraMessageBox.Show("Удалить запись \"" + obj + "\"?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The row is deleted through the collection's own session, and the whole directory
                // is then read again.
                obj.Delete();
                LoadSpr(-1);
            }
        }

        private void SelectRow()
        {
            int id = FocusedId();
            // With no row focused the form stays open and FlagOK stays false.
            if (id != -1)
            {
                _iId = id;
                _FlagOK = true;
                Close();
            }
        }
    }
}
