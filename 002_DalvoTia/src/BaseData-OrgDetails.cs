/*
 * Declares XPO persistent classes that hold detail data about an organisation and a few small
 * named lists around it. Each public field becomes a stored column, and [Size] widens a string
 * column past XPO's default length. Three detail classes (general info, 1C data, other info) each
 * point at one set_Org, and while being saved each writes itself back into the matching member of
 * that set_Org, so the one-to-one link holds from both sides. The list classes expose their
 * set_Org rows through named associations, and set_ECPDogovor rows hang off set_OrgInfoOther as a
 * one-to-many collection.
 */
using System;

using DevExpress.Xpo;

namespace DalvoTia
{
    /// <summary>
    /// General contact data and a debt sum for one organisation, the one-to-one partner of a
    /// set_Org through the Org field.
    /// </summary>
    public class set_OrgInfo : XPObject
    {
        #region Методы ==============================================================================
        public set_OrgInfo() { }
        public set_OrgInfo(DevExpress.Xpo.Session session) : base(session) { }
        /// <summary>
        /// Runs on every save of this row: after the base save logic it points Org's OrgInfo back
        /// at this row, so assigning only this row's Org is enough for both sides to agree; with a
        /// null Org nothing else is touched.
        /// </summary>
        protected override void OnSaving()
        {
            base.OnSaving();

            if (Org != null)
                Org.OrgInfo = this;
        }
        #endregion

        #region Свойства -------------------------------------------------------------------------
        /// <summary>
        /// Comment and OtherInfo take up to 2000 characters and the two addresses up to 254, while
        /// KPP, Phone, Email and Site keep XPO's default string size, so longer values there need a
        /// Size attribute first.
        /// </summary>
        [Size(2000)]
        public string Comment;        //комментарий
        [Size(2000)]
        public string OtherInfo;        //дополнительная информация
        public string KPP;
        [Size(254)]
        public string AddressU;        //Юридический адрес
        [Size(254)]
        public string AddressF;        //Фактический адрес
        public string Phone;
        public string Email;
        public string Site;
        public double SummaDolga;
        /// <summary>
        /// Plain reference with no association attribute: it stores the key of one set_Org, and
        /// OnSaving uses it to set the reverse link.
        /// </summary>
        public set_Org Org;             //Ссылка на общую информацию о предприятии
        #endregion
    }

    /// <summary>
    /// Organisation data in 1C form, linked one-to-one with set_Org through Org in the same way as
    /// set_OrgInfo.
    /// </summary>
    public class set_OrgInfo1C : XPObject
    {
        #region Методы ==============================================================================
        public set_OrgInfo1C() { }
        public set_OrgInfo1C(DevExpress.Xpo.Session session) : base(session) { }
        /// <summary>
        /// Same reverse-link step as set_OrgInfo.OnSaving, writing this row into Org's OrgInfo1C.
        /// </summary>
        protected override void OnSaving()
        {
            base.OnSaving();

            if (Org != null)
                Org.OrgInfo1C = this;
        }
        #endregion

