/*
 * Shows the set_DesktopsOnDays record for one chosen day as 21 pairs of editors and lets single
 * slots of that record be read or rewritten. Picking a date updates SelectedDate, reloads the
 * whole month into the scheduler only when the month or year changes, fetches that day's record
 * into DesktopsOnDay, then refills the editors from it. Every database access opens its own
 * short-lived XPO session, so DesktopsOnDay holds an object whose session is already disposed, and
 * code that writes re-fetches the record by Oid first. Failures in each step are logged and shown
 * in a message box rather than passed to the caller.
 */
namespace DalvoTia
{
    using System;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;

    public partial class form_DesktopsOnDays : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Leaves SelectedDate at DateTime's default value, which is in year 1. Any date picked
        /// outside year 1 therefore differs in year, so the first date change always takes the
        /// month-reload branch.
        /// </summary>
        public form_DesktopsOnDays()
        {
            InitializeComponent();

            // No day is loaded yet, so GetCommingFromDesktopsOnDay returns null and
            // SetCommingFromDesktopsOnDay does nothing until a date has been picked.
            DesktopsOnDay = null;
            SelectedDate = new DateTime();
        }


        /// <summary>
        /// Moves the navigator to the application's work date with the time part dropped. It then
        /// writes an "Open" entry to the journal under the Name of the form passed as sender, so
        /// sender must be a Form here or the cast throws.
        /// </summary>
        private void form_DesktopsOnDays_Load(object sender, EventArgs e)
        {
            dateNavigator1.DateTime = SOLRILIAGlobal.oApp.WorkDate.Date;
            SOLRILIAGlobal.oFuncXpo.PutToJournal(null, ((System.Windows.Forms.Form)sender).Name, "Open", "", "", -1);
        }

        /// <summary>
        /// The order of steps matters: SelectedDate is updated first, then the month view, then the
        /// day record, then the editors, because each later step reads what the earlier one set.
        /// </summary>
        private void dateNavigator1_EditDateModified(object sender, EventArgs e)
        {
            // Returns early when the navigator lands on the day already shown, so repeated
            // notifications for the same day cause no database reads.
            if (dateNavigator1.DateTime.Date != SelectedDate)
            {
                bool bLoadSchedule = false;
                // Reloads the month only when the year or month differs from the previous day.
                // Moving from the 10th to the 20th of one month skips the reload. Moving from the
                // 31st to the 1st of the next month, or to the same month of another year,
                // triggers it.
                if (SelectedDate.Date.Year != dateNavigator1.DateTime.Date.Year ||
                    SelectedDate.Date.Month != dateNavigator1.DateTime.Date.Month)
                {
                    bLoadSchedule = true;
                }
                // Must be set before the calls below, because Load_Schedule and GetDesktopsOnDay
                // read SelectedDate instead of taking the date as an argument.
                SelectedDate = dateNavigator1.DateTime.Date;
                if (bLoadSchedule) Load_Schedule();
                // Runs even when Load_Schedule failed, because that method catches its own errors,
                // so the day editors can update while the scheduler still shows an older month.
                GetDesktopsOnDay();
                FillDesktops();
            }
        }

