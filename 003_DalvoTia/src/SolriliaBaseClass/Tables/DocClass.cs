/*
 * Persistent DevExpress XPO classes hold lease contracts together with the lookups they reference:
 * accrual periods and their date ranges, penalty terms, contract categories, addresses and
 * operation types. They also hold yearly payment plans and an operations journal. The
 * [Association] names link each XPCollection property to the reference field on the child class:
 * "Dogovor-YearPlata" links YearPlates to set_YearPlata.Dogovor, "NachislPeriod-NachislDate" links
 * NachislDates to set_NachislDate.NachislPeriod, and "OperationsJournal-OperationsList" links a
 * journal header to its lines. Fields without an association, such as User_create or Org, are
 * one-way references that build no collection on the referenced class. Each class offers a
 * parameterless constructor and one bound to a given Session.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.Xpo;

namespace DalvoTia.SolriliaBaseClass.Tables
{
    #region Договор

    // Договор
    public class set_Dogovor : DevExpress.Xpo.XPObject
    {
        public String g_id;

        /// <summary>
        /// Plain one-way references with no [Association], so set_User gets no collection of the
        /// contracts it created or changed.
        /// </summary>
        public set_User User_create;
        public set_User User_update;

        public DateTime Date_create;
        public DateTime Date_update;

        public int ArendaVariant;

        public set_Org Org;

        public set_CategoryDogovor CategoryDogovor;

        public set_SprEnumeration TypeDogovor;

        public String Name;
        public String Number;

        public DateTime Date;

        public DateTime DateNachislBegin;
        public DateTime DateNachislEnd;

        public DateTime DateDeistviaBegin;
        public DateTime DateDeistviaEnd;

        public set_NachislPeriod NachislPeriod;

        public set_PenyaSrok PenyaSrok;
        public Decimal Penya;

        /// <summary>
        /// The association name "Kontragent-Dogovor" ties this reference to the other end of the
        /// one-to-many relation, so it must match on both sides.
        /// </summary>
        [Association("Kontragent-Dogovor")]
        public set_Kontragent Arendator;

        /// <summary>
        /// Without a SizeAttribute, XPO maps a string to its default column length of 100
        /// characters, so the comment needs this explicit 2000.
        /// </summary>
        [Size(2000)]
        public String Comment;

        /// <summary>
        /// The parameterless constructor binds the object to XPO's default session, while the
        /// Session overload is the one the edit form uses.
        /// </summary>
        public set_Dogovor() : base() { }

        public set_Dogovor(Session session) : base(session) { }

        /// <summary>
        /// The collection is filled from the set_YearPlata rows whose Dogovor field points at this
        /// contract.
        /// </summary>
        [Association("Dogovor-YearPlata", typeof(set_YearPlata))]
        public XPCollection<set_YearPlata> YearPlates
        {
            // The string passed to GetCollection must equal the property name "YearPlates", or XPO
            // cannot resolve the association member.
            get { return GetCollection<set_YearPlata>("YearPlates"); }
        }

        /// <summary>
        /// For example, Name " Аренда " and Number "12" give "Аренда № 12 от " followed by Date in
        /// the current culture's short date format; an unset Date prints as DateTime.MinValue.
        /// </summary>
        public override string ToString()
        {
            // A null Name or Number is shown as an empty string.
            return (Name ?? String.Empty).Trim() + " № " + (Number ?? String.Empty).Trim() + " от " + Date.ToShortDateString();
        }
    }


    // Периоды начислений
    public class set_NachislPeriod : DevExpress.Xpo.XPObject
    {
        public String g_id;
        public Int32 Index;
        public Int32 ImageIndex;
        public String Name;

        public Int32 EnumNachislPeriod;

        public Boolean fl_def;

        public set_NachislPeriod() : base() { }
        public set_NachislPeriod(Session session)
            : base(session)
        {
        }


        /// <summary>
        /// Holds the set_NachislDate rows whose NachislPeriod field refers to this period.
        /// </summary>
        [Association("NachislPeriod-NachislDate", typeof(set_NachislDate))]
        public XPCollection<set_NachislDate> NachislDates
        {
            get { return GetCollection<set_NachislDate>("NachislDates"); }
        }

        public override string ToString()
        {
            // Returns Name as stored, so a null Name shows as an empty entry in lists.
            return Name;
        }
    }

    // Периоды дат начислений
    public class set_NachislDate : DevExpress.Xpo.XPObject
    {
        public DateTime DateFrom;
        public DateTime DateTo;

        public DateTime DateOper;


        /// <summary>
        /// Reference end of "NachislPeriod-NachislDate"; setting it adds this row to that period's
        /// NachislDates.
        /// </summary>
        [Association("NachislPeriod-NachislDate")]
        public set_NachislPeriod NachislPeriod;

        public set_NachislDate() : base() { }
        public set_NachislDate(Session session)
            : base(session)
        {
        }
    }

    #endregion


    #region Сроки

    // Сроки накопления пени
    public class set_PenyaSrok : DevExpress.Xpo.XPObject
    {
        public String g_id;
        public Int32 Index;
        public Int32 ImageIndex;
        public String Name;

        public Int32 Day;
        public Int32 MonthDelta;

        public Boolean fl_def;

        public set_PenyaSrok() : base() { }
        public set_PenyaSrok(Session session)
            : base(session)
        {
        }


        public override string ToString()
        {
            return Name;
        }
    }

    #endregion


    #region Годовые планы

    // Список план-заданий для закрепленных за арендой сотрудников
    public class set_YearPlata : DevExpress.Xpo.XPObject
    {
        public String g_id;

        // Пользователь, создавший запись
        public Int32 User_create_id;

        // Пользователь, изменивший запись
        public Int32 User_update_id;

        // Дата создания
        public DateTime Date_create;
        // Дата изменения
        public DateTime Date_update;

        public Decimal Summa;

        public Int32 Year;
        public DateTime DateFrom;
        public DateTime DateTo;


        /// <summary>
        /// Reference end of "Dogovor-YearPlata"; setting it adds this plan to the contract's
        /// YearPlates.
        /// </summary>
        [Association("Dogovor-YearPlata")]
        public set_Dogovor Dogovor;

        public set_YearPlata() : base() { }
        public set_YearPlata(Session session) : base(session) { }
    }

    #endregion


    #region Категория договоров (Аренда, Коммерция)

    // Категории договоров (Аренда, Коммерция)
    public class set_CategoryDogovor : DevExpress.Xpo.XPObject
    {
        public String g_id;
        public Int32 Index;
        public Int32 ImageIndex;
        public String Name;
        /// <summary>
        /// Widens FullName beyond the default string length of 100.
        /// </summary>
        [Size(254)]
        public String FullName;

        public Boolean fl_def;

        public set_CategoryDogovor() : base() { }

        public set_CategoryDogovor(Session session)
            : base(session)
        {
        }

        public override string ToString()
        {
            return Name;
        }
    }
    #endregion


    #region Адрес

    // Справочник адресов
    public class set_Address : XPObject
    {
        public String g_id;
        public String Name;
        public String code;

        public set_Address() : base() { }
        public set_Address(Session session)
            : base(session)
        {
        }

        public override string ToString()
        {
            return Name;
        }
    }
    #endregion

    #region Журнал операций

    // Справочник операций
    public class set_SprOperations : XPObject
    {
        public String g_id;
        public Int32 Index;
        public Int32 ImageIndex;
        public String Name;
        [Size(254)]
        public String FullName;

        /// <summary>
        /// The edit form looks up an operation type by this integer code through FindObject, so
        /// when several rows share a code only one of them is returned.
        /// </summary>
        public Int32 Oper;

        public set_SprOperations()
            : base()
        {
        }

        public set_SprOperations(Session session)
            : base(session)
        {
        }

        public override string ToString()
        {
            return Name;
        }
    }

    
    /// <summary>
    /// Journal header for one operation, which carries the date, the audit fields, the
    /// supplementary-agreement number and date, and the comment, while the amounts sit in its
    /// set_OperationsList lines.
    /// </summary>
    public class set_OperationsJournal : DevExpress.Xpo.XPObject
    {
        // пользователь, создавший запись
        public set_User User_create;

        // пользователь, изменивший запись
        public set_User User_update;

        // дата создания
        public DateTime Date_create;
        // дата изменения
        public DateTime Date_update;


        // Операция
        public set_SprOperations Operation;


        public Int32 ArendaVariant;


        // организация
        public set_Org Org;


        public DateTime Date;


        public String DopNumber;
        public DateTime DopDate;

        public set_Dogovor Dogovor;

        public set_DogovorArhive DogovorArhive;


        [Size(1000)]
        public String Comment;


        public set_OperationsJournal()
            : base()
        {
        }

        public set_OperationsJournal(Session session)
            : base(session)
        {
        }


        /// <summary>
        /// Holds the set_OperationsList lines whose OperationsJournal field points at this header.
        /// </summary>
        [Association("OperationsJournal-OperationsList", typeof(set_OperationsList))]
        public XPCollection<set_OperationsList> OperationsList
        {
            get { return GetCollection<set_OperationsList>("OperationsList"); }
        }
    }


    /// <summary>
    /// One amount line for a contract; the edit form loads and saves by this row's key and reaches
    /// the header through OperationsJournal.
    /// </summary>
    public class set_OperationsList : DevExpress.Xpo.XPObject
    {
        public set_Dogovor Dogovor;


        public Decimal Summa;

        public DateTime DateFrom;
        public DateTime DateTo;


        /// <summary>
        /// Reference end of "OperationsJournal-OperationsList"; the edit form assigns a new header
        /// here for every new line.
        /// </summary>
        [Association("OperationsJournal-OperationsList")]
        public set_OperationsJournal OperationsJournal;


        public set_OperationsList()
            : base()
        {
        }

        public set_OperationsList(Session session)
            : base(session)
        {
        }
    }


    #endregion

}
