/*
 * Stores a named rate ratio whose value, like a rate, comes from its dated child records. The
 * coefficient getter chooses the latest record on each read, and ToString shows that number
 * wherever the ratio is listed.
 */
using System.Linq;
using DevExpress.Xpo;

namespace DalvoTia.Arenda.Model
{
	public class InterestRateRatio : XPCustomObject
	{
		private int fOid;

		[Key(true)]
		[MemberDesignTimeVisibility(false)]
		public int Oid
		{
			get { return fOid; }
			set { SetPropertyValue<int>("Oid", ref fOid, value); }
		}


		public InterestRateRatio(Session session) : base(session) { }

		private string fName;
		[DisplayName("Наименование коэффициента ставки")]
		public string Name
		{
			get { return fName; }
			set { SetPropertyValue<string>("Name", ref fName, value); }
		}

		private string fDescription;
		[DisplayName("Описание коэффициента")]
		public string Description
		{
			get { return fDescription; }
			set { SetPropertyValue<string>("Description", ref fDescription, value); }
		}

		/// <summary>
		/// The child records are owned by this ratio and are deleted with it.
		/// </summary>
		[Association("InterestRateRatio-InfoInterestRateRatio"), Aggregated, MemberDesignTimeVisibility(false)]
		public XPCollection<InfoInterestRateRatio> InfoInterestRateRatio
		{
			get { return GetCollection<InfoInterestRateRatio>("InfoInterestRateRatio"); }
		}

		/// <summary>
		/// The value is taken from the first entry that starts at the latest DateSince and is
		/// either open-ended or ends at the latest DateTo. With no entries the result is null. The
		/// scan repeats on every read, so newly added records show up immediately.
		/// </summary>
		[DisplayName("Коэффициент")]
		public decimal? coefficient => this.InfoInterestRateRatio?.Where(w => w.DateSince == this.InfoInterestRateRatio?.Max(m=> m.DateSince) && (!w.DateTo.HasValue || w.DateTo == this.InfoInterestRateRatio?.Max(m => m.DateTo))).FirstOrDefault()?.Coefficient;

		public override string ToString()
		{
			return coefficient.ToString();
		}
	}
}
