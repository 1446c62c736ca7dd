/*
 * Stores a named interest rate whose current value is read from its dated child records, not from
 * a stored field. Reading coefficient picks the latest record, and ToString shows that value, so
 * the object displays as its current rate.
 */
using System.Linq;
using DevExpress.Xpo;

namespace DalvoTia.Arenda.Model
{
	public class InterestRate : XPCustomObject
	{
		private int fOid;

		[Key(true)]
		[MemberDesignTimeVisibility(false)]
		public int Oid
		{
			get { return fOid; }
			set { SetPropertyValue<int>("Oid", ref fOid, value); }
		}


		public InterestRate(Session session) : base(session) { }

		private string fName;
		[DisplayName("Наименование ставки")]
		public string Name
		{
			get { return fName; }
			set { SetPropertyValue<string>("Name", ref fName, value); }
		}

		private string fDescription;
		[DisplayName("Описание ставки")]
		public string Description
		{
			get { return fDescription; }
			set { SetPropertyValue<string>("Description", ref fDescription, value); }
		}

		/// <summary>
		/// Aggregated, so the dated rate records belong to this rate and are deleted along with it.
		/// </summary>
		[Association("InterestRate-InfoInterestRate"), Aggregated, MemberDesignTimeVisibility(false)]
		public XPCollection<InfoInterestRate> InfoInterestRate
		{
			get { return GetCollection<InfoInterestRate>("InfoInterestRate"); }
		}

		/// <summary>
		/// Keeps the entries whose DateSince equals the latest start date in the set and that are
		/// either open-ended or end at the latest DateTo. The first match in collection order wins.
		/// Both maxima are recomputed for each entry. If there are no entries the filter never
		/// runs, and the result is null.
		/// </summary>
		[NonPersistent]
		[DisplayName("Процентная ставка")]
		public decimal? coefficient => this.InfoInterestRate?.Where(w => w.DateSince == this.InfoInterestRate?.Max(m => m.DateSince) && (!w.DateTo.HasValue || w.DateTo == this.InfoInterestRate?.Max(m=> m.DateTo))).FirstOrDefault()?.Coefficient;

		/// <summary>
		/// A null coefficient prints as an empty string, so a rate with no matching record shows
		/// blank.
		/// </summary>
		public override string ToString()
		{
			return coefficient.ToString();
		}
	}
}
