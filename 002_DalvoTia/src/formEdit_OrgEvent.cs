using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace DalvoTia
{
    /// <summary>
    /// Событие Организации: the card of one organisation event (set_OrgEvent): its category, name,
    /// date, period and comment. An Id of -1 makes a new event. FlagOK and Id tell the caller what
    /// was saved.
    /// </summary>
    public class formEdit_OrgEvent : XtraForm
    {
        private bool _FlagOK;
        private int _iId;

        private readonly ComboBoxEdit cmbCategoryOrgEvent = new ComboBoxEdit();
        private readonly TextEdit txtName = new TextEdit();
        private readonly DateEdit dateDateEvent = new DateEdit();
        private readonly DateEdit dateDateFrom = new DateEdit();
        private readonly DateEdit dateDateTo = new DateEdit();
        private readonly MemoEdit memoComment = new MemoEdit();
        private readonly LabelControl lblOrg = new LabelControl();

        public formEdit_OrgEvent(int iId = -1)
        {
            _iId = iId;
            _FlagOK = false;
            Text = " событие Организации";
            ClientSize = new Size(420, 330);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            int y = 12;
            foreach (var (caption, control) in new (string, Control)[] {
                ("Организация", lblOrg), ("Категория", cmbCategoryOrgEvent), ("Наименование", txtName),
                ("Дата события", dateDateEvent), ("С", dateDateFrom), ("По", dateDateTo), ("Комментарий", memoComment) })
            {
                Controls.Add(new LabelControl { Text = caption, Location = new Point(12, y + 3) });
                control.Location = new Point(110, y);
                control.Size = new Size(298, control == memoComment ? 90 : 20);
                Controls.Add(control);
                y += control == memoComment ? 98 : 28;
            }
            cmbCategoryOrgEvent.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            SimpleButton btnSave = new SimpleButton { Text = "Сохранить", Location = new Point(222, y), Size = new Size(90, 24) };
            SimpleButton btnCancel = new SimpleButton { Text = "Отмена", Location = new Point(318, y), Size = new Size(90, 24), DialogResult = DialogResult.Cancel };
            btnSave.Click += btnSave_Click;
            Controls.Add(btnSave);
            Controls.Add(btnCancel);
            CancelButton = btnCancel;
            Load += formEdit_OrgEvent_Load;
        }

        public bool FlagOK
        {
            get { return _FlagOK; }
        }
        public int Id
        {
            get { return _iId; }
        }

        private void formEdit_OrgEvent_Load(object sender, EventArgs e)
        {
            try
            {
                using (Session session = SOLRILIAGlobal.oXpo.Get_Session("", false))
                {
                    set_OrgEvent item = _iId == -1 ? null : session.GetObjectByKey<set_OrgEvent>(_iId);
                    foreach (set_CategoryOrgEvent c in new XPCollection<set_CategoryOrgEvent>(session, null, new SortProperty("Index", DevExpress.Xpo.DB.SortingDirection.Ascending)))
                    {
                        cmbCategoryOrgEvent.Properties.Items.Add(c);
                        if (item != null && item.CategoryOrgEvent != null && c.Oid == item.CategoryOrgEvent.Oid)
                            cmbCategoryOrgEvent.SelectedIndex = cmbCategoryOrgEvent.Properties.Items.Count - 1;
                    }
                    if (item != null)
                    {
                        lblOrg.Text = item.Org == null ? "" : item.Org.Name;
                        txtName.Text = item.Name;
                        dateDateEvent.DateTime = item.DateEvent;
                        memoComment.Text = item.Comment;
                        if (item.OrgEventInfo != null)
                        {
                            dateDateFrom.DateTime = item.OrgEventInfo.DateFrom;
                            dateDateTo.DateTime = item.OrgEventInfo.DateTo;
                        }
                    }
                    else
                    {
                        dateDateEvent.DateTime = SOLRILIAGlobal.oApp.WorkDate;
                    }
                    session.Disconnect();
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cmbCategoryOrgEvent.SelectedIndex == -1)
            {
                XtraMessageBox.Show("Без выбранной Категории события - запись не возможна !!!", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                using (Session session = SOLRILIAGlobal.oXpo.Get_Session("", false))
                {
                    set_OrgEvent item = _iId == -1 ? null : session.GetObjectByKey<set_OrgEvent>(_iId);
                    if (item == null)
                    {
                        item = new set_OrgEvent(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Date_create = DateTime.Now,
                            User = SOLRILIAGlobal.oXpo.GetUserBySession(session)
                        };
                    }
                    else
                    {
                        item.Date_update = DateTime.Now;
                    }
                    if (item.OrgEventInfo == null)
                        item.OrgEventInfo = new set_OrgEventInfo(session) { g_id = Guid.NewGuid().ToString() };
                    item.CategoryOrgEvent = session.GetObjectByKey<set_CategoryOrgEvent>(((set_CategoryOrgEvent)cmbCategoryOrgEvent.SelectedItem).Oid);
                    item.Name = txtName.Text;
                    item.DateEvent = dateDateEvent.DateTime;
                    item.Comment = memoComment.Text;
                    item.OrgEventInfo.DateFrom = dateDateFrom.DateTime;
                    item.OrgEventInfo.DateTo = dateDateTo.DateTime;
                    item.Save();
                    item.OrgEventInfo.Save();
                    _iId = item.Oid;
                    SOLRILIAGlobal.oFuncXpo.PutToJournal(session, Name, "Save", item.Name, "set_OrgEvent", _iId);
                    session.Disconnect();
                }
                _FlagOK = true;
                Close();
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
