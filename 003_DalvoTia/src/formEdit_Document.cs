/*
 * Edits one document record in a modal dialog that works in its own session. Load fills the type
 * list from enumeration group 23 and, for an existing key, copies the saved fields into the
 * editors. Picking a file only records its path; the bytes are read at save time. Save requires a
 * type and a name, fills either a new object from NewDocument or the one found by key, stores the
 * file if one was picked, then exposes the result through Document, _iId and _FlagOK.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace DalvoTia
{
    /// <summary>
    /// Документ по Имуществу: a document of a property object, kept with its file. iDocVariant 0, 1
    /// and 2 make an entry, change or disposal document of the object imuId (none while the object
    /// is unsaved, imuId -1); -1 makes a plain document, such as the basis document of an
    /// organisation.
    /// </summary>
    public partial class formEdit_Document : formEdit_BaseSpr
    {
        /// <summary>
        /// The group of set_SprEnumeration that lists the types of documents.
        /// </summary>
        public const int SprTypeDocument = 23;

        /// <summary>
        /// Key of the owning property object, or -1 when there is none.
        /// </summary>
        private readonly int _iImu;
        /// <summary>
        /// Selects which document class NewDocument creates.
        /// </summary>
        private readonly int _iDocVariant;
        /// <summary>
        /// Full path of a newly picked file; empty means the stored file is kept as it is.
        /// </summary>
        private string _FileFullName = string.Empty;

        /// <summary>
        /// Hides the base class member so that every lookup and save here uses the session opened
        /// in the constructor.
        /// </summary>
        private new Session Session { get; }

        /// <summary>
        /// The saved document, in the dialog's session.
        /// </summary>
        public set_Document Document { get; private set; }

        public formEdit_Document(int iId = -1, int iImu = -1, int iDocVariant = -1)
        {
            InitializeComponent();
            _iId = iId;
            _FlagOK = false;
            _iImu = iImu;
            _iDocVariant = iDocVariant;
            Session = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", false);
        }

        private void formEdit_Document_Load(object sender, EventArgs e)
        {
            try
            {
                // The returned index is the default selection, used only for a new document.
                int iType = cls_BaseSpr.FillComboBoxBase<set_SprEnumeration>(Session, cmbTypeDocument, -1, SprTypeDocument);
                set_Document doc = _iId == -1 ? null : Session.GetObjectByKey<set_Document>(_iId);
                // A key that finds nothing is treated like a new document: default type and the
                // work date.
                if (doc == null)
                {
                    cmbTypeDocument.SelectedIndex = iType;
                    dateDate.DateTime = SOLRILIAGlobal.oApp.WorkDate.Date;
                    return;
                }
                cmbTypeDocument.EditValue = doc.TypeDocument;
                // MinValue stands for no date, so the editor is left as it is instead of showing
                // year 1.
                if (doc.Date != DateTime.MinValue)
                    dateDate.DateTime = doc.Date;
                txtNumber.Text = doc.Number;
                txtName.Text = doc.Name;
                chkFlMain.Checked = doc.FlMain;
                // Only the name is shown, and _FileFullName stays empty, so saving without picking
                // a file keeps the stored bytes.
                btnEditFile.EditValue = doc.FileName;
                memoComment.Text = doc.Comment;
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Picks the file that is kept with the document.
        /// </summary>
        private void btnEditFile_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Title = "Файл документа" })
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    _FileFullName = dlg.FileName;
                    btnEditFile.EditValue = Path.GetFileName(dlg.FileName);
                }
            }
        }

        private void cmbTypeDocument_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Index 0 is the drop-down arrow; index 1 is the extra button added in the designer.
            if (e.Button.Index == 1)
            {
                cls_BaseSpr.ComboBoxButtonClickBase<set_SprEnumeration>(Session, cmbTypeDocument, SprTypeDocument, 1, null, null);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cmbTypeDocument.EditValue == null)
            {
                XtraMessageBox.Show("Задайте Тип документа !?!", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbTypeDocument.Focus();
                return;
            }
            if (txtName.Text.Trim() == string.Empty)
            {
                XtraMessageBox.Show("Задайте Наименование !?!", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtName.Focus();
                return;
            }
            try
            {
                set_Document doc = _iId == -1 ? NewDocument() : Session.GetObjectByKey<set_Document>(_iId);
                if (doc == null)
                    return;
                // The chosen item is fetched again by Oid so that the reference belongs to this
                // dialog's session.
                doc.TypeDocument = Session.GetObjectByKey<set_SprEnumeration>(((set_SprEnumeration)cmbTypeDocument.EditValue).Oid);
                doc.Date = dateDate.DateTime;
                doc.Number = txtNumber.Text;
                doc.Name = txtName.Text;
                doc.FlMain = chkFlMain.Checked;
                doc.Comment = memoComment.Text;
                if (_FileFullName != string.Empty)
                {
                    // The file itself is kept in the base; its type is found by its extension.
                    doc.File = File.ReadAllBytes(_FileFullName);
                    doc.FileName = Path.GetFileName(_FileFullName);
                    doc.Path = Path.GetDirectoryName(_FileFullName);
                    // Example: "Act.PDF" gives "pdf", which matches a file type whose Extension is
                    // ".pdf" or "PDF"; no match leaves FileType null.
                    string ext = Path.GetExtension(_FileFullName).TrimStart('.').ToLower();
                    doc.FileType = new XPCollection<set_FileType>(Session).FirstOrDefault(t => (t.Extension ?? string.Empty).TrimStart('.').ToLower() == ext);
                }
                doc.Save();
                // Oid is read after Save, so a new document's key is available too.
                _iId = doc.Oid;
                Document = doc;
                _FlagOK = true;
                Close();
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// A new document of the kind iDocVariant names, tied to its object when it has one.
        /// </summary>
        private set_Document NewDocument()
        {
            // With no saved object the new document gets a null Imu.
            set_Imu imu = _iImu == -1 ? null : Session.GetObjectByKey<set_Imu>(_iImu);
            set_Document doc;
            // Any other value, the default -1 included, gives a plain set_Document.
            switch (_iDocVariant)
            {
                case 0:
                    doc = new set_DocumentImuIn(Session) { Imu = imu };
                    break;
                case 1:
                    doc = new set_DocumentImuChange(Session) { Imu = imu };
                    break;
                case 2:
                    doc = new set_DocumentImuOut(Session) { Imu = imu };
                    break;
                default:
                    doc = new set_Document(Session);
                    break;
            }
            // Each new document gets its own guid; existing ones keep theirs.
            doc.g_id = Guid.NewGuid().ToString();
            return doc;
        }
    }
}
