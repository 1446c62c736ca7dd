/*
 * Holds one reference entry for a movement operation: a short name, a longer description, an
 * ordering index, an image index and an associated RentalOperations value. Each setter goes
 * through SetPropertyValue, so XPO tracks the change for saving, and ToString exposes the short
 * name for display.
 */
using DevExpress.Xpo;
using DalvoTia.Arenda.Model.Enumeration;
using System;
using System.Drawing;

namespace DalvoTia.Arenda.Model
{
	// Операции движения
	public class OperationsReference : XPCustomObject
	{
		private int fOid;

		[Key(true)]
		[MemberDesignTimeVisibility(false)]
		public int Oid
		{
			get { return fOid; }
			set { SetPropertyValue<int>("Oid", ref fOid, value); }
		}

		public OperationsReference() : base() { }

		public OperationsReference(Session session) : base(session) { }

		/// <summary>
		/// fullName is stored in Description. This constructor chains to the parameterless base
		/// constructor rather than to one that takes a Session.
		/// </summary>
		public OperationsReference(string name, string fullName, int index, int imageIndex)
		{
			Name = name;
			Description = fullName;
			Index = index;
			ImageIndex = imageIndex;
		}

		private int fIndex;
		public int Index
		{
			get => fIndex;
			set => SetPropertyValue(nameof(Index), ref fIndex, value);
		}

		private int fImageIndex;
		public int ImageIndex
		{
			get => fImageIndex;
			set => SetPropertyValue(nameof(ImageIndex), ref fImageIndex, value);
		}

		private string fName;
		[DisplayName("Операция")]
		public string Name
		{
			get => fName;
			set => SetPropertyValue(nameof(Name), ref fName, value);
		}

		private string fDescription;
		/// <summary>
		/// Limits the stored description column to 256 characters.
		/// </summary>
		[Size(256)]
		[DisplayName("Расшифровка операции")]
		public string Description
		{
			get => fDescription;
			set => SetPropertyValue(nameof(Description), ref fDescription, value);
		}

		private RentalOperations fRentalOperations;
		public RentalOperations RentalOperations
		{
			get => fRentalOperations;
			set => SetPropertyValue(nameof(RentalOperations), ref fRentalOperations, value);
		}



		/// <summary>
		/// Returns the short name only, so lists and lookups show "Операция" rather than the
		/// description.
		/// </summary>
		public override string ToString()
		{
			return Name;
		}
	}
}
