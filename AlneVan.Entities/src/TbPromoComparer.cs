/*
 * Orders TbPromo entities by one selectable column, handing each comparison to an
 * EntityPropertyComparer built from that column's enum name; the column starts as KodePromo.
 */
using System.Collections.Generic;
using System.Collections;

namespace AlneVan.Entities
{
	public class TbPromoComparer : System.Collections.Generic.IComparer<TbPromo>
	{
		TbPromoColumn whichComparison;
		
		/// <summary>
		/// WhichComparison starts at the first column, KodePromo.
		/// </summary>
		public TbPromoComparer() { this.whichComparison = TbPromoColumn.KodePromo; }
		
        public TbPromoComparer(TbPromoColumn column)
        {
			this.whichComparison = column;
		}

		#region IComparer Members
		
		public bool Equals(TbPromo a, TbPromo b)
		{
			return this.Compare(a, b) == 0;
		}
		
		public int GetHashCode(TbPromo entity)
		{
			return entity.GetHashCode();
		}
		
		public int Compare(TbPromo a, TbPromo b)
		{
			// The comparer is rebuilt on every call, so changing WhichComparison affects the next
			// comparison.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			
			return comparer.Compare(a, b);
		}
		
		public TbPromoColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
		
		#endregion
	}
}
