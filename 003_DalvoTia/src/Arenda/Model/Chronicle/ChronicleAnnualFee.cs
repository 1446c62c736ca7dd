/*
 * Persistent XPO record holding one fee value for a year and a date span, with who last updated it
 * and when, linked back to its owning AnnualFee through an association. Each setter goes through
 * SetPropertyValue, so the session tracks the change and writes it when the object is saved.
 */
using DevExpress.Xpo;
using System;

namespace DalvoTia.Arenda.Model.Chronicle
{
    public class ChronicleAnnualFee : XPObject
    {
        #region fields

        private set_User fUserUpdate;
        private DateTime? fDateUpdate;
        private DateTime? fDateSince;
        private DateTime? fDateTo;
        private int fYear;
        private decimal fValue;
        private string fComment;
        private AnnualFee fAnnualFee;

        #endregion
        #region properties
        /// <summary>
        /// Without a session argument the object is created in XPO's default session, so it has to
        /// be saved through that session.
        /// </summary>
        public ChronicleAnnualFee() : base()
        {
        }

        public ChronicleAnnualFee(Session session) : base(session)
        {
        }

        [MemberDesignTimeVisibility(false)]
        [DisplayName("Обновил")]
        public set_User UserUpdate
        {
            get => fUserUpdate;
            set => SetPropertyValue(nameof(UserUpdate), ref fUserUpdate, value);
        }

        [MemberDesignTimeVisibility(false)]
        [DisplayName("Дата обновления")]
        public DateTime? DateUpdate
        {
            get => fDateUpdate;
            set => SetPropertyValue(nameof(DateUpdate), ref fDateUpdate, value);
        }

        [DisplayName("Дата с")]
        public DateTime? DateSince
        {
            get => fDateSince;
            set => SetPropertyValue(nameof(DateSince), ref fDateSince, value);
        }

        [DisplayName("Дата по")]
        public DateTime? DateTo
        {
            get => fDateTo;
            set => SetPropertyValue(nameof(DateTo), ref fDateTo, value);
        }

        [DisplayName("Год")]
        public int Year
        {
            get => fYear;
            set => SetPropertyValue(nameof(Year), ref fYear, value);
        }

        [DisplayName("Значение")]
        public decimal Value
        {
            get => fValue;
            set => SetPropertyValue(nameof(Value), ref fValue, value);
        }

        [DisplayName("Комментарий")]
        public string Comment
        {
            get => fComment;
            set => SetPropertyValue(nameof(Comment), ref fComment, value);
        }

        /// <summary>
        /// Unnamed association, so XPO pairs it with the AnnualFee side by the two types; assigning
        /// it also places this record in that side's collection.
        /// </summary>
        [Association]
        [MemberDesignTimeVisibility(false)]
        public AnnualFee AnnualFee
        {
            get => fAnnualFee;
            set => SetPropertyValue(nameof(AnnualFee), ref fAnnualFee, value);
        }

        #endregion
        #region methods
        /// <summary>
        /// Shows only the amount, formatted with the current culture, so 1500.5 may appear as
        /// "1500,5"; year and dates are left out.
        /// </summary>
        public override string ToString() =>
            $"{Value}";

        #endregion
    }
}
