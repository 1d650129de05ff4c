using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;

namespace AlneVan.Entities
{	
	/// <summary>
	/// Comparer class for 'TbHargaColumn'.
	/// Useful for sorting a collection.
	/// </summary>
	public class TbHargaComparer : IComparer<TbHarga> 
	{
		/// <summary>
		/// With the parameterless constructor this is the first column, KodeBarang.
		/// </summary>
		private TbHargaColumn whichComparison;
		
		/// <summary>
		/// Constructs a generic comparer class.
		/// </summary>
		public TbHargaComparer()
		{
			this.whichComparison = TbHargaColumn.KodeBarang;
		}
		
		/// <summary>
		/// Constructs a comparer object for a specific column.
		/// </summary>
		public TbHargaComparer(TbHargaColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Returns true when both entities compare as equal.
		/// </summary>
		public bool Equals(TbHarga a, TbHarga b)
		{
			// Equality here means equal on the chosen column only, so two different records can
			// compare equal.
			return (Compare(a,b)==0);
		}

		/// <summary>
		/// Returns the hash code of the entity.
		/// </summary>
		public int GetHashCode(TbHarga entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// <see cref="IComparer{T}.Compare(T, T)">See here</see>.
		/// </summary>
		public int Compare(TbHarga a, TbHarga b) 
		{ 
			// The column's enum name is used as the property name, so each TbHargaColumn member
			// must match a TbHarga property name. A new comparer is built on every call.
			var c = new EntityPropertyComparer(this.whichComparison.ToString());
			return c.Compare(a,b);
		} 
		
		/// <summary>
		/// The column which will be compared.
		/// </summary>
		public TbHargaColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	} 
	
}
