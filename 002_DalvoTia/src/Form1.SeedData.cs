/*
 * Fills an empty database with its starting lookup data through one XPO session taken from
 * BVVGlobal.oXpo. The seeded tables are regions, a user group with a rule and three users, tasks,
 * user and organisation event categories, organisation types and variants, to-do markers, tax
 * offices, print document types and status, and several ECP lists. Each table has its own guarded
 * block: it asks the session for any object of that type and creates its fixed rows only when none
 * is found, so a repeated call adds nothing to a table that already has data. Rows are bound to
 * the shared session, numbered through Index and ImageIndex, and saved one at a time. The session
 * is disconnected at the end, and any exception is shown to the user and logged rather than passed
 * to the caller.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;

namespace DalvoTia
{
    public partial class Form1 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// SetFirstData takes no input and returns nothing. On success it leaves new rows in the
        /// database; on failure it shows a message box and writes a log line; in both cases the
        /// caller carries on. The existence checks let it run on every start-up without duplicating
        /// rows. The flip side is that an entry added to one of the lists below never reaches a
        /// database that already holds any row of that type.
        /// </summary>
        private void SetFirstData()
        {
            // The try covers creating the session as well as every seeding block. An exception
            // from Get_Session, a constructor or any Save ends the run at that point, and the
            // blocks further down are not reached in that call. The next call starts from the top
            // again and skips only the tables that by then contain at least one row.
            try
            {
                // A single session serves every object created below. Each persistent object is
                // constructed with it, which binds the object to this session for saving. The
                // using statement disposes the session when the block ends, including when an
                // exception leaves it early; the catch runs after that disposal.
                using (Session updatesession = BVVGlobal.oXpo.Get_Session("", false))
                {
                    // FindObject with null criteria asks for any object of the type, so the result
                    // is null only when the table has no rows at all. This one probe is the whole
                    // existence test: a single region already present, whatever its name or Index,
                    // stops all three below from being created.
                    set_Oblast o_oblast = updatesession.FindObject<set_Oblast>(null);
                    if (o_oblast == null)
                    {
                        // Regions are numbered 1, 2 and 3 in Index, while most other lists below
                        // start at 0. Session.Save is called only after all properties are set, so
                        // each row is written complete in one step.
                        set_Oblast o1 = new set_Oblast(updatesession);
                        // Guid.NewGuid().ToString() gives a fresh random identifier in the default
                        // 36-character hyphenated format. Because a new value is made for every
                        // row, seeding two empty databases gives the same region different g_id
                        // values in each. g_id therefore cannot match seeded rows across
                        // databases; only Name, Index or a variant value stays the same from run
                        // to run.
                        o1.g_id = System.Guid.NewGuid().ToString();
                        o1.Name = "Новосибирская";
                        o1.Index = 1;
                        updatesession.Save(o1);

                        set_Oblast o2 = new set_Oblast(updatesession);
                        o2.g_id = System.Guid.NewGuid().ToString();
                        o2.Name = "Кемеровская";
                        o2.Index = 2;
                        updatesession.Save(o2);

                        set_Oblast o3 = new set_Oblast(updatesession);
                        o3.g_id = System.Guid.NewGuid().ToString();
                        o3.Name = "Алтай";
                        o3.Index = 3;
                        updatesession.Save(o3);
                    }

                    // The user probe also guards the group and the rule, because both are created
                    // only inside this branch. A database that already has a user but no group or
                    // rule gets neither from here. o_usergroup and o_rule are declared outside the
                    // branch but are only read inside it.
                    set_User o_user = updatesession.FindObject<set_User>(null);
                    set_UserGroup o_usergroup;
                    set_Rule o_rule;
                    if (o_user == null)
                    {
                        // The group and the rule are created before any user because each of the
                        // three users below is assigned both of them. The users all point at these
                        // same two objects rather than at separate copies.
                        o_usergroup = new set_UserGroup(updatesession);
                        o_usergroup.g_id = System.Guid.NewGuid().ToString();
                        o_usergroup.Name = "MainGroup";
                        o_usergroup.FullName = "Главная группа";
                        // The group, the rule and the users are saved through the object's own
                        // Save method rather than updatesession.Save, as in the other blocks. For
                        // an XPO persistent object this saves it in the session it was constructed
                        // with, which here is updatesession.
                        o_usergroup.Save();

                        o_rule = new set_Rule(updatesession);
                        o_rule.g_id = System.Guid.NewGuid().ToString();
                        // The rule takes Index 0 and ImageIndex 0, the first slot of its list. It
                        // is the only rule this method creates, so every seeded user ends up with
                        // it.
                        o_rule.Index = 0;
                        o_rule.ImageIndex = 0;
                        o_rule.Name = "EmptyRule";
                        o_rule.FullName = "Default Empty Rule";
                        o_rule.Save();

                        // This is the first of three users. It has Index -1 and FlRoot true, the
                        // same as the second user. The third has Index 1 and FlRoot false, so code
                        // that tells users apart by those two values sees the first two as one
                        // kind and the third as another.
                        set_User o_userroot = new set_User(updatesession);
                        o_userroot.Index = -1;
                        o_userroot.FlRoot = true;
                        o_userroot.ImageIndex = 1;
                        o_userroot.MaleFemale = true;

                        // The rule and group are assigned as object references, not by g_id. The
                        // link between user and rule or group therefore goes through XPO's
                        // reference handling, not through the string identifiers set on each row.
                        o_userroot.Rule = o_rule;
                        o_userroot.UserGroup = o_usergroup;

                        o_userroot.g_id = System.Guid.NewGuid().ToString();
                        o_userroot.Name = "root";
                        // The Password property receives the output of cls_App.GetHashString
                        // applied to a literal, not the literal itself. A typed password can only
                        // match this stored value after passing through the same method.
                        o_userroot.Password = cls_App.GetHashString("pulsroot");
                        o_userroot.FullName = "Главный пользователь (создатель)";
                        // Each user gets its own new set_UserInfo created in the same session, so
                        // no two of the three users share one info object.
                        o_userroot.UserInfo = new set_UserInfo(updatesession);
                        o_userroot.Save();

                        // o_user is reused for the second user. It held null from the probe, and
                        // from here on it refers to this new object. It is not read again after
                        // the branch.
                        o_user = new set_User(updatesession);
                        o_user.Index = -1;
                        o_user.FlRoot = true;
                        o_user.ImageIndex = 1;
                        o_user.MaleFemale = true;

                        o_user.Rule = o_rule;
                        o_user.UserGroup = o_usergroup;                       

                        o_user.g_id = System.Guid.NewGuid().ToString();
                        o_user.Name = "Администратор";
                        // The second user's password goes through the same GetHashString call as
                        // the first, so both stored values have the same form regardless of the
                        // literal's length.
                        o_user.Password = cls_App.GetHashString("admin");
                        o_user.FullName = "Администратор";
                        o_user.UserInfo = new set_UserInfo(updatesession);
                        o_user.Save();

                        // The third user differs from the other two in Index 1, FlRoot false and
                        // ImageIndex 3. It still shares the same rule and group.
                        set_User o_user2 = new set_User(updatesession);
                        o_user2.Index = 1;
                        o_user2.FlRoot = false;
                        o_user2.ImageIndex = 3;
                        o_user2.MaleFemale = true;

                        o_user2.Rule = o_rule;
                        o_user2.UserGroup = o_usergroup;

                        o_user2.g_id = System.Guid.NewGuid().ToString();
                        o_user2.Name = "Пользователь";
                        o_user2.Password = cls_App.GetHashString("1");
                        o_user2.FullName = "Пользователь";
                        o_user2.UserInfo = new set_UserInfo(updatesession);
                        // After this save the user branch is done. Five objects were written
                        // through their own Save calls (group, rule and three users), plus the
                        // three info objects attached to the users.
                        o_user2.Save();


                    }

                    // Tasks are probed the same way. task1 to task18 are declared outside the
                    // branch but used only inside it. Each local holds one new row just long
                    // enough to fill and save it.
                    set_Task o_task = updatesession.FindObject<set_Task>(null);
                    set_Task task1;
                    set_Task task2;
                    set_Task task3;
                    set_Task task4;
                    set_Task task5;
                    set_Task task6;
                    set_Task task7;
                    set_Task task8;
                    set_Task task9;
                    set_Task task10;
                    set_Task task11;
                    set_Task task12;
                    set_Task task13;
                    set_Task task14;
                    set_Task task15;
                    set_Task task16;
                    set_Task task17;
                    set_Task task18;
                    if (o_task == null)
                    {
                        // Each task pairs a display Name and FullName with TaskVariant, the
                        // integer value of a cls_Types.Task member cast with (int). The integer is
                        // what gets stored, so renumbering that enum later would make existing
                        // rows refer to different members than the ones they were created with.
                        task1 = new set_Task(updatesession);
                        task1.g_id = System.Guid.NewGuid().ToString();
                        task1.Name = "БС";
                        task1.TaskVariant = (int)cls_Types.Task.BS;
                        task1.FullName = "BSmeta НП by Гамма-Софт";
                        // Index and ImageIndex move together for tasks, from 0 for the first to 17
                        // for the eighteenth, so the Nth task uses the Nth image slot. A task
                        // added at the end would continue with 18 for both.
                        task1.Index = 0;
                        task1.ImageIndex = 0;
                        // Each task is saved as soon as its fields are set. A failure on a later
                        // task leaves the earlier ones already passed to the session, while the
                        // rest of this block and all later blocks are skipped.
                        updatesession.Save(task1);
                        task2 = new set_Task(updatesession);
                        task2.g_id = System.Guid.NewGuid().ToString();
                        task2.Name = "ЗП";
                        task2.TaskVariant = (int)cls_Types.Task.ZRShablon;
                        task2.FullName = "Зарплата by Парус";
                        task2.Index = 1;
                        task2.ImageIndex = 1;
                        updatesession.Save(task2);
                        task3 = new set_Task(updatesession);
                        task3.g_id = System.Guid.NewGuid().ToString();
                        task3.Name = "Сайт";
                        task3.TaskVariant = (int)cls_Types.Task.Site;
                        task3.FullName = "Создание представительства в интернете";
                        task3.Index = 2;
                        task3.ImageIndex = 2;
                        updatesession.Save(task3);
                        task4 = new set_Task(updatesession);
                        task4.g_id = System.Guid.NewGuid().ToString();
                        task4.Name = "Мун-е зад-е";
                        task4.TaskVariant = (int)cls_Types.Task.MUN_ZAD;
                        task4.FullName = "Муниципальное задание by Гамма-Софт";
                        task4.Index = 3;
                        task4.ImageIndex = 3;
                        updatesession.Save(task4);
                        task5 = new set_Task(updatesession);
                        task5.g_id = System.Guid.NewGuid().ToString();
                        task5.Name = "ПХУ";
                        task5.TaskVariant = (int)cls_Types.Task.PHU;
                        task5.FullName = "Похозяйственный учет by Гамма-Софт";
                        task5.Index = 4;
                        task5.ImageIndex = 4;
                        updatesession.Save(task5);
                        task6 = new set_Task(updatesession);
                        task6.g_id = System.Guid.NewGuid().ToString();
                        task6.Name = "ЭЦП";
                        task6.TaskVariant = (int)cls_Types.Task.ECP;
                        // FullName can be far longer than Name. This one is a whole sentence while
                        // Name stays a short label, so any screen that shows FullName has to cope
                        // with long text.
                        task6.FullName = "Система для подготовки, проверки, анализа и сдачи отчетности через Интернет во все контролирующие органы (СБиС++)";
                        task6.Index = 5;
                        task6.ImageIndex = 5;
                        updatesession.Save(task6);
                        task7 = new set_Task(updatesession);
                        task7.g_id = System.Guid.NewGuid().ToString();
                        task7.Name = "ЖКХ и Субсидии";
                        task7.TaskVariant = (int)cls_Types.Task.JKX;
                        task7.FullName = "ЖКХ и Субсидии";
                        task7.Index = 6;
                        task7.ImageIndex = 6;
                        updatesession.Save(task7);
                        task8 = new set_Task(updatesession);
                        task8.g_id = System.Guid.NewGuid().ToString();
                        task8.Name = "Аренда";
                        task8.TaskVariant = (int)cls_Types.Task.Arenda;
                        task8.FullName = "Аренда (Земли, Имущества)";
                        task8.Index = 7;
                        task8.ImageIndex = 7;
                        updatesession.Save(task8);
                        task9 = new set_Task(updatesession);
                        task9.g_id = System.Guid.NewGuid().ToString();
                        task9.Name = "1С Бухгалтерия";
                        task9.TaskVariant = (int)cls_Types.Task._1SBuh;
                        task9.FullName = "1С Бухгалтерия";
                        task9.Index = 8;
                        task9.ImageIndex = 8;
                        updatesession.Save(task9);
                        task10 = new set_Task(updatesession);
                        task10.g_id = System.Guid.NewGuid().ToString();
                        task10.Name = "1С Зарплата";
                        task10.TaskVariant = (int)cls_Types.Task._1SZarp;
                        task10.FullName = "1С Зарплата";
                        task10.Index = 9;
                        task10.ImageIndex = 9;
                        updatesession.Save(task10);
                        task11 = new set_Task(updatesession);
                        task11.g_id = System.Guid.NewGuid().ToString();
                        task11.Name = "Бюджет";
                        task11.TaskVariant = (int)cls_Types.Task.BJ;
                        task11.FullName = "Бюджет by Гамма-Софт";
                        task11.Index = 10;
                        task11.ImageIndex = 10;
                        updatesession.Save(task11);
                        task12 = new set_Task(updatesession);
                        task12.g_id = System.Guid.NewGuid().ToString();
                        task12.Name = "Отчетность";
                        task12.TaskVariant = (int)cls_Types.Task.OTCH;
                        task12.FullName = "Бюджетная Отчетность by Гамма-Софт";
                        task12.Index = 11;
                        task12.ImageIndex = 11;
                        updatesession.Save(task12);
                        task13 = new set_Task(updatesession);
                        task13.g_id = System.Guid.NewGuid().ToString();
                        task13.Name = "Сист-е работы";
                        task13.TaskVariant = (int)cls_Types.Task.SE_RABOTA;
                        // Name and FullName here are plain display text. Nothing in this method
                        // compares or parses them; only TaskVariant links the row to a code value.
                        task13.FullName = "Системные работы (Сидоров и партнёры)";
                        task13.Index = 12;
                        task13.ImageIndex = 12;
                        updatesession.Save(task13);
                        task14 = new set_Task(updatesession);
                        task14.g_id = System.Guid.NewGuid().ToString();
                        task14.Name = "Выезд";
                        task14.TaskVariant = (int)cls_Types.Task.Vjezd;
                        task14.FullName = "Отдых вдали от дома";
                        task14.Index = 13;
                        task14.ImageIndex = 13;
                        updatesession.Save(task14);
                        task15 = new set_Task(updatesession);
                        task15.g_id = System.Guid.NewGuid().ToString();
                        task15.Name = "Прочее";
                        task15.TaskVariant = (int)cls_Types.Task.Prochee;
                        task15.FullName = "Прочее разное";
                        task15.Index = 14;
                        task15.ImageIndex = 14;
                        updatesession.Save(task15);
                        task16 = new set_Task(updatesession);
                        task16.g_id = System.Guid.NewGuid().ToString();
                        task16.Name = "ЭЦП Сопр. ПП";
                        task16.TaskVariant = (int)cls_Types.Task.ECPSoprPP;
                        task16.FullName = "ЭЦП Сопровождение ПП";
                        task16.Index = 15;
                        task16.ImageIndex = 15;
                        updatesession.Save(task16);
                        task17 = new set_Task(updatesession);
                        task17.g_id = System.Guid.NewGuid().ToString();
                        task17.Name = "ЭЦП Сопр. ПЦ";
                        task17.TaskVariant = (int)cls_Types.Task.ECPSoprPC;
                        task17.FullName = "ЭЦП Сопровождение ПЦ";
                        task17.Index = 16;
                        task17.ImageIndex = 16;
                        updatesession.Save(task17);
                        task18 = new set_Task(updatesession);
                        task18.g_id = System.Guid.NewGuid().ToString();
                        task18.Name = "ЗУМО";
                        task18.TaskVariant = (int)cls_Types.Task.ZUMO;
                        task18.FullName = "ЗУМО";
                        task18.Index = 17;
                        task18.ImageIndex = 17;
                        // The eighteenth and last task takes Index 17 and ImageIndex 17, which
                        // closes the block with eighteen saves when the table starts empty.
                        updatesession.Save(task18);
                    }

                    // User event categories follow the same pattern. CategoryUserEventVariant
                    // carries the integer of a cls_Types.CategoryUserEvent member, and thirteen
                    // rows are created with Index and ImageIndex running from 0 to 12.
                    set_CategoryUserEvent o_set_CategoryUserEvent = updatesession.FindObject<set_CategoryUserEvent>(null);
                    set_CategoryUserEvent categoryuserevent1;
                    set_CategoryUserEvent categoryuserevent2;
                    set_CategoryUserEvent categoryuserevent3;
                    set_CategoryUserEvent categoryuserevent4;
                    set_CategoryUserEvent categoryuserevent5;
                    set_CategoryUserEvent categoryuserevent6;
                    set_CategoryUserEvent categoryuserevent7;
                    set_CategoryUserEvent categoryuserevent8;
                    set_CategoryUserEvent categoryuserevent9;
                    set_CategoryUserEvent categoryuserevent10;
                    set_CategoryUserEvent categoryuserevent11;
                    set_CategoryUserEvent categoryuserevent12;
                    set_CategoryUserEvent categoryuserevent13;
                    if (o_set_CategoryUserEvent == null)
                    {
                        // Within this method, the variant integer alone ties each category to a
                        // code value. Name and FullName are free text and are not compared with
                        // anything here.
                        categoryuserevent1 = new set_CategoryUserEvent(updatesession);
                        categoryuserevent1.g_id = System.Guid.NewGuid().ToString();
                        categoryuserevent1.CategoryUserEventVariant = (int)cls_Types.CategoryUserEvent.WorkDay;
                        categoryuserevent1.Name = "Рабочий день";
                        categoryuserevent1.FullName = "Рабочий день с ... по ...";
                        categoryuserevent1.Index = 0;
                        categoryuserevent1.ImageIndex = 0;
                        updatesession.Save(categoryuserevent1);

                        // The second category takes Index 1 and ImageIndex 1. Each step in this
                        // block raises both by one, which keeps the image position equal to the
                        // list position.
                        categoryuserevent2 = new set_CategoryUserEvent(updatesession);
                        categoryuserevent2.g_id = System.Guid.NewGuid().ToString();
                        categoryuserevent2.CategoryUserEventVariant = (int)cls_Types.CategoryUserEvent.OutofWork;
                        categoryuserevent2.Name = "Отойти с работы";
                        categoryuserevent2.FullName = "Отойти с работы по уважительной или по неуважительной причине";
                        categoryuserevent2.Index = 1;
                        categoryuserevent2.ImageIndex = 1;
                        updatesession.Save(categoryuserevent2);

                        categoryuserevent3 = new set_CategoryUserEvent(updatesession);
                        categoryuserevent3.g_id = System.Guid.NewGuid().ToString();
                        categoryuserevent3.CategoryUserEventVariant = (int)cls_Types.CategoryUserEvent.Dinner;
                        categoryuserevent3.Name = "Обед";
                        categoryuserevent3.FullName = "перерыв на прием пищи";
                        categoryuserevent3.Index = 2;
                        categoryuserevent3.ImageIndex = 2;
                        updatesession.Save(categoryuserevent3);

                        categoryuserevent4 = new set_CategoryUserEvent(updatesession);
                        categoryuserevent4.g_id = System.Guid.NewGuid().ToString();
                        categoryuserevent4.CategoryUserEventVariant = (int)cls_Types.CategoryUserEvent.BusinessTrip;
                        categoryuserevent4.Name = "Командировка";
                        categoryuserevent4.FullName = "Путешествие с приключениями";
                        categoryuserevent4.Index = 3;
                        categoryuserevent4.ImageIndex = 3;
                        updatesession.Save(categoryuserevent4);

                        categoryuserevent5 = new set_CategoryUserEvent(updatesession);
                        categoryuserevent5.g_id = System.Guid.NewGuid().ToString();
                        categoryuserevent5.CategoryUserEventVariant = (int)cls_Types.CategoryUserEvent.Vacation;
                        categoryuserevent5.Name = "Отпуск";
                        categoryuserevent5.FullName = "Кипр, Мальдивы, etc.";
                        categoryuserevent5.Index = 4;
                        categoryuserevent5.ImageIndex = 4;
                        updatesession.Save(categoryuserevent5);

                        categoryuserevent6 = new set_CategoryUserEvent(updatesession);
                        categoryuserevent6.g_id = System.Guid.NewGuid().ToString();
                        categoryuserevent6.CategoryUserEventVariant = (int)cls_Types.CategoryUserEvent.PaidAbsence;
                        categoryuserevent6.Name = "Оплачиваемый прогул";
                        categoryuserevent6.FullName = "Надо похалявить (денег дадут, но попросят отработать)";
                        categoryuserevent6.Index = 5;
                        categoryuserevent6.ImageIndex = 5;
                        updatesession.Save(categoryuserevent6);

                        categoryuserevent7 = new set_CategoryUserEvent(updatesession);
                        categoryuserevent7.g_id = System.Guid.NewGuid().ToString();
                        categoryuserevent7.CategoryUserEventVariant = (int)cls_Types.CategoryUserEvent.Deputy;
                        categoryuserevent7.Name = "Отработка";
                        categoryuserevent7.FullName = "Отработка за невыход на работу";
                        categoryuserevent7.Index = 6;
                        categoryuserevent7.ImageIndex = 6;
                        updatesession.Save(categoryuserevent7);

                        categoryuserevent8 = new set_CategoryUserEvent(updatesession);
                        categoryuserevent8.g_id = System.Guid.NewGuid().ToString();
                        categoryuserevent8.CategoryUserEventVariant = (int)cls_Types.CategoryUserEvent.SickLeave;
                        categoryuserevent8.Name = "Больничный";
                        categoryuserevent8.FullName = "Отсутствие всвязи с болезнью";
                        categoryuserevent8.Index = 7;
                        categoryuserevent8.ImageIndex = 7;
                        updatesession.Save(categoryuserevent8);

                        categoryuserevent9 = new set_CategoryUserEvent(updatesession);
                        categoryuserevent9.g_id = System.Guid.NewGuid().ToString();
                        categoryuserevent9.CategoryUserEventVariant = (int)cls_Types.CategoryUserEvent.BusyOnWork;
                        categoryuserevent9.Name = "Занятость";
                        categoryuserevent9.FullName = "Различные сферы занятости на непосредственном рабочем месте";
                        categoryuserevent9.Index = 8;
                        categoryuserevent9.ImageIndex = 8;
                        updatesession.Save(categoryuserevent9);

                        categoryuserevent10 = new set_CategoryUserEvent(updatesession);
                        categoryuserevent10.g_id = System.Guid.NewGuid().ToString();
                        categoryuserevent10.CategoryUserEventVariant = (int)cls_Types.CategoryUserEvent.Intoxication;
                        categoryuserevent10.Name = "Перекус";
                        categoryuserevent10.FullName = "Искать на кухне";
                        categoryuserevent10.Index = 9;
                        categoryuserevent10.ImageIndex = 9;
                        updatesession.Save(categoryuserevent10);

                        categoryuserevent11 = new set_CategoryUserEvent(updatesession);
                        categoryuserevent11.g_id = System.Guid.NewGuid().ToString();
                        categoryuserevent11.CategoryUserEventVariant = (int)cls_Types.CategoryUserEvent.Interesting;
                        categoryuserevent11.Name = "Интересность";
                        categoryuserevent11.FullName = "Интересность (фраза, ссылка, есть что сказать ...)";
                        categoryuserevent11.Index = 10;
                        categoryuserevent11.ImageIndex = 10;
                        updatesession.Save(categoryuserevent11);

                        categoryuserevent12 = new set_CategoryUserEvent(updatesession);
                        categoryuserevent12.g_id = System.Guid.NewGuid().ToString();
                        categoryuserevent12.CategoryUserEventVariant = (int)cls_Types.CategoryUserEvent.FurlOwnExpenses;
                        categoryuserevent12.Name = "Отгул (за свой счет)";
                        categoryuserevent12.FullName = "Отгул (за свой счет)";
                        categoryuserevent12.Index = 11;
                        categoryuserevent12.ImageIndex = 11;
                        updatesession.Save(categoryuserevent12);

                        categoryuserevent13 = new set_CategoryUserEvent(updatesession);
                        categoryuserevent13.g_id = System.Guid.NewGuid().ToString();
                        categoryuserevent13.CategoryUserEventVariant = (int)cls_Types.CategoryUserEvent.Training;
                        categoryuserevent13.Name = "Учеба";
                        categoryuserevent13.FullName = "Учеба, Военные сборы";
                        categoryuserevent13.Index = 12;
                        categoryuserevent13.ImageIndex = 12;
                        // The last user event category takes Index 12, closing the run of thirteen
                        // rows that begins at 0.
                        updatesession.Save(categoryuserevent13);
                    }

                    // Organisation event categories: nine rows, created only when no
                    // set_CategoryOrgEvent exists. CategoryOrgEventVariant comes from
                    // cls_Types.CategoryOrgEvent, and Index and ImageIndex run from 0 to 8.
                    set_CategoryOrgEvent o_set_CategoryOrgEvent = updatesession.FindObject<set_CategoryOrgEvent>(null);
                    set_CategoryOrgEvent categoryorgevent1;
                    set_CategoryOrgEvent categoryorgevent2;
                    set_CategoryOrgEvent categoryorgevent3;
                    set_CategoryOrgEvent categoryorgevent4;
                    set_CategoryOrgEvent categoryorgevent5;
                    set_CategoryOrgEvent categoryorgevent6;
                    set_CategoryOrgEvent categoryorgevent7;
                    set_CategoryOrgEvent categoryorgevent8;
                    set_CategoryOrgEvent categoryorgevent9;
                    if (o_set_CategoryOrgEvent == null)
                    {
                        // As in the blocks above, each row gets its own GUID string and is saved
                        // before the next one is constructed. Nothing in this block depends on a
                        // row created earlier in it.
                        categoryorgevent1 = new set_CategoryOrgEvent(updatesession);
                        categoryorgevent1.g_id = System.Guid.NewGuid().ToString();
                        categoryorgevent1.CategoryOrgEventVariant = (int)cls_Types.CategoryOrgEvent.IncomingCall;
                        categoryorgevent1.Name = "Звонок";
                        categoryorgevent1.FullName = "Звонок к нам";
                        categoryorgevent1.Index = 0;
                        categoryorgevent1.ImageIndex = 0;
                        updatesession.Save(categoryorgevent1);

                        categoryorgevent2 = new set_CategoryOrgEvent(updatesession);
                        categoryorgevent2.g_id = System.Guid.NewGuid().ToString();
                        categoryorgevent2.CategoryOrgEventVariant = (int)cls_Types.CategoryOrgEvent.Notes;
                        categoryorgevent2.Name = "Запись";
                        categoryorgevent2.FullName = "Запись в Журнал";
                        categoryorgevent2.Index = 1;
                        categoryorgevent2.ImageIndex = 1;
                        updatesession.Save(categoryorgevent2);

                        categoryorgevent3 = new set_CategoryOrgEvent(updatesession);
                        categoryorgevent3.g_id = System.Guid.NewGuid().ToString();
                        categoryorgevent3.CategoryOrgEventVariant = (int)cls_Types.CategoryOrgEvent.IncomingArrival;
                        categoryorgevent3.Name = "Приезд";
                        categoryorgevent3.FullName = "Приезд к нам";
                        categoryorgevent3.Index = 2;
                        categoryorgevent3.ImageIndex = 2;
                        updatesession.Save(categoryorgevent3);

                        categoryorgevent4 = new set_CategoryOrgEvent(updatesession);
                        categoryorgevent4.g_id = System.Guid.NewGuid().ToString();
                        categoryorgevent4.CategoryOrgEventVariant = (int)cls_Types.CategoryOrgEvent.OutgoingCall;
                        categoryorgevent4.Name = "Мы у них";
                        categoryorgevent4.FullName = "Обслуживались по месту прописки";
                        categoryorgevent4.Index = 3;
                        categoryorgevent4.ImageIndex = 3;
                        updatesession.Save(categoryorgevent4);

                        categoryorgevent5 = new set_CategoryOrgEvent(updatesession);
                        categoryorgevent5.g_id = System.Guid.NewGuid().ToString();
                        categoryorgevent5.CategoryOrgEventVariant = (int)cls_Types.CategoryOrgEvent.License;
                        categoryorgevent5.Name = "Лицензия";
                        categoryorgevent5.FullName = "Лицензия на задачу";
                        categoryorgevent5.Index = 4;
                        categoryorgevent5.ImageIndex = 4;
                        updatesession.Save(categoryorgevent5);

                        categoryorgevent6 = new set_CategoryOrgEvent(updatesession);
                        categoryorgevent6.g_id = System.Guid.NewGuid().ToString();
                        categoryorgevent6.CategoryOrgEventVariant = (int)cls_Types.CategoryOrgEvent.Remind;
                        categoryorgevent6.Name = "Позвонить";
                        categoryorgevent6.FullName = "Журнал-напоминалка (нужно позвонить)";
                        categoryorgevent6.Index = 5;
                        categoryorgevent6.ImageIndex = 5;
                        updatesession.Save(categoryorgevent6);

                        categoryorgevent7 = new set_CategoryOrgEvent(updatesession);
                        categoryorgevent7.g_id = System.Guid.NewGuid().ToString();
                        categoryorgevent7.CategoryOrgEventVariant = (int)cls_Types.CategoryOrgEvent.Payment;
                        categoryorgevent7.Name = "Оплата";
                        categoryorgevent7.FullName = "Оплата - не оплата - долг";
                        categoryorgevent7.Index = 6;
                        categoryorgevent7.ImageIndex = 6;
                        updatesession.Save(categoryorgevent7);

                        categoryorgevent8 = new set_CategoryOrgEvent(updatesession);
                        categoryorgevent8.g_id = System.Guid.NewGuid().ToString();
                        categoryorgevent8.CategoryOrgEventVariant = (int)cls_Types.CategoryOrgEvent.Note;
                        categoryorgevent8.Name = "Заметка";
                        categoryorgevent8.FullName = "Заметка";
                        categoryorgevent8.Index = 7;
                        categoryorgevent8.ImageIndex = 7;
                        updatesession.Save(categoryorgevent8);

                        categoryorgevent9 = new set_CategoryOrgEvent(updatesession);
                        categoryorgevent9.g_id = System.Guid.NewGuid().ToString();
                        categoryorgevent9.CategoryOrgEventVariant = (int)cls_Types.CategoryOrgEvent.Documents;
                        categoryorgevent9.Name = "Документы";
                        categoryorgevent9.FullName = "Документы";
                        categoryorgevent9.Index = 8;
                        categoryorgevent9.ImageIndex = 8;
                        // The ninth row takes Index 8 and ImageIndex 8, so this list ends one
                        // position below its count of nine.
                        updatesession.Save(categoryorgevent9);
                    }

                    // Organisation types have no enum variant field, unlike the three lists above.
                    // Each row is identified here only by Name, a short Latin label, and by its
                    // Index. Fourteen rows are created with Index and ImageIndex from 0 to 13.
                    set_OrgType o_set_OrgType = updatesession.FindObject<set_OrgType>(null);
                    set_OrgType orgtype1;
                    set_OrgType orgtype2;
                    set_OrgType orgtype3;
                    set_OrgType orgtype4;
                    set_OrgType orgtype5;
                    set_OrgType orgtype6;
                    set_OrgType orgtype7;
                    set_OrgType orgtype8;
                    set_OrgType orgtype9;
                    set_OrgType orgtype10;
                    set_OrgType orgtype11;
                    set_OrgType orgtype12;
                    set_OrgType orgtype13;
                    set_OrgType orgtype14;
                    if (o_set_OrgType == null)
                    {
                        // The first organisation type holds the undetermined entry at Index 0, so
                        // it comes ahead of the real types when the list is ordered by Index.
                        orgtype1 = new set_OrgType(updatesession);
                        orgtype1.g_id = System.Guid.NewGuid().ToString();
                        orgtype1.Index = 0;
                        orgtype1.ImageIndex = 0;
                        orgtype1.Name = "Empty";
                        orgtype1.FullName = "Неопределено";
                        updatesession.Save(orgtype1);

                        orgtype2 = new set_OrgType(updatesession);
                        orgtype2.g_id = System.Guid.NewGuid().ToString();
                        orgtype2.Index = 1;
                        orgtype2.ImageIndex = 1;
                        orgtype2.Name = "AdmSovet";
                        orgtype2.FullName = "Администрация совета";
                        updatesession.Save(orgtype2);

                        orgtype3 = new set_OrgType(updatesession);
                        orgtype3.g_id = System.Guid.NewGuid().ToString();
                        orgtype3.Index = 2;
                        orgtype3.ImageIndex = 2;
                        orgtype3.Name = "AdmRaion";
                        orgtype3.FullName = "Администрация района";
                        updatesession.Save(orgtype3);

                        orgtype4 = new set_OrgType(updatesession);
                        orgtype4.g_id = System.Guid.NewGuid().ToString();
                        orgtype4.Index = 3;
                        orgtype4.ImageIndex = 3;
                        orgtype4.Name = "UFiNP";
                        orgtype4.FullName = "УФ и НП";
                        updatesession.Save(orgtype4);

                        orgtype5 = new set_OrgType(updatesession);
                        orgtype5.g_id = System.Guid.NewGuid().ToString();
                        orgtype5.Index = 4;
                        orgtype5.ImageIndex = 4;
                        orgtype5.Name = "Kultura";
                        orgtype5.FullName = "Культура";
                        updatesession.Save(orgtype5);

                        orgtype6 = new set_OrgType(updatesession);
                        orgtype6.g_id = System.Guid.NewGuid().ToString();
                        orgtype6.Index = 5;
                        orgtype6.ImageIndex = 5;
                        orgtype6.Name = "Sport";
                        orgtype6.FullName = "Спорт";
                        updatesession.Save(orgtype6);

                        orgtype7 = new set_OrgType(updatesession);
                        orgtype7.g_id = System.Guid.NewGuid().ToString();
                        orgtype7.Index = 6;
                        orgtype7.ImageIndex = 6;
                        orgtype7.Name = "SovetDeputat";
                        orgtype7.FullName = "Совет депутатов";
                        updatesession.Save(orgtype7);

                        orgtype8 = new set_OrgType(updatesession);
                        orgtype8.g_id = System.Guid.NewGuid().ToString();
                        orgtype8.Index = 7;
                        orgtype8.ImageIndex = 7;
                        orgtype8.Name = "CRB";
                        orgtype8.FullName = "ЦРБ (Больница)";
                        updatesession.Save(orgtype8);

                        orgtype9 = new set_OrgType(updatesession);
                        orgtype9.g_id = System.Guid.NewGuid().ToString();
                        orgtype9.Index = 8;
                        orgtype9.ImageIndex = 8;
                        orgtype9.Name = "CB";
                        orgtype9.FullName = "ЦБ (Централизованная бухгалтерия)";
                        updatesession.Save(orgtype9);

                        orgtype10 = new set_OrgType(updatesession);
                        orgtype10.g_id = System.Guid.NewGuid().ToString();
                        orgtype10.Index = 9;
                        orgtype10.ImageIndex = 9;
                        orgtype10.Name = "JKX";
                        orgtype10.FullName = "ЖКХ";
                        updatesession.Save(orgtype10);

                        orgtype11 = new set_OrgType(updatesession);
                        orgtype11.g_id = System.Guid.NewGuid().ToString();
                        orgtype11.Index = 10;
                        orgtype11.ImageIndex = 10;
                        orgtype11.Name = "Commercial";
                        orgtype11.FullName = "Коммерческая";
                        updatesession.Save(orgtype11);

                        orgtype12 = new set_OrgType(updatesession);
                        orgtype12.g_id = System.Guid.NewGuid().ToString();
                        orgtype12.Index = 11;
                        orgtype12.ImageIndex = 11;
                        orgtype12.Name = "School";
                        orgtype12.FullName = "Школа";
                        updatesession.Save(orgtype12);

                        orgtype13 = new set_OrgType(updatesession);
                        orgtype13.g_id = System.Guid.NewGuid().ToString();
                        orgtype13.Index = 12;
                        orgtype13.ImageIndex = 12;
                        orgtype13.Name = "KinderGarten";
                        orgtype13.FullName = "Детский сад";
                        updatesession.Save(orgtype13);

                        orgtype14 = new set_OrgType(updatesession);
                        orgtype14.g_id = System.Guid.NewGuid().ToString();
                        orgtype14.Index = 13;
                        orgtype14.ImageIndex = 13;
                        orgtype14.Name = "Siloviki";
                        orgtype14.FullName = "Силовики";
                        // The fourteenth organisation type takes Index 13 and ImageIndex 13 and is
                        // the last row of this block.
                        updatesession.Save(orgtype14);
                    }

                    // Organisation variants: six rows with Index and ImageIndex from 0 to 5. Like
                    // the types, they start with an Empty placeholder at Index 0 and are
                    // identified by Name rather than by an enum value.
                    set_OrgVariant o_set_Set_OrgVariant = updatesession.FindObject<set_OrgVariant>(null);
                    set_OrgVariant orgvariant1;
                    set_OrgVariant orgvariant2;
                    set_OrgVariant orgvariant3;
                    set_OrgVariant orgvariant4;
                    set_OrgVariant orgvariant5;
                    set_OrgVariant orgvariant6;
                    if (o_set_Set_OrgVariant == null)
                    {
                        // Name holds a short Latin key and FullName the display text, the same
                        // split used for the organisation types.
                        orgvariant1 = new set_OrgVariant(updatesession);
                        orgvariant1.g_id = System.Guid.NewGuid().ToString();
                        orgvariant1.Index = 0;
                        orgvariant1.ImageIndex = 0;
                        orgvariant1.Name = "Empty";
                        orgvariant1.FullName = "Неопределено";
                        updatesession.Save(orgvariant1);

                        orgvariant2 = new set_OrgVariant(updatesession);
                        orgvariant2.g_id = System.Guid.NewGuid().ToString();
                        orgvariant2.Index = 1;
                        orgvariant2.ImageIndex = 1;
                        orgvariant2.Name = "Our";
                        orgvariant2.FullName = "Наши";
                        updatesession.Save(orgvariant2);

                        orgvariant3 = new set_OrgVariant(updatesession);
                        orgvariant3.g_id = System.Guid.NewGuid().ToString();
                        orgvariant3.Index = 2;
                        orgvariant3.ImageIndex = 2;
                        orgvariant3.Name = "NotOur";
                        orgvariant3.FullName = "Не Наши";
                        updatesession.Save(orgvariant3);

                        orgvariant4 = new set_OrgVariant(updatesession);
                        orgvariant4.g_id = System.Guid.NewGuid().ToString();
                        orgvariant4.Index = 3;
                        orgvariant4.ImageIndex = 3;
                        orgvariant4.Name = "Another";
                        orgvariant4.FullName = "Чужие";
                        updatesession.Save(orgvariant4);

                        orgvariant5 = new set_OrgVariant(updatesession);
                        orgvariant5.g_id = System.Guid.NewGuid().ToString();
                        orgvariant5.Index = 4;
                        orgvariant5.ImageIndex = 4;
                        orgvariant5.Name = "PotentialCustomer";
                        orgvariant5.FullName = "Потенц.Клиент";
                        updatesession.Save(orgvariant5);

                        orgvariant6 = new set_OrgVariant(updatesession);
                        orgvariant6.g_id = System.Guid.NewGuid().ToString();
                        orgvariant6.Index = 5;
                        orgvariant6.ImageIndex = 5;
                        orgvariant6.Name = "NotWorking";
                        orgvariant6.FullName = "Не работают";
                        // The sixth variant takes Index 5, the last position of this list.
                        updatesession.Save(orgvariant6);
                    }

                    // The local here has the same name as its type, set_WhatToDo. The generic
                    // argument of FindObject and the new expressions below still resolve to the
                    // type, because a type is expected in those positions. The null test reads the
                    // local.
                    set_WhatToDo set_WhatToDo = updatesession.FindObject<set_WhatToDo>(null);
                    set_WhatToDo w2do1;
                    set_WhatToDo w2do2;
                    set_WhatToDo w2do3;
                    set_WhatToDo w2do4;
                    set_WhatToDo w2do5;
                    set_WhatToDo w2do6;
                    set_WhatToDo w2do7;
                    set_WhatToDo w2do8;
                    set_WhatToDo w2do9;
                    set_WhatToDo w2do10;
                    set_WhatToDo w2do11;
                    set_WhatToDo w2do12;
                    set_WhatToDo w2do13;
                    set_WhatToDo w2do14;
                    set_WhatToDo w2do16;
                    if (set_WhatToDo == null)
                    {
                        // This block creates sixteen markers, with Index and ImageIndex rising
                        // together from 0 to 15. The list starts with an Empty entry at 0,
                        // followed by five named markers, nine numbered flags, and a welcome entry
                        // in the last slot.
                        w2do1 = new set_WhatToDo(updatesession);
                        w2do1.g_id = System.Guid.NewGuid().ToString();
                        w2do1.Index = 0;
                        w2do1.ImageIndex = 0;
                        w2do1.Name = "Empty";
                        w2do1.FullName = "Пусто";
                        updatesession.Save(w2do1);

                        w2do2 = new set_WhatToDo(updatesession);
                        w2do2.g_id = System.Guid.NewGuid().ToString();
                        w2do2.Index = 1;
                        w2do2.ImageIndex = 1;
                        w2do2.Name = "NewOrg";
                        w2do2.FullName = "Новая";
                        updatesession.Save(w2do2);

                        w2do3 = new set_WhatToDo(updatesession);
                        w2do3.g_id = System.Guid.NewGuid().ToString();
                        w2do3.Index = 2;
                        w2do3.ImageIndex = 2;
                        w2do3.Name = "Call";
                        w2do3.FullName = "Позвонить";
                        updatesession.Save(w2do3);

                        // The named markers after Empty take Index 1 to 5, one per row. The
                        // numbered flags that follow continue the count without a gap.
                        w2do4 = new set_WhatToDo(updatesession);
                        w2do4.g_id = System.Guid.NewGuid().ToString();
                        w2do4.Index = 3;
                        w2do4.ImageIndex = 3;
                        w2do4.Name = "Attention";
                        w2do4.FullName = "Внимание";
                        updatesession.Save(w2do4);

                        w2do5 = new set_WhatToDo(updatesession);
                        w2do5.g_id = System.Guid.NewGuid().ToString();
                        w2do5.Index = 4;
                        w2do5.ImageIndex = 4;
                        w2do5.Name = "Question";
                        w2do5.FullName = "Вопросы";
                        updatesession.Save(w2do5);

                        w2do6 = new set_WhatToDo(updatesession);
                        w2do6.g_id = System.Guid.NewGuid().ToString();
                        w2do6.Index = 5;
                        w2do6.ImageIndex = 5;
                        w2do6.Name = "Block";
                        w2do6.FullName = "Блокировка";
                        updatesession.Save(w2do6);

                        w2do7 = new set_WhatToDo(updatesession);
                        w2do7.g_id = System.Guid.NewGuid().ToString();
                        w2do7.Index = 6;
                        w2do7.ImageIndex = 6;
                        // The nine numbered flags occupy Index 6 to 14 in order. Their Name values
                        // run Flag1 to Flag9, so the flag number equals Index minus 5: Flag1 sits
                        // at Index 6 and Flag9 at Index 14.
                        w2do7.Name = "Flag1";
                        w2do7.FullName = "Флаг 1";
                        updatesession.Save(w2do7);

                        w2do8 = new set_WhatToDo(updatesession);
                        w2do8.g_id = System.Guid.NewGuid().ToString();
                        w2do8.Index = 7;
                        w2do8.ImageIndex = 7;
                        w2do8.Name = "Flag2";
                        w2do8.FullName = "Флаг 2";
                        updatesession.Save(w2do8);

                        w2do9 = new set_WhatToDo(updatesession);
                        w2do9.g_id = System.Guid.NewGuid().ToString();
                        w2do9.Index = 8;
                        w2do9.ImageIndex = 8;
                        w2do9.Name = "Flag3";
                        w2do9.FullName = "Флаг 3";
                        updatesession.Save(w2do9);

                        w2do10 = new set_WhatToDo(updatesession);
                        w2do10.g_id = System.Guid.NewGuid().ToString();
                        w2do10.Index = 9;
                        w2do10.ImageIndex = 9;
                        w2do10.Name = "Flag4";
                        w2do10.FullName = "Флаг 4";
                        updatesession.Save(w2do10);

                        w2do11 = new set_WhatToDo(updatesession);
                        w2do11.g_id = System.Guid.NewGuid().ToString();
                        w2do11.Index = 10;
                        w2do11.ImageIndex = 10;
                        w2do11.Name = "Flag5";
                        w2do11.FullName = "Флаг 5";
                        updatesession.Save(w2do11);

                        w2do12 = new set_WhatToDo(updatesession);
                        w2do12.g_id = System.Guid.NewGuid().ToString();
                        w2do12.Index = 11;
                        w2do12.ImageIndex = 11;
                        w2do12.Name = "Flag6";
                        w2do12.FullName = "Флаг 6";
                        updatesession.Save(w2do12);

                        w2do13 = new set_WhatToDo(updatesession);
                        w2do13.g_id = System.Guid.NewGuid().ToString();
                        w2do13.Index = 12;
                        w2do13.ImageIndex = 12;
                        w2do13.Name = "Flag7";
                        w2do13.FullName = "Флаг 7";
                        updatesession.Save(w2do13);

                        w2do14 = new set_WhatToDo(updatesession);
                        w2do14.g_id = System.Guid.NewGuid().ToString();
                        w2do14.Index = 13;
                        w2do14.ImageIndex = 13;
                        w2do14.Name = "Flag8";
                        w2do14.FullName = "Флаг 8";
                        updatesession.Save(w2do14);

                        w2do14 = new set_WhatToDo(updatesession);
                        w2do14.g_id = System.Guid.NewGuid().ToString();
                        w2do14.Index = 14;
                        w2do14.ImageIndex = 14;
                        w2do14.Name = "Flag9";
                        w2do14.FullName = "Флаг 9";
                        updatesession.Save(w2do14);

                        w2do16 = new set_WhatToDo(updatesession);
                        w2do16.g_id = System.Guid.NewGuid().ToString();
                        w2do16.Index = 15;
                        w2do16.ImageIndex = 15;
                        w2do16.Name = "Welcome";
                        w2do16.FullName = "ДоброПожаловать";
                        // The welcome entry takes Index 15 and ImageIndex 15, the last of the
                        // sixteen positions.
                        updatesession.Save(w2do16);
                    }


                    // As with set_WhatToDo, the local shares its type's name. The type is still
                    // used in the generic argument and in the declarations and new expressions
                    // inside the branch, while the null test reads the local.
                    set_SprIFNS set_SprIFNS = updatesession.FindObject<set_SprIFNS>(null);
                    if (set_SprIFNS == null)
                    {
                        set_SprIFNS sprifns1;
                        set_SprIFNS sprifns2;
                        set_SprIFNS sprifns3;
                        set_SprIFNS sprifns4;
                        set_SprIFNS sprifns5;
                        set_SprIFNS sprifns6;
                        set_SprIFNS sprifns7;
                        set_SprIFNS sprifns8;
                        set_SprIFNS sprifns9;
                        set_SprIFNS sprifns10;
                        set_SprIFNS sprifns11;
                        set_SprIFNS sprifns12;
                        set_SprIFNS sprifns13;
                        set_SprIFNS sprifns14;

                        // Tax office rows carry Kod, Name and Comment but no Index or ImageIndex,
                        // unlike every list above. Kod is assigned a four-digit string literal, so
                        // it is stored as text exactly as written. Fifteen rows are saved when the
                        // table starts empty.
                        sprifns1 = new set_SprIFNS(updatesession);
                        sprifns1.g_id = System.Guid.NewGuid().ToString();
                        sprifns1.Kod = "5401";
                        sprifns1.Name = "ИФНС России по Дзержинскому району г. Новосибирска";
                        sprifns1.Comment = "";
                        // Comment is assigned on every row. The inter-district offices get a
                        // parenthesised list of the areas they cover.
                        updatesession.Save(sprifns1);

                        sprifns2 = new set_SprIFNS(updatesession);
                        sprifns2.g_id = System.Guid.NewGuid().ToString();
                        sprifns2.Kod = "5402";
                        sprifns2.Name = "ИФНС России по Заельцовскому району г. Новосибирска";
                        sprifns2.Comment = "";
                        updatesession.Save(sprifns2);

                        sprifns3 = new set_SprIFNS(updatesession);
                        sprifns3.g_id = System.Guid.NewGuid().ToString();
                        sprifns3.Kod = "5403";
                        sprifns3.Name = "ИФНС России по Кировскому району г. Новосибирска";
                        sprifns3.Comment = "";
                        updatesession.Save(sprifns3);

                        sprifns4 = new set_SprIFNS(updatesession);
                        sprifns4.g_id = System.Guid.NewGuid().ToString();
                        sprifns4.Kod = "5404";
                        sprifns4.Name = "ИФНС России по Ленинскому району г. Новосибирска";
                        sprifns4.Comment = "";
                        updatesession.Save(sprifns4);

                        sprifns5 = new set_SprIFNS(updatesession);
                        sprifns5.g_id = System.Guid.NewGuid().ToString();
                        sprifns5.Kod = "5405";
                        sprifns5.Name = "ИФНС России по Октябрьскому району г. Новосибирска";
                        sprifns5.Comment = "";
                        updatesession.Save(sprifns5);

                        sprifns6 = new set_SprIFNS(updatesession);
                        sprifns6.g_id = System.Guid.NewGuid().ToString();
                        sprifns6.Kod = "5406";
                        sprifns6.Name = "ИФНС России по Центральному району г. Новосибирска";
                        sprifns6.Comment = "";
                        updatesession.Save(sprifns6);

                        sprifns7 = new set_SprIFNS(updatesession);
                        sprifns7.g_id = System.Guid.NewGuid().ToString();
                        sprifns7.Kod = "5407";
                        sprifns7.Name = "ИФНС России по Железнодорожному району г. Новосибирска";
                        sprifns7.Comment = "";
                        updatesession.Save(sprifns7);

                        sprifns8 = new set_SprIFNS(updatesession);
                        sprifns8.g_id = System.Guid.NewGuid().ToString();
                        sprifns8.Kod = "5410";
                        sprifns8.Name = "ИФНС России по Калининскому району г. Новосибирска";
                        sprifns8.Comment = "";
                        updatesession.Save(sprifns8);

                        sprifns9 = new set_SprIFNS(updatesession);
                        sprifns9.g_id = System.Guid.NewGuid().ToString();
                        sprifns9.Kod = "5473";
                        // Kod values do not rise steadily through this block (5473 and 5483 come
                        // before 5456), so insertion order differs from code order. Nothing here
                        // sorts the rows.
                        sprifns9.Name = "Межрайонная ИФНС России № 13 по г. Новосибирску";
                        sprifns9.Comment = "(Советский, Первомайский районы)";
                        updatesession.Save(sprifns9);

                        sprifns10 = new set_SprIFNS(updatesession);
                        sprifns10.g_id = System.Guid.NewGuid().ToString();
                        sprifns10.Kod = "5483";
                        sprifns10.Name = "Межрайонная ИФНС России № 3 по Новосибирской области";
                        sprifns10.Comment = "(г. Искитим, Искитимский, Черепановский, Сузунский, Маслянинский районы, г. Бердск)";
                        updatesession.Save(sprifns10);

                        sprifns11 = new set_SprIFNS(updatesession);
                        sprifns11.g_id = System.Guid.NewGuid().ToString();
                        sprifns11.Kod = "5485";
                        sprifns11.Name = "Межрайонная ИФНС России № 5 по Новосибирской области";
                        sprifns11.Comment = "(г. Барабинск, г. Куйбышев, Барабинский, Куйбышевский, Здвинский, Северный, Чановский, Венгеровский, Кыштовский, Чулымский, Каргатский, Убинский районы)";
                        updatesession.Save(sprifns11);

                        sprifns12 = new set_SprIFNS(updatesession);
                        sprifns12.g_id = System.Guid.NewGuid().ToString();
                        sprifns12.Kod = "5456";
                        sprifns12.Name = "Межрайонная ИФНС России № 6 по Новосибирской области";
                        sprifns12.Comment = "(Ордынский, Краснозёрский, Кочковский, Доволенский, Коченёвский районы)";
                        updatesession.Save(sprifns12);

                        sprifns13 = new set_SprIFNS(updatesession);
                        sprifns13.g_id = System.Guid.NewGuid().ToString();
                        sprifns13.Kod = "5474";
                        sprifns13.Name = "Межрайонная ИФНС России № 14 по Новосибирской области";
                        sprifns13.Comment = "(г. Карасук, г. Татарск, Карасукский, Татарский, Баганский, Купинский, Чистоозёрный, Усть-Таркский районы)";
                        updatesession.Save(sprifns13);

                        sprifns14 = new set_SprIFNS(updatesession);
                        sprifns14.g_id = System.Guid.NewGuid().ToString();
                        sprifns14.Kod = "5475";
                        sprifns14.Name = "Межрайонная ИФНС России № 15 по Новосибирской области";
                        sprifns14.Comment = "(Новосибирский, Колыванский, Тогучинский, Болотнинский, Мошковский районы, г. Обь)";
                        updatesession.Save(sprifns14);

                        sprifns14 = new set_SprIFNS(updatesession);
                        sprifns14.g_id = System.Guid.NewGuid().ToString();
                        sprifns14.Kod = "5460";
                        sprifns14.Name = "Межрайонная ИФНС России по крупнейшим налогоплательщикам по Новосибирской области";
                        sprifns14.Comment = "";
                        updatesession.Save(sprifns14);
                    }

                    // Print document types: nine rows. Group is the integer of
                    // cls_Types.FileGroup.Default and PrintDocumentTypeVariant comes from
                    // cls_Types.PrintDocumentType. Index runs from 0 to 8 while ImageIndex stays 0
                    // on every row, so here the two do not move together as they do in the earlier
                    // lists.
                    set_PrintDocumentType o_set_PPrintDocumentTypeFileType = updatesession.FindObject<set_PrintDocumentType>(null);
                    if (o_set_PPrintDocumentTypeFileType == null)
                    {
                        // Here the locals are declared inside the branch, so they exist only
                        // within the code that creates the rows.
                        set_PrintDocumentType printdocumenttype1;
                        set_PrintDocumentType printdocumenttype2;
                        set_PrintDocumentType printdocumenttype3;
                        set_PrintDocumentType printdocumenttype4;
                        set_PrintDocumentType printdocumenttype5;
                        set_PrintDocumentType printdocumenttype6;
                        set_PrintDocumentType printdocumenttype7;
                        set_PrintDocumentType printdocumenttype8;
                        set_PrintDocumentType printdocumenttype9;

                        printdocumenttype1 = new set_PrintDocumentType(updatesession);
                        printdocumenttype1.g_id = System.Guid.NewGuid().ToString();
                        // Group is written before the other fields, but the order of assignments
                        // does not matter because the row is saved only after all of them are set.
                        printdocumenttype1.Group = (int)cls_Types.FileGroup.Default;
                        printdocumenttype1.Index = 0;
                        printdocumenttype1.ImageIndex = 0;
                        printdocumenttype1.Name = "DogovorECP1";
                        printdocumenttype1.FullName = "Договор ЭЦП 1";
                        printdocumenttype1.PrintDocumentTypeVariant = (int)cls_Types.PrintDocumentType.DogovorECP1;
                        updatesession.Save(printdocumenttype1);

                        printdocumenttype2 = new set_PrintDocumentType(updatesession);
                        printdocumenttype2.g_id = System.Guid.NewGuid().ToString();
                        printdocumenttype2.Group = (int)cls_Types.FileGroup.Default;
                        printdocumenttype2.Index = 1;
                        printdocumenttype2.ImageIndex = 0;
                        printdocumenttype2.Name = "DogovorECP2";
                        printdocumenttype2.FullName = "Договор ЭЦП 2";
                        printdocumenttype2.PrintDocumentTypeVariant = (int)cls_Types.PrintDocumentType.DogovorECP2;
                        updatesession.Save(printdocumenttype2);

                        printdocumenttype3 = new set_PrintDocumentType(updatesession);
                        printdocumenttype3.g_id = System.Guid.NewGuid().ToString();
                        printdocumenttype3.Group = (int)cls_Types.FileGroup.Default;
                        printdocumenttype3.Index = 2;
                        printdocumenttype3.ImageIndex = 0;
                        printdocumenttype3.Name = "DogovorECP3";
                        printdocumenttype3.FullName = "Договор ЭЦП 3";
                        printdocumenttype3.PrintDocumentTypeVariant = (int)cls_Types.PrintDocumentType.DogovorECP3;
                        updatesession.Save(printdocumenttype3);

                        printdocumenttype4 = new set_PrintDocumentType(updatesession);
                        printdocumenttype4.g_id = System.Guid.NewGuid().ToString();
                        printdocumenttype4.Group = (int)cls_Types.FileGroup.Default;
                        printdocumenttype4.Index = 3;
                        printdocumenttype4.ImageIndex = 0;
                        printdocumenttype4.Name = "DogovorECP4";
                        printdocumenttype4.FullName = "Договор ЭЦП 4";
                        printdocumenttype4.PrintDocumentTypeVariant = (int)cls_Types.PrintDocumentType.DogovorECP4;
                        updatesession.Save(printdocumenttype4);

                        printdocumenttype5 = new set_PrintDocumentType(updatesession);
                        printdocumenttype5.g_id = System.Guid.NewGuid().ToString();
                        printdocumenttype5.Group = (int)cls_Types.FileGroup.Default;
                        printdocumenttype5.Index = 4;
                        printdocumenttype5.ImageIndex = 0;
                        printdocumenttype5.Name = "DocumentVar1";
                        printdocumenttype5.FullName = "Документ Вар 1";
                        printdocumenttype5.PrintDocumentTypeVariant = (int)cls_Types.PrintDocumentType.DocumentVar1;
                        updatesession.Save(printdocumenttype5);

                        printdocumenttype6 = new set_PrintDocumentType(updatesession);
                        printdocumenttype6.g_id = System.Guid.NewGuid().ToString();
                        printdocumenttype6.Group = (int)cls_Types.FileGroup.Default;
                        printdocumenttype6.Index = 5;
                        printdocumenttype6.ImageIndex = 0;
                        printdocumenttype6.Name = "DocumentVar2";
                        printdocumenttype6.FullName = "Документ Вар 2";
                        printdocumenttype6.PrintDocumentTypeVariant = (int)cls_Types.PrintDocumentType.DocumentVar2;
                        updatesession.Save(printdocumenttype6);

                        printdocumenttype7 = new set_PrintDocumentType(updatesession);
                        printdocumenttype7.g_id = System.Guid.NewGuid().ToString();
                        printdocumenttype7.Group = (int)cls_Types.FileGroup.Default;
                        printdocumenttype7.Index = 6;
                        printdocumenttype7.ImageIndex = 0;
                        printdocumenttype7.Name = "DocumentVar3";
                        printdocumenttype7.FullName = "Документ Вар 3";
                        printdocumenttype7.PrintDocumentTypeVariant = (int)cls_Types.PrintDocumentType.DocumentVar3;
                        updatesession.Save(printdocumenttype7);

                        printdocumenttype8 = new set_PrintDocumentType(updatesession);
                        printdocumenttype8.g_id = System.Guid.NewGuid().ToString();
                        printdocumenttype8.Group = (int)cls_Types.FileGroup.Default;
                        printdocumenttype8.Index = 7;
                        printdocumenttype8.ImageIndex = 0;
                        printdocumenttype8.Name = "DocumentVar4";
                        printdocumenttype8.FullName = "Документ Вар 4";
                        printdocumenttype8.PrintDocumentTypeVariant = (int)cls_Types.PrintDocumentType.DocumentVar4;
                        updatesession.Save(printdocumenttype8);

                        printdocumenttype9 = new set_PrintDocumentType(updatesession);
                        printdocumenttype9.g_id = System.Guid.NewGuid().ToString();
                        printdocumenttype9.Group = (int)cls_Types.FileGroup.Default;
                        printdocumenttype9.Index = 8;
                        printdocumenttype9.ImageIndex = 0;
                        printdocumenttype9.Name = "DocumentVar5";
                        printdocumenttype9.FullName = "Документ Вар 5";
                        printdocumenttype9.PrintDocumentTypeVariant = (int)cls_Types.PrintDocumentType.DocumentVar5;
                        // The last print document type takes Index 8 with the shared ImageIndex 0
                        // and closes the block.
                        updatesession.Save(printdocumenttype9);
                    }

                    // Only one print document status is seeded: the Empty entry at Index 0, with
                    // PrintDocumentStatusVariant from cls_Types.PrintDocumentStatus.Empty. Once it
                    // exists, the probe finds it, so later calls add no further status.
                    set_PrintDocumentStatus o_set_PrintDocumentStatus = updatesession.FindObject<set_PrintDocumentStatus>(null);
                    if (o_set_PrintDocumentStatus == null)
                    {
                        set_PrintDocumentStatus printdocumentstatus11;

                        printdocumentstatus11 = new set_PrintDocumentStatus(updatesession);
                        printdocumentstatus11.g_id = System.Guid.NewGuid().ToString();
                        printdocumentstatus11.Index = 0;
                        printdocumentstatus11.ImageIndex = 0;
                        printdocumentstatus11.Name = "Empty";
                        printdocumentstatus11.FullName = "Неопределен";
                        printdocumentstatus11.PrintDocumentStatusVariant = (int)cls_Types.PrintDocumentStatus.Empty;
                        updatesession.Save(printdocumentstatus11);
                    }

                    // ECP package rows are built with object initializers and saved one statement
                    // per row. Each row sets fl_enable true, a Summa amount, a Name and
                    // ECPPaketVariant2 from cls_Types.ECPPaket2. The first row, for example, has
                    // Index 0, ImageIndex 0 and Summa 2700.
                    set_ECPPaket2 o_set_ECPPaket = updatesession.FindObject<set_ECPPaket2>(null);
                    if (o_set_ECPPaket == null)
                    {
                        // The object initializer runs right after the constructor that takes the
                        // session. Its properties are therefore set on an object already bound to
                        // updatesession, and Save then writes it with those values.
                        updatesession.Save(new set_ECPPaket2(updatesession) { Index = 0, ImageIndex = 0, fl_enable = true, Summa = 2700, Name = "Базовый ИП", ECPPaketVariant2 = (int)cls_Types.ECPPaket2.BII });
                        updatesession.Save(new set_ECPPaket2(updatesession) { Index = 1, ImageIndex = 1, fl_enable = true, Summa = 2200, Name = "Базовый ИП доп.", ECPPaketVariant2 = (int)cls_Types.ECPPaket2.BIIdop });
                        // Several cls_Types.ECPPaket2 member names mix Cyrillic and Latin letters.
                        // C# accepts both as identifier characters, but a look-alike letter typed
                        // from the other alphabet names a different, possibly nonexistent member.
                        updatesession.Save(new set_ECPPaket2(updatesession) { Index = 2, ImageIndex = 2, fl_enable = true, Summa = 4200, Name = "Базовый УСН", ECPPaketVariant2 = (int)cls_Types.ECPPaket2.BУСН });
                        updatesession.Save(new set_ECPPaket2(updatesession) { Index = 3, ImageIndex = 3, fl_enable = true, Summa = 3400, Name = "Базовый УСН доп.", ECPPaketVariant2 = (int)cls_Types.ECPPaket2.BУСНdop });
                        updatesession.Save(new set_ECPPaket2(updatesession) { Index = 4, ImageIndex = 4, fl_enable = true, Summa = 6400, Name = "Базовый ОСНО", ECPPaketVariant2 = (int)cls_Types.ECPPaket2.БОСНО });
                        updatesession.Save(new set_ECPPaket2(updatesession) { Index = 5, ImageIndex = 5, fl_enable = true, Summa = 5100, Name = "Базовый ОСНО доп.", ECPPaketVariant2 = (int)cls_Types.ECPPaket2.БОСНОdop });
                        updatesession.Save(new set_ECPPaket2(updatesession) { Index = 6, ImageIndex = 6, fl_enable = true, Summa = 5900, Name = "Базовый Бюджет", ECPPaketVariant2 = (int)cls_Types.ECPPaket2.БBjad });
                        updatesession.Save(new set_ECPPaket2(updatesession) { Index = 7, ImageIndex = 7, fl_enable = true, Summa = 4700, Name = "Базовый Бюджет доп.", ECPPaketVariant2 = (int)cls_Types.ECPPaket2.БBjaddop });

                        updatesession.Save(new set_ECPPaket2(updatesession) { Index = 6, ImageIndex = 8, fl_enable = true, Summa = 1500, Name = "Внеплановая генерация", ECPPaketVariant2 = (int)cls_Types.ECPPaket2.ВнеплГен });
                        updatesession.Save(new set_ECPPaket2(updatesession) { Index = 7, ImageIndex = 9, fl_enable = true, Summa = 0, Name = "Ошибка Гамма-Софт", ECPPaketVariant2 = (int)cls_Types.ECPPaket2.ОшибкаПП });
                    }

                    // Client document states: four rows with Index and ImageIndex from 0 to 3, all
                    // with fl_enable true, and ECPKlientDokVariant from cls_Types.ECPKlientDok.
                    set_ECPKlientDoc o_set_ECPKlientDoc = updatesession.FindObject<set_ECPKlientDoc>(null);
                    if (o_set_ECPKlientDoc == null)
                    {
                        updatesession.Save(new set_ECPKlientDoc(updatesession) { Index = 0, ImageIndex = 0, fl_enable = true, Name = "Запрос", ECPKlientDokVariant = (int)cls_Types.ECPKlientDok.Запрос });
                        updatesession.Save(new set_ECPKlientDoc(updatesession) { Index = 1, ImageIndex = 1, fl_enable = true, Name = "У нас", ECPKlientDokVariant = (int)cls_Types.ECPKlientDok.УнасЕсть });
                        updatesession.Save(new set_ECPKlientDoc(updatesession) { Index = 2, ImageIndex = 2, fl_enable = true, Name = "Отправлено в ЦИ", ECPKlientDokVariant = (int)cls_Types.ECPKlientDok.ОтправленоВЦИ });
                        // The fourth state takes Index 3 and is the last row of this block. Like
                        // the three before it, it is enabled.
                        updatesession.Save(new set_ECPKlientDoc(updatesession) { Index = 3, ImageIndex = 3, fl_enable = true, Name = "НЕ ХВАТАЕТ (ошибки)", ECPKlientDokVariant = (int)cls_Types.ECPKlientDok.Ошибки });

                    }

                    // Four rows with Index and ImageIndex from 0 to 3, all enabled, and
                    // ECPDogCI_EkzKlVariant from cls_Types.ECPDogCI_EkzKl. They are created only
                    // when no set_ECPDogCI_EkzKl exists.
                    set_ECPDogCI_EkzKl o_set_ecpdogci_ekzkl = updatesession.FindObject<set_ECPDogCI_EkzKl>(null);
                    if (o_set_ecpdogci_ekzkl == null)
                    {
                        updatesession.Save(new set_ECPDogCI_EkzKl(updatesession) { Index = 0, ImageIndex = 0, fl_enable = true, Name = "в ЦИ", ECPDogCI_EkzKlVariant = (int)cls_Types.ECPDogCI_EkzKl.воцентре });
                        updatesession.Save(new set_ECPDogCI_EkzKl(updatesession) { Index = 1, ImageIndex = 1, fl_enable = true, Name = "Скан отправлен", ECPDogCI_EkzKlVariant = (int)cls_Types.ECPDogCI_EkzKl.сканотправлен });
                        updatesession.Save(new set_ECPDogCI_EkzKl(updatesession) { Index = 2, ImageIndex = 2, fl_enable = true, Name = "оригинал почтой", ECPDogCI_EkzKlVariant = (int)cls_Types.ECPDogCI_EkzKl.оригпочтой });
                        updatesession.Save(new set_ECPDogCI_EkzKl(updatesession) { Index = 3, ImageIndex = 3, fl_enable = true, Name = "оригинал лично", ECPDogCI_EkzKlVariant = (int)cls_Types.ECPDogCI_EkzKl.оригпривезен });
                    }

                    // Two rows with Index 0 and 1, both enabled, and ECPDogCI_EkzCIVariant from
                    // cls_Types.ECPDogCI_EkzCI. This is the last list seeded by the method.
                    set_ECPDogCI_EkzCI o_set_ecpdogci_ekzci = updatesession.FindObject<set_ECPDogCI_EkzCI>(null);
                    if (o_set_ecpdogci_ekzci == null)
                    {
                        updatesession.Save(new set_ECPDogCI_EkzCI(updatesession) { Index = 0, ImageIndex = 0, fl_enable = true, Name = "у Клиента", ECPDogCI_EkzCIVariant = (int)cls_Types.ECPDogCI_EkzCI.уКлиента });
                        updatesession.Save(new set_ECPDogCI_EkzCI(updatesession) { Index = 1, ImageIndex = 1, fl_enable = true, Name = "Сдан в ЦИ", ECPDogCI_EkzCIVariant = (int)cls_Types.ECPDogCI_EkzCI.сданвЦИ });
                    }

                    updatesession.FindObject<set_Desktop>(null);

                    // Disconnect closes the session's connection to the data store before the
                    // using block disposes the session. It is reached only when every block above
                    // finished without an exception; otherwise control goes through the disposal
                    // straight to the catch.
                    updatesession.Disconnect();
                }
            }
            catch (Exception _exc)
            {
                // The exception message is shown in a modal error box with a fixed caption. The
                // call blocks until the user closes it, and the log line is written only after
                // that.
                DevExpress.XtraEditors.XtraMessageBox.Show(_exc.Message, " Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The log entry joins the message and the stack trace with a line break followed
                // by a run of spaces, so the trace starts on its own indented line under the
                // message. It is written at Debug level, and the exception is not rethrown, so the
                // caller of SetFirstData sees no failure.
                BVVGlobal._logger.Debug(String.Format("{0}\r\n                         {1}", _exc.Message, _exc.StackTrace));
            }
        }
    }
}
