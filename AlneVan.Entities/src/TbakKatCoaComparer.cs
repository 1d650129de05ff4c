/*
 * Orders TbakKatCoa records by one chosen column, NamaKategori unless another is given, by handing
 * that column's name to an EntityPropertyComparer on each Compare call; Equals treats two records
 * as equal when Compare returns zero.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Collections;
using System.Data.SqlClient;

namespace AlneVan.Entities
{
	#region TbakKatCoaComparer
	/// <summary>
	///	IComparer for TbakKatCoa
	/// </summary>
	public class TbakKatCoaComparer : System.Collections.Generic.IComparer<TbakKatCoa>
	{
		TbakKatCoaColumn whichComparison;

		public TbakKatCoaComparer()
		{
			this.whichComparison = TbakKatCoaColumn.NamaKategori;
		}

		public TbakKatCoaComparer(TbakKatCoaColumn column)
		{
			this.whichComparison = column;
		}

		public bool Equals(TbakKatCoa a, TbakKatCoa b)
		{
			return (this.Compare(a, b) == 0);
		}

		public int GetHashCode(TbakKatCoa entity)
		{
			return entity.GetHashCode();
		}
		
		public int Compare(TbakKatCoa a, TbakKatCoa b)
		{
			// The column is passed by its enum member name and a new comparer is built per call,
			// so a WhichComparison change applies from the next comparison.
			EntityPropertyComparer pc = new EntityPropertyComparer(whichComparison.ToString());
			return pc.Compare(a, b);
		}
		
		public TbakKatCoaColumn WhichComparison
		{
			get {return whichComparison;}
			set {whichComparison = value;}
		}
	}
	#endregion
	
}
