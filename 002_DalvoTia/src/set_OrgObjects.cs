using System;
using System.Text;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;


namespace DalvoTia
{
    #region DS_Org
    
    #region Class OrgRealizDocs
    /// <summary>
    /// A sales document header. Its lines are the Association collection paired by name with
    /// set_OrgRealizDocDetails.OrgRealizDoc.
    /// </summary>
    public class set_OrgRealizDocs : XPObject                           // Основная раб. таблица
    {
        public string Number;       // Номер
        public DateTime Date;       // Дата
        public double Sumdoc;       // Сумма
        /// <summary>
        /// The association name must match the collection on set_Org; XPO pairs the two sides by
        /// this name.
        /// </summary>
        [Association("Org-OrgRealizDocs")]
        public set_Org Org;// Организация
        /// <summary>
        /// A plain reference with no association, so it has no collection on the contract side.
        /// </summary>
        public set_OrgDogovorPersonal OrgDogovorPersonal;// Договор

        [Association("OrgRealizDocs-OrgRealizDocDetails", typeof(set_OrgRealizDocDetails))]
        public XPCollection<set_OrgRealizDocDetails> OrgRealizDocDetails { get { return GetCollection<set_OrgRealizDocDetails>("OrgRealizDocDetails"); } }

        public set_OrgRealizDocs() { }
        public set_OrgRealizDocs(Session session) : base(session) { }
    }
    #endregion

    #region Class OrgRealizDocDetails
    /// <summary>
    /// One line of a sales document, pointing to a catalogue item.
    /// </summary>
    public class set_OrgRealizDocDetails : XPObject   // Детализация (строчки) -- Основная раб. таблица
    {

        public int Kolvo;       // Количество
        public double Summa;    // Сумма
        /// <summary>
        /// Holds a single character.
        /// </summary>
        [Size(1)]
        public string s_ut;     // УТ или АВ

        public set_OrgNomeklaturs OrgNomeklatur;// Прайлист
        [Association("OrgRealizDocs-OrgRealizDocDetails")]
        public set_OrgRealizDocs OrgRealizDoc;// Документ

        public set_OrgRealizDocDetails() { }
        public set_OrgRealizDocDetails(Session session) : base(session) { }
    }
    #endregion

    #region Class OrgDogovorPersonal
    public class set_OrgDogovorPersonal : XPObject    // Основная раб. таблица (Договора)
    {       
        public string Kod;   // Код
        public string Name;  // Наименование
        /// <summary>
        /// Limited to two characters.
        /// </summary>
        [Size(2)]
        public string s_base;  // Базовый Мун/Студент/Топ/Центр
        public set_Org Org;// Основная организация-справочник организации
        public set_OrgDogovorPersonal() { }
        public set_OrgDogovorPersonal(Session session) : base(session) { }

        public override string ToString()
        {
            return Name;
        }
    }
    #endregion

    #region Class OrgNomeclaturs
    public class set_OrgNomeklaturs : XPObject        // Основная раб. таблица (Номенклатура)
    {
        public string Kod;   // Код
        public string Name;  // Наименование
        /// <summary>
        /// Stored as a long text column of up to 2000 characters.
        /// </summary>
        [Size(2000)]
        public string FullName;  // Полное наименование
        [Association("OrgNomeklaturGroup-OrgNomeklaturs")]
        public set_OrgNomeklaturGroup OrgNomeklaturGroup;// Группа

       public set_OrgNomeklaturs() { }
       public set_OrgNomeklaturs(Session session) : base(session) { }

       public override string ToString()
       {
           return Name;
       }
    }
    #endregion

    #region Class OrgNomeclatursGroup
    public class set_OrgNomeklaturGroup : XPObject        // Основная раб. таблица (Группы номенклатуры)
    {
        public string Kod;   // Код
        public string Name;  // Наименование
        /// <summary>
        /// Limited to two characters.
        /// </summary>
        [Size(2)]
        public string s_base;  // Базовый Мун/Студент/Топ/Центр
        public set_Task Task;// Задача
        /// <summary>
        /// Paired with set_OrgNomeklaturs.OrgNomeklaturGroup under the same association name.
        /// </summary>
        [Association("OrgNomeklaturGroup-OrgNomeklaturs", typeof(set_OrgNomeklaturs))]
        public XPCollection<set_OrgNomeklaturs> OrgNomeklaturs { get { return GetCollection<set_OrgNomeklaturs>("OrgNomeklaturs"); } }

        public set_OrgNomeklaturGroup() { }
        public set_OrgNomeklaturGroup(Session session) : base(session) { }

        public override string ToString()
       {
           return Name;
       }
    }
    #endregion

    #region Class OrgEvent
    /// <summary>
    /// One client-side event. Its kind-specific detail lives in the linked set_OrgEventInfo
    /// subclass, and the two objects point to each other.
    /// </summary>
    public class set_OrgEvent : XPObject              // Основная раб. таблица
    {
        public string g_id;          // key 
        public int Index;            // Порядок сортировки
        public int ImageIndex;       // Индекс пикт.

