using System;
using System.Collections.Generic;

namespace AlneVan.Entities
{
	#region TbakJurnalPenyesuaianComparer class
	/// <summary>
	/// Allows two TbakJurnalPenyesuaian objects to be compared.
	/// </summary>
	public class TbakJurnalPenyesuaianComparer : IComparer<TbakJurnalPenyesuaian>
	{
		TbakJurnalPenyesuaianColumn whichComparison;

		/// <summary>
		/// With no column given, whichComparison holds the enum's lowest defined member, so comparisons use
		/// that member's property name.
		/// </summary>
		public TbakJurnalPenyesuaianComparer()
		{
			this.whichComparison = TbakJurnalPenyesuaianColumn.IdJurnal;
		}

		public TbakJurnalPenyesuaianComparer(TbakJurnalPenyesuaianColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Equality means the selected property compares equal, not that a and b are the same
		/// journal entry.
		/// </summary>
		public bool Equals(TbakJurnalPenyesuaian a, TbakJurnalPenyesuaian b)
		{
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Hash comes from the entity itself, not the compared property, so entities Equals calls
		/// equal may hash differently.
		/// </summary>
		public int GetHashCode(TbakJurnalPenyesuaian entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// The enum member's name is used as the property name; a fresh comparer per call means
		/// WhichComparison changes apply immediately.
		/// </summary>
		public int Compare(TbakJurnalPenyesuaian a, TbakJurnalPenyesuaian b)
		{
			EntityPropertyComparer epc =
				new EntityPropertyComparer(this.whichComparison.ToString());

			return epc.Compare(a, b);
		}

		/// <summary>
		/// Gets or sets the current comparison.
		/// </summary>
		public TbakJurnalPenyesuaianColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
	#endregion
}
