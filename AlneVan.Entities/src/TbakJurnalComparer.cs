using System;
using System.Collections.Generic;

namespace AlneVan.Entities
{	
	#region TbakJurnalComparer class
	///<summary>
	///There are multiple comparisons the developers are most often looking for
	/// when dealing with collections of Entity objects. This comparer enables programmers to meet a multitude of needs.
	///
	/// This Comparer enables the programmer to easily compare two TbakJurnal objects by a specified column, or to compare one TbakJurnal object against another.
	///</summary>
	public class TbakJurnalComparer : System.Collections.Generic.IComparer<TbakJurnal>
	{
		/// <summary>
		/// Set to IdJurnal, the first column, when the parameterless constructor is used, so that
		/// column is what sorting falls back to.
		/// </summary>
		TbakJurnalColumn whichComparison;

		///<Summary>
		/// Compares two TbakJurnal objects using the default column
		///</Summary>
		public TbakJurnalComparer()
		{
			this.whichComparison = TbakJurnalColumn.IdJurnal;
		}

		///<Summary>
		/// Compares two TbakJurnal objects by the specified column
		///</Summary>
		public TbakJurnalComparer(TbakJurnalColumn column)
		{
			this.whichComparison = column;
		}

		///<summary>
		/// Provides the ability to determine equality between two objects.
		///</summary>
		///<param name="a">The first TbakJurnal</param>
		///<param name="b">The second TbakJurnal</param>
		public bool Equals(TbakJurnal a, TbakJurnal b) 
		{
			// Equality here means equal in the chosen column only, so two different journal
			// entries with the same value in that column count as equal.
			return this.Compare(a, b) == 0;
		}

		///<summary>
		/// Gets the hashcode of a TbakJurnal
		///</summary>
		///<param name='entity'>The TbakJurnal to get the hashcode for</param>
		public int GetHashCode(TbakJurnal entity)
		{
			// The hash comes from the entity itself, not from the compared column, so entities
			// equal under Equals can still hash differently.
			return entity.GetHashCode();
		}

		///<summary>
		/// Compares two TbakJurnalKeys by determining which of the TbakJurnal objects
		/// comes before the other when sorted in ascending order.
		///</summary>
		///<param name="a">The first TbakJurnal</param>
		///<param name="b">The second TbakJurnal </param>
		public int Compare(TbakJurnal a, TbakJurnal b)
		{
			// A new EntityPropertyComparer is built on every call from the column's enum name, so
			// the enum member names must match property names on TbakJurnal.
			EntityPropertyComparer entityPropertyComparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return entityPropertyComparer.Compare(a, b);
		}

		///<summary>
		/// Gets or sets the property the comparer will compare the TbakJurnal objects by.
		///</summary>
		public TbakJurnalColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
	#endregion
}
