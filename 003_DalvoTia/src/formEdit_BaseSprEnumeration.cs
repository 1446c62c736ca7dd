/*
 * Builds an edit dialog at run time for one directory row whose fields are named by strings in the
 * template of BaseSpr. On load it fetches or creates the row, then stacks only the editors whose
 * field names are set, each under the last, and sizes the window to fit. On save it writes back
 * the visible editors' values by field name, fills the guid and group of a new row, saves, and
 * reads the key back. PlaceEditor and the load handler share the running offset _y, and both
 * handlers share _obj.
 */
using System;
using System.Drawing;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace DalvoTia
{
    /// <summary>
    /// Edits one row of an enumeration-like directory (set_SprEnumeration or a class whose
    /// template is an enumeration form): the fields are those the template of BaseSpr names (code,
    /// name, content, default flag, image). A new row gets a g_id and the list's Group, so it
    /// shows in the list it was added to.
    /// </summary>
    public partial class formEdit_BaseSprEnumeration : formEdit_BaseSpr
    {
        /// <summary>
        /// The row being edited, reached by field names, so one dialog serves whatever type
        /// BaseSpr.GetTypeSpr returns.
        /// </summary>
        private XPBaseObject _obj;
        /// <summary>
        /// Top of the next editor; it starts at 12 and grows by each editor's height plus 8, and
        /// finally places the buttons and sets the window height.
        /// </summary>
        private int _y = 12;

        /// <summary>
        /// Must be set before the form loads, since the load handler reads its templates at once.
        /// </summary>
        public cls_BaseSpr BaseSpr { get; set; }

        public formEdit_BaseSprEnumeration(int id)
        {
            InitializeComponent();
            _iId = id;
        }

        private void formEdit_BaseSprEnumeration_Load(object sender, EventArgs e)
        {
            set_SprShablonViewEnumeration en = BaseSpr.SprShablonViewEnumeration;
            Text = BaseSpr.SprShablonView.SprText + (_iId == -1 ? " (новая запись)" : string.Empty);
            Session sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer();
            // A new row is built by reflection with the session as constructor argument; an
            // existing one is looked up by key in the same session, so the later Save writes
            // through it.
            _obj = _iId == -1 ? (XPBaseObject)Activator.CreateInstance(BaseSpr.GetTypeSpr(), sess)
                : (XPBaseObject)sess.GetObjectByKey(BaseSpr.GetTypeSpr(), _iId);
            if (!string.IsNullOrEmpty(en.FieldKod))
            {
                // With no code field in the template the code editor stays hidden, and save uses
                // that to skip it.
                PlaceEditor(labelKod, txtKod, en.FieldKodCaption, en.FieldKod);
            }
            PlaceEditor(labelName, txtName, en.FieldNameCaption, en.FieldName);
            PlaceEditor(labelSoder, memoSoder, en.FieldSoderCaption, en.FieldSoder);
            if (!string.IsNullOrEmpty(BaseSpr.SprShablonView.FieldDef))
            {
                PlaceEditor(null, chkDef, string.Empty, BaseSpr.SprShablonView.FieldDef);
            }
            if (BaseSpr.ImageCollection != null && !string.IsNullOrEmpty(BaseSpr.FieldImageIndex))
            {
                imgComboImage.Properties.SmallImages = BaseSpr.ImageCollection;
                for (int i = 0; i < BaseSpr.ImageCollection.Images.Count; i++)
                {
                    // Value, text and image index of each item are the same number, so the stored
                    // value is an index into ImageCollection; three images give items 0, 1 and 2.
                    imgComboImage.Properties.Items.Add(new ImageComboBoxItem(i.ToString(), i, i));
                }
                PlaceEditor(labelImage, imgComboImage, "Картинка", BaseSpr.FieldImageIndex);
            }
            // Example: if a 20-pixel name edit and a 96-pixel memo are placed, _y runs 12, 40,
            // 144, so the buttons sit at 150 and the client area is 188 high.
            btnSave.Top = btnCancel.Top = _y + 6;
            ClientSize = new Size(450, _y + 44);
        }

        /// <summary>
        /// Shows the editor of a field of the template under the ones shown before, with its
        /// caption and the field's value.
        /// </summary>
        private void PlaceEditor(LabelControl label, BaseEdit edit, string caption, string field)
        {
            if (label != null)
            {
                label.Text = caption;
                label.Top = _y + 3;
                label.Visible = true;
            }
            edit.Top = _y;
            // For a new row the editor shows whatever value the constructor left.
            edit.EditValue = _obj.GetMemberValue(field);
            edit.Visible = true;
            _y += edit.Height + 8;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                set_SprShablonViewEnumeration en = BaseSpr.SprShablonViewEnumeration;
                set_SprShablonView sv = BaseSpr.SprShablonView;
                // Visibility marks which fields the template has, so only placed editors are
                // written back.
                if (txtKod.Visible)
                {
                    // With FlKodIsInt32 set, text such as "A1" throws here, the catch shows the
                    // message, and the dialog stays open.
                    _obj.SetMemberValue(en.FieldKod, en.FlKodIsInt32 ? (object)Convert.ToInt32(txtKod.Text) : txtKod.Text);
                }
                _obj.SetMemberValue(en.FieldName, txtName.Text);
                _obj.SetMemberValue(en.FieldSoder, memoSoder.Text);
                if (chkDef.Visible)
                {
                    _obj.SetMemberValue(sv.FieldDef, chkDef.Checked);
                }
                // No image chosen leaves the stored index as it was.
                if (imgComboImage.Visible && imgComboImage.EditValue != null)
                {
                    _obj.SetMemberValue(BaseSpr.FieldImageIndex, imgComboImage.EditValue);
                }
                if (_iId == -1)
                {
                    // The key field may stand as the guid field of a template; it is never overwritten.
                    if (!string.IsNullOrEmpty(sv.FieldGuid) && sv.FieldGuid != BaseSpr.FieldId)
                    {
                        _obj.SetMemberValue(sv.FieldGuid, Guid.NewGuid().ToString());
                    }
                    // set_SprEnumeration rows always use Group; other templates name the field in
                    // FieldGroupI1, and an empty name skips it.
                    string field_group = BaseSpr.FlagSprEnumeration ? "Group" : en.FieldGroupI1;
                    if (!string.IsNullOrEmpty(field_group))
                    {
                        _obj.SetMemberValue(field_group, BaseSpr.SprVariant);
                    }
                }
                _obj.Save();
                // After Save a new row has its key, so _iId no longer holds -1.
                _iId = (int)_obj.GetMemberValue(BaseSpr.FieldId);
                _FlagOK = true;
                Close();
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