        public string Name;             // Наименование
        [Size(254)]
        public string FullName;            // Полное наименование
        [Size(2000)]
        public string Comment;          //  наименование и реквизиты беседы
        public DateTime Date_create;    // Дата создания
        public DateTime Date_update;    // Дата обновления
        public DateTime DateEvent;      // Дата события

        public set_CategoryOrgEvent CategoryOrgEvent; // Категория события выбор из категорий захода
        public set_OrgEventInfo OrgEventInfo;      // Шаг 

        /// <summary>
        /// Paired by association name with an event collection on set_Org.
        /// </summary>
        [Association("Org-OrgEvent")]
        public set_Org Org;             // Организация        
        public set_User User;           // Пользователь

        public set_OrgEvent() { }
        public set_OrgEvent(Session session) : base(session) { }
        public override string ToString()
        {
            return Name;
        }
        /// <summary>
        /// Sets the back reference on the info record each time the event is saved, so the
        /// one-to-one link holds in both directions even when only the event side was assigned.
        /// </summary>
        protected override void OnSaving()
        {
            base.OnSaving();
            if (OrgEventInfo != null)
            {
                OrgEventInfo.OrgEvent = this;
            }
        }
        /// <summary>
        /// Deleting an event also deletes its info record, since that record is not shared with any
        /// other event through this link.
        /// </summary>
        protected override void OnDeleting()
        {
            base.OnDeleting();
            if (OrgEventInfo != null)
            {
                OrgEventInfo.Delete();
            }
        }
    }
    #endregion

    #region Class CategoryOrgEvent
    public class set_CategoryOrgEvent : XPObject
    {
        public string g_id;               // key 
        public int Index;                 // Порядок сортировки
        public int ImageIndex;            // Индекс пикт.
        public string Name;               // Наименование
        [Size(254)]
        public string FullName;           // Полное наименование
        /// <summary>
        /// Unlike other size notes in this file, this comment sits after the field and describes no
        /// attribute of its own.
        /// </summary>
        public int CategoryOrgEventVariant;// выбор из категирий захода 
        // SizeAttribute - размер символьного поля. Значения от 0 (CLOB) до SizeAttribute.Unlimited.
               

        public set_CategoryOrgEvent() { }
        public set_CategoryOrgEvent(Session session) : base(session) { }
        public override string ToString()
        {
            return Name;
        }
    }
    #endregion
    #region Class OrgEventInfo
    /// <summary>
    /// Base of the per-kind info records (call, journal, visit, trip, licence, payment, note).
    /// Every subclass inherits the dates, the process flag and the back reference to its event.
    /// </summary>
    public class set_OrgEventInfo : XPObject      // Основная раб. таблица
    {
        public string g_id;             // key 
        public string Name;             // Наименование
        public DateTime DateFrom;       // c какого.
        public DateTime DateTo;         // по какое.
        public bool FlProcess;          // В процессе

        public set_OrgEvent OrgEvent;

        public set_OrgEventInfo() { }
        public set_OrgEventInfo(Session session) : base(session) { } 
        /// <summary>
        /// Mirror of set_OrgEvent.OnSaving: each side writes itself into the other's reference on
        /// save, so the pair stays consistent whichever object was assigned and saved.
        /// </summary>
        protected override void OnSaving()
        {
            base.OnSaving();
            if (OrgEvent != null)
            {
                OrgEvent.OrgEventInfo=this;
            }
        }
    }
    #endregion

    #region Class OrgEventInfo_Zvonok
    /// <summary>
    /// Subclasses declare their own Index and ImageIndex fields; the base class has none, so these
    /// are separate per kind.
    /// </summary>
    public class set_OrgEventInfo_Zvonok : set_OrgEventInfo   // Основная раб. таблица
    {
        public int Index;            // Порядок сортировки
        public int ImageIndex;       // Индекс пикт.

        public set_Task Task;             // Задача

        public set_OrgEventInfo_Zvonok() { }
        public set_OrgEventInfo_Zvonok(Session session) : base(session) { }
    }
    #endregion

    #region Class OrgEventInfoJournal
    /// <summary>
    /// OrgEvent_Coming is a separate reference from the inherited OrgEvent back link and is not
    /// kept in sync by OnSaving.
    /// </summary>
    public class set_OrgEventInfo_Journal : set_OrgEventInfo // Основная раб. таблица
    {
        public int Index;            // Порядок сортировки
        public int ImageIndex;       // Индекс пикт.

