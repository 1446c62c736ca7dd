/*
 * Shows a user's events in a scheduler grouped by event category, or events of one category
 * grouped by user, and exports a monthly attendance sheet to Excel. Form load fills the user and
 * category pickers from a short-lived session and sets fl_form_load to false only at the end. From
 * then on, every picker change calls Load_Schedule, which rebuilds the storage's appointment and
 * resource views. The sheet button builds one worksheet per user group from a template. For each
 * user it collects one UserDay per date into the shared UserDays array, then writes all of that
 * group's cells as a single array.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Diagnostics;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraScheduler;
using DevExpress.XtraEditors.Repository;

using Microsoft.Office.Interop.Excel;

namespace DalvoTia {
  public partial class form_Scheduler : DevExpress.XtraEditors.XtraForm {
    /// <summary>
    /// Holds one slot per day of the month, indexed day minus one; the sheet export replaces it for
    /// each user before filling it.
    /// </summary>
    UserDay[] UserDays; // для выгрузки графика
    /// <summary>
    /// Stays true until load has filled the pickers, so the change events raised while filling them
    /// do not reload the schedule.
    /// </summary>
    private bool fl_form_load = true;

    public form_Scheduler() {
      InitializeComponent();
      // Thirty-one slots cover the longest month, so any DateEvent.Day - 1 is a valid index.
      UserDays = new UserDay[31];
    }

    /// <summary>
    /// Hides the left calendar panel and starts the scheduler at the application's work date. It
    /// then fills the pickers and does the first schedule load through the grouping handler. The
    /// journal "Open" entry is written whether or not loading failed.
    /// </summary>
    private void form_Scheduler_Load(object sender, EventArgs e) {
      splitContainerControl2.Panel1.Visible = false; // группа с Календарем
      splitContainerControl2.Panel2.Dock = DockStyle.Fill;
      schedulerControl1.Start = SOLRILIAGlobal.oApp.WorkDate;
      try {
        int Indexuser = 0; // для выбора первого пользователя
        int UserIndex = 0; // выделяемый
        // The pickers keep objects from this session after it is disposed, so Load_Schedule
        // fetches them again by Oid.
        using (DevExpress.Xpo.Session TmpSession = SOLRILIAGlobal.oXpo.Get_Session("", false)) { // локальная сессия                
          var users = new XPCollection<set_User>(TmpSession); // все пользователи                  
          if (users != null) {
            foreach (set_User u in users) {
              // Users start unchecked in the by-user picker; only the logged-in user is checked
              // below.
              checkedComboUsers.Properties.Items.Add(u, CheckState.Unchecked, true);
              imageComboUsers.Properties.Items.Add(new ImageComboBoxItem(u.FullName, u, u.ImageIndex));
              // Records the logged-in user's position so the single-user picker opens on them;
              // with no logged-in user it stays at index 0.
              if (SOLRILIAGlobal.oXpo.User != null && (u.g_id == SOLRILIAGlobal.oXpo.User.g_id)) {
                UserIndex = Indexuser;
                checkedComboUsers.Properties.Items[u].CheckState = CheckState.Checked;
              }
              Indexuser++;
            }
          }          
          var CategoryUserEvents = new XPCollection<set_CategoryUserEvent>(TmpSession); // все категории событий                  
          if (CategoryUserEvents != null) {
            foreach (set_CategoryUserEvent cue in CategoryUserEvents) {
              // Every category starts checked, which Load_Schedule treats the same as no category
              // filter.
              checkedComboCategoryUserEvents.Properties.Items.Add(cue, CheckState.Checked, true);
              comboCategoryUserEvents.Properties.Items.Add(cue);
            }
          }
          TmpSession.Disconnect();
        }
        // Setting these indexes raises SelectedIndexChanged, but Load_Schedule returns at once
        // while fl_form_load is still true.
        imageComboUsers.SelectedIndex = UserIndex;
        comboCategoryUserEvents.SelectedIndex = 0;
        fl_form_load = false;
        // Called directly to set which pickers are visible and to do the single real schedule
        // load.
        radioGroup1_SelectedIndexChanged(null, null);
      } catch (Exception exc) {
        SOLRILIAGlobal._logger.Debug($"{ exc.Message }\r\n                         { exc.StackTrace }");
        XtraMessageBox.Show(exc.Message);
      } finally {
        SOLRILIAGlobal.oFuncXpo.PutToJournal(null, ((Form)sender).Name, "Open", "", "", -1);
      }
    }

    #region События
    /// <summary>
    /// Each picker change reloads the whole schedule; the handler does nothing during form load.
    /// </summary>
    private void imageComboUsers_SelectedIndexChanged(object sender, EventArgs e) {
      Load_Schedule();
    }
    private void checkedComboCategoryUserEvents_EditValueChanged(object sender, EventArgs e) {
      Load_Schedule();
    }
    private void comboCategoryUserEvents_SelectedIndexChanged(object sender, EventArgs e) {
      Load_Schedule();
    }
    private void checkedComboUsers_EditValueChanged(object sender, EventArgs e) {
      Load_Schedule();
    }
    /// <summary>
    /// Index 0 groups by category and shows the category checklist with the single-user picker. Any
    /// other index groups by user and shows the user checklist with the single-category picker.
    /// Each pair sits at the same place on the panel, so only one of each can be seen at a time.
    /// </summary>
    private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e) {
      bool fl_sel = radioGroup1.SelectedIndex == 0;
      checkedComboCategoryUserEvents.Visible = fl_sel;
      imageComboUsers.Visible = fl_sel;
      comboCategoryUserEvents.Visible = !fl_sel;
      checkedComboUsers.Visible = !fl_sel;
      Load_Schedule();
    }
    /// <summary>
    /// Fills the attendance-sheet template for the month shown in the date navigator and opens the
    /// result in Excel. Any exception is logged and shown to the user.
    /// </summary>
    private void btnTabel_Click(object sender, EventArgs e) {
      DateTime dm = dateNavigator1.DateTime;
      // Spans the whole month; for a navigator date of 2024-02-10 this gives 2024-02-01 through
      // 2024-02-29.
      DateTime dt_start = new DateTime(dm.Year, dm.Month, 1);
      DateTime dt_end = dt_start.AddMonths(1).AddDays(-1);
      string fl_out = SOLRILIAGlobal.oApp.BaseDirectory + @"\templates\Табель посещений.xlt"; // исходный файл
      try {
        cls_MSExcel_2010 oExcel = new cls_MSExcel_2010();
        if (!oExcel.Open(fl_out, false)) return;
        oExcel.GetExcelApplication();
        oExcel.GetExcelWorkbook(); // вторая и последующие книги, чтобы хоть что-то можно было печатать
        _Worksheet worksheet = oExcel.GetExcelWorksheet();
        Range RangeData = null;
        ((Range)worksheet.Cells[16, 21]).Value2 = dm.Month;
        ((Range)worksheet.Cells[17, 21]).Value2 = dm.Year;
        // Marks working days across two header rows. Days 1 to 16 go in row 14 and days 17 to 32
        // in row 16, from column 3. The DaysInMonth check skips day 32 and any day past the
        // month's end.
        using (var TmpSession = SOLRILIAGlobal.oXpo.Get_Session("", false)) { // локальная сессия
          int day = 0;
          for (int i = 0; i < 2; i++) {
            int rdmt = 14 + i * 2;
            for (int r = 0; r < 16; r++) { // рабочие дни
              if (DateTime.DaysInMonth(dm.Year, dm.Month) >= ++day) {
                ((Range)worksheet.Cells[rdmt, 3 + r]).Value2 = (SOLRILIAGlobal.oFuncXpo.IsWorkingDate(new DateTime(dm.Year, dm.Month, day), TmpSession)) ? "1" : "";
              }
            }
          }
          var users = new XPCollection<set_UserGroup>(TmpSession); // все группы пользователей                  
          if (users == null) return; // подразделения? отделы? Нет, лучше уж ничего не говорить, без них не работать
          CriteriaOperator CO = null; // Критерий события
          int idxrow = 0, row = 19;
          foreach (set_UserGroup u in users) {
            // Adds a sheet for the group from the template and returns the index used for the next
            // copy; -1 stops the export for all remaining groups.
            idxrow = oExcel.CopySheetTemplate(1, idxrow, u.Name); // копируем только скелет
            if (idxrow == -1) break; // чета не взлетело
            worksheet = oExcel.GetExcelWorksheet();
            // Clears earlier replacements, then puts the group name in place of template parameter
            // 1 across the new sheet.
            oExcel.ClearParameters();
            oExcel.AddParameterText(1, u.Name);
            oExcel.FindAndReplaceAll();

            row = 19;
            int umax = u.Users.Count;
            if (umax > 0) { // сотрудники есть
              ((Range)worksheet.Rows[$"{row}:{row + 1}", Type.Missing]).Copy();
              for (int i = 1; i < umax; i++) {
                row += 2;
                ((Range)worksheet.Rows[$"{row}:{row + 1}", Type.Missing]).Select();
                worksheet.Paste();
              }              
              // Two array rows per user: the first holds days 1 to 16, the second days 17 to 31.
              // Column 0 is the number, column 1 the name, and columns 2 to 17 the days.
              object[,] arr = new object[umax * 2, 18];
              int i_row = 0;
              foreach (set_User user in u.Users) { // перебираем пользователей группы
                // i_row is even at each user's first row, so the third user (i_row 4) gets 4 / 2 +
                // 1 = 3.
                arr[i_row, 0] = Math.Floor((decimal)i_row / 2 + 1); // № п/п
                arr[i_row, 1] = user.Name;
                // A new array per user, so days filled for the previous user do not carry over.
                UserDays = new UserDay[31];
                int i_col = 2;
                // рабочая информация из событий
                CO = CriteriaOperator.Parse($"CategoryUserEvent.CategoryUserEventVariant == ? or " +
                                               "CategoryUserEvent.CategoryUserEventVariant == ?", 0, 6);
                CO = CO & CriteriaOperator.Parse($"GetDate(DateEvent) >= ? and " +
                                                 $"GetDate(DateEvent) <= ?", dt_start.Date, dt_end.Date);
                // Each event of variant 0 or 6 in the month fills its own day; when a day has
                // several, the last one enumerated wins.
                user.UserEvents.Criteria = CO;
                foreach (set_UserEvent uevent in user.UserEvents) {
                  UserDays[uevent.DateEvent.Day - 1] = new UserDay(uevent);
                }
                // командировки и выходные
                for (int id = 0; id < dt_end.Day; i_col++, id++) {                  
                  // Only days left empty by the monthly query are checked again, one date at a
                  // time.
                  if (UserDays[id] == null) { // повторно не трогаем
                    DateTime dtstart = new DateTime(dm.Year, dm.Month, id + 1);
                    // Events of variant 5 or 11 dated on exactly this day.
                    CO = CriteriaOperator.Parse($"CategoryUserEvent.CategoryUserEventVariant == ? or " +
                                                 "CategoryUserEvent.CategoryUserEventVariant == ?", 5, 11);
                    CO = CO & CriteriaOperator.Parse($"GetDate(DateEvent) == ?", dtstart.Date);
                    user.UserEvents.Criteria = CO;
                    foreach (set_UserEvent uevent in user.UserEvents) {
                      UserDays[dtstart.Day - 1] = new UserDay(uevent);
                    }
                    // Events of variant 7, 3, 4 or 12 whose DateFrom to DateTo range covers this
                    // day. They run after the 5/11 query, so one of them replaces a 5/11 result
                    // for the same day.
                    CO = CriteriaOperator.Parse($"CategoryUserEvent.CategoryUserEventVariant == ? or " +
                                                 "CategoryUserEvent.CategoryUserEventVariant == ? or " +
                                                 "CategoryUserEvent.CategoryUserEventVariant == ? or " +
                                                 "CategoryUserEvent.CategoryUserEventVariant == ?", 7, 3, 4, 12);
                    CO = CO & CriteriaOperator.Parse($"GetDate(UserEventInfo.DateTo) >= ? and " +
                                                     $"GetDate(UserEventInfo.DateFrom) <= ?", dtstart.Date, dtstart.Date);                    
                    user.UserEvents.Criteria = CO;
                    foreach (set_UserEvent uevent in user.UserEvents) {                      
                      UserDays[dtstart.Day - 1] = new UserDay(uevent, dtstart);
                    }
                  }
                  // Day 17 (id 16) moves to the user's second array row at column 2. The loop's
                  // i_col++ then continues to column 3, so day 31 lands in column 16.
                  if (id == 16) {
                    i_row++;
                    i_col = 2;                    
                  }
                  if (UserDays[id] != null) {
                    // The sheet variant decides what goes in a filled day; an empty day leaves its
                    // cell blank. An index outside 0 to 4 writes nothing.
                    switch (radioGroupTabelVariants.SelectedIndex) {
                      case 0:
                        arr[i_row, i_col] = UserDays[id].GetAbbreviation();
                        break;
                      // Work and vacation days get their full hours rounded to one decimal, such
                      // as 8.25 giving 8.3, and zero hours stay blank. Holiday kinds get 0, and
                      // every other kind gets its abbreviation.
                      case 1: // полное время
                        if (UserDays[id].VarEvent == (int)UserDayTypeWork.Work || UserDays[id].VarEvent == (int)UserDayTypeWork.Vacation) {
                          double tt = UserDays[id].GetTimeFull().TotalHours;
                          if (tt == 0) break;
                          arr[i_row, i_col] = Math.Round(tt, 1);
                          break;
                        }
                        if (UserDays[id].VarEvent == (int)UserDayTypeWork.Holiday ||
                            UserDays[id].VarEvent == (int)UserDayTypeWork.Holiday10) {
                          arr[i_row, i_col] = 0;
                          break;
                        }
                        arr[i_row, i_col] = UserDays[id].GetAbbreviation();
                        break;
                      // Same as the full-time case but uses GetTimeWork hours.
                      case 2: // рабочее время
                        if (UserDays[id].VarEvent == (int)UserDayTypeWork.Work || UserDays[id].VarEvent == (int)UserDayTypeWork.Vacation) {
                          double tt = UserDays[id].GetTimeWork().TotalHours;
                          if (tt == 0) break;
                          arr[i_row, i_col] = Math.Round(tt, 1);
                          break;
                        }
                        if (UserDays[id].VarEvent == (int)UserDayTypeWork.Holiday ||
                            UserDays[id].VarEvent == (int)UserDayTypeWork.Holiday10) {
                          arr[i_row, i_col] = 0;
                          break;
                        }
                        arr[i_row, i_col] = UserDays[id].GetAbbreviation();
                        break;
                      // Only work days get hours here, from GetTimeWorkDo; other kinds leave the
                      // cell blank.
                      case 3: // до 8:30
                        if (UserDays[id].VarEvent == (int)UserDayTypeWork.Work) {
                          double tt = UserDays[id].GetTimeWorkDo().TotalHours;
                          if (tt == 0) break;
                          arr[i_row, i_col] = Math.Round(tt, 1);
                        }
                        break;
                      // Same rule as the previous case but with GetTimeWorkPosle hours.
                      case 4: // после 17:30
                        if (UserDays[id].VarEvent == (int)UserDayTypeWork.Work) {
                          double tt = UserDays[id].GetTimeWorkPosle().TotalHours;
                          if (tt == 0) break;
                          arr[i_row, i_col] = Math.Round(tt, 1);
                        }
                        break;
                    }                    
                  }                  
                }
                // Moves past the user's second row to the next user's first row.
                i_row++;
              }              
              row = 19;              
              // Writes the whole group block in one call, anchored at row 19 column 1 and sized to
              // the array (umax * 2 rows by 18 columns).
              RangeData = worksheet.get_Range(worksheet.Cells[row, 1], worksheet.Cells[row, 1]);
              RangeData = RangeData.get_Resize(arr.GetLength(0), arr.GetLength(1));
              RangeData.Value2 = arr;
            }
          }
          TmpSession.Disconnect();
        }
        // Saves to a fixed path under tmp, replacing the previous export, and then shows Excel.
        string fl = SOLRILIAGlobal.oApp.BaseDirectory + @"\tmp\tmp.xls";
        oExcel.SaveAs(fl);
        oExcel.Visible(true);
      } catch (Exception exc) {
        SOLRILIAGlobal._logger.Debug($"{ exc.Message }\r\n                         { exc.StackTrace }");
        XtraMessageBox.Show(exc.Message);
      }
    }
    /// <summary>
    /// Writes the journal "Close" entry to match the "Open" entry written at load.
    /// </summary>
    private void form_Scheduler_FormClosing(object sender, FormClosingEventArgs e) {
      SOLRILIAGlobal.oFuncXpo.PutToJournal(null, ((Form)sender).Name, "Close", "", "", -1);
    }
    #endregion

    #region Рабочие методы
    /// <summary>
    /// Rebinds schedulerStorage1 to new XPO views built from the current picker state. Resources
    /// are the rows the scheduler groups by, and each appointment's ResourceId mapping ties it to
    /// one resource's Oid.
    /// </summary>
    private void Load_Schedule() {
      // Skips the calls made while form load is still filling the pickers.
      if (fl_form_load) return;
      try {
        using (var TmpSession = SOLRILIAGlobal.oXpo.Get_Session("", false)) { // локальная сессия
          GroupOperator gop;
          if (radioGroup1.SelectedIndex == 0) { // Группировать по категориям
            // Starts an OR group of category matches; categories are added only when some but not
            // all are checked, so checking none or all adds no category conditions.
            gop = new GroupOperator(GroupOperatorType.Or, new CriteriaOperator[] { null });
            if (checkedComboCategoryUserEvents.Properties.Items.GetCheckedValues().Count != 0 && // что-то есть
                checkedComboCategoryUserEvents.Properties.Items.GetCheckedValues().Count !=
                checkedComboCategoryUserEvents.Properties.Items.Count) { // не все
              foreach (set_CategoryUserEvent sc in checkedComboCategoryUserEvents.Properties.Items.GetCheckedValues()) {
                // Re-fetches the category by Oid so the criterion refers to an object of this
                // session rather than the one used at load.
                set_CategoryUserEvent u = TmpSession.GetObjectByKey<set_CategoryUserEvent>(sc.Oid, true);
                gop.Operands.Add(new BinaryOperator("This", u));
              }
            }
            XPView AllCategoryUserEvents = new XPView(TmpSession, typeof(set_CategoryUserEvent), "This;Oid;Name", gop);

            set_User UserSchedule = null; // выбранный
            // Uses the user picked in the single-user picker, or the session's current user when
            // none is picked or the lookup finds nothing.
            if (imageComboUsers.SelectedIndex != -1) {
              UserSchedule = TmpSession.GetObjectByKey<set_User>(((set_User)(imageComboUsers.Properties.Items[imageComboUsers.SelectedIndex] as ImageComboBoxItem).Value).Oid);
            }
            if (UserSchedule == null) { // текущий
              UserSchedule = SOLRILIAGlobal.oXpo.GetUserBySession(TmpSession);
            }

            CriteriaOperator CO2 = new BinaryOperator("User", UserSchedule);
            CriteriaOperator CO3 = null; // для определенного 
            // Appointments are limited to the chosen user's events; CO3 is null and adds no
            // condition.
            GroupOperator GO = new GroupOperator(GroupOperatorType.And, new CriteriaOperator[] { CO2, CO3 });
            XPView xpViewUserEvents = new XPView(TmpSession, typeof(set_UserEvent),
                                               "This;Oid;CategoryUserEvent.Oid;Name;FullName;Comment;UserEventInfo.DateFrom;UserEventInfo.DateTo", GO);
            if (xpViewUserEvents != null) {
              // Start and end come from UserEventInfo, and ResourceId matches each event to its
              // category resource by Oid.
              schedulerStorage1.Appointments.DataSource = xpViewUserEvents; // расписание
              schedulerStorage1.Appointments.Mappings.Description = "Comment";
              schedulerStorage1.Appointments.Mappings.End = "UserEventInfo.DateTo";
              schedulerStorage1.Appointments.Mappings.Location = "FullName";
              schedulerStorage1.Appointments.Mappings.Start = "UserEventInfo.DateFrom";
              schedulerStorage1.Appointments.Mappings.Subject = "Name";
              schedulerStorage1.Appointments.Mappings.ResourceId = "CategoryUserEvent.Oid";
              schedulerStorage1.Resources.DataSource = AllCategoryUserEvents;
              schedulerStorage1.Resources.Mappings.Id = "Oid";
              schedulerStorage1.Resources.Mappings.Caption = "Name";
              schedulerControl1.GroupType = SchedulerGroupType.Resource;
            }
          } else { // по сотрудникам                        
            // Same none-or-all rule as for categories, applied to the checked users that become
            // the resources.
            gop = new GroupOperator(GroupOperatorType.Or, new CriteriaOperator[] { null });
            if (checkedComboUsers.Properties.Items.GetCheckedValues().Count != 0 && // что-то есть
                checkedComboUsers.Properties.Items.GetCheckedValues().Count !=
                checkedComboUsers.Properties.Items.Count) { // не все
              foreach (set_User swc in checkedComboUsers.Properties.Items.GetCheckedValues()) {
                set_User u = TmpSession.GetObjectByKey<set_User>(swc.Oid, true);
                gop.Operands.Add(new BinaryOperator("This", u));
              }
            }
            XPView AllUsers = new XPView(TmpSession, typeof(set_User), "This;Oid;Name", gop);

            // With no category picked in the single-category picker, CO2 stays null and events are
            // not filtered by category.
            CriteriaOperator CO2 = null; // выбранная категория
            if (comboCategoryUserEvents.SelectedItem != null) {
              set_CategoryUserEvent ce = TmpSession.GetObjectByKey<set_CategoryUserEvent>((comboCategoryUserEvents.SelectedItem as set_CategoryUserEvent).Oid);
              if (ce != null) {
                CO2 = new BinaryOperator("CategoryUserEvent", ce);
              }
            }
            CriteriaOperator CO3 = null; // для определенного        
            GroupOperator GO = new GroupOperator(GroupOperatorType.And, new CriteriaOperator[] { CO2, CO3 });
            XPView xpViewUserEvents = new XPView(TmpSession, typeof(set_UserEvent),
                                               "This;Oid;User.Oid;Name;FullName;Comment;UserEventInfo.DateFrom;UserEventInfo.DateTo", GO);
            if (xpViewUserEvents != null) {
              schedulerStorage1.Appointments.DataSource = xpViewUserEvents; // расписание
              schedulerStorage1.Appointments.Mappings.Description = "Comment";
              schedulerStorage1.Appointments.Mappings.End = "UserEventInfo.DateTo";
              schedulerStorage1.Appointments.Mappings.Location = "FullName";
              schedulerStorage1.Appointments.Mappings.Start = "UserEventInfo.DateFrom";
              schedulerStorage1.Appointments.Mappings.Subject = "Name";
              // Events are grouped under the user they belong to, matched by user Oid to the
              // resources' Oid.
              schedulerStorage1.Appointments.Mappings.ResourceId = "User.Oid";
              schedulerStorage1.Resources.DataSource = AllUsers;
              schedulerStorage1.Resources.Mappings.Id = "Oid";
              schedulerStorage1.Resources.Mappings.Caption = "Name";
              schedulerControl1.GroupType = SchedulerGroupType.Resource;
            }
          }
          TmpSession.Disconnect();
        }
      } catch (Exception exc) {
        SOLRILIAGlobal._logger.Debug($"{ exc.Message }\r\n                         { exc.StackTrace }");
        XtraMessageBox.Show(exc.Message);
      }
    }
    #endregion
  }
}