        #region Свойства -------------------------------------------------------------------------
        public string s_1cCode;                //1cКод
        public string s_1cRaion;               //1cВиртуальный район
        [Size(254)]
        public string s_1cName;          //1cНаименование предприятия
        [Size(500)]
        public string s_1cFullName;      //1cПолное наименование
        public string s_1cINN;
        public string s_1cPhone;
        [Size(2000)]
        public string s_1cOtherInfo;    //дополн 1ос инфо
        [Size(1000)]
        public string s_1cComment;       //Коментарий в 1с по всей картотеке предприятий
        [Size(254)]
        public string s_1cAddressU;      //1cЮридический адрес
        [Size(254)]
        public string s_1cAddressF;      //1cФактический адрес
        /// <summary>
        /// From here the fields repeat the block above one for one with a _PC suffix and the same
        /// sizes (Name 254, FullName 500, OtherInfo 2000, Comment 1000, addresses 254), so a second
        /// full set of 1C values sits next to the first; a change to one block's fields or sizes
        /// has a twin in the other.
        /// </summary>
        public string s_1cCode_PC;                //1cКод
        public string s_1cRaion_PC;               //1cВиртуальный район
        [Size(254)]
        public string s_1cName_PC;        //1cНаименование предприятия
        [Size(500)]
        public string s_1cFullName_PC;    //1cПолное наименование
        public string s_1cINN_PC;
        public string s_1cPhone_PC;
        [Size(2000)]
        public string s_1cOtherInfo_PC;  //дополн 1ос инфо
        [Size(1000)]
        public string s_1cComment_PC;    //Коментарий в 1с по всей картотеке предприятий
        [Size(254)]
        public string s_1cAddressU_PC;    //1cЮридический адрес
        [Size(254)]
        public string s_1cAddressF_PC;    //1cФактический адрес
        public set_Org Org;            //Ссылка на общую информацию о предприятии
        #endregion
    }

    /// <summary>
    /// Registration codes, head of the organisation, accounting, 1C, website and signature-contract
    /// data for one organisation, linked one-to-one with set_Org through Org.
    /// </summary>
    public class set_OrgInfoOther : XPObject
    {
        #region Методы ==============================================================================
        public set_OrgInfoOther() { }
        public set_OrgInfoOther(DevExpress.Xpo.Session session) : base(session) { }
        /// <summary>
        /// Same reverse-link step as the other detail classes, writing this row into Org's
        /// OrgInfoOther.
        /// </summary>
        protected override void OnSaving()
        {
            base.OnSaving();

            if (Org != null)
                Org.OrgInfoOther = this;
        }
        #endregion

        #region Свойства -------------------------------------------------------------------------
        public string OGRN;              //ОГРН предприятия
        public string OKPO;              //ОКПО предприятия
        public string OKVED;             //ОКВЭД предприятия
        public string OKATO;             //ОКАТО предприятия
        public string PFR;
        public string FSS;
        public string INNRoot;
        /// <summary>
        /// Two independent flags; nothing in this class keeps them exclusive, so both can be true
        /// at once.
        /// </summary>
        public bool SoprovAldatix;           //обслуживается группой
        public bool SoprovCentr;          //обслуживается центром
        [Size(2000)]
        public string ECPComment;      //Комментарий по ЭЦП
        //----------------- Руководитель --------------------
        public string RukFIO;
        public string RukFIO_sokr;
        public string RukFIO_rod;
        public string RukDolgnost;
        public string RukDolgnost_rod;
        public string RukPhone;
        public string RukEmail;
        public string RukComment;        //Комментарий по руководителю
        public string Osnovanie_rod;
        [Size(2000)]
        public string DopComment;        //Дополнительный Комментарий
        //----------------- Бух ---------------------------
        public string ZpPhone;
        public string ZpEmail;
        public string ZpFIO;
        public string ZpLicNum;
        /// <summary>
        /// DateTime fields in this class are not nullable, so a date never set holds
        /// DateTime.MinValue rather than null; readers of ZpLicDate, the F1C licence dates and the
        /// Site dates can only tell "unset" by comparing with that value.
        /// </summary>
        public DateTime ZpLicDate;
        public string ZpLicSostav;
        /// <summary>
        /// Plain int with no range check here; a new row starts at 0.
        /// </summary>
        public int ZpNumOfBases;
        [Size(2000)]
        public string ZpComment;
        public set_User ZpUser;
        public bool ZpWorking;            //текущая работа?
        //-------------- ЗУП -----------------------------
        public string F1cPhone;
        public string F1cEmail;
        [Size(254)]
        public string F1cFIO;
        public string F1CLicNum;
        [Size(254)]
        public string F1cLicSostav;
        public DateTime F1CLicDateFrom;
        public DateTime F1CLicDateTo;
        [Size(500)]
        public string F1cComment;
        [Size(500)]
        public string F1cCommentZ;
        [Size(500)]
        public string F1cCommentITS;
        /// <summary>
        /// The B and Z suffixes split the 1C data into two parallel tracks, each with its own user,
        /// working flag, registration number, platform and configuration, while ITSVariant is a
        /// single shared value.
        /// </summary>
        public set_User F1cUserB;
        public set_User F1cUserZ;
        public bool F1cWorkingB;          //текущая работа?
        public bool F1cWorkingZ;          //текущая работа?
        public string F1CRegNumB;
        public string F1CRegNumZ;
        public set_SprEnumeration PlatformB;
        public set_SprEnumeration PlatformZ;
        public set_SprEnumeration ConfigB;
        public set_SprEnumeration ConfigZ;
        public set_SprEnumeration ITSVariant;
        //--------------- Сайт ---------------
        public string SiteAlias;
        public string SitePhone;
        public string SiteEmail;
        public string SiteFIO;
        public DateTime SiteDateInfo;
        public DateTime SiteDatePay;
        public DateTime SiteDateDone;
        public DateTime SiteDateReg;
        public string SiteState;
        public int SiteIdBase;
        [Size(2000)]
        public string SiteComment;
        public bool SiteSoprov;
        public string SiteTemplate;
        /// <summary>
        /// Collection side of the OrgInfoOther-ECPDogovor association; XPO pairs it with
        /// set_ECPDogovor.OrgInfoOther because both attributes carry the same name. GetCollection
        /// returns the rows whose OrgInfoOther points here, and adding a row to it sets that
        /// reference.
        /// </summary>
        [Association("OrgInfoOther-ECPDogovor", typeof(set_ECPDogovor))]
        public XPCollection<set_ECPDogovor> ECPDogovors
        {
            get
            {
                return GetCollection<set_ECPDogovor>("ECPDogovors");
            }
        }
        public set_Org Org;            //Общая информация о предприятии
        #endregion
    }

