#region Using Directives
using System;
using System.Xml.Serialization;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;


using AlneVan.Entities;
#endregion

namespace AlneVan.Entities
{
	#region TbakSubKatCoaComparer
	/// <summary>
	/// Implements the <see cref="System.Collections.Generic.IComparer{TbakSubKatCoa}"/> interface.
	/// </summary>	
	public class TbakSubKatCoaComparer : System.Collections.Generic.IComparer<TbakSubKatCoa>	
	{
		private TbakSubKatCoaColumn whichComparison;
		
		/// <summary>
		/// Initializes an instance of the TbakSubKatCoaComparer class.
		/// </summary>
		public TbakSubKatCoaComparer()
		{
			this.whichComparison = TbakSubKatCoaColumn.NamaKategori;
		}
		
		/// <summary>
		/// Initializes an instance of the TbakSubKatCoaComparer class.
		/// </summary>
		/// <param name="column">One of the <see cref="TbakSubKatCoaColumn"/> enumeration values.</param>		
		public TbakSubKatCoaComparer(TbakSubKatCoaColumn column)
		{
			// Without this constructor the column is NamaKategori, the enum member whose value is one.
			this.whichComparison = column;
		}
		
		/// <summary>
		/// Compares the specified <see cref="TbakSubKatCoa"/> objects for equality.
		/// </summary>		
		public bool Equals(TbakSubKatCoa a, TbakSubKatCoa b)
		{
			// Equal means equal in the chosen column only; other columns are ignored.
			return this.Compare(a, b) == 0;
		}		
	
		/// <summary>
		/// Computes a hash value for the specified <see cref="TbakSubKatCoa"/> object.
		/// </summary>
		public  int GetHashCode(TbakSubKatCoa entity)
		{
			// The hash is the entity's own and need not agree with the column-based Equals; a null
			// entity throws.
			return entity.GetHashCode();
		} 
	
		/// <summary>
		/// Compare two instances of <see cref="TbakSubKatCoa"/> and return an integer that indicates their relative position in the sort order.
		/// </summary>
		public int Compare(TbakSubKatCoa a, TbakSubKatCoa b)
		{		
			// The comparer is built from the enum member's name on every call, so each
			// TbakSubKatCoaColumn member must name a property of TbakSubKatCoa.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets one of the <see cref="TbakSubKatCoaColumn"/> enumeration values that specifies how to compare two objects.		
		/// </summary>
		public TbakSubKatCoaColumn WhichComparison
		{
			get{ return this.whichComparison; }
			set{ this.whichComparison = value; }
		}
	}//End Class	

	#endregion

}//End Namespace
