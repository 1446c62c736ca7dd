/*
 * Fills a new or upgraded database with the rows the rest of the program expects to find: the
 * organisation, users and access rules, lookup lists, property sections, period settings, licence
 * placeholders, file and report types, and field lists. One session updates the schema first, a
 * second one fills the tables, and a third checks the local region table. Each group of rows is
 * written only when a query finds none of its kind, so a second call adds nothing to those groups.
 * Every call also clears asset holder links that point outside the stored set_Kontragent rows. Any
 * exception stops the remaining steps and is shown and logged.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using System;
using System.Diagnostics;
using System.Media;
using System.Net.Mail;
using System.Windows.Forms;

using log4net.Core;
using AutoUpdaterDotNET;

namespace DalvoTia
{
    public partial class Form1 : RibbonForm
    {
        /// <summary>
        /// Static, so it reads no form state; everything comes from SOLRILIAGlobal, and if oXpo is
        /// not yet set the first call throws and the catch below reports it. The three using blocks
        /// run in a fixed order: the schema update finishes before any seeding query runs, and the
        /// region check comes last.
        /// </summary>
        public static void SetFirstData()
        {
            try
            {
                // This first session is used only for schema work and is disposed before any data
                // is read, so the seeding below runs against tables that already exist.
                using (Session session7 = SOLRILIAGlobal.oXpo.GetSessionSimpleDataLayer())
                {
                    // XPO's CreateObjectTypeRecords registers the persistent classes in its object
                    // type table, so those type records exist before any object of those classes
                    // is saved.
                    session7.CreateObjectTypeRecords();
                    // XPO's UpdateSchema creates or alters tables and columns to match the
                    // persistent classes. Without it, the FindObject calls below could query
                    // tables that do not yet exist on a new database. They would throw, and
                    // control would go to the catch with nothing seeded.
                    session7.UpdateSchema();
                }
                // All seeding runs in this one session. A plain XPO Session stores each object
                // when Save is called, not at the end of the block, so rows saved before a failure
                // stay in the database. If a block is interrupted part way, its guard sees the
                // rows already written on the next call and skips the whole block.
                using (Session session = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer())
                {
                    // The null criteria matches any row. SOLRILIAGlobal.oXpo.Org is assigned here
                    // only when the organisation is created; otherwise this method leaves it as it
                    // was.
                    if (session.FindObject<set_Org>(null) == null)
                    {
                        // The organisation gets a fresh GUID string as g_id, as do most rows
                        // created here. Nothing in this method looks a row up by g_id. Name and
                        // FullName get the same text.
                        set_Org set_Org = new set_Org(session);
                        {
                            set_Org.g_id = Guid.NewGuid().ToString();
                            set_Org.Name = "Наша Организация";
                            set_Org.FullName = "Наша Организация";
                        }
                        // Saved before being published to SOLRILIAGlobal.oXpo.Org, so the global
                        // refers to an object that already has a stored row and key.
                        set_Org.Save();
                        SOLRILIAGlobal.oXpo.Org = set_Org;
                    }
                    // The guard tests set_User only. When no user exists, one group, three rules
                    // and two users are created together, whether or not set_UserGroup or set_Rule
                    // rows are already present. When any user exists, none of them is created.
                    if (session.FindObject<set_User>(null) == null)
                    {
                        // Both users below share this single group through their UserGroup
                        // property, and it is saved first so both refer to a stored row.
                        set_UserGroup set_UserGroup = new set_UserGroup(session);
                        {
                            set_UserGroup.g_id = Guid.NewGuid().ToString();
                            set_UserGroup.Name = "Основная группа";
                            set_UserGroup.FullName = "Основная группа";
                            set_UserGroup.Index = 0;
                            set_UserGroup.ImageIndex = 0;
                        }
                        set_UserGroup.Save();
                        // One variable is reused for all three rules. Each rule is saved and
                        // handed to its user before the variable is reassigned, so the
                        // administrator keeps the first rule and the ordinary user the second.
                        // Moving a reassignment above its user would give that user the wrong
                        // rule.
                        set_Rule set_Rule = null;
                        set_Rule = new set_Rule(session);
                        {
                            set_Rule.g_id = Guid.NewGuid().ToString();
                            set_Rule.Index = 0;
                            set_Rule.Name = "Администратор";
                            set_Rule.FullName = "Администратор";
                            // This first rule is the only one with FlRuleAdmin set. The third sets
                            // FlRuleOnlyView instead, and the second sets neither flag, leaving
                            // both at whatever a new set_Rule holds.
                            set_Rule.FlRuleAdmin = true;
                            set_Rule.FlRuleOnlyView = false;
                        }
                        set_Rule.Save();
                        // The administrator account: FlRoot is true only for this user, and it is
                        // linked to the rule just saved. Password receives the value
                        // cls_App.GetHashStringApp returns for the literal, so a typed password
                        // can only compare equal after going through the same function. Index is
                        // -1 here and 1 for the second user.
                        session.Save(new set_User(session)
                        {
                            Index = -1,
                            ImageIndex = 1,
                            UserGroup = set_UserGroup,
                            FlRoot = true,
                            Rule = set_Rule,
                            g_id = Guid.NewGuid().ToString(),
                            Name = "Администратор",
                            Password = cls_App.GetHashStringApp("admin"),
                            FullName = "Администратор"
                        });
                        // Reassigned only after the administrator has been saved with the first
                        // rule. From here on the variable refers to the second rule,
                        // "ПустоеПравило", whose FullName is "Пустое правило" (empty rule).
                        set_Rule = new set_Rule(session);
                        {
                            set_Rule.g_id = Guid.NewGuid().ToString();
                            set_Rule.Index = 1;
                            set_Rule.Name = "ПустоеПравило";
                            set_Rule.FullName = "Пустое правило";
                        }
                        set_Rule.Save();
                        // The ordinary user has FlRoot false, sits in the same group and gets the
                        // second rule. Its password is hashed from "1" by the same function as the
                        // administrator's.
                        session.Save(new set_User(session)
                        {
                            Index = 1,
                            ImageIndex = 3,
                            UserGroup = set_UserGroup,
                            FlRoot = false,
                            Rule = set_Rule,
                            g_id = Guid.NewGuid().ToString(),
                            Name = "Пользователь",
                            Password = cls_App.GetHashStringApp("1"),
                            FullName = "Пользователь"
                        });
                        // The third rule has FlRuleOnlyView true, FlRuleAdmin false and Index 2.
                        // No user created in this method is linked to it.
                        set_Rule = new set_Rule(session);
                        {
                            set_Rule.g_id = Guid.NewGuid().ToString();
                            set_Rule.Index = 2;
                            set_Rule.Name = "Только просмотр";
                            set_Rule.FullName = "Только просмотр";
                            set_Rule.FlRuleAdmin = false;
                            set_Rule.FlRuleOnlyView = true;
                        }
                        set_Rule.Save();
                    }
                    // Three set_CategoryKontragent rows are written only when that table is empty.
                    // Index and ImageIndex run 0, 1, 2 in step.
                    if (session.FindObject<set_CategoryKontragent>(null) == null)
                    {
                           // The first category has an empty Name, FullName "Не указано" (not
                           // specified) and fl_def true, and it is the only one of the three
                           // marked as default. Each set_SprEnumeration group below also opens
                           // with an empty-named default row like this one.
                           session.Save(new set_CategoryKontragent(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Name = string.Empty,
                            FullName = "Не указано",
                            Index = 0,
                            ImageIndex = 0,
                            fl_def = true
                        });
                        session.Save(new set_CategoryKontragent(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Name = "Обратить внимание",
                            FullName = "Обратить внимание",
                            Index = 1,
                            ImageIndex = 1,
                            fl_def = false
                        });
                        session.Save(new set_CategoryKontragent(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Name = "Имеются вопросы",
                            FullName = "Имеются вопросы",
                            Index = 2,
                            ImageIndex = 2,
                            fl_def = false
                        });
                    }

                    // set_SprEnumeration holds several independent lists in one table, told apart
                    // by the integer Group. Each group has its own guard filtered on Group, so a
                    // group missing from a database is seeded even when other groups already have
                    // rows. Group 16 gets the default row plus three named entries.
                    if (session.FindObject<set_SprEnumeration>(new BinaryOperator("Group", 16)) == null)
                    {
                           // Every set_SprEnumeration row here uses ImageIndex 3. Within each
                           // group only this first, empty-named row has fl_def true. No Index is
                           // set on these rows, unlike the categories above.
                           session.Save(new set_SprEnumeration(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Name = string.Empty,
                            FullName = "Не указано",
                            ImageIndex = 3,
                            fl_def = true,
                            Group = 16
                        });
                        session.Save(new set_SprEnumeration(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Name = "Типовой Договор",
                            FullName = "Типовой Договор",
                            ImageIndex = 3,
                            fl_def = false,
                            Group = 16
                        });
                        session.Save(new set_SprEnumeration(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Name = "Гос. Контракт",
                            FullName = "Государственный Контракт",
                            ImageIndex = 3,
                            fl_def = false,
                            Group = 16
                        });
                        session.Save(new set_SprEnumeration(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Name = "Соглашение",
                            FullName = "Соглашение",
                            ImageIndex = 3,
                            fl_def = false,
                            Group = 16
                        });
                    }
                    // Group 13 has its own guard and gets five rows: the empty default plus four
                    // entries. "МУП" appears again in group 15 as a separate row.
                    if (session.FindObject<set_SprEnumeration>(new BinaryOperator("Group", 13)) == null)
                    {
                        session.Save(new set_SprEnumeration(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Name = string.Empty,
                            FullName = "Не указано",
                            ImageIndex = 3,
                            fl_def = true,
                            Group = 13
                        });
                        session.Save(new set_SprEnumeration(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Name = "Юр.Лица",
                            FullName = "Юридические лица",
                            ImageIndex = 3,
                            fl_def = false,
                            Group = 13
                        });
                        session.Save(new set_SprEnumeration(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Name = "Физ.Лица",
                            FullName = "Физические лица",
                            ImageIndex = 3,
                            fl_def = false,
                            Group = 13
                        });
                        session.Save(new set_SprEnumeration(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Name = "ИП",
                            FullName = "Индивидуальный предприниматель",
                            ImageIndex = 3,
                            fl_def = false,
                            Group = 13
                        });
                        session.Save(new set_SprEnumeration(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Name = "МУП",
                            FullName = "Муниципальное унитарное предприятие",
                            ImageIndex = 3,
                            fl_def = false,
                            Group = 13
                        });
                    }
                    // Group 12 gets the default row plus three entries whose FullName spells out
                    // the short Name; for example, "Казенное" becomes "Казенное учреждение".
                    if (session.FindObject<set_SprEnumeration>(new BinaryOperator("Group", 12)) == null)
                    { 
                        session.Save(new set_SprEnumeration(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Name = string.Empty,
                            FullName = "Не указано",
                            ImageIndex = 3,
                            fl_def = true,
                            Group = 12
                        });
                        session.Save(new set_SprEnumeration(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Name = "Казенное",
                            FullName = "Казенное учреждение",
                            ImageIndex = 3,
                            fl_def = false,
                            Group = 12
                        });
                        session.Save(new set_SprEnumeration(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Name = "Бюджетное",
                            FullName = "Бюджетное учреждение",
                            ImageIndex = 3,
                            fl_def = false,
                            Group = 12
                        });
                        session.Save(new set_SprEnumeration(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Name = "Автономное",
                            FullName = "Автономное учреждение",
                            ImageIndex = 3,
                            fl_def = false,
                            Group = 12
                        });
                    }

                    // Group 14 gets the default row plus three entries. "Физ.Лица" also occurs in
                    // group 13, and the two rows differ only in Group, so a lookup by Name alone
                    // would match both.
                    if (session.FindObject<set_SprEnumeration>(new BinaryOperator("Group", 14)) == null)
                    {
                        session.Save(new set_SprEnumeration(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Name = string.Empty,
                            FullName = "Не указано",
                            ImageIndex = 3,
                            fl_def = true,
                            Group = 14
                        });
                        session.Save(new set_SprEnumeration(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Name = "СМП",
                            FullName = "Субъекты Малого Предпринимательства",
                            ImageIndex = 3,
                            fl_def = false,
                            Group = 14
                        });
                        session.Save(new set_SprEnumeration(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Name = "Спец.Орг.",
                            FullName = "Специализированные Организации",
                            ImageIndex = 3,
                            fl_def = false,
                            Group = 14
                        });
                        session.Save(new set_SprEnumeration(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Name = "Физ.Лица",
                            FullName = "Физические Лица",
                            ImageIndex = 3,
                            fl_def = false,
                            Group = 14
                        });
                    }

                    // The default row of group 15 has FullName "Не определен" rather than "Не
                    // указано". Five entries follow, each with an abbreviation in Name and the
                    // spelled-out form in FullName.
                    if (session.FindObject<set_SprEnumeration>(new BinaryOperator("Group", 15)) == null)
                    {
                        session.Save(new set_SprEnumeration(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Name = string.Empty,
                            FullName = "Не определен",
                            ImageIndex = 3,
                            fl_def = true,
                            Group = 15
                        });
                        session.Save(new set_SprEnumeration(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Name = "АО",
                            FullName = "Акционерное общество",
                            ImageIndex = 3,
                            fl_def = false,
                            Group = 15
                        });
                        session.Save(new set_SprEnumeration(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Name = "ООО",
                            FullName = "Общество с ограниченной ответственностью",
                            ImageIndex = 3,
                            fl_def = false,
                            Group = 15
                        });
                        session.Save(new set_SprEnumeration(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Name = "ОАО",
                            FullName = "Открытое акционерное общество",
                            ImageIndex = 3,
                            fl_def = false,
                            Group = 15
                        });
                        session.Save(new set_SprEnumeration(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Name = "ЗАО",
                            FullName = "Закрытое акционерное общество",
                            ImageIndex = 3,
                            fl_def = false,
                            Group = 15
                        });
                        session.Save(new set_SprEnumeration(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Name = "МУП",
                            FullName = "Муниципальное унитарное предприятие",
                            ImageIndex = 3,
                            fl_def = false,
                            Group = 15
                        });
                    }

                    // Group 20 gets a default row with FullName "Не определено", then three
                    // entries whose Name and FullName are identical.
                    if (session.FindObject<set_SprEnumeration>(new BinaryOperator("Group", 20)) == null)
                    {
                        session.Save(new set_SprEnumeration(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Name = string.Empty,
                            FullName = "Не определено",
                            ImageIndex = 3,
                            fl_def = true,
                            Group = 20
                        });
                        session.Save(new set_SprEnumeration(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Name = "Собственность",
                            FullName = "Собственность",
                            ImageIndex = 3,
                            fl_def = false,
                            Group = 20
                        });
                        session.Save(new set_SprEnumeration(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Name = "Общая долевая собственность",
                            FullName = "Общая долевая собственность",
                            ImageIndex = 3,
                            fl_def = false,
                            Group = 20
                        });
                        session.Save(new set_SprEnumeration(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Name = "Общая совместная собственность",
                            FullName = "Общая совместная собственность",
                            ImageIndex = 3,
                            fl_def = false,
                            Group = 20
                        });
                    }

                    // Three register types are written, each bound to one EnumTypeReestrs member.
                    // Kod is a string ("1" to "3") and Index an integer (1 to 3), kept in step,
                    // and only the first row is fl_def.
                    if (session.FindObject<set_TypeReestr>(null) == null)
                    {
                        // The register of operational management is the default. ImageIndex runs
                        // 0, 1, 2 while Index runs 1, 2, 3, so the two are offset by one.
                        session.Save(new set_TypeReestr(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Kod = "1",
                            Name = "Реестр оперативного управления",
                            FullName = "Реестр оперативного управления",
                            Index = 1,
                            ImageIndex = 0,
                            fl_def = true,
                            EnumTypeReestr = EnumTypeReestrs.OperativnoeUpravlenie
                        });
                        session.Save(new set_TypeReestr(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Kod = "2",
                            Name = "Реестр хозяйственного ведения",
                            FullName = "Реестр хозяйственного ведения",
                            Index = 2,
                            ImageIndex = 1,
                            fl_def = false,
                            EnumTypeReestr = EnumTypeReestrs.HoziastvennoeVedenie
                        });
                        // The treasury register, Kod "3", is bound to EnumTypeReestrs.Kazna and
                        // uses ImageIndex 2.
                        session.Save(new set_TypeReestr(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Kod = "3",
                            Name = "Реестр Казны",
                            FullName = "Реестр Казны",
                            Index = 3,
                            ImageIndex = 2,
                            fl_def = false,
                            EnumTypeReestr = EnumTypeReestrs.Kazna
                        });
                    }

                    // Sections and their subsections are seeded together, guarded only by
                    // set_RazdelImu: if any section exists, no subsection is written either. Three
                    // sections are created, each followed by its set_PodRazdelImu rows, which
                    // point back to it through RazdelImu.
                    if (session.FindObject<set_RazdelImu>(null) == null)
                    {
                        set_RazdelImu set_RazdelImu = null;
                        // One variable is reused for the three sections. Each section is saved
                        // before its subsections and replaced only after its last subsection is
                        // saved, so every subsection's RazdelImu points to the section created
                        // just above it.
                        set_RazdelImu = new set_RazdelImu(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Kod = "1",
                            Name = "Недвижимое имущество",
                            FullName = "Недвижимое имущество",
                            Index = 1,
                            ImageIndex = 1,
                            fl_def = false,
                            EnumRazdelImu = EnumRazdelImus.NedvijmoeImu
                        };
                        // Saved first so the subsections that follow refer to a stored parent row.
                        set_RazdelImu.Save();
                        // Within a section Kod restarts at "1". Kod is a string, so any ordering
                        // by Kod would put "10" before "2". Sch is an eight-digit string stored
                        // exactly as written, and fl_def is false on every subsection.
                        session.Save(new set_PodRazdelImu(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Kod = "1",
                            Name = "Жилые помещения",
                            FullName = "Жилые помещения",
                            Index = 1,
                            ImageIndex = 2,
                            fl_def = false,
                            RazdelImu = set_RazdelImu,
                            EnumPodRazdelImu = EnumPodRazdelImus.Imu,
                            Sch = "10111000"
                        });
                        session.Save(new set_PodRazdelImu(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Kod = "2",
                            Name = "Нежилые помещения",
                            FullName = "Нежилые помещения",
                            Index = 2,
                            ImageIndex = 2,
                            fl_def = false,
                            RazdelImu = set_RazdelImu,
                            EnumPodRazdelImu = EnumPodRazdelImus.Imu,
                            Sch = "10112000"
                        });
                        session.Save(new set_PodRazdelImu(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Kod = "3",
                            Name = "Сооружения",
                            FullName = "Сооружения",
                            Index = 3,
                            ImageIndex = 2,
                            fl_def = false,
                            RazdelImu = set_RazdelImu,
                            EnumPodRazdelImu = EnumPodRazdelImus.Imu,
                            Sch = "10113000"
                        });
                        // Land plots use EnumPodRazdelImus.ImuPrirodArmatur rather than Imu, as do
                        // natural resources and treasury land. The remaining real-estate
                        // subsections except capital investments use Imu.
                        session.Save(new set_PodRazdelImu(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Kod = "4",
                            Name = "Земельные участки",
                            FullName = "Земельные участки",
                            Index = 4,
                            ImageIndex = 2,
                            fl_def = false,
                            RazdelImu = set_RazdelImu,
                            EnumPodRazdelImu = EnumPodRazdelImus.ImuPrirodArmatur,
                            Sch = "10311000"
                        });

                        session.Save(new set_PodRazdelImu(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Kod = "5",
                            Name = "Другие природные ресурсы",
                            FullName = "Другие природные ресурсы",
                            Index = 5,
                            ImageIndex = 2,
                            fl_def = false,
                            RazdelImu = set_RazdelImu,
                            EnumPodRazdelImu = EnumPodRazdelImus.ImuPrirodArmatur,
                            Sch = "10312000"
                        });

                        session.Save(new set_PodRazdelImu(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Kod = "6",
                            Name = "Недвижимое имущество казны",
                            FullName = "Недвижимое имущество казны",
                            Index = 6,
                            ImageIndex = 2,
                            fl_def = false,
                            RazdelImu = set_RazdelImu,
                            EnumPodRazdelImu = EnumPodRazdelImus.Imu,
                            Sch = "10851000"
                        });
                        session.Save(new set_PodRazdelImu(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Kod = "7",
                            Name = "Земельные участки казны",
                            FullName = "Земельные участки казны",
                            Index = 7,
                            ImageIndex = 2,
                            fl_def = false,
                            RazdelImu = set_RazdelImu,
                            EnumPodRazdelImu = EnumPodRazdelImus.ImuPrirodArmatur,
                            Sch = "10855000"
                        });
                        // Capital investments, the last of the eight real-estate subsections, is
                        // the only one here with EnumPodRazdelImus.koncessioni.
                        session.Save(new set_PodRazdelImu(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Kod = "8",
                            Name = "Капитальные вложения",
                            FullName = "Капитальные вложения",
                            Index = 8,
                            ImageIndex = 2,
                            fl_def = false,
                            RazdelImu = set_RazdelImu,
                            EnumPodRazdelImu = EnumPodRazdelImus.koncessioni,
                            Sch = "10611000"
                        });
                        // The second section, movable property, is assigned only after all eight
                        // real-estate subsections are saved. It has Kod "2" and
                        // EnumRazdelImus.DvijimoeImu.
                        set_RazdelImu = new set_RazdelImu(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Kod = "2",
                            Name = "Движимое имущество",
                            FullName = "Движимое имущество",
                            Index = 2,
                            ImageIndex = 1,
                            fl_def = false,
                            EnumRazdelImu = EnumRazdelImus.DvijimoeImu
                        };
                        set_RazdelImu.Save();
                        // Movable subsections mostly come in pairs: a plain one and an "особо
                        // ценные" (especially valuable) one, with the same EnumPodRazdelImu but
                        // different Sch strings. Transport uses DvijimoeImu_avto, the library fund
                        // uses DvijimoeImu_bibl, and the rest use DvijimoeImu_mash.
                        session.Save(new set_PodRazdelImu(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Kod = "1",
                            Name = "Транспортные ср-ва",
                            FullName = "Транспортные средства",
                            Index = 1,
                            ImageIndex = 2,
                            fl_def = false,
                            RazdelImu = set_RazdelImu,
                            EnumPodRazdelImu = EnumPodRazdelImus.DvijimoeImu_avto,
                            Sch = "10135000"
                        });
                        session.Save(new set_PodRazdelImu(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Kod = "2",
                            Name = "Транспортные ср-ва (особо ценные)",
                            FullName = "Транспортные средства (особо ценные)",
                            Index = 2,
                            ImageIndex = 2,
                            fl_def = false,
                            RazdelImu = set_RazdelImu,
                            EnumPodRazdelImu = EnumPodRazdelImus.DvijimoeImu_avto,
                            Sch = "10125000"
                        });
                        session.Save(new set_PodRazdelImu(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Kod = "3",
                            Name = "Машины и оборудование",
                            FullName = "Машины и оборудование",
                            Index = 3,
                            ImageIndex = 2,
                            fl_def = false,
                            RazdelImu = set_RazdelImu,
                            EnumPodRazdelImu = EnumPodRazdelImus.DvijimoeImu_mash,
                            Sch = "10134000"
                        });
                        session.Save(new set_PodRazdelImu(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Kod = "4",
                            Name = "Машины и оборудование (особо ценные)",
                            FullName = "Машины и оборудование (особо ценные)",
                            Index = 4,
                            ImageIndex = 2,
                            fl_def = false,
                            RazdelImu = set_RazdelImu,
                            EnumPodRazdelImu = EnumPodRazdelImus.DvijimoeImu_mash,
                            Sch = "10124000"
                        });
                        session.Save(new set_PodRazdelImu(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Kod = "5",
                            Name = "Произв. и хоз. инвертарь",
                            FullName = "Производственный и хозяйственный инвертарь",
                            Index = 5,
                            ImageIndex = 2,
                            fl_def = false,
                            RazdelImu = set_RazdelImu,
                            EnumPodRazdelImu = EnumPodRazdelImus.DvijimoeImu_mash,
                            Sch = "10136000"
                        });
                        session.Save(new set_PodRazdelImu(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Kod = "6",
                            Name = "Произв. и хоз. инвентарь (особо ценные)",
                            FullName = "Производственный и хозяйственный инвентарь (особо ценные)",
                            Index = 6,
                            ImageIndex = 2,
                            fl_def = false,
                            RazdelImu = set_RazdelImu,
                            EnumPodRazdelImu = EnumPodRazdelImus.DvijimoeImu_mash,
                            Sch = "10126000"
                        });
                        session.Save(new set_PodRazdelImu(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Kod = "7",
                            Name = "Прочие ОС",
                            FullName = "Прочие ОС",
                            Index = 7,
                            ImageIndex = 2,
                            fl_def = false,
                            RazdelImu = set_RazdelImu,
                            EnumPodRazdelImu = EnumPodRazdelImus.DvijimoeImu_mash,
                            Sch = "10138000"
                        });
                        session.Save(new set_PodRazdelImu(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Kod = "8",
                            Name = "Прочие ОС (особо ценные)",
                            FullName = "Прочие ОС (особо ценные)",
                            Index = 8,
                            ImageIndex = 2,
                            fl_def = false,
                            RazdelImu = set_RazdelImu,
                            EnumPodRazdelImu = EnumPodRazdelImus.DvijimoeImu_mash,
                            Sch = "10128000"
                        });
                        session.Save(new set_PodRazdelImu(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Kod = "9",
                            Name = "Библиотечный фонд",
                            FullName = "Библиотечный фонд",
                            Index = 9,
                            ImageIndex = 2,
                            fl_def = false,
                            RazdelImu = set_RazdelImu,
                            EnumPodRazdelImu = EnumPodRazdelImus.DvijimoeImu_bibl,
                            Sch = "10137000"
                        });
                        session.Save(new set_PodRazdelImu(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Kod = "10",
                            Name = "Библиотечный фонд (особо ценные)",
                            FullName = "Библиотечный фонд (особо ценные)",
                            Index = 10,
                            ImageIndex = 2,
                            fl_def = false,
                            RazdelImu = set_RazdelImu,
                            EnumPodRazdelImu = EnumPodRazdelImus.DvijimoeImu_bibl,
                            Sch = "10127000"
                        });
                        // Here Name and FullName differ: FullName adds "(Транспорт)" to the
                        // treasury movable-property subsection.
                        session.Save(new set_PodRazdelImu(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Kod = "11",
                            Name = "Движимое имущество казны",
                            FullName = "Движимое имущество казны (Транспорт)",
                            Index = 11,
                            ImageIndex = 2,
                            fl_def = false,
                            RazdelImu = set_RazdelImu,
                            EnumPodRazdelImu = EnumPodRazdelImus.DvijimoeImu_mash,
                            Sch = "10852000"
                        });
                        // Shares use EnumPodRazdelImus.Acii and an empty Sch, and are the last
                        // movable subsection written.
                        session.Save(new set_PodRazdelImu(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Kod = "12",
                            Name = "Акции",
                            FullName = "Акции",
                            Index = 13,
                            ImageIndex = 2,
                            fl_def = false,
                            RazdelImu = set_RazdelImu,
                            EnumPodRazdelImu = EnumPodRazdelImus.Acii,
                            Sch = string.Empty
                        });

                        // The third section, organisations, has EnumRazdelImus.BalansOdelj and is
                        // assigned only after all movable subsections are saved.
                        set_RazdelImu = new set_RazdelImu(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Kod = "3",
                            Name = "Организации",
                            FullName = "Организации",
                            Index = 3,
                            ImageIndex = 1,
                            fl_def = false,
                            EnumRazdelImu = EnumRazdelImus.BalansOdelj
                        };
                        set_RazdelImu.Save();
                        // All six organisation subsections share EnumPodRazdelImus.BalansOdelj_org
                        // and an empty Sch, with Kod and Index running 1 to 6.
                        session.Save(new set_PodRazdelImu(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Kod = "1",
                            Name = "Орган муниципальной власти",
                            FullName = "Орган муниципальной власти",
                            Index = 1,
                            ImageIndex = 2,
                            fl_def = false,
                            RazdelImu = set_RazdelImu,
                            EnumPodRazdelImu = EnumPodRazdelImus.BalansOdelj_org,
                            Sch = string.Empty
                        });
                        session.Save(new set_PodRazdelImu(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Kod = "2",
                            Name = "Муниципальные казенные учреждения",
                            FullName = "Муниципальные казенные учреждения",
                            Index = 2,
                            ImageIndex = 2,
                            fl_def = false,
                            RazdelImu = set_RazdelImu,
                            EnumPodRazdelImu = EnumPodRazdelImus.BalansOdelj_org,
                            Sch = string.Empty
                        });
                        session.Save(new set_PodRazdelImu(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Kod = "3",
                            Name = "Муниципальные бюджетные учреждения",
                            FullName = "Муниципальные бюджетные учреждения",
                            Index = 3,
                            ImageIndex = 2,
                            fl_def = false,
                            RazdelImu = set_RazdelImu,
                            EnumPodRazdelImu = EnumPodRazdelImus.BalansOdelj_org,
                            Sch = string.Empty
                        });
                        session.Save(new set_PodRazdelImu(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Kod = "4",
                            Name = "Муниципальные автономные учреждения",
                            FullName = "Муниципальные автономные учреждения",
                            Index = 4,
                            ImageIndex = 2,
                            fl_def = false,
                            RazdelImu = set_RazdelImu,
                            EnumPodRazdelImu = EnumPodRazdelImus.BalansOdelj_org,
                            Sch = string.Empty
                        });
                        session.Save(new set_PodRazdelImu(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Kod = "5",
                            Name = "Муниципальные унитарные предприятия",
                            FullName = "Муниципальные унитарные предприятия",
                            Index = 5,
                            ImageIndex = 2,
                            fl_def = false,
                            RazdelImu = set_RazdelImu,
                            EnumPodRazdelImu = EnumPodRazdelImus.BalansOdelj_org,
                            Sch = string.Empty
                        });
                        session.Save(new set_PodRazdelImu(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Kod = "6",
                            Name = "Иные лица",
                            FullName = "Иные лица",
                            Index = 6,
                            ImageIndex = 2,
                            fl_def = false,
                            RazdelImu = set_RazdelImu,
                            EnumPodRazdelImu = EnumPodRazdelImus.BalansOdelj_org,
                            Sch = string.Empty
                        });
                    }
                    // The period rows are guarded by the presence of any Base_Settings row at all,
                    // so this block has to run before the licence and INN rows below are added. If
                    // it ran after them on a new database, the guard would find those rows and the
                    // period rows would never be written.
                    if (session.FindObject<Base_Settings>(null) == null)
                    {
                      // Each period row is keyed by Param, has an empty Name, and takes its Date
                      // from DateTime.Now at seeding time. w1 to w4 step back 7, 14, 21 and 28
                      // days; seeding at noon on 20 June gives w1 = 13 June and w4 = 23 May, both
                      // at noon.
                      session.Save(new Base_Settings(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Param = "w1",
                            Name = string.Empty,
                            Date = DateTime.Now.AddDays(-7.0)
                        });
                        session.Save(new Base_Settings(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Param = "w2",
                            Name = string.Empty,
                            Date = DateTime.Now.AddDays(-14.0)
                        });
                        session.Save(new Base_Settings(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Param = "w3",
                            Name = string.Empty,
                            Date = DateTime.Now.AddDays(-21.0)
                        });
                        session.Save(new Base_Settings(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Param = "w4",
                            Name = string.Empty,
                            Date = DateTime.Now.AddDays(-28.0)
                        });
                        // m1 and m2 use AddMonths, which keeps the day number and clamps it to the
                        // length of the target month. Seeding on 31 March gives m1 the last day of
                        // February, the 28th or the 29th depending on the year.
                        session.Save(new Base_Settings(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Param = "m1",
                            Name = string.Empty,
                            Date = DateTime.Now.AddMonths(-1)
                        });
                        session.Save(new Base_Settings(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Param = "m2",
                            Name = string.Empty,
                            Date = DateTime.Now.AddMonths(-2)
                        });
                        // q1 to q3 step back 3, 6 and 9 months with the same clamping. Seeding on
                        // 31 May gives q1 the end of February, q2 30 November and q3 31 August.
                        session.Save(new Base_Settings(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Param = "q1",
                            Name = string.Empty,
                            Date = DateTime.Now.AddMonths(-3)
                        });
                        session.Save(new Base_Settings(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Param = "q2",
                            Name = string.Empty,
                            Date = DateTime.Now.AddMonths(-6)
                        });
                        session.Save(new Base_Settings(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Param = "q3",
                            Name = string.Empty,
                            Date = DateTime.Now.AddMonths(-9)
                        });
                        // y1 to y4 step back whole years. AddYears turns 29 February into 28
                        // February when the target year is not a leap year.
                        session.Save(new Base_Settings(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Param = "y1",
                            Name = string.Empty,
                            Date = DateTime.Now.AddYears(-1)
                        });
                        session.Save(new Base_Settings(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Param = "y2",
                            Name = string.Empty,
                            Date = DateTime.Now.AddYears(-2)
                        });
                        session.Save(new Base_Settings(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Param = "y3",
                            Name = string.Empty,
                            Date = DateTime.Now.AddYears(-3)
                        });
                        session.Save(new Base_Settings(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Param = "y4",
                            Name = string.Empty,
                            Date = DateTime.Now.AddYears(-4)
                        });
                    }
                    // Each licence row has its own guard on Name, so a database that already has
                    // period rows still receives any licence row it lacks. Param is a single
                    // space, and Date starts one month before seeding.
                    if (session.FindObject<Base_Settings>(new BinaryOperator("Name", "License RMI")) == null)
                    {
                        session.Save(new Base_Settings(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Param = " ",
                            Name = "License RMI",
                            Date = DateTime.Now.AddMonths(-1)
                        });
                    }
                    // "License Arenda" follows the same pattern. An existing row with this Name is
                    // left untouched, whatever its Param or Date.
                    if (session.FindObject<Base_Settings>(new BinaryOperator("Name", "License Arenda")) == null)
                    {
                        session.Save(new Base_Settings(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Param = " ",
                            Name = "License Arenda",
                            Date = DateTime.Now.AddMonths(-1)
                        });
                    }
                    // The same applies to "License ZUMO". These Name values are the only keys by
                    // which the rows are found here, so a changed spelling would add a second row
                    // on the next call.
                    if (session.FindObject<Base_Settings>(new BinaryOperator("Name", "License ZUMO")) == null)
                    {
                        session.Save(new Base_Settings(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Param = " ",
                            Name = "License ZUMO",
                            Date = DateTime.Now.AddMonths(-1)
                        });
                    }

                    // The INN row is matched by Name like the licences but sets no Date, so its
                    // Date keeps whatever value a new Base_Settings carries.
                    if (session.FindObject<Base_Settings>(new BinaryOperator("Name", "INN")) == null)
                    {
                        session.Save(new Base_Settings(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            Param = " ",
                            Name = "INN"
                        });
                    }

                    // File types are keyed by extension without a leading dot. The doc/docx pair
                    // shares ImageIndex 1 and the xls/xlsx pair ImageIndex 2. Unlike most rows
                    // here, these set no g_id.
                    if (session.FindObject<set_FileType>(null) == null)
                    {
                        session.Save(new set_FileType(session)
                        {
                            Extension = "doc",
                            Name = "Документ MS Word",
                            ImageIndex = 1
                        });
                        session.Save(new set_FileType(session)
                        {
                            Extension = "docx",
                            Name = "Документ MS Word 2007",
                            ImageIndex = 1
                        });
                        session.Save(new set_FileType(session)
                        {
                            Extension = "xls",
                            Name = "Документ MS Excel",
                            ImageIndex = 2
                        });
                        session.Save(new set_FileType(session)
                        {
                            Extension = "xlsx",
                            Name = "Документ MS Excel 2007",
                            ImageIndex = 2
                        });
                        session.Save(new set_FileType(session)
                        {
                            Extension = "pdf",
                            Name = "Документ PDF",
                            ImageIndex = 3
                        });
                        session.Save(new set_FileType(session)
                        {
                            Extension = "txt",
                            Name = "Документ TXT",
                            ImageIndex = 4
                        });
                        session.Save(new set_FileType(session)
                        {
                            Extension = "jpg",
                            Name = "Документ JPG",
                            ImageIndex = 5
                        });
                    }
                    // Two report types are written, lists of real and of movable property. Both
                    // are fl_visible, and each is bound to one EnumTypeReports member with Index 1
                    // or 2.
                    if (session.FindObject<set_TypeReport>(null) == null)
                    {
                        session.Save(new set_TypeReport(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            fl_visible = true,
                            Name = "Список недвижимого имущества",
                            Index = 1,
                            EnumTypeReport = EnumTypeReports.NvijmImu
                        });
                        session.Save(new set_TypeReport(session)
                        {
                            g_id = Guid.NewGuid().ToString(),
                            fl_visible = true,
                            Name = "Список движимого имущества",
                            Index = 2,
                            EnumTypeReport = EnumTypeReports.DvijmImu
                        });
                    }
                    // set_SprZumo stores several lists in one table, told apart by the string in
                    // type, and uses lowercase guid and name properties. Each of "status", "razr"
                    // and "form" has its own guard, and none of the three lists gets a default or
                    // empty entry.
                    if (session.FindObject<set_SprZumo>(new BinaryOperator("type", "status")) == null)
                    {
                        // "status" gets five entries, saved in this order: accounted, previously
                        // accounted, temporary, archived and annulled.
                        session.Save(new set_SprZumo(session)
                        {
                            guid = Guid.NewGuid().ToString(),
                            name = "Учтенный",
                            type = "status"
                        });
                        session.Save(new set_SprZumo(session)
                        {
                            guid = Guid.NewGuid().ToString(),
                            name = "Ранее учтенный",
                            type = "status"
                        });
                        session.Save(new set_SprZumo(session)
                        {
                            guid = Guid.NewGuid().ToString(),
                            name = "Временный",
                            type = "status"
                        });
                        session.Save(new set_SprZumo(session)
                        {
                            guid = Guid.NewGuid().ToString(),
                            name = "Архивный",
                            type = "status"
                        });
                        session.Save(new set_SprZumo(session)
                        {
                            guid = Guid.NewGuid().ToString(),
                            name = "Аннулированный",
                            type = "status"
                        });
                    }
                    // "razr" gets twelve entries. A database where "status" rows exist but "razr"
                    // rows do not still receives all twelve.
                    if (session.FindObject<set_SprZumo>(new BinaryOperator("type", "razr")) == null)
                    {
                        session.Save(new set_SprZumo(session)
                        {
                            guid = Guid.NewGuid().ToString(),
                            name = "Сельскохозяйственное использование",
                            type = "razr"
                        });
                        session.Save(new set_SprZumo(session)
                        {
                            guid = Guid.NewGuid().ToString(),
                            name = "Жилая застройка",
                            type = "razr"
                        });
                        session.Save(new set_SprZumo(session)
                        {
                            guid = Guid.NewGuid().ToString(),
                            name = "Общественное использование объектов капитального строительства",
                            type = "razr"
                        });
                        session.Save(new set_SprZumo(session)
                        {
                            guid = Guid.NewGuid().ToString(),
                            name = "Предпринимательство",
                            type = "razr"
                        });
                        session.Save(new set_SprZumo(session)
                        {
                            guid = Guid.NewGuid().ToString(),
                            name = "Отдых (рекреация)",
                            type = "razr"
                        });
                        session.Save(new set_SprZumo(session)
                        {
                            guid = Guid.NewGuid().ToString(),
                            name = "Производственная деятельность",
                            type = "razr"
                        });
                        session.Save(new set_SprZumo(session)
                        {
                            guid = Guid.NewGuid().ToString(),
                            name = "Транспорт",
                            type = "razr"
                        });
                        session.Save(new set_SprZumo(session)
                        {
                            guid = Guid.NewGuid().ToString(),
                            name = "Обеспечение обороны и безопасности",
                            type = "razr"
                        });
                        session.Save(new set_SprZumo(session)
                        {
                            guid = Guid.NewGuid().ToString(),
                            name = "Деятельность по особой охране и изучению природы",
                            type = "razr"
                        });
                        session.Save(new set_SprZumo(session)
                        {
                            guid = Guid.NewGuid().ToString(),
                            name = "Лесная",
                            type = "razr"
                        });
                        session.Save(new set_SprZumo(session)
                        {
                            guid = Guid.NewGuid().ToString(),
                            name = "Водные объекты",
                            type = "razr"
                        });
                        session.Save(new set_SprZumo(session)
                        {
                            guid = Guid.NewGuid().ToString(),
                            name = "Общее пользование территории",
                            type = "razr"
                        });
                    }
                    // "form" gets three entries: private, state and municipal ownership.
                    if (session.FindObject<set_SprZumo>(new BinaryOperator("type", "form")) == null)
                    {
                        session.Save(new set_SprZumo(session)
                        {
                            guid = Guid.NewGuid().ToString(),
                            name = "Частная собственность",
                            type = "form"
                        });
                        session.Save(new set_SprZumo(session)
                        {
                            guid = Guid.NewGuid().ToString(),
                            name = "Государственная собственность",
                            type = "form"
                        });
                        session.Save(new set_SprZumo(session)
                        {
                            guid = Guid.NewGuid().ToString(),
                            name = "Муниципальная собственность",
                            type = "form"
                        });
                    }
                    // Synchronisation field lists are grouped by the string Group. "ImuNedvij"
                    // gets 19 rows and "ImuDvij" below gets 21, all with fl_sel true. FieldName is
                    // a plain string the compiler does not check, so a renamed property elsewhere
                    // leaves these rows holding the old name.
                    if (session.FindObject<set_SynchronizationFields>(new BinaryOperator("Group", "ImuNedvij")) == null)
                    {
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuNedvij",
                            FieldName = "Name",
                            FieldCaption = "Краткое Наименование",
                            fl_sel = true
                        });
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuNedvij",
                            FieldName = "FullName",
                            FieldCaption = "Полное Наименование",
                            fl_sel = true
                        });
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuNedvij",
                            FieldName = "Comment",
                            FieldCaption = "Комментарий",
                            fl_sel = true
                        });
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuNedvij",
                            FieldName = "Obremenenie",
                            FieldCaption = "Обременение",
                            fl_sel = true
                        });
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuNedvij",
                            FieldName = "CenaKadastr",
                            FieldCaption = "Кадастровая стоимость",
                            fl_sel = true
                        });
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuNedvij",
                            FieldName = "CenaBalans",
                            FieldCaption = "Балансовая стоимость",
                            fl_sel = true
                        });
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuNedvij",
                            FieldName = "CenaOstat",
                            FieldCaption = "Остаточная стоимость",
                            fl_sel = true
                        });
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuNedvij",
                            FieldName = "PodRazdelImu",
                            FieldCaption = "Подраздел имущества",
                            fl_sel = true
                        });
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuNedvij",
                            FieldName = "Adres",
                            FieldCaption = "Полный адрес",
                            fl_sel = true
                        });
                        // KadastrNumber appears only in the "ImuNedvij" list. The "ImuDvij" list
                        // omits it and adds Kolvo, Marka and Pasport instead.
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuNedvij",
                            FieldName = "InventNumber",
                            FieldCaption = "Инвентарный номер",
                            fl_sel = true
                        });
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuNedvij",
                            FieldName = "KadastrNumber",
                            FieldCaption = "Кадастровый номер",
                            fl_sel = true
                        });
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuNedvij",
                            FieldName = "DateVvoda",
                            FieldCaption = "Дата ввода в эксплуатацию",
                            fl_sel = true
                        });
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuNedvij",
                            FieldName = "SrokIspolz",
                            FieldCaption = "Срок службы",
                            fl_sel = true
                        });
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuNedvij",
                            FieldName = "DateIspolz",
                            FieldCaption = "Дата окончания срока службы",
                            fl_sel = true
                        });
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuNedvij",
                            FieldName = "MOL",
                            FieldCaption = "МОЛ ( материально ответственное лицо )",
                            fl_sel = true
                        });
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuNedvij",
                            FieldName = "Podrazdelenie",
                            FieldCaption = "Подразделение ( Место хранение и КБК )",
                            fl_sel = true
                        });
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuNedvij",
                            FieldName = "DocumentsImuIn",
                            FieldCaption = "Документ поступления",
                            fl_sel = true
                        });
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuNedvij",
                            FieldName = "DocumentsImuOut",
                            FieldCaption = "Документ выбытия",
                            fl_sel = true
                        });
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuNedvij",
                            FieldName = "DateIzgotov",
                            FieldCaption = "Дата постройки",
                            fl_sel = true
                        });
                    }
                    // The "ImuDvij" list has its own guard, so it is seeded on a database where
                    // "ImuNedvij" rows already exist, and the reverse holds as well.
                    if (session.FindObject<set_SynchronizationFields>(new BinaryOperator("Group", "ImuDvij")) == null)
                    {
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuDvij",
                            FieldName = "Name",
                            FieldCaption = "Краткое Наименование",
                            fl_sel = true
                        });
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuDvij",
                            FieldName = "FullName",
                            FieldCaption = "Полное Наименование",
                            fl_sel = true
                        });
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuDvij",
                            FieldName = "Comment",
                            FieldCaption = "Комментарий",
                            fl_sel = true
                        });
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuDvij",
                            FieldName = "Obremenenie",
                            FieldCaption = "Обременение",
                            fl_sel = true
                        });
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuDvij",
                            FieldName = "CenaKadastr",
                            FieldCaption = "Кадастровая стоимость",
                            fl_sel = true
                        });
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuDvij",
                            FieldName = "CenaBalans",
                            FieldCaption = "Балансовая стоимость",
                            fl_sel = true
                        });
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuDvij",
                            FieldName = "CenaOstat",
                            FieldCaption = "Остаточная стоимость",
                            fl_sel = true
                        });
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuDvij",
                            FieldName = "PodRazdelImu",
                            FieldCaption = "Подраздел имущества",
                            fl_sel = true
                        });
                        // Adres in "ImuDvij" has the caption "Адрес местонахождения" (location
                        // address), which differs from the caption for the same field name in
                        // "ImuNedvij".
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuDvij",
                            FieldName = "Adres",
                            FieldCaption = "Адрес местонахождения",
                            fl_sel = true
                        });
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuDvij",
                            FieldName = "InventNumber",
                            FieldCaption = "Инвентарный номер",
                            fl_sel = true
                        });
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuDvij",
                            FieldName = "DateVvoda",
                            FieldCaption = "Дата ввода в экплуатацию",
                            fl_sel = true
                        });
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuDvij",
                            FieldName = "SrokIspolz",
                            FieldCaption = "Срок службы",
                            fl_sel = true
                        });
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuDvij",
                            FieldName = "DateIspolz",
                            FieldCaption = "Дата окончания срока службы",
                            fl_sel = true
                        });
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuDvij",
                            FieldName = "Kolvo",
                            FieldCaption = "Количество",
                            fl_sel = true
                        });
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuDvij",
                            FieldName = "MOL",
                            FieldCaption = "МОЛ ( материально ответственное лицо )",
                            fl_sel = true
                        });
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuDvij",
                            FieldName = "Podrazdelenie",
                            FieldCaption = "Подразделение ( Место хранение и КБК )",
                            fl_sel = true
                        });
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuDvij",
                            FieldName = "DocumentsImuIn",
                            FieldCaption = "Документ поступления",
                            fl_sel = true
                        });
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuDvij",
                            FieldName = "DocumentsImuOut",
                            FieldCaption = "Документ выбытия",
                            fl_sel = true
                        });
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuDvij",
                            FieldName = "DateIzgotov",
                            FieldCaption = "Дата изготовления",
                            fl_sel = true
                        });
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuDvij",
                            FieldName = "Marka",
                            FieldCaption = "Марка",
                            fl_sel = true
                        });
                        session.Save(new set_SynchronizationFields(session)
                        {
                            Group = "ImuDvij",
                            FieldName = "Pasport",
                            FieldCaption = "Паспорт",
                            fl_sel = true
                        });
                    }
                    // This runs on every call, not only on a new database. All set_Kontragent rows
                    // are loaded first and serve as the list of valid holders.
                    XPCollection<set_Kontragent> xPCollection = new XPCollection<set_Kontragent>(session);
                    // Selects the set_Imu objects whose Balansoderjatel is not in the loaded list,
                    // using the criterion NOT (Balansoderjatel IN list). With holders A and B
                    // stored, an asset pointing to C is selected and one pointing to A is not.
                    XPCollection<set_Imu> xPCollection2 = new XPCollection<set_Imu>(session, new NotOperator(new InOperator("Balansoderjatel", xPCollection)));
                    foreach (set_Imu item in xPCollection2)
                    {
                        // Only the reference is cleared; the set_Imu row itself is kept, without
                        // its link to a holder outside the set_Kontragent rows.
                        item.Balansoderjatel = null;
                    }
                    // Saves the whole collection in one call. When no asset matches, the
                    // collection is empty and nothing is written.
                    session.Save(xPCollection2);
                    // History is seeded only once, when set_ImuHistory is empty, with one entry
                    // per set_Imu recording its CenaBalans under fieldname "CenaBalans". After any
                    // history row exists, assets added later get no entry from this method.
                    if (session.FindObject<set_ImuHistory>(null) == null)
                    {
                        foreach (set_Imu item2 in new XPCollection<set_Imu>(session))
                        {
                            // user is SOLRILIAGlobal.oApp.User at the time of the call. date comes
                            // from DateReestrIn through Convert.ToDateTime, which turns null into
                            // DateTime.MinValue and throws on a string it cannot parse. Such a
                            // throw ends the loop in the catch, with earlier entries already
                            // saved.
                            session.Save(new set_ImuHistory(session)
                            {
                                user = SOLRILIAGlobal.oApp.User,
                                date = Convert.ToDateTime(item2.DateReestrIn),
                                imu = session.GetObjectByKey<set_Imu>(item2.Oid),
                                fieldname = "CenaBalans",
                                caption = item2.CenaBalans
                            });
                        }
                    }
                    // Two further sets of tables are filled by cls_PrintSettings and cls_BaseSpr,
                    // using this same session and only after all the seeding above.
                    cls_PrintSettings.FirstFillSettingTables(session);
                    cls_BaseSpr.FirstFillSprShablonTables(session);
                    // Disconnect closes the session's connection before the using block disposes
                    // of it.
                    session.Disconnect();
                }
                // The region check uses a separate session from Get_SessionLocal, not the one that
                // seeded the tables above.
                using (Session session2 = SOLRILIAGlobal.oXpo.Get_SessionLocal())
                {
                    // Region data is loaded only when this session finds no set_Regions row.
                    // cls_Kladr.GetRegionTable is given no session here.
                    if (session2.FindObject<set_Regions>(null) == null)
                    {
                        cls_Kladr cls_Kladr = new cls_Kladr();
                        cls_Kladr.GetRegionTable();
                    }
                    session2.Disconnect();
                }
            }
            catch (Exception ex)
            {
                // Any exception from the three blocks ends up here, and the remaining steps are
                // skipped. The message is shown with the title " Ошибка" (error) and a stop icon.
                // Nothing is rethrown, so the caller gets no sign that seeding failed.
                XtraMessageBox.Show(ex.Message, " Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Logged at Debug level, with the message, a line break, indentation and the stack
                // trace. log4net drops the entry when the logger's level is set above Debug.
                SOLRILIAGlobal._logger.Debug(ex.Message + "\r\n                         " + ex.StackTrace);
            }
        }
    }
}