        public int NumOfPeople;         // Сколько человек работает в бухгалтерии
        public int NumOfComps;          // Сколько компьютеров
        public int NumOfNotebooks;      // Сколько ноутбуков
        public bool flFlashCard;        // Есть флешка
        public int NumOfPlace;          // Сколько мест
        public int NumOfM;              // Сколько Микрософт
        public int NumOfJ;              // Сколько Яндекс
        public string CommentOfPlace;   // Где бухгалтерия
        public bool flBSmeta;           // Есть базовая смета
        public bool flZpParus;          // Есть зарплата на парус
        public bool flSite;             // Есть сайт
        public bool flMunZad;           // Есть муниц.задание
        public bool flPHU;              // Постоянное хранение
        public bool flECP;              // Есть программа ЭЦП
        public bool flJKH_Subs;         // Есть ЖКХ субсидии
        public bool flZUMO_Arenda;      // Есть Земля, имущество и аренда
        public bool flBuh_1C;           // 1С бухгалтерия
        public bool flZp_1C;            // is 1C зарплата
        public bool flBudget;           // Есть бюджет
        public bool flOtchetnost;       // Есть отчетность
        public bool flSisRab;           // Есть Система Работ
        public bool flViezd;            // Есть выезд
        public bool flOthers;           // Есть что то еще
        public bool Completed;          // Выполнено 

        public set_OrgEvent OrgEvent_Coming;


        public set_OrgEventInfo_Journal() { }
        public set_OrgEventInfo_Journal(Session session) : base(session) { }
    }
    #endregion

    #region Class OrgEventInfoComing
    /// <summary>
    /// OrgEvent_Journal is a plain reference and is not kept in sync by any save hook. Desktops is
    /// the many-to-many side paired with set_Desktop.OrgEventInfo_Comings.
    /// </summary>
    public class set_OrgEventInfo_Coming : set_OrgEventInfo // Основная раб. таблица
    {
        public int Index;            // Порядок сортировки
        public int ImageIndex;       // Индекс пикт.


        public bool flBSmeta;           // Есть базовая смета
        public bool flZpParus;          // Есть зарплата на парус
        public bool flSite;             // Есть сайт
        public bool flMunZad;           // Есть муниц.задание
        public bool flPHU;              // Постоянное хранение
        public bool flECP;              // Есть программа ЭЦП
        public bool flJKH_Subs;         // Есть ЖКХ субсидии
        public bool flZUMO_Arenda;      // Есть Земля, имущество и аренда
        public bool flBuh_1C;           // 1С бухгалтерия
        public bool flZp_1C;            // is 1C зарплата
        public bool flBudget;           // Есть бюджет
        public bool flOtchetnost;       // Есть отчетность
        public bool flSisRab;           // Есть Система Работ
        public bool flViezd;            // Есть выезд
        public bool flOthers;           // Есть что то еще
        public bool Completed;          // Выполнено 

        public set_OrgEvent OrgEvent_Journal;

        /// <summary>
        /// The association name must match the one on set_Desktop.OrgEventInfo_Comings; XPO pairs
        /// the two sides by this name.
        /// </summary>
        [Association("OrgEventInfo_Coming-Desktop", typeof(set_Desktop))]
        public XPCollection<set_Desktop> Desktops { get { return GetCollection<set_Desktop>("Desktops"); } }


        public set_OrgEventInfo_Coming() { }
        public set_OrgEventInfo_Coming(Session session) : base(session) { }
    }
    #endregion

    #region Class OrgEvent_Turnout
    public class set_OrgEventInfo_Turnout : set_OrgEventInfo    // Основная раб. таблица
    {
        public int Index;            // Порядок сортировки
        public int ImageIndex;       // Индекс пикт.

        public bool flBSmeta;           // Есть базовая смета
        public bool flZpParus;          // Есть зарплата на парус
        public bool flSite;             // Есть сайт
        public bool flMunZad;           // Есть муниц.задание
        public bool flPHU;              // Постоянное хранение
        public bool flECP;              // Есть программа ЭЦП
        public bool flJKH_Subs;         // Есть ЖКХ субсидии
        public bool flZUMO_Arenda;      // Есть Земля, имущество и аренда
        public bool flBuh_1C;           // 1С бухгалтерия
        public bool flZp_1C;            // is 1C зарплата
        public bool flBudget;           // Есть бюджет
        public bool flOtchetnost;       // Есть отчетность
        public bool flSisRab;           // Есть Система Работ
        public bool flViezd;            // Есть выезд
        public bool flOthers;           // Есть что то еще
        public bool Completed;          // Выполнено 

        public set_OrgEventInfo_Turnout() { }
        public set_OrgEventInfo_Turnout(Session session) : base(session) { }
    }
    #endregion

    #region Class OrgEvent_Licenz
    /// <summary>
    /// File holds the licence file bytes, and FileName keeps the name to restore it under.
    /// </summary>
    public class set_OrgEventInfo_Licenz : set_OrgEventInfo   // Основная раб. таблица
    {
        public int Index;            // Порядок сортировки
        public int ImageIndex;       // Индекс пикт.

        public bool Completed;
        public string LicKey;           // ключ лицензии


        public set_Task Task;
        public byte[] File;             // файл
        [Size(254)]
        public string FileName;         // имя файла
        public double LicSumma;         // Сумма счета
        [Size(254)]
        public string LicSummaComment;  // Комментарий к счету