        /// <summary>
        /// Заполняет Scheduler данными дежурств на месяц указанный SelectedDate
        /// </summary>
        private void Load_Schedule()
        {
            try
            {
                // Spans the whole month of SelectedDate. The first day is built directly, and the
                // last is the first day of the next month minus one day. For any day in February
                // of a leap year this gives the 1st through the 29th. For any day in December it
                // gives the 1st through the 31st, because AddMonths rolls into the next year.
                DateTime dtStart = new DateTime(SelectedDate.Year, SelectedDate.Month, 1);
                DateTime dtEnd = dtStart.AddMonths(1).AddDays(-1);
                using (Session oSess = SOLRILIAGlobal.oXpo.Get_Session())
                {
                    // GetDate drops the time part of each record's Date, and both bounds are
                    // inclusive, so a record stamped late on the last day of the month is still
                    // included.
                    CriteriaOperator cOn = CriteriaOperator.Parse("(GetDate(Date) >= ? and GetDate(Date) <= ?)", dtStart.Date, dtEnd.Date);

                    // The view exposes the record itself, its Oid and its Date. These are the only
                    // columns the scheduler mappings below can use.
                    XPView ViewAppointments = new XPView(oSess, typeof(set_DesktopsOnDays), "This;Oid;Date", cOn);

                    if (ViewAppointments != null)
                    {
                        // The same view feeds both appointments and resources. Each row becomes an
                        // appointment starting at its Date, and its ResourceId is its own Oid,
                        // which matches the resource Id mapping. The result is one resource per
                        // record, each holding exactly one appointment.
                        schedulerStorage1.Appointments.DataSource = ViewAppointments;
                        schedulerStorage1.Appointments.Mappings.Start = "Date";
                        schedulerStorage1.Appointments.Mappings.ResourceId = "Oid";

                        schedulerStorage1.Resources.DataSource = ViewAppointments;
                        schedulerStorage1.Resources.Mappings.Id = "Oid";
                        // Groups the scheduler display by date first, so each day's records appear
                        // together.
                        schedulerControl1.GroupType = DevExpress.XtraScheduler.SchedulerGroupType.Date;
                    }
                    
                    // Releases the connection before the session is disposed at the end of the
                    // using block.
                    oSess.Disconnect();
                }
            }
            catch (Exception ex)
            {
                // Writes the message and the stack trace as one debug entry split over two lines,
                // then shows only the message. Nothing is rethrown, so the scheduler may keep
                // whatever data source it had before the failure.
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}",
                                                      ex.Message, ex.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Получаем данные дежурства по выбранному дню SelectedDate
        /// </summary>
        private void GetDesktopsOnDay()
        {
            try
            {
                // A separate session is opened just for this lookup. The object stored in
                // DesktopsOnDay stays in use after that session is disposed.
                using (Session oSess = SOLRILIAGlobal.oXpo.Get_Session())
                {
                    // The criterion compares only the date part, so a record matches whatever its
                    // time of day. Passing false to FindObject excludes records marked deleted.
                    // When no record exists for the day, DesktopsOnDay becomes null, and
                    // FillDesktops then shows every slot as empty.
                    DesktopsOnDay = oSess.FindObject<set_DesktopsOnDays>(CriteriaOperator.Parse("GetDate(Date)==?", SelectedDate.Date), false);
                    oSess.Disconnect();
                }
            }
            catch (Exception ex)
            {
                // On failure DesktopsOnDay keeps the record of the previously shown day.
                // FillDesktops, which the caller runs next, then displays that earlier record.
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}",
                                                      ex.Message, ex.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies the 21 slots of DesktopsOnDay into the editor pairs, where slot N feeds
        /// buttonEditN and textEditN. Each slot follows the same three-way rule: empty slot, slot
        /// whose event is missing or deleted, or slot with a live event.
        /// </summary>
        private void FillDesktops()
        {
            try
            {
                // A fresh set_DesktopsOnDays stands in when no day record is loaded. All its slots
                // read null, so every editor pair is cleared by the same code path and no separate
                // null branch is needed.
                set_DesktopsOnDays oDesktop = DesktopsOnDay == null ? new set_DesktopsOnDays() : DesktopsOnDay;

                set_OrgEvent oEvent = null;
                // This session serves only to re-read each referenced event by key. oEvent is
                // reused and overwritten for every slot.
                using (Session oSess = SOLRILIAGlobal.oXpo.Get_Session())
                {
                    // An empty slot clears the pair: no edit value and an empty text.
                    if (oDesktop.Comming1 == null)
                    {
                        buttonEdit1.EditValue = null;
                        textEdit1.Text = string.Empty;
                    }
                    else
                    {
                        // Passing true makes the lookup read the event from the database rather
                        // than reuse a cached object. As a result, changes or deletions made
                        // elsewhere since DesktopsOnDay was loaded are reflected here.
                        oEvent = oSess.GetObjectByKey<set_OrgEvent>(oDesktop.Comming1.Oid, true);
                        // The record may have vanished or been marked deleted since the day was
                        // loaded. Either case clears the edit value and puts the fixed marker text
                        // into the text box, so the user sees that the slot points at a removed
                        // event.
                        if (oEvent == null || oEvent.IsDeleted)
                        {
                            buttonEdit1.EditValue = null;
                            textEdit1.Text = "Удалено Извне";
                        }
                        else
                        {
                            // The edit value is the event's Org object, and the text box shows
                            // Org.Raion.Name. If Org or its Raion is null, this throws, and the
                            // catch at the end stops the loop, leaving the remaining slots with
                            // their previous contents.
                            buttonEdit1.EditValue = oEvent.Org;
                            textEdit1.Text = oEvent.Org.Raion.Name;
                        }
                    }

                    // Slots 2 to 21 repeat slot 1 exactly, each with its own CommingN property and
                    // editor pair. Adding a slot needs a matching block here and a matching case
                    // in both switches below.
                    if (oDesktop.Comming2 == null)
                    {
                        buttonEdit2.EditValue = null;
                        textEdit2.Text = string.Empty;
                    }
                    else
                    {
                        oEvent = oSess.GetObjectByKey<set_OrgEvent>(oDesktop.Comming2.Oid, true);
                        if (oEvent == null || oEvent.IsDeleted)
                        {
                            buttonEdit2.EditValue = null;
                            textEdit2.Text = "Удалено Извне";
                        }
                        else
                        {
                            buttonEdit2.EditValue = oEvent.Org;
                            textEdit2.Text = oEvent.Org.Raion.Name;
                        }
                    }

                    if (oDesktop.Comming3 == null)
                    {
                        buttonEdit3.EditValue = null;
                        textEdit3.Text = string.Empty;
                    }
                    else
                    {
                        oEvent = oSess.GetObjectByKey<set_OrgEvent>(oDesktop.Comming3.Oid, true);
                        if (oEvent == null || oEvent.IsDeleted)
                        {
                            buttonEdit3.EditValue = null;
                            textEdit3.Text = "Удалено Извне";
                        }
                        else
                        {
                            buttonEdit3.EditValue = oEvent.Org;
                            textEdit3.Text = oEvent.Org.Raion.Name;
                        }
                    }

                    if (oDesktop.Comming4 == null)
                    {
                        buttonEdit4.EditValue = null;
                        textEdit4.Text = string.Empty;
                    }
                    else
                    {
                        oEvent = oSess.GetObjectByKey<set_OrgEvent>(oDesktop.Comming4.Oid, true);
                        if (oEvent == null || oEvent.IsDeleted)
                        {
                            buttonEdit4.EditValue = null;
                            textEdit4.Text = "Удалено Извне";
                        }
                        else
                        {
                            buttonEdit4.EditValue = oEvent.Org;
                            textEdit4.Text = oEvent.Org.Raion.Name;
                        }
                    }

                    if (oDesktop.Comming5 == null)
                    {
                        buttonEdit5.EditValue = null;
                        textEdit5.Text = string.Empty;
                    }
                    else
                    {
                        oEvent = oSess.GetObjectByKey<set_OrgEvent>(oDesktop.Comming5.Oid, true);
                        if (oEvent == null || oEvent.IsDeleted)
                        {
                            buttonEdit5.EditValue = null;
                            textEdit5.Text = "Удалено Извне";
                        }
                        else
                        {
                            buttonEdit5.EditValue = oEvent.Org;
                            textEdit5.Text = oEvent.Org.Raion.Name;
                        }
                    }

                    if (oDesktop.Comming6 == null)
                    {
                        buttonEdit6.EditValue = null;
                        textEdit6.Text = string.Empty;
                    }
                    else
                    {
                        oEvent = oSess.GetObjectByKey<set_OrgEvent>(oDesktop.Comming6.Oid, true);
                        if (oEvent == null || oEvent.IsDeleted)
                        {
                            buttonEdit6.EditValue = null;
                            textEdit6.Text = "Удалено Извне";
                        }
                        else
                        {
                            buttonEdit6.EditValue = oEvent.Org;
                            textEdit6.Text = oEvent.Org.Raion.Name;
                        }
                    }

                    if (oDesktop.Comming7 == null)
                    {
                        buttonEdit7.EditValue = null;
                        textEdit7.Text = string.Empty;
                    }
                    else
                    {
                        oEvent = oSess.GetObjectByKey<set_OrgEvent>(oDesktop.Comming7.Oid, true);
                        if (oEvent == null || oEvent.IsDeleted)
                        {
                            buttonEdit7.EditValue = null;
                            textEdit7.Text = "Удалено Извне";
                        }
                        else
                        {
                            buttonEdit7.EditValue = oEvent.Org;
                            textEdit7.Text = oEvent.Org.Raion.Name;
                        }
                    }

                    if (oDesktop.Comming8 == null)
                    {
                        buttonEdit8.EditValue = null;
                        textEdit8.Text = string.Empty;
                    }
                    else
                    {
                        oEvent = oSess.GetObjectByKey<set_OrgEvent>(oDesktop.Comming8.Oid, true);
                        if (oEvent == null || oEvent.IsDeleted)
                        {
                            buttonEdit8.EditValue = null;
                            textEdit8.Text = "Удалено Извне";
                        }
                        else
                        {
                            buttonEdit8.EditValue = oEvent.Org;
                            textEdit8.Text = oEvent.Org.Raion.Name;
                        }
                    }

                    if (oDesktop.Comming9 == null)
                    {
                        buttonEdit9.EditValue = null;
                        textEdit9.Text = string.Empty;
                    }
                    else
                    {
                        oEvent = oSess.GetObjectByKey<set_OrgEvent>(oDesktop.Comming9.Oid, true);
                        if (oEvent == null || oEvent.IsDeleted)
                        {
                            buttonEdit9.EditValue = null;
                            textEdit9.Text = "Удалено Извне";
                        }
                        else
                        {
                            buttonEdit9.EditValue = oEvent.Org;
                            textEdit9.Text = oEvent.Org.Raion.Name;
                        }
                    }

                    if (oDesktop.Comming10 == null)
                    {
                        buttonEdit10.EditValue = null;
                        textEdit10.Text = string.Empty;
                    }
                    else
                    {
                        oEvent = oSess.GetObjectByKey<set_OrgEvent>(oDesktop.Comming10.Oid, true);
                        if (oEvent == null || oEvent.IsDeleted)
                        {
                            buttonEdit10.EditValue = null;
                            textEdit10.Text = "Удалено Извне";
                        }
                        else
                        {
                            buttonEdit10.EditValue = oEvent.Org;
                            textEdit10.Text = oEvent.Org.Raion.Name;
                        }
                    }

                    if (oDesktop.Comming11 == null)
                    {
                        buttonEdit11.EditValue = null;
                        textEdit11.Text = string.Empty;
                    }
                    else
                    {
                        oEvent = oSess.GetObjectByKey<set_OrgEvent>(oDesktop.Comming11.Oid, true);
                        if (oEvent == null || oEvent.IsDeleted)
                        {
                            buttonEdit11.EditValue = null;
                            textEdit11.Text = "Удалено Извне";
                        }
                        else
                        {
                            buttonEdit11.EditValue = oEvent.Org;
                            textEdit11.Text = oEvent.Org.Raion.Name;
                        }
                    }

                    if (oDesktop.Comming12 == null)
                    {
                        buttonEdit12.EditValue = null;
                        textEdit12.Text = string.Empty;
                    }
                    else
                    {
                        oEvent = oSess.GetObjectByKey<set_OrgEvent>(oDesktop.Comming12.Oid, true);
                        if (oEvent == null || oEvent.IsDeleted)
                        {
                            buttonEdit12.EditValue = null;
                            textEdit12.Text = "Удалено Извне";
                        }
                        else
                        {
                            buttonEdit12.EditValue = oEvent.Org;
                            textEdit12.Text = oEvent.Org.Raion.Name;
                        }
                    }

                    if (oDesktop.Comming13 == null)
                    {
                        buttonEdit13.EditValue = null;
                        textEdit13.Text = string.Empty;
                    }
                    else
                    {
                        oEvent = oSess.GetObjectByKey<set_OrgEvent>(oDesktop.Comming13.Oid, true);
                        if (oEvent == null || oEvent.IsDeleted)
                        {
                            buttonEdit13.EditValue = null;
                            textEdit13.Text = "Удалено Извне";
                        }
                        else
                        {
                            buttonEdit13.EditValue = oEvent.Org;
                            textEdit13.Text = oEvent.Org.Raion.Name;
                        }
                    }

                    if (oDesktop.Comming14 == null)
                    {
                        buttonEdit14.EditValue = null;
                        textEdit14.Text = string.Empty;
                    }
                    else
                    {
                        oEvent = oSess.GetObjectByKey<set_OrgEvent>(oDesktop.Comming14.Oid, true);
                        if (oEvent == null || oEvent.IsDeleted)
                        {
                            buttonEdit14.EditValue = null;
                            textEdit14.Text = "Удалено Извне";
                        }
                        else
                        {
                            buttonEdit14.EditValue = oEvent.Org;
                            textEdit14.Text = oEvent.Org.Raion.Name;
                        }
                    }

                    if (oDesktop.Comming15 == null)
                    {
                        buttonEdit15.EditValue = null;
                        textEdit15.Text = string.Empty;
                    }
                    else
                    {
                        oEvent = oSess.GetObjectByKey<set_OrgEvent>(oDesktop.Comming15.Oid, true);
                        if (oEvent == null || oEvent.IsDeleted)
                        {
                            buttonEdit15.EditValue = null;
                            textEdit15.Text = "Удалено Извне";
                        }
                        else
                        {
                            buttonEdit15.EditValue = oEvent.Org;
                            textEdit15.Text = oEvent.Org.Raion.Name;
                        }
                    }

                    if (oDesktop.Comming16 == null)
                    {
                        buttonEdit16.EditValue = null;
                        textEdit16.Text = string.Empty;
                    }
                    else
                    {
                        oEvent = oSess.GetObjectByKey<set_OrgEvent>(oDesktop.Comming16.Oid, true);
                        if (oEvent == null || oEvent.IsDeleted)
                        {
                            buttonEdit16.EditValue = null;
                            textEdit16.Text = "Удалено Извне";
                        }
                        else
                        {
                            buttonEdit16.EditValue = oEvent.Org;
                            textEdit16.Text = oEvent.Org.Raion.Name;
                        }
                    }

                    if (oDesktop.Comming17 == null)
                    {
                        buttonEdit17.EditValue = null;
                        textEdit17.Text = string.Empty;
                    }
                    else
                    {
                        oEvent = oSess.GetObjectByKey<set_OrgEvent>(oDesktop.Comming17.Oid, true);
                        if (oEvent == null || oEvent.IsDeleted)
                        {
                            buttonEdit17.EditValue = null;
                            textEdit17.Text = "Удалено Извне";
                        }
                        else
                        {
                            buttonEdit17.EditValue = oEvent.Org;
                            textEdit17.Text = oEvent.Org.Raion.Name;
                        }
                    }

                    if (oDesktop.Comming18 == null)
                    {
                        buttonEdit18.EditValue = null;
                        textEdit18.Text = string.Empty;
                    }
                    else
                    {
                        oEvent = oSess.GetObjectByKey<set_OrgEvent>(oDesktop.Comming18.Oid, true);
                        if (oEvent == null || oEvent.IsDeleted)
                        {
                            buttonEdit18.EditValue = null;
                            textEdit18.Text = "Удалено Извне";
                        }
                        else
                        {
                            buttonEdit18.EditValue = oEvent.Org;
                            textEdit18.Text = oEvent.Org.Raion.Name;
                        }
                    }

                    if (oDesktop.Comming19 == null)
                    {
                        buttonEdit19.EditValue = null;
                        textEdit19.Text = string.Empty;
                    }
                    else
                    {
                        oEvent = oSess.GetObjectByKey<set_OrgEvent>(oDesktop.Comming19.Oid, true);
                        if (oEvent == null || oEvent.IsDeleted)
                        {
                            buttonEdit19.EditValue = null;
                            textEdit19.Text = "Удалено Извне";
                        }
                        else
                        {
                            buttonEdit19.EditValue = oEvent.Org;
                            textEdit19.Text = oEvent.Org.Raion.Name;
                        }
                    }

                    if (oDesktop.Comming20 == null)
                    {
                        buttonEdit20.EditValue = null;
                        textEdit20.Text = string.Empty;
                    }
                    else
                    {
                        oEvent = oSess.GetObjectByKey<set_OrgEvent>(oDesktop.Comming20.Oid, true);
                        if (oEvent == null || oEvent.IsDeleted)
                        {
                            buttonEdit20.EditValue = null;
                            textEdit20.Text = "Удалено Извне";
                        }
                        else
                        {
                            buttonEdit20.EditValue = oEvent.Org;
                            textEdit20.Text = oEvent.Org.Raion.Name;
                        }
                    }

                    if (oDesktop.Comming21 == null)
                    {
                        buttonEdit21.EditValue = null;
                        textEdit21.Text = string.Empty;
                    }
                    else
                    {
                        oEvent = oSess.GetObjectByKey<set_OrgEvent>(oDesktop.Comming21.Oid, true);
                        if (oEvent == null || oEvent.IsDeleted)
                        {
                            buttonEdit21.EditValue = null;
                            textEdit21.Text = "Удалено Извне";
                        }
                        else
                        {
                            buttonEdit21.EditValue = oEvent.Org;
                            textEdit21.Text = oEvent.Org.Raion.Name;
                        }
                    }
                    
                    // Runs only when all 21 slots were filled without an exception; otherwise the
                    // using block alone disposes the session.
                    oSess.Disconnect();
                }
            }
            catch (Exception ex)
            {
                // Same handling as the other loaders: a debug entry with the stack trace and a
                // message box, with nothing rethrown.
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}",
                                                      ex.Message, ex.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }        
        }
    
        /// <summary>
        /// Получаем обращение из поля дежурства
        /// </summary>
        /// <param name="index_desktop">1..21</param>
        /// <returns></returns>
        private set_OrgEvent GetCommingFromDesktopsOnDay(int index_desktop)
        {
            // Reads the slot from the object already held in DesktopsOnDay, with no database
            // access. The result reflects the state when the day was last loaded or set, and its
            // session is already disposed.
            set_OrgEvent oEvent = null;
            // With no day loaded the result is null, the same as an empty slot.
            if (DesktopsOnDay != null)
            {
                // Indexes outside 1 to 21 match no case and also return null, so callers cannot
                // tell an invalid index from an empty slot.
                switch (index_desktop)
                {
                    case 1: oEvent = DesktopsOnDay.Comming1; break;
                    case 2: oEvent = DesktopsOnDay.Comming2; break;
                    case 3: oEvent = DesktopsOnDay.Comming3; break;
                    case 4: oEvent = DesktopsOnDay.Comming4; break;
                    case 5: oEvent = DesktopsOnDay.Comming5; break;
                    case 6: oEvent = DesktopsOnDay.Comming6; break;
                    case 7: oEvent = DesktopsOnDay.Comming7; break;
                    case 8: oEvent = DesktopsOnDay.Comming8; break;
                    case 9: oEvent = DesktopsOnDay.Comming9; break;
                    case 10: oEvent = DesktopsOnDay.Comming10; break;
                    case 11: oEvent = DesktopsOnDay.Comming11; break;
                    case 12: oEvent = DesktopsOnDay.Comming12; break;
                    case 13: oEvent = DesktopsOnDay.Comming13; break;
                    case 14: oEvent = DesktopsOnDay.Comming14; break;
                    case 15: oEvent = DesktopsOnDay.Comming15; break;
                    case 16: oEvent = DesktopsOnDay.Comming16; break;
                    case 17: oEvent = DesktopsOnDay.Comming17; break;
                    case 18: oEvent = DesktopsOnDay.Comming18; break;
                    case 19: oEvent = DesktopsOnDay.Comming19; break;
                    case 20: oEvent = DesktopsOnDay.Comming20; break;
                    case 21: oEvent = DesktopsOnDay.Comming21; break;
                }
            }
            return oEvent;
        }
        
        /// <summary>
        /// Задаем обращение в поле дежурства
        /// если index_comming == -1 то сбрасываем обращение в null
        /// </summary>
        /// <param name="index_desktop">1..21</param>
        /// <param name="index_comming">OID обращения</param>
        private void SetCommingFromDesktopsOnDay(int index_desktop, int index_comming = -1)        
        {
            // Writes to the database only. The editors are not touched, so FillDesktops has to run
            // afterwards for the change to show.
            try
            {
                // With no day loaded nothing happens: no new day record is created for
                // SelectedDate.
                if (DesktopsOnDay != null)
                {
                    // A new session is needed because the object in DesktopsOnDay belongs to a
                    // session that is already disposed and cannot be saved through.
                    using (Session oSess = SOLRILIAGlobal.oXpo.Get_Session())
                    {
                        // Определяем текущее дежурство в новом потоке Сессии
                        set_DesktopsOnDays Desk = oSess.GetObjectByKey<set_DesktopsOnDays>(DesktopsOnDay.Oid, true);
                        // When the day record no longer exists, Desk is null and nothing is saved.
                        // DesktopsOnDay is still set to that null below, so later reads behave as
                        // if no day were loaded.
                        if (Desk != null)
                        {
                            // Определяем Обращение в новом потоке Сессии
                            set_OrgEvent Comm = oSess.GetObjectByKey<set_OrgEvent>(index_comming, true);

                            // The looked-up event goes into the chosen slot. If no record has the
                            // key index_comming, Comm is null and the slot is cleared. An index
                            // outside 1 to 21 changes no slot, but Desk is still saved and still
                            // replaces DesktopsOnDay.
                            switch (index_desktop)
                            {
                                case 1: Desk.Comming1 = Comm; break;
                                case 2: Desk.Comming2 = Comm; break;
                                case 3: Desk.Comming3 = Comm; break;
                                case 4: Desk.Comming4 = Comm; break;
                                case 5: Desk.Comming5 = Comm; break;
                                case 6: Desk.Comming6 = Comm; break;
                                case 7: Desk.Comming7 = Comm; break;
                                case 8: Desk.Comming8 = Comm; break;
                                case 9: Desk.Comming9 = Comm; break;
                                case 10: Desk.Comming10 = Comm; break;
                                case 11: Desk.Comming11 = Comm; break;
                                case 12: Desk.Comming12 = Comm; break;
                                case 13: Desk.Comming13 = Comm; break;
                                case 14: Desk.Comming14 = Comm; break;
                                case 15: Desk.Comming15 = Comm; break;
                                case 16: Desk.Comming16 = Comm; break;
                                case 17: Desk.Comming17 = Comm; break;
                                case 18: Desk.Comming18 = Comm; break;
                                case 19: Desk.Comming19 = Comm; break;
                                case 20: Desk.Comming20 = Comm; break;
                                case 21: Desk.Comming21 = Comm; break;
                            }

                            // Saves inside the session that loaded both Desk and Comm, so the two
                            // objects belong to the same session.
                            Desk.Save();                            
                        }
                        // обновим локальную Переменную
                        DesktopsOnDay = Desk;

                        // Reached only after the save. If Save throws, the assignment before this
                        // line is skipped and DesktopsOnDay keeps its earlier object.
                        oSess.Disconnect();
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed lookup or save is reported the same way as in the loaders. The caller
                // gets no signal, so it cannot tell whether the slot was written.
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}",
                                                 ex.Message, ex.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
