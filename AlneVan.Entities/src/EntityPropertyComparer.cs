/*
 * Orders two objects by one named public property, read by reflection from each object's runtime
 * type, with nulls sorting after every non-null value.
 */
using System;
using System.Collections;

namespace AlneVan.Entities
{
	public class EntityPropertyComparer : IComparer
	{
		/// <summary>PropertyName</summary>
		string PropertyName;

		/// <summary>Constructor</summary>
		public EntityPropertyComparer(string propertyName)
		{
			this.PropertyName = propertyName;
		}


        /// <summary>
        /// Standard comparison method
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
	    public int Compare(object x, object y)
		{
			// If the property name is absent, GetProperty returns null and GetValue then throws; a
			// null x or y throws too.
			object a = x.GetType().GetProperty(this.PropertyName).GetValue(x, null);
			object b = y.GetType().GetProperty(this.PropertyName).GetValue(y, null);

            // Example: a null, b "X" gives 1, so a sorts last; two non-null values need
            // IComparable.
            if ( a == null && b != null )
                return 1;
            else if ( a != null && b == null )
                return -1;
            else if ( a == null && b == null )
                return 0;
            else
                return ((IComparable)a).CompareTo(b);
		}
	}
}
