using System;
using System.Drawing;
using System.Windows.Forms;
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
    public class formEdit_BaseSprEnumeration : formEdit_BaseSpr
    {
        private XPBaseObject _obj;
        private TextEdit txtKod;
        private TextEdit txtName;
        private MemoEdit memoSoder;
        private CheckEdit chkDef;
        private ImageComboBoxEdit imgComboImage;
        private int _y = 12;

        public cls_BaseSpr BaseSpr { get; set; }

        public formEdit_BaseSprEnumeration(int id)
        {
            _iId = id;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(450, 200);
            Load += formEdit_BaseSprEnumeration_Load;
        }

        private void formEdit_BaseSprEnumeration_Load(object sender, EventArgs e)
        {
            set_SprShablonViewEnumeration en = BaseSpr.SprShablonViewEnumeration;
            Text = BaseSpr.SprShablonView.SprText + (_iId == -1 ? " (новая запись)" : string.Empty);
            Session sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer();
            _obj = _iId == -1 ? (XPBaseObject)Activator.CreateInstance(BaseSpr.GetTypeSpr(), sess)
                : (XPBaseObject)sess.GetObjectByKey(BaseSpr.GetTypeSpr(), _iId);
            if (!string.IsNullOrEmpty(en.FieldKod))
            {
                txtKod = AddEditor(new TextEdit { Name = "txtKod" }, en.FieldKodCaption, en.FieldKod);
            }
            txtName = AddEditor(new TextEdit { Name = "txtName" }, en.FieldNameCaption, en.FieldName);
            memoSoder = AddEditor(new MemoEdit { Name = "memoSoder", Height = 60 }, en.FieldSoderCaption, en.FieldSoder);
            if (!string.IsNullOrEmpty(BaseSpr.SprShablonView.FieldDef))
            {
                chkDef = AddEditor(new CheckEdit { Name = "chkDef", Text = "По умолчанию" }, string.Empty, BaseSpr.SprShablonView.FieldDef);
            }
            if (BaseSpr.ImageCollection != null && !string.IsNullOrEmpty(BaseSpr.FieldImageIndex))
            {
                imgComboImage = new ImageComboBoxEdit { Name = "imgComboImage" };
                imgComboImage.Properties.SmallImages = BaseSpr.ImageCollection;
                for (int i = 0; i < BaseSpr.ImageCollection.Images.Count; i++)
                {
                    imgComboImage.Properties.Items.Add(new ImageComboBoxItem(i.ToString(), i, i));
                }
                AddEditor(imgComboImage, "Картинка", BaseSpr.FieldImageIndex);
            }
            SimpleButton btnSave = new SimpleButton { Name = "btnSave", Text = "Сохранить", Location = new Point(250, _y + 6), Size = new Size(90, 26) };
            SimpleButton btnCancel = new SimpleButton { Name = "btnCancel", Text = "Отмена", Location = new Point(346, _y + 6), Size = new Size(90, 26) };
            btnSave.Click += btnSave_Click;
            btnCancel.Click += (s, a) => Close();
            Controls.Add(btnSave);
            Controls.Add(btnCancel);
            CancelButton = btnCancel;
            ClientSize = new Size(450, _y + 44);
        }

        private T AddEditor<T>(T edit, string caption, string field) where T : BaseEdit
        {
            Controls.Add(new LabelControl { Text = caption, Location = new Point(12, _y + 3) });
            edit.Location = new Point(136, _y);
            edit.Width = 300;
            edit.EditValue = _obj.GetMemberValue(field);
            Controls.Add(edit);
            _y += edit.Height + 8;
            return edit;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                set_SprShablonViewEnumeration en = BaseSpr.SprShablonViewEnumeration;
                set_SprShablonView sv = BaseSpr.SprShablonView;
                if (txtKod != null)
                {
                    _obj.SetMemberValue(en.FieldKod, en.FlKodIsInt32 ? (object)Convert.ToInt32(txtKod.Text) : txtKod.Text);
                }
                _obj.SetMemberValue(en.FieldName, txtName.Text);
                _obj.SetMemberValue(en.FieldSoder, memoSoder.Text);
                if (chkDef != null)
                {
                    _obj.SetMemberValue(sv.FieldDef, chkDef.Checked);
                }
                if (imgComboImage != null && imgComboImage.EditValue != null)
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
                    string field_group = BaseSpr.FlagSprEnumeration ? "Group" : en.FieldGroupI1;
                    if (!string.IsNullOrEmpty(field_group))
                    {
                        _obj.SetMemberValue(field_group, BaseSpr.SprVariant);
                    }
                }
                _obj.Save();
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
    }
}
