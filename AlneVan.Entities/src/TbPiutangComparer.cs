using System;
using System.Collections.Generic;

namespace AlneVan.Entities
{
	#region TbPiutangComparer class
	/// <summary>
	/// Allows two TbPiutang objects to be compared.
	/// </summary>
	public class TbPiutangComparer : IComparer<TbPiutang>
	{
		TbPiutangColumn whichComparison;

		/// <summary>
		/// With no column given, whichComparison holds the first column, Idtrx.
		/// </summary>
		public TbPiutangComparer() { this.whichComparison = TbPiutangColumn.Idtrx; }

		public TbPiutangComparer(TbPiutangColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Equality means the selected property compares equal, not that a and b are the same
		/// receivable.
		/// </summary>
		public bool Equals(TbPiutang a, TbPiutang b)
		{
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Hash comes from the entity, not the compared property, so it can disagree with Equals.
		/// </summary>
		public int GetHashCode(TbPiutang entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// The enum member's name is used as the property name, resolved anew on every call.
		/// </summary>
		public int Compare(TbPiutang a, TbPiutang b)
		{
			EntityPropertyComparer epc =
				new EntityPropertyComparer(this.whichComparison.ToString());

			return epc.Compare(a, b);
		}

		/// <summary>
		/// Gets or sets the current comparison.
		/// </summary>
		public TbPiutangColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
	#endregion
}
