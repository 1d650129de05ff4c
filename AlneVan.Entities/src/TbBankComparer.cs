/*
 * Orders and equates TbBank entities by one chosen column: Compare passes the column's enum name
 * to an EntityPropertyComparer, and Equals reports a Compare result of zero.
 */
using System.Collections.Generic;

namespace AlneVan.Entities
{
	public class TbBankComparer : IComparer<TbBank>
	{
		private TbBankColumn whichComparison;
		
		/// <summary>
		/// Without a column, whichComparison starts at the first column, Bank.
		/// </summary>
		public TbBankComparer()
		{
			this.whichComparison = TbBankColumn.Bank;
		}
		
		public TbBankComparer(TbBankColumn column)
		{
			this.whichComparison = column;
		}
	
		public bool Equals(TbBank a, TbBank b)
		{
			return this.Compare(a, b) == 0;
		}

		public int GetHashCode(TbBank entity)
		{
			return entity.GetHashCode();
		}
		
		public int Compare(TbBank a, TbBank b)
		{
			// A fresh comparer is built on every call, so a change to WhichComparison takes effect
			// on the next Compare.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			
			return comparer.Compare(a, b);
		}
		
		public TbBankColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
	
}
