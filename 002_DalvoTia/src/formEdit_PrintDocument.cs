/*
 * A WinForms dialog that creates or edits a stored print document record through XPO sessions and
 * builds its Word file from a type's template. Load fills the editors either from the record with
 * the given id or with defaults for a new one, including the next free number. The document button
 * writes any stored file to a temporary .doc and opens it, or, when there is no file, fills the
 * template with placeholders built from the editor values and the organisation. Save copies the
 * editor values into a record, along with the file at the held path when it exists. Closing
 * deletes the file only if it was a temporary one.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using System.Linq;
using System.Collections.Generic;
using DalvoTia.OutProject;

namespace DalvoTia
{
   /// <summary>
   /// Callers set IdOrg and, for new records, PrintDocumentTypeVariant before showing the form,
   /// then read FlagOK and Id after it closes.
   /// </summary>
   public class formEdit_PrintDocument : XtraForm
   {
      /// <summary>
      /// Becomes true only after Save finishes without an exception, so Cancel or a failed save
      /// leave it false.
      /// </summary>
      private bool _FlagOK;
      /// <summary>
      /// -1 means a new record; after a successful save it holds the saved record's Oid.
      /// </summary>
      private int _iId;
      /// <summary>
      /// Sets the Org of a newly created record and is the source of the organisation placeholders;
      /// an id that is not found leaves those placeholders out.
      /// </summary>
      private int _iIdOrg;

      /// <summary>
      /// The record read at load, or an unsaved placeholder object for a new record; the document
      /// button reads its File to decide whether a stored file exists.
      /// </summary>
      private set_PrintDocument _PrintDocument;

      /// <summary>
      /// Empty until a file is picked with the browse button or a temporary name is generated; once
      /// set, later document clicks open this file instead of regenerating it.
      /// </summary>
      private string _PathToPrintDocument;
      /// <summary>
      /// True only when the path was generated here, which makes FormClosing delete the file.
      /// </summary>
      private bool _FlTempFile;

      /// <summary>
      /// Used only for a new record, to look up the default document type during Load, so it must
      /// be set before the form is shown.
      /// </summary>
      private int _PrintDocumentTypeVariant;

      /// <summary>
      /// The default -1 opens the form in create mode.
      /// </summary>
      public formEdit_PrintDocument(int iId = -1)
      {
         InitializeComponent();

         _iId = iId;

         _FlagOK = false;
         _PathToPrintDocument = "";
         _FlTempFile = false;
         _PrintDocumentTypeVariant = 0;
         _PrintDocument = null;
         _iIdOrg = -1;
      }

      public bool FlagOK
      {
         get { return _FlagOK; }
      }
      public int Id
      {
         get { return _iId; }
      }
      public int IdOrg
      {
         set { _iIdOrg = value; }
      }
      public int PrintDocumentTypeVariant
      {
         set { _PrintDocumentTypeVariant = value; }
      }
      private void formEdit_PrintDocument_Load(object sender, EventArgs e)
      {
         // Asks for a start point 400 px left of and 200 px above the cursor, sized to this form.
         this.Location = cls_App.GetStartPositionPoint((Cursor.Position.X - 400), (Cursor.Position.Y - 200), this.Width, this.Height);
         try
         {
            using (Session session = SOLRILIAGlobal.oXpo.Get_Session("", false))
            {
               XPCollection<set_PrintDocumentStatus> rPrintDocumentStatuss = new XPCollection<set_PrintDocumentStatus>(session);
               if (rPrintDocumentStatuss != null)
               {
                  foreach (set_PrintDocumentStatus c in rPrintDocumentStatuss)
                  {
                     // Each item keeps the status object itself as its value, and Save later reads
                     // it back from the selected item; the editor is read-only, so the status is
                     // shown here but not chosen.
                     imgPrintDocumentStatus.Properties.Items.Add(new ImageComboBoxItem(c, c.ImageIndex));
                  }
               }

               if (_iId != -1)
               {
                  _PrintDocument = session.GetObjectByKey<set_PrintDocument>(_iId, true);
                  if (_PrintDocument != null)
                  {
                     txtName.Text = _PrintDocument.Name;
                     txtFullName.Text = _PrintDocument.FullName;
                     memoComment.Text = _PrintDocument.Comment;

                     dateEditDate.DateTime = _PrintDocument.Date;
                     txtNumber.Text = _PrintDocument.Number;
                     chkFlNoUpdate.EditValue = _PrintDocument.FlNoUpdate;
                     txtSumItogo.EditValue = _PrintDocument.SumItogo;

                     btnEditPrintDocumentType.EditValue = _PrintDocument.PrintDocumentType;

                     if (_PrintDocument.File != null)
                     {
                        // Browsing is turned off once the record already holds a file, so the
                        // stored document can't be swapped for another file on disk.
                        btnFindAndLoadDocument.Enabled = false;
                     }

                     if (_PrintDocument.PrintDocumentStatus != null)
                     {
                        // The selected index is found by matching the record's status inside the
                        // loaded status collection.
                        imgPrintDocumentStatus.SelectedIndex = SOLRILIAGlobal.oFuncXpo.Get_Index_of_Oid_or_g_id(rPrintDocumentStatuss, _PrintDocument.PrintDocumentStatus, 17, false);
                     }
                     else
                     {
                        imgPrintDocumentStatus.SelectedIndex = 0;
                     }
                  }
               }
               else
               {
                  // Created without a session, so it serves only as an object for later File
                  // checks and is never saved.
                  _PrintDocument = new set_PrintDocument();

                  // If no type has the requested variant, the editor stays empty.
                  btnEditPrintDocumentType.EditValue = session.FindObject<set_PrintDocumentType>(CriteriaOperator.Parse("PrintDocumentTypeVariant = ?", _PrintDocumentTypeVariant));
                  imgPrintDocumentStatus.SelectedIndex = 0;

                  dateEditDate.DateTime = SOLRILIAGlobal.oApp.WorkDate;
                  txtSumItogo.EditValue = 5300.00;

                  int iNum = 1;
                  // The next number is the largest numeric Number plus one. Number is a string, so
                  // each value is parsed and non-numeric values are skipped. If nothing numeric is
                  // stored, the number falls back to 1.
                  foreach (string sNum in new XPQuery<set_PrintDocument>(session).Select(r => r.Number))
                  {
                     int iStored;
                     if (int.TryParse(sNum, out iStored) && iStored >= iNum) iNum = iStored + 1;
                  }
                  txtNumber.Text = iNum.ToString();

               }

               // The loaded objects stay in the editors after the session is disconnected; Save
               // looks them up again by Oid in its own session.
               session.Disconnect();
            }

            // Runs after the record or placeholder is set, because the button state depends on
            // _PrintDocument.File.
            this.InitPrintDocumentFile();
         }
         catch (Exception ex)
         {
            SOLRILIAGlobal._logger.Debug(string.Format(
                    @"{0}
                         {1}", ex.Message, ex.StackTrace));
            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
         }
      }
      private void InitPrintDocumentFile()
      {
         // Shows "add" (image 0) for a new record with no path yet or an existing record with no
         // stored file, and otherwise "change" (image 2).
         if (((_iId == -1) && (_PathToPrintDocument == String.Empty)) || ((_iId != -1) && (_PrintDocument.File == null)))
         {
            btnPrintDocument.ImageIndex = 0;
            btnPrintDocument.Text = "Добавить документ";
         }
         else
         {
            btnPrintDocument.ImageIndex = 2;
            btnPrintDocument.Text = "Изменить документ";
         }
      }
      private void btnSave_Click(object sender, EventArgs e)
      {
         try
         {
            using (DevExpress.Xpo.Session session = SOLRILIAGlobal.oXpo.Get_Session("", false))
            {
               set_PrintDocument rPrintDocument = null;
               // Loaded in both modes but assigned only when a record is created.
               set_Org rOrg = session.GetObjectByKey<set_Org>(_iIdOrg, true);
               if (_iId != -1)
               {
                  // An id that is no longer found leaves rPrintDocument null, so nothing is
                  // written and the form still closes as saved.
                  rPrintDocument = session.GetObjectByKey<set_PrintDocument>(_iId, true);
                  if (rPrintDocument != null)
                  {
                     rPrintDocument.Date_update = DateTime.Now;
                     rPrintDocument.User_update = SOLRILIAGlobal.oXpo.GetUserBySession(session);
                  }
               }
               else
               {
                  rPrintDocument = new set_PrintDocument(session);
                  rPrintDocument.g_id = Guid.NewGuid().ToString();
                  rPrintDocument.User_create = SOLRILIAGlobal.oXpo.GetUserBySession(session);
                  rPrintDocument.Date_create = DateTime.Now;
                  rPrintDocument.ImageIndex = 0;
                  rPrintDocument.Index = 0;
                  rPrintDocument.Org = rOrg;
               }
               if (rPrintDocument != null)
               {
                  rPrintDocument.Name = txtName.Text;
                  rPrintDocument.FullName = txtFullName.Text;
                  rPrintDocument.Comment = memoComment.Text;

                  rPrintDocument.Date = dateEditDate.DateTime;
                  rPrintDocument.Number = txtNumber.Text;
                  // The sum is converted, as the numeric editor holds a decimal once edited. An
                  // empty checkbox throws here, and the exception is shown in the message box.
                  rPrintDocument.SumItogo = Convert.ToDouble(txtSumItogo.EditValue);
                  rPrintDocument.FlNoUpdate = (bool)chkFlNoUpdate.EditValue;
                  // The type and status are loaded again by Oid because the editors hold objects
                  // from the Load session or the type dialog, not from this session.
                  rPrintDocument.PrintDocumentType = session.GetObjectByKey<set_PrintDocumentType>(((set_PrintDocumentType)btnEditPrintDocumentType.EditValue).Oid, true);
                  rPrintDocument.PrintDocumentStatus = session.GetObjectByKey<set_PrintDocumentStatus>(((set_PrintDocumentStatus)((ImageComboBoxItem)imgPrintDocumentStatus.Properties.Items[imgPrintDocumentStatus.SelectedIndex]).Value).Oid, true);

                  // The file is replaced only when a path is held and the file still exists;
                  // otherwise the stored bytes are kept.
                  if ((_PathToPrintDocument != string.Empty) && (File.Exists(_PathToPrintDocument)))
                  {
                     rPrintDocument.File = SOLRILIAGlobal.oFunc.ByteArrayFromFile(_PathToPrintDocument);
                     // A record with a file gets an image index one past its type's own index.
                     rPrintDocument.ImageIndex = rPrintDocument.PrintDocumentType.ImageIndex + 1;
                  }
                  rPrintDocument.Save();
                  // Exposes the new Oid through Id so the caller can locate the record.
                  _iId = rPrintDocument.Oid;
               }
               session.Disconnect();
            }
            _FlagOK = true;
            this.Close();
         }
         catch (Exception ex)
         {
            SOLRILIAGlobal._logger.Debug(string.Format(
                     @"{0}
                         {1}", ex.Message, ex.StackTrace));
            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
         }
      }
      private void btnFindAndLoadDocument_Click(object sender, EventArgs e)
      {
         // The start folder comes from a saved local setting; if it is empty or missing, the
         // application's base directory is used.
         string sInitialDirectory = SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(null, "form_ProgramSettings_btnEditPathToDogovors", "", false, false, 1, "", "", "", "");
         string sPath = (((sInitialDirectory != string.Empty) && (Directory.Exists(sInitialDirectory)))) ? sInitialDirectory : SOLRILIAGlobal.oApp.BaseDirectory;
         string sFileName = "";

         if (_PathToPrintDocument != string.Empty)
         {
            // A path chosen earlier takes over the folder and file name, provided its folder still
            // exists.
            sPath = (Directory.Exists(Path.GetDirectoryName(_PathToPrintDocument))) ? Path.GetDirectoryName(_PathToPrintDocument) : sPath;
            sFileName = Path.GetFileName(_PathToPrintDocument);
         }

         OpenFileDialog rDlg = new OpenFileDialog
         {
            Filter = "doc files (*.doc)|*.doc",
            Title = "Select a Document",
            DefaultExt = "doc",
            InitialDirectory = sPath,
            FileName = sFileName
         };

         if (rDlg.ShowDialog() == DialogResult.OK)
         {
            _PathToPrintDocument = rDlg.FileName;
            // The picked file belongs to the user, so closing the form must not delete it.
            _FlTempFile = false;

            // The path is now non-empty, so the document handler opens this file in Word rather
            // than filling the template.
            btnPrintDocument_Click(null, null);
         }
      }
      private void btnPrintDocument_Click(object sender, EventArgs e)
      {
         // The document type must be chosen first, since its template path is checked even when an
         // existing file is only being opened.
         string sPathToTemplateFile = ((set_PrintDocumentType)btnEditPrintDocumentType.EditValue).PathToTemplate;
         if ((sPathToTemplateFile == String.Empty) || (!File.Exists(sPathToTemplateFile)))
         {
            XtraMessageBox.Show("Путь к шаблону не найден." + Environment.NewLine + "Попробуйте его переопределить в настройках Данного типа документа.", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
         }

         // True means an existing file is opened; it turns false only when a temporary path was
         // just made and the record has no stored file, in which case the template is filled.
         bool FlSave = true;
         if (_PathToPrintDocument == String.Empty)
         {
            _PathToPrintDocument = SOLRILIAGlobal.oFunc.Get_temp_FileName(".doc");
            if (_PathToPrintDocument == String.Empty)
            {
               XtraMessageBox.Show("Не удалось сформировать Имя временного файла.", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
               return;
            }
            _FlTempFile = true;

            if (_PrintDocument.File == null) FlSave = false;
            else
               SOLRILIAGlobal.oFunc.ByteArrayToFile(_PathToPrintDocument, _PrintDocument.File);
         }
         try
         {
            cls_MSWord _MSWord = new cls_MSWord(false);
            if (FlSave)
            {
               _MSWord.Open(_PathToPrintDocument,true);
            }
            else
            {
               using (Session session = SOLRILIAGlobal.oXpo.Get_Session("", false))
               {
                  // Each call pairs a bracketed template marker with its replacement text,
                  // collected before ExportToWord receives the template and target path.
                  _MSWord.AddParameter("[номер договора]", txtNumber.Text);
                  _MSWord.AddParameter("[дата договора]", dateEditDate.DateTime.ToString("dd MMMM yyyy"));
                  // "N" uses the current culture, so 5300 gives two decimals and the culture's
                  // group separator.
                  _MSWord.AddParameter("[сумма итого]", Convert.ToDouble(txtSumItogo.EditValue).ToString("N"));
                  _MSWord.AddParameter("[сумма прописью]", Telvetra.Russian.СуммаПрописью.Сумма.Пропись(Convert.ToDouble(txtSumItogo.EditValue), Telvetra.Russian.СуммаПрописью.Валюта.Рубли, Telvetra.Russian.СуммаПрописью.Заглавные.Первая));
                  // The VAT amount in words is always built from 0.00, whatever the sum is.
                  _MSWord.AddParameter("[сумма НДС прописью]", Telvetra.Russian.СуммаПрописью.Сумма.Пропись(0.00, Telvetra.Russian.СуммаПрописью.Валюта.Рубли, Telvetra.Russian.СуммаПрописью.Заглавные.Первая));

                  set_Org rOrg = session.GetObjectByKey<set_Org>(_iIdOrg, true);
                  if (rOrg != null)
                  {
                     _MSWord.AddParameter("[полное наименование организации]", rOrg.FullName);
                     _MSWord.AddParameter("[должность в род.падеже]", rOrg.OrgInfoOther.RukDolgnost_rod);
                     _MSWord.AddParameter("[фио в род.падеже]", rOrg.OrgInfoOther.RukFIO_rod);
                     _MSWord.AddParameter("[основание]", rOrg.OrgInfoOther.Osnovanie_rod);
                     _MSWord.AddParameter("[адрес юридический]", rOrg.OrgInfo.AddressU);
                     _MSWord.AddParameter("[адрес фактический]", rOrg.OrgInfo.AddressF);
                     _MSWord.AddParameter("[инн]", rOrg.INN);
                     _MSWord.AddParameter("[кпп]", rOrg.OrgInfo.KPP);
                     _MSWord.AddParameter("[огрн]", rOrg.OrgInfoOther.OGRN);
                     _MSWord.AddParameter("[окпо]", rOrg.OrgInfoOther.OKPO);
                     _MSWord.AddParameter("[должность руководителя]", rOrg.OrgInfoOther.RukDolgnost);
                     _MSWord.AddParameter("[фамилия и инициалы]", rOrg.OrgInfoOther.RukFIO_sokr);
                     _MSWord.AddParameter("[фио руководителя полное]", rOrg.OrgInfoOther.RukFIO);
                     _MSWord.AddParameter("[окато]", rOrg.OrgInfoOther.OKATO);
                     _MSWord.AddParameter("[оквэд]", rOrg.OrgInfoOther.OKVED);
                     // The value is parsed as a 64-bit integer and split into 3-3-6 digits; for
                     // example 12345678901 becomes "012-345-678901".
                     _MSWord.AddParameter("[номер пфр]", string.Format("{0:000-000-000000}", Convert.ToInt64(rOrg.OrgInfoOther.PFR)));
                     if (rOrg.OrgInfoOther.FSS != null)
                     {
                        // The code is split at characters 10 and 14, so "123456789012345" gives
                        // "1234567890" and "1234 5"; a value shorter than 14 characters throws,
                        // and the catch below shows the message.
                        _MSWord.AddParameter("[фсс 1]", rOrg.OrgInfoOther.FSS.Substring(0, 10));
                        _MSWord.AddParameter("[фсс 2]", rOrg.OrgInfoOther.FSS.Substring(10, 4) + " " + rOrg.OrgInfoOther.FSS.Substring(14));
                     }
                     _MSWord.AddParameter("[краткое наименование организации]", rOrg.Name);
                  }
                  session.Disconnect();
               }

               _MSWord.ExportToWord(null, sPathToTemplateFile, _PathToPrintDocument, true, false);
            }

            // Once a file exists at the path, the button switches to its "change" state.
            this.InitPrintDocumentFile();
         }
         catch (Exception ex)
         {
            SOLRILIAGlobal._logger.Debug(string.Format(
                     @"{0}
                         {1}", ex.Message, ex.StackTrace));
            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
         }
      }
      private void btnPrintDocument_MouseLeave(object sender, EventArgs e)
      {
         // With MouseMove, swaps image 0 and image 1 as a hover effect; image 2 ("change") is left
         // as it is.
         if (((SimpleButton)sender).ImageIndex == 1)
         {
            ((SimpleButton)sender).ImageIndex = 0;
         }
      }
      private void btnPrintDocument_MouseMove(object sender, MouseEventArgs e)
      {
         if (((SimpleButton)sender).ImageIndex == 0)
         {
            ((SimpleButton)sender).ImageIndex = 1;
         }
      }
      private void formEdit_PrintDocument_FormClosing(object sender, FormClosingEventArgs e)
      {
         // Deletes the temporary file when the form closes. A file picked with the browse
         // button is left on disk.
         if (_FlTempFile && (_PathToPrintDocument != string.Empty))
         {
            // Only the generated temporary file is removed, using the path still held at close.
            File.Delete(_PathToPrintDocument);
         }
      }

      private void btnEditPrintDocumentType_ButtonClick(object sender, ButtonPressedEventArgs e)
      {
         // -1 is passed when no type is selected yet.
         int iId = -1;
         if (btnEditPrintDocumentType.EditValue != null)
         {
            iId = ((set_PrintDocumentType)btnEditPrintDocumentType.EditValue).Oid;
         }

         form_AnySpr f = new form_AnySpr(iId);
         f.Set_SprVariant(16); //set_PrintDocumentType  Тип печатного документа
         f.ShowDialog();
         try
         {
            bool FlagOK = f.FlagOK;
         }
         catch (Exception ex)
         {
            SOLRILIAGlobal._logger.Debug(string.Format(
                     @"{0}
                         {1}", ex.Message, ex.StackTrace));
            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
         }
      }

      /// <summary>
      /// Holds the image collections so Dispose can release them with the form.
      /// </summary>
      private System.ComponentModel.IContainer components = null;
      private SimpleButton btnCancel;
      private SimpleButton btnSave;
      private MemoEdit memoComment;
      private LabelControl labelControl4;
      private LabelControl labelControl1;
      private TextEdit txtName;
      private DateEdit dateEditDate;
      private LabelControl labelControl3;
      private LabelControl labelControl2;
      private TextEdit txtNumber;
      private CheckEdit chkFlNoUpdate;
      private LabelControl labelControl5;
      private TextEdit txtFullName;
      private LabelControl labelControl6;
      private LabelControl labelControl7;
      private SimpleButton btnPrintDocument;
      private ImageCollection imageCollectionPrintDocument;
      private ImageCollection imageCollectionPrintDocumentStatus;
      private ImageComboBoxEdit imgPrintDocumentStatus;
      private LabelControl labelControl8;
      private TextEdit txtSumItogo;
      private ButtonEdit btnEditPrintDocumentType;
      private SimpleButton btnFindAndLoadDocument;

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Designer layout: the status editor is read-only, the sum editor uses a numeric mask, and
      /// only Save, the document, browse and type buttons plus Load and FormClosing are wired to
      /// handlers.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formEdit_PrintDocument));
         this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
         this.btnSave = new DevExpress.XtraEditors.SimpleButton();
         this.memoComment = new DevExpress.XtraEditors.MemoEdit();
         this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
         this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
         this.txtName = new DevExpress.XtraEditors.TextEdit();
         this.dateEditDate = new DevExpress.XtraEditors.DateEdit();
         this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
         this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
         this.txtNumber = new DevExpress.XtraEditors.TextEdit();
         this.chkFlNoUpdate = new DevExpress.XtraEditors.CheckEdit();
         this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
         this.txtFullName = new DevExpress.XtraEditors.TextEdit();
         this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
         this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
         this.btnPrintDocument = new DevExpress.XtraEditors.SimpleButton();
         this.imageCollectionPrintDocument = new DevExpress.Utils.ImageCollection(this.components);
         this.imageCollectionPrintDocumentStatus = new DevExpress.Utils.ImageCollection(this.components);
         this.imgPrintDocumentStatus = new DevExpress.XtraEditors.ImageComboBoxEdit();
         this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
         this.txtSumItogo = new DevExpress.XtraEditors.TextEdit();
         this.btnEditPrintDocumentType = new DevExpress.XtraEditors.ButtonEdit();
         this.btnFindAndLoadDocument = new DevExpress.XtraEditors.SimpleButton();
         ((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties.VistaTimeProperties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtNumber.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkFlNoUpdate.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtFullName.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.imageCollectionPrintDocument)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.imageCollectionPrintDocumentStatus)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.imgPrintDocumentStatus.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtSumItogo.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.btnEditPrintDocumentType.Properties)).BeginInit();
         this.SuspendLayout();
         // 
         // btnCancel
         // 
         this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.btnCancel.Location = new System.Drawing.Point(326, 236);
         this.btnCancel.Name = "btnCancel";
         this.btnCancel.Size = new System.Drawing.Size(75, 23);
         this.btnCancel.TabIndex = 6;
         this.btnCancel.Text = "Отмена";
         // 
         // btnSave
         // 
         this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.btnSave.Location = new System.Drawing.Point(407, 236);
         this.btnSave.Name = "btnSave";
         this.btnSave.Size = new System.Drawing.Size(75, 23);
         this.btnSave.TabIndex = 5;
         this.btnSave.Text = "Сохранить";
         this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
         // 
         // memoComment
         // 
         this.memoComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
         this.memoComment.Location = new System.Drawing.Point(139, 113);
         this.memoComment.Name = "memoComment";
         this.memoComment.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
         this.memoComment.Size = new System.Drawing.Size(343, 50);
         this.memoComment.TabIndex = 2;
         // 
         // labelControl4
         // 
         this.labelControl4.Location = new System.Drawing.Point(11, 115);
         this.labelControl4.Name = "labelControl4";
         this.labelControl4.Size = new System.Drawing.Size(65, 13);
         this.labelControl4.TabIndex = 34;
         this.labelControl4.Text = "Примечание:";
         // 
         // labelControl1
         // 
         this.labelControl1.Location = new System.Drawing.Point(11, 64);
         this.labelControl1.Name = "labelControl1";
         this.labelControl1.Size = new System.Drawing.Size(122, 13);
         this.labelControl1.TabIndex = 33;
         this.labelControl1.Text = "Наименование краткое:";
         // 
         // txtName
         // 
         this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
         this.txtName.Location = new System.Drawing.Point(139, 61);
         this.txtName.Name = "txtName";
         this.txtName.Size = new System.Drawing.Size(343, 20);
         this.txtName.TabIndex = 1;
         // 
         // dateEditDate
         // 
         this.dateEditDate.EditValue = null;
         this.dateEditDate.Location = new System.Drawing.Point(139, 35);
         this.dateEditDate.Name = "dateEditDate";
         this.dateEditDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.dateEditDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
         this.dateEditDate.Size = new System.Drawing.Size(100, 20);
         this.dateEditDate.TabIndex = 48;
         // 
         // labelControl3
         // 
         this.labelControl3.Location = new System.Drawing.Point(103, 38);
         this.labelControl3.Name = "labelControl3";
         this.labelControl3.Size = new System.Drawing.Size(30, 13);
         this.labelControl3.TabIndex = 49;
         this.labelControl3.Text = "Дата:";
         // 
         // labelControl2
         // 
         this.labelControl2.Location = new System.Drawing.Point(262, 38);
         this.labelControl2.Name = "labelControl2";
         this.labelControl2.Size = new System.Drawing.Size(35, 13);
         this.labelControl2.TabIndex = 51;
         this.labelControl2.Text = "Номер:";
         // 
         // txtNumber
         // 
         this.txtNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
         this.txtNumber.Location = new System.Drawing.Point(303, 35);
         this.txtNumber.Name = "txtNumber";
         this.txtNumber.Size = new System.Drawing.Size(179, 20);
         this.txtNumber.TabIndex = 50;
         // 
         // chkFlNoUpdate
         // 
         this.chkFlNoUpdate.Location = new System.Drawing.Point(137, 169);
         this.chkFlNoUpdate.Name = "chkFlNoUpdate";
         this.chkFlNoUpdate.Properties.Caption = " запрет на редактирование";
         this.chkFlNoUpdate.Size = new System.Drawing.Size(165, 19);
         this.chkFlNoUpdate.TabIndex = 86;
         this.chkFlNoUpdate.TabStop = false;
         // 
         // labelControl5
         // 
         this.labelControl5.Location = new System.Drawing.Point(11, 90);
         this.labelControl5.Name = "labelControl5";
         this.labelControl5.Size = new System.Drawing.Size(116, 13);
         this.labelControl5.TabIndex = 88;
         this.labelControl5.Text = "Наименование полное:";
         // 
         // txtFullName
         // 
         this.txtFullName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
         this.txtFullName.Location = new System.Drawing.Point(139, 87);
         this.txtFullName.Name = "txtFullName";
         this.txtFullName.Size = new System.Drawing.Size(343, 20);
         this.txtFullName.TabIndex = 87;
         // 
         // labelControl6
         // 
         this.labelControl6.Location = new System.Drawing.Point(34, 197);
         this.labelControl6.Name = "labelControl6";
         this.labelControl6.Size = new System.Drawing.Size(99, 13);
         this.labelControl6.TabIndex = 90;
         this.labelControl6.Text = "Статус Документа:";
         // 
         // labelControl7
         // 
         this.labelControl7.Location = new System.Drawing.Point(52, 12);
         this.labelControl7.Name = "labelControl7";
         this.labelControl7.Size = new System.Drawing.Size(81, 13);
         this.labelControl7.TabIndex = 92;
         this.labelControl7.Text = "Тип Документа:";
         // 
         // btnPrintDocument
         // 
         this.btnPrintDocument.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
         this.btnPrintDocument.ImageIndex = 0;
         this.btnPrintDocument.ImageList = this.imageCollectionPrintDocument;
         this.btnPrintDocument.Location = new System.Drawing.Point(326, 194);
         this.btnPrintDocument.Name = "btnPrintDocument";
         this.btnPrintDocument.Size = new System.Drawing.Size(138, 20);
         this.btnPrintDocument.TabIndex = 93;
         this.btnPrintDocument.Text = "ADD Doc";
         this.btnPrintDocument.Click += new System.EventHandler(this.btnPrintDocument_Click);
         this.btnPrintDocument.MouseLeave += new System.EventHandler(this.btnPrintDocument_MouseLeave);
         this.btnPrintDocument.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnPrintDocument_MouseMove);
         // 
         // imageCollectionPrintDocument
         // 
         this.imageCollectionPrintDocument.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionPrintDocument.ImageStream")));
         this.imageCollectionPrintDocument.Images.SetKeyName(0, "add_small.png");
         this.imageCollectionPrintDocument.Images.SetKeyName(1, "add.png");
         this.imageCollectionPrintDocument.Images.SetKeyName(2, "tick.png");
         this.imageCollectionPrintDocument.Images.SetKeyName(3, "tick-red.png");
         this.imageCollectionPrintDocument.Images.SetKeyName(4, "exclamation.png");
         this.imageCollectionPrintDocument.Images.SetKeyName(5, "question-white.png");
         // 
         // imageCollectionPrintDocumentStatus
         // 
         this.imageCollectionPrintDocumentStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionPrintDocumentStatus.ImageStream")));
         this.imageCollectionPrintDocumentStatus.Images.SetKeyName(0, "question-white.png");
         this.imageCollectionPrintDocumentStatus.Images.SetKeyName(1, "question.png");
         this.imageCollectionPrintDocumentStatus.Images.SetKeyName(2, "exclamation-white.png");
         this.imageCollectionPrintDocumentStatus.Images.SetKeyName(3, "tick-circle.png");
         this.imageCollectionPrintDocumentStatus.Images.SetKeyName(4, "tick.png");
         this.imageCollectionPrintDocumentStatus.Images.SetKeyName(5, "cross-circle.png");
         this.imageCollectionPrintDocumentStatus.Images.SetKeyName(6, "cross.png");
         this.imageCollectionPrintDocumentStatus.Images.SetKeyName(7, "exclamation-red.png");
         this.imageCollectionPrintDocumentStatus.Images.SetKeyName(8, "exclamation.png");
         // 
         // imgPrintDocumentStatus
         // 
         this.imgPrintDocumentStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.imgPrintDocumentStatus.Location = new System.Drawing.Point(139, 194);
         this.imgPrintDocumentStatus.Name = "imgPrintDocumentStatus";
         this.imgPrintDocumentStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.imgPrintDocumentStatus.Properties.ReadOnly = true;
         this.imgPrintDocumentStatus.Properties.SmallImages = this.imageCollectionPrintDocumentStatus;
         this.imgPrintDocumentStatus.Size = new System.Drawing.Size(158, 20);
         this.imgPrintDocumentStatus.TabIndex = 94;
         // 
         // labelControl8
         // 
         this.labelControl8.Location = new System.Drawing.Point(303, 12);
         this.labelControl8.Name = "labelControl8";
         this.labelControl8.Size = new System.Drawing.Size(68, 13);
         this.labelControl8.TabIndex = 96;
         this.labelControl8.Text = "Сумма Итого:";
         // 
         // txtSumItogo
         // 
         this.txtSumItogo.Location = new System.Drawing.Point(377, 9);
         this.txtSumItogo.Name = "txtSumItogo";
         this.txtSumItogo.Properties.Appearance.Options.UseTextOptions = true;
         this.txtSumItogo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.txtSumItogo.Properties.EditFormat.FormatString = "# ### ### ##0.00";
         this.txtSumItogo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.txtSumItogo.Properties.Mask.EditMask = "# ### ### ##0.00";
         this.txtSumItogo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
         this.txtSumItogo.Properties.Mask.UseMaskAsDisplayFormat = true;
         this.txtSumItogo.Size = new System.Drawing.Size(105, 20);
         this.txtSumItogo.TabIndex = 95;
         // 
         // btnEditPrintDocumentType
         // 
         this.btnEditPrintDocumentType.Location = new System.Drawing.Point(139, 9);
         this.btnEditPrintDocumentType.Name = "btnEditPrintDocumentType";
         this.btnEditPrintDocumentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
         this.btnEditPrintDocumentType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
         this.btnEditPrintDocumentType.Size = new System.Drawing.Size(158, 20);
         this.btnEditPrintDocumentType.TabIndex = 97;
         this.btnEditPrintDocumentType.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditPrintDocumentType_ButtonClick);
         // 
         // btnFindAndLoadDocument
         // 
         this.btnFindAndLoadDocument.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
         this.btnFindAndLoadDocument.Location = new System.Drawing.Point(465, 194);
         this.btnFindAndLoadDocument.Name = "btnFindAndLoadDocument";
         this.btnFindAndLoadDocument.Size = new System.Drawing.Size(17, 20);
         this.btnFindAndLoadDocument.TabIndex = 98;
         this.btnFindAndLoadDocument.Text = "...";
         this.btnFindAndLoadDocument.ToolTip = " Обзор ";
         this.btnFindAndLoadDocument.Click += new System.EventHandler(this.btnFindAndLoadDocument_Click);
         // 
         // formEdit_PrintDocument
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.CancelButton = this.btnCancel;
         this.ClientSize = new System.Drawing.Size(484, 260);
         this.Controls.Add(this.btnFindAndLoadDocument);
         this.Controls.Add(this.btnEditPrintDocumentType);
         this.Controls.Add(this.labelControl8);
         this.Controls.Add(this.txtSumItogo);
         this.Controls.Add(this.imgPrintDocumentStatus);
         this.Controls.Add(this.btnPrintDocument);
         this.Controls.Add(this.labelControl7);
         this.Controls.Add(this.labelControl6);
         this.Controls.Add(this.labelControl5);
         this.Controls.Add(this.txtFullName);
         this.Controls.Add(this.chkFlNoUpdate);
         this.Controls.Add(this.labelControl2);
         this.Controls.Add(this.txtNumber);
         this.Controls.Add(this.dateEditDate);
         this.Controls.Add(this.labelControl3);
         this.Controls.Add(this.memoComment);
         this.Controls.Add(this.labelControl4);
         this.Controls.Add(this.labelControl1);
         this.Controls.Add(this.txtName);
         this.Controls.Add(this.btnCancel);
         this.Controls.Add(this.btnSave);
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.MinimizeBox = false;
         this.Name = "formEdit_PrintDocument";
         this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
         this.Text = " Добавление / Изменение Печатного Документа";
         this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formEdit_PrintDocument_FormClosing);
         this.Load += new System.EventHandler(this.formEdit_PrintDocument_Load);
         ((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties.VistaTimeProperties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtNumber.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkFlNoUpdate.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtFullName.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.imageCollectionPrintDocument)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.imageCollectionPrintDocumentStatus)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.imgPrintDocumentStatus.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtSumItogo.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.btnEditPrintDocumentType.Properties)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();
      }
   }
}
