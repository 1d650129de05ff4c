using System;
using System.Collections.Generic;

namespace AlneVan.Entities
{
	#region TbStokComparer class
	/// <summary>
	/// Allows two TbStok objects to be compared.
	/// </summary>
	public class TbStokComparer : IComparer<TbStok>
	{
		TbStokColumn whichComparison;

		/// <summary>
		/// With no column given, whichComparison holds the first column, KodeBarang.
		/// </summary>
		public TbStokComparer() { this.whichComparison = TbStokColumn.KodeBarang; }

		public TbStokComparer(TbStokColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Equality means the selected property compares equal, not that a and b are the same stock
		/// row.
		/// </summary>
		public bool Equals(TbStok a, TbStok b)
		{
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Hash comes from the entity, not the compared property, so it can disagree with Equals.
		/// </summary>
		public int GetHashCode(TbStok entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// The enum member's name is used as the property name, resolved anew on every call.
		/// </summary>
		public int Compare(TbStok a, TbStok b)
		{
			EntityPropertyComparer epc =
				new EntityPropertyComparer(this.whichComparison.ToString());

			return epc.Compare(a, b);
		}

		/// <summary>
		/// Gets or sets the current comparison.
		/// </summary>
		public TbStokColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
	#endregion
}
