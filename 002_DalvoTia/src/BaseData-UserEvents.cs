/*
 * Declares XPO persistent classes for staff data: a record of date, user, password, IP and
 * computer (set_Test), extra profile data for a set_User, and calendar events with a category and
 * one linked info row holding dates and files. set_UserInfo and set_UserEventInfo write themselves
 * back into their owner while saving. set_UserEvent does the same for its info row and also
 * deletes that row when it is deleted itself.
 */
using System;

using DevExpress.Xpo;

namespace DalvoTia
{
    public class set_Test : XPObject
    {
        #region Методы ==============================================================================
        public set_Test() { }
        public set_Test(DevExpress.Xpo.Session session) : base(session) { }
        #endregion

        #region Свойства -------------------------------------------------------------------------
        public DateTime date;
        public string user;
        public string password;
        public string ip;
        public string comp;
        #endregion
    }

    /// <summary>
    /// Profile details for one set_User, kept one-to-one by OnSaving, which sets User's UserInfo to
    /// this row whenever User is assigned; a null User skips the step.
    /// </summary>
    public class set_UserInfo : XPObject
    {
        #region Методы ==============================================================================
        public set_UserInfo() { }
        public set_UserInfo(DevExpress.Xpo.Session session) : base(session) { }
        protected override void OnSaving()
        {
            base.OnSaving();
            if (User != null)
                User.UserInfo = this;
        }
        #endregion

        #region Свойства -------------------------------------------------------------------------
        [Size(2000)]
        public string Comment;                    //дополнительная информация
        public string Dolgnost;
        public string Email;
        public string Site;
        public string Address;
        public string Phone;
        public string PhoneWorkRedirect;
        public string ICQ;
        public string Skype;
        public string s_1cCode;                    //код пользователя из 1с
        /// <summary>
        /// Avatar and Photo are byte arrays stored in the row itself, so loading a set_UserInfo
        /// also loads both images.
        /// </summary>
        public byte[] Avatar;     //аватар сотрудника
        public byte[] Photo;      //фото сотрудника
        public set_User User;
        #endregion
    }

    /// <summary>
    /// A dated event owned by a user, with a category and an optional info row that it keeps linked
    /// both ways.
    /// </summary>
    public class set_UserEvent : XPObject
    {
        #region Методы ==============================================================================
        public set_UserEvent() { }
        public set_UserEvent(DevExpress.Xpo.Session session) : base(session) { }
        public override string ToString()
        {
            return Name;
        }
        /// <summary>
        /// Mirrors set_UserEventInfo.OnSaving from the other side: whichever of the pair gets
        /// saved, the two references end up pointing at each other.
        /// </summary>
        protected override void OnSaving()
        {
            base.OnSaving();

            if (UserEventInfo != null)
                UserEventInfo.UserEvent = this;
        }
        /// <summary>
        /// Deletes the attached info row along with the event, in the same session, so no info row
        /// is left pointing at a deleted event; with no info row only the event is deleted.
        /// </summary>
        protected override void OnDeleting()
        {
            base.OnDeleting();

            if (UserEventInfo != null)
                UserEventInfo.Delete();
        }
        #endregion

        #region Свойства -------------------------------------------------------------------------
        public string g_id;                                       //id
        public int Index;
        public int ImageIndex;
        public string Name;
        [Size(254)]
        public string FullName;
        [Size(2000)]
        public string Comment;
        public DateTime Date_create;
        public DateTime Date_update;
        public DateTime DateEvent;
        public set_CategoryUserEvent CategoryUserEvent;
        public set_UserEventInfo UserEventInfo;
        /// <summary>
        /// Reference side of the User-UserEvent association, so the owner's event collection on
        /// set_User is built from this field; UserCreater is a separate plain reference and may
        /// name a different user.
        /// </summary>
        [Association("User-UserEvent")]
        public set_User User;           //ссылка на пользователя, которому принадлежит это событие 
        public set_User UserCreater;
        #endregion
    }

    public class set_CategoryUserEvent : XPObject
    {
        #region Методы ==============================================================================
        public set_CategoryUserEvent() { }
        public set_CategoryUserEvent(DevExpress.Xpo.Session session) : base(session) { }
        public override string ToString()
        {
            return Name;
        }
        #endregion

        #region Свойства -------------------------------------------------------------------------
        public string g_id;                                       //id
        public int Index;
        public int ImageIndex;
        public string Name;
        [Size(254)]
        public string FullName;
        /// <summary>
        /// Holds one of the Enum_CategoryUserEventVariant values as a plain int, so comparisons
        /// cast it, e.g. (int)Enum_CategoryUserEventVariant.Отгул is 2; a value outside 0 to 12 is
        /// not rejected here.
        /// </summary>
        public int CategoryUserEventVariant;
        #endregion

        // The values of CategoryUserEventVariant that the staff event editor tells apart.
        public enum Enum_CategoryUserEventVariant
        {
            /// <summary>
            /// Values run from 0 to 12 without gaps and rows store only the number, so renumbering
            /// or reordering members changes the meaning of rows already saved.
            /// </summary>
            ВТечениеДня = 0,
            Опоздание = 1,
            Отгул = 2,
            КомандировкаДни = 3,
            ОтпускДни = 4,
            КомандировкаВремя = 5,
            Оплата = 6,
            БольничныйЛистДни = 7,
            РанийУход = 8,
            ОтпускПоСвоемуСемейномуОбстоятельству = 9,
            Смена = 10,
            БольничныйЛист = 11,
            БольничныйУходЗаРебенком = 12
        }
    }

    /// <summary>
    /// Dates plus an optional file and picture for one set_UserEvent, kept in a row of its own and
    /// linked both ways with the event.
    /// </summary>
    public class set_UserEventInfo : XPObject
    {
        #region Методы ==============================================================================
        public set_UserEventInfo() { }
        public set_UserEventInfo(DevExpress.Xpo.Session session) : base(session) { }
        protected override void OnSaving()
        {
            base.OnSaving();
            if (UserEvent != null)
                UserEvent.UserEventInfo = this;
        }
        #endregion

        #region Свойства -------------------------------------------------------------------------
        public string g_id;                                       //id
        /// <summary>
        /// DateFrom and DateTo are not checked against each other here, so DateTo may fall before
        /// DateFrom.
        /// </summary>
        public DateTime DateFrom;
        public DateTime DateTo;
        public set_UserEvent UserEvent;                           //ссылка на событие
        public byte[] EventFile;
        [Size(254)]
        public string EventFileName;
        public byte[] EventPicture;
        #endregion
    }

}