    /// <summary>
    /// One contract row under set_OrgInfoOther; Number and Date are both kept as text and Summa as
    /// a double.
    /// </summary>
    public class set_ECPDogovor : XPObject
    {
        #region Методы ==============================================================================
        public set_ECPDogovor() { }
        public set_ECPDogovor(DevExpress.Xpo.Session session) : base(session) { }
        #endregion

        #region Свойства -------------------------------------------------------------------------
        public string g_id;                     //Для связи
        public int Index;
        public int ImageIndex;
        public string Number;
        public string Date;
        public double Summa;
        /// <summary>
        /// Reference side of the association: setting this field puts the row into that owner's
        /// ECPDogovors collection, and null leaves it attached to no owner.
        /// </summary>
        [Association("OrgInfoOther-ECPDogovor")]
        public set_OrgInfoOther OrgInfoOther;
        #endregion
    }

    /// <summary>
    /// Named list entry that organisations point to by type; set_OrgVariant and set_WhatToDo below
    /// have the same shape with their own association names.
    /// </summary>
    public class set_OrgType : XPObject
    {
        #region Методы ==============================================================================
        public set_OrgType() { }
        public set_OrgType(DevExpress.Xpo.Session session) : base(session) { }
        #region Associations----------------------------------------------------------------------
        /// <summary>
        /// Collection side of OrgType-Org; XPO pairs it with the set_Org member that carries the
        /// same association name, and the rows come from that member's stored key.
        /// </summary>
        [Association("OrgType-Org", typeof(set_Org))]
        public XPCollection<set_Org> Orgs
        {
            get
            {
                return GetCollection<set_Org>("Orgs");
            }
        }
        #endregion
        /// <summary>
        /// Editors and lists show the entry by FullName, so an entry with a null FullName shows as
        /// empty even if Name is filled.
        /// </summary>
        public override string ToString()
        {
            return FullName;
        }
        #endregion

        #region Свойства -------------------------------------------------------------------------
        public string g_id;                     //Для связи
        public int Index;
        public int ImageIndex;
        public string Name;
        public string FullName;
        #endregion
    }