        public set_OrgEventInfo_Licenz() { }
        public set_OrgEventInfo_Licenz(Session session) : base(session) { }
    }
    #endregion

    #region Class OrgEvent_RingJur
    public class set_OrgEventInfo_RingJur : set_OrgEventInfo    // Основная раб. таблица
    {
        public int Index;            // Порядок сортировки
        public int ImageIndex;       // Индекс пикт.

        public bool Completed;          // Выполнено 

        public set_Task Task;

        public set_OrgEventInfo_RingJur() { }
        public set_OrgEventInfo_RingJur(Session session) : base(session) { }
    }
    #endregion

    #region Class OrgEvent_Oplata
    public class set_OrgEventInfo_Oplata : set_OrgEventInfo      // Основная раб. таблица
    {
        public int Index;            // Порядок сортировки
        public int ImageIndex;       // Индекс пикт.


        public set_Task Task;

        public set_OrgEventInfo_Oplata() { }
        public set_OrgEventInfo_Oplata(Session session) : base(session) { }
    }
    #endregion

    #region Class OrgEvent_Note
    public class set_OrgEventInfo_Note : set_OrgEventInfo    // Основная раб. таблица
    {
        public int Index;            // Порядок сортировки
        public int ImageIndex;       // Индекс пикт.

        public set_Task Task;

        public set_OrgEventInfo_Note() { }
        public set_OrgEventInfo_Note(Session session) : base(session) { }
    }
    #endregion

    #region Class Desktop
    public class set_Desktop : XPObject               // Основная раб. таблица (Рабочий стол)
    {
        public string g_id;          // key 
        public int Index;            // Порядок сортировки
        public int ImageIndex;       // Индекс пикт.

        public string Name;             // Наименование

        /// <summary>
        /// Pairs with set_OrgEventInfo_Coming.Desktops under the same association name to form a
        /// many-to-many link.
        /// </summary>
        [Association("OrgEventInfo_Coming-Desktop", typeof(set_OrgEventInfo_Coming))]
        public XPCollection<set_OrgEventInfo_Coming> OrgEventInfo_Comings { get { return GetCollection<set_OrgEventInfo_Coming>("OrgEventInfo_Comings"); } }

        public set_Desktop() { }
        public set_Desktop(Session session) : base(session) { }

        public override string ToString()
        {
            return Name;
        }
    }
    #endregion

    #region Class DesktopsOnDays
    /// <summary>
    /// A fixed set of 21 event slots per date; any slot may be null.
    /// </summary>
    public class set_DesktopsOnDays : XPObject               // Основная раб. таблица (Рабочие столы на каждый день)
    {
        public string g_id;          // key 
        public DateTime Date;           // Дата

        public set_OrgEvent Comming1;
        public set_OrgEvent Comming2;
        public set_OrgEvent Comming3;
        public set_OrgEvent Comming4;
        public set_OrgEvent Comming5;
        public set_OrgEvent Comming6;
        public set_OrgEvent Comming7;
        public set_OrgEvent Comming8;
        public set_OrgEvent Comming9;
        public set_OrgEvent Comming10;
        public set_OrgEvent Comming11;
        public set_OrgEvent Comming12;
        public set_OrgEvent Comming13;
        public set_OrgEvent Comming14;
        public set_OrgEvent Comming15;
        public set_OrgEvent Comming16;
        public set_OrgEvent Comming17;
        public set_OrgEvent Comming18;
        public set_OrgEvent Comming19;
        public set_OrgEvent Comming20;
        public set_OrgEvent Comming21;

        public set_DesktopsOnDays() { }
        public set_DesktopsOnDays(Session session) : base(session) { }
    }
    #endregion

    #endregion DS_Org

    #region DS_Others
    /// <summary>
    /// Region; every association here pairs by name with a collection or reference on set_Oblast,
    /// set_Org and set_User.
    /// </summary>
    public class set_Raion : XPObject             // Основная раб. таблица (выбирается в справочнике Организации -- поле OKATO)
    {
        public string g_id;             // key 
        public string Name;             // Наименование
        public int Index;               // Порядок сортировки
        public int ImageIndex;          // Индекс пикт.
        public string s_1cCode;         // код из 1с

        [Association("Oblast-Raion")]
        public set_Oblast Oblast;       // Область 

        [Association("Raion-Org", typeof(set_Org))]
        public XPCollection<set_Org> Orgs { get { return GetCollection<set_Org>("Orgs"); } }

        [Association("User-Raion", typeof(set_User))]
        public XPCollection<set_User> Users { get { return GetCollection<set_User>("Users"); } }

        public set_Raion() { }
        public set_Raion(Session session) : base(session) { }

        public override string ToString()
        {
            return Name;
        }
    }

    public class set_Oblast : XPObject            // Основная раб. таблица (выбирается в справочнике Организации -- поле OKATO)
    {
        public string g_id;             // key 
        public string Name;             // Наименование
        public int Index;               // Порядок сортировки
        public int ImageIndex;          // Индекс пикт.

