#pragma warning disable 1591

using System;
using System.Collections;
using System.Text;

namespace AlneVan.Entities
{
	#region UserManagerComparer
	
	public class UserManagerComparer : System.Collections.Generic.IComparer<UserManager> 
	{
		/// <summary>
		/// The column to compare by; the parameterless constructor sets it to AdminType.
		/// </summary>
		private UserManagerColumn whichComparison;

        /// <summary>
		///  Constructs a new UserManagerComparer, defaulting to Column comparison
		/// </summary>
		public UserManagerComparer() 
		{
			this.whichComparison = UserManagerColumn.AdminType;
		}
		
		/// <summary>
		/// Constructs a new UserManagerComparer based on the parameter passed in.
		/// </summary>
		/// <param name="column">The Column used to compare a pair of UserManager objects.</param>
		public UserManagerComparer(UserManagerColumn column)
		{
			this.whichComparison = column;
		}
		
		public bool Equals(UserManager a, UserManager b)
		{
			// Equality means equal on the chosen column only, so two entities with different
			// AdminType but the same compared value count as equal.
			return (this.Compare(a,b) == 0);
		}
		
		public int GetHashCode(UserManager entity)
		{
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares two UserManager objects on the specified property.
		/// </summary>
		/// <param name="a">An object to compare to b.</param>
		/// <param name="b">An object to compare to a.</param>
		public int Compare(UserManager a, UserManager b)
		{
			// Comparison goes through the property whose name matches the column enum member, so
			// enum names must stay in step with property names.
			return (new EntityPropertyComparer(this.whichComparison.ToString())).Compare(a, b);
		}
		
		public UserManagerColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
	
	#endregion
}

#pragma warning restore 1591
