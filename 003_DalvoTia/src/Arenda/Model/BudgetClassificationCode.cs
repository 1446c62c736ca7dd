/*
 * Stores a budget classification code as an XPO persistent object, with its name, free-text
 * description, and the regional and local budget shares in percent. Every setter goes through
 * SetPropertyValue so the session tracks changes.
 */
using DevExpress.Xpo;
using System;

namespace DalvoTia.Arenda.Model
{
    /// <summary>
    /// Код бюджетной классификации (КБК) of an operation, with the shares of the regional and
    /// local budgets in percent.
    /// </summary>
    public class BudgetClassificationCode : XPCustomObject
    {
        private int fOid;

        /// <summary>
        /// The key is generated by the store on the first save and is 0 before that.
        /// </summary>
        [Key(true)]
        [MemberDesignTimeVisibility(false)]
        public int Oid
        {
            get { return fOid; }
            set { SetPropertyValue(nameof(Oid), ref fOid, value); }
        }

        public BudgetClassificationCode(Session session) : base(session)
        {
            // DateCreate starts as the local time at which the object is constructed.
            fDateCreate = DateTime.Now;
        }

        private string fBCC;
        [DisplayName("КБК")]
        public string BCC
        {
            get { return fBCC; }
            set { SetPropertyValue(nameof(BCC), ref fBCC, value); }
        }

        private string fName;
        [DisplayName("Наименование")]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue(nameof(Name), ref fName, value); }
        }

        private string fDescription;
        /// <summary>
        /// Unlimited size lifts XPO's default string length so long descriptions are not cut.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        [DisplayName("Описание")]
        public string Description
        {
            get { return fDescription; }
            set { SetPropertyValue(nameof(Description), ref fDescription, value); }
        }

        private double fRegionalBudget;
        /// <summary>
        /// Both shares are plain doubles stored as given; nothing in this class relates them to
        /// each other.
        /// </summary>
        [DisplayName("Региональный бюджет, %")]
        public double RegionalBudget
        {
            get { return fRegionalBudget; }
            set { SetPropertyValue(nameof(RegionalBudget), ref fRegionalBudget, value); }
        }

        private double fLocalBudget;
        [DisplayName("Местный бюджет, %")]
        public double LocalBudget
        {
            get { return fLocalBudget; }
            set { SetPropertyValue(nameof(LocalBudget), ref fLocalBudget, value); }
        }

        private int fIndex;
        [MemberDesignTimeVisibility(false)]
        public int Index
        {
            get { return fIndex; }
            set { SetPropertyValue(nameof(Index), ref fIndex, value); }
        }

        private DateTime fDateCreate;
        [DisplayName("Дата создания")]
        public DateTime DateCreate
        {
            get { return fDateCreate; }
            set { SetPropertyValue(nameof(DateCreate), ref fDateCreate, value); }
        }

        public override string ToString()
        {
            // Shows the code itself, so an object with no BCC shows as null.
            return BCC;
        }
    }
}