    /// <summary>
    /// Same shape as set_OrgType, with organisations gathered through the OrgVariant-Org
    /// association.
    /// </summary>
    public class set_OrgVariant : XPObject
    {
        #region Методы ==============================================================================
        public set_OrgVariant() { }
        public set_OrgVariant(DevExpress.Xpo.Session session) : base(session) { }
        #region Associations----------------------------------------------------------------------
        [Association("OrgVariant-Org", typeof(set_Org))]
        public XPCollection<set_Org> Orgs
        {
            get
            {
                return GetCollection<set_Org>("Orgs");
            }
        }
        #endregion
        /// <summary>
        /// Displays FullName, not Name, as set_OrgType does.
        /// </summary>
        public override string ToString()
        {
            return FullName;
        }
        #endregion

        #region Свойства -------------------------------------------------------------------------
        public string g_id;                     //Для связи
        public int Index;
        public int ImageIndex;
        public string Name;
        public string FullName;
        #endregion
    }

    /// <summary>
    /// Same shape as set_OrgType, with organisations gathered through the WhatToDo-Org association.
    /// </summary>
    public class set_WhatToDo : XPObject
    {
        #region Методы ==============================================================================
        public set_WhatToDo() { }
        public set_WhatToDo(DevExpress.Xpo.Session session) : base(session) { }
        #region Associations----------------------------------------------------------------------
        [Association("WhatToDo-Org", typeof(set_Org))]
        public XPCollection<set_Org> Orgs
        {
            get
            {
                return GetCollection<set_Org>("Orgs");
            }
        }
        #endregion
        /// <summary>
        /// Displays FullName, not Name, as set_OrgType does.
        /// </summary>
        public override string ToString()
        {
            return FullName;
        }
        #endregion

        #region Свойства -------------------------------------------------------------------------
        public string g_id;                     //Для связи
        public int Index;
        public int ImageIndex;
        public string Name;
        public string FullName;
        #endregion
    }

    /// <summary>
    /// Per-year figures for an organisation and one of its personal contracts, with i_year naming
    /// the year a row belongs to.
    /// </summary>
    public class set_OrgDogovorDetails : XPObject
    {
        #region Методы ==============================================================================
        public set_OrgDogovorDetails() { }
        public set_OrgDogovorDetails(DevExpress.Xpo.Session session) : base(session) { }
        #endregion

        #region Свойства -------------------------------------------------------------------------
        /// <summary>
        /// The d_ and k_ fields come in pairs for nach_per, oboroti and kon_per, and kon_per alone
        /// has a third o_ value; all are doubles that start at 0.
        /// </summary>
        public double d_nach_per;
        public double k_nach_per;
        public double d_oboroti;
        public double k_oboroti;
        public double d_kon_per;
        public double k_kon_per;
        public double o_kon_per;
        public int i_year;
        /// <summary>
        /// Both references are plain keys with no association, so neither set_Org nor
        /// set_OrgDogovorPersonal gets a collection of these rows from this class.
        /// </summary>
        public set_Org Org;
        public set_OrgDogovorPersonal OrgDogovorPersonal;
        #endregion
    }

    /// <summary>
    /// One document line from a bank statement; Org and OrgDogovorPersonal are independent plain
    /// references, and either may be left null.
    /// </summary>
    public class set_OrgVipiskiDocs : XPObject
    {
        #region Методы ==============================================================================
        public set_OrgVipiskiDocs() { }
        public set_OrgVipiskiDocs(DevExpress.Xpo.Session session) : base(session) { }
        #endregion

        #region Свойства -------------------------------------------------------------------------
        public string Number;                   //номер выписки из банка
        public DateTime Date;                     //дата выписки из банка
        public double Sumdoc;                    //сумма документа в выписке
        public set_Org Org;                    //ссылка на предприятие
        public set_OrgDogovorPersonal OrgDogovorPersonal;
        #endregion
    }
}
