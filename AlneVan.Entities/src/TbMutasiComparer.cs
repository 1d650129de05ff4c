using System;
using System.Collections;
using System.Collections.Generic;

namespace AlneVan.Entities
{
	/// <summary>
	/// Sets the criterias used for sorting a collection.
	/// </summary>		
	public class TbMutasiComparer : IComparer<TbMutasi> 
	{
	    #region Variable Declarations
	    private TbMutasiColumn whichComparison;
		#endregion
			
 		#region Constructors
 		/// <summary>
 		/// Creates an instance of this class.
 		/// </summary>
		public TbMutasiComparer()
		{
			whichComparison = TbMutasiColumn.KodeMutasi;
		}

		/// <summary>
		/// Creates an instance of this class.
		/// </summary>
		/// <param name="column">An enumerated value representing the column requested.</param>
		public TbMutasiComparer(TbMutasiColumn column)
		{
			// The parameterless constructor uses the first defined enum member, which then picks the
			// sort column.
			whichComparison = column;
		}
		#endregion
	
	    #region Public Properties
		
	    #region WhichComparison		
		///<summary>
		/// Gets the comparison criteria.
		///</summary>
		public TbMutasiColumn WhichComparison 
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
		#endregion	
		#endregion
		
		#region Sort Utility
		/// <summary>
		/// Checks to see if the objects are equal.
		/// </summary>
		/// <param name="a">Object A</param>
		/// <param name="b">Object B</param>
		/// <returns>A boolean value.</returns>
		public bool Equals(TbMutasi a, TbMutasi b)
		{
			// Equality here means equal in the chosen column only, so two different records can
			// compare equal.
			return this.Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Returns the hashcode.
		/// </summary>
		/// <param name="entity">The object to find the hashcode.</param>
		/// <returns>A hashcode.</returns>
		public int GetHashCode(TbMutasi entity)
		{
			// The hash comes from the entity itself, not the chosen column, so it can disagree
			// with Equals above.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Performs a case insensitive comparison of two objects of the same type and returns a value indicating whether one is less than, equal to, or greater than the other.
		/// </summary>
		/// <param name="a">Object A</param>
		/// <param name="b">Object B</param>
		/// <returns>Possible values: -1 Object A is less than Object B; 0 Object A is equal to Object B; 1 Object A is greater than Object B</returns>
		public int Compare(TbMutasi a, TbMutasi b)
		{
			// The column name is passed as text, so each enum member must match a TbMutasi
			// property name for the lookup to work.
			EntityPropertyComparer e = new EntityPropertyComparer(whichComparison.ToString());
			// A new comparer is built on every call, so changing WhichComparison takes effect on
			// the next comparison.
			return e.Compare(a, b);
		}
		#endregion
	}
}