        [Association("Oblast-Raion", typeof(set_Raion))]
        public XPCollection<set_Raion> Raions { get { return GetCollection<set_Raion>("Raions"); } }

        public set_Oblast() { }
        public set_Oblast(Session session) : base(session) { }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// The Orgs and Users collections pair with associations declared on set_Org and set_User.
    /// </summary>
    public class set_Task : XPObject              // Основная раб. таблица (выбирается в справочнике пользователей и организаций)
    {
        public string g_id;             // key 
        public int Index;               // Порядок сортировки
        public int ImageIndex;          // Индекс пикт.

        public string Name;             // Наименование
        [Size(254)]
        public string FullName;             // Полное наименование
        public int TaskVariant;         // Вид задачи

        [Association("Org-Task", typeof(set_Org))]
        public XPCollection<set_Org> Orgs { get { return GetCollection<set_Org>("Orgs"); } }

        [Association("User-Task", typeof(set_User))]
        public XPCollection<set_User> Users { get { return GetCollection<set_User>("Users"); } }

        public set_Task() { }
        public set_Task(Session session) : base(session) { }
        
        public override string ToString()
        {
            return Name;
        }
    }

    public class set_PrintDocument : XPObject     // Основная раб. таблица (выбирается в справочнике пользователей и организаций)
    {
        public string g_id;             // key 
        public int Index;               // Порядок сортировки
        public int ImageIndex;          // Индекс пикт.

        public DateTime Date;           // Дата
        public string Number;           // Номер
        public double SumItogo;         // Сумма итого

        public string Name;             // Наименование
        [Size(254)]
        public string FullName;         // Полное наименование
        public DateTime Date_create;    // Дата создания
        public DateTime Date_update;    // Дата обновления
        public bool FlNoUpdate;         // Флаг "Не обновлять"
        [Size(1000)]
        public string Comment;          // Примечание

        public set_User User_create;        // Кем создан
        public set_User User_update;        // Кем обновлен

        [Size(254)]
        public string PathToFile;       // Путь к файлу
        public byte[] File;             // Файл
        public set_PrintDocumentStatus PrintDocumentStatus;     // Статус документа
        public set_PrintDocumentType PrintDocumentType;         // Тип Документа
        /// <summary>
        /// Paired by association name with a document collection on set_Org.
        /// </summary>
        [Association("Org-PrintDocument", typeof(set_Org))]
        public set_Org Org;                 // Организация

        public set_PrintDocument() { }
        public set_PrintDocument(Session session) : base(session) { }
        public override string ToString()
        {
            return Name;
        }
    }
    #region Class PrintDocumentType
    /// <summary>
    /// ToString returns FullName rather than Name, so lists show the full title.
    /// </summary>
    public class set_PrintDocumentType : XPObject     // SprEnumeration.TipPrintDocument1- Тип документа  SprEnumeration.GroupPrintDocument1- Группа документа
    {
        public string g_id;             // key 
        public int Index;               // Порядок сортировки
        public int ImageIndex;          // Индекс пикт.
        public string Name;             // Краткое имя
        [Size(254)]
        public string FullName;         // Полное наименование
        [Size(254)]
        public string PathToTemplate;   // Путь к шаблону
        public int Group;               // Группа
        public int PrintDocumentTypeVariant;

        public set_PrintDocumentType() { }
        public set_PrintDocumentType(Session session) : base(session) { }

        public override string ToString()
        {
            return FullName;
        }
    }
    #endregion
    #region Class PrintDocumentStatus
    /// <summary>
    /// ToString returns FullName, as in set_PrintDocumentType.
    /// </summary>
    public class set_PrintDocumentStatus : XPObject     // Основная раб. таблица (выбирается в справочнике пользователей и организаций)
    {
        public string g_id;             // key 
        public int Index;               // Порядок сортировки
        public int ImageIndex;          // Индекс пикт.
        public string Name;             // Краткое имя
        [Size(254)]
        public string FullName;         // Полное наименование
        public int PrintDocumentStatusVariant;

        public set_PrintDocumentStatus() { }
        public set_PrintDocumentStatus(Session session) : base(session) { }

        public override string ToString()
        {
            return FullName;
        }
    }
    #endregion
    /// <summary>
    /// A saved grid layout; its columns are set_ShablonViewDetails rows that reference it.
    /// </summary>
    public class set_ShablonView : XPObject       // Основная раб. таблица 
    {
        public string g_id;       // key 
        public int Index;         // Порядок сортировки
        public int ImageIndex;    // Индекс пикт.

        public string Name;       // Наименование  
        public string Variant;    // Вариант шаблона 
        public int Group;         // Группа 
        public bool NotChange;    // Флаг нельзя редактировать
        public set_User User;     // Кем создан

        public set_ShablonView() { }
        public set_ShablonView(Session session) : base(session) { }
        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// One column of a layout. ToString shows Caption.
    /// </summary>
    public class set_ShablonViewDetails : XPObject// Основная раб. таблица
    {
        public int Index;     // Порядок сортировки
        public string Name;   // Имя колонки

