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
	#region TbBarangProduksiComparer
	/// <summary>
	/// Implements the <see cref="System.Collections.Generic.IComparer{TbBarangProduksi}"/> interface.
	/// </summary>	
	public class TbBarangProduksiComparer : System.Collections.Generic.IComparer<TbBarangProduksi>	
	{
		private TbBarangProduksiColumn whichComparison;
		
		/// <summary>
		/// Initializes an instance of the TbBarangProduksiComparer class.
		/// </summary>
		public TbBarangProduksiComparer()
		{
			this.whichComparison = TbBarangProduksiColumn.IdProduksi;
		}
		
		/// <summary>
		/// Initializes an instance of the TbBarangProduksiComparer class.
		/// </summary>
		/// <param name="column">One of the <see cref="TbBarangProduksiColumn"/> enumeration values.</param>		
		public TbBarangProduksiComparer(TbBarangProduksiColumn column)
		{
			// With the parameterless constructor this is IdProduksi, the member with value one.
			this.whichComparison = column;
		}
		
		/// <summary>
		/// Compares the specified <see cref="TbBarangProduksi"/> objects for equality.
		/// </summary>		
		public bool Equals(TbBarangProduksi a, TbBarangProduksi b)
		{
			// Equality here means equal in the chosen column only, so two different rows with the
			// same value in that column count as equal.
			return this.Compare(a, b) == 0;
		}		
	
		/// <summary>
		/// Computes a hash value for the specified <see cref="TbBarangProduksi"/> object.
		/// </summary>
		public  int GetHashCode(TbBarangProduksi entity)
		{
			// The hash comes from the entity itself, not from the compared column, so rows that
			// Equals calls equal can still hash differently; a null entity throws here.
			return entity.GetHashCode();
		} 
	
		/// <summary>
		/// Compare two instances of <see cref="TbBarangProduksi"/> and return an integer that indicates their relative position in the sort order.
		/// </summary>
		public int Compare(TbBarangProduksi a, TbBarangProduksi b)
		{		
			// The comparer is rebuilt on every call from the enum member's name, so each member of
			// TbBarangProduksiColumn must match a property name on TbBarangProduksi for the
			// comparison to find a value.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets one of the <see cref="TbBarangProduksiColumn"/> enumeration values that specifies how to compare two objects.		
		/// </summary>
		public TbBarangProduksiColumn WhichComparison
		{
			get{ return this.whichComparison; }
			// Changing this between sorts changes the order of later comparisons only; no sorted
			// list is re-sorted.
			set{ this.whichComparison = value; }
		}
	}//End Class	

	#endregion
}//End Namespace
