/*
 * Orders TbakNeracaSaldo entities by one chosen column, handing each comparison to an
 * EntityPropertyComparer keyed by that column's name.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Security.Cryptography; 

namespace AlneVan.Entities
{
	#region TbakNeracaSaldoComparer Class
	/// <summary>
	/// This is an implementation of the <see cref="System.Collections.Generic.IComparer{T}"/> interface
	/// </summary>
	public class TbakNeracaSaldoComparer : System.Collections.Generic.IComparer<TbakNeracaSaldo>
	{
		/// <summary>
		/// Column used by every Compare call; it can be changed at any time through
		/// WhichComparison.
		/// </summary>
		private TbakNeracaSaldoColumn whichComparison;
		/// <summary>
		/// whichComparison starts at the first column, Tahun.
		/// </summary>
		public TbakNeracaSaldoComparer() { this.whichComparison = TbakNeracaSaldoColumn.Tahun; }
		
		public TbakNeracaSaldoComparer(TbakNeracaSaldoColumn column)
		{
			this.whichComparison = column;
		}

		#region IComparer<TbakNeracaSaldo> Members

		/// <summary>
		/// Two entities count as equal when Compare returns zero, so equality depends only on the
		/// current column.
		/// </summary>
		public bool Equals(TbakNeracaSaldo a, TbakNeracaSaldo b)
		{
			return (this.Compare(a, b) == 0);
		}

		public int GetHashCode(TbakNeracaSaldo entity)
		{
			return entity.GetHashCode();
		}
		
		public int Compare(TbakNeracaSaldo a, TbakNeracaSaldo b)
		{
			// A new comparer is built on each call from the enum member's name, so a change to
			// WhichComparison applies to the next comparison.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		public TbakNeracaSaldoColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
		
		#endregion
	}//End Comparer Class

	#endregion
}//End namespace