        public string Caption; // Заголовок
        public int Width;     // Ширина
        public bool FixedWidth; // Флаг фиксированной ширины

        public string FormatType; // Тип формата колонки (фильтры)
        public string FormatString;   // Формат строки (фильтры)

        public bool Visible; // Флаг видимости колонки

        public set_ShablonView ShablonView;       // Шаблон    
        public set_ShablonViewDetails() { }
        public set_ShablonViewDetails(Session session) : base(session) { }
        public override string ToString()
        {
            return Caption;
        }
    }

    /// <summary>
    /// One row per calendar date.
    /// </summary>
    public class set_WorkCalendar : XPObject// Основная раб. таблица 
    {
        public DateTime Date;
        public int DayVariant; 

        public set_WorkCalendar() { }
        public set_WorkCalendar(Session session) : base(session) { }
    }
    /// <summary>
    /// ToString shows FIO.
    /// </summary>
    public class set_Contact : XPObject // для записной книжке
    {
        public string FIO; //Имя Отчество Фимилия
        public string Dolgnost; 
        public string Phone;    
        public string Email;    
        [Size(500)]
        public string Comment;  
        public set_User User_create; 
        public set_User User_update; 
        public DateTime Date_create; 
        public DateTime Date_update; 
        
        public set_SprEnumeration Group; //Таблица SprEnumeration
       
        /// <summary>
        /// Paired by association name with a contact collection on set_Org.
        /// </summary>
        [Association("Org-Contact")]
        public set_Org Org; // Связь с организациями

        public set_Contact() { }
        public set_Contact(Session session) : base(session) { }

        public override string ToString()
        {
            return FIO;
        }
    }  
    #region Class ECPPaket2
    public class set_ECPPaket2 : XPObject
    {
        public int Index;               // Порядок сортировки
        public int ImageIndex;          // Индекс пикт.
        public string Name;             // Полное наименование
        public double Summa;
        public bool fl_enable;
        public int ECPPaketVariant2;

        public set_ECPPaket2() { }
        public set_ECPPaket2(Session session) : base(session) { }

        public override string ToString()
        {
            return Name;
        }
    }
    #endregion
    #region Class ECPKlientDoc

    public class set_ECPKlientDoc : XPObject
    {
        public int Index;               // Порядок сортировки
        public int ImageIndex;          // Индекс пикт.
        public string Name;             // Полное наименование
        public bool fl_enable;
        public int ECPKlientDokVariant;

        public set_ECPKlientDoc() { }
        public set_ECPKlientDoc(Session session) : base(session) { }

        public override string ToString()
        {
            return Name;
        }
    }
    #endregion
    #region Class ECPDogCI_EkzKl

    public class set_ECPDogCI_EkzKl : XPObject
    {
        public int Index;               // Порядок сортировки
        public int ImageIndex;          // Индекс пикт.
        public string Name;             // Полное наименование
        public bool fl_enable;
        public int ECPDogCI_EkzKlVariant;

        public set_ECPDogCI_EkzKl() { }
        public set_ECPDogCI_EkzKl(Session session) : base(session) { }

        public override string ToString()
        {
            return Name;
        }
    }
    #endregion
    #region Class ECPDogCI_EkzCI

    public class set_ECPDogCI_EkzCI : XPObject
    {
        public int Index;               // Порядок сортировки
        public int ImageIndex;          // Индекс пикт.
        public string Name;             // Полное наименование
        public bool fl_enable;
        public int ECPDogCI_EkzCIVariant;

        public set_ECPDogCI_EkzCI() { }
        public set_ECPDogCI_EkzCI(Session session) : base(session) { }

        public override string ToString()
        {
            return Name;
        }
    }
    #endregion
    #region Class ECPJournal2
    /// <summary>
    /// Month and Year are stored on their own beside Date_create.
    /// </summary>
    public class set_ECPJournal2 : XPObject
    {
        public int Month;               // Месяц Добавления записи
        public int Year;                // Год Добавления записи
        public set_User User_create;    // Кем создано
        public DateTime Date_create;    // Когда создано
        public set_Org Org;             // Организация
        public set_ECPPaket2 ECPPaket2; // Вид услуги
        public double Summa;            // Сумма

        public DateTime DateECPEnd;     // Дата окончания ЭЦП
        public set_ECPKlientDoc ECPKlientDoc; // Получен ОРИГИНАЛ ДОВЕРЕННОСТИ И анкета от клиента
        public DateTime DateKlientDoc;  //Дата - получен ОРИГИНАЛ ДОВЕРЕННОСТИ И анкета от клиента
        public set_User KlientDoc_user; //Чей
        public DateTime KlientDoc_date; //Когда

        public set_ECPDogCI_EkzKl ECPDogCI_EkzKl; // Оригинал договора с экземпляром для клиента
        public DateTime DateDogCI_EkzKl;  //Дата - Оригинал договора с экземпляром для клиента
        public set_User DogCI_EkzKl_user; //Чей
        public DateTime DogCI_EkzKl_date; //Когда

