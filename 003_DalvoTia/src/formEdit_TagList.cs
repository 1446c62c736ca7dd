/*
 * Edits one set_TagList record through five fields. Load and Save each open their own session and
 * disconnect it before the using block disposes it. Load fills the fields only when _iId finds a
 * record. Save writes the field texts as they stand, creates a record when _iId is -1, and closes
 * the form only after the save has set _FlagOK.
 */
namespace DalvoTia
{
    using DevExpress.Xpo;
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog for a tag of the print tags directory (set_TagList): the tag a template holds, the
    /// table and field whose value cls_PrintSettings puts in its place, and the value's type;
    /// _iId of -1 means a new record, and _FlagOK turns true only after a successful save.
    /// </summary>
    public class formEdit_TagList : formEdit_BaseSpr
    {
        private IContainer components;
        private SimpleButton btnCancel;
        private SimpleButton btnSave;
        private LabelControl labelControl1;
        private TextEdit txtTagName;
        private LabelControl labelControl2;
        private ComboBoxEdit cmbTableName;
        private LabelControl labelControl3;
        private TextEdit txtTableFieldName;
        private LabelControl labelControl4;
        private MemoEdit memoComment;
        private LabelControl labelControl5;
        private ComboBoxEdit cmbFieldType;

        public formEdit_TagList(int iId = -1)
        {
            this.InitializeComponent();
            this._iId = iId;
            this._FlagOK = false;
        }

        private void formEdit_TagList_Load(object sender, EventArgs e)
        {
            // StartPosition is Manual, so this Location decides where the dialog opens. The cursor
            // point, shifted 50 pixels left and up, is passed with the form's size to
            // GetStartPositionPoint.
            this.Location = cls_App.GetStartPositionPoint(Cursor.Position.X - 50, Cursor.Position.Y - 50, this.Width, this.Height);
            try
            {
                using (Session session = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", false))
                {
                    // An id with no record leaves every field blank, as for a new tag.
                    set_TagList o = this._iId != -1 ? session.GetObjectByKey<set_TagList>(this._iId) : null;
                    if (o != null)
                    {
                        this.txtTagName.Text = o.TagName;
                        this.cmbTableName.Text = o.TableName;
                        this.txtTableFieldName.Text = o.TableFieldName;
                        this.memoComment.Text = o.Comment;
                        this.cmbFieldType.Text = o.FieldType;
                    }
                    session.Disconnect();
                }
            }
            catch (Exception exception)
            {
                SOLRILIAGlobal._logger.Debug($"{exception.Message}\r\n                         {exception.StackTrace}");
                XtraMessageBox.Show(exception.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only an exactly empty tag is refused. The text is not trimmed here or when saved, so
            // surrounding spaces are stored.
            if (this.txtTagName.Text == string.Empty)
            {
                XtraMessageBox.Show("Задайте Тэг !?!", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txtTagName.Focus();
                return;
            }
            try
            {
                using (Session session = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", false))
                {
                    // With an id that finds no record, GetObjectByKey gives null. Nothing is then
                    // written, _FlagOK stays false, and the dialog stays open without a message.
                    set_TagList o = this._iId != -1 ? session.GetObjectByKey<set_TagList>(this._iId)
                        : new set_TagList(session);
                    if (o != null)
                    {
                        o.TagName = this.txtTagName.Text;
                        o.TableName = this.cmbTableName.Text;
                        o.TableFieldName = this.txtTableFieldName.Text;
                        o.Comment = this.memoComment.Text;
                        o.FieldType = this.cmbFieldType.Text;
                        o.Save();
                        this._iId = o.Oid;
                        this._FlagOK = true;
                    }
                    session.Disconnect();
                }
            }
            catch (Exception exception)
            {
                SOLRILIAGlobal._logger.Debug($"{exception.Message}\r\n                         {exception.StackTrace}");
                XtraMessageBox.Show(exception.Message);
            }
            // Closing happens after the try, so an exception shown above keeps the dialog and its
            // entered values on screen.
            if (this._FlagOK)
                this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both combos keep an editable text box and Save reads their Text, so a table name or
        /// field type outside the listed items is stored as typed. The leading empty field type
        /// lets the type be left blank.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new SimpleButton();
            this.btnSave = new SimpleButton();
            this.labelControl1 = new LabelControl();
            this.txtTagName = new TextEdit();
            this.labelControl2 = new LabelControl();
            this.cmbTableName = new ComboBoxEdit();
            this.labelControl3 = new LabelControl();
            this.txtTableFieldName = new TextEdit();
            this.labelControl4 = new LabelControl();
            this.memoComment = new MemoEdit();
            this.labelControl5 = new LabelControl();
            this.cmbFieldType = new ComboBoxEdit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Тэг:";
            // 
            // txtTagName
            // 
            this.txtTagName.Location = new Point(130, 12);
            this.txtTagName.Name = "txtTagName";
            this.txtTagName.Size = new Size(220, 22);
            this.txtTagName.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(12, 45);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Таблица:";
            // 
            // cmbTableName
            // 
            this.cmbTableName.Location = new Point(130, 42);
            this.cmbTableName.Name = "cmbTableName";
            this.cmbTableName.Properties.Items.AddRange(new object[] { "Org", "Imu", "ImuNeDvij", "ImuDvij", "ImuOrg", "Balansoderjatel" });
            this.cmbTableName.Size = new Size(220, 22);
            this.cmbTableName.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new Point(12, 75);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Поле в таблице:";
            // 
            // txtTableFieldName
            // 
            this.txtTableFieldName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtTableFieldName.Location = new Point(130, 72);
            this.txtTableFieldName.Name = "txtTableFieldName";
            this.txtTableFieldName.Size = new Size(390, 22);
            this.txtTableFieldName.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new Point(12, 105);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Описание:";
            // 
            // memoComment
            // 
            this.memoComment.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.memoComment.Location = new Point(130, 102);
            this.memoComment.Name = "memoComment";
            this.memoComment.Size = new Size(390, 60);
            this.memoComment.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new Point(12, 173);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "Тип поля:";
            // 
            // cmbFieldType
            // 
            this.cmbFieldType.Location = new Point(130, 170);
            this.cmbFieldType.Name = "cmbFieldType";
            this.cmbFieldType.Properties.Items.AddRange(new object[] { "", "String", "Int32", "Decimal", "Double", "DateTime", "Boolean" });
            this.cmbFieldType.Size = new Size(220, 22);
            this.cmbFieldType.TabIndex = 4;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(312, 208);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 28);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Отмена";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.Location = new Point(420, 208);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(100, 28);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Сохранить";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // formEdit_TagList
            // 
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(532, 248);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtTagName);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.cmbTableName);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtTableFieldName);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.memoComment);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.cmbFieldType);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.MinimizeBox = false;
            this.Name = "formEdit_TagList";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = " Редактирование Тэга для печати";
            this.Load += new EventHandler(this.formEdit_TagList_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
