/*
 * Edits or creates one employee event (a set_UserEvent with its linked set_UserEventInfo) through
 * an XPO session. The constructor's key picks the mode: -1 means new, and any other value is
 * loaded on form Load to fill the controls. Choosing a category picks the tab page and prefills
 * dates or times. On save, the category's variant decides whether the stored range comes from the
 * event date plus two times, or from two dates with fixed day bounds. An attached file is held as
 * bytes in the form between Load and Save, and a flag set by the file buttons decides whether Save
 * writes it back; Load and Save each write a journal entry and close their own session.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using System.Diagnostics;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using System.Data.SQLite;
using System.Linq;
using DevExpress.Data.Filtering;
using System.IO;

namespace DalvoTia {
    public partial class formEdit_UserEvent : DevExpress.XtraEditors.XtraForm {

        /// <summary>
        /// Set to true by a save whose session block finishes without an exception; callers read it
        /// through FlagOK after the form closes.
        /// </summary>
        private bool _FlagOK;
        /// <summary>
        /// Key of the edited set_UserEvent, or -1 for a new one. Save replaces it with the Oid of
        /// the saved record, so Id then reports the new key.
        /// </summary>
        private int _iId;

        /// <summary>
        /// Bytes of the attached file: loaded from the stored record, replaced when a file is
        /// picked, and written to a temp file for viewing.
        /// </summary>
        private byte[] _EventFile;
        /// <summary>
        /// True only after the user deletes or attaches a file; until then Save leaves the stored
        /// EventFile and EventFileName as they are.
        /// </summary>
        private bool _fl_resave_eventfile;

        /// <summary>
        /// iId defaults to -1, which both Load and Save treat as creating a new event.
        /// </summary>
        public formEdit_UserEvent(int iId = -1) {
            InitializeComponent();
            _iId = iId;
            _FlagOK = false;

            _EventFile = null;
            _fl_resave_eventfile = false;
        }

        //--- свойства формы
        public bool FlagOK {
            get { return _FlagOK; }
        }
        public int Id {
            get { return _iId; }
        }

        private void formEdit_UserEvent_Load(object sender, EventArgs e) {
            // Tab headers are hidden, so only the category handler switches between the date-range
            // page (index 0) and the time page (index 1).
            xtraTabControlUserEventInfo.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

            cmbCategoryUserEvent.Properties.Items.Clear();
            try {
                using (DevExpress.Xpo.Session session = SOLRILIAGlobal.oXpo.Get_Session(fl_new_sess: false)) {
                    // Index of the combo item to preselect for a new event. It stays 0 when no
                    // category has the РанийУход variant, and the last matching category wins if
                    // several do.
                    int iActive = 0;
                    XPCollection<set_CategoryUserEvent> Colset_CategoryUserEvent;
                    // Categories are listed in ascending Index order, and the item positions
                    // counted below refer to that order.
                    Colset_CategoryUserEvent = new XPCollection<set_CategoryUserEvent>(session, null, new SortProperty("Index", DevExpress.Xpo.DB.SortingDirection.Ascending));
                    if (Colset_CategoryUserEvent != null) {
                        int indx = 0;
                        foreach (set_CategoryUserEvent Item in Colset_CategoryUserEvent) {
                            cmbCategoryUserEvent.Properties.Items.Add(Item);

                            if (Item.CategoryUserEventVariant == (int)set_CategoryUserEvent.Enum_CategoryUserEventVariant.РанийУход) {
                                iActive = indx;
                            }
                            indx += 1;
                        }
                    }

                    string varInfo = "";

                    // In edit mode the combo keeps the ReadOnly setting from the designer, so an
                    // existing event's category cannot be changed here.
                    if (_iId != -1) {
                        //--- получим из выбранного объекта
                        set_UserEvent Item = session.GetObjectByKey<set_UserEvent>(_iId);
                        if (Item != null) {
                            txtName.Text = Item.Name;
                            memoFullName.Text = Item.FullName;
                            memoComment.Text = Item.Comment;
                            dateDateEvent.DateTime = Item.DateEvent;
                            // Setting SelectedIndex fires
                            // cmbCategoryUserEvent_SelectedIndexChanged, which prefills times and
                            // dates. The stored values are assigned after this line so they
                            // overwrite those defaults; moving them above it would show the
                            // defaults instead.
                            cmbCategoryUserEvent.SelectedIndex = SOLRILIAGlobal.oFuncXpo.Get_Index_of_Oid_or_g_id(cmbCategoryUserEvent.Properties.Items, Item.CategoryUserEvent, 15);

                            // Both the time editors and the date editors are filled from the same
                            // stored range, so whichever tab the category shows holds the saved
                            // values.
                            timeTimeFrom.Time = Item.UserEventInfo.DateFrom;
                            timeTimeTo.Time = Item.UserEventInfo.DateTo;
                            dateDateFrom.DateTime = Item.UserEventInfo.DateFrom;
                            dateDateTo.DateTime = Item.UserEventInfo.DateTo;

                            // A stored null picture leaves the picture editor unchanged.
                            if (Item.UserEventInfo.EventPicture != null) {
                                pictureEditPicture.EditValue = Item.UserEventInfo.EventPicture;
                            }

                            // The file bytes are kept in a form field, not in a control; the
                            // editor only shows the file name.
                            _EventFile = Item.UserEventInfo.EventFile;
                            btnEditPathToFile.EditValue = Item.UserEventInfo.EventFileName;

                            varInfo = "edit  " + Item.User.Name + " - " + Item.CategoryUserEvent.Name + " (" + Item.UserEventInfo.DateFrom + " / " + Item.UserEventInfo.DateTo + ")";
                        }
                    } else {
                        // In new mode the date is set before the category, so the category handler
                        // copies this date into the range editors and the РанийУход lookup
                        // searches this day.
                        dateDateEvent.EditValue = SOLRILIAGlobal.oApp.WorkDate;
                        // Only a new event lets the user pick the category.
                        cmbCategoryUserEvent.Properties.ReadOnly = false;
                        cmbCategoryUserEvent.SelectedIndex = iActive;
                        varInfo = "new";
                    }

                    // The journal entry records the form name, the action and varInfo, which is
                    // "new" or a summary of the loaded event.
                    SOLRILIAGlobal.oFuncXpo.PutToJournal(session, ((Form)sender).Name, "Open", varInfo, "set_UserEvent", _iId);
                    session.Disconnect();
                }
            } catch (Exception ex) {
                // Errors are logged at Debug level with the stack trace and shown to the user; the
                // form stays open with whatever fields were already filled.
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Validates the category, loads or creates the event, writes every field, saves both
        /// objects and then closes the form.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e) {
            // Without a category the save is refused and the form stays open; this is the only
            // path that returns before Close.
            if (cmbCategoryUserEvent.SelectedIndex == -1) {
                XtraMessageBox.Show("Без выбранной Категории события - запись не возможна !!!", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try {
                using (DevExpress.Xpo.Session session = SOLRILIAGlobal.oXpo.Get_Session(fl_new_sess: false)) {
                    set_User tmpUser = null;
                    // User is the logged-in user and becomes the creator. tmpUser, the user the
                    // event belongs to, is the TmpUser when one is set and otherwise the same
                    // user.
                    set_User User = SOLRILIAGlobal.oXpo.GetUserBySession(session);
                    if (SOLRILIAGlobal.oXpo.TmpUser == null) {
                        tmpUser = User;
                    } else {
                        tmpUser = SOLRILIAGlobal.oXpo.GetTmpUserBySession(session);
                    }

                    //--- получим из выбранного объекта
                    set_UserEvent Item;
                    string varInfo = "";
                    if (_iId != -1) {
                        varInfo = "edit";
                        Item = session.GetObjectByKey<set_UserEvent>(_iId);
                        // Editing is allowed for root, for the creator (compared by g_id), or for
                        // users whose rule allows editing all users' or group users' events.
                        // Otherwise Item becomes null and nothing below is written.
                        if (SOLRILIAGlobal.oXpo.User.FlRoot || Item.UserCreater.g_id == User.g_id || SOLRILIAGlobal.oXpo.User.Rule.FlRuleAllUsersEdit || SOLRILIAGlobal.oXpo.User.Rule.FlRuleGroupUsersEdit) {
                            Item.Date_update = DateTime.Now;
                        } else {
                            XtraMessageBox.Show("Редактировать событие может только его {Создатель} (либо руководитель группы) - запись не возможна !!!", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Item = null;
                        }
                    } else {
                        varInfo = "new";
                        // A new event gets fresh GUID strings for itself and its info record, the
                        // creation time, and links to the creator, the subject user and a new
                        // set_UserEventInfo.
                        Item = new set_UserEvent(session) {
                            g_id = Guid.NewGuid().ToString(),
                            Date_create = DateTime.Now,
                            UserCreater = User,
                            User = tmpUser,
                            UserEventInfo = new set_UserEventInfo(session) {
                                g_id = Guid.NewGuid().ToString()
                            }
                        };

                        // The combo items were loaded in another session, so the category is
                        // fetched again by Oid into this session before it is assigned. In edit
                        // mode the stored category is kept.
                        set_CategoryUserEvent Obj = session.GetObjectByKey<set_CategoryUserEvent>(((set_CategoryUserEvent)cmbCategoryUserEvent.SelectedItem).Oid, true);
                        if (Obj != null) Item.CategoryUserEvent = Obj;
                    }

                    if (Item != null) {
                        Item.Name = txtName.Text;
                        Item.FullName = memoFullName.Text;
                        Item.Comment = memoComment.Text;
                        Item.DateEvent = Convert.ToDateTime(dateDateEvent.DateTime);

                        // Start times with zero seconds are moved one second later: 08:30:00
                        // becomes 08:30:01, matching the 8:30:1 start used by the day-range cases.
                        // A time that already has seconds is kept.
                        TimeSpan varTimeFrom = timeTimeFrom.Time.TimeOfDay;
                        TimeSpan varTimeTimePlus = DateTime.Parse("0:0:1").TimeOfDay;
                        if (varTimeFrom.Seconds == 0) {
                            varTimeFrom = varTimeFrom.Add(varTimeTimePlus);
                        }

                        // Each variant builds the range in one of two ways; a variant not listed
                        // leaves DateFrom and DateTo unassigned. Only the TimeOfDay of the time
                        // editors is used, so their date part does not matter.
                        switch (Item.CategoryUserEvent.CategoryUserEventVariant) {
                            //--- {0, "В течение дня"}
                            case (int)set_CategoryUserEvent.Enum_CategoryUserEventVariant.ВТечениеДня:
                                // Time-based case: event day D with start 09:15:00 and end 18:00
                                // gives D 09:15:01 to D 18:00.
                                Item.UserEventInfo.DateFrom = Convert.ToDateTime(dateDateEvent.DateTime).Date + varTimeFrom;
                                Item.UserEventInfo.DateTo = Convert.ToDateTime(dateDateEvent.DateTime).Date + timeTimeTo.Time.TimeOfDay;
                                break;
                            //--- {1, "Опоздание"}
                            case (int)set_CategoryUserEvent.Enum_CategoryUserEventVariant.Опоздание:
                                Item.UserEventInfo.DateFrom = Convert.ToDateTime(dateDateEvent.DateTime).Date + varTimeFrom;
                                Item.UserEventInfo.DateTo = Convert.ToDateTime(dateDateEvent.DateTime).Date + timeTimeTo.Time.TimeOfDay;
                                break;
                            //--- {7, "Болезнь (дни)"}
                            case (int)set_CategoryUserEvent.Enum_CategoryUserEventVariant.БольничныйЛистДни:
                                // Day-range case: the range runs from 08:30:01 on the first date
                                // to 17:30 on the last date, and the time editors are ignored.
                                Item.UserEventInfo.DateFrom = Convert.ToDateTime(dateDateFrom.DateTime).Date + Convert.ToDateTime("8:30:1").TimeOfDay;
                                Item.UserEventInfo.DateTo = Convert.ToDateTime(dateDateTo.DateTime).Date + Convert.ToDateTime("17:30").TimeOfDay;
                                break;
                            //--- {3, "Командировка (дни)"}
                            case (int)set_CategoryUserEvent.Enum_CategoryUserEventVariant.КомандировкаДни:
                                Item.UserEventInfo.DateFrom = Convert.ToDateTime(dateDateFrom.DateTime).Date + Convert.ToDateTime("8:30:1").TimeOfDay;
                                Item.UserEventInfo.DateTo = Convert.ToDateTime(dateDateTo.DateTime).Date + Convert.ToDateTime("17:30").TimeOfDay;
                                break;
                            //--- {2, "Отгул"}
                            case (int)set_CategoryUserEvent.Enum_CategoryUserEventVariant.Отгул:
                                Item.UserEventInfo.DateFrom = Convert.ToDateTime(dateDateEvent.DateTime).Date + varTimeFrom;
                                Item.UserEventInfo.DateTo = Convert.ToDateTime(dateDateEvent.DateTime).Date + timeTimeTo.Time.TimeOfDay;
                                break;
                            //--- {5, "В командировке"}
                            case (int)set_CategoryUserEvent.Enum_CategoryUserEventVariant.КомандировкаВремя:
                                Item.UserEventInfo.DateFrom = Convert.ToDateTime(dateDateEvent.DateTime).Date + varTimeFrom;
                                Item.UserEventInfo.DateTo = Convert.ToDateTime(dateDateEvent.DateTime).Date + timeTimeTo.Time.TimeOfDay;
                                break;
                            //--- {11, "Болезнь"}
                            case (int)set_CategoryUserEvent.Enum_CategoryUserEventVariant.БольничныйЛист:
                                Item.UserEventInfo.DateFrom = Convert.ToDateTime(dateDateEvent.DateTime).Date + varTimeFrom;
                                Item.UserEventInfo.DateTo = Convert.ToDateTime(dateDateEvent.DateTime).Date + timeTimeTo.Time.TimeOfDay;
                                break;
                            //--- {4, "Отпуск (дни)"}
                            case (int)set_CategoryUserEvent.Enum_CategoryUserEventVariant.ОтпускДни:
                                Item.UserEventInfo.DateFrom = Convert.ToDateTime(dateDateFrom.DateTime).Date + Convert.ToDateTime("8:30:1").TimeOfDay;
                                Item.UserEventInfo.DateTo = Convert.ToDateTime(dateDateTo.DateTime).Date + Convert.ToDateTime("17:30").TimeOfDay;
                                break;
                            //--- {6, "Оплата"}
                            case (int)set_CategoryUserEvent.Enum_CategoryUserEventVariant.Оплата:
                                Item.UserEventInfo.DateFrom = Convert.ToDateTime(dateDateEvent.DateTime).Date + varTimeFrom;
                                Item.UserEventInfo.DateTo = Convert.ToDateTime(dateDateEvent.DateTime).Date + timeTimeTo.Time.TimeOfDay;
                                break;
                            //--- {8, "Ранний уход"}
                            case (int)set_CategoryUserEvent.Enum_CategoryUserEventVariant.РанийУход:
                                Item.UserEventInfo.DateFrom = Convert.ToDateTime(dateDateEvent.DateTime).Date + varTimeFrom;
                                Item.UserEventInfo.DateTo = Convert.ToDateTime(dateDateEvent.DateTime).Date + timeTimeTo.Time.TimeOfDay;
                                break;
                            //--- {9, "Отпуск по семейному обстоятельству"}
                            case (int)set_CategoryUserEvent.Enum_CategoryUserEventVariant.ОтпускПоСвоемуСемейномуОбстоятельству:
                                Item.UserEventInfo.DateFrom = Convert.ToDateTime(dateDateEvent.DateTime).Date + varTimeFrom;
                                Item.UserEventInfo.DateTo = Convert.ToDateTime(dateDateEvent.DateTime).Date + timeTimeTo.Time.TimeOfDay;
                                break;
                            //--- {10, "Смена"}
                            case (int)set_CategoryUserEvent.Enum_CategoryUserEventVariant.Смена:
                                Item.UserEventInfo.DateFrom = Convert.ToDateTime(dateDateEvent.DateTime).Date + varTimeFrom;
                                Item.UserEventInfo.DateTo = Convert.ToDateTime(dateDateEvent.DateTime).Date + timeTimeTo.Time.TimeOfDay;
                                break;
                            //--- {12, "Больничный уход за ребенком"}
                            case (int)set_CategoryUserEvent.Enum_CategoryUserEventVariant.БольничныйУходЗаРебенком:
                                Item.UserEventInfo.DateFrom = Convert.ToDateTime(dateDateFrom.DateTime).Date + Convert.ToDateTime("8:30:1").TimeOfDay;
                                Item.UserEventInfo.DateTo = Convert.ToDateTime(dateDateTo.DateTime).Date + Convert.ToDateTime("17:30").TimeOfDay;
                                break;
                        }

                        // The picture bytes are copied into a new array before being stored; an
                        // empty editor clears the stored picture.
                        if (pictureEditPicture.EditValue != null) {
                            Byte[] byteBLOBData = (Byte[])pictureEditPicture.EditValue;
                            Item.UserEventInfo.EventPicture = new byte[byteBLOBData.Length];
                            byteBLOBData.CopyTo(Item.UserEventInfo.EventPicture, 0);
                        } else {
                            Item.UserEventInfo.EventPicture = null;
                        }

                        // File data are written only after a delete or an attach; a null or empty
                        // name is stored as an empty string.
                        if (_fl_resave_eventfile) {
                            Item.UserEventInfo.EventFile = _EventFile;
                            if (btnEditPathToFile.EditValue != null && btnEditPathToFile.EditValue.ToString() != string.Empty) {
                                Item.UserEventInfo.EventFileName = btnEditPathToFile.EditValue.ToString();
                            } else {
                                Item.UserEventInfo.EventFileName = "";
                            }
                        }

                        // The event and its info record are saved separately, with the event
                        // first.
                        Item.Save();
                        Item.UserEventInfo.Save();

                        // The saved Oid replaces the key, so Id gives a new event's key to the
                        // caller.
                        _iId = Item.Oid;
                        varInfo += "  " + Item.User.Name + " - " + Item.CategoryUserEvent.Name + " (" + Item.UserEventInfo.DateFrom + " / " + Item.UserEventInfo.DateTo + ")";

                        // The form name is taken from the clicked button's form. The journal text
                        // appends user, category and the saved range to "new" or "edit".
                        SOLRILIAGlobal.oFuncXpo.PutToJournal(session, ((SimpleButton)sender).FindForm().Name, "Save", varInfo, "set_UserEvent", _iId);
                    }

                    session.Disconnect();
                }

                _FlagOK = true;
            } catch (Exception ex) {
                // Errors are logged and shown, and FlagOK stays false.
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
            // The form closes after every attempt that passes the category check, including failed
            // ones and refused edits.
            Close();
        }

        /// <summary>
        /// Runs whenever the category changes, including when Load sets SelectedIndex. It shows the
        /// category's FullName as a tooltip and prefills the editors for the variant.
        /// </summary>
        private void cmbCategoryUserEvent_SelectedIndexChanged(object sender, EventArgs e) {
            cmbCategoryUserEvent.ToolTip = " " + ((set_CategoryUserEvent)cmbCategoryUserEvent.SelectedItem).FullName + " ";
            int iVariants = ((set_CategoryUserEvent)cmbCategoryUserEvent.SelectedItem).CategoryUserEventVariant;

            //--- Автоматическая установка дат и времени
            switch (iVariants) {
                //--- {0, "В течение дня"}
                case (int)set_CategoryUserEvent.Enum_CategoryUserEventVariant.ВТечениеДня:
                    // Page 1 holds the time editors; the start is now and the end is fixed at
                    // 17:30.
                    xtraTabControlUserEventInfo.SelectedTabPageIndex = 1;
                    timeTimeFrom.Time = DateTime.Now;
                    timeTimeTo.Time = DateTime.Parse("17:30");
                    break;
                //--- {1, "Опоздание"}
                case (int)set_CategoryUserEvent.Enum_CategoryUserEventVariant.Опоздание:
                    xtraTabControlUserEventInfo.SelectedTabPageIndex = 1;
                    timeTimeFrom.Time = DateTime.Now;
                    timeTimeTo.Time = DateTime.Parse("17:30");
                    break;
                //--- {7, "Болезнь (дни)"}
                case (int)set_CategoryUserEvent.Enum_CategoryUserEventVariant.БольничныйЛистДни:
                    // Page 0 holds the date editors. Both ends start at the event date, giving a
                    // one-day range until the user changes them.
                    xtraTabControlUserEventInfo.SelectedTabPageIndex = 0;
                    dateDateFrom.DateTime = dateDateEvent.DateTime;
                    dateDateTo.DateTime = dateDateEvent.DateTime;
                    break;
                //--- {3, "Командировка (дни)"}
                case (int)set_CategoryUserEvent.Enum_CategoryUserEventVariant.КомандировкаДни:
                    xtraTabControlUserEventInfo.SelectedTabPageIndex = 0;
                    dateDateFrom.DateTime = dateDateEvent.DateTime;
                    dateDateTo.DateTime = dateDateEvent.DateTime;
                    break;
                //--- {2, "Отгул"}
                case (int)set_CategoryUserEvent.Enum_CategoryUserEventVariant.Отгул:
                    // The default is a one-hour slot from now, for example 14:20 to 15:20.
                    xtraTabControlUserEventInfo.SelectedTabPageIndex = 1;
                    timeTimeFrom.Time = DateTime.Now;
                    timeTimeTo.Time = DateTime.Now.AddHours(1);
                    break;
                //--- {5, "В командировке"}
                case (int)set_CategoryUserEvent.Enum_CategoryUserEventVariant.КомандировкаВремя:
                    xtraTabControlUserEventInfo.SelectedTabPageIndex = 1;
                    // A full working day from 08:30 to 17:30 on the event date.
                    timeTimeFrom.Time = DateTime.Parse("8:30");
                    timeTimeTo.Time = DateTime.Parse("17:30");
                    break;
                //--- {11, "Болезнь"}
                case (int)set_CategoryUserEvent.Enum_CategoryUserEventVariant.БольничныйЛист:
                    xtraTabControlUserEventInfo.SelectedTabPageIndex = 1;
                    timeTimeFrom.Time = DateTime.Parse("8:30");
                    timeTimeTo.Time = DateTime.Parse("17:30");
                    break;
                //--- {4, "Отпуск (дни)"}
                case (int)set_CategoryUserEvent.Enum_CategoryUserEventVariant.ОтпускДни:
                    xtraTabControlUserEventInfo.SelectedTabPageIndex = 0;
                    dateDateFrom.DateTime = dateDateEvent.DateTime;
                    dateDateTo.DateTime = dateDateEvent.DateTime;
                    break;
                //--- {6, "Оплата"}
                case (int)set_CategoryUserEvent.Enum_CategoryUserEventVariant.Оплата:
                    xtraTabControlUserEventInfo.SelectedTabPageIndex = 1;
                    timeTimeFrom.Time = DateTime.Parse("8:30");
                    timeTimeTo.Time = DateTime.Parse("17:30");
                    break;
                //--- {8, "Ранний уход"}
                case (int)set_CategoryUserEvent.Enum_CategoryUserEventVariant.РанийУход:
                    // Early leave starts where the earliest matching event of that day ends, or at
                    // 08:30 if there is none.
                    xtraTabControlUserEventInfo.SelectedTabPageIndex = 1;
                    using (Session session = SOLRILIAGlobal.oXpo.Get_Session(fl_new_sess: false)) {
                        set_User User = SOLRILIAGlobal.oXpo.GetUserBySession(session);

                        DateTime varBeginDate = dateDateEvent.DateTime.Date;
                        DateTime varEndDate = varBeginDate.AddDays(1);

                        // Matches events of the session's own user whose DateEvent equals the
                        // event date at midnight and whose variant is this one, Опоздание or
                        // ВТечениеДня.
                        XPCollection<set_UserEvent> Colset_UserEvent;
                        // Sorted by DateTo ascending, so the first item has the earliest end time:
                        // events ending at 10:00 and 12:00 give a start of 10:00.
                        Colset_UserEvent = new XPCollection<set_UserEvent>(
                            session,
                            new GroupOperator(
                                GroupOperatorType.And,
                                new BinaryOperator("DateEvent", varBeginDate, BinaryOperatorType.Equal),
                                new BinaryOperator("DateEvent", varEndDate, BinaryOperatorType.Less),
                                new GroupOperator(
                                    GroupOperatorType.Or,
                                    new BinaryOperator("CategoryUserEvent.CategoryUserEventVariant", iVariants),
                                    new BinaryOperator("CategoryUserEvent.CategoryUserEventVariant", (int)set_CategoryUserEvent.Enum_CategoryUserEventVariant.Опоздание),
                                    new BinaryOperator("CategoryUserEvent.CategoryUserEventVariant", (int)set_CategoryUserEvent.Enum_CategoryUserEventVariant.ВТечениеДня)
                                ),
                                new BinaryOperator("User", User)
                            ),
                            new SortProperty("UserEventInfo.DateTo", DevExpress.Xpo.DB.SortingDirection.Ascending)
                        );
                        if (Colset_UserEvent != null && Colset_UserEvent.Count > 0) {
                            // The collection is reloaded before the first item's DateTo is read.
                            Colset_UserEvent.Reload();
                            timeTimeFrom.Time = Colset_UserEvent[0].UserEventInfo.DateTo;
                        } else {
                            // With no such event the start falls back to 08:30.
                            timeTimeFrom.Time = DateTime.Parse("8:30");
                        }

                        session.Disconnect();
                    }

                    // The end of an early leave is the current time.
                    timeTimeTo.Time = DateTime.Now;
                    break;
                //--- {9, "Отпуск по семейному обстоятельству"}
                case (int)set_CategoryUserEvent.Enum_CategoryUserEventVariant.ОтпускПоСвоемуСемейномуОбстоятельству:
                    xtraTabControlUserEventInfo.SelectedTabPageIndex = 1;
                    timeTimeFrom.Time = DateTime.Now;
                    timeTimeTo.Time = DateTime.Now.AddHours(1);
                    break;
                //--- {10, "Смена"}
                case (int)set_CategoryUserEvent.Enum_CategoryUserEventVariant.Смена:
                    xtraTabControlUserEventInfo.SelectedTabPageIndex = 1;
                    // A shift starts and ends at the current time until the user edits it.
                    timeTimeFrom.Time = DateTime.Now;
                    timeTimeTo.Time = DateTime.Now;
                    break;
                //--- {12, "Больничный уход за ребенком"}
                case (int)set_CategoryUserEvent.Enum_CategoryUserEventVariant.БольничныйУходЗаРебенком:
                    xtraTabControlUserEventInfo.SelectedTabPageIndex = 0;
                    dateDateFrom.DateTime = dateDateEvent.DateTime;
                    dateDateTo.DateTime = dateDateEvent.DateTime;
                    break;
            }
        }

        /// <summary>
        /// Sets the end time to now; Save uses only its time of day.
        /// </summary>
        private void btnCurrentTimeTo_Click(object sender, EventArgs e) {
            timeTimeTo.Time = DateTime.Now;
        }

        /// <summary>
        /// Sets the start time to now; Save adds one second if the seconds are zero.
        /// </summary>
        private void btnCurrentTimeFrom_Click(object sender, EventArgs e) {
            timeTimeFrom.Time = DateTime.Now;
        }

        /// <summary>
        /// The three editor buttons are indexed in the order the designer adds them: 0 delete, 1
        /// view, 2 attach.
        /// </summary>
        private void btnEditPathToFile_ButtonClick(object sender, ButtonPressedEventArgs e) {
            try {
                switch (e.Button.Index) {
                    case 0: //--- Удаление файла
                        // Delete needs a shown file name and a Yes answer (No is the default). It
                        // clears the name and marks the file to be rewritten on save.
                        if (btnEditPathToFile.EditValue != null && btnEditPathToFile.EditValue.ToString() != string.Empty) {
                            if (XtraMessageBox.Show("Действительно удалить привязанный файл ??", " Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
                                btnEditPathToFile.EditValue = "";
                                _fl_resave_eventfile = true;
                            }
                        }
                        break;
                    case 1: //--- Просмотр файла
                        // View needs both a name and bytes. The bytes are written to a temp path
                        // ending in an underscore and the file name, and then a process is started
                        // with that path.
                        if (btnEditPathToFile.EditValue != null && btnEditPathToFile.EditValue.ToString() != string.Empty && _EventFile != null) {
                            string varFileName = SOLRILIAGlobal.oFunc.Get_temp_FileName("") + "_" + Path.GetFileName(btnEditPathToFile.EditValue.ToString());
                            SOLRILIAGlobal.oFunc.ByteArrayToFile(varFileName, _EventFile);
                            var proc = new System.Diagnostics.Process {
                                StartInfo = new System.Diagnostics.ProcessStartInfo(varFileName)
                            };
                            proc.Start();
                        }
                        break;
                    case 2: //--- Привязка файла
                        // A new file can only be attached after the current one is deleted.
                        if (btnEditPathToFile.EditValue != null && btnEditPathToFile.EditValue.ToString() != string.Empty) {
                            XtraMessageBox.Show("Сначала удалите существующий файл !", " Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        } else {
                            // The dialog starts in the folder from a local setting if it names an
                            // existing directory, otherwise in the application base directory.
                            string varIntialDirectory = SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(null, "form_ProgramSettings_btnEditPathToDogovors", "", false, false, 1, "", "", "", "");
                            varIntialDirectory = varIntialDirectory != string.Empty && Directory.Exists(varIntialDirectory) ? varIntialDirectory : SOLRILIAGlobal.oApp.BaseDirectory;
                            string varInitFileName = "";
                            if (btnEditPathToFile.EditValue != null && btnEditPathToFile.EditValue.ToString() != string.Empty) {
                                string str1 = btnEditPathToFile.EditValue.ToString();
                                varIntialDirectory = Directory.Exists(Path.GetDirectoryName(str1)) ? Path.GetDirectoryName(str1) : varIntialDirectory;
                                varInitFileName = Path.GetFileName(str1);
                            }

                            OpenFileDialog openFileDialog = new OpenFileDialog {
                                Filter = "other files (*.*)|*.*",
                                Title = "Select a file",
                                InitialDirectory = varIntialDirectory,
                                FileName = varInitFileName
                            };
                            // The bytes are read as soon as the file is picked. Only the file name
                            // without its folder is shown and later stored.
                            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                                string varFileName = openFileDialog.FileName;
                                if (File.Exists(varFileName)) {
                                    _EventFile = SOLRILIAGlobal.oFunc.ByteArrayFromFile(varFileName);
                                    btnEditPathToFile.EditValue = Path.GetFileName(varFileName);
                                    _fl_resave_eventfile = true;
                                }
                            }
                        }
                        break;
                }
            } catch (Exception ex) {
                // Errors in any button action are logged and shown, and the form stays open.
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
