/*
 * Edits one organisation event in a dialog. The Load handler reads the event with key Id into the
 * editors, and the Save button writes them back into the same event or a new set_OrgEvent, along
 * with its set_OrgEventInfo period. Each handler opens its own session and disconnects it at the
 * end, so no business object is kept between them. After a successful save the caller reads FlagOK
 * and the saved key from Id.
 */
using System;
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
    public partial class formEdit_OrgEvent : XtraForm
    {
        /// <summary>
        /// _FlagOK stays false until a save finishes without an exception; _iId starts as the key
        /// passed in and becomes the saved event's Oid.
        /// </summary>
        private bool _FlagOK;
        private int _iId;

        public formEdit_OrgEvent(int iId = -1)
        {
            InitializeComponent();
            _iId = iId;
            _FlagOK = false;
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
                    // A key of -1, or a key with no row behind it, leaves item null, so the form
                    // shows an empty card and a save creates a new event.
                    set_OrgEvent item = _iId == -1 ? null : session.GetObjectByKey<set_OrgEvent>(_iId);
                    // Categories are added as objects in ascending Index order, and the one
                    // matching the event is selected by comparing Oids.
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
                        // A new event is dated by default with the program's working date, and the
                        // organisation label stays empty.
                        dateDateEvent.DateTime = SOLRILIAGlobal.oApp.WorkDate;
                    }
                    session.Disconnect();
                }
            }
            catch (Exception ex)
            {
                // A failed load is logged with its stack trace and shown, and the form stays open
                // with whatever was filled.
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The category is the only required field; without one nothing is written.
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
                        // A new event gets a fresh GUID, its creation time and the session's user;
                        // an existing event only gets its update time.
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
                    // The period is kept in a separate set_OrgEventInfo row, which is created here
                    // when the event has none, so the dates below have somewhere to go.
                    if (item.OrgEventInfo == null)
                        item.OrgEventInfo = new set_OrgEventInfo(session) { g_id = Guid.NewGuid().ToString() };
                    // The selected category belongs to the session used at load, so it is fetched
                    // again by Oid into this session before it is assigned.
                    item.CategoryOrgEvent = session.GetObjectByKey<set_CategoryOrgEvent>(((set_CategoryOrgEvent)cmbCategoryOrgEvent.SelectedItem).Oid);
                    item.Name = txtName.Text;
                    item.DateEvent = dateDateEvent.DateTime;
                    item.Comment = memoComment.Text;
                    item.OrgEventInfo.DateFrom = dateDateFrom.DateTime;
                    item.OrgEventInfo.DateTo = dateDateTo.DateTime;
                    item.Save();
                    item.OrgEventInfo.Save();
                    // Id now holds the saved key, including for a new event, and the save is
                    // written to the journal under this form's Name.
                    _iId = item.Oid;
                    SOLRILIAGlobal.oFuncXpo.PutToJournal(session, Name, "Save", item.Name, "set_OrgEvent", _iId);
                    session.Disconnect();
                }
                // FlagOK is set only after the session is finished, so a save that throws leaves
                // it false and keeps the dialog open.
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
