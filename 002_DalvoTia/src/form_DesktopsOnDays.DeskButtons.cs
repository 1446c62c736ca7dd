/*
 * Handles the per-slot buttons of a day schedule form that has 21 numbered slots. Each slot may
 * point at one visit event (set_OrgEvent) through the fields Comming1 to Comming21 of a
 * set_DesktopsOnDays day record. Each buttonEditN click passes its slot number and the pressed
 * button index to function_for_button_click, which deletes the slot's event, opens it for editing,
 * or lets the user pick a journal entry and binds the matching visit event to the slot, creating
 * that event when none exists. Removal runs in a fixed order: clear the slot, drop the event if no
 * day record still refers to it, then drop the day record if all its slots are empty. Each
 * database step opens its own session from SOLRILIAGlobal.oXpo, and changes are allowed only when
 * SelectedDate equals the application work date.
 */
using System;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Xpo;


namespace DalvoTia
{
    public partial class form_DesktopsOnDays : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Deletes the visit event with the given key only when no set_DesktopsOnDays record still
        /// holds it in any of its 21 slots, so an event shared by several days survives until its
        /// last slot is cleared.
        /// </summary>
        private void CheckAndDelComming(int id_comming)
        {
            // -1 is the marker function_for_button_click uses for an empty slot, so there is
            // nothing to check.
            if (id_comming == -1)
            {
                return;
            }

            try
            {
                using (Session session = SOLRILIAGlobal.oXpo.Get_Session("", false))
                {
                    // An unknown key yields null, and the method then just disconnects.
                    set_OrgEvent oOrgEvent = session.GetObjectByKey<set_OrgEvent>(id_comming, true);
                    if (oOrgEvent != null)
                    {
                        // One OR condition over all 21 slot fields: a day record matches if any of
                        // its slots points at this event. A slot field added to the day type must
                        // be added here too, or events in that slot would be deleted while still
                        // in use.
                        var groupOperator = new GroupOperator { OperatorType = GroupOperatorType.Or };
                        groupOperator.Operands.Add(new BinaryOperator("Comming1", oOrgEvent));
                        groupOperator.Operands.Add(new BinaryOperator("Comming2", oOrgEvent));
                        groupOperator.Operands.Add(new BinaryOperator("Comming3", oOrgEvent));
                        groupOperator.Operands.Add(new BinaryOperator("Comming4", oOrgEvent));
                        groupOperator.Operands.Add(new BinaryOperator("Comming5", oOrgEvent));
                        groupOperator.Operands.Add(new BinaryOperator("Comming6", oOrgEvent));
                        groupOperator.Operands.Add(new BinaryOperator("Comming7", oOrgEvent));
                        groupOperator.Operands.Add(new BinaryOperator("Comming8", oOrgEvent));
                        groupOperator.Operands.Add(new BinaryOperator("Comming9", oOrgEvent));
                        groupOperator.Operands.Add(new BinaryOperator("Comming10", oOrgEvent));
                        groupOperator.Operands.Add(new BinaryOperator("Comming11", oOrgEvent));
                        groupOperator.Operands.Add(new BinaryOperator("Comming12", oOrgEvent));
                        groupOperator.Operands.Add(new BinaryOperator("Comming13", oOrgEvent));
                        groupOperator.Operands.Add(new BinaryOperator("Comming14", oOrgEvent));
                        groupOperator.Operands.Add(new BinaryOperator("Comming15", oOrgEvent));
                        groupOperator.Operands.Add(new BinaryOperator("Comming16", oOrgEvent));
                        groupOperator.Operands.Add(new BinaryOperator("Comming17", oOrgEvent));
                        groupOperator.Operands.Add(new BinaryOperator("Comming18", oOrgEvent));
                        groupOperator.Operands.Add(new BinaryOperator("Comming19", oOrgEvent));
                        groupOperator.Operands.Add(new BinaryOperator("Comming20", oOrgEvent));
                        groupOperator.Operands.Add(new BinaryOperator("Comming21", oOrgEvent));
                        // Only whether one match exists matters, not which day or slot it is.
                        set_DesktopsOnDays oDesktopsOnDays = session.FindObject<set_DesktopsOnDays>(groupOperator, false);
                        if (oDesktopsOnDays == null)
                        {
                            oOrgEvent.Delete();
                        }
                    }
                    session.Disconnect();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged with message and stack trace and shown to the user but not
                // rethrown, so the caller goes on with its next step.
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Removes the form's current day record when all 21 of its slots are empty, then reloads
        /// the schedule so the removed day no longer appears.
        /// </summary>
        private void CheckAndDelDesktopsOnDay()
        {
            // No day record exists yet for the selected date, for example before the first event
            // was bound to it.
            if (DesktopsOnDay == null)
            {
                return;
            }

            try
            {
                using (Session session = SOLRILIAGlobal.oXpo.Get_Session("", false))
                {
                    // Re-reads the record by Oid in a fresh session, so the slot check uses the
                    // stored values rather than the form's copy in DesktopsOnDay.
                    set_DesktopsOnDays oDesktopsOnDays = session.GetObjectByKey<set_DesktopsOnDays>(DesktopsOnDay.Oid, true);
                    // Every slot must be null; a single filled slot keeps the day. Like the
                    // criteria in CheckAndDelComming, this test must name each slot field.
                    if ((oDesktopsOnDays != null) && (oDesktopsOnDays.Comming1 == null) && (oDesktopsOnDays.Comming2 == null) && (oDesktopsOnDays.Comming3 == null) &&
                        (oDesktopsOnDays.Comming4 == null) && (oDesktopsOnDays.Comming5 == null) && (oDesktopsOnDays.Comming6 == null) && (oDesktopsOnDays.Comming7 == null)
                        && (oDesktopsOnDays.Comming8 == null) && (oDesktopsOnDays.Comming9 == null) && (oDesktopsOnDays.Comming10 == null) && (oDesktopsOnDays.Comming11 == null)
                        && (oDesktopsOnDays.Comming12 == null) && (oDesktopsOnDays.Comming13 == null) && (oDesktopsOnDays.Comming14 == null) && (oDesktopsOnDays.Comming15 == null)
                        && (oDesktopsOnDays.Comming16 == null) && (oDesktopsOnDays.Comming17 == null) && (oDesktopsOnDays.Comming18 == null) && (oDesktopsOnDays.Comming19 == null)
                        && (oDesktopsOnDays.Comming20 == null) && (oDesktopsOnDays.Comming21 == null))
                    {
                        oDesktopsOnDays.Delete();
                        // Clearing the field lets the next selection in function_for_button_click
                        // create a fresh day record for the date.
                        DesktopsOnDay = null;
                        Load_Schedule();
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


        /// <summary>
        /// Runs the action chosen by button index on slot index_desktop (1 to 21): 0 deletes the
        /// slot's event after confirmation, 1 opens it for editing, 2 picks a journal entry and
        /// binds its visit event to the slot. Failures at any step are logged and shown, not
        /// rethrown.
        /// </summary>
        private void function_for_button_click(int index_desktop, object sender, TextEdit text_edit_Raion, int index_button)
        {
            try
            {
                // The current event of this slot, or null when the slot is empty; the ids below
                // use -1 for that case.
                set_OrgEvent oComming = GetCommingFromDesktopsOnDay(index_desktop);
                int idComming = oComming == null ? -1 : oComming.Oid;
                // For a filled slot the journal id is read through the visit info's
                // OrgEvent_Journal link, and the pick dialog uses it to preselect a row.
                int idOrgEventInfoJournal = oComming == null ? -1 : ((set_OrgEventInfo_Coming)(oComming.OrgEventInfo)).OrgEvent_Journal.Oid;
                int selectedIdComming = -1;

                // Edit on an empty slot turns into select, since there is no event to open. Delete
                // on an empty slot reaches case 0 and does nothing there.
                if ((idComming == -1) && (index_button == 1))
                {
                    index_button = 2;
                }

                // Deleting and binding change data only when the shown date is the application
                // work date; editing is not gated. Example: with WorkDate on the 5th and
                // SelectedDate on the 4th, delete does nothing, and select shows the list but
                // saves nothing.
                bool flExistWorkDate = SelectedDate == SOLRILIAGlobal.oApp.WorkDate.Date;
                switch (index_button)
                {
                    case 0:
                        // The confirmation defaults to the second button (No), so pressing Enter
                        // does not delete.
                        if ((flExistWorkDate) && (idComming != -1) && (XtraMessageBox.Show("Действительно удалить ?", " Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes))
                        {
                            // The slot is cleared before the reference check, so the event can be
                            // found unreferenced once this slot no longer holds it. The day check
                            // runs last, so it sees the cleared slot.
                            SetCommingFromDesktopsOnDay(index_desktop, -1);
                            CheckAndDelComming(idComming);
                            CheckAndDelDesktopsOnDay();
                            // Redraws the slot editors from the updated day record.
                            FillDesktops();
                        }
                        break;

                    case 1:
                        // Edit dialog for the existing event; the slot view is not refreshed after
                        // it closes.
                        var oF = new formEdit_OrgEvent(idComming);
                        oF.ShowDialog();
                        break;

                    case 2:
                        var oS = new form_AnySelect(idOrgEventInfoJournal);
                        oS.Set_Type(typeof (set_OrgEventInfo_Journal));
                        // Semicolon-separated property paths for the dialog's columns, starting
                        // with the key Oid.
                        oS.Set_SelectFields("Oid;OrgEvent.Org.Raion.Name;OrgEvent.Org.Name;DateFrom;DateTo;OrgEvent.Comment");
                        oS.Set_FieldComment("OrgEvent.Comment");
                        // Lists only journal entries whose period covers the selected day. GetDate
                        // drops the time part, so an entry from the 10th to the 12th appears on
                        // the 10th, 11th and 12th whatever hours are stored.
                        oS.Set_Criteria(CriteriaOperator.Parse("(GetDate(DateTo) >= ? and GetDate(DateFrom) <= ?)", SelectedDate.Date, SelectedDate.Date));
                        oS.ShowDialog();
                        // A cancelled dialog, or a date other than the work date, leaves
                        // everything unchanged.
                        if ((flExistWorkDate) && (oS.FlagOK))
                        {
                            using (Session session = SOLRILIAGlobal.oXpo.Get_Session("", false))
                            {
                                // oS.Id is the key of the chosen journal info row.
                                set_OrgEventInfo_Journal oInfoJ = session.GetObjectByKey<set_OrgEventInfo_Journal>(oS.Id, true);
                                if (oInfoJ != null)
                                {
                                    // проверка на существование в данном журнале карточки выезда с данным журналом
                                    var oComing = session.FindObject<set_OrgEventInfo_Coming>(new BinaryOperator("OrgEvent_Journal", oInfoJ.OrgEvent), false);
                                    // если такая карточка есть, то прописываем ее в журнал
                                    if (oComing != null)
                                    {
                                        // A visit event already made for this journal is reused,
                                        // so picking the same journal again creates no duplicate.
                                        selectedIdComming = oComing.OrgEvent.Oid;
                                    }
                                    // иначе - создем такую карточку и прописываем в журнал
                                    else
                                    {
                                        // создание карточки выезда и прописывание ее в журнал
                                        var orgEvent = new set_OrgEvent(session)
                                                           {
                                                               g_id = Guid.NewGuid().ToString(),
                                                               Date_create = DateTime.Now,
                                                               User = SOLRILIAGlobal.oXpo.GetUserBySession(session)
                                                           };
                                        orgEvent.Org = session.GetObjectByKey<set_Org>(oInfoJ.OrgEvent.Org.Oid, true);
                                        // The category is looked up by its variant value; if no
                                        // category matches, the event's category stays null.
                                        orgEvent.CategoryOrgEvent = session.FindObject<set_CategoryOrgEvent>(new BinaryOperator("CategoryOrgEventVariant", 2));
                                        // A new visit info record that links back to the journal's
                                        // event. The lookup above searches on this link, so a
                                        // later pick of the same journal finds this event.
                                        orgEvent.OrgEventInfo = new set_OrgEventInfo_Coming(session)
                                                                    {g_id = Guid.NewGuid().ToString()};
                                        ((set_OrgEventInfo_Coming) (orgEvent.OrgEventInfo)).OrgEvent_Journal = oInfoJ.OrgEvent;
                                        orgEvent.Name = "auto (from Desktops)";
                                        orgEvent.FullName = "";
                                        orgEvent.Comment = "";
                                        orgEvent.DateEvent = SelectedDate;
                                        // The period and all the fl options are copied from the
                                        // journal entry, so the visit starts with the same
                                        // settings as the journal.
                                        orgEvent.OrgEventInfo.DateFrom = oInfoJ.DateFrom;
                                        orgEvent.OrgEventInfo.DateTo = oInfoJ.DateTo;
                                        ((set_OrgEventInfo_Coming)(orgEvent.OrgEventInfo)).flBSmeta = oInfoJ.flBSmeta;
                                        ((set_OrgEventInfo_Coming)(orgEvent.OrgEventInfo)).flZpParus = oInfoJ.flZpParus;
                                        ((set_OrgEventInfo_Coming)(orgEvent.OrgEventInfo)).flOthers = oInfoJ.flOthers;
                                        ((set_OrgEventInfo_Coming)(orgEvent.OrgEventInfo)).flSite = oInfoJ.flSite;
                                        ((set_OrgEventInfo_Coming)(orgEvent.OrgEventInfo)).flMunZad = oInfoJ.flMunZad;
                                        ((set_OrgEventInfo_Coming)(orgEvent.OrgEventInfo)).flPHU = oInfoJ.flPHU;
                                        ((set_OrgEventInfo_Coming)(orgEvent.OrgEventInfo)).flECP = oInfoJ.flECP;
                                        ((set_OrgEventInfo_Coming)(orgEvent.OrgEventInfo)).flJKH_Subs = oInfoJ.flJKH_Subs;
                                        ((set_OrgEventInfo_Coming)(orgEvent.OrgEventInfo)).flZUMO_Arenda = oInfoJ.flZUMO_Arenda;
                                        ((set_OrgEventInfo_Coming)(orgEvent.OrgEventInfo)).flBuh_1C = oInfoJ.flBuh_1C;
                                        ((set_OrgEventInfo_Coming)(orgEvent.OrgEventInfo)).flZp_1C = oInfoJ.flZp_1C;
                                        ((set_OrgEventInfo_Coming)(orgEvent.OrgEventInfo)).flBudget = oInfoJ.flBudget;
                                        ((set_OrgEventInfo_Coming)(orgEvent.OrgEventInfo)).flOtchetnost = oInfoJ.flOtchetnost;
                                        ((set_OrgEventInfo_Coming)(orgEvent.OrgEventInfo)).flSisRab = oInfoJ.flSisRab;
                                        ((set_OrgEventInfo_Coming)(orgEvent.OrgEventInfo)).flViezd = oInfoJ.flViezd;
                                        // The event and its info record are both saved, and only
                                        // then is the journal entry marked completed.
                                        orgEvent.Save();
                                        orgEvent.OrgEventInfo.Save();
                                        oInfoJ.Completed = true;
                                        oInfoJ.Save();
                                        // Key of the newly saved event, which is bound to the slot
                                        // below.
                                        selectedIdComming = orgEvent.Oid;
                                    }

                                    // проверка на существование журнала по дате в шкале
                                    if (DesktopsOnDay == null)
                                    {
                                        // The first binding on this date creates the day record
                                        // for SelectedDate, and the schedule is reloaded so the
                                        // new day shows up.
                                        DesktopsOnDay = new set_DesktopsOnDays(session)
                                                            {
                                                                g_id = Guid.NewGuid().ToString(), 
                                                                Date = SelectedDate
                                                            };
                                        DesktopsOnDay.Save();
                                        Load_Schedule();
                                    }
                                }
                                
                                // The session ends before the slot changes; the slot helpers and
                                // CheckAndDelComming do their work outside it.
                                session.Disconnect();
                            }

                            // добавление увязки выезда с шаблоном
                            if (selectedIdComming != -1)
                            {
                                // Rebinding to a different event first releases the old one, which
                                // is deleted only if no other slot holds it; binding the same
                                // event again skips this. For an empty slot idComming is -1, so
                                // CheckAndDelComming returns at once.
                                if (idComming != selectedIdComming)
                                {
                                    SetCommingFromDesktopsOnDay(index_desktop, -1);
                                    CheckAndDelComming(idComming);
                                }
                                // The slot now holds the chosen event. The day record is not
                                // checked for emptiness here, because this slot was just filled.
                                SetCommingFromDesktopsOnDay(index_desktop, selectedIdComming);

                                FillDesktops();
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }
        


        /// <summary>
        /// Each of the 21 handlers passes its own slot number and its matching textEdit, and
        /// e.Button.Index selects the action: 0 delete, 1 edit, 2 select.
        /// </summary>
        private void buttonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            function_for_button_click(1, sender, textEdit1, e.Button.Index);
        }

        private void buttonEdit2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            function_for_button_click(2, sender, textEdit2, e.Button.Index);
        }

        private void buttonEdit3_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            function_for_button_click(3, sender, textEdit3, e.Button.Index);
        }

        private void buttonEdit4_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            function_for_button_click(4, sender, textEdit4, e.Button.Index);
        }

        private void buttonEdit5_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            function_for_button_click(5, sender, textEdit5, e.Button.Index);
        }

        private void buttonEdit6_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            function_for_button_click(6, sender, textEdit6, e.Button.Index);
        }

        private void buttonEdit7_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            function_for_button_click(7, sender, textEdit7, e.Button.Index);
        }

        private void buttonEdit8_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            function_for_button_click(8, sender, textEdit8, e.Button.Index);
        }

        private void buttonEdit9_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            function_for_button_click(9, sender, textEdit9, e.Button.Index);
        }

        private void buttonEdit10_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            function_for_button_click(10, sender, textEdit10, e.Button.Index);
        }
        
        private void buttonEdit11_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            function_for_button_click(11, sender, textEdit11, e.Button.Index);
        }

        private void buttonEdit12_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            function_for_button_click(12, sender, textEdit12, e.Button.Index);
        }

        private void buttonEdit13_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            function_for_button_click(13, sender, textEdit13, e.Button.Index);
        }

        private void buttonEdit14_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            function_for_button_click(14, sender, textEdit14, e.Button.Index);
        }

        private void buttonEdit15_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            function_for_button_click(15, sender, textEdit15, e.Button.Index);
        }

        private void buttonEdit16_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            function_for_button_click(16, sender, textEdit16, e.Button.Index);
        }

        private void buttonEdit17_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            function_for_button_click(17, sender, textEdit17, e.Button.Index);
        }

        private void buttonEdit18_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            function_for_button_click(18, sender, textEdit18, e.Button.Index);
        }

        private void buttonEdit19_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            function_for_button_click(19, sender, textEdit19, e.Button.Index);
        }

        private void buttonEdit20_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            function_for_button_click(20, sender, textEdit20, e.Button.Index);
        }

        private void buttonEdit21_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Last slot; the slot numbers 1 to 21 match the fields Comming1 to Comming21.
            function_for_button_click(21, sender, textEdit21, e.Button.Index);
        }

        /// <summary>
        /// Records the closing of this form in the journal under the form's Name.
        /// </summary>
        private void form_DesktopsOnDays_FormClosing(object sender, FormClosingEventArgs e)
        {
            SOLRILIAGlobal.oFuncXpo.PutToJournal(null, ((Form)sender).Name, "Close", "", "", -1);
        }

    }
}
