using System;
using System.Security.Principal;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections;
using System.Collections.Generic;

namespace AlneVan.Entities
{
    #region TbakCoaComparer
    public class TbakCoaComparer : IComparer<TbakCoa> {
		private TbakCoaColumn whichComparison;
	
		/// <summary>
		/// Sets whichComparison to the enum's first member, so records sort by that column until
		/// WhichComparison is set.
		/// </summary>
		public TbakCoaComparer()
		{
			this.whichComparison = TbakCoaColumn.NoAkun;
		}
		
		public TbakCoaComparer(TbakCoaColumn column)
		{
			this.whichComparison = column;
		}

        /// <summary>
        /// Two records count as equal when the chosen column compares equal, even if other fields
        /// differ.
        /// </summary>
        public bool Equals(TbakCoa a, TbakCoa b) {
            return Compare(a, b) == 0;
        }
        
        public int GetHashCode(TbakCoa entity) {
            return entity.GetHashCode();
        }
        
        public int Compare(TbakCoa a, TbakCoa b) {
            // The column's enum name is passed as the property name, so each TbakCoaColumn member
            // must match a TbakCoa property name. A new comparer is built on every call, so
            // changing WhichComparison takes effect on the next comparison.
            EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
            return comparer.Compare(a, b);
        }
        
        /// <summary>
    	/// Gets or sets the Comparison property
    	/// </summary>
    	public TbakCoaColumn WhichComparison
    	{
      		get { return this.whichComparison; }
      		set { this.whichComparison = value; }
    	}
    }
	#endregion
  
} // end namespace
