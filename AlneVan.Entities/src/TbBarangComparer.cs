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
	#region TbBarangComparer
	/// <summary>
	/// Implements the <see cref="System.Collections.Generic.IComparer{TbBarang}"/> interface.
	/// </summary>	
	public class TbBarangComparer : System.Collections.Generic.IComparer<TbBarang>	
	{
		private TbBarangColumn whichComparison;
		
		/// <summary>
		/// Initializes an instance of the TbBarangComparer class.
		/// </summary>
		public TbBarangComparer()
		{
			this.whichComparison = TbBarangColumn.KodeBarang;
		}
		
		/// <summary>
		/// Initializes an instance of the TbBarangComparer class.
		/// </summary>
		/// <param name="column">One of the <see cref="TbBarangColumn"/> enumeration values.</param>		
		public TbBarangComparer(TbBarangColumn column)
		{
			this.whichComparison = column;
		}
		
		/// <summary>
		/// Compares the specified <see cref="TbBarang"/> objects for equality.
		/// </summary>		
		public bool Equals(TbBarang a, TbBarang b)
		{
			// True when the two rows match in the chosen column only, not when they are the same
			// row.
			return this.Compare(a, b) == 0;
		}		
	
		/// <summary>
		/// Computes a hash value for the specified <see cref="TbBarang"/> object.
		/// </summary>
		public  int GetHashCode(TbBarang entity)
		{
			// Hashes the whole entity, so it need not agree with Equals above; a null entity
			// throws.
			return entity.GetHashCode();
		} 
	
		/// <summary>
		/// Compare two instances of <see cref="TbBarang"/> and return an integer that indicates their relative position in the sort order.
		/// </summary>
		public int Compare(TbBarang a, TbBarang b)
		{		
			// The enum member's name is used as a property name, so each member of TbBarangColumn
			// must match a property on TbBarang.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets one of the <see cref="TbBarangColumn"/> enumeration values that specifies how to compare two objects.		
		/// </summary>
		public TbBarangColumn WhichComparison
		{
			get{ return this.whichComparison; }
			set{ this.whichComparison = value; }
		}
	}//End Class	

    #endregion
}//End Namespace
