/*
 * Orders TbakBarang records by one chosen column, IdBarang unless another is given, by handing
 * that column's name to EntityPropertyComparer; Equals calls Compare and treats a result of zero
 * as equal.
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
	#region TbakBarangComparer Class
	/// <summary>
	/// This is an implementation of the <see cref="System.Collections.Generic.IComparer{T}"/> interface
	/// </summary>
	public class TbakBarangComparer : System.Collections.Generic.IComparer<TbakBarang>
	{
		private TbakBarangColumn whichComparison;
		/// <summary>
		/// Sets whichComparison to the first column, IdBarang.
		/// </summary>
		public TbakBarangComparer() { this.whichComparison = TbakBarangColumn.IdBarang; }
		
		public TbakBarangComparer(TbakBarangColumn column)
		{
			this.whichComparison = column;
		}

		#region IComparer<TbakBarang> Members

		public bool Equals(TbakBarang a, TbakBarang b)
		{
			return (this.Compare(a, b) == 0);
		}

		public int GetHashCode(TbakBarang entity)
		{
			return entity.GetHashCode();
		}
		
		public int Compare(TbakBarang a, TbakBarang b)
		{
			// A comparer is built on every call from the current column, so a change to
			// WhichComparison applies from the next comparison on; the enum name, such as
			// "IdBarang", serves as the property name.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		public TbakBarangColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
		
		#endregion
	}//End Comparer Class

	#endregion
}//End namespace
