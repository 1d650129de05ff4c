/*
 * Sorts and equates TbKaryawan records by one chosen column, Nip unless another is given. Equals
 * treats two records as equal when that column compares as zero.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Caching;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;

namespace AlneVan.Entities
{	
	#region Comparer
	public class TbKaryawanComparer : IComparer<TbKaryawan>
	{
		private TbKaryawanColumn whichComparison;
		/// <summary>
		/// With no column given, whichComparison is the first column, Nip, so comparisons use
		/// that field.
		/// </summary>
		public TbKaryawanComparer()
		{
			whichComparison = TbKaryawanColumn.Nip;
		}
		public TbKaryawanComparer(TbKaryawanColumn column)
		{
			whichComparison = column;
		}
		public bool Equals(TbKaryawan a, TbKaryawan b)
		{
			return this.Compare(a,b) == 0;
		}
		public int GetHashCode(TbKaryawan entity)
		{
			return entity.GetHashCode();
		}
		public int Compare(TbKaryawan a, TbKaryawan b)
		{			
			// Built anew on each call from the column's enum name, such as "Nip", so setting
			// WhichComparison affects the next comparison.
			EntityPropertyComparer c = new EntityPropertyComparer(this.whichComparison.ToString());
			return c.Compare(a, b);
		}
		public TbKaryawanColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
	#endregion
}