        public set_ECPDogCI_EkzCI ECPDogCI_EkzCI; // Оригинал договора с экземпляром удостоверяющего центра
        public DateTime DateDogCI_EkzCI;  //Дата - Оригинал договора с экземпляром удостоверяющего центра
        public set_User DogCI_EkzCI_user; //Чей
        public DateTime DogCI_EkzCI_date; //Когда

        public DateTime DateNewECPFrom; // от__________ электронная подпись с 
        public DateTime DateNewECPTo;   // по_______
        /// <summary>
        /// Uses the same lookup type as ECPDogCI_EkzCI.
        /// </summary>
        public set_ECPDogCI_EkzCI OriginalCertCI; // Получен оригинал сертификата (с подписями сотрудников)
        public DateTime DateCertCI;  //Дата - Получен оригинал сертификата (с подписями сотрудников)

        [Size(500)]
        public string Comment;         // Заметки
        public set_OrgEvent OrgEventLicenze;  // Лицензия
        public set_ECPJournal2() { }
        public set_ECPJournal2(Session session) : base(session) { }
    }
    #endregion


    #region Class ECPJournal
    
    /// <summary>
    /// A step checklist. Most steps keep a flag together with who set it and when, and those fields
    /// are independent of one another.
    /// </summary>
    public class set_ECPJournal : XPObject        // Основная раб.таблица
    {
        public string g_id;             // key 

        public set_User User_create;    // Кем создано
        public DateTime Date_create;    // Когда создано
        public set_Org Org;             // Организация
        public set_ECPPaket ECPPaket;   // Вид услуги
        public double Summa;            // Сумма

        public bool RekProv;            // Флаг Реквизиты проверены
        public set_User RekProv_user;   // Чей
        public DateTime RekProv_date;   // Когда

        public bool DogSform;           // Флаг Сформирован договор
        public set_User DogSform_user;  // Чей
        public DateTime DogSform_date;  // Когда

        public bool ZOtpr;              // Флаг Запрос отправлен
        public set_User ZOtpr_user;     // Чей
        public DateTime ZOtpr_date;     // Когда

        public bool ZPol;               // Флаг Получен ответ из фонда
        public set_User ZPol_user;      // Чей
        public DateTime ZPol_date;      // Когда

        public bool ScanOtpr;           // Флаг Сканы документов отправлены в доверенное лицо
        public set_User ScanOtpr_user;  // Чей
        public DateTime ScanOtpr_date;  // Когда

        public bool ZaprOtpr;           // Флаг Запрошенные документы отправлены в фонд
        public set_User ZaprOtpr_user;  // Чей
        public DateTime ZaprOtpr_date;  // Когда

        public bool RecSet;             // Флаг ЭЦП установлена (Клиент/фонд)

        public bool LicSet;             // Флаг Лицензия установлена (Клиент)

        public bool CertGet;             // Флаг Сертификат клиента получен

        public bool ImgReady;            // Флаг Подготовлено фото

        public bool ImgSend;            // Флаг Фото отправлено
        public set_User ImgSend_user;   // Чей
        public DateTime ImgSend_date;   // Когда
        public set_ECPSendImage ECPSendImage;   // Куда отправлено фото

        public bool DogPrint;           // Флаг распечатан договор

        public bool DogAktWe;           // Флаг Договор подписан

        public bool DogToClient;        // Флаг Договор передан клиенту
        public set_User DogToClient_user;// Чей
        public DateTime DogToClient_date;// Когда

        public bool DogToCI;            // Флаг Договор отправлен в доверенное лицо
        public set_User DogToCI_user;   // Чей
        public DateTime DogToCI_date;   // Когда

        public bool Oplata;             // Флаг Клиент оплатил услугу

        [Size(254)]
        public string IncludeToRep;     // Включается в иное представление перед

        public double SummaAB;             // Отчисления

        public bool Completed;          // Флаг Выполнено

        public bool FlArchive;          // Флаг - Архив

        [Size(2000)]
        public string Comment;          // Заметки

        public set_OrgEvent OrgEventLicenze;        // Лицензия
        
        public set_ECPJournal() { }
        public set_ECPJournal(Session session) : base(session) { }
    }
    #endregion
    #region Class ECPPaket
    public class set_ECPPaket : XPObject
    {
        public string g_id;             // key 
        public int Index;               // Порядок сортировки
        public int ImageIndex;          // Индекс пикт.
        public string Name;             // Полное наименование
        public int ECPPaketVariant;

        public set_ECPPaket() { }
        public set_ECPPaket(Session session) : base(session) { }
  
        public override string ToString()
        {
            return Name;
        }
    }
    #endregion

    #region Class ECPSendImage
    public class set_ECPSendImage : XPObject 
    {
        public string g_id;             // key 
        public int Index;               // Порядок сортировки
        public int ImageIndex;          // Индекс пикт.
        public string Name;             // Полное наименование
        public int ECPSendImageVariant;

