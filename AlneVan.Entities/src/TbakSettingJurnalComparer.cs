using System.Collections;
using System.Collections.Generic;
using AlneVan.Entities;
namespace AlneVan.Entities
{   
	/// <summary>
	/// This class is used to compare instances of the TbakSettingJurnal objects. 
	/// </summary>
	public class TbakSettingJurnalComparer : IComparer<TbakSettingJurnal>
	{
		/// <summary>
		/// Set to the first column, IdSetting, by the parameterless constructor, so comparisons then
		/// use that default column.
		/// </summary>
		private TbakSettingJurnalColumn whichComparison;
		
		/// <summary>
		/// Initializes a new instance of the TbakSettingJurnalComparer class.
		/// </summary>
		public TbakSettingJurnalComparer()
		{
			this.whichComparison = TbakSettingJurnalColumn.IdSetting;
		}
		
		/// <summary>
		/// Initializes a new instance of the TbakSettingJurnalComparer class, using the
		/// given TbakSettingJurnalColumn value to compare entities.
		/// </summary>
		/// <param name="column">The column to use for comparison.</param>
		public TbakSettingJurnalComparer(TbakSettingJurnalColumn column)
		{
			this.whichComparison = column;
		}
		
		/// <summary>
		/// Determines whether the specified TbakSettingJurnal instances are considered equal.
		/// </summary>
		/// <param name="a">The first TbakSettingJurnal object to compare.</param>
		/// <param name="b">The second TbakSettingJurnal object to compare.</param>
		/// <returns>True if objects are considered equal, otherwise false.</returns>
		public bool Equals(TbakSettingJurnal a, TbakSettingJurnal b)
		{
            // Equality follows the chosen column only: two entities with the same value in that
            // column count as equal even if every other field differs.
            return this.Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Gets a hash code for the specified object.
		/// </summary>
		/// <param name="entity">The TbakSettingJurnal for which a hash code is to be returned.</param>
		/// <returns>A hash code for the specified object.</returns>
		public int GetHashCode(TbakSettingJurnal entity)
		{
		    // The hash comes from the entity itself, not from the compared column, so entities
		    // that Equals reports as equal may still hash differently.
		    return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares two TbakSettingJurnal objects based on the given TbakSettingJurnalColumn.
		/// </summary>
		/// <param name="a">The first TbakSettingJurnal object to compare.</param>
		/// <param name="b">The second TbakSettingJurnal object to compare.</param>
		/// <returns>Equal to 0 if the objects are considered equal, less then 0 
		/// if the first object is less than the second object, or greater than 
		/// 0 if the first object is greater than the second object.</returns>
		public int Compare(TbakSettingJurnal a, TbakSettingJurnal b)
		{
		    // The enum member's name is passed as the property name, so each
		    // TbakSettingJurnalColumn name must match a property on TbakSettingJurnal exactly, or
		    // the comparison cannot find it.
		    EntityPropertyComparer c = new EntityPropertyComparer(this.whichComparison.ToString());
            return c.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the column of the TbakSettingJurnal class that should be used
		/// in the comparison.
		/// </summary>
		public TbakSettingJurnalColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	} // end class
} // end namespace
