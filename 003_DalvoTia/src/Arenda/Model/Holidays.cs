/*
 * Persistent holiday entry with a name and a date, exposing day, month and year as separate
 * read-only columns for display.
 */
using DevExpress.Xpo;
using System;

namespace DalvoTia.Arenda.Model
{
    public class Holidays : XPCustomObject
    {

        #region fields
        private int fOid;
        private string fName;
        private DateTime fDate;
        #endregion

        #region properties
        [Key(true), MemberDesignTimeVisibility(false)]
        public int Oid
        {
            get { return fOid; }
            set { SetPropertyValue(nameof(Oid), ref fOid, value); }
        }

        public Holidays(Session session) : base(session) { }

        /// <summary>
        /// Getter-only without Persistent, so XPO does not store it; it is read from Date each
        /// time, and an unset Date (DateTime.MinValue) gives 1 for day, month and year.
        /// </summary>
        [DisplayName("День")]
        public int Day { get => fDate.Day; }

        [DisplayName("Месяц")]
        public int Month { get => fDate.Month; }

        [DisplayName("Год")]
        public int Year { get => fDate.Year; }

        [DisplayName("Наименование")]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue(nameof(Name), ref fName, value); }
        }

        [DisplayName("Дата")]
        public DateTime Date
        {
            get { return fDate; }
            set { SetPropertyValue(nameof(Date), ref fDate, value); }
        }
        #endregion
    }
}