        public set_ECPSendImage() { }
        public set_ECPSendImage(Session session) : base(session) { }

        public override string ToString()
        {
            return Name;
        }
    }
    #endregion


    #endregion DS_Others


    #region MY CLASSES -класс-обрабокти сообщений об ошибках
    internal class cls_SimpleLog
    {

        protected bool fl_error;
        protected string s_error_message;
        protected string s_path_to_file;

        public bool ErrLogEnable { get; set; }

        public cls_SimpleLog()
        {
            // A relative file name, resolved against the process's current directory at write
            // time.
            cls_init("simple_err.log");
        }

        public cls_SimpleLog(string path_to_file)
        {
            cls_init(path_to_file);
        }

        /// <summary>
        /// Logging is on by default for both constructors; callers switch it off through
        /// ErrLogEnable.
        /// </summary>
        private void cls_init(string path_to_file)
        {
            ErrLogEnable = true;
            s_error_message = "";
            s_path_to_file = path_to_file;
        }

        public void do_simple_log(Exception e, string some_text = "")
        {
            // The flag and message are set even when ErrLogEnable is false, so callers can check
            // error_flag() without a log file being written.
            fl_error = true;
            // The message accumulates across calls until Clear_Error is called. A null exception
            // adds nothing but still sets the error flag.
            s_error_message += (e == null ? "" : e.Message);

            if (ErrLogEnable)
            {
                // The header and the body are written by separate appends, so each entry is
                // several appends to the same file. The file is created on the first write if it
                // does not exist. A failing write (bad path, locked file) throws out of the logger
                // itself.
                System.IO.File.AppendAllText(s_path_to_file, "[" + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString() + "][EX error] ", Encoding.UTF8);

                // The text always ends with a newline, so it is never empty and at least one chunk
                // is written. A null exception is logged as "none Exception" rather than failing.
                string text_tmp = (e == null ? "none Exception" : e.ToString()) + (some_text == string.Empty ? "" : Environment.NewLine + "   {TEXT}:\r\n    " + some_text) + Environment.NewLine;
                string tmp2 = "";
                int kk = 0;
                while (text_tmp != string.Empty)
                {
                    kk = (text_tmp.Length > 500 ? 500 : text_tmp.Length);
                    tmp2 = text_tmp.Substring(0, kk);
                    text_tmp = text_tmp.Substring(kk);

                    System.IO.File.AppendAllText(s_path_to_file, tmp2, Encoding.UTF8);
                }
            }
        }

        /// <summary>
        /// Resets only the in-memory state; lines already written to the log file stay there.
        /// </summary>
        public void Clear_Error()
        {
            fl_error = false;
            s_error_message = "";
        }

        public bool error_flag()
        {
            return fl_error;
        }

        public string error_message()
        {
            return s_error_message;
        }
    }
    #endregion
    #region MY CLASSES -Components
    /// <summary>
    /// Holds one DevExpress image collection loaded from the component's resources.
    /// </summary>
    public class imgCollections : System.ComponentModel.Component
    {
        private System.ComponentModel.IContainer components;

        public DevExpress.Utils.ImageCollection imageCollectionContactGroup;
        public DevExpress.Utils.ImageCollection imageCollectionCategoryDogovor = new DevExpress.Utils.ImageCollection();
        public DevExpress.Utils.ImageCollection imageCollectionCategoryKontragent = new DevExpress.Utils.ImageCollection();
        public DevExpress.Utils.ImageCollection imageCollectionFileType = new DevExpress.Utils.ImageCollection();
        public DevExpress.Utils.ImageCollection imageCollectionPrintMenu = new DevExpress.Utils.ImageCollection();
        public DevExpress.Utils.ImageCollection imageCollectionSprEnumeration = new DevExpress.Utils.ImageCollection();

        public imgCollections()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers with the container so that the container disposes this component with it.
        /// </summary>
        public imgCollections(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer container, which owns imageCollectionContactGroup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(imgCollections));
            this.imageCollectionContactGroup = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionContactGroup)).BeginInit();
            // 
            // imageCollectionContactGroup
            // 
            this.imageCollectionContactGroup.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionContactGroup.ImageStream")));
            this.imageCollectionContactGroup.Images.SetKeyName(0, "alarm-clock-blue.png");
            this.imageCollectionContactGroup.Images.SetKeyName(1, "coin_stack_gold.png");
            this.imageCollectionContactGroup.Images.SetKeyName(2, "flag-green.png");
            this.imageCollectionContactGroup.Images.SetKeyName(3, "clipboard-list.png");
            this.imageCollectionContactGroup.Images.SetKeyName(4, "Ribbon_Italic_16x16.png");
            this.imageCollectionContactGroup.Images.SetKeyName(5, "Trash_16x16.png");
            this.imageCollectionContactGroup.Images.SetKeyName(6, "home.png");
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionContactGroup)).EndInit();

        }
        #endregion
    }
    #endregion
}
