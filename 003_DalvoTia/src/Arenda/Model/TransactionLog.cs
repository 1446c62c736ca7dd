/*
 * Journal header for one date that owns a set of Operation records, together with creator, last
 * updater, operation variant and organization. The Operations collection is aggregated, so
 * deleting a journal also deletes its operations. ToString gives a caption built from the date.
 */
using DevExpress.Xpo;
using System;

namespace DalvoTia.Arenda.Model
{
    public class TransactionLog : XPCustomObject
    {
        #region fields

        private int fOid;
        private DateTime fDate;
        private string fComment;
        private set_User fUserCreate;
        /// <summary>
        /// Creation time is non-nullable while update time is nullable: a record never updated
        /// stores null for DateUpdate, but a creation time left unset stores DateTime.MinValue.
        /// </summary>
        private DateTime fDateCreate;
        private set_User fUserUpdate;
        private DateTime? fDateUpdate;
        private OperationsReference fOperationsReference;
        private set_Org fOrganization;

        #endregion fields

        #region properties
        /// <summary>
        /// Key(true) lets the database generate the value; it stays 0 until the first save.
        /// </summary>
        [Key(true), MemberDesignTimeVisibility(false)]
        public int Oid
        {
            get { return fOid; }
            set { SetPropertyValue(nameof(Oid), ref fOid, value); }
        }
        public TransactionLog(Session session) : base(session) { }

        [DisplayName("Дата")]
        public DateTime Date
        {
            get { return fDate; }
            set { SetPropertyValue(nameof(Date), ref fDate, value); }
        }

        [DisplayName("Комментарий")]
        [Size(256)]
        public string Comment
        {
            get { return fComment; }
            set { SetPropertyValue(nameof(Comment), ref fComment, value); }
        }

        [DisplayName("Создатель")]
        [MemberDesignTimeVisibility(false)]
        public set_User UserCreate
        {
            get { return fUserCreate; }
            set { SetPropertyValue(nameof(UserCreate), ref fUserCreate, value); }
        }

        [DisplayName("Дата создания")]
        [MemberDesignTimeVisibility(false)]
        public DateTime DateCreate
        {
            get { return fDateCreate; }
            set { SetPropertyValue(nameof(DateCreate), ref fDateCreate, value); }
        }

        [DisplayName("Обновил")]
        [MemberDesignTimeVisibility(false)]
        public set_User UserUpdate
        {
            get { return fUserUpdate; }
            set { SetPropertyValue(nameof(UserUpdate), ref fUserUpdate, value); }
        }

        [DisplayName("Дата обновления")]
        [MemberDesignTimeVisibility(false)]
        public DateTime? DateUpdate
        {
            get { return fDateUpdate; }
            set { SetPropertyValue(nameof(DateUpdate), ref fDateUpdate, value); }
        }

        [DisplayName("Операция")]
        [MemberDesignTimeVisibility(false)]
        public OperationsReference OperationsReference
        {
            get { return fOperationsReference; }
            set { SetPropertyValue(nameof(OperationsReference), ref fOperationsReference, value); }
        }

        [DisplayName("Организация")]
        [MemberDesignTimeVisibility(false)]
        public set_Org Organization
        {
            get { return fOrganization; }
            set { SetPropertyValue(nameof(Organization), ref fOrganization, value); }
        }

        /// <summary>
        /// Named association, so the Operation side has to use the same name; Aggregated ties the
        /// operations' lifetime to this journal.
        /// </summary>
        [Association("TransactionLog-Operations", typeof(Operation)), Aggregated()]
        public XPCollection<Operation> Operations { get { return GetCollection<Operation>(nameof(Operations)); } }
        #endregion properties
        #region Methods

        /// <summary>
        /// The date uses the current culture's short format and drops the time, so the caption text
        /// differs between machines with different regional settings.
        /// </summary>
        public override string ToString()
        {
            return $"Журнал за {Date.ToShortDateString()}";
        }
        #endregion
    }
}
