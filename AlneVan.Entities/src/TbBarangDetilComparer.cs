using System;
using System.Collections.Generic;

namespace AlneVan.Entities
{
	#region TbBarangDetilComparer class
	/// <summary>
	/// Allows two TbBarangDetil objects to be compared.
	/// </summary>
	public class TbBarangDetilComparer : IComparer<TbBarangDetil>
	{
		TbBarangDetilColumn whichComparison;

		/// <summary>
		/// With no column given, whichComparison holds the enum's first defined member, so comparisons use
		/// that member's property name.
		/// </summary>
		public TbBarangDetilComparer()
		{
			this.whichComparison = TbBarangDetilColumn.IdDetil;
		}

		public TbBarangDetilComparer(TbBarangDetilColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Equality means the selected property compares equal, not that a and b are the same row.
		/// </summary>
		public bool Equals(TbBarangDetil a, TbBarangDetil b)
		{
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Hash comes from the entity itself, not the compared property, so two entities Equals
		/// calls equal may still hash differently.
		/// </summary>
		public int GetHashCode(TbBarangDetil entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// The enum member's name is used as the property name; a new EntityPropertyComparer is
		/// built on every call, so changing WhichComparison takes effect at once.
		/// </summary>
		public int Compare(TbBarangDetil a, TbBarangDetil b)
		{
			EntityPropertyComparer epc =
				new EntityPropertyComparer(this.whichComparison.ToString());

			return epc.Compare(a, b);
		}

		/// <summary>
		/// Gets or sets the current comparison.
		/// </summary>
		public TbBarangDetilColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
	#endregion
}
